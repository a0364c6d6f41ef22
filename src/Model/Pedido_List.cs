/*
 * Builds a display list of orders from one SQLite query that merges two sources: pedido rows whose
 * id does not appear as a RetornoPedido udid, tagged 'I', and RetornoPedido rows, tagged 'R'.
 * obtemListagemPedidos reads the result newest first and turns each row into a Pedido_List whose
 * fields are all strings already formatted for display, with the date in the current culture's
 * short form and the amount with two decimals.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SQLite;
using System.Windows.Forms;
using ZenriVia.Banco;

namespace ZenriVia.Model
{
    public class Pedido_List
    {
        public String idPedido { get; set; }
        public String codigoPedidoEnvio { get; set; }
        public String cliente_id { get; set; }
        public String nomeCliente { get; set; }
        public String dataEnvioPedido { get; set; }
        public String valor { get; set; }
        public String statusPedido { get; set; }
        public String tipo { get; set; }

        /// <summary>
        /// Stores the eight values exactly as given; callers pass strings that are already
        /// formatted, so no parsing happens here.
        /// </summary>
        public Pedido_List(String idPedido, String codigoPedidoEnvio, String cliente_id, String nomeCliente, String dataEnvioPedido, String valor, String statusPedido, String tipo)
        {
            try
            {
                this.idPedido = idPedido;
                this.codigoPedidoEnvio = codigoPedidoEnvio;
                this.cliente_id = cliente_id;
                this.nomeCliente = nomeCliente;
                this.dataEnvioPedido = dataEnvioPedido;
                this.valor = valor;
                this.statusPedido = statusPedido;
                this.tipo = tipo;
            }
            catch (Exception ex)
            {
                throw new Exception("Erro Pedido_List()\n" + ex.Message);
            }
        }

        /// <summary>
        /// Any read or conversion error closes whichever reader and command were created and is
        /// rethrown as a new Exception carrying the original message.
        /// </summary>
        public static List<Pedido_List> obtemListagemPedidos()
        {
            List<Pedido_List> listaPedidos = new List<Pedido_List>();
            SQLiteCommand cmd = null;
            SQLiteDataReader dr = null;
            try
            {
                cmd = new SQLiteCommand(MySqLite.getConn());
                // Both branches must yield the same eight columns in the same order for the UNION;
                // the INNER JOIN on Cliente drops any order whose client row is missing, and UNION
                // removes rows identical in every column, which can only happen within one branch
                // because tipo differs.
                String sql = 
                             " SELECT " +
                             " * " + 
                             " FROM " +
                             " (" +
                             "     SELECT CAST (p.id AS VARCHAR) AS id, " +
                             "            p.codigoPedidoEnvio, " +
                             "            p.cliente_id, " +
                             "            p.nomeCliente, " +
                             "            p.dataEnvioPedido AS dataEnvioPedido, " +
                             "            ROUND(p.valor + p.valorSubstituicao, 2) AS valor, " +
                             "            p.statusPedido AS statusPedido, " +
                             "            'I' AS tipo " +
                             "       FROM pedido p " +
                             "       INNER JOIN Cliente c on c.id = p.cliente_id " +
                             "            WHERE p.id not in (select udid from RetornoPedido) " +

                             "     UNION " +

                             "     SELECT CAST (r.id AS VARCHAR) AS id, " +
                             "            ifnull(r.pedidoTempId, r.id) AS codigoPedidoEnvio, " +
                             "            r.clienteId AS cliente_id, " +
                             "            c.fantasia AS nomeCliente, " +
                             "            r.dataPedido AS dataEnvioPedido, " +
                             "            ROUND(r.valor + r.valorSubstituicao, 2) AS valor, " +
                             "            r.statusPedido, " +
                             "            'R' AS tipo " +
                             "       FROM RetornoPedido r " +
                             "            INNER JOIN " +
                             "            Cliente c ON c.id = r.clienteId " +
                             " ) " +
                             " AS t " + 
                             " ORDER BY dataEnvioPedido DESC ";

                // In the return branch codigoPedidoEnvio falls back to the return's own id when
                // pedidoTempId is NULL, and nomeCliente comes from Cliente.fantasia rather than
                // from a name stored on the return.
                cmd.CommandText = sql;

                dr = cmd.ExecuteReader();

                // ORDER BY acts on the stored dataEnvioPedido values before they are reformatted
                // below, so the list order comes from the database values, not from the displayed
                // dates.
                while (dr.Read())
                {
                    listaPedidos.Add(new Pedido_List(dr["id"].ToString(),
                                                     dr["codigoPedidoEnvio"].ToString(),
                                                     dr["cliente_id"].ToString(),
                                                     dr["nomeCliente"].ToString(),
                                                     Convert.ToDateTime(dr["dataEnvioPedido"].ToString()).ToString("d"),
                                                     Convert.ToDouble(dr["valor"].ToString()).ToString("N2"),
                                                     dr["statusPedido"].ToString(),
                                                     dr["tipo"].ToString()));

                }

                dr.Close();
                cmd.Dispose();

                return listaPedidos;
            }
            catch (Exception ex)
            {
                if (dr != null)
                    dr.Close();
                if (cmd != null)
                    cmd.Dispose();
                throw new Exception("Erro obtemListagemPedidos()\n" + ex.Message);
            }
        }

    }
}
