/*
 * Keeps a local SQLite table of imported rule rows, per company, and reads one back for
 * JalderelCalcularVAlorSTProduto. initTableSbtJalderel creates the table and its index and must
 * run before the other methods use it. processaListaSbtJalderel replaces all rows with a given
 * list in one transaction. obterSbtJalderel returns the first row matching a classification pair
 * and company, or null. All three share the connection from MySqLite.getConn, and they rethrow
 * errors as a plain Exception carrying the method name and only the inner message.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Data.SQLite;

namespace ZenriVia.ST.Jalderel
{
    /// <summary>
    /// A rule row imported for Jalderel. It holds the debit and credit rates and the price-base
    /// codes used by JalderelCalcularVAlorSTProduto.
    /// </summary>
    [DataContract]
    class SbtJalderel
    {
        /// <summary>
        /// Both rates are percentages: the calculator takes base times rate over 100 for each and
        /// subtracts credit from debit. For example, debit 100 at 18 minus credit 80 at 12 gives 18
        /// − 9.6 = 8.4, and a negative result is raised to 0.
        /// </summary>
        [DataMember]
        public double alqCresbt { get; set; }
        [DataMember]
        public double alqDebsbt { get; set; }
        [DataMember]
        public String codClatri { get; set; }
        [DataMember]
        public int codCst { get; set; }
        /// <summary>
        /// Trimmed and matched against X, L, B, M, F, P and C by the calculator; there is no V
        /// case, so V or any other value gives a base of 0.
        /// </summary>
        [DataMember]
        public String codPrcbascresbt { get; set; }
        [DataMember]
        public String codPrcbasdebsbt { get; set; }
        [DataMember]
        public int codRegtri { get; set; }
        [DataMember]
        public int id { get; set; }
        /// <summary>
        /// Part of the lookup key: a row is found only for the company it was stored with.
        /// </summary>
        [DataMember]
        public int empresaId { get; set; }


        /// <summary>
        /// Integer fields start at -1 and strings at empty. A row read by obterSbtJalderel
        /// overwrites every one of them, and there an unparsable integer column becomes 0, not -1.
        /// </summary>
        public SbtJalderel()
        {
            this.alqCresbt = 0;
            this.alqDebsbt = 0;
            this.codClatri = "";
            this.codCst = -1;
            this.codPrcbascresbt = "";
            this.codPrcbasdebsbt = "";
            this.codRegtri = -1;
            this.id = -1;
            this.empresaId = -1;
        }

        /// <summary>
        /// IF NOT EXISTS lets this run on every start; an existing table keeps its columns even if
        /// they differ from this list.
        /// </summary>
        public static void initTableSbtJalderel()
        {
            try
            {
                SQLiteCommand cmd = new SQLiteCommand(ZenriVia.Banco.MySqLite.getConn());
                String s = " CREATE TABLE IF NOT EXISTS SbtJalderel (  alqCresbt NUMERIC,  alqDebsbt NUMERIC,  codClatri VARCHAR(20),  codCst INTEGER,  codPrcbascresbt VARCHAR(20),  codPrcbasdebsbt VARCHAR(20),  codRegtri INTEGER,  id INTEGER,  empresaId INTEGER  ) ";
                cmd.CommandText = s;
                cmd.ExecuteNonQuery();


                // obterSbtJalderel filters on empresaId and codRegtri, the first two index
                // columns, plus codClatri, which the index does not cover.
                s = " CREATE INDEX IF NOT EXISTS IDX_SBTJALDEREL_ ON SbtJalderel(  empresaId  ASC,  codRegtri  ASC,  codCst  ASC  ) ";
                cmd.CommandText = s;
                cmd.ExecuteNonQuery();

                cmd.Dispose();

                return;
            }
            catch (Exception ex)
            {
                throw new Exception("Erro initTableSbtJalderel)\n" + ex.Message);
            }
        }



        /// <summary>
        /// Clears the table and inserts each item inside one transaction. An empty list commits an
        /// empty table. Duplicate items are all stored, because there is no unique key. Any
        /// failure, including a null list after the delete, rolls back to the earlier rows.
        /// </summary>
        public static void processaListaSbtJalderel(List<SbtJalderel> sbtJalderels)
        {
            SQLiteTransaction trans = null;
            try
            {
                SQLiteConnection con = ZenriVia.Banco.MySqLite.getConn();
                SQLiteCommand cmd = new SQLiteCommand(con);
                trans = con.BeginTransaction();
                String s;


                s = "DELETE FROM SbtJalderel";
                cmd.CommandText = s;
                cmd.ExecuteNonQuery();

                // Placeholders bind by position, so the nine AddWithValue calls below must stay in
                // this column order.
                s = " INSERT INTO SbtJalderel ";
                s += " (alqCresbt , alqDebsbt , codClatri, codCst, codPrcbascresbt, codPrcbasdebsbt, codRegtri, id, empresaId) ";
                s += " values ";
                s += " (? , ? , ?, ?, ?, ?, ?, ?, ?) ";
                cmd.CommandText = s;




                foreach (SbtJalderel item in sbtJalderels)
                {
                    // Clearing per item keeps exactly nine values bound for the current row rather
                    // than adding to the previous set.
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("alqCresbt", item.alqCresbt);
                    cmd.Parameters.AddWithValue("alqDebsbt", item.alqDebsbt);
                    cmd.Parameters.AddWithValue("codClatri", item.codClatri);
                    cmd.Parameters.AddWithValue("codCst", item.codCst);
                    cmd.Parameters.AddWithValue("codPrcbascresbt", item.codPrcbascresbt);
                    cmd.Parameters.AddWithValue("codPrcbasdebsbt", item.codPrcbasdebsbt);
                    cmd.Parameters.AddWithValue("codRegtri", item.codRegtri);
                    cmd.Parameters.AddWithValue("id", item.id);
                    cmd.Parameters.AddWithValue("empresaId", item.empresaId);
                    cmd.ExecuteNonQuery();

                }

                cmd.Dispose();
                trans.Commit();
            }
            catch (Exception ex)
            {
                // trans is null only when the error came before BeginTransaction, and then nothing
                // needs rolling back.
                if (trans != null)
                    trans.Rollback();
                throw new Exception("Erro processaListaSbtJalderel()\n" + ex.Message);
            }
        }


        /// <summary>
        /// Yields null when no row matches all three keys, which the calculator turns into a result
        /// of 0. With duplicates, the query does not fix which matching row is returned.
        /// </summary>
        public static SbtJalderel obterSbtJalderel(string codRegtri, string codClatri, int empresaId)
        {
            SbtJalderel structSbtJalderel = null;

            try
            {
                SQLiteCommand cmd = new SQLiteCommand(ZenriVia.Banco.MySqLite.getConn());
                cmd.CommandText = "SELECT * FROM SbtJalderel WHERE codClatri = ? AND codRegtri = ? AND empresaId = ?";
                cmd.Parameters.AddWithValue("codClatri", codClatri);
                cmd.Parameters.AddWithValue("codRegtri", codRegtri);
                cmd.Parameters.AddWithValue("empresaId", empresaId);


                SQLiteDataReader r = cmd.ExecuteReader();

                if (r.Read())
                {
                    structSbtJalderel = new SbtJalderel();

                    // The out variables are reassigned by every TryParse, 0 on failure, so a NULL
                    // or non-numeric column reads as 0 and no earlier value leaks into it.
                    double doubleValue = 0;
                    int integerValue = 0;


                    double.TryParse(r["alqCresbt"].ToString(), out doubleValue);
                    structSbtJalderel.alqCresbt = doubleValue;


                    double.TryParse(r["alqDebsbt"].ToString(), out doubleValue);
                    structSbtJalderel.alqDebsbt = doubleValue;


                    // A NULL text column becomes a string that matches no price code, which leaves
                    // that base at 0 in the calculator.
                    structSbtJalderel.codClatri = r["codClatri"].ToString();


                    int.TryParse(r["codCst"].ToString(), out integerValue);
                    structSbtJalderel.codCst = integerValue;


                    structSbtJalderel.codPrcbascresbt = r["codPrcbascresbt"].ToString();


                    structSbtJalderel.codPrcbasdebsbt = r["codPrcbasdebsbt"].ToString();


                    int.TryParse(r["codRegtri"].ToString(), out integerValue);
                    structSbtJalderel.codRegtri = integerValue;


                    int.TryParse(r["id"].ToString(), out integerValue);
                    structSbtJalderel.id = integerValue;


                    int.TryParse(r["empresaId"].ToString(), out integerValue);
                    structSbtJalderel.empresaId = integerValue;


                }

                r.Close();
                cmd.Dispose();

                return structSbtJalderel;

            }
            catch (Exception ex)
            {
                throw new Exception("Erro obterSbtJalderel()\n" + ex.Message);
            }
        }

    }
}
