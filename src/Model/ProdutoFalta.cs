/*
 * Reads product and quantity lists from customer files in several fixed layouts, turning each
 * accepted line into a ProdutoFalta with a barcode or product id and a quantity. The importers
 * shown skip any line whose code or quantity does not parse to a positive Int64, and wrap failures
 * in an exception naming the importer. The SoftPharma reader also stores the customer's order code
 * in the static codPedidoDoCliente, which stays shared across imports until a later SoftPharma
 * file overwrites it.
 */
using ClosedXML.Excel;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace ZenriVia.Model
{
    public class ProdutoFalta
    {
        public string idProduto { get; set; }
        public string codBarra { get; set; }
        public string descProduto { get; set; }
        public int qnt { get; set; }

        /// <summary>
        /// Starts empty and, within this class, is set by ImportaLayoutSoftPharma from its type 1
        /// lines; it keeps its value between calls.
        /// </summary>
        public static string codPedidoDoCliente = "";

        /// <summary>
        /// Reads barcodes from column A and quantities from column B of the first worksheet,
        /// starting at row 1. The first row with an empty A cell ends the import, so a blank row
        /// stops reading, while a text header row is dropped by the numeric checks.
        /// </summary>
        public static List<ProdutoFalta> ImportaLayoutExcelA(String FileName)
        {
            try
            {
                List<ProdutoFalta> pedidos = new List<ProdutoFalta>();

                using (XLWorkbook workBook = new XLWorkbook(FileName))
                {
                    //Reference the first worksheet from the workbook.
                    IXLWorksheet workSheet = workBook.Worksheet(1);

                    int i = 1;
                    while (true)
                    {
                        string codBarra = workSheet.Cell("A" + i.ToString()).Value.ToString();
                        string qnt = workSheet.Cell("B" + i.ToString()).Value.ToString();
                        
                        if (String.IsNullOrEmpty(codBarra))
                            break;
                        i++;

                        Int64  j;

                        // j is reused: first the barcode must parse to a value above 0, then the
                        // quantity must as well. Text such as a header, or a zero quantity, drops
                        // the row.
                        Int64.TryParse(codBarra, out j);
                        if (j > 0)
                        {
                            Int64.TryParse(qnt, out j);

                            if (j > 0)
                            {
                                var lini = new ProdutoFalta();
                                lini.codBarra = codBarra;
                                // A quantity that passes the Int64 check but exceeds the int range
                                // makes Convert.ToInt32 throw, which ends the whole import through
                                // the catch.
                                lini.qnt = Convert.ToInt32(qnt);
                                pedidos.Add(lini);
                            }
                        }
                    }
                }

                return pedidos;
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ImportaLayoutExcelA()\n" + ex.Message);
            }
        }

        /// <summary>
        /// Fixed-width text read with the default encoding. The barcode is the 13 characters from
        /// index 20 and the quantity the 5 characters from index 33. A line too short to reach
        /// those fields yields blanks and is skipped.
        /// </summary>
        public static List<ProdutoFalta> ImportaLayoutTrier(String FileName)
        {
            try
            {
                List<ProdutoFalta> pedidos = new List<ProdutoFalta>();
                using (StreamReader lines = new StreamReader(FileName, Encoding.Default))
                {
                    string aLine = "";
                    while ((aLine = lines.ReadLine()) != null)
                    {
                        // Padding to 38 characters first keeps Substring from throwing on short
                        // lines.
                        String codBarra = aLine.PadRight(38).Substring(20, 13);
                        String qnt = aLine.PadRight(38).Substring(33, 5);

                        Int64 j;

                        Int64.TryParse(codBarra, out j);

                        if (j > 0)
                        {
                            Int64.TryParse(qnt, out j);

                            if (j > 0)
                            {
                                var lini = new ProdutoFalta();
                                lini.codBarra = codBarra;
                                lini.qnt = Convert.ToInt32(qnt);
                                pedidos.Add(lini);
                            }
                        }
                    }
                }
                return pedidos;
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ImportaLayoutTrier()\n" + ex.Message);
            }
        }

        /// <summary>
        /// Uses only lines whose record type is 03. The barcode is the 13 characters from index 3
        /// and the quantity the 9 characters from index 16.
        /// </summary>
        public static List<ProdutoFalta> ImportaLayoutBelletia(String FileName)
        {
            try
            {
                List<ProdutoFalta> pedidos = new List<ProdutoFalta>();

                using (StreamReader lines = new StreamReader(FileName, Encoding.Default))
                {
                    string aLine = "";
                    while ((aLine = lines.ReadLine()) != null)
                    {
                        // PadRight(2) lets lines shorter than two characters be tested without an
                        // exception. The field reads below are not padded, so a 03 line shorter
                        // than 25 characters throws and ends the import.
                        if (aLine.PadRight(2).Substring(0, 2).Equals("03"))
                        {
                            String codBarra = aLine.Substring(3, 13);
                            String qnt = aLine.Substring(16, 9);

                            Int64 j;

                            Int64.TryParse(codBarra, out j);

                            if (j > 0)
                            {
                                Int64.TryParse(qnt, out j);

                                if (j > 0)
                                {
                                    var lini = new ProdutoFalta();
                                    lini.codBarra = codBarra;
                                    // The quantity carries two implied decimals that integer
                                    // division drops, so 000000250 becomes 2 and values from 1 to
                                    // 99 become 0 while still being added.
                                    lini.qnt = Convert.ToInt32(qnt) / 100;
                                    pedidos.Add(lini);
                                }
                            }
                        }
                    }

                }

                return pedidos;
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ImportaLayoutBelletia()\n" + ex.Message);
            }
        }

        /// <summary>
        /// A type 1 line carries the customer's order code, the 12 characters from index 22. A type
        /// 2 line carries a 14-character product id from index 1, stored as idProduto instead of a
        /// barcode, and a 5-character quantity from index 16.
        /// </summary>
        public static List<ProdutoFalta> ImportaLayoutSoftPharma(String FileName)
        {
            try
            {
                List<ProdutoFalta> pedidos = new List<ProdutoFalta>();

                using (StreamReader lines = new StreamReader(FileName, Encoding.Default))
                {
                    string aLine = "";
                    while ((aLine = lines.ReadLine()) != null)
                    {
                        string pLine = aLine.PadRight(1).Substring(0, 1);
                        if (pLine.Equals("1"))
                        {
                            // Overwritten on every type 1 line, so in a file with several headers
                            // the last one wins.
                            codPedidoDoCliente = aLine.PadRight(34).Substring(22, 12);
                        }
                        else if (pLine.Equals("2"))
                        {
                            String idProduto = aLine.Substring(1, 14);
                            String qnt = aLine.Substring(16, 5);

                            Int64 j;

                            Int64.TryParse(idProduto, out j);

                            if (j > 0)
                            {
                                Int64.TryParse(qnt, out j);

                                if (j > 0)
                                {
                                    var lini = new ProdutoFalta();
                                    lini.idProduto = idProduto;
                                    lini.qnt = Convert.ToInt32(qnt);
                                    pedidos.Add(lini);
                                }
                            }
                        }
                    }

                }

                return pedidos;
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ImportaLayoutSoftPharma()\n" + ex.Message);
            }
        }

        public static List<ProdutoFalta> ImportaLayoutExcelB(String FileName)
        {
            try
            {

                List<ProdutoFalta> pedidos = new List<ProdutoFalta>();


                return pedidos;
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ImportaLayoutExcelA()\n" + ex.Message);
            }
        }

    }
}
