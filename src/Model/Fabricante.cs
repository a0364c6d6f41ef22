/*
 * Keeps manufacturers in a local SQLite table. initTableFabricante creates the table and its
 * index. processaListaFabricante replaces all rows with a given list inside one transaction.
 * Failures are rethrown as an Exception carrying the method name and the inner message.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Data.SQLite;
using ZenriVia.Banco;
using System.Windows.Forms;

namespace ZenriVia.Model
{
    [DataContract]
    class Fabricante
    {
        [DataMember]
        public String id { get; set; }
        [DataMember]
        public String nome { get; set; }

        public static void initTableFabricante()
        {
            try
            {
                SQLiteCommand cmd = new SQLiteCommand(MySqLite.getConn());
                String sql = " CREATE TABLE IF NOT EXISTS Fabricante (  "+
                "    id integer,  "+
                "    nome char(200)  "+
                "  ) ";
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();
                // The index covers id and then nome and is not unique, so duplicate rows are still
                // accepted.
                sql = " CREATE INDEX IF NOT EXISTS IDX_FABRICANTE_ ON Fabricante (  "+
                "    id ASC,  "+
                "    nome  ASC  "+
                "  ) ";
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();

                cmd.Dispose();
            }
            catch (Exception ex)
            {
                throw new Exception("Erro initTableFabricante()\n" + ex.Message);
            }
        }

        /// <summary>
        /// Deletes every manufacturer and then inserts each one in the list. An empty list leaves
        /// the table empty after commit. Any failed insert rolls back, so the previous rows stay.
        /// </summary>
        public static void processaListaFabricante(List<Fabricante> fabricantes)
        {
            SQLiteTransaction trans = null;
            try
            {
                SQLiteConnection con = MySqLite.getConn();
                SQLiteCommand cmd = new SQLiteCommand(con);
                trans = con.BeginTransaction();

                String sql = "DELETE FROM Fabricante";

                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();

                sql = " INSERT INTO Fabricante " +
                      "(id, nome) " +
                      " values " +
                      " (?, ?) ";
                cmd.CommandText = sql;

                foreach (Fabricante fabricante in fabricantes)
                {
                    cmd.Parameters.Clear();
                    // The ? placeholders are unnamed, so id must be added before nome to match the
                    // column list.
                    cmd.Parameters.AddWithValue("id", fabricante.id);
                    cmd.Parameters.AddWithValue("nome", fabricante.nome);
                    cmd.ExecuteNonQuery();
                }
                cmd.Dispose();
                trans.Commit();
            }
            catch (Exception ex)
            {
                if (trans != null) trans.Rollback();
                throw new Exception("Erro processaListainitTableFabricante()\n" + ex.Message);
            }
        }
    }
}
