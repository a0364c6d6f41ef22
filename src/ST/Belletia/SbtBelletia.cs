/*
 * Keeps a local SQLite table of imported rule rows and reads one back for
 * BelletiaCalcularVAlorSTProduto. initTableSbtBelletia must run before the other methods touch the
 * table. processaListaSbtBelletia replaces the whole table with a list. obterSbtBelletia returns
 * one matching row or null. All three use the connection from MySqLite.getConn, and they rethrow
 * failures as a plain Exception with the method name and only the inner message.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Data.SQLite;

namespace ZenriVia.ST.Belletia
{
    /// <summary>
    /// A rule row imported for Belletia. It adds perRessarext, the refund percentage used in
    /// BelletiaCalcularVAlorSTProduto.
    /// </summary>
    [DataContract]
    class SbtBelletia
    {
        /// <summary>
        /// alqCresbt and alqDebsbt are percentages: the calculator multiplies each by its base and
        /// divides by 100, so a rate of 18 on a base of 50 gives 9.
        /// </summary>
        [DataMember]
        public double alqCresbt { get; set; }
        [DataMember]
        public double alqDebsbt { get; set; }
        [DataMember]
        public String codClatri { get; set; }
        /// <summary>
        /// Price-base codes; the calculator trims them and maps X, L, B, M, V, F, P or C to a
        /// price, and any other value leaves that base at 0.
        /// </summary>
        [DataMember]
        public String codPrcbascresbt { get; set; }
        [DataMember]
        public String codPrcbasdebsbt { get; set; }
        [DataMember]
        public int codRegtri { get; set; }
        [DataMember]
        public int id { get; set; }
        [DataMember]
        public double perRessarext { get; set; }

        /// <summary>
        /// Both statements use IF NOT EXISTS, so repeat calls leave an existing table and index as
        /// they are, even if the existing columns differ.
        /// </summary>
        public static void initTableSbtBelletia()
        {
            try
            {
                SQLiteCommand cmd = new SQLiteCommand(ZenriVia.Banco.MySqLite.getConn());
                String s = " CREATE TABLE IF NOT EXISTS SbtBelletia (  alqCresbt NUMERIC,  alqDebsbt NUMERIC,  codClatri VARCHAR(20),  codPrcbascresbt VARCHAR(20),  codPrcbasdebsbt VARCHAR(20),  codRegtri INTEGER,  id INTEGER,  perRessarext NUMERIC  ) ";
                cmd.CommandText = s;
                cmd.ExecuteNonQuery();


                s = " CREATE INDEX IF NOT EXISTS IDX_SBTBELLETIA_ ON SbtBelletia(  codClatri  ASC,  codClatri  ASC  ) ";
                cmd.CommandText = s;
                cmd.ExecuteNonQuery();

                cmd.Dispose();

                return;
            }
            catch (Exception ex)
            {
                throw new Exception("Erro initTableSbtBelletia()\n" + ex.Message);
            }
        }



        /// <summary>
        /// Deletes every row, then inserts each item, all in one transaction. An empty list leaves
        /// the table empty. Duplicates are all inserted, because there is no unique key. A null
        /// list throws inside the try after the delete, so the rollback keeps the old rows.
        /// </summary>
        public static void processaListaSbtBelletia(List<SbtBelletia> sbtBelletias)
        {
            SQLiteTransaction trans = null;
            try
            {
                SQLiteConnection con = ZenriVia.Banco.MySqLite.getConn();
                SQLiteCommand cmd = new SQLiteCommand(con);
                trans = con.BeginTransaction();
                String s;


                s = "DELETE FROM SbtBelletia";
                cmd.CommandText = s;
                cmd.ExecuteNonQuery();

                // The ? placeholders are bound by position, so the AddWithValue calls below must
                // be added in the column order of this list.
                s = " INSERT INTO SbtBelletia ";
                s += " (alqCresbt , alqDebsbt , codClatri, codPrcbascresbt, codPrcbasdebsbt, codRegtri, id, perRessarext) ";
                s += " values ";
                s += " (? , ? , ?, ?, ?, ?, ?, ?) ";
                cmd.CommandText = s;




                foreach (SbtBelletia item in sbtBelletias)
                {
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("alqCresbt", item.alqCresbt);
                    cmd.Parameters.AddWithValue("alqDebsbt", item.alqDebsbt);
                    cmd.Parameters.AddWithValue("codClatri", item.codClatri);
                    cmd.Parameters.AddWithValue("codPrcbascresbt", item.codPrcbascresbt);
                    cmd.Parameters.AddWithValue("codPrcbasdebsbt", item.codPrcbasdebsbt);
                    cmd.Parameters.AddWithValue("codRegtri", item.codRegtri);
                    cmd.Parameters.AddWithValue("id", item.id);
                    cmd.Parameters.AddWithValue("perRessarext", item.perRessarext);
                    cmd.ExecuteNonQuery();

                }

                cmd.Dispose();
                trans.Commit();
            }
            catch (Exception ex)
            {
                // trans is still null when the failure happened before BeginTransaction, for
                // example in getConn, and then there is nothing to roll back.
                if (trans != null)
                    trans.Rollback();
                throw new Exception("Erro processaListaSbtBelletia()\n" + ex.Message);
            }
        }


        /// <summary>
        /// Returns the first row whose codClatri and codRegtri match, or null when none does; with
        /// duplicate rows the query does not fix which comes first.
        /// </summary>
        public static SbtBelletia obterSbtBelletia(string codRegtri, string codClatri, int empresaId)
        {
            SbtBelletia structSbtBelletia = null;

            try
            {
                SQLiteCommand cmd = new SQLiteCommand(ZenriVia.Banco.MySqLite.getConn());
                cmd.CommandText = "SELECT * FROM SbtBelletia WHERE codClatri = ? AND codRegtri = ?";
                cmd.Parameters.AddWithValue("codClatri", codClatri);
                cmd.Parameters.AddWithValue("codRegtri", codRegtri);


                SQLiteDataReader r = cmd.ExecuteReader();

                if (r.Read())
                {
                    structSbtBelletia = new SbtBelletia();

                    // TryParse sets its out value to 0 on failure, so a NULL or non-numeric column
                    // becomes 0 and no value carries over from the previous column.
                    double doubleValue = 0;
                    int integerValue = 0;


                    double.TryParse(r["alqCresbt"].ToString(), out doubleValue);
                    structSbtBelletia.alqCresbt = doubleValue;


                    double.TryParse(r["alqDebsbt"].ToString(), out doubleValue);
                    structSbtBelletia.alqDebsbt = doubleValue;


                    // A NULL here becomes text that matches no price code, so the calculator
                    // leaves that base at 0.
                    structSbtBelletia.codClatri = r["codClatri"].ToString();


                    structSbtBelletia.codPrcbascresbt = r["codPrcbascresbt"].ToString();


                    structSbtBelletia.codPrcbasdebsbt = r["codPrcbasdebsbt"].ToString();


                    int.TryParse(r["codRegtri"].ToString(), out integerValue);
                    structSbtBelletia.codRegtri = integerValue;


                    int.TryParse(r["id"].ToString(), out integerValue);
                    structSbtBelletia.id = integerValue;


                    double.TryParse(r["perRessarext"].ToString(), out doubleValue);
                    structSbtBelletia.perRessarext = doubleValue;


                }

                r.Close();
                cmd.Dispose();

                return structSbtBelletia;

            }
            catch (Exception ex)
            {
                throw new Exception("Erro obterSbtBelletia()\n" + ex.Message);
            }
        }

    }
}
