/*
 * Stores the banner images for the main window in a local SQLite table.
 * processaListaUrlPropagandas takes the list from the server, downloads each image, turns it into
 * Base64 text and rewrites the whole table. obterImagens reads the rows back in id order and
 * rebuilds an Image for each one. The DataMember fields travel as strings, while picture is filled
 * only locally. initTableUrlPropagandas has to run before either method.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net;
using System.Runtime.Serialization;
using System.Data.SQLite;
using ZenriVia.Banco;
using ZenriVia.Service;

namespace ZenriVia.Model
{
    /// <summary>
    /// Banner image of the main window; the downloaded image is kept in the table as Base64 text.
    /// </summary>
    [DataContract]
    public class UrlPropagandas
    {
        [DataMember]
        public String id { get; set; }
        [DataMember]
        public String areaExibicaoImagemId { get; set; }
        [DataMember]
        public String enderecoImagem { get; set; }
        [DataMember]
        public String nomeImagem { get; set; }
        [DataMember]
        public String descricaoProduto { get; set; }

        /// <summary>
        /// Not a DataMember, so it is not part of the serialized data; in this code only
        /// obterImagens sets it, from the stored Base64 text.
        /// </summary>
        public Image picture { get; set; }

        public static void initTableUrlPropagandas()
        {
            try
            {
                SQLiteCommand cmd = new SQLiteCommand(MySqLite.getConn());
                cmd.CommandText = " CREATE TABLE IF NOT EXISTS UrlPropagandas (  " +
                                  "    id integer,  " +
                                  "    areaExibicaoImagemId integer,  " +
                                  "    enderecoImagem VARCHAR(1000),  " +
                                  "    nomeImagem VARCHAR(200),  " +
                                  "    descricaoProduto VARCHAR(500),  " +
                                  "    picture TEXT  " +
                                  "  ) ";
                cmd.ExecuteNonQuery();
                cmd.Dispose();
            }
            catch (Exception ex)
            {
                throw new Exception("Erro initTableUrlPropagandas()\n" + ex.Message);
            }
        }

        /// <summary>
        /// Downloads every image, then replaces all rows in one transaction.
        /// </summary>
        public static void processaListaUrlPropagandas(List<UrlPropagandas> l)
        {
            SQLiteTransaction trans = null;
            try
            {
                // Every download finishes before the transaction opens, so a failed download
                // throws before anything is deleted and the stored banners stay as they were.
                List<String> imagens = new List<String>();
                using (WebClient client = new WebClient())
                {
                    foreach (UrlPropagandas u in l)
                    {
                        // The bearer header is added only when a login with a non-empty token
                        // exists; otherwise the image is requested without an Authorization
                        // header.
                        if (Web.LOGIN != null && !String.IsNullOrEmpty(Web.LOGIN.token))
                            client.Headers[HttpRequestHeader.Authorization] = "Bearer " + Web.LOGIN.token;
                        // imagens[i] lines up with l[i] by position, which the insert loop below
                        // relies on when it pairs each item with its picture.
                        imagens.Add(Convert.ToBase64String(client.DownloadData(u.enderecoImagem)));
                    }
                }

                SQLiteConnection con = MySqLite.getConn();
                SQLiteCommand cmd = new SQLiteCommand(con);
                // The delete and all the inserts commit together; if any insert fails, the
                // rollback restores the previous banners.
                trans = con.BeginTransaction();

                cmd.CommandText = "DELETE FROM UrlPropagandas";
                cmd.ExecuteNonQuery();

                cmd.CommandText = " INSERT INTO UrlPropagandas " +
                                  " (id, areaExibicaoImagemId, enderecoImagem, nomeImagem, descricaoProduto, picture) " +
                                  " values " +
                                  " (?, ?, ?, ?, ?, ?) ";

                for (int i = 0; i < l.Count; i++)
                {
                    // The same command is reused for every row, so the previous row's parameters
                    // must be cleared before this row's six are added.
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("id", l[i].id);
                    cmd.Parameters.AddWithValue("areaExibicaoImagemId", l[i].areaExibicaoImagemId);
                    cmd.Parameters.AddWithValue("enderecoImagem", l[i].enderecoImagem);
                    cmd.Parameters.AddWithValue("nomeImagem", l[i].nomeImagem);
                    cmd.Parameters.AddWithValue("descricaoProduto", l[i].descricaoProduto);
                    cmd.Parameters.AddWithValue("picture", imagens[i]);
                    cmd.ExecuteNonQuery();
                }
                cmd.Dispose();
                trans.Commit();
            }
            catch (Exception ex)
            {
                if (trans != null) trans.Rollback();
                throw new Exception("Erro processaListaUrlPropagandas()\n" + ex.Message);
            }
        }

        /// <summary>
        /// Reads the stored banners with picture decoded; rows without a picture are left out.
        /// </summary>
        public static List<UrlPropagandas> obterImagens()
        {
            List<UrlPropagandas> lista = new List<UrlPropagandas>();
            try
            {
                SQLiteCommand cmd = new SQLiteCommand(MySqLite.getConn());
                // The id column has integer affinity, so numeric id strings are stored as numbers
                // and sort numerically, with 2 before 10.
                cmd.CommandText = "SELECT * FROM UrlPropagandas ORDER BY id";
                SQLiteDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    // A NULL picture reads as DBNull, whose ToString is empty, so it is skipped in
                    // the same way as an empty string.
                    String picture = dr["picture"].ToString();
                    if (picture.Length == 0)
                        continue;
                    UrlPropagandas u = new UrlPropagandas();
                    // Every field is read back through ToString, so id and areaExibicaoImagemId
                    // become strings again even though their columns are integer.
                    u.id = dr["id"].ToString();
                    u.areaExibicaoImagemId = dr["areaExibicaoImagemId"].ToString();
                    u.enderecoImagem = dr["enderecoImagem"].ToString();
                    u.nomeImagem = dr["nomeImagem"].ToString();
                    u.descricaoProduto = dr["descricaoProduto"].ToString();
                    // GDI+ needs the stream open for the image's lifetime, so it is not disposed.
                    u.picture = Image.FromStream(new MemoryStream(Convert.FromBase64String(picture)));
                    lista.Add(u);
                }
                dr.Close();
                cmd.Dispose();
                return lista;
            }
            catch (Exception ex)
            {
                throw new Exception("Erro obterImagens()\n" + ex.Message);
            }
        }
    }
}
