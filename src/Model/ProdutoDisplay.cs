/*
 * Holds one product row as display-ready strings and derives the rest in the constructor. It sums
 * the net value and the ST value into valorLiquidoComST. It multiplies that sum by quantidade into
 * valorTotalItem. It picks a green or red cart icon from the stock count.
 */
using System;
using System.Drawing;
using ZenriVia.Properties;
using System.Runtime.Serialization;

namespace ZenriVia.Model
{
    /// <summary>
    /// Only members marked DataMember are serialized, so iconEstoque, tpp, estoque and
    /// valorTotalItem are left out.
    /// </summary>
    [DataContract]
    public class ProdutoDisplay
    {        
        public const int PSQ_CODIGO 
            = 0;
        public const int PSQ_NOME
            = 1;
        public const int PSQ_PRINCIPIOATIVO
            = 2;
        public const int PSQ_LABORATORIO
            = 3;
        public const int PSQ_CODBARRA
            = 4;
        public const int PSQ_NULL
            = -1;

        [DataMember]
        public string id { get; set; }
        [DataMember]
        public string nome { get; set; }
        [DataMember]
        public string principioAtivo { get; set; }
        [DataMember]
        public string fabricante { get; set; }
        [DataMember]
        public string preco { get; set; }
        [DataMember]
        public string desconto { get; set; }
        [DataMember]
        public string valorLiquido { get; set; }
        [DataMember]
        public string valorST { get; set; }
        [DataMember]
        public string valorLiquidoComST { get; set; }


        public Image iconEstoque { get; set; }

        public TabelaPrecoProduto tpp;
        public string estoque;
        [DataMember]
        public string quantidade { get; set; }
        public string valorTotalItem { get; set; }

        public ProdutoDisplay(string id, string nome, string principioAtivo, string fabricante, string preco, string desconto, string valorLiquido, string valorST, string estoque, string quantidade)
        {
            this.id = id;
            this.nome = nome;
            this.principioAtivo = principioAtivo;
            this.fabricante = fabricante;
            this.preco = preco;
            this.desconto = desconto;
            this.valorLiquido = valorLiquido;
            this.valorST = valorST;
            try
            {
                // Both values are parsed with the current culture. For example, "10" and "2.5"
                // give "12.50" where '.' is the decimal separator. If either value fails to parse,
                // the result is a formatted zero.
                this.valorLiquidoComST = (Convert.ToDouble(valorLiquido)
                    + Convert.ToDouble(valorST)).ToString("N2");
            }
            catch (Exception)
            {
                this.valorLiquidoComST = ((0).ToString("N2"));
            }
            this.estoque = estoque;
            this.quantidade = quantidade;

            int est;            
            // TryParse leaves est at 0 on failure, so blank or non-integer stock such as "3.5"
            // gets the red icon. Only a positive integer gets the green one.
            int.TryParse(estoque, out est);            
            if (est > 0)
            {
                this.iconEstoque = Properties.Resources.cart_grenn_16;
            }
            else
            {
                this.iconEstoque = Properties.Resources.cart_red_16;
            }

            try
            {
                // This parses the N2 string built above, so it depends on that format
                // round-tripping under the same culture. For example, "3" times "12.50" gives
                // "37.50". A failure leaves an empty string, not zero.
                this.valorTotalItem = (Convert.ToDouble(quantidade)
                    * Convert.ToDouble(valorLiquidoComST)).ToString("N2");
            }
            catch(Exception)
            {
                this.valorTotalItem = "";
            }
        }
    }
}
