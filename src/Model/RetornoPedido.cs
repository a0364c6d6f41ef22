/*
 * Keeps a local copy in SQLite of the orders as the server recorded them. initTableRetornoPedido
 * creates the table when it is missing. processaListaRetornoPedido then swaps its whole content
 * for the received list inside one transaction. Unlike the item table, valor and valorSubstituicao
 * are written as plain numbers in NUMERIC columns.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Data.SQLite;
using ZenriVia.Banco;

namespace ZenriVia.Model
{
    /// <summary>
    /// Order as recorded by the server; udid is the client GUID of the order sent. Values are
    /// kept as plain numbers (the order list sums them in SQL).
    /// </summary>
    [DataContract]
    public class RetornoPedido
    {
        [DataMember]
        public String id { get; set; }
        [DataMember]
        public String udid { get; set; }
        [DataMember]
        public String pedidoTempId { get; set; }
        [DataMember]
        public String clienteId { get; set; }
        [DataMember]
        public String dataPedido { get; set; }
        [DataMember]
        public double valor { get; set; }
        [DataMember]
        public double valorSubstituicao { get; set; }
        [DataMember]
        public String statusPedido { get; set; }

        /// <summary>
        /// Repeated calls leave an existing table and its rows as they are, because of IF NOT
        /// EXISTS.
        /// </summary>
        public static void initTableRetornoPedido()
        {
            try
            {
                SQLiteCommand cmd = new SQLiteCommand(MySqLite.getConn());
                cmd.CommandText = " CREATE TABLE IF NOT EXISTS RetornoPedido (  " +
                                  "    id integer,  " +
                                  "    udid VARCHAR(50),  " +
                                  "    pedidoTempId VARCHAR(50),  " +
                                  "    clienteId integer,  " +
                                  "    dataPedido VARCHAR(30),  " +
                                  "    valor NUMERIC,  " +
                                  "    valorSubstituicao NUMERIC,  " +
                                  "    statusPedido VARCHAR(100)  " +
                                  "  ) ";
                cmd.ExecuteNonQuery();
                cmd.Dispose();
            }
            catch (Exception ex)
            {
                throw new Exception("Erro initTableRetornoPedido()\n" + ex.Message);
            }
        }

        /// <summary>
        /// Works as an all-or-nothing refresh. The delete and every insert share one transaction,
        /// so a failing row rolls the table back to the rows it held before. An empty list clears
        /// the table. A null list fails inside the loop and is rolled back in the same way.
        /// </summary>
        public static void processaListaRetornoPedido(List<RetornoPedido> l)
        {
            SQLiteTransaction trans = null;
            try
            {
                SQLiteConnection con = MySqLite.getConn();
                SQLiteCommand cmd = new SQLiteCommand(con);
                trans = con.BeginTransaction();

                cmd.CommandText = "DELETE FROM RetornoPedido";
                cmd.ExecuteNonQuery();

                // There are eight positional placeholders, so the AddWithValue calls must follow
                // the column order listed here.
                cmd.CommandText = " INSERT INTO RetornoPedido " +
                                  " (id, udid, pedidoTempId, clienteId, dataPedido, valor, valorSubstituicao, statusPedido) " +
                                  " values " +
                                  " (?, ?, ?, ?, ?, ?, ?, ?) ";

                foreach (RetornoPedido r in l)
                {
                    // Clearing is needed because one command serves every row.
                    cmd.Parameters.Clear();
                    // id and clienteId are strings written into integer columns. By SQLite column
                    // affinity they are stored as integers when they hold a well-formed number,
                    // and as text otherwise.
                    cmd.Parameters.AddWithValue("id", r.id);
                    cmd.Parameters.AddWithValue("udid", r.udid);
                    cmd.Parameters.AddWithValue("pedidoTempId", r.pedidoTempId);
                    cmd.Parameters.AddWithValue("clienteId", r.clienteId);
                    cmd.Parameters.AddWithValue("dataPedido", r.dataPedido);
                    cmd.Parameters.AddWithValue("valor", r.valor);
                    cmd.Parameters.AddWithValue("valorSubstituicao", r.valorSubstituicao);
                    cmd.Parameters.AddWithValue("statusPedido", r.statusPedido);
                    cmd.ExecuteNonQuery();
                }
                cmd.Dispose();
                trans.Commit();
            }
            catch (Exception ex)
            {
                // trans is still null only when the failure came before BeginTransaction, such as
                // while getting the connection, and then there is nothing to roll back.
                if (trans != null) trans.Rollback();
                throw new Exception("Erro processaListaRetornoPedido()\n" + ex.Message);
            }
        }
    }
}
