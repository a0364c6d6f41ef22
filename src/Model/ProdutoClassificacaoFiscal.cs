/*
 * Keeps each product's fiscal classification code, per company, in the local SQLite table
 * ProdutoClassificacaoFiscal through the shared MySqLite connection. The table is created once
 * with an index, replaced wholesale from a received list inside one transaction, and read back for
 * a single company and product pair.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Data.SQLite;
using ZenriVia.Banco;

namespace ZenriVia.Model
{
    /// <summary>
    /// Internal data-contract row in which every field, including numeric identifiers, is a string;
    /// SQLite's integer affinity converts numeric text on insert.
    /// </summary>
    [DataContract]
    class ProdutoClassificacaoFiscal
    {
        [DataMember]
        public string id { get; set; }
        [DataMember]
        public string empresaId { get; set; }
        [DataMember]
        public string codigoClassificacao { get; set; }
        [DataMember]
        public string idNfProduto { get; set; }
        [DataMember]
        public string produtoId { get; set; }

        /// <summary>
        /// Uses IF NOT EXISTS for both the table and its index on id, empresaId and produtoId, so
        /// repeated calls leave existing rows untouched.
        /// </summary>
        public static void initTableProdutoClassificacaoFiscal()
        {
            try
            {
                SQLiteCommand q = new SQLiteCommand(MySqLite.getConn());
                string s = " CREATE TABLE IF NOT EXISTS ProdutoClassificacaoFiscal (" +
                    "  id integer, empresaId integer, codigoClassificacao varchar(20), idNfProduto integer, produtoId integer" +
                    "  ) ";
                q.CommandText = s;
                q.ExecuteNonQuery();

                s = " CREATE INDEX IF NOT EXISTS IDX_PRODUTOCLASSIFICACAOFISCAL_ ON ProdutoClassificacaoFiscal(" +
                    "  id ASC," +
                    "  empresaId  ASC," +
                    "  produtoId  ASC" +
                    "  ) ";

                q.CommandText = s;
                q.ExecuteNonQuery();

                q.Dispose();
            }
            catch (Exception ex)
            {
                throw new Exception("Erro initTableProdutoClassificacaoFiscal()\n" + ex.Message);
            }

        }

        /// <summary>
        /// Deletes all rows, then inserts each received classification within one transaction. An
        /// empty list clears the table, and any error rolls back to the previous rows before
        /// rethrowing with the method name.
        /// </summary>
        public static void processaListaProdutoClassificacaoFiscal(List<ProdutoClassificacaoFiscal> classificacoes)
        {
            SQLiteTransaction tr = null;
            try
            {

                SQLiteConnection ct = MySqLite.getConn();
                SQLiteCommand q = new SQLiteCommand(ct);
                tr = ct.BeginTransaction();

                string s;

                s = "DELETE FROM ProdutoClassificacaoFiscal";
                q.CommandText = s;
                q.ExecuteNonQuery();


                s = " INSERT INTO ProdutoClassificacaoFiscal " +
                    " (id, empresaId, codigoClassificacao, idNfProduto, produtoId)" +
                    " values " +
                    " (?, ?, ?, ?, ?)";
                q.CommandText = s;

                foreach (ProdutoClassificacaoFiscal p in classificacoes)
                {
                    // Parameters are rebuilt for every row and bind to the five ? placeholders in
                    // the order they are added, which matches the column list.
                    q.Parameters.Clear();
                    q.Parameters.AddWithValue("id", p.id);
                    q.Parameters.AddWithValue("empresaId", p.empresaId);
                    q.Parameters.AddWithValue("codigoClassificacao", p.codigoClassificacao);
                    q.Parameters.AddWithValue("idNfProduto", p.idNfProduto);
                    q.Parameters.AddWithValue("produtoId", p.produtoId);

                    q.ExecuteNonQuery();
                }

                q.Dispose();

                tr.Commit();


            }
            catch (Exception ex)
            {
                if (tr != null)
                {
                    tr.Rollback();
                }
                throw new Exception("Erro processaListaProdutoClassificacaoFiscal()\n" + ex.Message);

            }
        }

        /// <summary>
        /// Returns the first row matching both company and product, or null when none matches.
        /// There is no ORDER BY, so if duplicates exist SQLite decides which row comes first.
        /// </summary>
        public static ProdutoClassificacaoFiscal obterProdutoClassificacaoFiscal(string empresaId, string produtoId)
        {
            ProdutoClassificacaoFiscal pe = null;
            try
            {
                SQLiteConnection c = MySqLite.getConn();
                SQLiteCommand q = new SQLiteCommand("SELECT * FROM ProdutoClassificacaoFiscal WHERE empresaId = ? AND produtoId = ?", c);
                q.Parameters.AddWithValue("empresaId", empresaId);
                q.Parameters.AddWithValue("produtoId", produtoId);
                SQLiteDataReader r = q.ExecuteReader();
                if (r.Read())
                {
                    pe = new ProdutoClassificacaoFiscal();
                    pe.id = r["id"].ToString();
                    pe.empresaId = r["empresaId"].ToString();
                    pe.codigoClassificacao = r["codigoClassificacao"].ToString();
                    pe.idNfProduto = r["idNfProduto"].ToString();
                    pe.produtoId = r["produtoId"].ToString();
                }
                r.Close();
                q.Dispose();
                return pe;
            }
            catch (Exception ex)
            {
                throw new Exception("Erro obterProdutoClassificacaoFiscal()\n" + ex.Message);
            }
        }
    }
}
