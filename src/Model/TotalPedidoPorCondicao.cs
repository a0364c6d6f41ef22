using System;

namespace ZenriVia.Model
{
    /// <summary>
    /// Order total under one price condition, one grid row of the simulation.
    /// </summary>
    public class TotalPedidoPorCondicao
    {
        public int tabelaPrecoId { get; set; }
        public String nome { get; set; }
        public double total { get; set; }

        public TotalPedidoPorCondicao(int tabelaPrecoId, String nomeCondicao, double total)
        {
            this.tabelaPrecoId = tabelaPrecoId;
            this.nome = nomeCondicao;
            this.total = total;
        }
    }
}
