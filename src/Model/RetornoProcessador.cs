/*
 * Data-contract shapes for the processor's reply to an order: a header with the order number,
 * status and pending-issue text with their numeric codes, plus the total, and a list of per-item
 * results with requested and invoiced quantities and prices.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ZenriVia.Model
{
    /// <summary>
    /// Reply header; situacao and pendencia hold text, and cod_situacao and cod_pendencia hold the
    /// matching numeric codes beside them.
    /// </summary>
    [DataContract]
    public class CabecalhoRetorno
    {
        [DataMember]
        public int cod_pedido { set; get; }
        [DataMember]
        public int pedido_temp_id { set; get; }
        [DataMember]
        public int cliente_id { set; get; }
        [DataMember]
        public string situacao { set; get; }
        [DataMember]
        public int cod_situacao { set; get; }
        [DataMember]
        public string pendencia { set; get; }
        [DataMember]
        public int cod_pendencia { set; get; }
        [DataMember]
        public Double valor_total { set; get; }
    }
    [DataContract]
    public class ItemRetorno
    {
        [DataMember]
        public int cod_produto_rel { set; get; }
        [DataMember]
        public int descricao { set; get; }
        [DataMember]
        public int quantidade { set; get; }
        /// <summary>
        /// Paired with quantidade for each item; nothing here enforces any relation between the two
        /// values.
        /// </summary>
        [DataMember]
        public int quantidade_faturada { set; get; }
        [DataMember]
        public Double preco_total { set; get; }
        [DataMember]
        public Double preco_liq { set; get; }
        [DataMember]
        public string pendencia { set; get; }
        [DataMember]
        public int cod_pendencia { set; get; }
    }
    [DataContract]
    public class RetornoProcessador
    {
        [DataMember]
        public CabecalhoRetorno pedido { set; get; }
        [DataMember]
        public List<ItemRetorno> items { set; get; } 
    }
}
