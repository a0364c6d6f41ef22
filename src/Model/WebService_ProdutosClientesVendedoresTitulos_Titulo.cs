/*
 * Declares data-contract types for titles, seller-client links and a status or error reply, and
 * keeps the local SQLite tables for the first two. Each table is first ensured by an init method.
 * For Titulo, that method also rebuilds a table whose dataEmissao column is typed VARCHAR(20) and
 * encrypts the table's text fields. The processaLista methods then replace a table's whole
 * contents inside one transaction. Titulo's text fields are stored AES-encrypted, with the cipher
 * bytes turned into a string through Encoding.Default; its id fields are stored as given.
 */
using ZenriVia.Banco;
using ZenriVia.Service;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Runtime.Serialization;
using System.Text;

namespace ZenriVia.Model
{
    /// <summary>
    /// Only the DataMember properties take part in data-contract serialization; path is typed
    /// Object, so its shape is not fixed here.
    /// </summary>
    [DataContract]
    public class RespostaWeb
    {
        [DataMember]
        public Int32 status { get; set; }
        [DataMember]
        public String error { get; set; }
        [DataMember]
        public String exception { get; set; }
        [DataMember]
        public String message { get; set; }
        [DataMember]
        public Object path { get; set; }
    }

    /// <summary>
    /// Dates, amounts and descriptive fields are Strings so processaListaTitulos can encrypt them
    /// as text; only clienteId and empresaId are Int32.
    /// </summary>
    [DataContract]
    public class Titulo
    {        
        /// <summary>
        /// Declared String but stored in an INTEGER column; SQLite type affinity turns numeric text
        /// such as "15" into the integer 15 on insert.
        /// </summary>
        [DataMember]
        public String id { get; set; }
        [DataMember]
        public Int32 clienteId { get; set; }
        [DataMember]
        public String dataEmissao { get; set; }
        [DataMember]
        public String dataPagamentoTitulo { get; set; }
        [DataMember]
        public String dataVencimento { get; set; }
        [DataMember]
        public String diasInadimplente { get; set; }
        [DataMember]
        public Int32 empresaId { get; set; }
        [DataMember]
        public String jurosDescontos { get; set; }
        [DataMember]
        public String notaFiscal { get; set; }
        [DataMember]
        public String numeroTitulo { get; set; }
        [DataMember]
        public String parcela { get; set; }
        [DataMember]
        public String tipoTitulo { get; set; }
        [DataMember]
        public String valorTitulo { get; set; }
        [DataMember]
        public String vendedorId { get; set; }

        /// <summary>
        /// Repeated calls are harmless because both CREATE statements use IF NOT EXISTS; after a
        /// rebuild the column check no longer matches. All work uses the connection from
        /// MySqLite.getConn(), and errors come back as a new Exception prefixed with the method
        /// name.
        /// </summary>
        public static void initTableTitulo()
        {
            try
            {
                SQLiteConnection conn = MySqLite.getConn();
                SQLiteCommand cmd = new SQLiteCommand(conn);
                        // The same string is reused after the rename to recreate Titulo with TEXT
                        // columns, so a column change here also changes the rebuilt table.
                        String sql = " CREATE TABLE IF NOT EXISTS Titulo ( "
                                   + " id INTEGER, "
                                   + " clienteId INTEGER, "
                                   + " dataEmissao TEXT, "
                                   + " dataPagamentoTitulo TEXT, "
                                   + " dataVencimento TEXT, "
                                   + " diasInadimplente TEXT, "
                                   + " empresaId INTEGER, "
                                   + " jurosDescontos TEXT, "
                                   + " notaFiscal TEXT, "
                                   + " numeroTitulo TEXT, "
                                   + " parcela TEXT, "
                                   + " tipoTitulo TEXT, "
                                   + " valorTitulo TEXT, "
                                   + " vendedorId INTEGER "
                                   + " ) ";
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();

                // In SQLite, an index follows its table through a rename. That is why the rebuild
                // drops this index first: otherwise the IF NOT EXISTS recreation would find the
                // name taken and skip the new table.
                String sqlIndex = " CREATE INDEX IF NOT EXISTS IDX_TITULOS_ "
                                + " ON " 
                                + " Titulo( id ASC, "
                                + " clienteId ASC, "
                                + " empresaId ASC "
                                + " ) ";
                cmd.CommandText = sqlIndex;
                cmd.ExecuteNonQuery();

                //Tratamento versão 4.0.8 onde o campo dataEmissao foi distorcido indevidamente
                cmd.CommandText = "PRAGMA table_info(Titulo)";
                SQLiteDataReader reader = cmd.ExecuteReader();
                Boolean deuProbVersao408 = false;
            
                while (reader.Read())
                {
                    // Only a dataEmissao declared exactly VARCHAR(20), ignoring case and
                    // surrounding spaces, triggers the rebuild; the TEXT column created above does
                    // not.
                    if (    reader["name"].ToString().Trim().Equals("dataEmissao", StringComparison.OrdinalIgnoreCase) 
                         && reader["type"].ToString().Trim().Equals("VARCHAR(20)", StringComparison.OrdinalIgnoreCase))
                    {
                        deuProbVersao408 = true;
                        break;
                    }
                }
                reader.Close();

                if (deuProbVersao408)
                {
                    using (SQLiteCommand cmd2 = new SQLiteCommand(conn))
                    {
                        cmd2.CommandText = "DROP INDEX IF EXISTS IDX_TITULOS_";
                        cmd2.ExecuteNonQuery();

                        // After the rename the old data sits in Titulo_OLD, so the following
                        // CREATE TABLE IF NOT EXISTS really creates a fresh Titulo.
                        cmd2.CommandText = "ALTER TABLE Titulo RENAME TO Titulo_OLD";
                        cmd2.ExecuteNonQuery();

                        cmd2.CommandText = sql;
                        cmd2.ExecuteNonQuery();

                        cmd2.CommandText = sqlIndex;
                        cmd2.ExecuteNonQuery();

                        using (SQLiteCommand cmdInsert = new SQLiteCommand(conn))
                        {
                            // Rows are copied as they are first, rowid included, so that id,
                            // clienteId, empresaId and vendedorId keep their values. The UPDATE
                            // loop below then overwrites only the text fields.
                            cmdInsert.CommandText = 
                                   " INSERT INTO Titulo " 
                                 + " ( rowid, id, clienteId, dataEmissao, dataPagamentoTitulo, " 
                                 + " dataVencimento, diasInadimplente, empresaId, jurosDescontos, "
                                 + " notaFiscal, numeroTitulo, parcela, tipoTitulo, valorTitulo, vendedorId " 
                                 + " ) SELECT " 
                                 + " rowid, id, clienteId, dataEmissao, dataPagamentoTitulo, " 
                                 + " dataVencimento, diasInadimplente, empresaId, jurosDescontos, "
                                 + " notaFiscal, numeroTitulo, parcela, tipoTitulo, valorTitulo, vendedorId "
                                 + " FROM Titulo_OLD";
                            cmdInsert.ExecuteNonQuery();
                            
                            cmd2.CommandText =
                                   " SELECT rowid, id, dataEmissao, dataPagamentoTitulo, dataVencimento, diasInadimplente, "
                                 + " jurosDescontos, notaFiscal, numeroTitulo, parcela, tipoTitulo, valorTitulo "
                                 + " FROM Titulo_OLD";
                            // This reader stays open while cmdInsert updates rows, but it reads
                            // only Titulo_OLD, so the table being written is not the one being
                            // read.
                            SQLiteDataReader readerOld = cmd2.ExecuteReader();

                            // Updates match on the rowid the copy kept, so old rows that share
                            // an id each keep their own values.
                            cmdInsert.CommandText =
                                   " UPDATE Titulo set "
                                 + " dataEmissao = ?,"
                                 + " dataPagamentoTitulo = ?,"
                                 + " dataVencimento = ?,"
                                 + " diasInadimplente = ?, "
                                 + " jurosDescontos = ?,"
                                 + " notaFiscal = ?,"
                                 + " numeroTitulo = ?,"
                                 + " parcela = ?,"
                                 + " tipoTitulo = ?,"
                                 + " valorTitulo= ? "
                                 + " where rowid = ? ";

                            // Each of the ten text values from Titulo_OLD, whatever it holds, is
                            // passed through EncryptStringToBytes_Aes and written back. This gives
                            // it the same stored form that processaListaTitulos produces.
                            while (readerOld.Read())
                            {
                                // The ? placeholders bind by position, not by the names given, so
                                // each row needs a cleared list filled with the ten text values
                                // and then rowid, in that order.
                                cmdInsert.Parameters.Clear();
                                cmdInsert.Parameters.AddWithValue("dataEmissao", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(readerOld["dataEmissao"].ToString())));
                                cmdInsert.Parameters.AddWithValue("dataPagamentoTitulo", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(readerOld["dataPagamentoTitulo"].ToString())));
                                cmdInsert.Parameters.AddWithValue("dataVencimento", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(readerOld["dataVencimento"].ToString())));
                                cmdInsert.Parameters.AddWithValue("diasInadimplente", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(readerOld["diasInadimplente"].ToString())));
                                cmdInsert.Parameters.AddWithValue("jurosDescontos", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(readerOld["jurosDescontos"].ToString())));
                                cmdInsert.Parameters.AddWithValue("notaFiscal", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(readerOld["notaFiscal"].ToString())));
                                cmdInsert.Parameters.AddWithValue("numeroTitulo", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(readerOld["numeroTitulo"].ToString())));
                                cmdInsert.Parameters.AddWithValue("parcela", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(readerOld["parcela"].ToString())));
                                cmdInsert.Parameters.AddWithValue("tipoTitulo", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(readerOld["tipoTitulo"].ToString())));
                                cmdInsert.Parameters.AddWithValue("valorTitulo", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(readerOld["valorTitulo"].ToString())));
                                cmdInsert.Parameters.AddWithValue("rowid", readerOld["rowid"]);
                                cmdInsert.ExecuteNonQuery();
                            }
                            readerOld.Close();

                            // Titulo_OLD is dropped only after every row is updated; an exception
                            // before this point leaves it in place, and the wrapper rethrows.
                            cmd2.CommandText = "DROP TABLE IF EXISTS Titulo_OLD";
                            cmd2.ExecuteNonQuery();
                        }
                    }                                        
                }
                
                cmd.Dispose();
            }
            catch (Exception ex)
            {
                
                throw new Exception("Erro initTableTitulo()\n" + ex.Message);
            }
        }
        /// <summary>
        /// Replaces the whole Titulo table with the list inside one transaction: delete everything,
        /// then insert each item. An empty list leaves the table empty. A null list makes foreach
        /// throw a NullReferenceException; on that or any other error the transaction rolls back,
        /// so the previous rows remain, and the exception is rethrown with the method name.
        /// </summary>
        public static void processaListaTitulos(List<Titulo> titulos)
        {
            SQLiteTransaction transacao = null;
            try
            {
                SQLiteConnection conn = MySqLite.getConn();
                transacao = conn.BeginTransaction();
                SQLiteCommand cmd = new SQLiteCommand(conn);

                // SQLite table names ignore case, so titulo here is the Titulo table from
                // initTableTitulo, which must have run first.
                String sql = "DELETE FROM titulo";
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();

                sql = " INSERT INTO titulo "
                    + " (id, clienteId, dataEmissao, dataPagamentoTitulo, "
                    + " dataVencimento, diasInadimplente, empresaId, jurosDescontos, "
                    + " notaFiscal, numeroTitulo, parcela, tipoTitulo, valorTitulo, vendedorId ) "
                    + " VALUES "
                    + " ( ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ? ) ";
                cmd.CommandText = sql;
                // Duplicate ids become separate rows, since the table has no primary key or unique
                // constraint.
                foreach (Titulo titulo in titulos)
                {
                    // Positional ? binding means the fourteen AddWithValue calls must stay in the
                    // same order as the column list.
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("id", titulo.id);
                    cmd.Parameters.AddWithValue("clienteId", titulo.clienteId);
                    // Each text field is encrypted to bytes, then decoded with Encoding.Default so
                    // it fits a TEXT column. Reading it back follows the path SoftPharma uses:
                    // Encoding.Default.GetBytes, then DecryptStringFromBytes_Aes.
                    cmd.Parameters.AddWithValue("dataEmissao", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(titulo.dataEmissao)));
                    cmd.Parameters.AddWithValue("dataPagamentoTitulo", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(titulo.dataPagamentoTitulo)));
                    cmd.Parameters.AddWithValue("dataVencimento", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(titulo.dataVencimento)));
                    cmd.Parameters.AddWithValue("diasInadimplente", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(titulo.diasInadimplente)));
                    cmd.Parameters.AddWithValue("empresaId", titulo.empresaId);
                    cmd.Parameters.AddWithValue("jurosDescontos", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(titulo.jurosDescontos)));
                    cmd.Parameters.AddWithValue("notaFiscal", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(titulo.notaFiscal)));
                    cmd.Parameters.AddWithValue("numeroTitulo", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(titulo.numeroTitulo)));
                    cmd.Parameters.AddWithValue("parcela", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(titulo.parcela)));
                    cmd.Parameters.AddWithValue("tipoTitulo", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(titulo.tipoTitulo)));
                    cmd.Parameters.AddWithValue("valorTitulo", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(titulo.valorTitulo)));
                    cmd.Parameters.AddWithValue("vendedorId", titulo.vendedorId);
                    cmd.ExecuteNonQuery();
                }
                cmd.Dispose();
                // Commit runs only after every insert succeeds, so the delete and the inserts take
                // effect together.
                transacao.Commit();
            }
            catch (Exception ex)
            {
                // transacao stays null if getConn or BeginTransaction threw, and then there is
                // nothing to roll back.
                if (transacao != null) transacao.Rollback();
                throw new Exception("Erro processaListaTitulos()\n" + ex.Message);
            }
        }        
    }

    /// <summary>
    /// A client-to-seller link stored without encryption; the class is internal, so it is visible
    /// only inside this assembly.
    /// </summary>
    [DataContract]
    internal class VendedorCliente
    {       
        [DataMember]
        public String id { get; set; }
        [DataMember]
        public Int32 clienteId { get; set; }
        [DataMember]
        public Int32 vendedorId { get; set; }

        /// <summary>
        /// Same IF NOT EXISTS setup as initTableTitulo but with no migration step: a three-column
        /// table and one index over all three columns.
        /// </summary>
        public static void initTableVendedorCliente()
        {
            try
            {
                SQLiteConnection conn = MySqLite.getConn();
                SQLiteCommand cmd = new SQLiteCommand(conn);
                        String sql = " CREATE TABLE IF NOT EXISTS VendedorCliente ( "
                                   + " id INTEGER, "
                                   + " clienteId INTEGER, "
                                   + " vendedorId INTEGER "
                                   + " ) ";
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();

                sql = " CREATE INDEX IF NOT EXISTS IDX_VENDEDORCLIENTE_ "
                    + " ON "
                    + " VendedorCliente( id ASC, "
                    + " clienteId ASC, "
                    + " vendedorId ASC "
                    + " ) ";
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();
                cmd.Dispose();
            }
            catch (Exception ex)
            {

                throw new Exception("Erro initTableVendedorCliente()\n" + ex.Message);
            }
        }
        /// <summary>
        /// Deletes every vendedorcliente row and inserts the list in one transaction. An empty list
        /// clears the table, and a failure rolls back to the previous rows before rethrowing with
        /// the method name.
        /// </summary>
        public static void processaListaVendedorCliente(List<VendedorCliente> vendedorClientes)
        {
            SQLiteTransaction transacao = null;
            try
            {
                SQLiteConnection conn = MySqLite.getConn();
                transacao = conn.BeginTransaction();
                SQLiteCommand cmd = new SQLiteCommand(conn);

                String sql = "DELETE FROM vendedorcliente";
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();

                sql = " INSERT INTO vendedorcliente "
                    + " (id, clienteId, vendedorId ) "
                    + " VALUES "
                    + " ( ?, ?, ? ) ";
                cmd.CommandText = sql;
                // Placeholders bind by position, so id, clienteId and vendedorId must be added in
                // that order; none of them is encrypted.
                foreach (VendedorCliente vendedorCliente in vendedorClientes)
                {
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("id", vendedorCliente.id);
                    cmd.Parameters.AddWithValue("clienteId", vendedorCliente.clienteId);
                    cmd.Parameters.AddWithValue("vendedorId", vendedorCliente.vendedorId);
                    cmd.ExecuteNonQuery();
                }
                cmd.Dispose();
                transacao.Commit();
            }
            catch (Exception ex)
            {
                if (transacao != null) transacao.Rollback();
                throw new Exception("Erro processaListaVendedorCliente()\n" + ex.Message);
            }
        }
        
    }
}
