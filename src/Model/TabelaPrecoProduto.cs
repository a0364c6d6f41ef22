/*
 * Keeps a local SQLite table of per-product price rows, storing every price, discount percentage
 * and quantity column as encrypted text while keys, state code, dates and display conditions stay
 * plain. initTabelaPrecoProduto creates the table and index that the other two methods rely on.
 * When it finds percentualDesconto declared NUMERIC, it moves the existing rows into a fresh table
 * and encrypts their value columns. processaListaTabelaPrecoProduto replaces the whole table with
 * a given list inside one transaction, encrypting on the way in. GetTabelaPrecoProduto decrypts
 * the candidate rows for one product and returns the one with the lowest discounted price, or a
 * zeroed placeholder when none qualifies.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.SQLite;
using ZenriVia.Banco;
using System.Runtime.Serialization;
using ZenriVia.Service;

namespace ZenriVia.Model
{
    /// <summary>
    /// Serializable record whose properties are all DataMembers, so the same object can be filled
    /// from a data contract payload and written to the table. Values are held here in plain text;
    /// encryption and decryption happen only at the database boundary in the methods below. Numeric
    /// business values are strings so they can pass through the text-based encryption unchanged.
    /// </summary>
    [DataContract]
    public class TabelaPrecoProduto
    {
        /// <summary>
        /// Declared INTEGER in the table but held as a string here, and it leads the index.
        /// GetTabelaPrecoProduto never fills it, so it stays null on the object it returns.
        /// </summary>
        [DataMember]
        public string id { get; set; }
        /// <summary>
        /// Used in every read to scope both this table and the joined tabelaPreco rows to one
        /// company. GetTabelaPrecoProduto does not copy it into its result, which leaves it at 0.
        /// </summary>
        [DataMember]
        public int empresaId { get; set; }
        /// <summary>
        /// Set from the winning row in GetTabelaPrecoProduto, and stays 0 there when no row
        /// qualifies.
        /// </summary>
        [DataMember]
        public int tabelaPrecoId { get; set; }
        /// <summary>
        /// GetTabelaPrecoProduto returns -1 here when no row won the comparison, which lets a
        /// caller tell "not found" apart from a real product.
        /// </summary>
        [DataMember]
        public int produtoId { get; set; }
        [DataMember]
        public string uf { get; set; }
        /// <summary>
        /// Stored unencrypted in a VARCHAR(5) column. The getter returns it as read, or an empty
        /// string when no row matched.
        /// </summary>
        [DataMember]
        public string dataVencimento { get; set; }
        /// <summary>
        /// Written as plain text into a column declared boolean. The getter neither selects nor
        /// sets it, so it comes back null.
        /// </summary>
        [DataMember]
        public string brinde { get; set; }
        /// <summary>
        /// The display condition columns are VARCHAR(100) and are stored unencrypted.
        /// GetTabelaPrecoProduto does not read any of them back.
        /// </summary>
        [DataMember]
        public string condicaoExibicao { get; set; }
        [DataMember]
        public string condicaoExibicao1 { get; set; }
        [DataMember]
        public string condicaoExibicao2 { get; set; }
        [DataMember]
        public string condicaoExibicao3 { get; set; }
        [DataMember]
        public string condicaoExibicao4 { get; set; }
        [DataMember]
        public string condicaoExibicao5 { get; set; }
        /// <summary>
        /// First of six discount percentages. Each one is applied to precoProduto in the getter to
        /// find the lowest price, and it is stored encrypted.
        /// </summary>
        [DataMember]
        public string percentualDesconto { get; set; }
        [DataMember]
        public string percentualDesconto1 { get; set; }
        [DataMember]
        public string percentualDesconto2 { get; set; }
        [DataMember]
        public string percentualDesconto3 { get; set; }
        [DataMember]
        public string percentualDesconto4 { get; set; }
        [DataMember]
        public string percentualDesconto5 { get; set; }
        /// <summary>
        /// Encrypted on every write but not selected by the getter, so it is null on the object
        /// GetTabelaPrecoProduto returns.
        /// </summary>
        [DataMember]
        public string percentualDescontoFinanceiro { get; set; }
        /// <summary>
        /// Base price that all six percentages are applied to. In the table it is the encrypted
        /// text, and in a getter result it is the parsed double turned back into text with the
        /// current culture.
        /// </summary>
        [DataMember]
        public string precoProduto { get; set; }
        /// <summary>
        /// Quantities are decrypted and returned as raw text without parsing, unlike the price and
        /// percentage fields, which are normalised through a double.
        /// </summary>
        [DataMember]
        public string quantidade1 { get; set; }
        [DataMember]
        public string quantidade2 { get; set; }
        [DataMember]
        public string quantidade3 { get; set; }
        [DataMember]
        public string quantidade4 { get; set; }
        [DataMember]
        public string quantidade5 { get; set; }
        /// <summary>
        /// Encrypted on write, never read by the getter, so it is null in a getter result.
        /// </summary>
        [DataMember]
        public string quantidadeBrinde { get; set; }
        [DataMember]
        public string quantidadeCombo { get; set; }
        [DataMember]
        public string valorFarmaciaPopular { get; set; }
        /// <summary>
        /// Parsed to a double in the getter and written back as text, so "0" is returned both for a
        /// stored zero and for a value that failed to parse.
        /// </summary>
        [DataMember]
        public string valorMaxConsumidor { get; set; }
        /// <summary>
        ///  Cria tabela e índices caso não existam.
        /// </summary>
        public static void initTabelaPrecoProduto()
        {
            try
            {
                // The connection comes from MySqLite.getConn() and is not closed here; only the
                // commands created in this method are disposed.
                SQLiteConnection con = MySqLite.getConn();
                SQLiteCommand comm = new SQLiteCommand(con);
                // Every value column is TEXT so it can hold the encrypted text form. The
                // numeric-looking id and foreign keys keep INTEGER, and uf, dataVencimento and the
                // display conditions stay VARCHAR in plain form.
                string sqlCria = @" CREATE TABLE IF NOT EXISTS TabelaPrecoProduto (
                                     id INTEGER,
                                     empresaId INTEGER,
                                     tabelaPrecoId INTEGER,
                                     produtoId INTEGER,
                                     uf VARCHAR(5),
                                     dataVencimento VARCHAR(5),
                                     brinde boolean,
                                     condicaoExibicao VARCHAR(100),
                                     condicaoExibicao1 VARCHAR(100),
                                     condicaoExibicao2 VARCHAR(100),
                                     condicaoExibicao3 VARCHAR(100),
                                     condicaoExibicao4 VARCHAR(100),
                                     condicaoExibicao5 VARCHAR(100),
                                     percentualDesconto TEXT,
                                     percentualDesconto1 TEXT,
                                     percentualDesconto2 TEXT,
                                     percentualDesconto3 TEXT,
                                     percentualDesconto4 TEXT,
                                     percentualDesconto5 TEXT,
                                     percentualDescontoFinanceiro TEXT,
                                     precoProduto TEXT,
                                     quantidade1 TEXT,
                                     quantidade2 TEXT,
                                     quantidade3 TEXT,
                                     quantidade4 TEXT,
                                     quantidade5 TEXT,
                                     quantidadeBrinde TEXT,
                                     quantidadeCombo TEXT,
                                     valorFarmaciaPopular TEXT,
                                     valorMaxConsumidor TEXT 
                                     ) ";
                // On a database that already has the table, IF NOT EXISTS makes this a no-op, so
                // the existing column types are kept and the check below sees them.
                comm.CommandText = sqlCria;
                comm.ExecuteNonQuery();

                // Covers the id, company, price table and product columns in that order.
                string sqlIndex = @" CREATE INDEX IF NOT EXISTS IDX_TABELAPRECOPRODUTO_ ON TabelaPrecoProduto(
                                     id ASC,
                                     empresaId  ASC,
                                     tabelaPrecoId  ASC,
                                     produtoId  ASC
                                     ) ";
                comm.CommandText = sqlIndex;
                comm.ExecuteNonQuery();

                comm.CommandText = "PRAGMA table_info(TabelaPrecoProduto)";
                SQLiteDataReader sqldr = comm.ExecuteReader();
                // This flag is true when the old layout is detected, meaning the
                // values still need encrypting.
                bool precisaCriptografar = false;
                
                while (sqldr.Read())
                {
                    // Only percentualDesconto is checked. After a migration the column is
                    // recreated as TEXT, so this match fails on later runs and the migration is
                    // not repeated.
                    if (sqldr["name"].ToString().Trim().Equals("percentualDesconto", StringComparison.OrdinalIgnoreCase)
                        && sqldr["type"].ToString().Trim().Equals("NUMERIC", StringComparison.OrdinalIgnoreCase))
                    {
                        precisaCriptografar = true;
                        break;
                    }
                }
                // The reader must be closed before the same connection runs the schema changes
                // below.
                sqldr.Close();

                // Migration path. It renames the current table aside, recreates the table with the
                // TEXT layout, copies the rows, encrypts their value columns and drops the old
                // table.
                if (precisaCriptografar)
                {
                    SQLiteCommand comm2 = new SQLiteCommand(con);
                    // In SQLite an index keeps its name when its table is renamed. If it were not
                    // dropped first, CREATE INDEX IF NOT EXISTS below would find the name taken
                    // and the new table would get no index.
                    comm2.CommandText = "DROP INDEX IF EXISTS IDX_TABELAPRECOPRODUTO_";
                    comm2.ExecuteNonQuery();

                    // Renaming rather than copying keeps the old rows readable as the source for
                    // both the INSERT and the UPDATE pass.
                    comm2.CommandText = "ALTER TABLE TabelaPrecoProduto RENAME TO TabelaPrecoProduto_OLD";
                    comm2.ExecuteNonQuery();

                    // Recreates TabelaPrecoProduto under its own name with the TEXT column types,
                    // which is what stops the NUMERIC check from matching again.
                    comm2.CommandText = sqlCria;
                    comm2.ExecuteNonQuery();

                    comm2.CommandText = sqlIndex;
                    comm2.ExecuteNonQuery();

                    SQLiteCommand commInsert = new SQLiteCommand(con);
                    commInsert.CommandText = @" INSERT INTO TabelaPrecoProduto (
                                                rowid, id, empresaId, tabelaPrecoId, produtoId, uf, dataVencimento, 
                                                brinde, condicaoExibicao, condicaoExibicao1, condicaoExibicao2, 
                                                condicaoExibicao3, condicaoExibicao4, condicaoExibicao5, 
                                                percentualDesconto, percentualDesconto1, percentualDesconto2, 
                                                percentualDesconto3, percentualDesconto4, percentualDesconto5, 
                                                percentualDescontoFinanceiro, precoProduto, quantidade1, quantidade2, 
                                                quantidade3, quantidade4, quantidade5, quantidadeBrinde, quantidadeCombo, 
                                                valorFarmaciaPopular, valorMaxConsumidor
                                                ) 
                                                SELECT 
                                                rowid, id, empresaId, tabelaPrecoId, produtoId, uf, dataVencimento, 
                                                brinde, condicaoExibicao, condicaoExibicao1, condicaoExibicao2, 
                                                condicaoExibicao3, condicaoExibicao4, condicaoExibicao5, 
                                                percentualDesconto, percentualDesconto1, percentualDesconto2, 
                                                percentualDesconto3, percentualDesconto4, percentualDesconto5, 
                                                percentualDescontoFinanceiro, precoProduto, quantidade1, quantidade2, 
                                                quantidade3, quantidade4, quantidade5, quantidadeBrinde, quantidadeCombo, 
                                                valorFarmaciaPopular, valorMaxConsumidor FROM TabelaPrecoProduto_OLD ";
                    // This plain copy carries rowid, id, uf, dates, brinde and display conditions
                    // over as they are. The UPDATE loop below then overwrites only the value
                    // columns with encrypted text.
                    commInsert.ExecuteNonQuery();

                    // rowid is selected explicitly because SELECT * does not return it, and the
                    // UPDATE needs it as its last parameter.
                    comm2.CommandText = "SELECT rowid, * FROM TabelaPrecoProduto_OLD";
                    SQLiteDataReader sqldr2 = comm2.ExecuteReader();
                    // The SQL uses positional placeholders, so the parameters must be added in
                    // exactly the SET order, followed by rowid. The names passed to AddWithValue
                    // do not decide the binding.
                    commInsert.CommandText =  @" UPDATE TabelaPrecoProduto SET percentualDesconto = ?,
                                                percentualDesconto1  = ?,
                                                percentualDesconto2  = ?, 
                                                percentualDesconto3 = ?,
                                                percentualDesconto4  = ?,
                                                percentualDesconto5  = ?, 
                                                percentualDescontoFinanceiro  = ?,
                                                precoProduto  = ?,
                                                quantidade1  = ?,
                                                quantidade2  = ?, 
                                                quantidade3  = ?,
                                                quantidade4  = ?,
                                                quantidade5  = ?,
                                                quantidadeBrinde  = ?, 
                                                quantidadeCombo  = ?, 
                                                valorFarmaciaPopular  = ?,
                                                valorMaxConsumidor  = ?
                                                WHERE rowid = ? ";
                    // Rows are matched on the rowid the copy kept, so rows with duplicate keys
                    // each keep their own values.
                    while (sqldr2.Read())
                    {
                        // Clearing per row is required because the command is reused. Otherwise
                        // each row would append another 18 parameters to those of the previous
                        // row.
                        commInsert.Parameters.Clear();
                        // Each old value is turned into text with ToString(), encrypted by Cripto
                        // into bytes, and those bytes are turned back into a string with
                        // Encoding.Default. The getter reverses this with
                        // Encoding.Default.GetBytes, so both sides must use the same encoding.
                        commInsert.Parameters.AddWithValue("percentualDesconto", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(sqldr2["percentualDesconto"].ToString())));
                        commInsert.Parameters.AddWithValue("percentualDesconto1", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(sqldr2["percentualDesconto1"].ToString())));
                        commInsert.Parameters.AddWithValue("percentualDesconto2", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(sqldr2["percentualDesconto2"].ToString())));
                        commInsert.Parameters.AddWithValue("percentualDesconto3", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(sqldr2["percentualDesconto3"].ToString())));
                        commInsert.Parameters.AddWithValue("percentualDesconto4", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(sqldr2["percentualDesconto4"].ToString())));
                        commInsert.Parameters.AddWithValue("percentualDesconto5", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(sqldr2["percentualDesconto5"].ToString())));
                        commInsert.Parameters.AddWithValue("percentualDescontoFinanceiro", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(sqldr2["percentualDescontoFinanceiro"].ToString())));
                        commInsert.Parameters.AddWithValue("precoProduto", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(sqldr2["precoProduto"].ToString())));
                        commInsert.Parameters.AddWithValue("quantidade1", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(sqldr2["quantidade1"].ToString())));
                        commInsert.Parameters.AddWithValue("quantidade2", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(sqldr2["quantidade2"].ToString())));
                        commInsert.Parameters.AddWithValue("quantidade3", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(sqldr2["quantidade3"].ToString())));
                        commInsert.Parameters.AddWithValue("quantidade4", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(sqldr2["quantidade4"].ToString())));
                        commInsert.Parameters.AddWithValue("quantidade5", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(sqldr2["quantidade5"].ToString())));
                        commInsert.Parameters.AddWithValue("quantidadeBrinde", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(sqldr2["quantidadeBrinde"].ToString())));
                        commInsert.Parameters.AddWithValue("quantidadeCombo", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(sqldr2["quantidadeCombo"].ToString())));
                        commInsert.Parameters.AddWithValue("valorFarmaciaPopular", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(sqldr2["valorFarmaciaPopular"].ToString())));
                        commInsert.Parameters.AddWithValue("valorMaxConsumidor", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(sqldr2["valorMaxConsumidor"].ToString())));
                        // Bound last to match the WHERE rowid = ? placeholder.
                        commInsert.Parameters.AddWithValue("rowid", sqldr2["rowid"]);
                        commInsert.ExecuteNonQuery();
                    }
                    // Closing the reader releases the old table so the DROP below can run.
                    sqldr2.Close();

                    // Once dropped, the rows exist only in encrypted form in the new table.
                    comm2.CommandText = "DROP TABLE IF EXISTS TabelaPrecoProduto_OLD";
                    comm2.ExecuteNonQuery();

                    commInsert.Dispose();
                    comm2.Dispose();
                }

                // comm is disposed only on the success path; an exception skips straight to the
                // catch.
                comm.Dispose();
            }
            catch (Exception ex)
            {
                // Only the message is carried into the new exception; the original exception type
                // and stack trace are not attached as an inner exception.
                throw new Exception("Erro initTabelaPrecoProduto()\n" + ex.Message);
            }
        }

        /// <summary>
        /// Funcao processa uma lista de TabelaPrecoProduto passada por parametro criptografando os dados nesse processo para depois insert-los no banco
        /// </summary>
        public static void processaListaTabelaPrecoProduto(List<TabelaPrecoProduto> precoprodutos)
        {
            // Declared outside the try so the catch can roll back whatever this method started.
            SQLiteTransaction transaction = null;
            try
            {
                SQLiteConnection conexao = MySqLite.getConn();
                String sql;
                SQLiteCommand comm = new SQLiteCommand(conexao);

                // The delete and all the inserts run in one transaction, so a failure on any item
                // leaves the previous table content in place after the rollback.
                transaction = conexao.BeginTransaction();

                // A full replace: the table is emptied first. An empty list therefore commits an
                // empty table, and duplicates in the list are all inserted, since no key is
                // enforced.
                sql = "DELETE FROM TabelaPrecoProduto";
                comm.CommandText = sql;
                comm.ExecuteNonQuery();

                // 30 columns and 30 positional placeholders. The AddWithValue calls below must
                // follow this column order exactly, because binding is by position.
                sql = @" INSERT INTO TabelaPrecoProduto (
                        id, empresaId, tabelaPrecoId, produtoId, uf, dataVencimento, 
                        brinde, condicaoExibicao, condicaoExibicao1, condicaoExibicao2, 
                        condicaoExibicao3, condicaoExibicao4, condicaoExibicao5, 
                        percentualDesconto, percentualDesconto1, percentualDesconto2, 
                        percentualDesconto3, percentualDesconto4, percentualDesconto5, 
                        percentualDescontoFinanceiro, precoProduto, quantidade1, quantidade2, 
                        quantidade3, quantidade4, quantidade5, quantidadeBrinde, quantidadeCombo, 
                        valorFarmaciaPopular, valorMaxConsumidor
                        ) 
                        VALUES
                        (
                            ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, 
                            ?, ?, ?, ?, ?, ?, ?, ?, ?, ?
                        )";
                comm.CommandText = sql;

                // A null list throws here inside the try, which rolls back the delete and rethrows
                // wrapped.
                foreach (TabelaPrecoProduto tbpd in precoprodutos)
                {
                    // The command is reused for every item, so the parameters from the previous
                    // item must be cleared before binding.
                    comm.Parameters.Clear();
                    // The key columns, state code, date, brinde flag and display conditions are
                    // bound as given, without encryption.
                    comm.Parameters.AddWithValue("id", tbpd.id);
                    comm.Parameters.AddWithValue("empresaId", tbpd.empresaId);
                    comm.Parameters.AddWithValue("tabelaPrecoId", tbpd.tabelaPrecoId);
                    comm.Parameters.AddWithValue("produtoId", tbpd.produtoId);
                    comm.Parameters.AddWithValue("uf", tbpd.uf);
                    comm.Parameters.AddWithValue("dataVencimento", tbpd.dataVencimento);
                    comm.Parameters.AddWithValue("brinde", tbpd.brinde);
                    comm.Parameters.AddWithValue("condicaoExibicao", tbpd.condicaoExibicao);
                    comm.Parameters.AddWithValue("condicaoExibicao1", tbpd.condicaoExibicao1);
                    comm.Parameters.AddWithValue("condicaoExibicao2", tbpd.condicaoExibicao2);
                    comm.Parameters.AddWithValue("condicaoExibicao3", tbpd.condicaoExibicao3);
                    comm.Parameters.AddWithValue("condicaoExibicao4", tbpd.condicaoExibicao4);
                    comm.Parameters.AddWithValue("condicaoExibicao5", tbpd.condicaoExibicao5);
                    // Every value column from here on is encrypted the same way as in the
                    // migration: Cripto bytes turned into a string with Encoding.Default, which
                    // the getter turns back with Encoding.Default.GetBytes.
                    comm.Parameters.AddWithValue("percentualDesconto", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(tbpd.percentualDesconto)));
                    comm.Parameters.AddWithValue("percentualDesconto1", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(tbpd.percentualDesconto1)));
                    comm.Parameters.AddWithValue("percentualDesconto2", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(tbpd.percentualDesconto2)));
                    comm.Parameters.AddWithValue("percentualDesconto3", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(tbpd.percentualDesconto3)));
                    comm.Parameters.AddWithValue("percentualDesconto4", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(tbpd.percentualDesconto4)));
                    comm.Parameters.AddWithValue("percentualDesconto5", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(tbpd.percentualDesconto5)));
                    comm.Parameters.AddWithValue("percentualDescontoFinanceiro", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(tbpd.percentualDescontoFinanceiro)));
                    comm.Parameters.AddWithValue("precoProduto", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(tbpd.precoProduto)));
                    comm.Parameters.AddWithValue("quantidade1", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(tbpd.quantidade1)));
                    comm.Parameters.AddWithValue("quantidade2", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(tbpd.quantidade2)));
                    comm.Parameters.AddWithValue("quantidade3", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(tbpd.quantidade3)));
                    comm.Parameters.AddWithValue("quantidade4", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(tbpd.quantidade4)));
                    comm.Parameters.AddWithValue("quantidade5", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(tbpd.quantidade5)));
                    comm.Parameters.AddWithValue("quantidadeBrinde", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(tbpd.quantidadeBrinde)));
                    comm.Parameters.AddWithValue("quantidadeCombo", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(tbpd.quantidadeCombo)));
                    comm.Parameters.AddWithValue("valorFarmaciaPopular", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(tbpd.valorFarmaciaPopular)));
                    comm.Parameters.AddWithValue("valorMaxConsumidor", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(tbpd.valorMaxConsumidor)));

                    // Executes one INSERT per list item; the loop issues no batching.
                    comm.ExecuteNonQuery();
                }

                comm.Dispose();
                // Commit happens only after every item has been inserted.
                transaction.Commit();
            }
            catch (Exception ex)
            {
                // Rolls back only when the transaction was opened, so a failure in getConn() or
                // BeginTransaction() is just rethrown.
                if (transaction != null) { transaction.Rollback(); }
                throw new Exception("Erro processaListaTabelaPrecoProduto()\n" + ex.Message);
            }
        }

        /// <summary>
        /// Pega informações da tabela de preço e produto e retorna um objeto do tipo TabelaPrecoProduto.
        /// </summary>
        public static TabelaPrecoProduto GetTabelaPrecoProduto(String empresaId, String clienteId, String produtoId, String tabelaprecoId)
        {
            String sql;
            TabelaPrecoProduto tabelaPrecoProduto = null;
            try
            {
                // The defaults set here are what the caller gets when no row wins the comparison:
                // produtoId -1, tabelaPrecoId 0, an empty date and "0" for every price, percentage
                // and quantity.
                tabelaPrecoProduto = new TabelaPrecoProduto();
                tabelaPrecoProduto.produtoId = -1;
                tabelaPrecoProduto.tabelaPrecoId = 0;
                tabelaPrecoProduto.dataVencimento = "";
                tabelaPrecoProduto.percentualDesconto = "0";
                tabelaPrecoProduto.percentualDesconto1 = "0";
                tabelaPrecoProduto.percentualDesconto2 = "0";
                tabelaPrecoProduto.percentualDesconto3 = "0";
                tabelaPrecoProduto.percentualDesconto4 = "0";
                tabelaPrecoProduto.percentualDesconto5 = "0";
                tabelaPrecoProduto.precoProduto = "0";
                tabelaPrecoProduto.quantidade1 = "0";
                tabelaPrecoProduto.quantidade2 = "0";
                tabelaPrecoProduto.quantidade3 = "0";
                tabelaPrecoProduto.quantidade4 = "0";
                tabelaPrecoProduto.quantidade5 = "0";
                tabelaPrecoProduto.quantidadeCombo = "0";
                tabelaPrecoProduto.valorFarmaciaPopular = "0";
                tabelaPrecoProduto.valorMaxConsumidor = "0";

                SQLiteCommand comm = new SQLiteCommand(MySqLite.getConn());

                // Parametros.modoEscolheCondicao selects between two lookups. The first uses the
                // given price table directly and ignores clienteId. The second ignores
                // tabelaprecoId and finds every eligible table for the client.
                if (Parametros.modoEscolheCondicao)
                {
                    // Direct lookup for one price table, product and company. It has no date
                    // filter, so an expired table still matches here.
                    sql = @" SELECT distinct 
                                tabelaprec0_.tabelaPrecoId AS tabelaPrecoId, 
                                tabelaprec0_.datavencimento AS dataVencimento, 
                                tabelaprec0_.percentualdesconto AS percentualDesconto, 
                                tabelaprec0_.percentualdesconto1 AS percentualDesconto1, 
                                tabelaprec0_.percentualdesconto2 AS percentualDesconto2, 
                                tabelaprec0_.percentualdesconto3 AS percentualDesconto3, 
                                tabelaprec0_.percentualdesconto4 AS percentualDesconto4, 
                                tabelaprec0_.percentualdesconto5 AS percentualDesconto5, 
                                tabelaprec0_.precoproduto AS precoProduto, 
                                tabelaprec0_.quantidade1 AS quantidade1, 
                                tabelaprec0_.quantidade2 AS quantidade2, 
                                tabelaprec0_.quantidade3 AS quantidade3, 
                                tabelaprec0_.quantidade4 AS quantidade4, 
                                tabelaprec0_.quantidade5 AS quantidade5, 
                                tabelaprec0_.quantidadecombo AS quantidadeCombo, 
                                tbl_preco.datacadastropromocao AS dataCadastroPromocao,
                                tabelaprec0_.valorFarmaciaPopular AS valorFarmaciaPopular,
                                tabelaprec0_.valorMaxConsumidor AS valorMaxConsumidor
                                FROM tabelaPrecoProduto tabelaprec0_ 
                                    INNER JOIN tabelaPreco tbl_preco ON tabelaprec0_.tabelaPrecoId = tbl_preco.id AND tbl_preco.empresaid = @empresaId " +
                                    "WHERE tabelaprec0_.tabelaPrecoId = @tabelaprecoId AND tabelaprec0_.produtoid = @produtoId " +
                                    "AND tabelaprec0_.empresaid = @empresaId";
                    // The @empresaId name appears in both the join and the WHERE clause. The named
                    // parameter binds once and serves both uses.
                    comm.Parameters.AddWithValue("@empresaId", empresaId);
                    comm.Parameters.AddWithValue("@tabelaprecoId", tabelaprecoId);
                    comm.Parameters.AddWithValue("@produtoId", produtoId);
                }
                else
                {
                    // Client lookup. A price table qualifies when the client is linked to it
                    // through clienteTabelaPreco in the same company, or when it is unrestricted
                    // (restringecliente = 'false') and today falls within its start and end dates.
                    // The outer condition on tbl_preco then applies the date range to every
                    // candidate again, so a table linked to the client still drops out once it has
                    // expired. date('now') yields the current UTC date as YYYY-MM-DD text, which
                    // is what the start and end columns are compared against.
                    sql = @" SELECT distinct 
                            tabelaprec0_.tabelaPrecoId AS tabelaPrecoId, 
                            tabelaprec0_.datavencimento AS dataVencimento, 
                            tabelaprec0_.percentualdesconto AS percentualDesconto, 
                            tabelaprec0_.percentualdesconto1 AS percentualDesconto1, 
                            tabelaprec0_.percentualdesconto2 AS percentualDesconto2, 
                            tabelaprec0_.percentualdesconto3 AS percentualDesconto3, 
                            tabelaprec0_.percentualdesconto4 AS percentualDesconto4, 
                            tabelaprec0_.percentualdesconto5 AS percentualDesconto5, 
                            tabelaprec0_.precoproduto AS precoProduto, 
                            tabelaprec0_.quantidade1 AS quantidade1, 
                            tabelaprec0_.quantidade2 AS quantidade2, 
                            tabelaprec0_.quantidade3 AS quantidade3, 
                            tabelaprec0_.quantidade4 AS quantidade4, 
                            tabelaprec0_.quantidade5 AS quantidade5, 
                            tabelaprec0_.quantidadecombo AS quantidadeCombo, 
                            tbl_preco.datacadastropromocao AS dataCadastroPromocao,
                            tabelaprec0_.valorFarmaciaPopular AS valorFarmaciaPopular,
                            tabelaprec0_.valorMaxConsumidor AS valorMaxConsumidor
                            FROM tabelaPrecoProduto tabelaprec0_ 
                                INNER JOIN tabelaPreco tbl_preco ON tabelaprec0_.tabelaPrecoId = tbl_preco.id AND tbl_preco.empresaid = @empresaId " +
                                        "WHERE  tabelaprec0_.tabelaPrecoId IN (" +

                                        "   SELECT tabelaprec1_.id " +
                                                "  FROM TabelaPreco tabelaprec1_ " +
                                                "  LEFT OUTER JOIN clienteTabelaPreco clientetab2_ ON tabelaprec1_.id = clientetab2_.tabelaPrecoId " +
                                                "  WHERE" +
                                                "  (" +
                                                "    clientetab2_.clienteId = @clienteId " +
                                                "    AND tabelaprec1_.empresaId = @empresaId" +
                                                "    AND clientetab2_.id IS NOT NULL" +
                                                "  ) OR (tabelaprec1_.restringecliente = 'false'" +
                                                "  AND tabelaprec1_.dataHoraInicio <= date('now') " +
                                                "  AND tabelaprec1_.dataHoraFim >= date('now') " +
                                                "  AND tabelaprec1_.empresaId = @empresaId" +
                                                ")" +
                                ")" +
                                "  AND tabelaprec0_.empresaid = @empresaId " +
                                "  AND tabelaprec0_.produtoid = @produtoId " +
                                "  AND tbl_preco.datahorainicio <= date('now') " +
                                "  AND tbl_preco.datahorafim >= date('now') ";
                    // No @tabelaprecoId is bound in this branch because the SQL does not use it.
                    comm.Parameters.AddWithValue("@empresaId", empresaId);
                    comm.Parameters.AddWithValue("@clienteId", clienteId);
                    comm.Parameters.AddWithValue("@produtoId", produtoId);
                }
                comm.CommandText = sql;
                SQLiteDataReader sqldr = comm.ExecuteReader();

                // Starting minimum. A row is chosen only if one of its discounted prices falls
                // below the lowest value seen so far, starting from this bound.
                double menorValorMitara = 9999999999;

                // Each row is decrypted independently. Over the whole loop the returned object
                // ends up holding the row whose discounted price was the overall lowest.
                while (sqldr.Read())
                {
                    double precoproduto;
                    // Values are decrypted from the Encoding.Default text form written on insert.
                    // The '.' is turned into ',' before Double.TryParse uses the current culture,
                    // so "12.50" is read as 12,50 where ',' is the decimal separator. A row whose
                    // price fails to parse is skipped, so it cannot win the comparison below as 0;
                    // any other value that fails to parse is left at 0.
                    if (!Double.TryParse(Cripto.DecryptStringFromBytes_Aes(Encoding.Default.GetBytes(sqldr["precoproduto"].ToString())).Replace('.', ','), out precoproduto)) continue;
                    // percentualDescontoFinanceiro is not selected, so it takes no part in the
                    // choice of row.
                    double percentualdesconto;
                    Double.TryParse(Cripto.DecryptStringFromBytes_Aes(Encoding.Default.GetBytes(sqldr["percentualdesconto"].ToString())).Replace('.', ','), out percentualdesconto);
                    double percentualdesconto1;
                    Double.TryParse(Cripto.DecryptStringFromBytes_Aes(Encoding.Default.GetBytes(sqldr["percentualdesconto1"].ToString())).Replace('.', ','), out percentualdesconto1);
                    double percentualdesconto2;
                    Double.TryParse(Cripto.DecryptStringFromBytes_Aes(Encoding.Default.GetBytes(sqldr["percentualdesconto2"].ToString())).Replace('.', ','), out percentualdesconto2);
                    double percentualdesconto3;
                    Double.TryParse(Cripto.DecryptStringFromBytes_Aes(Encoding.Default.GetBytes(sqldr["percentualdesconto3"].ToString())).Replace('.', ','), out percentualdesconto3);
                    double percentualdesconto4;
                    Double.TryParse(Cripto.DecryptStringFromBytes_Aes(Encoding.Default.GetBytes(sqldr["percentualdesconto4"].ToString())).Replace('.', ','), out percentualdesconto4);
                    double percentualdesconto5;
                    Double.TryParse(Cripto.DecryptStringFromBytes_Aes(Encoding.Default.GetBytes(sqldr["percentualdesconto5"].ToString())).Replace('.', ','), out percentualdesconto5);
                    double valorMaxConsumidor;
                    Double.TryParse(Cripto.DecryptStringFromBytes_Aes(Encoding.Default.GetBytes(sqldr["valorMaxConsumidor"].ToString())).Replace('.', ','), out valorMaxConsumidor);
                    double valorFarmaciaPopular;
                    Double.TryParse(Cripto.DecryptStringFromBytes_Aes(Encoding.Default.GetBytes(sqldr["valorFarmaciaPopular"].ToString())).Replace('.', ','), out valorFarmaciaPopular);

                    // Tracks whether any of this row's six discounted prices beat the lowest price
                    // so far. Only then are the row's fields copied into the result.
                    Boolean mudouValorMitara = false; ;
                    Double calcMitara = 0;
                    // Each discounted price is precoproduto reduced by the given percentage. With
                    // price 100 and discounts 5 and 10 the values are 95 and 90, and 100 for every
                    // zero discount, so 90 becomes the new minimum. A later row priced 95 with no
                    // discounts yields 95 six times, none of which is below 90, so the first row
                    // is kept.
                    calcMitara = (precoproduto) - ((precoproduto) * percentualdesconto) / 100;
                    // The strict comparison means that on an exact tie the earlier row keeps the
                    // result.
                    if (menorValorMitara > calcMitara)
                    {
                        mudouValorMitara = true;
                        menorValorMitara = calcMitara;
                    }
                    calcMitara = (precoproduto) - ((precoproduto) * percentualdesconto1) / 100;
                    if (menorValorMitara > calcMitara)
                    {
                        mudouValorMitara = true;
                        menorValorMitara = calcMitara;
                    }
                    calcMitara = (precoproduto) - ((precoproduto) * percentualdesconto2) / 100;
                    if (menorValorMitara > calcMitara)
                    {
                        mudouValorMitara = true;
                        menorValorMitara = calcMitara;
                    }
                    calcMitara = (precoproduto) - ((precoproduto) * percentualdesconto3) / 100;
                    if (menorValorMitara > calcMitara)
                    {
                        mudouValorMitara = true;
                        menorValorMitara = calcMitara;
                    }
                    calcMitara = (precoproduto) - ((precoproduto) * percentualdesconto4) / 100;
                    if (menorValorMitara > calcMitara)
                    {
                        mudouValorMitara = true;
                        menorValorMitara = calcMitara;
                    }
                    calcMitara = (precoproduto) - ((precoproduto) * percentualdesconto5) / 100;
                    if (menorValorMitara > calcMitara)
                    {
                        mudouValorMitara = true;
                        menorValorMitara = calcMitara;
                    }

                    // What is copied is the row's raw values, not the computed minimum price. The
                    // caller gets the base price and all six percentages and has to work out the
                    // discounted price itself.
                    if (mudouValorMitara)
                    {
                        // Converted through text, so a tabelaPrecoId that is not an integer
                        // throws, and the exception is wrapped by the catch below.
                        tabelaPrecoProduto.tabelaPrecoId = Convert.ToInt32(sqldr["tabelaPrecoId"].ToString());
                        // Taken from the produtoId argument rather than from the row, so a
                        // produtoId that is not integer text throws here, but only once a row has
                        // won.
                        tabelaPrecoProduto.produtoId = Convert.ToInt32(produtoId);
                        tabelaPrecoProduto.dataVencimento = sqldr["datavencimento"].ToString();
                        // The double is turned back into text with the current culture, so 12.5
                        // comes back as "12,5" where ',' is the decimal separator.
                        tabelaPrecoProduto.percentualDesconto = percentualdesconto + "";
                        tabelaPrecoProduto.percentualDesconto1 = percentualdesconto1 + "";
                        tabelaPrecoProduto.percentualDesconto2 = percentualdesconto2 + "";
                        tabelaPrecoProduto.percentualDesconto3 = percentualdesconto3 + "";
                        tabelaPrecoProduto.percentualDesconto4 = percentualdesconto4 + "";
                        tabelaPrecoProduto.percentualDesconto5 = percentualdesconto5 + "";
                        tabelaPrecoProduto.precoProduto = precoproduto + "";
                        // Quantities are only decrypted, not parsed, so the caller receives them
                        // exactly as they were stored before encryption.
                        tabelaPrecoProduto.quantidade1 = Cripto.DecryptStringFromBytes_Aes(Encoding.Default.GetBytes(sqldr["quantidade1"].ToString()));
                        tabelaPrecoProduto.quantidade2 = Cripto.DecryptStringFromBytes_Aes(Encoding.Default.GetBytes(sqldr["quantidade2"].ToString()));
                        tabelaPrecoProduto.quantidade3 = Cripto.DecryptStringFromBytes_Aes(Encoding.Default.GetBytes(sqldr["quantidade3"].ToString()));
                        tabelaPrecoProduto.quantidade4 = Cripto.DecryptStringFromBytes_Aes(Encoding.Default.GetBytes(sqldr["quantidade4"].ToString()));
                        tabelaPrecoProduto.quantidade5 = Cripto.DecryptStringFromBytes_Aes(Encoding.Default.GetBytes(sqldr["quantidade5"].ToString()));
                        tabelaPrecoProduto.quantidadeCombo = Cripto.DecryptStringFromBytes_Aes(Encoding.Default.GetBytes(sqldr["quantidadecombo"].ToString()));
                        tabelaPrecoProduto.valorMaxConsumidor = valorMaxConsumidor + "";
                        tabelaPrecoProduto.valorFarmaciaPopular = valorFarmaciaPopular + "";
                    }
                }
                sqldr.Close();
                comm.Dispose();

                // Returns either the winning row or the placeholder built at the start, and never
                // null on the success path.
                return tabelaPrecoProduto;

            }
            catch (Exception ex)
            {
                // Any failure, including decryption, the reader or the integer conversions,
                // reaches the caller as a plain Exception carrying this method name and the
                // original message.
                throw new Exception("Erro GetTabelaPrecoProduto()\n" + ex.Message);
            }
        }
    }
}
