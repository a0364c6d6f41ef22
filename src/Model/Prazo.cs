/*
 * Stores payment terms in the local SQLite table Prazo and queries them for an order, all through
 * the connection from MySqLite.getConn. initTablePrazo creates the table and its index, and adds
 * the two interval columns when an existing table lacks them; it must run before the other methods
 * touch the table. processaListaPrazos replaces the whole table with a received list inside one
 * transaction. obterPrazos lists the terms an order may choose, filtered by company, price table,
 * order total and minimum installment value. getMaiorPrazoPorTabelaPreco returns one term carrying
 * the largest computed length for a price table; both queries join tabelaPreco.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SQLite;
using System.Data;
using System.Runtime.Serialization;
using ZenriVia.Banco;

namespace ZenriVia.Model
{
    /// <summary>
    /// Payment term row. Numeric values are held as strings here, and SQLite's INTEGER column
    /// affinity converts numeric text when rows are inserted.
    /// </summary>
    [DataContract]
    public class Prazo
    {
        [DataMember]
        public string id { get; set; }
        [DataMember]
        public int codigoPrazo { get; set; }
        [DataMember]
        public string descricao { get; set; }
        [DataMember]
        public string empresaId { get; set; }
        [DataMember]
        public string ordemExibicao { get; set; }
        [DataMember]
        public string quantidadeDias { get; set; }
        [DataMember]
        public string quantidadeParcela { get; set; }
        [DataMember]
        public string tabelaPrecoId { get; set; }
        [DataMember]
        public string valorMinimoParcela { get; set; }
        [DataMember]
        public string valorMinimoPrazo { get; set; }
        [DataMember]
        public string intervaloEntrada { get; set; }
        [DataMember]
        public string intervaloParcela { get; set; }

        public static void initTablePrazo()
        {
            try
            {
                SQLiteCommand q = new SQLiteCommand(MySqLite.getConn());
                string s = " CREATE TABLE IF NOT EXISTS Prazo (" +
                           "  id INTEGER," +
                           "  codigoPrazo INTEGER," +
                           "  descricao VARCHAR(100), " +
                            "  empresaId INTEGER," +
                            "  ordemExibicao INTEGER," +
                            "  quantidadeDias INTEGER," +
                            "  quantidadeParcela INTEGER," +
                            "  tabelaPrecoId INTEGER," +
                            "  valorMinimoParcela INTEGER," +
                            "  valorMinimoPrazo INTEGER," +
                            "  intervaloEntrada INTEGER," +
                            "  intervaloParcela INTEGER" +
                           "  ) ";
                q.CommandText = s;
                q.ExecuteNonQuery();

                s = " CREATE INDEX IF NOT EXISTS IDX_PRAZO_ ON Prazo(" +
                    "  id ASC," +
                    "  codigoPrazo  ASC," +
                    "  empresaId  ASC," +
                    "  ordemExibicao  ASC," +
                    "  tabelaPrecoId  ASC" +
                    "  ) ";

                q.CommandText = s;
                q.ExecuteNonQuery();


                //ALTERANDO tabela Prazo para inclusão de colunas novas
                q.CommandText = "PRAGMA table_info(Prazo)";
                // The reader is closed before the ALTER statements because the same command and
                // connection are reused for them.
                SQLiteDataReader r = q.ExecuteReader();
                // b stays true unless some column name, trimmed and compared case-insensitively,
                // equals intervaloEntrada.
                bool b = true;
                while (r.Read())
                {
                    if (r["name"].ToString().Trim().Equals("intervaloEntrada", StringComparison.OrdinalIgnoreCase))
                    {
                        b = false;
                        break;
                    }
                }
                r.Close();
                if (b)
                {
                    q.CommandText = "ALTER TABLE Prazo ADD intervaloEntrada INTEGER";
                    q.ExecuteNonQuery();

                    q.CommandText = "ALTER TABLE Prazo ADD intervaloParcela INTEGER";
                    q.ExecuteNonQuery();
                }


                q.Dispose();
            }
            catch (Exception ex)
            {
                // Rethrows as a plain Exception whose text is the method name plus the inner
                // message.
                throw new Exception("Erro initTablePrazo()\n" + ex.Message);


            }
        }
        /// <summary>
        /// Full replace: every row is deleted and each received term is inserted in one
        /// transaction, so an empty list leaves the table empty. A failure part-way rolls back the
        /// delete together with any inserts already made, and the old rows stay in place.
        /// </summary>
        public static void processaListaPrazos(List<Prazo> prazos)
        {
            SQLiteTransaction tr = null;
            try
            {

                SQLiteConnection c = MySqLite.getConn();
                SQLiteCommand q = new SQLiteCommand(c);
                // The transaction begins before the delete so that the delete and all inserts
                // commit or roll back together.
                tr = c.BeginTransaction();

                string s;

                s = "DELETE FROM prazo";
                q.CommandText = s;
                q.ExecuteNonQuery();


                s = " INSERT INTO prazo " +
                     " (id, codigoPrazo, descricao, empresaId, ordemExibicao, " +
                     " quantidadeDias, quantidadeParcela, tabelaPrecoId, " +
                     " valorMinimoParcela, valorMinimoPrazo, intervaloEntrada, intervaloParcela ) " +
                     " VALUES " +
                     " ( ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ? ) ";
                // The ? placeholders bind in the order the parameters are added, so the
                // AddWithValue calls below must follow this column list.
                q.CommandText = s;
                foreach (Prazo p in prazos)
                {
                    // Cleared for each term so that the twelve parameters are re-added for this
                    // row instead of accumulating.
                    q.Parameters.Clear();
                    q.Parameters.AddWithValue("id", p.id);
                    q.Parameters.AddWithValue("codigoPrazo", p.codigoPrazo);
                    q.Parameters.AddWithValue("descricao", p.descricao);
                    q.Parameters.AddWithValue("empresaId", p.empresaId);
                    q.Parameters.AddWithValue("ordemExibicao", p.ordemExibicao);

                    q.Parameters.AddWithValue("quantidadeDias", p.quantidadeDias);
                    q.Parameters.AddWithValue("quantidadeParcela", p.quantidadeParcela);
                    q.Parameters.AddWithValue("tabelaPrecoId", p.tabelaPrecoId);
                    q.Parameters.AddWithValue("valorMinimoParcela", p.valorMinimoParcela);
                    q.Parameters.AddWithValue("valorMinimoPrazo", p.valorMinimoPrazo);

                    // Null or empty intervals are stored as "0", so the length formula in
                    // getMaiorPrazoPorTabelaPreco still gets numbers for terms sent without these
                    // fields.
                    q.Parameters.AddWithValue("intervaloEntrada", string.IsNullOrEmpty(p.intervaloEntrada) ? "0": p.intervaloEntrada);
                    q.Parameters.AddWithValue("intervaloParcela", string.IsNullOrEmpty(p.intervaloParcela) ? "0": p.intervaloParcela);

                    q.ExecuteNonQuery();
                }
                q.Dispose();

                tr.Commit();


            }

            catch (Exception ex)
            {
                // tr is null only when the failure came before BeginTransaction, and then there is
                // nothing to roll back.
                if (tr != null)
                {
                    tr.Rollback();
                }
                throw new Exception("Erro processaListaPrazos()\n" + ex.Message);


            }
        }

        /// <summary>
        /// Returns a DataTable with descricao and a codigoPrazo column built as
        /// codigoPrazo|tabelaPrecoId (for example 3|12), so one value identifies both the term and
        /// its price table. When Parametros.modoEscolheCondicao is set, only the order's own price
        /// table is searched. Otherwise the search covers every table linked to the client through
        /// ClienteTabelaPreco, plus the company's tables that do not restrict clients.
        /// </summary>
        public static DataTable obterPrazos(Pedido cabecalhoPedido)
        {
            try
            {
                string s;

                if (Parametros.modoEscolheCondicao)
                {
                    //Consultar valor mínimo de pedido da tabela de preços
                    TabelaPreco tabelaPreco = TabelaPreco.getTabelaPreco(cabecalhoPedido.empresa_id, cabecalhoPedido.tabelaPreco_id);
                    Double valorMinimoPedido = 0;
                    // A missing or non-numeric valorMinimoPedido leaves this at 0, which selects
                    // the branch that filters on valorMinimoPrazo.
                    Double.TryParse(tabelaPreco.valorMinimoPedido, out valorMinimoPedido);


                    // With a positive minimum order value, a term qualifies when the order total
                    // divided by the table's valorMinimoParcela is at least its quantidadeParcela.
                    // For example, a total of 300 with a minimum of 100 allows terms of up to 3
                    // installments. A table minimum of 0 or less removes the limit.
                    if (valorMinimoPedido > 0)
                    {
                        // The total is written into the SQL as a literal with any comma turned
                        // into a point, so SQLite reads it as a decimal number whatever the
                        // culture's separator.
                        s = "" +
                            " select distinct(codigoPrazo" +
                            " || '|' " +
                            " || tabelaPrecoId) as codigoPrazo, descricao " +
                            " from Prazo prz" +
                            " inner join tabelaPreco tab on tab.id = prz.tabelaPrecoId" +
                            " where prz.tabelaPrecoId = " +
                            cabecalhoPedido.tabelaPreco_id +
                            " and prz.empresaId = " +
                            cabecalhoPedido.empresa_id +
                            " and(" +
                            " ( " + cabecalhoPedido.valorFinal.ToString().Replace(',', '.') + " / tab.valorMinimoParcela)" +
                            " >= prz.quantidadeParcela or" +
                            " tab.valorMinimoParcela <= 0" +
                            " ) ";
                    }
                    else
                    {
                        // Without a minimum order value, a term is kept only when the total is
                        // strictly above its valorMinimoPrazo, so a total equal to the minimum is
                        // excluded.
                        s = "" +
                            " select distinct(codigoPrazo" +
                            " || '|' " +
                            " || tabelaPrecoId) as codigoPrazo, descricao " +
                            " from Prazo prz" +
                            " inner join tabelaPreco tab on tab.id = prz.tabelaPrecoId" +
                            " where prz.tabelaPrecoId = " +
                            cabecalhoPedido.tabelaPreco_id +
                            " and prz.empresaId = " +
                            cabecalhoPedido.empresa_id +
                            " and " + cabecalhoPedido.valorFinal.ToString().Replace(',', '.') + " > prz.valorMinimoPrazo ";
                    }


                }
                else
                {
                    // Four OR-ed cases apply. Client-linked tables qualify when the installment
                    // count fits the total, or when they have no minimum installment. Tables with
                    // restringeCliente stored as the text 'false' qualify under the same two
                    // conditions. Only this branch orders the rows by description.
                    s = "" +
                        " select distinct(codigoPrazo" +
                        " || '|' " +
                        " || tabelaPrecoId) as codigoPrazo, descricao " +
                        " from Prazo prz" +
                        " inner join tabelaPreco tab on tab.id = prz.tabelaPrecoId" +
                        " where " +
                        " (tab.id in (" +
                        "  select distinct tabelaPrecoId from ClienteTabelaPreco cliTab " +
                        "  where cliTab.clienteId = @clienteId )" +
                        "  and tab.empresaId = " + cabecalhoPedido.empresa_id + " and " +
                        cabecalhoPedido.valorFinal.ToString().Replace(',', '.') + " / tab.valorMinimoParcela >= prz.quantidadeParcela)" +
                        " or" +
                        " ( tab.id in (" +
                        "  select distinct tabelaPrecoId from ClienteTabelaPreco cliTab " +
                        "  where cliTab.clienteId = @clienteId )" +
                        "  and " +
                        "  tab.empresaId = " + cabecalhoPedido.empresa_id +
                        "  and tab.valorMinimoParcela <= 0)" +
                        " or" +
                        " ( tab.empresaId = " + cabecalhoPedido.empresa_id + " and tab.restringeCliente = 'false'" +
                        " and " + cabecalhoPedido.valorFinal.ToString().Replace(',', '.') + "/tab.valorMinimoParcela >= prz.quantidadeParcela)" +
                        " or" +
                        " ( tab.empresaId= " + cabecalhoPedido.empresa_id +
                        "  and tab.restringeCliente = 'false' and tab.valorMinimoParcela<=0)" +
                        " order by  prz.descricao ";

                }

                SQLiteConnection con = MySqLite.getConn();
                SQLiteCommand com = new SQLiteCommand(s, con);
                // @clienteId occurs only in this branch's SQL, so it is bound only in that case.
                if (!Parametros.modoEscolheCondicao)
                    com.Parameters.AddWithValue("@clienteId", cabecalhoPedido.cliente_id);
                SQLiteDataAdapter da = new SQLiteDataAdapter(com);
                DataTable dt = new DataTable();
                // Loads every matching row; when no term qualifies, the table has its columns and
                // no rows.
                da.Fill(dt);

                da.Dispose();
                com.Dispose();

                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("Erro obterPrazos()\n" + ex.Message);
            }
        }

        /// <summary>
        /// Builds a Prazo from the row holding the largest term length among qualifying terms of
        /// one price table, using the same filters as the single-table branch of obterPrazos. The
        /// query uses MAX without GROUP BY, so SQLite yields one row even when nothing qualifies.
        /// In that case the method returns an empty Prazo rather than null.
        /// </summary>
        public static Prazo getMaiorPrazoPorTabelaPreco(int idTabelaPreco, int empresaID, double valorFinal)
        {
            Prazo prazo = null;
            string s = "";
            try
            {

                //Consultar valor mínimo de pedido da tabela de preços
                TabelaPreco tabelaPreco = TabelaPreco.getTabelaPreco(empresaID, idTabelaPreco);
                Double valorMinimoPedido = 0;
                Double.TryParse(tabelaPreco.valorMinimoPedido, out valorMinimoPedido);

                if (valorMinimoPedido > 0)
                {
                    // Length per term: when quantidadeDias is above 0 it is quantidadeDias plus
                    // quantidadeParcela, otherwise intervaloEntrada plus intervaloParcela times
                    // quantidadeParcela. For example, an entry of 30, an interval of 30 and 3
                    // installments give 30 + 90 = 120. SQLite fills prz.* from the row that
                    // reached the MAX.
                    s = " select " +
                       " MAX (" +
                       " CASE WHEN prz.QuantidadeDias > 0 " +
                       " THEN prz.quantidadeDias + prz.quantidadeParcela " +
                       " ELSE prz.intervaloEntrada" +
                       " + " +
                            " (prz.IntervaloParcela" +
                            " * prz.quantidadeParcela) " +
                       " END" +
                       " ) " +
                       " AS maior, prz.* from Prazo prz" +
                       " inner join tabelaPreco tab on tab.id = prz.tabelaPrecoId" +
                       " where prz.tabelaPrecoId = " + idTabelaPreco + " and prz.empresaId = " + empresaID + " and(" +
                       " ( " + valorFinal.ToString().Replace(',', '.') + " / tab.valorMinimoParcela)" +
                       " >= prz.quantidadeParcela or" +
                       " tab.valorMinimoParcela <= 0" +
                       " ) ";
                }
                else
                {
                    // Same length formula; here the filter keeps terms whose valorMinimoPrazo is
                    // below the total.
                    s = " select " +
                       " MAX (" +
                       " CASE WHEN prz.QuantidadeDias > 0 " +
                       " THEN prz.quantidadeDias" +
                       " + " +
                            " prz.quantidadeParcela " +
                       " ELSE prz.intervaloEntrada" +
                       " + " +
                            " (prz.IntervaloParcela" +
                            " * prz.quantidadeParcela) " +
                       " END" +
                       " ) " +
                       " AS maior, prz.* from Prazo prz" +
                       " inner join tabelaPreco tab on tab.id = prz.tabelaPrecoId" +
                       " where prz.tabelaPrecoId = " + idTabelaPreco + " and prz.empresaId = " + empresaID + " and "  +
                                 valorFinal.ToString().Replace(',', '.') + " > prz.valorMinimoPrazo ";
                }




                SQLiteConnection c = MySqLite.getConn();
                SQLiteCommand q = new SQLiteCommand(s, c);
                SQLiteDataReader r = q.ExecuteReader();
                if (r.Read())
                {
                    prazo = new Prazo();
                    // An empty codigoPrazo means the aggregate row came back with nulls because no
                    // term qualified, so a Prazo with default fields is returned instead of
                    // calling Convert.ToInt32.
                    if (String.IsNullOrEmpty(r["codigoPrazo"].ToString().Trim()))
                    {
                        r.Close();
                        q.Dispose();
                        return prazo;
                    }
                    // The id column is not read, so the returned Prazo's id stays null.
                    prazo.codigoPrazo = Convert.ToInt32(r["codigoPrazo"].ToString());
                    prazo.descricao = r["descricao"].ToString();
                    prazo.empresaId = r["empresaId"].ToString();
                    prazo.ordemExibicao = r["ordemExibicao"].ToString();
                    prazo.quantidadeDias = r["quantidadeDias"].ToString();
                    prazo.quantidadeParcela = r["quantidadeParcela"].ToString();
                    prazo.tabelaPrecoId = r["tabelaPrecoId"].ToString();
                    prazo.valorMinimoParcela = r["valorMinimoParcela"].ToString();
                    prazo.valorMinimoPrazo = r["valorMinimoPrazo"].ToString();
                    prazo.intervaloEntrada = r["intervaloEntrada"].ToString();
                    prazo.intervaloParcela = r["intervaloParcela"].ToString();
                }
                r.Close();
                q.Dispose();

                return prazo;
            }
            catch (Exception ex)
            {
                throw new Exception("Erro getMaiorPrazoPorTabelaPreco()\n" + ex.Message);
            }
        }

    }

}
