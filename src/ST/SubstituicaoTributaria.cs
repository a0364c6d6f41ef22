using System;
using ZenriVia.ST.Jalderel;
using ZenriVia.ST.Belletia;

namespace ZenriVia.ST
{
    class SubstituicaoTributaria
    {
        /// <summary>
        /// Computes the ST value from an SbtBelletia rule. It returns 0 when a price is not
        /// positive, the customer classification is null, or no product classification or rule is
        /// found. Any other failure is rethrown with only the inner message kept.
        /// </summary>
        public static double BelletiaCalcularVAlorSTProduto(
            double precoBrutoVenda,
            double descontoNormal,
            double precoLiquidoVenda,
            double valorMaxConsumidor,
            double valorFarmaciaPopular,
            double valorFabrica,
            double valorUltimaCompra,
            ZenriVia.Model.ClienteClassificacaoFiscal clienteClassificacaoFiscal,
            string produtoId,
            int empresaId)
        {
            try
            {
                if (precoLiquidoVenda <= 0)
                    return 0;

                if (precoBrutoVenda <= 0)
                    return 0;

                if (clienteClassificacaoFiscal == null)
                    return 0;

                double retVal = 0;

                // busca a classificaçao ao produto
                ZenriVia.Model.ProdutoClassificacaoFiscal produtoClassificacaoFiscal = ZenriVia.Model.ProdutoClassificacaoFiscal.obterProdutoClassificacaoFiscal(empresaId.ToString(), produtoId);
                if (produtoClassificacaoFiscal == null)
                    return 0;

                // The customer code fills the codRegtri argument and the product code fills
                // codClatri. Swapping them would make the lookup miss.
                SbtBelletia sbtBelletia = SbtBelletia.obterSbtBelletia(clienteClassificacaoFiscal.codClassificacaoCliente, produtoClassificacaoFiscal.codigoClassificacao, empresaId);
                if (sbtBelletia == null)
                    return 0;

                double baseCresbt = 0;
                double baseDebsbt = 0;
                double valorRessarcimento = 0;
                //
                switch (sbtBelletia.codPrcbasdebsbt.Trim())
                {
                    case "X": baseDebsbt = 0; break; // «  pauta fiscal
                    case "L": baseDebsbt = precoLiquidoVenda; break; //  « preço líquido
                    case "B": baseDebsbt = precoBrutoVenda; break; // «  preço base – preço que já foi aplicado o percentual de margem
                    case "M": baseDebsbt = valorMaxConsumidor; break; // «  preço base máximo a consumidor
                    case "V": baseDebsbt = precoBrutoVenda; break; // «  preco de Venda (preco tabela que é base de calculo do icms proprio)
                    case "F": baseDebsbt = valorFabrica; break; // «  preço base fábrica
                    case "P": baseDebsbt = valorFarmaciaPopular; break; // «  75 – preço base de farmácia popular díaria
                    case "C": baseDebsbt = valorUltimaCompra; break; // «  85 – preço base ultima compra
                }

                // The credit base follows codPrcbascresbt on its own, so it can use a different
                // price than the debit base. An unlisted code gives a zero credit.
                switch (sbtBelletia.codPrcbascresbt.Trim())
                {
                    case "X": baseCresbt = 0; break; // «  pauta fiscal
                    case "L": baseCresbt = precoLiquidoVenda; break; //  « preço líquido
                    case "B": baseCresbt = precoBrutoVenda; break; // «  preço base – preço que já foi aplicado o percentual de margem
                    case "M": baseCresbt = valorMaxConsumidor; break; // «  preço base máximo a consumidor
                    case "V": baseCresbt = precoBrutoVenda; break; // «  preco de Venda (preco tabela que é base de calculo do icms proprio)
                    case "F": baseCresbt = valorFabrica; break; // «  preço base fábrica
                    case "P": baseCresbt = valorFarmaciaPopular; break; // «  75 – preço base de farmácia popular díaria
                    case "C": baseCresbt = valorUltimaCompra; break; // «  85 – preço base ultima compra
                }

                // The refund base is chosen with codPrcbasdebsbt, the same code used for the debit
                // base. So valorRessarcimento always equals baseDebsbt here.
                switch (sbtBelletia.codPrcbasdebsbt.Trim())
                {
                    case "X": valorRessarcimento = 0; break; // «  pauta fiscal
                    case "L": valorRessarcimento = precoLiquidoVenda; break; //  « preço líquido
                    case "B": valorRessarcimento = precoBrutoVenda; break; // «  preço base – preço que já foi aplicado o percentual de margem
                    case "M": valorRessarcimento = valorMaxConsumidor; break; // «  preço base máximo a consumidor
                    case "V": valorRessarcimento = precoBrutoVenda; break; // «  preco de Venda (preco tabela que é base de calculo do icms proprio)
                    case "F": valorRessarcimento = valorFabrica; break; // «  preço base fábrica
                    case "P": valorRessarcimento = valorFarmaciaPopular; break; // «  75 – preço base de farmácia popular díaria
                    case "C": valorRessarcimento = valorUltimaCompra; break; // «  85 – preço base ultima compra
                }



                // The result is the debit at rate alqDebsbt on the debit base, minus the credit at
                // rate alqCresbt on the credit base. Rates are percentages. For example, a debit
                // base of 100 at 18 gives 18, and a credit base of 80 at 12 gives 9.6, so the
                // result is 8.4.
                retVal = ((((baseDebsbt * sbtBelletia.alqDebsbt) / 100) - ((baseCresbt * sbtBelletia.alqCresbt) / 100)));
                // A credit larger than the debit is clamped to zero, so this method never returns
                // a negative amount. The clamp happens before the refund share is added.
                if (retVal < 0)
                    retVal = 0;

                // The refund share is perRessarext percent of valorRessarcimento, and it is added
                // after the clamp. With a base of 50 and a rate of 2, it adds 1.
                retVal = retVal + 0 + ((valorRessarcimento * sbtBelletia.perRessarext) / 100);
                // The result is rounded to 4 decimals using the default midpoint rounding of
                // Math.Round.
                return Math.Round(retVal, 4);


            }
            catch (Exception ex)
            {
                throw new Exception("Erro BelletiaCalcularVAlorSTProduto()\n" + ex.Message);
            }
        }

        /// <summary>
        /// Computes the retained ICMS from the Galrizo taxation rule and price base for the company,
        /// customer and product. It returns 0 when either classification is missing. When no
        /// taxation rule is found, every tax term stays 0 and the result is 0.
        /// </summary>
        public static double GalrizoCalcularValorSTProduto(double ePrecoBase, double eDescontoNormal, double ePrecoVenda, double ipi,
            ZenriVia.Model.ClienteClassificacaoFiscal cliClasFiscal, string produtoId, string empresaId)
        {
            try
            {
                if (cliClasFiscal == null)
                    return 0;

                // busca a classificaçao ao produto
                ZenriVia.Model.ProdutoClassificacaoFiscal prodClasFiscal = ZenriVia.Model.ProdutoClassificacaoFiscal.obterProdutoClassificacaoFiscal(empresaId, produtoId);
                if (prodClasFiscal == null)
                    return 0;

                double precoBaseIcms = 0;
                double valorPrecoBaseComDesconto = 0;
                double valorRepasseComDesconto = 0;
                double valorIpiIcms = 0;
                double valorBaseNormal = 0;
                double precoBaseIcmsRetido = 0;
                double descontoNormal = 0;


                try
                {
                    precoBaseIcmsRetido = ePrecoBase;
                }
                catch
                {
                    precoBaseIcmsRetido = 0;
                }

                try
                {
                    valorBaseNormal = ePrecoVenda;
                }
                catch
                {
                    valorBaseNormal = 0;
                }

                try
                {
                    descontoNormal = eDescontoNormal;
                }
                catch
                {
                    descontoNormal = 0;
                }

                // protuto/estado/classificacaoFiscal
                ZenriVia.ST.Galrizo.SbtGalrizoTributacao galrizoTributacao = ZenriVia.ST.Galrizo.SbtGalrizoTributacao.obterSbtGalrizoTributacao(empresaId, cliClasFiscal.idNfCliente, prodClasFiscal.idNfProduto);
                ZenriVia.ST.Galrizo.SbtGalrizoTributacaoPrecoBase galrizoTributacaoPrecoBase = ZenriVia.ST.Galrizo.SbtGalrizoTributacaoPrecoBase.obterSbtGalrizoTributacaoPrecoBase(empresaId, cliClasFiscal.idNfCliente, prodClasFiscal.idNfProduto, produtoId);
                if (prodClasFiscal == null || cliClasFiscal == null)
                    return 0;


                // muda para fazer o desconto LEGAL, ja buscado nas tabelas de trasiçcao
                descontoNormal = eDescontoNormal;

                //calcula o valor do IPI
                double valorIpi = 0;
                if (galrizoTributacao != null && galrizoTributacao.utilizaIpi)
                    valorIpi = (valorBaseNormal * ipi);

                // calcula o preco base com o desconto
                double valorDesconto = 0;
                // The discount is a percentage of the retained base. For example, a base of 200
                // with 10 gives 20.
                valorDesconto = precoBaseIcmsRetido * (descontoNormal / 100);

                // calcula o valor do repasse
                double valorRepasse = 0;
                if (galrizoTributacao != null)
                    valorRepasse = ((precoBaseIcmsRetido - valorDesconto) * (galrizoTributacao.repasseIcms / 100));


                // calcula o icms proprio
                // obtem o precoIcms
                if (galrizoTributacaoPrecoBase != null)
                {
                       
                    // A stored price base of zero or less means none was set, and the retained
                    // base from the argument is used instead.
                    if (Convert.ToDouble(galrizoTributacaoPrecoBase.precoBaseIcms) > 0)
                        precoBaseIcms = Convert.ToDouble(galrizoTributacaoPrecoBase.precoBaseIcms);
                    else
                        precoBaseIcms = precoBaseIcmsRetido;

                }
                else
                    precoBaseIcms = precoBaseIcmsRetido;

                // calcula o valor para cobrar o ipi
                if (galrizoTributacao != null)
                {
                    if (galrizoTributacao.utilizaIpiIcms)
                        valorIpiIcms = valorIpi;
                    else
                        valorIpiIcms = 0;
                }

                // calcula o valor do icms proprio :: (baseicms - valorDesconto - valorRepasse + valor ipi) * % redutor icms 

                double valorIcmsProprio = 0;
                if (galrizoTributacao != null)
                    valorIcmsProprio = (precoBaseIcms - valorDesconto - valorRepasse + valorIpiIcms) * (1- (galrizoTributacao.perredBaseIcms/100));


                // calculo do icms proprio
                double icmsProprio = 0;
                if (galrizoTributacao != null)
                    icmsProprio = (valorIcmsProprio * (galrizoTributacao.aliquotaIcms/100));



                // calcula o icms RETIDO

                // obtem o icms retido
                if (galrizoTributacaoPrecoBase != null)
                {

                    // precoBaseIcms is reused here. From this point it holds the retained-ICMS
                    // base, not the own-ICMS base.
                    if (Convert.ToDouble(galrizoTributacaoPrecoBase.precoBaseIcmsRetido) > 0)
                        precoBaseIcms = Convert.ToDouble(galrizoTributacaoPrecoBase.precoBaseIcmsRetido);
                    else
                        precoBaseIcms = precoBaseIcmsRetido;

                }
                else
                    precoBaseIcms = precoBaseIcmsRetido;


                // obtem os valores a retirar da base de calculo do ICMS RETIDO
                valorPrecoBaseComDesconto = 0;
                valorRepasseComDesconto = 0;
                valorIpiIcms = 0;

                if (galrizoTributacao != null)
                {
                    if (galrizoTributacao.baseRetDesc)
                        valorPrecoBaseComDesconto = valorDesconto;

                    if (galrizoTributacao.baseRetRep)
                        valorRepasseComDesconto = valorRepasse;

                    if (galrizoTributacao.utilizaIpiIcmsRetido)
                        valorIpiIcms = valorIpi;
                }

                // calcula o valor do icms retido
                double icmsRetido = 0;
                if (galrizoTributacao != null)
                 icmsRetido = ((precoBaseIcms - valorPrecoBaseComDesconto - valorRepasseComDesconto + valorIpiIcms) * (1 + (galrizoTributacao.baseIcmsRet/100)) * (1 - (galrizoTributacao.redutorBaseIcmsRet/100)) * (galrizoTributacao.aliquotaIcmsRet/100)) - icmsProprio;

                // When the own ICMS exceeds the retained amount, the result is clamped to zero.
                if (icmsRetido < 0)
                    icmsRetido = 0;


                // obter o valor do fundo de pobreza
                double fundoPobreza = 0;

                // Banker's rounding to 4 decimals, so a midpoint rounds to the even digit.
                return Math.Round(icmsRetido + fundoPobreza, 4, MidpointRounding.ToEven);




            }
            catch (Exception ex)
            {
                throw new Exception("Erro GalrizoCalcularValorSTProduto()\n" + ex.Message);
            }
        }
        /// <summary>
        /// Same as the Belletia calculation but without the refund share. This version has no "V"
        /// price code, so "V" falls into the zero base.
        /// </summary>
        public static double JalderelCalcularVAlorSTProduto(
            double precoBrutoVenda,
            double descontoNormal,
            double precoLiquidoVenda,
            double valorMaxConsumidor,
            double valorFarmaciaPopular,
            double valorFabrica,
            double valorUltimaCompra,
            ZenriVia.Model.ClienteClassificacaoFiscal clienteClassificacaoFiscal,
            string produtoId,
            int empresaId)
        {
            try
            {
                if (precoLiquidoVenda <= 0)
                    return 0;

                if (precoBrutoVenda <= 0)
                    return 0;

                if (clienteClassificacaoFiscal == null)
                    return 0;

                double retVal = 0;

                // busca a classificaçao ao produto
                ZenriVia.Model.ProdutoClassificacaoFiscal produtoClassificacaoFiscal = ZenriVia.Model.ProdutoClassificacaoFiscal.obterProdutoClassificacaoFiscal(empresaId.ToString(), produtoId);
                if (produtoClassificacaoFiscal == null)
                    return 0;

                if (produtoClassificacaoFiscal == null)
                    return 0;

                // The customer code fills codRegtri and the product code fills codClatri. This
                // lookup also filters by company.
                SbtJalderel sbtJalderel = SbtJalderel.obterSbtJalderel(clienteClassificacaoFiscal.codClassificacaoCliente, produtoClassificacaoFiscal.codigoClassificacao, empresaId);
                if (sbtJalderel == null)
                    return 0;

                double baseCresbt = 0;
                double baseDebsbt = 0;
                switch (sbtJalderel.codPrcbasdebsbt.Trim())
                {
                    case "X": baseDebsbt = 0; break; // «  pauta fiscal
                    case "L": baseDebsbt = precoLiquidoVenda; break; //  « preço líquido
                    case "B": baseDebsbt = precoBrutoVenda; break; // «  preço base – preço que já foi aplicado o percentual de margem
                    case "M": baseDebsbt = valorMaxConsumidor; break; // «  preço base máximo a consumidor
                    case "F": baseDebsbt = valorFabrica; break; // «  preço base fábrica
                    case "P": baseDebsbt = valorFarmaciaPopular; break; // «  75 – preço base de farmácia popular díaria
                    case "C": baseDebsbt = valorUltimaCompra; break; // «  85 – preço base ultima compra
                }

                switch (sbtJalderel.codPrcbascresbt.Trim())
                {
                    case "X": baseCresbt = 0; break; // «  pauta fiscal
                    case "L": baseCresbt = precoLiquidoVenda; break; //  « preço líquido
                    case "B": baseCresbt = precoBrutoVenda; break; // «  preço base – preço que já foi aplicado o percentual de margem
                    case "M": baseCresbt = valorMaxConsumidor; break; // «  preço base máximo a consumidor
                    case "F": baseCresbt = valorFabrica; break; // «  preço base fábrica
                    case "P": baseCresbt = valorFarmaciaPopular; break; // «  75 – preço base de farmácia popular díaria
                    case "C": baseCresbt = valorUltimaCompra; break; // «  85 – preço base ultima compra
                }

                // The debit rate applied to the debit base, minus the credit rate applied to the
                // credit base, both as percentages.
                retVal = ((baseDebsbt * sbtJalderel.alqDebsbt) / 100) - ((baseCresbt * sbtJalderel.alqCresbt) / 100);



                if (retVal < 0)
                    retVal = 0;

                return Math.Round(retVal, 4);


            }
            catch (Exception ex)
            {
                throw new Exception("Erro JalderelCalcularVAlorSTProduto()\n" + ex.Message);
            }
        }
    }
}
