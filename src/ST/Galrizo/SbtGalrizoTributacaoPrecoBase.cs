/*
 * Creates, migrates, refills and queries a local SQLite table whose rows are keyed by empresaId,
 * idNfCliente, idNfProduto and codigoProduto, and each row also carries codFilial and two numeric
 * values. initTableSbtGalrizoTributacaoPrecoBase must run before the other two methods: it creates
 * the table and its index and, if an existing table declares precoBaseIcms as integer, rebuilds
 * the table with a numeric column and copies the rows across.
 * processaListaSbtGalrizoTributacaoPrecoBase replaces the whole contents with a list in one
 * transaction, and obterSbtGalrizoTributacaoPrecoBase reads one row back by its four keys. Every
 * value enters and leaves the class as a string, while the table stores integers and numerics.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ZenriVia.Banco;
using System.Data.SQLite;

namespace ZenriVia.ST.Galrizo
{
    /// <summary>
    /// Every property is a string even though the matching column is integer or numeric; on insert,
    /// SQLite column affinity turns the text into numbers, and on read, ToString turns the numbers
    /// back into text.
    /// </summary>
    [DataContract()]
    internal class SbtGalrizoTributacaoPrecoBase
    {

        [DataMember]
        public string codFilial { get; set; }
        [DataMember]
        public string codigoProduto { get; set; }
        [DataMember]
        public string empresaId { get; set; }
        [DataMember]
        public string idNfCliente { get; set; }
        [DataMember]
        public string idNfProduto { get; set; }
        [DataMember]
        public string precoBaseIcms { get; set; }
        [DataMember]
        public string precoBaseIcmsRetido { get; set; }


        /// <summary>
        /// Repeat calls add nothing: creation uses IF NOT EXISTS, and the rebuild below runs only
        /// while the existing table still declares precoBaseIcms as integer.
        /// </summary>
        public static void initTableSbtGalrizoTributacaoPrecoBase()
        {
            try
            {
                SQLiteConnection conn = MySqLite.getConn();
                SQLiteCommand command = new SQLiteCommand(conn);
                string sql = " CREATE TABLE IF NOT EXISTS SbtGalrizoTributacaoPrecoBase ( " +
                            " codFilial integer, " +
                            " codigoProduto integer, " +
                            " empresaId integer,  " +
                            " idNfCliente integer, " +
                            " idNfProduto integer, " +
                            " precoBaseIcms numeric, " +
                            " precoBaseIcmsRetido numeric " +
                            ") ";
                command.CommandText = sql;
                command.ExecuteNonQuery();

                // The four indexed columns are the same four, in the same order, that
                // obterSbtGalrizoTributacaoPrecoBase filters on.
                string createIndexSql = " CREATE INDEX IF NOT EXISTS IDX_SBTDELAGETRIBUTACAOPRECOBASE_ " +
                      " ON SbtGalrizoTributacaoPrecoBase( " +
                      " empresaId ASC, " +
                      " idNfCliente ASC, " +
                      " idNfProduto ASC, " +
                      " codigoProduto ASC " +
                      " ) ";
                command.CommandText = createIndexSql;
                command.ExecuteNonQuery();

                command.CommandText = "PRAGMA table_info(SbtGalrizoTributacaoPrecoBase)";
                SQLiteDataReader tableInfoReader = command.ExecuteReader();
                bool precoBaseIcmsInteger = false;
                while (tableInfoReader.Read())
                {
                    string name = tableInfoReader["name"].ToString().Trim();
                    string type = tableInfoReader["type"].ToString().Trim();
                    if (name.Equals("precoBaseIcms", StringComparison.OrdinalIgnoreCase) &&
                        type.Equals("integer", StringComparison.OrdinalIgnoreCase))
                    {
                        precoBaseIcmsInteger = true;
                        break;
                    }
                }
                tableInfoReader.Close();

                if (precoBaseIcmsInteger)
                {
                    // The index is dropped first because SQLite keeps an index under its own name
                    // when its table is renamed. If it were left in place, the CREATE INDEX IF NOT
                    // EXISTS below would find the name already taken and skip, and dropping the
                    // _OLD table would then remove the only index.
                    SQLiteCommand migrationCommand = new SQLiteCommand(conn)
                    {
                        CommandText = "DROP INDEX IF EXISTS IDX_SBTDELAGETRIBUTACAOPRECOBASE_"
                    };
                    migrationCommand.ExecuteNonQuery();

                    migrationCommand.CommandText = "ALTER TABLE SbtGalrizoTributacaoPrecoBase RENAME TO SbtGalrizoTributacaoPrecoBase_OLD";
                    migrationCommand.ExecuteNonQuery();

                    // sql still holds the CREATE TABLE statement, so the new table is created with
                    // precoBaseIcms declared numeric.
                    migrationCommand.CommandText = sql;
                    migrationCommand.ExecuteNonQuery();

                    migrationCommand.CommandText = createIndexSql;
                    migrationCommand.ExecuteNonQuery();

                    // The rows are copied column by column inside SQLite, and the new numeric
                    // columns apply NUMERIC affinity to each value as it is inserted.
                    SQLiteCommand insertCommand = new SQLiteCommand(conn);
                    insertCommand.CommandText =
                    " INSERT INTO SbtGalrizoTributacaoPrecoBase " +
                    " (codFilial, codigoProduto, empresaId, idNfCliente, idNfProduto, precoBaseIcms, precoBaseIcmsRetido ) " +
                    " SELECT codFilial, codigoProduto, empresaId, idNfCliente, idNfProduto, precoBaseIcms, precoBaseIcmsRetido " +
                    " FROM SbtGalrizoTributacaoPrecoBase_OLD ";
                    insertCommand.ExecuteNonQuery();

                    // The old table is dropped only after the copy has run; if an earlier step
                    // throws, the catch rethrows and SbtGalrizoTributacaoPrecoBase_OLD stays in
                    // the database.
                    migrationCommand.CommandText = "DROP TABLE IF EXISTS SbtGalrizoTributacaoPrecoBase_OLD";
                    migrationCommand.ExecuteNonQuery();

                    insertCommand.Dispose();
                    migrationCommand.Dispose();
                }

                command.Dispose();
            }
            catch (Exception ex)
            {
                throw new Exception("Erro initTableSbtGalrizoTributacaoPrecoBase()\n" + ex.Message);
            }
        }

        /// <summary>
        /// Follows the same pattern as the other table: delete every row, insert the list and
        /// commit once, and on any failure roll back so the previous rows remain. The strings are
        /// bound as text, and the integer and numeric column affinities store text that looks like
        /// a number as a number, so "12.50" is stored as the real 12.5.
        /// </summary>
        public static void processaListaSbtGalrizoTributacaoPrecoBase(List<SbtGalrizoTributacaoPrecoBase> precosBase)
        {
            SQLiteTransaction transaction = null;
            try
            {
                SQLiteConnection conn = MySqLite.getConn();
                SQLiteCommand command = new SQLiteCommand(conn);
                transaction = conn.BeginTransaction();

                string sql = "DELETE FROM SbtGalrizoTributacaoPrecoBase";
                command.CommandText = sql;
                command.ExecuteNonQuery();

            // As in the other table, the placeholders are positional, so the order of the
            // AddWithValue calls must follow this column list.
            sql = " INSERT INTO SbtGalrizoTributacaoPrecoBase " +
            " (codFilial, codigoProduto, empresaId, idNfCliente, idNfProduto, precoBaseIcms, precoBaseIcmsRetido)" +
            " values " +
            " (?, ?, ?, ?, ?, ?, ?) ";                command.CommandText = sql;

                foreach (SbtGalrizoTributacaoPrecoBase precoBase in precosBase)
                {
                    // Clearing keeps exactly seven parameters for each row, matching the seven
                    // placeholders.
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("codFilial", precoBase.codFilial);
                    command.Parameters.AddWithValue("codigoProduto", precoBase.codigoProduto);
                    command.Parameters.AddWithValue("empresaId", precoBase.empresaId);
                    command.Parameters.AddWithValue("idNfCliente", precoBase.idNfCliente);
                    command.Parameters.AddWithValue("idNfProduto", precoBase.idNfProduto);
                    command.Parameters.AddWithValue("precoBaseIcms", precoBase.precoBaseIcms);
                    command.Parameters.AddWithValue("precoBaseIcmsRetido", precoBase.precoBaseIcmsRetido);
                    command.ExecuteNonQuery();
                }

                command.Dispose();
                transaction.Commit();
            }
            catch (Exception ex)
            {
                if (transaction != null)
                {
                  transaction.Rollback();
                }

                throw new Exception("Erro processaListaSbtGalrizoTributacaoPrecoBase()\n" + ex.Message);
            }
        }

        /// <summary>
        /// Returns the first row that matches all four keys, or null. The string arguments are
        /// compared with numeric affinity applied from the columns, so "7" finds a stored 7.
        /// </summary>
        public static SbtGalrizoTributacaoPrecoBase obterSbtGalrizoTributacaoPrecoBase(string empresaId, string idNfCliente, string idNfProduto, string codigoProduto)
        {
            SbtGalrizoTributacaoPrecoBase precoBase = null;
            try
            {
                SQLiteConnection conn = MySqLite.getConn();

                SQLiteCommand command = new SQLiteCommand("SELECT * FROM SbtGalrizoTributacaoPrecoBase WHERE empresaId = ? AND idNfCliente = ? AND idNfProduto = ? AND codigoProduto = ?", conn);

                command.Parameters.AddWithValue("empresaId", empresaId);
                command.Parameters.AddWithValue("idNfCliente", idNfCliente);
                command.Parameters.AddWithValue("idNfProduto", idNfProduto);
                command.Parameters.AddWithValue("codigoProduto", codigoProduto);

                SQLiteDataReader sqlite_datareader = command.ExecuteReader();

                // Only the first matching row is read; with no ORDER BY, which duplicate comes
                // first is left to SQLite.
                if (sqlite_datareader.Read())
                {
                    precoBase = new SbtGalrizoTributacaoPrecoBase();

                        // Values are taken with ToString and not parsed, so a NULL column comes
                        // back as an empty string and a numeric one as its text. Each catch also
                        // falls back to "", so a caller cannot tell a NULL from a failed read.
                        try
                {
                    precoBase.codFilial = sqlite_datareader["codFilial"].ToString();
                }
                catch
                {
                    precoBase.codFilial = "";
                }
                        
                        try
                {
                    precoBase.codigoProduto = sqlite_datareader["codigoProduto"].ToString();
                }
                catch
                {
                    precoBase.codigoProduto = "";
                }
                        
                        try
                {
                    precoBase.empresaId = sqlite_datareader["empresaId"].ToString();
                }
                catch
                {
                    precoBase.empresaId = "";
                }
                        
                        try
                {
                    precoBase.idNfCliente = sqlite_datareader["idNfCliente"].ToString();
                }
                catch
                {
                    precoBase.idNfCliente = "";
                }
                        
                        try
                {
                    precoBase.idNfProduto = sqlite_datareader["idNfProduto"].ToString();
                }
                catch
                {
                    precoBase.idNfProduto = "";
                }
                        
                        try
                {
                    precoBase.precoBaseIcms = sqlite_datareader["precoBaseIcms"].ToString();
                }
                catch
                {
                    precoBase.precoBaseIcms = "";
                }
                        
                        try
                {
                    precoBase.precoBaseIcmsRetido = sqlite_datareader["precoBaseIcmsRetido"].ToString();
                }
                catch
                {
                    precoBase.precoBaseIcmsRetido = "";
                }
                        
                }
                // The reader is closed before the command is disposed, and the row, or null when
                // nothing matched, is returned.
                sqlite_datareader.Close();
                command.Dispose();
                return precoBase;
            }
            catch (Exception ex)
            {
                throw new Exception("Erro obterSbtGalrizoTributacaoPrecoBase()\n" + ex.Message);
            }
        }

    }
}
