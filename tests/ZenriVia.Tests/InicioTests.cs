/*
 * Checks how Ambiente.Inicia prepares the local SQLite database. It tests which tables are created
 * for the configured integration type and whether old plain tables are converted so the model can
 * read every row back. It also checks that the Cripto round trip and CNPJ validation behave as the
 * stored rows and the forms need. Helpers run their SQL on MySqLite's shared connection.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data.SQLite;
using System.Text;
using Xunit;
using ZenriVia.Banco;
using ZenriVia.Service;

namespace ZenriVia.Tests
{
    public class InicioTests
    {
        /// <summary>
        /// Reads sqlite_master filtered to type 'table', so indexes and views are not listed.
        /// </summary>
        static List<string> tabelas()
        {
            var nomes = new List<string>();
            using (var cmd = new SQLiteCommand("SELECT name FROM sqlite_master WHERE type = 'table'", MySqLite.getConn()))
            using (var dr = cmd.ExecuteReader())
                while (dr.Read()) nomes.Add(dr.GetString(0));
            return nomes;
        }

        [Fact]
        public void InicioCriaAsTabelasDoTipoDeIntegracaoConfigurado()
        {
            // Given a type, start-up creates that type's own table but not another type's,
            // alongside the common tables, and stores the type in Parametros.tipoIntegracao.
            Ambiente.Inicia("Jalderel");
            var nomes = tabelas();
            Assert.Contains("SbtJalderel", nomes);
            Assert.DoesNotContain("SbtBelletia", nomes);
            foreach (var t in new[] { "Produto", "pedidotemp", "Boleto", "UsrPwd", "UltimoLogin", "UrlPropagandas", "RetornoPedido", "RetornoItemPedido" })
                Assert.Contains(t, nomes);
            Assert.Equal(Model.Parametros.tpIntegracao.Jalderel, Model.Parametros.tipoIntegracao);
        }

        [Fact]
        public void CriptoVoltaComoFoiGuardadoNoBanco()
        {
            // Stored as TabelaPrecoProduto and Boleto store it: the cipher bytes become text
            // through Encoding.Default and come back through Encoding.Default.
            foreach (var valor in new[] { "12.34", "Farmácia São João", "" })
            {
                // Each value goes through bytes, then text, then bytes exactly as the tables hold
                // it, so the test covers the text conversion as well as the cipher.
                string guardado = Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(valor));
                Assert.Equal(valor, Cripto.DecryptStringFromBytes_Aes(Encoding.Default.GetBytes(guardado)));
            }
        }

        static void sql(string texto)
        {
            using (var cmd = new SQLiteCommand(texto, MySqLite.getConn()))
                cmd.ExecuteNonQuery();
        }

        static List<string> decifra(string coluna, string tabela)
        {
            var valores = new List<string>();
            // Decrypts every value of one column the same way stored rows are read.
            using (var cmd = new SQLiteCommand("SELECT " + coluna + " FROM " + tabela, MySqLite.getConn()))
            using (var dr = cmd.ExecuteReader())
                while (dr.Read()) valores.Add(Cripto.DecryptStringFromBytes_Aes(Encoding.Default.GetBytes(dr.GetString(0))));
            // Sorting makes the comparison independent of the order the rows come back in.
            valores.Sort();
            return valores;
        }

        [Fact]
        public void InicioCifraCadaLinhaDasTabelasAntigas()
        {
            // Old plain layouts, with rows sharing their keys or lacking one.
            Ambiente.Inicia();
            string boleto = "banco,carteira,clienteBairro,clienteCep,clienteCidade,clienteCpfCnpj,clienteId,clienteLogradouro,clienteRazaoSocial,clienteUf,codigoAgencia,conta,dataEmissaoDocumento,despesaCartorio,despesasAcessorias,empresaBairro,empresaCep,empresaCidade,empresaCpfCnpj,empresaDescricao,empresaId,empresaLogradouro,empresaUf,id,instrucaoCobranca1,instrucaoCobranca2,instrucaoCobranca3,jurosDescontos,jurosTotal,multa,natureza,nossoNumero,numeroDocumento,operacaoPedido,taxaBancaria,taxaBanco,taxaJuros,tipoCarteira,tipoCobranca,tipoEmissao,tipoVenda,tituloOpcao,valorDocumento,vencimento";
            string preco = "id,empresaId,tabelaPrecoId,produtoId,uf,dataVencimento,brinde,condicaoExibicao,condicaoExibicao1,condicaoExibicao2,condicaoExibicao3,condicaoExibicao4,condicaoExibicao5,percentualDesconto,percentualDesconto1,percentualDesconto2,percentualDesconto3,percentualDesconto4,percentualDesconto5,percentualDescontoFinanceiro,precoProduto,quantidade1,quantidade2,quantidade3,quantidade4,quantidade5,quantidadeBrinde,quantidadeCombo,valorFarmaciaPopular,valorMaxConsumidor";
            // The first start builds current tables, which are then dropped and recreated in the
            // older shape. Boleto gets two rows with id 5 and one without clienteId, and Titulo
            // two rows with id 7. Estoque gets a row without id, and TabelaPrecoProduto two rows
            // with identical keys.
            sql("DROP TABLE Boleto; CREATE TABLE Boleto (" + boleto.Replace("banco,", "banco char(200),") + ");" +
                "INSERT INTO Boleto (clienteId, empresaId, id, numeroDocumento, vencimento) VALUES (1, 1, 5, 'A', '20/12/2026'), (1, 1, 5, 'B', '31/12/2026'), (NULL, 1, 6, 'C', '19/01/2027');" +
                "DROP TABLE Titulo; CREATE TABLE Titulo (id INTEGER, clienteId INTEGER, dataEmissao VARCHAR(20), dataPagamentoTitulo, dataVencimento, diasInadimplente, empresaId INTEGER, jurosDescontos, notaFiscal, numeroTitulo, parcela, tipoTitulo, valorTitulo, vendedorId INTEGER);" +
                "INSERT INTO Titulo (id, numeroTitulo) VALUES (7, 'T1'), (7, 'T2');" +
                "DROP TABLE Estoque; CREATE TABLE Estoque (id integer, empresaId integer, produtoId integer, quantidade integer);" +
                "INSERT INTO Estoque VALUES (NULL, 1, 9, 4);" +
                "DROP TABLE TabelaPrecoProduto; CREATE TABLE TabelaPrecoProduto (" + preco.Replace("percentualDesconto,", "percentualDesconto NUMERIC,") + ");" +
                "INSERT INTO TabelaPrecoProduto (id, empresaId, tabelaPrecoId, produtoId, precoProduto) VALUES (1, 1, 1, 9, '8.90'), (1, 1, 1, 9, '9.50');");
            try
            {
                // The second start converts these tables, and each inserted value must come back
                // exactly once.
                Ambiente.Inicia();
                // The values read as parcela are the ones inserted as numeroDocumento.
                Assert.Equal(new[] { "A", "B", "C" }, Model.Boleto.obterBoletos().Select(b => b.parcela));
                Assert.Equal(new[] { "T1", "T2" }, decifra("numeroTitulo", "Titulo"));
                // The stock of 4 is found even though its row had no id.
                Assert.Equal(4, Model.Estoque.getEstoque("1", "9"));
                Assert.Equal(new[] { "8.90", "9.50" }, decifra("precoProduto", "TabelaPrecoProduto"));
            }
            finally { sql("DELETE FROM Boleto; DELETE FROM Titulo; DELETE FROM Estoque; DELETE FROM TabelaPrecoProduto"); }
        }

        [Theory]
        [InlineData("11222333000181", true)]
        [InlineData("11.222.333/0001-81", true)]
        [InlineData("11.222.333/0001-82", false)]
        [InlineData("11111111111111", false)]
        [InlineData("1122233300018", false)]
        public void ValidaCNPJ(string cnpj, bool valido)
        {
            // Plain digits and the masked form of the same CNPJ both pass. A wrong last check
            // digit, fourteen equal digits and a 13-digit value all fail.
            Assert.Equal(valido, Validacoes.ValidaCNPJ(cnpj));
        }
    }
}
