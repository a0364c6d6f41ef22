/*
 * Keeps one local row with a user name and password in SQLite, and the password goes through
 * Cripto before it is stored. save replaces the row inside a transaction, updatePwd rewrites only
 * the password, and obterUsrPwd reads the row and decrypts the password. The encrypted bytes are
 * turned into text with Encoding.Default for the TEXT column and back with the same encoding on
 * read, so both directions must keep using it. initTableUsrPwd has to run first.
 */
using System;
using System.Data.SQLite;
using System.Text;
using ZenriVia.Banco;
using ZenriVia.Service;

namespace ZenriVia.Model
{
    /// <summary>
    /// Local copy of the logged user and password (single row); pwd is stored encrypted.
    /// </summary>
    public class UsrPwd
    {
        public String usr { get; set; }
        public String pwd { get; set; }

        public static void initTableUsrPwd()
        {
            try
            {
                SQLiteCommand cmd = new SQLiteCommand(MySqLite.getConn());
                cmd.CommandText = " CREATE TABLE IF NOT EXISTS UsrPwd ( usr VARCHAR(200), pwd TEXT ) ";
                cmd.ExecuteNonQuery();
                cmd.Dispose();
            }
            catch (Exception ex)
            {
                throw new Exception("Erro initTableUsrPwd()\n" + ex.Message);
            }
        }

        /// <summary>
        /// Returns the stored row with pwd decrypted, or empty usr/pwd when nothing is stored.
        /// </summary>
        public static UsrPwd obterUsrPwd()
        {
            try
            {
                UsrPwd up = new UsrPwd();
                up.usr = "";
                up.pwd = "";
                SQLiteCommand cmd = new SQLiteCommand(MySqLite.getConn());
                cmd.CommandText = "SELECT usr, pwd FROM UsrPwd LIMIT 1";
                SQLiteDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    up.usr = dr["usr"].ToString();
                    // A NULL or empty pwd column becomes an empty byte array, and
                    // DecryptStringFromBytes_Aes returns "" for that without decrypting.
                    up.pwd = Cripto.DecryptStringFromBytes_Aes(Encoding.Default.GetBytes(dr["pwd"].ToString()));
                }
                dr.Close();
                cmd.Dispose();
                return up;
            }
            catch (Exception ex)
            {
                throw new Exception("Erro obterUsrPwd()\n" + ex.Message);
            }
        }

        public static void save(String usr, String pwd)
        {
            SQLiteTransaction trans = null;
            try
            {
                SQLiteConnection con = MySqLite.getConn();
                SQLiteCommand cmd = new SQLiteCommand(con);
                // The delete and the insert commit together, so a failure rolls back to the
                // previous row instead of leaving the table empty.
                trans = con.BeginTransaction();

                cmd.CommandText = "DELETE FROM UsrPwd";
                cmd.ExecuteNonQuery();

                cmd.CommandText = "INSERT INTO UsrPwd (usr, pwd) values (?, ?)";
                cmd.Parameters.AddWithValue("usr", usr);
                cmd.Parameters.AddWithValue("pwd", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(pwd)));
                cmd.ExecuteNonQuery();

                cmd.Dispose();
                trans.Commit();
            }
            catch (Exception ex)
            {
                if (trans != null) trans.Rollback();
                throw new Exception("Erro save()\n" + ex.Message);
            }
        }

        public static void updatePwd(String novaSenha)
        {
            try
            {
                SQLiteCommand cmd = new SQLiteCommand(MySqLite.getConn());
                // There is no WHERE clause, so every row gets the new password. When the table is
                // empty, nothing changes and no error is raised, so save must have stored a row
                // first.
                cmd.CommandText = "UPDATE UsrPwd SET pwd = ?";
                cmd.Parameters.AddWithValue("pwd", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(novaSenha)));
                cmd.ExecuteNonQuery();
                cmd.Dispose();
            }
            catch (Exception ex)
            {
                throw new Exception("Erro updatePwd()\n" + ex.Message);
            }
        }
    }
}
