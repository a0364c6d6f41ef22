/*
 * Keeps stock quantities per company and product in SQLite, storing each quantity encrypted as
 * text. Quantities are encrypted with Cripto and the bytes turned into a string with
 * Encoding.Default. getEstoque reverses that to return an int. initTableEstoque creates the table
 * and index. If an existing table still declares quantidade as integer, it rebuilds the table so
 * every stored quantity ends up encrypted text. processaListaEstoque replaces all rows in one
 * transaction.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.Serialization;
using System.Data.SQLite;
using ZenriVia.Banco;
using System.Windows.Forms;
using ZenriVia.Service;

namespace ZenriVia.Model
{
    [DataContract]
    public class Estoque
    {
        [DataMember]
        public String id { get; set; }
        [DataMember]
        public int empresaId { get; set; }
        [DataMember]
        public int produtoId { get; set; }
        /// <summary>
        /// Held as a plain int in memory; only the stored column holds the encrypted form.
        /// </summary>
        [DataMember]
        public int quantidade { get; set; }

        /// <summary>
        /// Must run before the other methods so the table exists in its current shape. The rebuild
        /// below does not run in a transaction. A failure halfway can leave Estoque_OLD behind, and
        /// the next call's RENAME would then hit an existing name.
        /// </summary>
        public static void initTableEstoque()
        {
            try
            {
                SQLiteConnection con = MySqLite.getConn();
                SQLiteCommand cmd = new SQLiteCommand(con);

                //Cria a tabela estoque
                String sql = " CREATE TABLE IF NOT EXISTS Estoque (  " +
                                   "    id integer,  " +
                                   "    empresaId integer,  " +
                                   "    produtoId integer,  " +
                                   "    quantidade text " +
                                   "  ) ";
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();


                //Cria o índice na tabela estoque
                String sqlIndice = " CREATE INDEX IF NOT EXISTS IDX_ESTOQUE_ ON Estoque (  " +
                                "    id ASC,  " +
                                "    empresaId  ASC,  " +
                                "    produtoId  ASC,  " +
                                "    quantidade  ASC  " +
                                "  ) ";
                cmd.CommandText = sqlIndice;
                cmd.ExecuteNonQuery();


                //verificar se é a nova versão
                cmd.CommandText = "PRAGMA table_info(Estoque)";
                SQLiteDataReader drVersao = cmd.ExecuteReader();
                bool trocarTabelaEstoque = false;
                while (drVersao.Read())
                {
                    // The check is case-insensitive, so "INTEGER" and "integer" both count. Any
                    // other declared type leaves the table untouched.
                    if (drVersao["name"].ToString().Trim().Equals("quantidade", StringComparison.OrdinalIgnoreCase) &&
                        drVersao["type"].ToString().Trim().Equals("integer", StringComparison.OrdinalIgnoreCase))
                    {
                        trocarTabelaEstoque = true;
                        break;
                    }
                }
                // The reader is closed before the rebuild because further commands run on the same
                // connection.
                drVersao.Close(); 

                //Se tiver quantidade com Integer tem que recriar a tabela para não dar problema na criação do arquivos criptografado
                if (trocarTabelaEstoque)
                {
                    SQLiteCommand cmd2 = new SQLiteCommand(con);
                    // The index is dropped first because it would move with the renamed table. The
                    // later CREATE INDEX IF NOT EXISTS would then see the name taken and skip,
                    // leaving the new table without an index.
                    cmd2.CommandText = "DROP INDEX IF EXISTS IDX_ESTOQUE_";
                    cmd2.ExecuteNonQuery();
                    // The old rows are kept under Estoque_OLD until they have been copied and
                    // re-encrypted.
                    cmd2.CommandText = "ALTER TABLE Estoque RENAME TO Estoque_OLD";
                    cmd2.ExecuteNonQuery();

                    //Cria a tabela estoque
                    cmd2.CommandText = sql;
                    cmd2.ExecuteNonQuery();

                    //Cria o índice na tabela estoque
                    cmd2.CommandText = sqlIndice;
                    cmd2.ExecuteNonQuery();

                    // The copy keeps each rowid so the UPDATE loop can find the matching new row.
                    // The text column's affinity stores the integer quantities as text for now.
                    SQLiteCommand cmd3 = new SQLiteCommand(con);
                    cmd3.CommandText = " INSERT INTO Estoque (rowid, id, empresaId, produtoId, quantidade) SELECT rowid, id, empresaId, produtoId, quantidade FROM Estoque_OLD ";
                    cmd3.ExecuteNonQuery();

                    // The quantities are read back from the old table, where they are still plain
                    // numbers, and encrypted one row at a time.
                    cmd2.CommandText = "SELECT rowid, * FROM Estoque_OLD"; 
                    SQLiteDataReader dr = cmd2.ExecuteReader();
                    // Rows are matched on the rowid the copy kept, so rows sharing or lacking
                    // their keys each get their own value.
                    cmd3.CommandText = " UPDATE Estoque set quantidade = ? where rowid = ? ";
                    while (dr.Read())
                    {
                        cmd3.Parameters.Clear();
                        // For example, a stored 15 becomes the string "15", is encrypted to bytes,
                        // and those bytes are turned into a string with Encoding.Default.
                        // getEstoque reverses the same steps.
                        cmd3.Parameters.AddWithValue("quantidade", System.Text.Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(dr["quantidade"].ToString())));
                        cmd3.Parameters.AddWithValue("rowid", dr["rowid"]);
                        cmd3.ExecuteNonQuery();
                    }
                    dr.Close();

                    // The old table is dropped only after every row was updated.
                    cmd2.CommandText = "DROP TABLE IF EXISTS Estoque_OLD";
                    cmd2.ExecuteNonQuery();

                    cmd3.Dispose();
                    cmd2.Dispose();
                }

                cmd.Dispose();
            }
            catch (Exception ex)
            {
                throw new Exception("Erro initTableEstoque()\n" + ex.Message);
            }
        }

        /// <summary>
        /// Replaces the whole stock table with the given list in one transaction. An empty list
        /// leaves it empty, and a failure rolls back to the previous rows.
        /// </summary>
        public static void processaListaEstoque(List<Estoque> est)
        {
            SQLiteTransaction trans = null;
            try
            {
                SQLiteConnection con = MySqLite.getConn();
                SQLiteCommand cmd = new SQLiteCommand(con);
                trans = con.BeginTransaction();

                String sql = "DELETE FROM estoque";

                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();

                sql = " INSERT INTO estoque " +
                      "(id, empresaId, produtoId, quantidade) " +
                      " values " +
                      " (?, ?, ?, ?) ";
                cmd.CommandText = sql;

                foreach (Estoque estoque in est)
                {
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("id", estoque.id);
                    cmd.Parameters.AddWithValue("empresaId", estoque.empresaId);
                    cmd.Parameters.AddWithValue("produtoId", estoque.produtoId);
                    // The int quantity is written only in encrypted form, using the same encoding
                    // steps as the rebuild in initTableEstoque, so getEstoque can decode rows from
                    // either path.
                    cmd.Parameters.AddWithValue("quantidade", System.Text.Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(estoque.quantidade.ToString())));
                    cmd.ExecuteNonQuery();
                }
                cmd.Dispose();
                trans.Commit();
            }
            catch (Exception ex)
            {
                if (trans != null) trans.Rollback();
                throw new Exception("Erro processaListaEstoque()\n" + ex.Message);
            }
        }

        /// <summary>
        /// Obtém a quantidade em estoque de determinado produto
        /// </summary>
        public static int getEstoque(String empresaId, String produtoId)
        {
            // 0 is returned when no row matches the company and product.
            int estoque = 0;
            try
            {
                SQLiteCommand cmd = new SQLiteCommand(MySqLite.getConn());
                cmd.CommandText = "SELECT quantidade FROM Estoque WHERE empresaId = ? and produtoId = ?";
                cmd.Parameters.AddWithValue("empresaId", empresaId);
                cmd.Parameters.AddWithValue("produtoId", produtoId);
                SQLiteDataReader dr = cmd.ExecuteReader();
                // Only the first matching row is read; further rows with the same company and
                // product are ignored.
                if (dr.Read())
                {
                    // Reverses the stored form: the text is turned back into bytes with
                    // Encoding.Default, decrypted, and parsed as an int. Decrypted text that is
                    // not a valid int makes Convert.ToInt32 throw, which is wrapped like any other
                    // error.
                    estoque = Convert.ToInt32(Cripto.DecryptStringFromBytes_Aes(System.Text.Encoding.Default.GetBytes(dr["quantidade"].ToString())));
                }
                dr.Close();
                cmd.Dispose();
                return estoque;
            }
            catch (Exception ex)
            {
                throw new Exception("Erro getEstoque()\n" + ex.Message);
            }
        }
    }
}
