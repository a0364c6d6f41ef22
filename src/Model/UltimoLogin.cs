/*
 * Keeps the last login name in a one-row SQLite table on the shared connection from
 * MySqLite.getConn(). initTableUltimoLogin has to run first, because the other two methods assume
 * the table exists. salvaUltimoLogin replaces the row and obterUltimoLogin reads it back. Every
 * failure is rethrown as a plain Exception carrying the method name and the original message.
 */
using System;
using System.Data.SQLite;
using ZenriVia.Banco;

namespace ZenriVia.Model
{
    /// <summary>
    /// Last user that logged in, kept in a single-row table to prefill the login form.
    /// </summary>
    public class UltimoLogin
    {
        public static void initTableUltimoLogin()
        {
            try
            {
                SQLiteCommand cmd = new SQLiteCommand(MySqLite.getConn());
                cmd.CommandText = " CREATE TABLE IF NOT EXISTS UltimoLogin ( login VARCHAR(200) ) ";
                cmd.ExecuteNonQuery();
                cmd.Dispose();
            }
            catch (Exception ex)
            {
                throw new Exception("Erro initTableUltimoLogin()\n" + ex.Message);
            }
        }

        public static String obterUltimoLogin()
        {
            try
            {
                SQLiteCommand cmd = new SQLiteCommand(MySqLite.getConn());
                cmd.CommandText = "SELECT login FROM UltimoLogin LIMIT 1";
                Object login = cmd.ExecuteScalar();
                cmd.Dispose();
                // ExecuteScalar gives null when the table has no row, and a stored NULL comes back
                // as DBNull, whose ToString is empty, so callers get "" in both cases.
                return login == null ? "" : login.ToString();
            }
            catch (Exception ex)
            {
                throw new Exception("Erro obterUltimoLogin()\n" + ex.Message);
            }
        }

        public static void salvaUltimoLogin(String login)
        {
            SQLiteTransaction trans = null;
            try
            {
                SQLiteConnection con = MySqLite.getConn();
                SQLiteCommand cmd = new SQLiteCommand(con);
                // The delete and the insert commit together, so the table keeps one row; on
                // failure the rollback leaves the previous login in place.
                trans = con.BeginTransaction();

                cmd.CommandText = "DELETE FROM UltimoLogin";
                cmd.ExecuteNonQuery();

                cmd.CommandText = "INSERT INTO UltimoLogin (login) values (?)";
                cmd.Parameters.AddWithValue("login", login);
                cmd.ExecuteNonQuery();

                cmd.Dispose();
                trans.Commit();
            }
            catch (Exception ex)
            {
                if (trans != null) trans.Rollback();
                throw new Exception("Erro salvaUltimoLogin()\n" + ex.Message);
            }
        }
    }
}
