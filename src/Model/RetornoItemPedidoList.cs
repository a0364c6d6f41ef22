/*
 * Serializable shape of one order item as returned, with quantities, product details and monetary
 * amounts all carried as strings, so callers must parse any numbers themselves.
 */
using System;
using System.Runtime.Serialization;

namespace ZenriVia.Model
{
    [DataContract]
    public class RetornoItemPedidoList
    {

        [DataMember]
        public String quantidadeComprada { get; set; }

        /// <summary>
        /// The lowercase "f" differs from quantidadeComprada; with no Name set, the serialized
        /// member name follows this property name exactly.
        /// </summary>
        [DataMember]
        public String quantidadefaturada { get; set; }

        [DataMember]
        public String produtoId { get; set; }

        [DataMember]
        public String nome { get; set; }

        [DataMember]
        public String principioAtivo { get; set; }

        [DataMember]
        public String fabricanteNome { get; set; }

        [DataMember]
        public String valor { get; set; }

        [DataMember]
        public String valorST { get; set; }

        [DataMember]
        public String valorLiquido { get; set; }

        [DataMember]
        public String valorTotal { get; set; }

    }
}
