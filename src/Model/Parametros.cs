/*
 * Keeps application-wide settings in static fields and stores a one-row Parametros table through
 * the shared SQLite connection from MySqLite.getConn(). initTableParametros must have run before
 * the other database methods, since each of them reads or writes Parametros. The setters check
 * whether any row exists, then either update every row or insert one, so the table keeps a single
 * row as long as only these methods write it. setDadosDeApresentacao overwrites Boleto, Cliente
 * and Empresa data with fixed sample values and replaces the UrlPropagandas rows with three
 * embedded images. Every database method wraps a failure in a new Exception that carries a text
 * label and the original message.
 */
using System;
using System.Data.SQLite;
using ZenriVia.Service;
using ZenriVia.Banco;
using MetroFramework.Controls;
using ZenriVia.Model;
using ZenriVia.Properties;
using System.Windows.Forms;
using System.IO;

namespace ZenriVia.Model
{
    public class Parametros
    {
        /// <summary>
        /// These static settings are shared by the whole process and keep these defaults until
        /// setParametrosAplicativo assigns all seven together.
        /// </summary>
        public static bool usaIconesBrancosLinhaSelecionadaGrid = false;
        public static System.Drawing.Color corFonteLinhaSelecionadaGrid = System.Drawing.Color.Black;
        public static String accountID = "";
        public static tpIntegracao tipoIntegracao = tpIntegracao.Galrizo;

        public static bool modoApresentacao = false;
        public static bool modoEscolheCondicao = false;

        public static System.Drawing.Color corSelecaoGrid = System.Drawing.Color.White;
        /// <summary>
        /// The explicit values 0, 1 and 2 fix each member's number, so casting one of these ints to
        /// tpIntegracao gives the same member whatever the declaration order.
        /// </summary>
        public enum tpIntegracao
        {
            Galrizo = 0,
            Belletia = 1,
            Jalderel = 2
        }

        /// <summary>
        /// Overwrites all seven static settings in one call; the parameter order differs from the
        /// field order, with corSelecaoGrid third, so callers passing arguments by position must
        /// follow this signature.
        /// </summary>
        public static void setParametrosAplicativo(bool usaIconesBrancosLinhaSelecionadaGrid, System.Drawing.Color corFonteLinhaSelecionadaGrid, System.Drawing.Color corSelecaoGrid, String accountID, tpIntegracao tipoIntegracao, bool modoApresentacao, bool modoEscolheCondicao)
        {
            Parametros.usaIconesBrancosLinhaSelecionadaGrid = usaIconesBrancosLinhaSelecionadaGrid;
            Parametros.corFonteLinhaSelecionadaGrid = corFonteLinhaSelecionadaGrid;
            Parametros.accountID = accountID;
            Parametros.tipoIntegracao = tipoIntegracao;
            Parametros.modoApresentacao = modoApresentacao;
            Parametros.modoEscolheCondicao = modoEscolheCondicao;
            Parametros.corSelecaoGrid = corSelecaoGrid;
        }

        /// <summary>
        /// Creates the table only when it is absent, so calling it on every start leaves existing
        /// data untouched; a column that no insert supplies starts as NULL.
        /// </summary>
        public static void initTableParametros()
        {
            try
            {
                SQLiteCommand cmd = new SQLiteCommand(MySqLite.getConn());
                String sql =
                             " CREATE TABLE IF NOT EXISTS Parametros (" +
                             "  dataUltimaConexao VARCHAR(10)," +
                             "  tipoUltimaImportacao VARCHAR(500)" +
                             "  ) ";
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();
                cmd.Dispose();

            }
            catch (Exception ex)
            {
                throw new Exception("Erro initTableParametros()\n" + ex.Message);
            }
        }
        /// <summary>
        /// Stores Validacoes.getDataAtual() as the last connection value, updating the existing row
        /// or inserting the first one.
        /// </summary>
        public static void setDataUltimaConexao()
        {
            try
            {
                SQLiteConnection conn = MySqLite.getConn();
                SQLiteCommand cmd = new SQLiteCommand(conn);
                String sql = "SELECT * FROM Parametros";
                cmd.CommandText = sql;

                SQLiteDataReader dr = cmd.ExecuteReader();
                // HasRows only chooses between UPDATE and INSERT; the UPDATE has no WHERE clause,
                // so it writes every row, in line with the single-row use of this table.
                if (dr.HasRows)
                {
                    sql = " UPDATE Parametros SET dataUltimaConexao = ? ";
                }
                else
                {
                    // An inserted row leaves tipoUltimaImportacao NULL, which
                    // getUltimoLayoutImportacaoFaltas then reads back as an empty string rather
                    // than null.
                    sql = " INSERT INTO Parametros ( dataUltimaConexao ) VALUES ( ? ) ";
                }
                // The reader is closed before the write command is issued on the same connection.
                dr.Close();
                cmd.Dispose();

                SQLiteCommand cmd2 = new SQLiteCommand(conn);
                cmd2.CommandText = sql;
                cmd2.Parameters.AddWithValue("dataUltimaConexao", Validacoes.getDataAtual());
                cmd2.ExecuteNonQuery();
                cmd2.Dispose();

            }
            catch (Exception ex)
            {
                throw new Exception("Erro setDataUltimaConexao()\n" + ex.Message);
            }
        }
        /// <summary>
        /// Follows the same update-or-insert path as setDataUltimaConexao but writes the fixed
        /// value "1900-01-01", the same value getDataUltimaConexao returns when the table has no
        /// row, so a reset state and a never-set state read alike.
        /// </summary>
        public static void zeraDataUltimaConexao()
        {
            try
            {
                SQLiteConnection conn = MySqLite.getConn();
                SQLiteCommand cmd = new SQLiteCommand(conn);
                String sql = "SELECT * FROM Parametros";
                cmd.CommandText = sql;

                SQLiteDataReader dr = cmd.ExecuteReader();
                if (dr.HasRows)
                {
                    sql = " UPDATE Parametros SET dataUltimaConexao = ? ";
                }
                else
                {
                    sql = " INSERT INTO Parametros ( dataUltimaConexao ) VALUES ( ? ) ";
                }
                dr.Close();
                cmd.Dispose();

                SQLiteCommand cmd2 = new SQLiteCommand(conn);
                cmd2.CommandText = sql;
                cmd2.Parameters.AddWithValue("dataUltimaConexao", "1900-01-01");
                cmd2.ExecuteNonQuery();
                cmd2.Dispose();

            }
            catch (Exception ex)
            {
                throw new Exception("Erro setDataUltimaConexao()\n" + ex.Message);
            }
        }
        /// <summary>
        /// Returns the value from the first row read; with no row it returns "1900-01-01", but with
        /// a row whose column is NULL, such as one inserted by setUltimoLayoutImportacaoFaltas,
        /// DBNull.ToString() yields an empty string instead.
        /// </summary>
        public static String getDataUltimaConexao()
        {
            String retorno = "1900-01-01";
            try
            {
                SQLiteConnection conn = MySqLite.getConn();
                SQLiteCommand cmd = new SQLiteCommand("SELECT dataUltimaConexao FROM Parametros", conn);
                SQLiteDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    retorno =  dr["dataUltimaConexao"].ToString();
                }
                dr.Close();
                cmd.Dispose();

                return retorno;
            }
            catch (Exception ex)
            {
                throw new Exception("Erro obterDataUltimaConexao()\n" + ex.Message);
            }

        }

        /// <summary>
        /// Follows the same update-or-insert path as the connection-date setters but on
        /// tipoUltimaImportacao; an inserted row leaves dataUltimaConexao NULL.
        /// </summary>
        public static void setUltimoLayoutImportacaoFaltas(String layout)
        {
            try
            {
                SQLiteConnection conn = MySqLite.getConn();
                SQLiteCommand cmd = new SQLiteCommand(conn);
                String sql = "SELECT * FROM Parametros";
                cmd.CommandText = sql;

                SQLiteDataReader dr = cmd.ExecuteReader();
                if (dr.HasRows)
                {
                    sql = " UPDATE Parametros SET tipoUltimaImportacao = ? ";
                }
                else
                {
                    sql = " INSERT INTO Parametros ( tipoUltimaImportacao ) VALUES ( ? ) ";
                }
                dr.Close();
                cmd.Dispose();

                SQLiteCommand cmd2 = new SQLiteCommand(conn);
                cmd2.CommandText = sql;
                cmd2.Parameters.AddWithValue("tipoUltimaImportacao", layout);
                cmd2.ExecuteNonQuery();
                cmd2.Dispose();

            }
            catch (Exception ex)
            {
                throw new Exception("Erro setUltimoLayoutImportacaoFaltas()\n" + ex.Message);
            }
        }
        /// <summary>
        /// Returns null when the table has no row, an empty string when the row exists but the
        /// column is NULL (for example a row created by setDataUltimaConexao), and the stored text
        /// otherwise.
        /// </summary>
        public static String getUltimoLayoutImportacaoFaltas()
        {
            String retorno = null;
            try
            {
                SQLiteConnection conn = MySqLite.getConn();
                SQLiteCommand cmd = new SQLiteCommand("SELECT tipoUltimaImportacao FROM Parametros", conn);
                SQLiteDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    retorno = dr["tipoUltimaImportacao"].ToString();
                }
                dr.Close();
                cmd.Dispose();

                return retorno;
            }
            catch (Exception ex)
            {
                throw new Exception("Erro getUltimoLayoutImportacaoFaltas()\n" + ex.Message);
            }

        }

        /// <summary>
        /// Rewrites Boleto, Cliente and Empresa rows and the UrlPropagandas table with fixed
        /// values, reusing one command object whose text and parameters change between statements;
        /// no transaction wraps them, so a failure partway leaves the earlier statements applied.
        /// </summary>
        public static void setDadosDeApresentacao()
        {
            try
            {
                SQLiteCommand cmd = new SQLiteCommand(MySqLite.getConn());
                // With no WHERE clause, every Boleto row receives the same ten values.
                String sql =
                            " UPDATE Boleto SET " +
                            " clienteCep = ?, " +
                            " empresaCpfCnpj = ?, " +
                            " empresaDescricao = ?, " +
                            " empresaLogradouro = ?, " +
                            " empresaUf = ?, " +
                            " clienteRazaoSocial = ?, " +
                            " clienteLogradouro = ?, " +
                            " clienteUF = ?, " +
                            " clienteCidade = ?, " +
                            " clienteCPFCNPJ = ? ";

                cmd.CommandText = sql;
                // Boleto columns are stored encrypted, as processaListaBoletos writes them.
                foreach (String valor in new String[] { "00000000", "11111111000111", "DEMO SOLUCOES", "RUA EXEMPLO N100", "GO", "EXEMPLO TECNOLOGIA", "RUA EXEMPLO N 100", "GO", "GOIANIA", "22222222000122" })
                    cmd.Parameters.AddWithValue(null, System.Text.Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(valor)));
                // The ten values bind by position to the ten '?' placeholders, so the array order
                // must match the column order in the SET list.
                cmd.ExecuteNonQuery();
                // Cleared so the Boleto values stay off the next statements, which use literals
                // instead of placeholders.
                cmd.Parameters.Clear();

                // These literals are written as plain text, unlike the Boleto values above, and
                // apply to every Cliente row.
                sql =
                            " UPDATE Cliente SET " +
                            " cpfcnpj = '33333333000133', " +
                            " fantasia = 'EXEMPLO TECNOLOGIA', " +
                            " razaoSocial = 'EXEMPLO TECNOLOGIA' ";
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();

                sql =
                         " UPDATE Empresa SET " +
                         " descricao = 'DEMO SOLUCOES' ";
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();

                // SQLite table names are case-insensitive, so this DELETE and the INSERT into
                // UrlPropagandas act on the same table, which afterwards holds only the three rows
                // inserted below.
                sql = " DELETE FROM urlPropagandas";
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();


                sql = " INSERT INTO UrlPropagandas " +
                      " (id, areaExibicaoImagemId, enderecoImagem, nomeImagem, descricaoProduto, picture) " +
                      " values " +
                      " (?, ?, ?, ?, ?, ?) ";
                cmd.CommandText = sql;

                cmd.Parameters.Clear();
                // Each of the three inserts clears and rebinds all six values, because the
                // command's parameter list is reused between executions.
                cmd.Parameters.AddWithValue("id", 1);                
                cmd.Parameters.AddWithValue("areaExibicaoImagemId", 1);
                cmd.Parameters.AddWithValue("enderecoImagem", "");
                cmd.Parameters.AddWithValue("nomeImagem", "carro01");
                cmd.Parameters.AddWithValue("descricaoProduto", "carro01");
                
                // The embedded image is saved in its own raw format and stored as a Base64 string
                // in the picture column.
                MemoryStream ms = new MemoryStream();
                Resources.carro01.Save(ms, Resources.carro01.RawFormat);
                cmd.Parameters.AddWithValue("picture", Convert.ToBase64String(ms.ToArray()));
                cmd.ExecuteNonQuery();                

                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("id", 2);
                cmd.Parameters.AddWithValue("areaExibicaoImagemId", 1);
                cmd.Parameters.AddWithValue("enderecoImagem", "");
                cmd.Parameters.AddWithValue("nomeImagem", "carro02");
                cmd.Parameters.AddWithValue("descricaoProduto", "carro02");
                
                ms = new MemoryStream();
                Resources.carro02.Save(ms, Resources.carro02.RawFormat);
                cmd.Parameters.AddWithValue("picture", Convert.ToBase64String(ms.ToArray()));
                cmd.ExecuteNonQuery();                

                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("id", 3);
                cmd.Parameters.AddWithValue("areaExibicaoImagemId", 1);
                cmd.Parameters.AddWithValue("enderecoImagem", "");
                cmd.Parameters.AddWithValue("nomeImagem", "carro03");
                cmd.Parameters.AddWithValue("descricaoProduto", "carro03");
                
                ms = new MemoryStream();
                Resources.carro03.Save(ms, Resources.carro03.RawFormat);
                cmd.Parameters.AddWithValue("picture", Convert.ToBase64String(ms.ToArray()));
                cmd.ExecuteNonQuery();


                cmd.Dispose();

            }
            catch (Exception ex)
            {
                throw new Exception("Erro setDadosDeApresentacao()\n" + ex.Message);
            }
        }
    }
}
