/*
 * Exercises the shortage import, from the main menu's panel down to the file readers in
 * ProdutoFalta. Panel tests log in, sync, empty the temporary order tables, pick client, branch
 * and layout by prefix and point editFileName at a file built under Ambiente.Pasta. Results are
 * read from the result panel's labels and lists and from SQLite through MySqLite's shared
 * connection. Pedido.cabecalhoPedido_ is static, so finally blocks clear the temporary tables to
 * keep one test's open order from refusing the next import. The last four tests call each reader
 * directly on a small file.
 */
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using Xunit;
using ZenriVia.Banco;
using ZenriVia.Forms;
using ZenriVia.Forms.Informacoes_de_Layout;
using ZenriVia.Model;

namespace ZenriVia.Tests
{
    /// <summary>Shortage import ("Importar Faltas"): the four layouts, the result panels and the Softpharma files.</summary>
    public class ImportacaoTests
    {
        /// <summary>
        /// Writes one line per argument, replacing any earlier file of the same name.
        /// </summary>
        static string arquivo(string nome, params string[] linhas)
        {
            string f = Path.Combine(Ambiente.Pasta, nome);
            File.WriteAllLines(f, linhas);
            return f;
        }

        /// <summary>
        /// Cells fill two columns row by row: item i goes to row i / 2 + 1, column i % 2 + 1, so
        /// "Código" lands in A1, "Qtd" in B1 and the first barcode in A2. Every call rewrites the
        /// same faltas.xlsx.
        /// </summary>
        static string planilha(params object[] celulas)
        {
            string f = Path.Combine(Ambiente.Pasta, "faltas.xlsx");
            using (var wb = new XLWorkbook())
            {
                var ws = wb.AddWorksheet("Faltas");
                for (int i = 0; i < celulas.Length; i++)
                    ws.Cell(i / 2 + 1, i % 2 + 1).Value = celulas[i];
                wb.SaveAs(f);
            }
            return f;
        }

        static void escolhe(fImportaFalta painel, string combo, string texto)
        {
            ComboBox c = Tela.Campo<ComboBox>(painel, combo);
            // FindString picks the first item that starts with the text, ignoring case. If none
            // matches it returns -1, which clears the selection, so the panel asks for that field
            // again.
            c.SelectedIndex = c.FindString(texto);
        }

        static void executa(string sql)
        {
            // Runs on the application's own connection. Only the command is disposed, and the
            // connection is left to MySqLite.
            using (var cmd = new SQLiteCommand(sql, MySqLite.getConn()))
                cmd.ExecuteNonQuery();
        }

        [Fact]
        public void ImportaPlanilhaPeloPainelCriaOPedidoEMostraOResultado()
        {
            try
            {
                fPrincipal principal = PortalTests.Entra();
                // Before the first sync there is no Parametros row: the panel still opens.
                executa("DELETE FROM Parametros");
                // Empties the temporary order tables so that no open order refuses the import
                // panel.
                Pedido.cabecalhoPedido_.limpaTabelasTemp();
                Tela.Clica(principal, "mtImportaFaltas_Click");
                // Opening and closing the panel is the whole check before the first sync.
                Tela.Clica(Tela.Painel<fImportaFalta>(), "btnVoltar_Click");
                Assert.Equal("Atualização Efetuada com Sucesso.", PortalTests.Sincroniza(principal));
                executa("DELETE FROM ImportacaoFaltas");
                // Three data rows: the first asks 600, the second 3, and the third has a barcode
                // that the result shows as unregistered.
                string xlsx = planilha("Código", "Qtd", "7891000010013", 600, "7891000010075", 3, "7890000000000", 2);

                Tela.Clica(principal, "mtImportaFaltas_Click");
                fImportaFalta painel = Tela.Painel<fImportaFalta>();
                // Messages are cleared so that the list compared below holds only the five
                // validation replies.
                Tela.Mensagens.Clear();
                // Each click has one more precondition met than the last. The messages therefore
                // come in the panel's check order: client, branch, layout, file chosen, file
                // existing.
                Tela.Clica(painel, "btnimportarArquivo_Click");
                escolhe(painel, "cmbCliente", "Farmácia Alfa");
                Tela.Clica(painel, "btnimportarArquivo_Click");
                escolhe(painel, "cmbFilial", "Distribuidora Modelo - Matriz");
                Tela.Clica(painel, "btnimportarArquivo_Click");
                escolhe(painel, "cmbTipoLayout", "Layout Excel");
                Tela.Clica(painel, "btnimportarArquivo_Click");
                // Appending .nao yields a path that does not exist.
                Tela.Campo<Control>(painel, "editFileName").Text = xlsx + ".nao";
                Tela.Clica(painel, "btnimportarArquivo_Click");
                // Bombeia(300) lets pending UI work run before the message list is compared.
                Tela.Bombeia(300);
                Assert.Equal(new[] { "Selecione um Cliente Válido!", "Selecione uma Filial para Faturamento!", "Selecione o Layout de Importação de Arquivo!",
                    "Selecione o arquivo que deseja importar!", "Arquivo Selecionado Não Existe!" }, Tela.Mensagens);

                // The help button opens the help panel for the selected layout, here the Excel
                // one.
                Tela.Clica(painel, "btnInformacoes_Click");
                fInfoLayoutExelA ajuda = Tela.Painel<fInfoLayoutExelA>();
                Assert.Contains("Coluna A: código de barras", Tela.Campo<Control>(ajuda, "metroTextBox1").Text);
                Tela.Clica(ajuda, "btnVoltar_Click");

                Tela.Campo<Control>(painel, "editFileName").Text = xlsx;
                Tela.Clica(painel, "btnimportarArquivo_Click");
                fResultadoImportacaoArquivo resultado = Tela.Painel<fResultadoImportacaoArquivo>();
                // Of three rows read, one becomes an order item, one has no stock and one has no
                // registration. The order row holds product 1001 at 500, although 600 were asked.
                Assert.Equal(new[] { "3", "1", "1", "1" }, new[] { "lblLinhasArquivo", "lblItensPedido", "lblSemEstoque", "lblSemCadastro" }.Select(l => Tela.Campo<Control>(resultado, l).Text));
                // ExecuteScalar returns only the first row, which is enough because exactly one
                // item is expected.
                using (var cmd = new SQLiteCommand("SELECT produto_id || ':' || quantidadeComprada FROM itempedidotemp", MySqLite.getConn()))
                    Assert.Equal("1001:500", cmd.ExecuteScalar());

                // Both buttons open the same list panel type. The no-stock list shows product
                // names, and the unregistered list shows the barcodes as read.
                Tela.Clica(resultado, "btnVerSemEstoque_Click");
                var lista = Tela.Painel<fResultadoImportacaoArquivoProdutosSemEstoque>();
                Assert.Equal("Clonazepam 2mg 30 comp", lista.gridProdutos.Rows.Cast<DataGridViewRow>().Single().Cells["colNome"].Value);
                Tela.Clica(lista, "btnVoltar_Click");
                Tela.Clica(resultado, "btnVerSemCadastro_Click");
                lista = Tela.Painel<fResultadoImportacaoArquivoProdutosSemEstoque>();
                Assert.Equal("7890000000000", lista.gridProdutos.Rows.Cast<DataGridViewRow>().Single().Cells["colCodigo"].Value);

                // With the imported order open, a new import is refused.
                Tela.Mensagens.Clear();
                // With the imported order still in the temporary tables, reopening the import
                // gives a single refusal message.
                Tela.Clica(principal, "mtImportaFaltas_Click");
                Tela.Bombeia(300);
                Assert.StartsWith("Existe um pedido em aberto.", Tela.Mensagens.Single());
            }
            finally
            {
                // Clearing the temporary tables here keeps this open order from refusing the next
                // test's import.
                Pedido.cabecalhoPedido_.limpaTabelasTemp();
                Tela.Fecha();
            }
        }

        [Fact]
        public void SoftpharmaConfiguradoGravaDicionarioLePedidoDaPastaEGravaORetornoAoEnviar()
        {
            string raiz = Path.Combine(Ambiente.Pasta, "softpharma");
            string pedidos = Path.Combine(raiz, "pedidos"), retornos = Path.Combine(raiz, "retornos"), dicionario = Path.Combine(raiz, "dicionario");
            // The tree is deleted and rebuilt, so the order folder holds only this test's file and
            // no return file from an earlier run remains.
            if (Directory.Exists(raiz))
                Directory.Delete(raiz, true);
            foreach (string d in new[] { pedidos, retornos, dicionario })
                Directory.CreateDirectory(d);
            string ped = Path.Combine(pedidos, "000101.ped");
            // The header carries the customer order code after 22 characters. Each record starting
            // with 2 holds a 14-digit product id, a space and a 5-digit quantity: 1600 of 1001, 3
            // of 1007 and 1 of the unregistered 9999.
            File.WriteAllLines(ped, new[] { "1" + new string('0', 21) + "PED000000077", "200000000001001 01600", "200000000001007 00003", "200000000009999 00001" });
            try
            {
                fPrincipal principal = PortalTests.Entra();
                Assert.Equal("Atualização Efetuada com Sucesso.", PortalTests.Sincroniza(principal));
                executa("DELETE FROM ImportacaoFaltas");
                Pedido.cabecalhoPedido_.limpaTabelasTemp();
                Tela.Clica(principal, "mtImportaFaltas_Click");
                fImportaFalta painel = Tela.Painel<fImportaFalta>();
                // The four folders and the layout are typed into the configuration fields. Leaving
                // with Voltar keeps them, as the reopened panel shows below.
                Tela.Campo<Control>(painel, "eDirPedidoConf").Text = pedidos;
                Tela.Campo<Control>(painel, "eDirRetornoConf").Text = retornos;
                Tela.Campo<Control>(painel, "eDirDicionarioConf").Text = dicionario;
                Tela.Campo<Control>(painel, "eDirNotasConf").Text = raiz;
                escolhe(painel, "cmbTipoLayoutConf", "Layout Softpharma");
                Tela.Clica(painel, "btnVoltar_Click");

                // A sync with this layout configured writes produtos.txt into the dictionary
                // folder, with the product name padded to 40 characters inside the line.
                Assert.Equal("Atualização Efetuada com Sucesso.", PortalTests.Sincroniza(principal));
                string[] dic = File.ReadAllLines(Path.Combine(dicionario, "produtos.txt"));
                Assert.Contains(dic, l => l.StartsWith("00100107891000010013" + "Dipirona Sódica 500mg 20 comp".PadRight(40) + new string('0', 27) + "1P"));

                // When reopened, the panel shows the saved folders, the layout in both combos and
                // the .ped file found in the order folder, so only client and branch remain to
                // pick.
                Tela.Clica(principal, "mtImportaFaltas_Click");
                painel = Tela.Painel<fImportaFalta>();
                Assert.Equal(new[] { pedidos, retornos, dicionario, raiz, "Layout Softpharma", "Layout Softpharma", ped },
                    new[] { "eDirPedidoConf", "eDirRetornoConf", "eDirDicionarioConf", "eDirNotasConf", "cmbTipoLayoutConf", "cmbTipoLayout", "editFileName" }.Select(c => Tela.Campo<Control>(painel, c).Text));
                escolhe(painel, "cmbCliente", "Farmácia Alfa");
                escolhe(painel, "cmbFilial", "Distribuidora Modelo - Matriz");
                Tela.Clica(painel, "btnimportarArquivo_Click");
                // Product 9999 is counted as unregistered.
                Assert.Equal("1", Tela.Campo<Control>(Tela.Painel<fResultadoImportacaoArquivo>(), "lblSemCadastro").Text);

                // 1005 is added by hand; an earlier import's row for it belongs to another order.
                executa("INSERT INTO itempedidotempQntPedidaImportada (id, idProduto, qnt) VALUES ('cancelado', '1005', '10')");
                // 1005 is typed into a new order and sent. The first payment term is selected
                // before the final send.
                Tela.Clica(principal, "mtNovoPedido_Click");
                Tela.Clica(Tela.Painel<fPedido>(), "btnPesquisar_Click");
                PedidoTests.digita(Tela.Painel<fPedido>(), "1005", "3");
                Tela.Clica(Tela.Painel<fPedido>(), "btnEnviarPedido_Click");
                fTotalPedido total = Tela.Painel<fTotalPedido>();
                total.cmbPrazo.SelectedIndex = 0;
                Tela.Mensagens.Clear();
                Tela.Clica(total, "btnEnviarPedido_Click");
                // Espera keeps checking until the success message appears, rather than reading
                // messages right after the click.
                Tela.Espera(() => Tela.Mensagens.Contains("Pedido enviado com sucesso!"));

                // Bought 500 of the 1600 asked (stock), 1100 missing; 1005 was not asked; 1007 has no stock.
                string[] ret = File.ReadAllText(Path.Combine(retornos, "000101.ret")).Split('\n');
                // The return file takes the .ped file's base name with .ret. Lines are split on
                // '\n' and TrimEnd strips any '\r' or trailing padding before comparing. The
                // trailer repeats the code read from the .ped header.
                Assert.StartsWith("1000101", ret[0]);
                Assert.Equal(new[] { "200000000001001005000110004", "20000000000100500003000-304", "200000000001007000030000302", "3PED000000077" },
                    ret.Skip(1).Select(l => l.TrimEnd()));
            }
            finally
            {
                // ImportacaoFaltas and the temporary tables are emptied so that what this test
                // stored there does not reach other tests.
                executa("DELETE FROM ImportacaoFaltas");
                Pedido.cabecalhoPedido_.limpaTabelasTemp();
                Tela.Fecha();
            }
        }

        [Fact]
        public void NoModoEscolheCondicaoAImportacaoUsaATabelaPadraoDaFilial()
        {
            try
            {
                fPrincipal principal = PortalTests.Entra(escolheCondicao: true);
                Assert.Equal("Atualização Efetuada com Sucesso.", PortalTests.Sincroniza(principal));
                // A fresh Pedido replaces the static header, so no price table picked by an
                // earlier test remains.
                Pedido.cabecalhoPedido_ = new Pedido();
                Tela.Clica(principal, "mtImportaFaltas_Click");
                fImportaFalta painel = Tela.Painel<fImportaFalta>();
                escolhe(painel, "cmbCliente", "Farmácia Alfa");
                escolhe(painel, "cmbFilial", "Distribuidora Modelo - Matriz");
                escolhe(painel, "cmbTipoLayout", "Layout Trier");
                // One record: barcode from offset 20 and quantity 12 from offset 33, as in the
                // reader test below.
                Tela.Campo<Control>(painel, "editFileName").Text = arquivo("faltas.pdt", "00000000000000000001789100001001300012");
                Tela.Clica(painel, "btnimportarArquivo_Click");
                fResultadoImportacaoArquivo resultado = Tela.Painel<fResultadoImportacaoArquivo>();
                Assert.Equal(new[] { "1", "0" }, new[] { "lblItensPedido", "lblSemCadastro" }.Select(l => Tela.Campo<Control>(resultado, l).Text));
                // The import itself sets the header's price table, here to id 1 from the synced
                // data.
                Assert.Equal(1, Pedido.cabecalhoPedido_.tabelaPreco_id);
            }
            finally
            {
                Pedido.cabecalhoPedido_.limpaTabelasTemp();
                Tela.Fecha();
            }
        }

        [Fact]
        public void LayoutExcelLeColunasAEBAteAPrimeiraLinhaVazia()
        {
            // After the header row, 5 is kept, "dois" is not a number and is dropped, 0 is
            // dropped, and 7 is kept. The empty row ends the read, so the 9 after it is never
            // seen.
            string f = planilha("Código", "Qtd", "7891000010013", 5, "7891000010020", "dois", "7891000010037", 0, "7891000010044", 7, "", "", "7891000010051", 9);
            var p = ProdutoFalta.ImportaLayoutExcelA(f);
            Assert.Equal(new[] { "7891000010013:5", "7891000010044:7" }, p.Select(x => x.codBarra + ":" + x.qnt));
        }

        [Fact]
        public void LayoutTrierLeCodigoNa20EQuantidadeNa33()
        {
            // The header line and the record whose quantity field reads ABCDE are skipped. The
            // valid record gives the 13-digit barcode at offset 20 and 00012 at 33, read as 12.
            string f = arquivo("faltas.pdt", "CABECALHO DO PEDIDO TRIER          0001", "00000000000000000001789100001001300012", "000000000000000000017891000010020ABCDE");
            var p = ProdutoFalta.ImportaLayoutTrier(f);
            Assert.Equal(new[] { "7891000010013:12" }, p.Select(x => x.codBarra + ":" + x.qnt));
        }

        [Fact]
        public void LayoutBelletiaLeSoRegistros03ComQuantidadeVezesCem()
        {
            // Only records starting with 03 count, so the header is skipped even though it holds a
            // barcode. A quantity field of 250 comes back as 2, and a zero quantity is dropped.
            string f = arquivo("faltas.ped", "01 CABECALHO 7891000010020000001000", "03 7891000010013000000250", "03 7891000010020000000000");
            var p = ProdutoFalta.ImportaLayoutBelletia(f);
            Assert.Equal(new[] { "7891000010013:2" }, p.Select(x => x.codBarra + ":" + x.qnt));
        }

        [Fact]
        public void LayoutSoftpharmaLeCodigoDoPedidoEIdEQuantidadeDosRegistros2()
        {
            // The header's PED000000042 goes into the static ProdutoFalta.codPedidoDoCliente. The
            // product id keeps its leading zeros, and the record with quantity 00000 and the
            // trailer yield no item.
            string f = arquivo("softpharma.ped", "1" + new string('0', 21) + "PED000000042", "200000000001001 00007", "200000000001002 00000", "3PED000000042");
            var p = ProdutoFalta.ImportaLayoutSoftPharma(f);
            Assert.Equal(new[] { "00000000001001:7" }, p.Select(x => x.idProduto + ":" + x.qnt));
            Assert.Equal("PED000000042", ProdutoFalta.codPedidoDoCliente);
        }
    }
}
