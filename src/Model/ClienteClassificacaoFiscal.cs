/*
 * Keeps each client's fiscal classification per company in a local SQLite table,
 * ClienteClassificacaoFiscal, using the connection from MySqLite.getConn().
 * initTableClienteClassificacaoFiscal creates the table and index and must come before the other
 * calls. processaListaClienteClassificacaoFiscal swaps the whole table for a new list within one
 * transaction. obterClienteClassificacaoFiscal reads back one row for a company and client pair.
 * Properties are strings while columns are integers, and SQLite's column affinity converts between
 * them.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Data.SQLite;
using ZenriVia.Banco;

namespace ZenriVia.Model
{
    [DataContract]
    public class ClienteClassificacaoFiscal
    {
        [DataMember]
        public string id { get; set; }
        [DataMember]
        public string clienteId { get; set; }
        [DataMember]
        public string codClassificacaoCliente { get; set; }
        [DataMember]
        public string codFilial { get; set; }
        [DataMember]
        public string empresaId { get; set; }
        [DataMember]
        public string idNfCliente { get; set; }

        /// <summary>
        /// Idempotent because of IF NOT EXISTS; existing rows and the index survive repeated calls.
        /// </summary>
        public static void initTableClienteClassificacaoFiscal()
        {
            try
            {
                SQLiteCommand comm = new SQLiteCommand(MySqLite.getConn());

                // Every column is integer while every property is a string. Numeric text such as
                // '12' is stored as the integer 12 by column affinity; other text stays text.
                String sql = " CREATE TABLE IF NOT EXISTS ClienteClassificacaoFiscal ( "+
                " id integer,"+
                " clienteId integer,"+
                " codClassificacaoCliente integer,"+
                " codFilial integer,"+
                " empresaId integer, "+
                " idNfCliente integer "+
                " ) ";

                comm.CommandText = sql;
                comm.ExecuteNonQuery();


                // The index leads with clienteId and also holds empresaId, covering the
                // empresaId/clienteId filter in obterClienteClassificacaoFiscal.
                sql = " CREATE INDEX IF NOT EXISTS IDX_CLIENTECLASSIFICACAOFISCAO_ ON ClienteClassificacaoFiscal(" +
                    " clienteId ASC," +
                    " codFilial ASC," +
                    " empresaId ASC" +
                    " ) ";

                comm.CommandText = sql;
                comm.ExecuteNonQuery();

                comm.Dispose();
            }
            catch (Exception ex)
            {
                throw new Exception("Erro initTableClienteClassificacaoFiscal()\n" + ex.Message);
            }
        }

        /// <summary>
        /// Full replacement: it deletes all rows and then inserts each item, committing only when
        /// every insert succeeds. On any error the rollback keeps the earlier rows. An empty list
        /// commits an empty table.
        /// </summary>
        public static void processaListaClienteClassificacaoFiscal(List<ClienteClassificacaoFiscal> classificacoes)
        {
            SQLiteTransaction t1 = null;
            try
            {
                SQLiteConnection conn = MySqLite.getConn();
                String sql;

                SQLiteCommand comm = new SQLiteCommand(conn);
                t1 = conn.BeginTransaction();

                sql = "DELETE FROM ClienteClassificacaoFiscal";
                comm.CommandText = sql;
                comm.ExecuteNonQuery();


                // Six positional placeholders; the parameters below are added in this same order,
                // and that order decides which value lands in which column.
                sql = " INSERT INTO ClienteClassificacaoFiscal " +
                    " (id, clienteId, codClassificacaoCliente, codFilial, empresaId, idNfCliente) " +
                    " values " +
                    " (?, ?, ?, ?, ?, ?) ";

                comm.CommandText = sql;

                foreach (ClienteClassificacaoFiscal classificacao in classificacoes)
                {
                    // Clearing keeps each row's six values from piling onto the previous row's.
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("id", classificacao.id);
                    comm.Parameters.AddWithValue("clienteId", classificacao.clienteId);
                    comm.Parameters.AddWithValue("codClassificacaoCliente", classificacao.codClassificacaoCliente);
                    comm.Parameters.AddWithValue("codFilial", classificacao.codFilial);
                    comm.Parameters.AddWithValue("empresaId", classificacao.empresaId);
                    comm.Parameters.AddWithValue("idNfCliente", classificacao.idNfCliente);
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
                throw new Exception("Erro processaListaClienteClassificacaoFiscal()\n" + ex.Message);
            }
        }

        /// <summary>
        /// Returns the first row matching both ids, or null when none does. Integer columns come
        /// back as decimal text, for example 12 as '12', and NULL becomes an empty string.
        /// </summary>
        public static ClienteClassificacaoFiscal obterClienteClassificacaoFiscal(string empresaId, string clienteId)
        {
            ClienteClassificacaoFiscal retorna = null;

            try
            {
                SQLiteConnection conn = MySqLite.getConn();
                SQLiteCommand comm = new SQLiteCommand("SELECT * FROM ClienteClassificacaoFiscal WHERE empresaId = ? AND clienteId = ?", conn);
                comm.Parameters.AddWithValue("empresaId", empresaId);
                comm.Parameters.AddWithValue("clienteId", clienteId);
                SQLiteDataReader reader = comm.ExecuteReader();

                if (reader.Read())
                {
                    retorna = new ClienteClassificacaoFiscal();

                    retorna.id                     =  reader["id"].ToString();
                    retorna.clienteId              =  reader["clienteId"].ToString();
                    retorna.codClassificacaoCliente =  reader["codClassificacaoCliente"].ToString();
                    retorna.codFilial              =  reader["codFilial"].ToString();
                    retorna.empresaId              =  reader["empresaId"].ToString();
                    retorna.idNfCliente            =  reader["idNfCliente"].ToString();
                }
                else
                {
                    // The no-match branch does the same cleanup as the match path and returns null
                    // directly.
                    reader.Close();
                    comm.Dispose();
                    return null;
                }

                reader.Close();
                comm.Dispose();
                return retorna;
            }
            catch (Exception ex)
            {
                throw new Exception("Erro obterClienteClassificacaoFiscal()\n" + ex.Message);
            }
        }
    }
}
