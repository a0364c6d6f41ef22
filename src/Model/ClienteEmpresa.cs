/*
 * Stores client-to-company links in a local SQLite table, ClienteEmpresa, through
 * MySqLite.getConn(). initTableClienteEmpresa creates the table and an index on both columns.
 * processaListaClienteEmpresa replaces every link with a new list in one transaction, so after a
 * successful call the table holds exactly that list. Failures are rethrown as a new Exception
 * carrying a method label and the inner message.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Data.SQLite;
using ZenriVia.Banco;

namespace ZenriVia.Model
{
    [DataContract]
    public class ClienteEmpresa
    {
        /// <summary>
        /// Int32 rather than string, so the values are bound as integers with no text-to-number
        /// conversion.
        /// </summary>
        [DataMember]
        public Int32 clienteId { get; set; }
        [DataMember]
        public Int32 empresaId { get; set; }

        /// <summary>
        /// Uses IF NOT EXISTS, so running it again keeps existing links.
        /// </summary>
        public static void initTableClienteEmpresa()
        {
            try
            {
                SQLiteCommand comm = new SQLiteCommand(MySqLite.getConn());

                String sql = " CREATE TABLE IF NOT EXISTS ClienteEmpresa ( "+
                " clienteId integer,"+
                " empresaId integer "+
                " ) ";

                comm.CommandText = sql;
                comm.ExecuteNonQuery();


                // The index covers clienteId then empresaId, serving lookups by client or by the
                // pair.
                sql = " CREATE INDEX IF NOT EXISTS IDX_CLIENTEEMPRESA_ ON ClienteEmpresa(" +
                    " clienteId ASC," +
                    " empresaId  ASC" +
                    " ) ";

                comm.CommandText = sql;
                comm.ExecuteNonQuery();

                comm.Dispose();
            }
            catch (Exception ex)
            {
                throw new Exception("Erro initTableEmpresa()\n" + ex.Message);
            }
        }

        /// <summary>
        /// Wipes the table and re-inserts every pair. Duplicate pairs in the list are stored twice,
        /// since no unique constraint exists. A failure rolls back to the previous links.
        /// </summary>
        public static void processaListaClienteEmpresa(List<ClienteEmpresa> emps)
        {
            SQLiteTransaction t1 = null;
            try
            {
                SQLiteConnection conn = MySqLite.getConn();
                String sql;

                SQLiteCommand comm = new SQLiteCommand(conn);
                t1 = conn.BeginTransaction();

                sql = "DELETE FROM ClienteEmpresa";
                comm.CommandText = sql;
                comm.ExecuteNonQuery();


                sql = " INSERT INTO ClienteEmpresa " +
                    " (clienteId, empresaId) " +
                    " values " +
                    " (?, ?) ";

                comm.CommandText = sql;

                foreach (ClienteEmpresa emp in emps)
                {
                    // Clearing first keeps exactly two bound values per insert.
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("clienteId", emp.clienteId);
                    comm.Parameters.AddWithValue("empresaId", emp.empresaId);
                    comm.ExecuteNonQuery();
                }

                comm.Dispose();
                t1.Commit();

            }
            catch (Exception ex)
            {
                if (t1 != null)
                {
                    t1.Rollback();
                }
                throw new Exception("Erro processaListaClienteEmpresa()\n" + ex.Message);
            }
        }
    }
}
