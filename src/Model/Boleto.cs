/*
 * Boleto is a payment slip that can be serialized, and its static methods keep a set of these
 * slips in a local SQLite table. Every field is held as a string. Except for id, clienteId and
 * empresaId, each text column is written as AES ciphertext produced by Cripto, which is turned
 * into a string with Encoding.Default, and is read back by reversing those two steps.
 * initTableBoleto must run before the other methods because they assume the Boleto table exists;
 * it creates the table and its index, and it rebuilds and encrypts a table whose banco column is
 * still declared char(200). processaListaBoletos replaces all rows inside one transaction, and
 * obterBoletos decrypts every row into a BoletoList entry sorted by due date. All three methods
 * get their connection from MySqLite.getConn and never close it; they dispose only their own
 * commands.
 */
namespace ZenriVia.Model
{
    using ZenriVia.Banco;
    using ZenriVia.Service;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Common;
    using System.Data.SQLite;
    using System.Runtime.Serialization;
    using System.Text;

    /// <summary>
    /// DataContract together with a bare DataMember on each property makes every property part of
    /// the serialized form, with the property name as the member name. Amounts, rates and dates are
    /// strings here as well, so any parsing is left to the readers. For example, obterBoletos
    /// parses vencimento as dd/MM/yyyy.
    /// </summary>
    [DataContract]
    public class Boleto
    {
        /// <summary>
        /// Stored in the int column id without encryption. Both obterBoletos and
        /// processaListaBoletos pass it through unchanged.
        /// </summary>
        [DataMember]
        public string id { get; set; }

        /// <summary>
        /// A bank code such as "001". obterBoletos turns the decrypted value into a display name
        /// through getNomeBancoByCode, and only exact codes are matched there.
        /// </summary>
        [DataMember]
        public string banco { get; set; }

        [DataMember]
        public string carteira { get; set; }

        [DataMember]
        public string clienteBairro { get; set; }

        [DataMember]
        public string clienteCep { get; set; }

        [DataMember]
        public string clienteCidade { get; set; }

        [DataMember]
        public string clienteCpfCnpj { get; set; }

        /// <summary>
        /// Written without encryption into the int column clienteId, which carries the IDX_BOLETO_
        /// index. When read back, the stored value is converted with ToString.
        /// </summary>
        [DataMember]
        public string clienteId { get; set; }

        [DataMember]
        public string clienteLogradouro { get; set; }

        /// <summary>
        /// Decrypted and joined with clienteCpfCnpj by obterBoletos to form the Cliente display
        /// text.
        /// </summary>
        [DataMember]
        public string clienteRazaoSocial { get; set; }

        [DataMember]
        public string clienteUf { get; set; }

        [DataMember]
        public string codigoAgencia { get; set; }

        [DataMember]
        public string conta { get; set; }

        [DataMember]
        public string dataEmissaoDocumento { get; set; }

        [DataMember]
        public string despesaCartorio { get; set; }

        [DataMember]
        public string despesasAcessorias { get; set; }

        [DataMember]
        public string empresaBairro { get; set; }

        [DataMember]
        public string empresaCep { get; set; }

        [DataMember]
        public string empresaCidade { get; set; }

        [DataMember]
        public string empresaCpfCnpj { get; set; }

        [DataMember]
        public string empresaDescricao { get; set; }

        /// <summary>
        /// Like clienteId, it is stored as a plain int column value and is never passed through
        /// Cripto.
        /// </summary>
        [DataMember]
        public string empresaId { get; set; }

        [DataMember]
        public string empresaLogradouro { get; set; }

        [DataMember]
        public string empresaUf { get; set; }

        [DataMember]
        public string instrucaoCobranca1 { get; set; }

        [DataMember]
        public string instrucaoCobranca2 { get; set; }

        [DataMember]
        public string instrucaoCobranca3 { get; set; }

        [DataMember]
        public string jurosDescontos { get; set; }

        [DataMember]
        public string jurosTotal { get; set; }

        [DataMember]
        public string multa { get; set; }

        [DataMember]
        public string natureza { get; set; }

        [DataMember]
        public string nossoNumero { get; set; }

        /// <summary>
        /// Besides being restored into the Boleto itself, obterBoletos shows it as the parcela of
        /// the list entry.
        /// </summary>
        [DataMember]
        public string numeroDocumento { get; set; }

        [DataMember]
        public string operacaoPedido { get; set; }

        [DataMember]
        public string taxaBancaria { get; set; }

        [DataMember]
        public string taxaBanco { get; set; }

        [DataMember]
        public string taxaJuros { get; set; }

        [DataMember]
        public string tipoCarteira { get; set; }

        [DataMember]
        public string tipoCobranca { get; set; }

        [DataMember]
        public string tipoEmissao { get; set; }

        [DataMember]
        public string tipoVenda { get; set; }

        [DataMember]
        public string tituloOpcao { get; set; }

        /// <summary>
        /// Also copied, after decryption, into the Valor display field of BoletoList.
        /// </summary>
        [DataMember]
        public string valorDocumento { get; set; }

        /// <summary>
        /// After decryption, obterBoletos sorts the list by parsing this text with the exact
        /// pattern dd/MM/yyyy. A value in any other form makes the whole read fail.
        /// </summary>
        [DataMember]
        public string vencimento { get; set; }

        public static void initTableBoleto()
        {
            try
            {
                // The connection is shared with the other methods, so it is used here but not
                // closed. Only the commands created below are disposed.
                SQLiteConnection connection = MySqLite.getConn();
                SQLiteCommand cmd = new SQLiteCommand(connection);

                // The table has no primary key and no unique constraint, so rowid is the only
                // per-row identity. The migration below relies on that. id, clienteId and
                // empresaId are declared int and every other column TEXT. The same string is
                // executed again after the rename, so the fresh table gets exactly this layout.
                string sqlCreateTable = " CREATE TABLE IF NOT EXISTS Boleto " +
                    " ( " +
                    " banco TEXT, " +
                    " carteira TEXT, " +
                    " clienteBairro TEXT, " +
                    " clienteCep TEXT, " +
                    " clienteCidade TEXT, " +
                    " clienteCpfCnpj TEXT, " +
                    " clienteId int, " +
                    " clienteLogradouro TEXT, " +
                    " clienteRazaoSocial TEXT, " +
                    " clienteUf TEXT, " +
                    " codigoAgencia TEXT, " +
                    " conta TEXT, " +
                    " dataEmissaoDocumento TEXT, " +
                    " despesaCartorio TEXT, " +
                    " despesasAcessorias TEXT, " +
                    " empresaBairro TEXT, " +
                    " empresaCep TEXT, " +
                    " empresaCidade TEXT, " +
                    " empresaCpfCnpj TEXT, " +
                    " empresaDescricao TEXT, " +
                    " empresaId int, " +
                    " empresaLogradouro TEXT, " +
                    " empresaUf TEXT, " +
                    " id int, " +
                    " instrucaoCobranca1 TEXT, " +
                    " instrucaoCobranca2 TEXT, " +
                    " instrucaoCobranca3 TEXT, " +
                    " jurosDescontos TEXT, " +
                    " jurosTotal TEXT, " +
                    " multa TEXT, " +
                    " natureza TEXT, " +
                    " nossoNumero TEXT, " +
                    " numeroDocumento TEXT, " +
                    " operacaoPedido TEXT, " +
                    " taxaBancaria TEXT, " +
                    " taxaBanco TEXT, " +
                    " taxaJuros TEXT, " +
                    " tipoCarteira TEXT, " +
                    " tipoCobranca TEXT, " +
                    " tipoEmissao TEXT, " +
                    " tipoVenda TEXT, " +
                    " tituloOpcao TEXT, " +
                    " valorDocumento TEXT, " +
                    " vencimento TEXT " +
                    " ) ";
                cmd.CommandText = sqlCreateTable;
                cmd.ExecuteNonQuery();

                // The index on clienteId is also created with IF NOT EXISTS, so it is created only
                // once under the name IDX_BOLETO_. The migration drops it first for that reason.
                string sqlCreateIndex = " CREATE INDEX IF NOT EXISTS IDX_BOLETO_ " +
                    " ON Boleto( " +
                    " clienteId ASC " +
                    " ) ";
                cmd.CommandText = sqlCreateIndex;
                cmd.ExecuteNonQuery();

                cmd.CommandText = "PRAGMA table_info(Boleto)";
                SQLiteDataReader dataReaderColInfo = cmd.ExecuteReader();
                // Stays false for a table created by the DDL above, because banco is declared TEXT
                // there. Only a banco column declared char(200) triggers the rebuild.
                bool precisaMigrar = false;
                while (dataReaderColInfo.Read())
                {
                    // Both comparisons trim the value and ignore case, so a declared type such as
                    // " CHAR(200) " still matches. Any other column or type is passed over.
                    if (dataReaderColInfo["name"].ToString().Trim().Equals("banco", StringComparison.OrdinalIgnoreCase) &&
                        dataReaderColInfo["type"].ToString().Trim().Equals("char(200)", StringComparison.OrdinalIgnoreCase))
                    {
                        precisaMigrar = true;
                        break;
                    }
                }
                dataReaderColInfo.Close();

                // The rebuild runs in this order: drop the index, rename the table, create the new
                // table and index, copy the rows, encrypt them, then drop the old table. Each step
                // depends on the state left by the one before it.
                if (precisaMigrar)
                {
                    SQLiteCommand cmdMig = new SQLiteCommand(connection);
                    // SQLite keeps an index with its table through a rename. If it were not
                    // dropped here, IDX_BOLETO_ would still exist on Boleto_OLD, and the CREATE
                    // INDEX IF NOT EXISTS below would do nothing for the new table.
                    cmdMig.CommandText = "DROP INDEX IF EXISTS IDX_BOLETO_";
                    cmdMig.ExecuteNonQuery();
                    // The rename keeps the old rows under Boleto_OLD while a fresh Boleto is
                    // created from the same DDL string, which now declares banco as TEXT.
                    cmdMig.CommandText = "ALTER TABLE Boleto RENAME TO Boleto_OLD";
                    cmdMig.ExecuteNonQuery();
                    // The same two statements used at the top are replayed through cmdMig to build
                    // the new table and its index.
                    cmdMig.CommandText = sqlCreateTable;
                    cmdMig.ExecuteNonQuery();
                    cmdMig.CommandText = sqlCreateIndex;
                    cmdMig.ExecuteNonQuery();

                    // The copy moves every row across unchanged, rowid included, so the new table
                    // starts with plaintext values. The UPDATE loop below then overwrites each
                    // row's text columns with their encrypted form.
                    SQLiteCommand cmdInsert = new SQLiteCommand(connection);
                    // Both column lists name the same columns in the same order. INSERT ... SELECT
                    // pairs them by position, so an edit to one list must be mirrored in the
                    // other.
                    cmdInsert.CommandText = " INSERT INTO Boleto " +
                        " ( rowid, banco, carteira, clienteBairro, clienteCep, clienteCidade, clienteCpfCnpj, clienteId, " +
                        " clienteLogradouro, clienteRazaoSocial, clienteUf, codigoAgencia, conta, dataEmissaoDocumento, " +
                        " despesaCartorio, despesasAcessorias, empresaBairro, empresaCep, empresaCidade, empresaCpfCnpj, " +
                        " empresaDescricao, empresaId, empresaLogradouro, empresaUf, id, instrucaoCobranca1, instrucaoCobranca2, " +
                        " instrucaoCobranca3, jurosDescontos, jurosTotal, multa, natureza, nossoNumero, numeroDocumento, operacaoPedido, " +
                        " taxaBancaria, taxaBanco, taxaJuros, tipoCarteira, tipoCobranca, tipoEmissao, tipoVenda, tituloOpcao, " +
                        " valorDocumento, vencimento ) " +
                        " SELECT rowid, banco, carteira, clienteBairro, clienteCep, clienteCidade, clienteCpfCnpj, clienteId, " +
                        " clienteLogradouro, clienteRazaoSocial, clienteUf, codigoAgencia, conta, dataEmissaoDocumento, " +
                        " despesaCartorio, despesasAcessorias, empresaBairro, empresaCep, empresaCidade, empresaCpfCnpj, " +
                        " empresaDescricao, empresaId, empresaLogradouro, empresaUf, id, instrucaoCobranca1, instrucaoCobranca2, " +
                        " instrucaoCobranca3, jurosDescontos, jurosTotal, multa, natureza, nossoNumero, numeroDocumento, operacaoPedido, " +
                        " taxaBancaria, taxaBanco, taxaJuros, tipoCarteira, tipoCobranca, tipoEmissao, tipoVenda, tituloOpcao, " +
                        " valorDocumento, vencimento FROM Boleto_OLD";
                    cmdInsert.ExecuteNonQuery();

                    // The rows are read again from Boleto_OLD, where they are still plaintext.
                    // Each one carries its rowid so the matching copy in Boleto can be found.
                    cmdMig.CommandText = " SELECT rowid, banco, carteira, clienteBairro, clienteCep, clienteCidade, clienteCpfCnpj, clienteId, " +
                        " clienteLogradouro, clienteRazaoSocial, clienteUf, codigoAgencia, conta, dataEmissaoDocumento, " +
                        " despesaCartorio, despesasAcessorias, empresaBairro, empresaCep, empresaCidade, empresaCpfCnpj, " +
                        " empresaDescricao, empresaId, empresaLogradouro, empresaUf, id, instrucaoCobranca1, instrucaoCobranca2, " +
                        " instrucaoCobranca3, jurosDescontos, jurosTotal, multa, natureza, nossoNumero, numeroDocumento, operacaoPedido, " +
                        " taxaBancaria, taxaBanco, taxaJuros, tipoCarteira, tipoCobranca, tipoEmissao, tipoVenda, tituloOpcao, " +
                        " valorDocumento, vencimento FROM Boleto_OLD";
                    // This reader stays open over Boleto_OLD while cmdInsert writes to Boleto on
                    // the same connection, one row at a time.
                    SQLiteDataReader r = cmdMig.ExecuteReader();

                    // The parameters are positional ("?"). The names passed to AddWithValue are
                    // not used for binding, so the order in which parameters are added must match
                    // this SET list exactly, followed by the WHERE value. Each row is matched by
                    // the rowid the copy kept, so rows sharing or lacking their keys keep their
                    // own values.
                    cmdInsert.CommandText = " UPDATE Boleto set banco = ?, carteira = ?, clienteBairro = ?, clienteCep = ?, clienteCidade = ?, " +
                        " clienteCpfCnpj = ?, " +
                        " clienteLogradouro = ?, clienteRazaoSocial = ?, clienteUf = ?, codigoAgencia = ?, " +
                        " conta = ?, dataEmissaoDocumento = ?, despesaCartorio = ?, despesasAcessorias = ?, empresaBairro = ?, " +
                        " empresaCep = ?, empresaCidade = ?, empresaCpfCnpj = ?, empresaDescricao = ?, empresaLogradouro = ?, " +
                        " empresaUf = ?, instrucaoCobranca1 = ?, instrucaoCobranca2 = ?, instrucaoCobranca3 = ?, jurosDescontos = ?, " +
                        " jurosTotal = ?, multa = ?, natureza = ?, nossoNumero = ?, numeroDocumento = ?, operacaoPedido = ?, " +
                        " taxaBancaria = ?, taxaBanco = ?, taxaJuros = ?, tipoCarteira = ?, tipoCobranca = ?, tipoEmissao = ?, tipoVenda = ?, " +
                        " tituloOpcao = ?, valorDocumento = ?, vencimento = ? " +
                        " where rowid = ?";
                    // id, clienteId and empresaId are not in the SET list, so they keep the values
                    // the copy gave them and stay unencrypted. This matches how
                    // processaListaBoletos writes them and how obterBoletos reads them.
                    while (r.Read())
                    {
                        // cmdInsert is reused for every row. Without this Clear, each row would
                        // append another full set of parameters behind the previous ones, and the
                        // positional binding would go wrong.
                        cmdInsert.Parameters.Clear();
                        // The value is read as text, encrypted to bytes, and the bytes are turned
                        // back into a string with Encoding.Default for the TEXT column.
                        // obterBoletos undoes this with Encoding.Default.GetBytes, so both sides
                        // must use the same encoding. A NULL column arrives as DBNull, whose
                        // ToString is the empty string, so a NULL becomes an encrypted empty
                        // string.
                        cmdInsert.Parameters.AddWithValue("banco", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(r["banco"].ToString())));
                        cmdInsert.Parameters.AddWithValue("carteira", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(r["carteira"].ToString())));
                        cmdInsert.Parameters.AddWithValue("clienteBairro", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(r["clienteBairro"].ToString())));
                        cmdInsert.Parameters.AddWithValue("clienteCep", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(r["clienteCep"].ToString())));
                        cmdInsert.Parameters.AddWithValue("clienteCidade", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(r["clienteCidade"].ToString())));
                        cmdInsert.Parameters.AddWithValue("clienteCpfCnpj", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(r["clienteCpfCnpj"].ToString())));
                        cmdInsert.Parameters.AddWithValue("clienteLogradouro", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(r["clienteLogradouro"].ToString())));
                        cmdInsert.Parameters.AddWithValue("clienteRazaoSocial", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(r["clienteRazaoSocial"].ToString())));
                        cmdInsert.Parameters.AddWithValue("clienteUf", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(r["clienteUf"].ToString())));
                        cmdInsert.Parameters.AddWithValue("codigoAgencia", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(r["codigoAgencia"].ToString())));
                        cmdInsert.Parameters.AddWithValue("conta", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(r["conta"].ToString())));
                        cmdInsert.Parameters.AddWithValue("dataEmissaoDocumento", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(r["dataEmissaoDocumento"].ToString())));
                        cmdInsert.Parameters.AddWithValue("despesaCartorio", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(r["despesaCartorio"].ToString())));
                        cmdInsert.Parameters.AddWithValue("despesasAcessorias", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(r["despesasAcessorias"].ToString())));
                        cmdInsert.Parameters.AddWithValue("empresaBairro", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(r["empresaBairro"].ToString())));
                        cmdInsert.Parameters.AddWithValue("empresaCep", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(r["empresaCep"].ToString())));
                        cmdInsert.Parameters.AddWithValue("empresaCidade", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(r["empresaCidade"].ToString())));
                        cmdInsert.Parameters.AddWithValue("empresaCpfCnpj", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(r["empresaCpfCnpj"].ToString())));
                        cmdInsert.Parameters.AddWithValue("empresaDescricao", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(r["empresaDescricao"].ToString())));
                        cmdInsert.Parameters.AddWithValue("empresaLogradouro", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(r["empresaLogradouro"].ToString())));
                        cmdInsert.Parameters.AddWithValue("empresaUf", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(r["empresaUf"].ToString())));
                        cmdInsert.Parameters.AddWithValue("instrucaoCobranca1", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(r["instrucaoCobranca1"].ToString())));
                        cmdInsert.Parameters.AddWithValue("instrucaoCobranca2", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(r["instrucaoCobranca2"].ToString())));
                        cmdInsert.Parameters.AddWithValue("instrucaoCobranca3", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(r["instrucaoCobranca3"].ToString())));
                        cmdInsert.Parameters.AddWithValue("jurosDescontos", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(r["jurosDescontos"].ToString())));
                        cmdInsert.Parameters.AddWithValue("jurosTotal", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(r["jurosTotal"].ToString())));
                        cmdInsert.Parameters.AddWithValue("multa", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(r["multa"].ToString())));
                        cmdInsert.Parameters.AddWithValue("natureza", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(r["natureza"].ToString())));
                        cmdInsert.Parameters.AddWithValue("nossoNumero", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(r["nossoNumero"].ToString())));
                        cmdInsert.Parameters.AddWithValue("numeroDocumento", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(r["numeroDocumento"].ToString())));
                        cmdInsert.Parameters.AddWithValue("operacaoPedido", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(r["operacaoPedido"].ToString())));
                        cmdInsert.Parameters.AddWithValue("taxaBancaria", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(r["taxaBancaria"].ToString())));
                        cmdInsert.Parameters.AddWithValue("taxaBanco", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(r["taxaBanco"].ToString())));
                        cmdInsert.Parameters.AddWithValue("taxaJuros", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(r["taxaJuros"].ToString())));
                        cmdInsert.Parameters.AddWithValue("tipoCarteira", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(r["tipoCarteira"].ToString())));
                        cmdInsert.Parameters.AddWithValue("tipoCobranca", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(r["tipoCobranca"].ToString())));
                        cmdInsert.Parameters.AddWithValue("tipoEmissao", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(r["tipoEmissao"].ToString())));
                        cmdInsert.Parameters.AddWithValue("tipoVenda", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(r["tipoVenda"].ToString())));
                        cmdInsert.Parameters.AddWithValue("tituloOpcao", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(r["tituloOpcao"].ToString())));
                        cmdInsert.Parameters.AddWithValue("valorDocumento", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(r["valorDocumento"].ToString())));
                        cmdInsert.Parameters.AddWithValue("vencimento", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(r["vencimento"].ToString())));
                        // Added last because it binds to the final placeholder, the one in the
                        // WHERE clause. The value is passed as read, without encryption, since it
                        // must match the integer rowid of the copied row.
                        cmdInsert.Parameters.AddWithValue("rowid", r["rowid"]);
                        cmdInsert.ExecuteNonQuery();
                    }
                    // The reader over Boleto_OLD is closed once every row has been updated, and
                    // before that table is dropped.
                    r.Close();

                    // None of the migration runs inside a transaction. If any statement above
                    // throws, Boleto_OLD is left in place and Boleto may hold only some of its
                    // rows encrypted.
                    cmdMig.CommandText = "DROP TABLE IF EXISTS Boleto_OLD";
                    cmdMig.ExecuteNonQuery();
                    cmdInsert.Dispose();
                    cmdMig.Dispose();
                }

                // Only the first command is disposed here. The migration commands are disposed
                // inside the branch that created them.
                cmd.Dispose();
            }
            catch (Exception ex)
            {
                // Only the original Message is kept in the new exception. The caller sees the
                // method name and that message.
                throw new Exception("Erro initTableBoleto()\n" + ex.Message);
            }
        }

        /// <summary>
        /// Replaces the whole stored set with boletos. All existing rows are deleted, then each slip
        /// is inserted, and both steps run in one transaction. An empty list leaves the table
        /// empty. If any insert fails, the rollback restores the previous rows. Duplicates in the
        /// list are all inserted, because the table has no unique key.
        /// </summary>
        public static void processaListaBoletos(List<Boleto> boletos)
        {
            // Declared outside the try so the catch can see it. It is still null if getConn or
            // BeginTransaction throws, and in that case there is nothing to roll back.
            SQLiteTransaction transaction = null;

            try
            {
                SQLiteConnection connection = MySqLite.getConn();
                String sql;

                SQLiteCommand command = new SQLiteCommand(connection);
                // The transaction starts before the DELETE, so the delete and every insert that
                // follows commit together or not at all.
                transaction = connection.BeginTransaction();

                // Removes every row without a condition. The table becomes exactly the incoming
                // list, not a merge with what was there before.
                sql = "DELETE FROM Boleto";
                command.CommandText = sql;
                command.ExecuteNonQuery();

                // The placeholders are positional, like the UPDATE in initTableBoleto, so the
                // AddWithValue calls below must follow this column list in order. The names given
                // to AddWithValue do not affect which column a value lands in.
                sql = " INSERT INTO Boleto " +
                    " ( id, banco, carteira, clienteBairro, clienteCep, clienteCidade, clienteCpfCnpj, clienteId, clienteLogradouro, clienteRazaoSocial, " +
                    "   clienteUf, codigoAgencia, conta, dataEmissaoDocumento, despesaCartorio, despesasAcessorias, empresaBairro, " +
                    "   empresaCep, empresaCidade, empresaCpfCnpj, empresaDescricao, empresaId, empresaLogradouro, empresaUf, instrucaoCobranca1, " +
                    "   instrucaoCobranca2, instrucaoCobranca3, jurosDescontos, jurosTotal, multa, natureza, nossoNumero, numeroDocumento, operacaoPedido, " +
                    "   taxaBancaria, taxaBanco, taxaJuros, tipoCarteira, tipoCobranca, tipoEmissao, tipoVenda, tituloOpcao, valorDocumento, vencimento ) " +
                    " values " +
                    " ( ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?) ";

                // The SQL is set once. Only the parameters change on each pass of the loop.
                command.CommandText = sql;
                // A null list makes foreach throw. The catch then rolls back the DELETE, so the
                // table keeps its previous rows. A null element throws on content.id with the same
                // result.
                foreach (Boleto content in boletos)
                {

                    // The command is reused for every slip, so the previous slip's parameters are
                    // cleared first to keep the positional list aligned with the column list.
                    command.Parameters.Clear();
                    // id is bound as given, without encryption, and goes into the int column.
                    // obterBoletos reads it back with ToString.
                    command.Parameters.AddWithValue("id", content.id);
                    // Encrypted and converted with Encoding.Default, the same transformation the
                    // migration applies. obterBoletos expects this exact form when it decodes.
                    command.Parameters.AddWithValue("banco", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(content.banco)));
                    command.Parameters.AddWithValue("carteira", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(content.carteira)));
                    command.Parameters.AddWithValue("clienteBairro", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(content.clienteBairro)));
                    command.Parameters.AddWithValue("clienteCep", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(content.clienteCep)));
                    command.Parameters.AddWithValue("clienteCidade", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(content.clienteCidade)));
                    command.Parameters.AddWithValue("clienteCpfCnpj", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(content.clienteCpfCnpj)));
                    // clienteId is not encrypted, and that is why the clienteId index can look up
                    // its stored values directly.
                    command.Parameters.AddWithValue("clienteId", content.clienteId);
                    command.Parameters.AddWithValue("clienteLogradouro", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(content.clienteLogradouro)));
                    command.Parameters.AddWithValue("clienteRazaoSocial", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(content.clienteRazaoSocial)));
                    command.Parameters.AddWithValue("clienteUf", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(content.clienteUf)));
                    command.Parameters.AddWithValue("codigoAgencia", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(content.codigoAgencia)));
                    command.Parameters.AddWithValue("conta", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(content.conta)));
                    command.Parameters.AddWithValue("dataEmissaoDocumento", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(content.dataEmissaoDocumento)));
                    command.Parameters.AddWithValue("despesaCartorio", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(content.despesaCartorio)));
                    command.Parameters.AddWithValue("despesasAcessorias", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(content.despesasAcessorias)));
                    command.Parameters.AddWithValue("empresaBairro", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(content.empresaBairro)));
                    command.Parameters.AddWithValue("empresaCep", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(content.empresaCep)));
                    command.Parameters.AddWithValue("empresaCidade", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(content.empresaCidade)));
                    command.Parameters.AddWithValue("empresaCpfCnpj", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(content.empresaCpfCnpj)));
                    command.Parameters.AddWithValue("empresaDescricao", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(content.empresaDescricao)));
                    // Like id and clienteId, empresaId goes in as the raw string from the Boleto.
                    command.Parameters.AddWithValue("empresaId", content.empresaId);
                    command.Parameters.AddWithValue("empresaLogradouro", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(content.empresaLogradouro)));
                    command.Parameters.AddWithValue("empresaUf", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(content.empresaUf)));
                    command.Parameters.AddWithValue("instrucaoCobranca1", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(content.instrucaoCobranca1)));
                    command.Parameters.AddWithValue("instrucaoCobranca2", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(content.instrucaoCobranca2)));
                    command.Parameters.AddWithValue("instrucaoCobranca3", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(content.instrucaoCobranca3)));
                    command.Parameters.AddWithValue("jurosDescontos", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(content.jurosDescontos)));
                    command.Parameters.AddWithValue("jurosTotal", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(content.jurosTotal)));
                    command.Parameters.AddWithValue("multa", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(content.multa)));
                    command.Parameters.AddWithValue("natureza", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(content.natureza)));
                    command.Parameters.AddWithValue("nossoNumero", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(content.nossoNumero)));
                    command.Parameters.AddWithValue("numeroDocumento", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(content.numeroDocumento)));
                    command.Parameters.AddWithValue("operacaoPedido", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(content.operacaoPedido)));
                    command.Parameters.AddWithValue("taxaBancaria", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(content.taxaBancaria)));
                    command.Parameters.AddWithValue("taxaBanco", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(content.taxaBanco)));
                    command.Parameters.AddWithValue("taxaJuros", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(content.taxaJuros)));
                    command.Parameters.AddWithValue("tipoCarteira", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(content.tipoCarteira)));
                    command.Parameters.AddWithValue("tipoCobranca", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(content.tipoCobranca)));
                    command.Parameters.AddWithValue("tipoEmissao", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(content.tipoEmissao)));
                    command.Parameters.AddWithValue("tipoVenda", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(content.tipoVenda)));
                    command.Parameters.AddWithValue("tituloOpcao", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(content.tituloOpcao)));
                    command.Parameters.AddWithValue("valorDocumento", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(content.valorDocumento)));
                    command.Parameters.AddWithValue("vencimento", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(content.vencimento)));

                    // One INSERT per slip. Duplicate slips become separate rows that differ only
                    // by rowid.
                    command.ExecuteNonQuery();
                }

                // The command is disposed before the commit. The data it wrote stays part of the
                // open transaction.
                command.Dispose();
                // Reached only after every slip was inserted. An exception anywhere earlier skips
                // it and goes to the rollback in the catch.
                transaction.Commit();
            }
            catch (Exception e)
            {
                // Rollback restores the rows deleted above. The new exception keeps only the
                // method name and the original message.
                if (transaction != null) transaction.Rollback();
                throw new Exception("Erro processaListaBoletos()\n" + e.Message);
            }
        }

        /// <summary>
        /// Reads every row, decrypts the encrypted columns and builds one BoletoList entry per row.
        /// Each entry holds display fields plus a full Boleto rebuilt from the same row. An empty
        /// table yields an empty list. Any failure to decrypt or to parse a due date makes the
        /// whole call throw instead of returning partial results.
        /// </summary>
        public static List<BoletoList> obterBoletos()
        {
            List<BoletoList> retorno = new List<BoletoList>();

            try
            {
                // The substr pieces rearrange a dd/MM/yyyy text into year, month and day:
                // characters 7 to 10, then 4 to 5, then 1 to 2. Here they are applied to the
                // stored vencimento column, which holds ciphertext, and the list is sorted again
                // in memory once the dates are decrypted.
                string strSQL = "SELECT * FROM Boleto ORDER BY substr(vencimento,7,4) || substr(vencimento, 4, 2) || substr(vencimento, 1, 2)";
                SQLiteConnection connection = MySqLite.getConn();
                SQLiteCommand cmd = new SQLiteCommand(strSQL, connection);
                SQLiteDataReader dataReader = cmd.ExecuteReader();

                // Every row produces exactly one entry. No row is filtered out here.
                while (dataReader.Read())
                {
                    BoletoList retAux = new BoletoList();

                    // id is read as stored, with no decryption, matching how it was written.
                    retAux.id = dataReader["id"].ToString();
                    // The BoletoList parcela field is filled from numeroDocumento, after
                    // decryption.
                    retAux.parcela = Cripto.DecryptStringFromBytes_Aes(Encoding.Default.GetBytes(dataReader["numeroDocumento"].ToString()));
                    retAux.Empresa = Cripto.DecryptStringFromBytes_Aes(Encoding.Default.GetBytes(dataReader["empresaDescricao"].ToString()));
                    // Cliente is built as the decrypted clienteRazaoSocial, then " - ", then the
                    // decrypted clienteCpfCnpj.
                    retAux.Cliente = Cripto.DecryptStringFromBytes_Aes(Encoding.Default.GetBytes(dataReader["clienteRazaoSocial"].ToString())) + " - " + Cripto.DecryptStringFromBytes_Aes(Encoding.Default.GetBytes(dataReader["clienteCpfCnpj"].ToString()));
                    // These display fields are decoded separately from the Boleto fields further
                    // down, so each of these columns is decrypted twice per row.
                    retAux.Emissao = Cripto.DecryptStringFromBytes_Aes(Encoding.Default.GetBytes(dataReader["dataEmissaoDocumento"].ToString()));
                    retAux.Vencimento = Cripto.DecryptStringFromBytes_Aes(Encoding.Default.GetBytes(dataReader["vencimento"].ToString()));
                    retAux.Valor = Cripto.DecryptStringFromBytes_Aes(Encoding.Default.GetBytes(dataReader["valorDocumento"].ToString()));
                    // The bank column is decrypted first and then mapped to a display name. A code
                    // outside the table in getNomeBancoByCode shows as DESCONHECIDO, while
                    // retAux.boleto.banco keeps the raw code.
                    retAux.Banco = getNomeBancoByCode(Cripto.DecryptStringFromBytes_Aes(Encoding.Default.GetBytes(dataReader["banco"].ToString())));

                    // The full Boleto goes into the entry next to the display fields. A caller can
                    // then work with the whole slip.
                    retAux.boleto = new Boleto();

                    // As in the display fields, id is the plain stored value.
                    retAux.boleto.id = dataReader["id"].ToString();
                    retAux.boleto.banco = Cripto.DecryptStringFromBytes_Aes(Encoding.Default.GetBytes(dataReader["banco"].ToString()));
                    retAux.boleto.carteira = Cripto.DecryptStringFromBytes_Aes(Encoding.Default.GetBytes(dataReader["carteira"].ToString()));
                    retAux.boleto.clienteBairro = Cripto.DecryptStringFromBytes_Aes(Encoding.Default.GetBytes(dataReader["clienteBairro"].ToString()));
                    retAux.boleto.clienteCep = Cripto.DecryptStringFromBytes_Aes(Encoding.Default.GetBytes(dataReader["clienteCep"].ToString()));
                    retAux.boleto.clienteCidade = Cripto.DecryptStringFromBytes_Aes(Encoding.Default.GetBytes(dataReader["clienteCidade"].ToString()));
                    retAux.boleto.clienteCpfCnpj = Cripto.DecryptStringFromBytes_Aes(Encoding.Default.GetBytes(dataReader["clienteCpfCnpj"].ToString()));
                    // clienteId and empresaId come straight from their int columns. ToString gives
                    // the number as text, or an empty string for NULL.
                    retAux.boleto.clienteId = dataReader["clienteId"].ToString();
                    retAux.boleto.clienteLogradouro = Cripto.DecryptStringFromBytes_Aes(Encoding.Default.GetBytes(dataReader["clienteLogradouro"].ToString()));
                    retAux.boleto.clienteRazaoSocial = Cripto.DecryptStringFromBytes_Aes(Encoding.Default.GetBytes(dataReader["clienteRazaoSocial"].ToString()));
                    retAux.boleto.clienteUf = Cripto.DecryptStringFromBytes_Aes(Encoding.Default.GetBytes(dataReader["clienteUf"].ToString()));
                    retAux.boleto.codigoAgencia = Cripto.DecryptStringFromBytes_Aes(Encoding.Default.GetBytes(dataReader["codigoAgencia"].ToString()));
                    retAux.boleto.conta = Cripto.DecryptStringFromBytes_Aes(Encoding.Default.GetBytes(dataReader["conta"].ToString()));
                    retAux.boleto.dataEmissaoDocumento = Cripto.DecryptStringFromBytes_Aes(Encoding.Default.GetBytes(dataReader["dataEmissaoDocumento"].ToString()));
                    retAux.boleto.despesaCartorio = Cripto.DecryptStringFromBytes_Aes(Encoding.Default.GetBytes(dataReader["despesaCartorio"].ToString()));
                    retAux.boleto.despesasAcessorias = Cripto.DecryptStringFromBytes_Aes(Encoding.Default.GetBytes(dataReader["despesasAcessorias"].ToString()));
                    retAux.boleto.empresaBairro = Cripto.DecryptStringFromBytes_Aes(Encoding.Default.GetBytes(dataReader["empresaBairro"].ToString()));
                    retAux.boleto.empresaCep = Cripto.DecryptStringFromBytes_Aes(Encoding.Default.GetBytes(dataReader["empresaCep"].ToString()));
                    retAux.boleto.empresaCidade = Cripto.DecryptStringFromBytes_Aes(Encoding.Default.GetBytes(dataReader["empresaCidade"].ToString()));
                    retAux.boleto.empresaCpfCnpj = Cripto.DecryptStringFromBytes_Aes(Encoding.Default.GetBytes(dataReader["empresaCpfCnpj"].ToString()));
                    retAux.boleto.empresaDescricao = Cripto.DecryptStringFromBytes_Aes(Encoding.Default.GetBytes(dataReader["empresaDescricao"].ToString()));
                    retAux.boleto.empresaId = dataReader["empresaId"].ToString();
                    retAux.boleto.empresaLogradouro = Cripto.DecryptStringFromBytes_Aes(Encoding.Default.GetBytes(dataReader["empresaLogradouro"].ToString()));
                    retAux.boleto.empresaUf = Cripto.DecryptStringFromBytes_Aes(Encoding.Default.GetBytes(dataReader["empresaUf"].ToString()));
                    retAux.boleto.instrucaoCobranca1 = Cripto.DecryptStringFromBytes_Aes(Encoding.Default.GetBytes(dataReader["instrucaoCobranca1"].ToString()));
                    retAux.boleto.instrucaoCobranca2 = Cripto.DecryptStringFromBytes_Aes(Encoding.Default.GetBytes(dataReader["instrucaoCobranca2"].ToString()));
                    retAux.boleto.instrucaoCobranca3 = Cripto.DecryptStringFromBytes_Aes(Encoding.Default.GetBytes(dataReader["instrucaoCobranca3"].ToString()));
                    retAux.boleto.jurosDescontos = Cripto.DecryptStringFromBytes_Aes(Encoding.Default.GetBytes(dataReader["jurosDescontos"].ToString()));
                    retAux.boleto.jurosTotal = Cripto.DecryptStringFromBytes_Aes(Encoding.Default.GetBytes(dataReader["jurosTotal"].ToString()));
                    retAux.boleto.multa = Cripto.DecryptStringFromBytes_Aes(Encoding.Default.GetBytes(dataReader["multa"].ToString()));
                    retAux.boleto.natureza = Cripto.DecryptStringFromBytes_Aes(Encoding.Default.GetBytes(dataReader["natureza"].ToString()));
                    retAux.boleto.nossoNumero = Cripto.DecryptStringFromBytes_Aes(Encoding.Default.GetBytes(dataReader["nossoNumero"].ToString()));
                    retAux.boleto.numeroDocumento = Cripto.DecryptStringFromBytes_Aes(Encoding.Default.GetBytes(dataReader["numeroDocumento"].ToString()));
                    retAux.boleto.operacaoPedido = Cripto.DecryptStringFromBytes_Aes(Encoding.Default.GetBytes(dataReader["operacaoPedido"].ToString()));
                    retAux.boleto.taxaBancaria = Cripto.DecryptStringFromBytes_Aes(Encoding.Default.GetBytes(dataReader["taxaBancaria"].ToString()));
                    retAux.boleto.taxaBanco = Cripto.DecryptStringFromBytes_Aes(Encoding.Default.GetBytes(dataReader["taxaBanco"].ToString()));
                    retAux.boleto.taxaJuros = Cripto.DecryptStringFromBytes_Aes(Encoding.Default.GetBytes(dataReader["taxaJuros"].ToString()));
                    retAux.boleto.tipoCarteira = Cripto.DecryptStringFromBytes_Aes(Encoding.Default.GetBytes(dataReader["tipoCarteira"].ToString()));
                    retAux.boleto.tipoCobranca = Cripto.DecryptStringFromBytes_Aes(Encoding.Default.GetBytes(dataReader["tipoCobranca"].ToString()));
                    retAux.boleto.tipoEmissao = Cripto.DecryptStringFromBytes_Aes(Encoding.Default.GetBytes(dataReader["tipoEmissao"].ToString()));
                    retAux.boleto.tipoVenda = Cripto.DecryptStringFromBytes_Aes(Encoding.Default.GetBytes(dataReader["tipoVenda"].ToString()));
                    retAux.boleto.tituloOpcao = Cripto.DecryptStringFromBytes_Aes(Encoding.Default.GetBytes(dataReader["tituloOpcao"].ToString()));
                    retAux.boleto.valorDocumento = Cripto.DecryptStringFromBytes_Aes(Encoding.Default.GetBytes(dataReader["valorDocumento"].ToString()));
                    retAux.boleto.vencimento = Cripto.DecryptStringFromBytes_Aes(Encoding.Default.GetBytes(dataReader["vencimento"].ToString()));

                    // Entries are added in the order the reader returns them. That order is
                    // replaced by the Sort that follows.
                    retorno.Add(retAux);
                }

                // The reader and the command are released before the in-memory sort. Sorting needs
                // only the decrypted Vencimento strings already held in each entry.
                dataReader.Close();
                cmd.Dispose();

                // Sorted by due date after decrypting: the stored dates are ciphertext.
                retorno.Sort((a, b) => DateTime.ParseExact(a.Vencimento, "dd/MM/yyyy", null).CompareTo(DateTime.ParseExact(b.Vencimento, "dd/MM/yyyy", null)));
                // Reaching this return means every row was decrypted and every due date parsed
                // with the dd/MM/yyyy pattern. A failure in either case leaves through the catch
                // below instead.
                return retorno;
            }
            catch (Exception ex)
            {
                // The exception is rethrown with the method name before the original message, the
                // same pattern the other methods use.
                throw new Exception("Erro obterBoletos()\n" + ex.Message);
            }
        }

        /// <summary>
        /// Maps a bank code to a display name by exact string match. Only "001", "033", "004" and
        /// "341" are recognized. Anything else, including "1", " 001" or null, falls to the default
        /// branch and yields DESCONHECIDO.
        /// </summary>
        public static string getNomeBancoByCode(string code)
        {
            // A switch on a null string matches no case label and takes the default branch, so
            // this method never throws for a null code.
            switch (code)
            {
                case "001":
                    return "BANCO DO BRASIL";
                case "033":
                    return "BANCO SANTANDER";
                case "004":
                    return "BANCO DO NORDESTE";
                case "341":
                    return "BANCO ITAU";
                default:
                    return "DESCONHECIDO";
            }
        }
    }
}
