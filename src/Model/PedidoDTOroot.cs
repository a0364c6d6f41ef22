/*
 * Pairs an order payload with the processor's reply so that both serialize together under one
 * data-contract root.
 */
using System.Runtime.Serialization;

namespace ZenriVia.Model
{
    [DataContract]
    public class PedidoDTOroot
    {
        [DataMember]
        public PedidoDTO pedidoTemp;
        [DataMember]
        public RetornoProcessador responseFromProcessador;
    }
}
