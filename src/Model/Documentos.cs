/*
 * Reads a client's licence and document validity dates from the cliente table into a data contract
 * object. Blank values are replaced by a fixed "Sem documentação" text so callers always get a
 * displayable string per field.
 */
using System;
using System.Runtime.Serialization;
using System.Data.SQLite;
using ZenriVia.Banco;
using System.Windows.Forms;

namespace ZenriVia.Model
{
    [DataContract]
    class Documentos
    {
        [DataMember]
        public String dataAlvara { get; set; }
        [DataMember]
        public String dataAnvisa { get; set; }
        [DataMember]
        public String dataCRF { get; set; }
        [DataMember]
        public String dataAFE { get; set; }
        [DataMember]
        public String dataSivisa { get; set; }

        /// <summary>
        /// Looks up the client row by id and returns null when no row matches; callers must handle
        /// that null. Only the first matching row is read.
        /// </summary>
        public static Documentos obterDocumentos(String codCliente)
        {
            Documentos dc = null;
            try
            {
                SQLiteConnection con = MySqLite.getConn();
                SQLiteCommand cmd = new SQLiteCommand(" SELECT dataAlvara, " +
                                                       " dataValidadeAnvisa, " +
                                                       " dataValidadeCRF, " +
                                                       " dataValidadeLicencaAFE, " +
                                                       " dataValidadeSivisa FROM cliente where id = ? ", con);
                cmd.Parameters.AddWithValue("id", codCliente);
                SQLiteDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    dc = new Documentos();
                    // A NULL column arrives as DBNull, whose ToString is an empty string, so NULL
                    // and blank both become the placeholder. For example, "  " trims to length 0
                    // and gives "Sem documentação", while " 2020-01-01 " is stored trimmed.
                    dc.dataAlvara = dr["dataAlvara"].ToString().Trim().Length == 0 ? "Sem documentação" : dr["dataAlvara"].ToString().Trim();
                    dc.dataAnvisa = dr["dataValidadeAnvisa"].ToString().Trim().Length == 0 ? "Sem documentação" : dr["dataValidadeAnvisa"].ToString().Trim();
                    dc.dataCRF = dr["dataValidadeCRF"].ToString().Trim().Length == 0 ? "Sem documentação" : dr["dataValidadeCRF"].ToString().Trim();
                    dc.dataAFE = dr["dataValidadeLicencaAFE"].ToString().Trim().Length == 0 ? "Sem documentação" : dr["dataValidadeLicencaAFE"].ToString().Trim();
                    dc.dataSivisa = dr["dataValidadeSivisa"].ToString().Trim().Length == 0 ? "Sem documentação" : dr["dataValidadeSivisa"].ToString().Trim();
                }
                dr.Close();
                cmd.Dispose();
                return dc;
            }
            catch(Exception ex)
            {
                throw new Exception("Erro obterDocumentos()\n" + ex.Message);
            }   
        }

    }
}
