/*
 * Maps one product-suggestion record for data-contract serialization and keeps these records in a
 * local SQLite table. initTableProdutoSugestao creates the table and an index if they are absent,
 * and must run before processaListaProdutoSugestao. processaListaProdutoSugestao replaces the
 * table's whole contents with a given list inside one transaction. Both methods use the shared
 * connection from MySqLite.getConn. Both wrap any failure in a new Exception carrying the method
 * name and the original message.
 */
using ZenriVia.Banco;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Runtime.Serialization;

namespace ZenriVia.Model
{
    [DataContract]
    class ProdutoSugestao
    {
        [DataMember]
        public String id { get; set; }

        [DataMember]
        public int produtoId { get; set; }

        [DataMember]
        public bool statusProdutoSugestao { get; set; }

        /// <summary>
        /// Can be called repeatedly because both statements use IF NOT EXISTS; an existing table
        /// with different columns is left as it is.
        /// </summary>
        public static void initTableProdutoSugestao()
        {
            SQLiteCommand comm = null;
            try
            {
                comm = new SQLiteCommand(MySqLite.getConn());
                String query = " CREATE TABLE IF NOT EXISTS ProdutoSugestao (" +
                " id integer," +
                " produtoId integer, " +
                " statusProdutoSugestao boolean " +
                " )";
                comm.CommandText = query;
                comm.ExecuteNonQuery();

                // The index covers all three columns in this order, so queries filtering on id, or
                // on id then produtoId, can use it.
                query = " CREATE INDEX IF NOT EXISTS IDX_PRODUTOSUGESTAO_ ON ProdutoSugestao(" +
                " id ASC," +
                " produtoId  ASC," +
                " statusProdutoSugestao  ASC" +
                " )";
                comm.CommandText = query;
                comm.ExecuteNonQuery();

                comm.Dispose();
            }
            catch (Exception ex)
            {
                if (comm != null)
                    comm.Dispose();
                throw new Exception("Erro initTableProdutoSugestao()\n" + ex.Message);
            }

        }

        /// <summary>
        /// Replaces rather than merges: every existing row is deleted first, so an empty list
        /// leaves the table empty after commit.
        /// </summary>
        public static void processaListaProdutoSugestao(List<ProdutoSugestao> prods)
        {
            SQLiteTransaction transaction = null;
            SQLiteCommand comm = null;
            try
            {
                SQLiteConnection conn = MySqLite.getConn();
                String query;
                comm = new SQLiteCommand(conn);
                transaction = conn.BeginTransaction();

                query = "DELETE FROM ProdutoSugestao";
                comm.CommandText = query;
                comm.ExecuteNonQuery();

                query = " INSERT INTO ProdutoSugestao " +
               " (id, produtoId, statusProdutoSugestao) " +
               " values " +
               " (?, ?, ?)";
                // The statement text is set once and only the parameters change per row;
                // placeholders are positional, so the order of AddWithValue calls must match the
                // column list.
                comm.CommandText = query;

                foreach (var sugestao in prods)
                {
                    // Clearing keeps the previous row's parameters from piling up, which would
                    // leave more values than placeholders.
                    comm.Parameters.Clear();

                    comm.Parameters.AddWithValue("id", sugestao.id);
                    comm.Parameters.AddWithValue("produtoId", sugestao.produtoId);
                    comm.Parameters.AddWithValue("statusProdutoSugestao", sugestao.statusProdutoSugestao);
                    comm.ExecuteNonQuery();
                }
                comm.Dispose();
                transaction.Commit();
            }
            catch (Exception ex)
            {
                // Rolling back also undoes the delete, so a failed insert leaves the earlier rows
                // in place.
                if (transaction != null)
                {
                    transaction.Rollback();
                }
                if (comm != null)
                    comm.Dispose();
                throw new Exception("Erro processaListaProdutoSugestao()\n" + ex.Message);
            }
        }
    }
}
