/*
 * Stores client price-table assignments in a local SQLite table, ClienteTabelaPreco, using
 * MySqLite.getConn(). initTableClienteTabelaPreco must run first to create the table and index.
 * processaListaClienteTabelaPreco then replaces all rows with a given list inside one transaction,
 * rolling back on any error so the old rows stay. Unlike the other models here, the class has no
 * access modifier and so is internal to its assembly.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Data.SQLite;
using ZenriVia.Banco;

namespace ZenriVia.Model
{
    [DataContract]
    class ClienteTabelaPreco
    {
        [DataMember]
        public string id { get; set; }
        [DataMember]
        public string clienteId { get; set; }
        [DataMember]
        public string grupoClienteId { get; set; }
        [DataMember]
        public string tabelaPrecoId { get; set; }

        /// <summary>
        /// Both statements use IF NOT EXISTS, so repeated calls keep the existing rows and index.
        /// </summary>
        public static void initTableClienteTabelaPreco()
        {
            try
            {
                SQLiteCommand comm = new SQLiteCommand(MySqLite.getConn());

                // The columns are integer while the properties are strings; numeric text is stored
                // as integers by SQLite column affinity.
                String sql = " CREATE TABLE IF NOT EXISTS ClienteTabelaPreco ( "+
                " id integer,"+
                " clienteId integer," +
                " grupoClienteId integer," +
                " tabelaPrecoId integer " +
                " ) ";

                comm.CommandText = sql;
                comm.ExecuteNonQuery();


                // The index spans all four columns with id first, so queries filtering on id, or
                // on id followed by the later columns, can use it.
                sql = " CREATE INDEX IF NOT EXISTS IDX_CLIENTETABELAPRECO_ ON ClienteTabelaPreco(" +
                    " id ASC," +
                    " clienteId  ASC," +
                    " grupoClienteId  ASC," +
                    " tabelaPrecoId  ASC" +
                    " ) ";

                comm.CommandText = sql;
                comm.ExecuteNonQuery();

                comm.Dispose();
            }
            catch (Exception ex)
            {
                throw new Exception("Erro initTableClienteTabelaPreco()\n" + ex.Message);
            }
        }

        /// <summary>
        /// Deletes every row and inserts the list in one transaction. An empty list leaves the
        /// table empty, while an exception from any insert or the DELETE rolls back to the prior
        /// contents.
        /// </summary>
        public static void processaListaClienteTabelaPreco(List<ClienteTabelaPreco> clienteTabelas)
        {
            SQLiteTransaction t1 = null;
            try
            {
                SQLiteConnection conn = MySqLite.getConn();
                String sql;

                SQLiteCommand comm = new SQLiteCommand(conn);
                t1 = conn.BeginTransaction();

                sql = "DELETE FROM ClienteTabelaPreco";
                comm.CommandText = sql;
                comm.ExecuteNonQuery();


                // Positional ? placeholders: the four AddWithValue calls below must keep this
                // column order.
                sql = " INSERT INTO ClienteTabelaPreco " +
                    " (id, clienteId, grupoClienteId, tabelaPrecoId) " +
                    " values " +
                    " (?, ?, ?, ?) ";

                comm.CommandText = sql;

                foreach (ClienteTabelaPreco clienteTabela in clienteTabelas)
                {
                    // Parameters are reset for each item so every insert binds just this row's
                    // four values.
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("id",clienteTabela.id );
                    comm.Parameters.AddWithValue("clienteId",clienteTabela.clienteId );
                    comm.Parameters.AddWithValue("grupoClienteId",clienteTabela.grupoClienteId);
                    comm.Parameters.AddWithValue("tabelaPrecoId",clienteTabela.tabelaPrecoId);
                    comm.ExecuteNonQuery();
                }

                comm.Dispose();
                t1.Commit();

            }
            catch (Exception ex)
            {
                // t1 is null only if the failure came before BeginTransaction returned.
                if (t1 != null)
                {
                    t1.Rollback();
                }
                throw new Exception("Erro processaListaClienteTabelaPreco()\n" + ex.Message);
            }
        }
    }
}
