/*
 * Keeps a local SQLite table of rates, base values and flags keyed by company, client and product,
 * and reads single rows back from it. initTableSbtGalrizoTributacao must run first so that the
 * table and its lookup index exist. processaListaSbtGalrizoTributacao then replaces the whole
 * table with a supplied list inside one transaction, and obterSbtGalrizoTributacao fetches one row
 * by its three keys. All three methods work on the connection returned by MySqLite.getConn, and
 * they report every failure as a new Exception that carries the method name and the inner message.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ZenriVia.Banco;
using System.Data.SQLite;

namespace ZenriVia.ST.Galrizo
{
    /// <summary>
    /// Each property maps by name onto one column of the SbtGalrizoTributacao table, and the
    /// DataMember attributes let a DataContract serializer carry the record under those same names.
    /// </summary>
    [DataContract()]
    internal class SbtGalrizoTributacao
    {
        /// <summary>
        /// empresaId, idNfCliente and idNfProduto together form the lookup key for
        /// obterSbtGalrizoTributacao, but the table has no unique constraint, so rows with the same
        /// three values can be stored side by side.
        /// </summary>
        [DataMember]
        public int empresaId { get; set; }
        [DataMember]
        public double aliquotaIcms { get; set; }
        [DataMember]
        public double aliquotaIcmsRet { get; set; }
        [DataMember]
        public double baseIcmsRet { get; set; }
        /// <summary>
        /// The boolean properties are written to BOOLEAN columns and read back through
        /// Convert.ToBoolean of the column text, which accepts only "True" or "False" in any case;
        /// any other text is read as false.
        /// </summary>
        [DataMember]
        public bool baseRetDesc { get; set; }
        [DataMember]
        public bool baseRetRep { get; set; }
        [DataMember]
        public int codFilial { get; set; }
        [DataMember]
        public int idNfCliente { get; set; }
        [DataMember]
        public int idNfProduto { get; set; }
        [DataMember]
        public double perredBaseIcms { get; set; }
        [DataMember]
        public double redutorBaseIcmsRet { get; set; }
        [DataMember]
        public double repasseIcms { get; set; }
        [DataMember]
        public bool utilizaIpi { get; set; }
        [DataMember]
        public bool utilizaIpiIcms { get; set; }
        [DataMember]
        public bool utilizaIpiIcmsRetido { get; set; }
        [DataMember]
        public bool utilizaServicoIcmsRetido { get; set; }


        /// <summary>
        /// Repeat calls change nothing because both statements use IF NOT EXISTS, and an existing
        /// table keeps its rows; for the same reason, editing the column list here does not alter a
        /// table that was already created.
        /// </summary>
        public static void initTableSbtGalrizoTributacao()
        {
            try
            {
                // One command on the shared connection runs both statements in turn, with only
                // CommandText changed between them.
                SQLiteCommand command = new SQLiteCommand(MySqLite.getConn());
                string sql = " CREATE TABLE IF NOT EXISTS SbtGalrizoTributacao " +
                            "( " +
                            " empresaId INTEGER, " +
                            " aliquotaIcms NUMERIC, " +
                            " aliquotaIcmsRet NUMERIC, " +
                            " baseIcmsRet NUMERIC, " +
                            " baseRetDesc BOOLEAN, " +
                            " baseRetRep BOOLEAN, " +
                            " codFilial INTEGER, " +
                            " idNfCliente INTEGER, " +
                            " idNfProduto INTEGER, " +
                            " perredBaseIcms NUMERIC, " +
                            " redutorBaseIcmsRet NUMERIC, " +
                            " repasseIcms NUMERIC, " +
                            " utilizaIpi BOOLEAN, " +
                            " utilizaIpiIcms BOOLEAN, " +
                            " utilizaIpiIcmsRetido BOOLEAN, " +
                            " utilizaServicoIcmsRetido BOOLEAN " +
                            " ) ";
                command.CommandText = sql;
                command.ExecuteNonQuery();

                // The index matches the three columns obterSbtGalrizoTributacao filters on, in
                // the same order, so lookups do not scan the table.
                sql = " CREATE INDEX IF NOT EXISTS IDX_SBTDELAGETRIBUTACAO_ " +
                      " ON SbtGalrizoTributacao( " +
                      " empresaId ASC, " +
                      " idNfCliente ASC, " +
                      " idNfProduto ASC " +
                      " ) ";
                command.CommandText = sql;
                command.ExecuteNonQuery();

                command.Dispose();
            }
            catch (Exception ex)
            {
                // Only the message of the inner exception is copied into the new one, so its type
                // and stack trace are not attached.
                throw new Exception("Erro initTableSbtGalrizoTributacao()\n" + ex.Message);
            }
        }

        /// <summary>
        /// Leaves the table holding exactly the given list: it deletes every row, inserts each
        /// item, and commits once. An empty list leaves the table empty. A null list throws at the
        /// foreach after the delete, and the catch then rolls back, so the old rows remain.
        /// Duplicate keys are inserted as given.
        /// </summary>
        public static void processaListaSbtGalrizoTributacao(List<SbtGalrizoTributacao> tributacoes)
        {
            SQLiteTransaction transaction = null;
            try
            {
                SQLiteConnection conn = MySqLite.getConn();
                SQLiteCommand command = new SQLiteCommand(conn);
                // The transaction begins before the DELETE so that the delete and all inserts
                // commit or roll back as one unit.
                transaction = conn.BeginTransaction();

                string sql = "DELETE FROM SbtGalrizoTributacao";
                command.CommandText = sql;
                command.ExecuteNonQuery();

            // The ? placeholders are positional, so the AddWithValue calls below must keep the
            // same order as this column list; the names passed to those calls do not decide where
            // a value goes.
            sql = " INSERT INTO SbtGalrizoTributacao " +
            " (empresaId, aliquotaIcms, aliquotaIcmsRet, baseIcmsRet, baseRetDesc, baseRetRep, codFilial, idNfCliente, " +
            " idNfProduto, perredBaseIcms, redutorBaseIcmsRet, repasseIcms, utilizaIpi, utilizaIpiIcms, utilizaIpiIcmsRetido, " +
            " utilizaServicoIcmsRetido)" +
            " values " +
            " (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?) ";                command.CommandText = sql;

                foreach (SbtGalrizoTributacao tributacao in tributacoes)
                {
                    // Clearing first keeps exactly sixteen parameters for each row; without it
                    // every pass would add sixteen more and the count would no longer match the
                    // placeholders.
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("empresaId", tributacao.empresaId);
                    command.Parameters.AddWithValue("aliquotaIcms", tributacao.aliquotaIcms);
                    command.Parameters.AddWithValue("aliquotaIcmsRet", tributacao.aliquotaIcmsRet);
                    command.Parameters.AddWithValue("baseIcmsRet", tributacao.baseIcmsRet);
                    command.Parameters.AddWithValue("baseRetDesc", tributacao.baseRetDesc);
                    command.Parameters.AddWithValue("baseRetRep", tributacao.baseRetRep);
                    command.Parameters.AddWithValue("codFilial", tributacao.codFilial);
                    command.Parameters.AddWithValue("idNfCliente", tributacao.idNfCliente);
                    command.Parameters.AddWithValue("idNfProduto", tributacao.idNfProduto);
                    command.Parameters.AddWithValue("perredBaseIcms", tributacao.perredBaseIcms);
                    command.Parameters.AddWithValue("redutorBaseIcmsRet", tributacao.redutorBaseIcmsRet);
                    command.Parameters.AddWithValue("repasseIcms", tributacao.repasseIcms);
                    command.Parameters.AddWithValue("utilizaIpi", tributacao.utilizaIpi);
                    command.Parameters.AddWithValue("utilizaIpiIcms", tributacao.utilizaIpiIcms);
                    command.Parameters.AddWithValue("utilizaIpiIcmsRetido", tributacao.utilizaIpiIcmsRetido);
                    command.Parameters.AddWithValue("utilizaServicoIcmsRetido", tributacao.utilizaServicoIcmsRetido);
                    command.ExecuteNonQuery();
                }

                command.Dispose();
                // The commit comes only after every insert has succeeded, so a failure on, say,
                // the fifth of ten items rolls back the delete and the four inserts before it.
                transaction.Commit();
            }
            catch (Exception ex)
            {
                // transaction is still null only when getConn, the command constructor or
                // BeginTransaction threw, and in that case there is nothing to roll back.
                if (transaction != null)
                {
                  transaction.Rollback();
                }

                throw new Exception("Erro processaListaSbtGalrizoTributacao()\n" + ex.Message);
            }
        }

        /// <summary>
        /// Returns the first row that matches all three keys, or null when none does. The keys
        /// arrive as strings while the columns are INTEGER; bound values have no affinity, so
        /// SQLite applies the column's numeric affinity before comparing, and "12" matches a stored
        /// 12. There is no ORDER BY, so when several rows share the keys, SQLite decides which one
        /// comes first.
        /// </summary>
        public static SbtGalrizoTributacao obterSbtGalrizoTributacao(string empresaId, string idNfCliente, string idNfProduto)
        {
            SbtGalrizoTributacao tributacao = null;
            try
            {
                SQLiteConnection conn = MySqLite.getConn();

                SQLiteCommand command = new SQLiteCommand("SELECT * FROM SbtGalrizoTributacao WHERE empresaId = ? AND idNfCliente = ? AND idNfProduto = ?", conn);

                command.Parameters.AddWithValue("empresaId", empresaId);
                command.Parameters.AddWithValue("idNfCliente", idNfCliente);
                command.Parameters.AddWithValue("idNfProduto", idNfProduto);


                SQLiteDataReader sqlite_datareader = command.ExecuteReader();

                // Read is called once, so at most one row is mapped.
                if (sqlite_datareader.Read())
                {
                    tributacao = new SbtGalrizoTributacao();

                        // Each column is read as text and converted separately, and a failed
                        // conversion sets just that property to its default instead of ending the
                        // whole read. A NULL column gives an empty string, which Convert.ToInt32
                        // rejects, so the property becomes 0.
                        try
                {
                    tributacao.empresaId = Convert.ToInt32(sqlite_datareader["empresaId"].ToString());
                }
                catch
                {
                    tributacao.empresaId = 0;
                }
                        
                        try
                {
                    tributacao.aliquotaIcms = Convert.ToDouble(sqlite_datareader["aliquotaIcms"].ToString());
                }
                catch
                {
                    tributacao.aliquotaIcms = 0;
                }
                        
                        try
                {
                    tributacao.aliquotaIcmsRet = Convert.ToDouble(sqlite_datareader["aliquotaIcmsRet"].ToString());
                }
                catch
                {
                    tributacao.aliquotaIcmsRet = 0;
                }
                        
                        try
                {
                    tributacao.baseIcmsRet = Convert.ToDouble(sqlite_datareader["baseIcmsRet"].ToString());
                }
                catch
                {
                    tributacao.baseIcmsRet = 0;
                }
                        
                        // Convert.ToBoolean accepts "True" or "False" without regard to case or
                        // surrounding white space; text such as "1" throws and ends up here as
                        // false.
                        try
                {
                    tributacao.baseRetDesc = Convert.ToBoolean(sqlite_datareader["baseRetDesc"].ToString());
                }
                catch
                {
                    tributacao.baseRetDesc = false;
                }
                        
                        try
                {
                    tributacao.baseRetRep = Convert.ToBoolean(sqlite_datareader["baseRetRep"].ToString());
                }
                catch
                {
                    tributacao.baseRetRep = false;
                }
                        
                        try
                {
                    tributacao.codFilial = Convert.ToInt32(sqlite_datareader["codFilial"].ToString());
                }
                catch
                {
                    tributacao.codFilial = 0;
                }
                        
                        try
                {
                    tributacao.idNfCliente = Convert.ToInt32(sqlite_datareader["idNfCliente"].ToString());
                }
                catch
                {
                    tributacao.idNfCliente = 0;
                }
                        
                        try
                {
                    tributacao.idNfProduto = Convert.ToInt32(sqlite_datareader["idNfProduto"].ToString());
                }
                catch
                {
                    tributacao.idNfProduto = 0;
                }
                        
                        try
                {
                    tributacao.perredBaseIcms = Convert.ToDouble(sqlite_datareader["perredBaseIcms"].ToString());
                }
                catch
                {
                    tributacao.perredBaseIcms = 0;
                }
                        
                        try
                {
                    tributacao.redutorBaseIcmsRet = Convert.ToDouble(sqlite_datareader["redutorBaseIcmsRet"].ToString());
                }
                catch
                {
                    tributacao.redutorBaseIcmsRet = 0;
                }
                        
                        try
                {
                    tributacao.repasseIcms = Convert.ToDouble(sqlite_datareader["repasseIcms"].ToString());
                }
                catch
                {
                    tributacao.repasseIcms = 0;
                }
                        
                        try
                {
                    tributacao.utilizaIpi = Convert.ToBoolean(sqlite_datareader["utilizaIpi"].ToString());
                }
                catch
                {
                    tributacao.utilizaIpi = false;
                }
                        
                        try
                {
                    tributacao.utilizaIpiIcms = Convert.ToBoolean(sqlite_datareader["utilizaIpiIcms"].ToString());
                }
                catch
                {
                    tributacao.utilizaIpiIcms = false;
                }
                        
                        try
                {
                    tributacao.utilizaIpiIcmsRetido = Convert.ToBoolean(sqlite_datareader["utilizaIpiIcmsRetido"].ToString());
                }
                catch
                {
                    tributacao.utilizaIpiIcmsRetido = false;
                }
                        
                        try
                {
                    tributacao.utilizaServicoIcmsRetido = Convert.ToBoolean(sqlite_datareader["utilizaServicoIcmsRetido"].ToString());
                }
                catch
                {
                    tributacao.utilizaServicoIcmsRetido = false;
                }
                        
                }
                // The reader is closed before the command is disposed, and then the result, which
                // may be null, is returned.
                sqlite_datareader.Close();
                command.Dispose();
                return tributacao;
            }
            catch (Exception ex)
            {
                // A failure here, for example a missing table when init has not run, reaches the
                // caller as a wrapped Exception and never as a null result.
                throw new Exception("Erro obterSbtGalrizoTributacao()\n" + ex.Message);
            }
        }

    }
}
