/*
 * Data-contract objects that carry an order header and its line items for serialization. The
 * header keeps most amounts and identifiers as strings, while each item keeps numeric quantities
 * and values. The header constructor fills every scalar field and starts an empty item list.
 * addItem then appends items one at a time, so items are attached only after the header is built.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ZenriVia.Model
{
    [DataContract]
    public class PedidoDTO
    {
        [DataMember]
        public string id { set; get; }
        [DataMember]
        public string empresaId { set; get; }
        [DataMember]
        public string clienteId { set; get; }
        [DataMember]
        public int codigoPrazo { set; get; }
        [DataMember]
        public string condicaoPagamentoId { set; get; }
        [DataMember]
        public string dataPedido { set; get; }
        /// <summary>
        /// When a DataContract serializer fills this object it does not run the constructor, so
        /// this list is then only what the payload supplies.
        /// </summary>
        [DataMember]
        public List<ItemPedidoDTO> itemPedidoDTOs { set; get; } 
        [DataMember]
        public string observacaoPedido { set; get; }
        [DataMember]
        public string pedidoEletronicoUUID { set; get; }
        [DataMember]
        public string statusPedido { set; get; }
        [DataMember]
        public int tabelaPrecoId { set; get; }
        [DataMember]
        public string valorSubstituicao { set; get; }
        [DataMember]
        public string valorTotal { set; get; }



        /// <summary>
        /// Sets each header field from its argument and creates the empty item list. codigoPrazo
        /// and tabelaPrecoId are integers, but valorSubstituicao and valorTotal stay strings, so
        /// callers format those amounts before passing them.
        /// </summary>
        public PedidoDTO(string id, string empresaId, string clienteId, int codigoPrazo, string condicaoPagamentoId, string dataPedido, string observacaoPedido, string pedidoEletronicoUUID, string statusPedido, int tabelaPrecoId, string valorSubstituicao, string valorTotal)
        {
            this.id = id;
            this.empresaId = empresaId;
            this.clienteId = clienteId;
            this.codigoPrazo = codigoPrazo;
            this.condicaoPagamentoId = condicaoPagamentoId;
            this.dataPedido = dataPedido;
            this.observacaoPedido = observacaoPedido;
            this.pedidoEletronicoUUID = pedidoEletronicoUUID;
            this.statusPedido = statusPedido;
            this.tabelaPrecoId = tabelaPrecoId;
            this.valorSubstituicao = valorSubstituicao;
            this.valorTotal = valorTotal;
            this.itemPedidoDTOs = new List<ItemPedidoDTO>();
        }

        /// <summary>
        /// Appends to the list the constructor created, with no check for null or duplicate items.
        /// </summary>
        public void addItem(ItemPedidoDTO it)
        {
            this.itemPedidoDTOs.Add(it);
        }

    }

    [DataContract]
    public class ItemPedidoDTO
    {
        [DataMember]
        public string produtoId { set; get; }
        [DataMember]
        public int tabelaPrecoId { set; get; }
        [DataMember]
        public int quantidadeComprada { set; get; }
        [DataMember]
        public double valor { set; get; }
        [DataMember]
        public double percDescontoAplicado { set; get; }
        [DataMember]
        public double valorLiquidoItem { set; get; }
        [DataMember]
        public double valorSt { set; get; }


        /// <summary>
        /// Copies each argument into its field. Nothing here derives valorLiquidoItem from valor
        /// and percDescontoAplicado, so the caller must supply the net value already computed.
        /// </summary>
        public ItemPedidoDTO(string produtoId, int tabelaPrecoId, int quantidadeComprada, double valor, double percDescontoAplicado, double valorLiquidoItem, double valorSt)
            {
            this.produtoId = produtoId;
            this.tabelaPrecoId = tabelaPrecoId;
            this.quantidadeComprada = quantidadeComprada;
            this.valor = valor;
            this.percDescontoAplicado = percDescontoAplicado;
            this.valorLiquidoItem = valorLiquidoItem;
            this.valorSt = valorSt;
        }
    }
}
