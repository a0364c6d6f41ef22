/*
 * Holds the settings for importing shortage files: the chosen layout, a mode string and four
 * directory paths. The settings are kept as a single row in a local SQLite table.
 * updateParamsImportacaoFaltas overwrites that row, and getParametrosImportacaoFaltas reads it
 * back, giving blank values when none was saved. Static lookups map a layout name to its file mask
 * and to its file-dialog filter. They do this through arrays that must stay aligned index by
 * index.
 */
using System;
using System.Data.SQLite;
using ZenriVia.Banco;

namespace ZenriVia.Model
{
    class ImportacaoFaltas
    {
        public String layoutImportacao { get; }
        /// <summary>
        /// The position of each layout name is the index used to read MaskArquivo and
        /// FiltroArquivo. Adding or reordering a layout means changing all three arrays together.
        /// </summary>
        public static string[] TipoArquivo = {"Layout Excel", "Layout Trier", "Layout Belletia", "Layout Softpharma" };
        /// <summary>
        /// Belletia and Softpharma share the "*.ped" mask, so the mask alone cannot tell those two
        /// layouts apart.
        /// </summary>
        private static string[] MaskArquivo = { "*.xlsx", "*.p*", "*.ped", "*.ped" };
        /// <summary>
        /// Each entry has the "description|pattern" form used by a Windows Forms file dialog
        /// Filter. The pattern matches the mask at the same index.
        /// </summary>
        private static string[] FiltroArquivo = { "Arquivos do Excel|*.xlsx", "Arquivos do Trier|*.p*", "Arquivos do Belletia|*.ped", "Arquivos do Softpharma|*.ped" };
        /// <summary>
        /// These constants repeat the TipoArquivo entries word for word. A change in one place must
        /// be made in the other, or getMaskArquivo will no longer find the name.
        /// </summary>
        public const String LAYOUT_EXCEL = "Layout Excel";
        public const String LAYOUT_TRIER = "Layout Trier";
        public const String LAYOUT_BELLETIA = "Layout Belletia";
        public const String LAYOUT_SOFTPHARMA = "Layout Softpharma";
        public String modoImportacao { get; }
        public String diretorioDePedidos { get; }
        public String diretorioDeRetornos { get; }
        public String diretorioDeDicionario { get; }
        public String diretorioDeNotas { get; }

        /// <summary>
        /// IndexOf is exact and case-sensitive. For example, "Layout Trier" gives index 1 and the
        /// mask "*.p*". A name not in TipoArquivo gives -1, and reading index -1 throws
        /// IndexOutOfRangeException.
        /// </summary>
        public static string getMaskArquivo(string tpArq)
        {
            int index = Array.IndexOf(TipoArquivo, tpArq); 
            return MaskArquivo[index];
        }

        /// <summary>
        /// Same lookup as getMaskArquivo, with the same exception for an unknown layout name.
        /// </summary>
        public static string getFiltroArquivo(string tpArq)
        {
            int index = Array.IndexOf(TipoArquivo, tpArq);
            return FiltroArquivo[index];
        }

        /// <summary>
        /// All properties are get-only, so this constructor is the only place they are set.
        /// </summary>
        public ImportacaoFaltas(String layoutImportacao, String modoImportacao, String diretorioDePedidos, String diretorioDeRetornos, String diretorioDeDicionario, String diretorioDeNotas)
        {
            this.layoutImportacao = layoutImportacao;
            this.modoImportacao = modoImportacao;
            this.diretorioDePedidos = diretorioDePedidos;
            this.diretorioDeRetornos = diretorioDeRetornos;
            this.diretorioDeDicionario = diretorioDeDicionario;
            this.diretorioDeNotas = diretorioDeNotas;

        }       
               

        public static void initTableImportacaoFaltas()
        {
            try
            {
                SQLiteCommand cmd = new SQLiteCommand(MySqLite.getConn());
                String sql = " CREATE TABLE IF NOT EXISTS ImportacaoFaltas (  " +
                "    layoutImportacao TEXT,  " +
                "    modoImportacao TEXT,  " +
                "    diretorioDePedidos TEXT,  " +
                "    diretorioDeRetornos TEXT,  " +
                "    diretorioDeDicionario TEXT,  " +
                "    diretorioDeNotas TEXT  " +
                "  ) ";
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();
                cmd.Dispose();
            }
            catch (Exception ex)
            {
                throw new Exception("Erro initTableImportacaoFaltas()\n" + ex.Message);
            }
        }

        /// <summary>
        /// Keeps at most one settings row by deleting everything before inserting. The delete and
        /// insert are not in a transaction, so a failed insert leaves the table empty. The next
        /// read then returns blank settings.
        /// </summary>
        public static void updateParamsImportacaoFaltas(String layoutImportacao, String diretorioDePedidos, String diretorioDeRetornos, String diretorioDeDicionario, String diretorioDeNotas)
        {

            try
            {
                SQLiteCommand cmd = new SQLiteCommand(MySqLite.getConn());
                String sql = "DELETE FROM ImportacaoFaltas";
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();

                sql = "INSERT INTO ImportacaoFaltas " +
                    " (  layoutImportacao , " +
                    " modoImportacao , " +
                    " diretorioDePedidos , " +
                    " diretorioDeRetornos , " +
                    " diretorioDeDicionario , " +
                    " diretorioDeNotas ) " +
                    " values  " +
                    " ( ? , ? , ? , ? , ? , ? )";

                cmd.CommandText = sql;
                cmd.Parameters.AddWithValue("layoutImportacao", layoutImportacao);
                // modoImportacao is always stored as an empty string whatever the caller holds, so
                // it reads back empty.
                cmd.Parameters.AddWithValue("modoImportacao", "");
                cmd.Parameters.AddWithValue("diretorioDePedidos", diretorioDePedidos);
                cmd.Parameters.AddWithValue("diretorioDeRetornos", diretorioDeRetornos);
                cmd.Parameters.AddWithValue("diretorioDeDicionario", diretorioDeDicionario);
                cmd.Parameters.AddWithValue("diretorioDeNotas", diretorioDeNotas);
                cmd.ExecuteNonQuery();

                cmd.Dispose();

            }
            catch (Exception ex)
            {
                throw new Exception("Erro updateParamsImportacaoFaltas()\n" + ex.Message);
            }
        }

        /// <summary>
        /// Reads only the first row. When the table is empty it returns an object with every field
        /// set to "", so callers get a value rather than null.
        /// </summary>
        public static ImportacaoFaltas getParametrosImportacaoFaltas()
        {
            try
            {
                ImportacaoFaltas iFal = null;
                SQLiteConnection con = MySqLite.getConn();
                SQLiteCommand cmd = new SQLiteCommand("SELECT * FROM ImportacaoFaltas", con);
                SQLiteDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    // Columns are read by name, so SELECT * keeps working even if the column order
                    // changes. NULL columns become "" through DBNull.ToString.
                    iFal = new ImportacaoFaltas(dr["layoutImportacao"].ToString(),
                        dr["modoImportacao"].ToString(),
                        dr["diretorioDePedidos"].ToString(),
                        dr["diretorioDeRetornos"].ToString(),
                        dr["diretorioDeDicionario"].ToString(),
                        dr["diretorioDeNotas"].ToString());
                }
                else
                {
                    // Blank paths here mean nothing has been saved yet.
                    iFal = new ImportacaoFaltas("", "", "", "", "", "");
                }
                dr.Close();
                cmd.Dispose();
                return iFal;
            }
            catch (Exception ex)
            {
                throw new Exception("Erro getParametrosImportacaoFaltas()\n" + ex.Message);
            }
        }
    }
}
