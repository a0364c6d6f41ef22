/*
 * Keeps a local copy in SQLite of the order items returned by the server.
 * initTableRetornoItemPedido must create the table before processaListaRetornoItemPedido replaces
 * all of its content with a new list. valor and valorST are AES-encrypted on the way in, which is
 * why their columns are TEXT.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Data.SQLite;
using System.Text;
using ZenriVia.Banco;
using ZenriVia.Service;

namespace ZenriVia.Model
{
    /// <summary>
    /// Item of an order recorded by the server (pedidoId = RetornoPedido.id); valor and valorST
    /// are stored encrypted.
    /// </summary>
    [DataContract]
    public class RetornoItemPedido
    {
        [DataMember]
        public String pedidoId { get; set; }
        [DataMember]
        public String produtoId { get; set; }
        [DataMember]
        public int quantidade { get; set; }
        [DataMember]
        public double valor { get; set; }
        [DataMember]
        public double valorST { get; set; }

        /// <summary>
        /// Can run at every start, because IF NOT EXISTS leaves an existing table and its rows
        /// untouched.
        /// </summary>
        public static void initTableRetornoItemPedido()
        {
            try
            {
                SQLiteCommand cmd = new SQLiteCommand(MySqLite.getConn());
                cmd.CommandText = " CREATE TABLE IF NOT EXISTS RetornoItemPedido (  " +
                                  "    pedidoId integer,  " +
                                  "    produtoId integer,  " +
                                  "    quantidade integer,  " +
                                  "    valor TEXT,  " +
                                  "    valorST TEXT  " +
                                  "  ) ";
                cmd.ExecuteNonQuery();
                cmd.Dispose();
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as a plain Exception whose message starts with the
                // method name.
                throw new Exception("Erro initTableRetornoItemPedido()\n" + ex.Message);
            }
        }

        /// <summary>
        /// Replaces the table content in one transaction: the old rows are deleted and then each
        /// item is inserted, so an empty list leaves the table empty. If any step fails, the
        /// rollback restores the previous rows and the error is rethrown with the method name in
        /// front.
        /// </summary>
        public static void processaListaRetornoItemPedido(List<RetornoItemPedido> l)
        {
            SQLiteTransaction trans = null;
            try
            {
                SQLiteConnection con = MySqLite.getConn();
                SQLiteCommand cmd = new SQLiteCommand(con);
                trans = con.BeginTransaction();

                cmd.CommandText = "DELETE FROM RetornoItemPedido";
                cmd.ExecuteNonQuery();

                // The placeholders are positional, so the AddWithValue calls below must keep this
                // column order.
                cmd.CommandText = " INSERT INTO RetornoItemPedido " +
                                  " (pedidoId, produtoId, quantidade, valor, valorST) " +
                                  " values " +
                                  " (?, ?, ?, ?, ?) ";

                foreach (RetornoItemPedido r in l)
                {
                    // One command is reused for every row, so the previous row's parameters are
                    // cleared first.
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("pedidoId", r.pedidoId);
                    cmd.Parameters.AddWithValue("produtoId", r.produtoId);
                    cmd.Parameters.AddWithValue("quantidade", r.quantidade);
                    // The number is turned into text with the current culture and encrypted. The
                    // resulting bytes are then stored as a string decoded with the system default
                    // encoding.
                    cmd.Parameters.AddWithValue("valor", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(r.valor.ToString())));
                    cmd.Parameters.AddWithValue("valorST", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(r.valorST.ToString())));
                    cmd.ExecuteNonQuery();
                }
                cmd.Dispose();
                trans.Commit();
            }
            catch (Exception ex)
            {
                if (trans != null) trans.Rollback();
                throw new Exception("Erro processaListaRetornoItemPedido()\n" + ex.Message);
            }
        }
    }
}
