/*
 * Keeps the list of companies in a local SQLite table. initTableEmpresa creates the table and its
 * index. processaListaEmpresas replaces all rows from a list. obterEmpresas reads them back as a
 * DataTable. All three use the connection from MySqLite.getConn and wrap failures in an Exception
 * prefixed with the method name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using System.Data.SQLite;
using ZenriVia.Banco;
using System.Windows.Forms;

namespace ZenriVia.Model
{
    [DataContract]
    public class Empresa
    {
        [DataMember]
        public String descricao { get; set; }
        [DataMember]
        public String id { get; set; }

        public static void initTableEmpresa()
        {
            try
            {
                SQLiteCommand cmd = new SQLiteCommand(MySqLite.getConn());
                String sql = " CREATE TABLE IF NOT EXISTS Empresa (  "+
                "    id integer,  "+
                "    descricao char(200)  "+
                "  ) ";
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();
                // The index on id is not unique, so duplicate ids are still accepted by the table.
                sql = " CREATE INDEX IF NOT EXISTS IDX_EMPRESA_ ON Empresa (  "+
                "    id ASC  "+
                "  ) ";
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();

                cmd.Dispose();
            }
            catch (Exception ex)
            {
                throw new Exception("Erro initTableEmpresa()\n" + ex.Message);
            }
        }

        /// <summary>
        /// Deletes every company and inserts the list inside one transaction. An empty list leaves
        /// the table empty after commit, and any failed insert rolls back to the previous rows.
        /// </summary>
        public static void processaListaEmpresas(List<Empresa> emps)
        {
            SQLiteTransaction trans = null;
            try
            {
                SQLiteConnection con = MySqLite.getConn();
                SQLiteCommand cmd = new SQLiteCommand(con);
                trans = con.BeginTransaction();

                String sql = "DELETE FROM empresa";

                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();

                sql = " INSERT INTO empresa " +
                      "(id, descricao) " +
                      " values " +
                      " (?, ?) ";
                cmd.CommandText = sql;

                foreach (Empresa empresa in emps)
                {
                    cmd.Parameters.Clear();
                    // The two ? placeholders are unnamed, so id must be added before descricao to
                    // match the column order.
                    cmd.Parameters.AddWithValue("id", empresa.id);
                    cmd.Parameters.AddWithValue("descricao", empresa.descricao);
                    cmd.ExecuteNonQuery();
                }
                cmd.Dispose();
                trans.Commit();
            }
            catch (Exception ex)
            {
                if (trans != null) trans.Rollback();
                throw new Exception("Erro processaListaEmpresas()\n" + ex.Message);
            }
        }

        public static DataTable obterEmpresas()
        {
            try
            {
                SQLiteConnection con = MySqLite.getConn();
                // DISTINCT collapses rows whose id and descricao are both identical. Two rows with
                // the same id but different descricao still both appear.
                SQLiteCommand cmd = new SQLiteCommand(" SELECT distinct " +
                                                       " e.id, " +
                                                       " e.descricao " +
                                                       " FROM empresa e ", con);
                SQLiteDataAdapter da = new SQLiteDataAdapter(cmd);
                DataTable tabela = new DataTable();
                // Fill opens no new connection here; it reads through the shared one. It yields a
                // table with columns id and descricao, which has no rows when the table is empty.
                da.Fill(tabela);
                da.Dispose();
                cmd.Dispose();
                return tabela;
            }
            catch (Exception ex)
            {
                throw new Exception("Erro obterEmpresas()\n" + ex.Message);
            }
        }
    }
}
