/*
 * Moves client records between a serializable data contract and a local SQLite table named
 * Cliente, reached through MySqLite.getConn(). initTableCliente has to run first so the table and
 * its index exist. processaListaClientes replaces the whole table with a given list inside one
 * transaction. obterClientes lists every row as an id and a display label, and obterCliente loads
 * one row by id. Each method turns a failure into a new Exception whose message is the method name
 * followed by the inner message.
 */
using System;
using System.Runtime.Serialization;
using System.Data.SQLite;
using ZenriVia.Banco;
using System.Data;

namespace ZenriVia.Model
{
    [DataContract]
    public class Cliente
    {
        [DataMember]
        public string id { get; set; }
        [DataMember]
        public string cpfCnpj { get; set; }
        [DataMember]
        public string dataAlvara { get; set; }
        [DataMember]
        public string dataCadastro { get; set; }
        [DataMember]
        public string dataValidadeAnvisa { get; set; }
        [DataMember]
        public string dataValidadeCrf { get; set; }
        [DataMember]
        public string dataValidadeLicencaAFE { get; set; }
        [DataMember]
        public string dataValidadeSivisa { get; set; }
        [DataMember]
        public string email { get; set; }
        [DataMember]
        public string fantasia { get; set; }
        [DataMember]
        public string razaoSocial { get; set; }

        /// <summary>
        /// Uses IF NOT EXISTS for both the table and the index, so calling it on every start leaves
        /// existing rows untouched.
        /// </summary>
        public static void initTableCliente()
        {
            try
            {
                SQLiteCommand comm = new SQLiteCommand(MySqLite.getConn());

                // Dates are kept as VARCHAR(20) text to match the string properties. id has no
                // PRIMARY KEY or UNIQUE constraint, so repeated ids are accepted.
                string sql = " CREATE TABLE IF NOT EXISTS Cliente (" +
                    " id INTEGER," +
                    " cpfCnpj VARCHAR(20)," +
                    " dataAlvara VARCHAR(20)," +
                    " dataCadastro VARCHAR(20)," +
                    " dataValidadeAnvisa VARCHAR(20)," +
                    " dataValidadeCrf VARCHAR(20)," +
                    " dataValidadeLicencaAFE VARCHAR(20)," +
                    " dataValidadeSivisa VARCHAR(20)," +
                    " email VARCHAR(200)," +
                    " fantasia VARCHAR(200)," +
                    " razaoSocial VARCHAR(200) " +
                    " ) ";

                comm.CommandText = sql;
                comm.ExecuteNonQuery();

                // The index leads with id, so the id lookup in obterCliente can use it.
                sql = " CREATE INDEX IF NOT EXISTS IDX_CLIENTE_ ON Cliente(" +
                    " id ASC," +
                    " fantasia  ASC," +
                    " razaoSocial ASC," +
                    " cpfCnpj  ASC" +
                    " ) ";

                comm.CommandText = sql;
                comm.ExecuteNonQuery();


                comm.Dispose();
            }
            catch (Exception ex)
            {
                // Only the inner message is carried into the new exception, not the inner
                // exception object.
                throw new Exception("Erro initTableCliente()\n" + ex.Message);
            }
        }


        /// <summary>
        /// Deletes every row and then inserts the list, so the table ends up holding exactly the
        /// given clients. An empty list leaves the table empty after commit. A null list throws at
        /// the foreach, and the rollback keeps the old rows.
        /// </summary>
        public static void processaListaClientes(System.Collections.Generic.List<Cliente> clientes)
        {
            SQLiteTransaction t1 = null;
            try
            {
                SQLiteConnection conn = MySqLite.getConn();
                string sql;

                SQLiteCommand comm = new SQLiteCommand(conn);
                // The transaction is begun on the same connection the command uses, so the DELETE
                // and every INSERT commit or roll back together.
                t1 = conn.BeginTransaction();

                sql = "DELETE FROM Cliente";
                comm.CommandText = sql;
                comm.ExecuteNonQuery();


                // The ? placeholders are positional, so the AddWithValue calls below must follow
                // this column order.
                sql = "INSERT INTO Cliente " +
                    " (id, cpfCnpj, dataAlvara, dataCadastro, dataValidadeAnvisa, " +
                    " dataValidadeCrf, dataValidadeLicencaAFE, dataValidadeSivisa, " +
                    " email, fantasia, razaoSocial) " +
                    " VALUES " +
                    " ( ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ? ) ";

                comm.CommandText = sql;

                foreach (Cliente c in clientes)
                {
                    // Without clearing, each pass would add eleven more parameters on top of the
                    // previous row's values.
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("id", c.id);
                    comm.Parameters.AddWithValue("cpfCnpj", c.cpfCnpj);
                    comm.Parameters.AddWithValue("dataAlvara", c.dataAlvara);
                    comm.Parameters.AddWithValue("dataCadastro", c.dataCadastro);
                    comm.Parameters.AddWithValue("dataValidadeAnvisa", c.dataValidadeAnvisa);
                    comm.Parameters.AddWithValue("dataValidadeCrf", c.dataValidadeCrf);
                    comm.Parameters.AddWithValue("dataValidadeLicencaAFE", c.dataValidadeLicencaAFE);
                    comm.Parameters.AddWithValue("dataValidadeSivisa", c.dataValidadeSivisa);
                    comm.Parameters.AddWithValue("email", c.email);
                    comm.Parameters.AddWithValue("fantasia", c.fantasia);
                    comm.Parameters.AddWithValue("razaoSocial", c.razaoSocial);
                    comm.ExecuteNonQuery();
                }


                comm.Dispose();

                // Reached only after every row is inserted. A failure partway through goes to the
                // catch, whose rollback restores the previous contents instead of leaving a
                // partial list.
                t1.Commit();

            }
            catch (Exception ex)
            {
                // t1 is still null when getConn or BeginTransaction throws, so there is nothing to
                // roll back.
                if (t1 != null)
                {
                    t1.Rollback();
                }
                throw new Exception("Erro processaListaClientes()\n" + ex.Message);
            }
        }

        /// <summary>
        /// Returns one row per client with columns id and fantasia, where fantasia is overwritten
        /// by a label. For example, fantasia 'Loja A' and cpfCnpj '123' give 'Loja A - 123'. In
        /// SQLite, || with a NULL operand yields NULL, so a missing name or document gives a null
        /// label.
        /// </summary>
        public static DataTable obterClientes()
        {
            try
            {
                SQLiteConnection conn = MySqLite.getConn();
                SQLiteCommand comm = new SQLiteCommand("SELECT id, fantasia || ' - ' || cpfCnpj as fantasia FROM Cliente", conn);
                SQLiteDataAdapter ada = new SQLiteDataAdapter(comm);
                DataTable dt = new DataTable();
                ada.Fill(dt);
                comm.Dispose();
                ada.Dispose();
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("Erro obterClientes()\n" + ex.Message);
            }
        }


        /// <summary>
        /// Returns null when no row matches; with duplicate ids only the first row read is used. A
        /// NULL column becomes an empty string, because DBNull.ToString() returns "".
        /// </summary>
        public static Cliente obterCliente(string id)
        {
            Cliente retorna = null;

            try
            {
                SQLiteConnection conn = MySqLite.getConn();
                // The text id is compared with an INTEGER column. SQLite applies numeric affinity
                // to it, so '5' matches a stored 5.
                SQLiteCommand comm = new SQLiteCommand("SELECT * FROM Cliente WHERE id = ?", conn);
                comm.Parameters.AddWithValue("id", id);
                SQLiteDataReader reader = comm.ExecuteReader();

                if (reader.Read())
                {
                    retorna = new Cliente();
                    retorna.id = reader["id"].ToString();
                    retorna.cpfCnpj = reader["cpfCnpj"].ToString();
                    retorna.dataAlvara = reader["dataAlvara"].ToString();
                    retorna.dataCadastro = reader["dataCadastro"].ToString();
                    retorna.dataValidadeAnvisa = reader["dataValidadeAnvisa"].ToString();
                    retorna.dataValidadeCrf = reader["dataValidadeCrf"].ToString();
                    retorna.dataValidadeLicencaAFE = reader["dataValidadeLicencaAFE"].ToString();
                    retorna.dataValidadeSivisa = reader["dataValidadeSivisa"].ToString();
                    retorna.email = reader["email"].ToString();
                    retorna.fantasia = reader["fantasia"].ToString();
                    retorna.razaoSocial = reader["razaoSocial"].ToString();
                }

                reader.Close();
                comm.Dispose();
                return retorna;
            }
            catch (Exception ex)
            {
                throw new Exception("Erro obterCliente()\n" + ex.Message);
            }
        }
    }
}
