/*
 * Writes a fixed-width text file, produtos.txt, into the dictionary directory that
 * ImportacaoFaltas supplies. Each line holds one product joined to its manufacturer, read through
 * the shared SQLite connection. Any failure is rethrown as a new Exception whose message starts
 * with the method name.
 */
using ZenriVia.Banco;
using ZenriVia.Model;
using System;
using System.Data.SQLite;
using System.IO;
using System.Text;

namespace ZenriVia.Integracao
{
    public class SoftPharma
    {
        public static void criaArquivoDicionarioProdutos()
        {
            try
            {
                //cria arquivo dicionario
                using (StreamWriter objWriter = new StreamWriter(ImportacaoFaltas.getParametrosImportacaoFaltas().diretorioDeDicionario + "\\produtos.txt", false, Encoding.Default))
                {
                    String sql = " select p.id, p.codigoBarra, p.nome, p.valorFabrica, f.nome as fabricante "
                               + " from Produto p "
                               + " inner join Fabricante f on f.id = p.fabricanteId ";
                    SQLiteConnection conn = MySqLite.getConn();
                    SQLiteCommand cmd = new SQLiteCommand(sql, conn);
                    SQLiteDataReader reader = cmd.ExecuteReader();
                    while (reader.Read())
                    {
                        String linha = "";
                        // PadLeft only widens: id 42 becomes 000042, but a seven-digit id keeps
                        // all seven digits and shifts every later column.
                        linha += reader["id"].ToString().Trim().PadLeft(6, '0');
                        linha += reader["codigoBarra"].ToString().Trim().PadLeft(14, '0');
                        // Padding to 40 and then taking Substring(0, 40) fixes the width both
                        // ways: short names gain trailing spaces and long ones are cut.
                        linha += reader["nome"].ToString().Trim().PadRight(40, ' ').Substring(0, 40);

                        Double valor = 0;
                        Double.TryParse(ZenriVia.Service.Cripto.DecryptStringFromBytes_Aes(Encoding.Default.GetBytes(reader["valorFabrica"].ToString())), out valor);
                        valor *= 100;
                        linha += (0.0).ToString("N0").PadLeft(12, '0');
                        linha += (0.0).ToString("N0").PadLeft(12, '0');
                        linha += (0.0).ToString("N0").PadLeft(3, '0');
                        linha += "1";
                        linha += "P";
                        // The same pad-then-cut rule at 15 characters keeps the manufacturer field
                        // a fixed width at the end of the line.
                        linha += reader["fabricante"].ToString().Trim().PadRight(15, ' ').Substring(0, 15);
                        objWriter.WriteLine(linha);
                    }
                    reader.Close();
                    cmd.Dispose();
                }
            }
            catch (Exception ex)            
            {
                throw new Exception("criaArquivoDicionarioProdutos()\n" + ex.Message);
            }
        }
    }
}
