// Stand-in for the Impactro boleto library: only the data types ZenriVia fills in.
using System;

namespace Impactro.Cobranca
{
    /// <summary>
    /// This stub lists only DuplicataMercantilIndicacao, while Impactro's Especies also has the
    /// other document species.
    /// </summary>
    public enum Especies
    {
        DuplicataMercantilIndicacao
    }

    public enum PrintTypes
    {
        Individual
    }

    public class CedenteInfo
    {
        public string Cedente, Endereco, CNPJ, Banco, Agencia, Conta, Carteira, CodCedente, Convenio, Modalidade;
        public bool useSantander;
    }

    public class SacadoInfo
    {
        public string Sacado, Documento, Endereco, Cidade, UF, Cep;
    }

    public class BoletoInfo
    {
        public string NossoNumero, NumeroDocumento, Instrucoes;
        public double ValorDocumento, PercentualMulta, PercentualMora;
        public DateTime DataDocumento, DataVencimento;
        public Especies Especie;
        public bool CalculaMultaMora;
    }
}
