/*
 * Drives the order screens through the main window and checks what they show and store. Each test
 * calls entra to log in, sync and start with empty pedidotemp and itempedidotemp tables, then uses
 * novoPedido to reach fPedido. The helpers fire the forms' private handlers by name and read grid
 * cells by column name, so typing, clicking and sending work like user actions. All tests share
 * the static Pedido.cabecalhoPedido_ header, the main SQLite connection and Tela.Mensagens, so
 * each finally block empties the temp tables and closes the screens. Tela.RespostaSimNao is set
 * before any click that asks yes or no.
 */
using System.Collections.Generic;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZenriVia.Banco;
using ZenriVia.Forms;
using ZenriVia.Model;

namespace ZenriVia.Tests
{
    /// <summary>Orders from the main window: new order, cart, open/cancel, send, condition mode, orders sent.</summary>
    public class PedidoTests
    {
        /// <summary>
        /// Returns the first column of the first row on the program's shared connection; SQLite
        /// integers come back as long, so counts are compared with 0L, 1L or 3L.
        /// </summary>
        static object sql(string texto)
        {
            using (var cmd = new SQLiteCommand(texto, MySqLite.getConn()))
                return cmd.ExecuteScalar();
        }

        /// <summary>Runs the SQL with the values stored as the program stores them (encrypted).</summary>
        static void cifrado(string texto, params string[] valores)
        {
            // Each value is AES-encrypted with Cripto and turned into a string with
            // Encoding.Default, then bound as an unnamed parameter, so the n-th value fills the
            // n-th "?" of the SQL.
            using (var cmd = new SQLiteCommand(texto, MySqLite.getConn()))
            {
                foreach (string v in valores)
                    cmd.Parameters.AddWithValue(null, System.Text.Encoding.Default.GetString(Service.Cripto.EncryptStringToBytes_Aes(v)));
                cmd.ExecuteNonQuery();
            }
        }

        static fPrincipal entra(bool escolheCondicao = false)
        {
            // The sync must report success, or the test stops here before any screen is opened.
            fPrincipal principal = PortalTests.Entra(escolheCondicao: escolheCondicao);
            Assert.Equal("Atualização Efetuada com Sucesso.", PortalTests.Sincroniza(principal));
            // Empties the temp order tables so an order left open by an earlier test or run does
            // not turn "Novo Pedido" into "Pedido em Aberto".
            Pedido.cabecalhoPedido_.limpaTabelasTemp();
            return principal;
        }

        static void escolhe(ComboBox c, string inicio)
        {
            // Picks the first item whose shown text starts with the prefix; First throws when
            // nothing matches, so a missing client or branch fails the test at once.
            c.SelectedIndex = Enumerable.Range(0, c.Items.Count).First(i => c.GetItemText(c.Items[i]).StartsWith(inicio));
        }

        /// <summary>"Novo Pedido" → fSelecionaCliente → Continuar; returns the order panel.</summary>
        static fPedido novoPedido(fPrincipal principal, string cliente = "Drogaria Beta", string filial = "Distribuidora Modelo - Matriz")
        {
            Tela.Clica(principal, "mtNovoPedido_Click");
            fSelecionaCliente sel = Tela.Painel<fSelecionaCliente>();
            escolhe(sel.cmbFilial, filial);
            escolhe(sel.cmbCliente, cliente);
            Tela.Clica(sel, "btnOk_Click");
            fPedido pedido = Tela.Painel<fPedido>();
            Assert.NotNull(pedido);
            // Runs pending window work so the product grid is filled before callers look up rows.
            Tela.Bombeia(300);
            return pedido;
        }

        static DataGridView grade(fPedido p) { return Tela.Campo<DataGridView>(p, "gridProdutos"); }

        static int linha(fPedido p, string codigo)
        {
            DataGridView g = grade(p);
            Tela.Bombeia(200);
            // Searches only the rows the grid shows now, so after a search or "Ver Carrinho" a
            // product outside it makes First throw.
            return Enumerable.Range(0, g.Rows.Count).First(r => p.getGridVal(r, "colCodigo").ToString() == codigo);
        }

        /// <summary>
        /// A null cell reads as "", which is how an item with no quantity typed is checked.
        /// </summary>
        static string celula(fPedido p, string codigo, string coluna) { return (p.getGridVal(linha(p, codigo), coluna) ?? "").ToString(); }

        static void chama(object alvo, string metodo, object args)
        {
            // The handler is found by name, public or not, and invoked with the target form as
            // sender; a wrong name gives a null method and Invoke then throws.
            alvo.GetType().GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(alvo, new[] { alvo, args });
            Tela.Bombeia(100);
        }

        /// <summary>Clicks the +, − or Del button of a product's row.</summary>
        static void botao(fPedido p, string codigo, string coluna)
        {
            int c = grade(p).Columns[coluna].Index;
            // Builds a left-button mouse-down on the button column of the product's row, the event
            // the grid uses for +, − and Del.
            chama(p, "gridProdutos_CellMouseDown", new DataGridViewCellMouseEventArgs(c, linha(p, codigo), 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
        }

        /// <summary>Types a quantity in the "Qnt" cell of a product's row.</summary>
        internal static void digita(fPedido p, string codigo, string qnt)
        {
            int r = linha(p, codigo);
            // Writes the quantity first, then raises CellEndEdit for that cell so the form
            // recalculates as if the user had left the cell.
            p.setGridVal(r, "colQuantidade", qnt);
            chama(p, "gridProdutos_CellEndEdit", new DataGridViewCellEventArgs(grade(p).Columns["colQuantidade"].Index, r));
        }

        static string[] codigos(fPedido p)
        {
            DataGridView g = grade(p);
            return Enumerable.Range(0, g.Rows.Count).Select(r => p.getGridVal(r, "colCodigo").ToString()).ToArray();
        }

        static string[] pesquisa(fPedido p, int aba, string texto)
        {
            // The tab index picks which field the text is searched in; the tests use tabs 0 to 4,
            // and an empty text on tab 0 lists everything again.
            Tela.Campo<TabControl>(p, "tbPesquisa").SelectedIndex = aba;
            Tela.Campo<Control>(p, "ePesquisa").Text = texto;
            Tela.Clica(p, "btnPesquisar_Click");
            return codigos(p);
        }

        static string total(fPedido p) { return Tela.Campo<Control>(p, "lblTotalPedido_Valor").Text; }

        static string[] prazos(fPedido p) { return Tela.Campo<ComboBox>(p, "cmbPrazo").Items.Cast<object>().Select(i => i.ToString()).ToArray(); }

        /// <summary>Sends the open order from fPedido through fTotalPedido with the given prazo.</summary>
        static void envia(fPedido p, string prazo)
        {
            // Cleared first so the wait below only sees messages from this send.
            Tela.Mensagens.Clear();
            Tela.Clica(p, "btnEnviarPedido_Click");
            fTotalPedido tot = Tela.Painel<fTotalPedido>();
            Assert.NotNull(tot);
            escolhe(Tela.Campo<ComboBox>(tot, "cmbPrazo"), prazo);
            Tela.RespostaSimNao = DialogResult.Yes;
            Tela.Clica(tot, "btnEnviarPedido_Click");
            // Stops waiting on success or on a message starting "Impossível" or "Erro", so a
            // refused send fails at the next assert with the messages in view.
            Tela.Espera(() => Tela.Mensagens.Any(m => m == "Pedido enviado com sucesso!" || m.StartsWith("Impossível") || m.StartsWith("Erro")));
            Assert.Contains("Pedido enviado com sucesso!", Tela.Mensagens);
        }

        [Fact]
        public void NovoPedidoPedeClienteEFilialEListaOsProdutosDaTabela()
        {
            try
            {
                fPrincipal principal = entra();
                // With branch 2 removed, the branch combo is expected to start on its first entry
                // while no client is chosen yet.
                sql("DELETE FROM Empresa WHERE id = 2");
                Tela.Clica(principal, "mtNovoPedido_Click");
                fSelecionaCliente sel = Tela.Painel<fSelecionaCliente>();
                Assert.Equal(0, sel.cmbFilial.SelectedIndex);
                Assert.Equal(-1, sel.cmbCliente.SelectedIndex);
                Tela.Clica(sel, "btnOk_Click");
                Assert.Contains("Selecione um Cliente Válido!", Tela.Mensagens);
                // Clears the branch after a client is chosen, to reach the second validation
                // message.
                sel.cmbFilial.SelectedIndex = -1;
                escolhe(sel.cmbCliente, "Drogaria Beta");
                Tela.Clica(sel, "btnOk_Click");
                Assert.Contains("Selecione uma Filial para Faturamento!", Tela.Mensagens);
                Assert.Null(Tela.Painel<fPedido>());

                // The order takes the branch's list marked padrao, not the first one stored.
                sql("UPDATE TabelaPreco SET padrao = CASE id WHEN 3 THEN 'true' ELSE 'false' END WHERE empresaId = 1");
                escolhe(sel.cmbFilial, "Distribuidora Modelo - Matriz");
                Tela.Clica(sel, "btnOk_Click");
                fPedido p = Tela.Painel<fPedido>();
                Tela.Bombeia(300);
                // The temp order records table 3, the one marked padrao, not table 1.
                Assert.Equal(3L, sql("SELECT tabelaPreco_id FROM pedidotemp"));
                // Both lists are sorted because only the set of products 1001 to 1010 is checked,
                // not the grid's order.
                Assert.Equal(Enumerable.Range(1001, 10).Select(i => i.ToString()).OrderBy(s => s), codigos(p).OrderBy(s => s));
                Assert.Equal("8,90", celula(p, "1001", "colPreco"));
                Assert.StartsWith("Drogaria Beta", Tela.Campo<Control>(p, "lblCliente").Text);
            }
            finally { Pedido.cabecalhoPedido_.limpaTabelasTemp(); Tela.Fecha(); }
        }

        [Fact]
        public void PesquisaECarrinhoAplicamAFaixaEAtualizamTotaisEPrazos()
        {
            try
            {
                fPedido p = novoPedido(entra());
                Assert.Equal(new[] { "1001" }, pesquisa(p, 0, "Dipirona"));
                Assert.Equal(new[] { "1004" }, pesquisa(p, 1, "1004"));
                Assert.Equal(new[] { "1005" }, pesquisa(p, 2, "Omeprazol"));
                Assert.Equal(new[] { "1004", "1010" }, pesquisa(p, 3, "Farmaquímica").OrderBy(s => s));
                Assert.Equal(new[] { "1008" }, pesquisa(p, 4, "7891000010082"));
                pesquisa(p, 0, "");

                // Stock icon: 1007 has no stock, its + is ignored; a quantity over stock is refused.
                Assert.True(((Bitmap)p.getGridVal(linha(p, "1007"), "colEstoqueIcon")).GetPixel(8, 8).R > 200);
                Assert.True(((Bitmap)p.getGridVal(linha(p, "1001"), "colEstoqueIcon")).GetPixel(8, 8).G > 100);
                botao(p, "1007", "colBtnMais");
                Assert.Equal("", celula(p, "1007", "colQuantidade"));
                // 600 is over the 500 in stock: the message appears and the cell is set back to
                // 500.
                digita(p, "1001", "600");
                Assert.Contains("Quantidade Pedida Maior que Estoque Disponível", Tela.Mensagens);
                Assert.Equal("500", celula(p, "1001", "colQuantidade"));

                // 10 units reach the 3% tier: net 8,633, ST of that net, and the order total follows.
                digita(p, "1001", "10");
                // 8,90 less 3% gives 8,633; ST is (8,633) * (1,23 * 18% - 12%) = 0,8754; with ST
                // 9,5084 shows as 9,51 and 10 units give 95,084, shown as 95,08.
                Assert.Equal("8,63", celula(p, "1001", "colValorLiquido"));
                Assert.Equal("95,08", celula(p, "1001", "colTotalItem"));
                Assert.Equal("9,51", celula(p, "1001", "colValorLiquidoComST"));
                Assert.Equal("95,08", total(p));
                // At 95,08 the order offers no payment term yet.
                Assert.Empty(prazos(p));
                // Four + clicks and one − leave 1008 at 3 units.
                for (int i = 0; i < 4; i++)
                    botao(p, "1008", "colBtnMais");
                botao(p, "1008", "colBtnMenos");
                Assert.Equal("3", celula(p, "1008", "colQuantidade"));
                // 223,91 - 95,08 = 128,83 for the three units of 1008, matching the cart line
                // below; at this total three terms are offered.
                Assert.Equal("223,91", total(p));
                Assert.Equal(new[] { "30 dias", "30/60 dias", "À vista" }, prazos(p).OrderBy(s => s));
                // The longest of those terms; the lookup lets go of the database afterwards.
                Assert.Equal("30/60 dias", Prazo.getMaiorPrazoPorTabelaPreco(1, 1, 223.91).descricao);
                // Creating and dropping a table only works if no reader or transaction still holds
                // the database after the term lookup.
                sql("CREATE TABLE livre (x); DROP TABLE livre");

                // The cart shows the same line values as the tier reached.
                Tela.Clica(p, "btnVerCarrinho_Click");
                // The cart lists only products with a quantity, here 1001 and 1008.
                Assert.Equal(new[] { "1001", "1008" }, codigos(p).OrderBy(s => s));
                Assert.Equal("95,08", celula(p, "1001", "colTotalItem"));
                Assert.Equal("128,83", celula(p, "1008", "colTotalItem"));

                // Del and a typed 0 take the item out of the order.
                botao(p, "1008", "colBtnDel");
                Assert.Equal(new[] { "1001" }, codigos(p));
                digita(p, "1001", "0");
                Assert.Equal("0,00", total(p));
                // The typed 0 removes the row from itempedidotemp, not just the grid line.
                Assert.Equal(0L, sql("SELECT count(*) FROM itempedidotemp"));
            }
            finally { Pedido.cabecalhoPedido_.limpaTabelasTemp(); Tela.Fecha(); }
        }

        [Fact]
        public void VoltarDeixaOPedidoEmAbertoECancelarOEsvazia()
        {
            try
            {
                fPrincipal principal = entra();
                fPedido p = novoPedido(principal);
                digita(p, "1002", "5");
                Tela.Clica(p, "btnVoltar_Click");
                // Voltar keeps the temp order and the main menu entry changes to "Pedido em
                // Aberto".
                Assert.Equal("Pedido em Aberto", Tela.Campo<Control>(principal, "mtNovoPedido").Text.Trim());

                Tela.Clica(principal, "mtNovoPedido_Click");
                // With an order open, the menu goes straight back to fPedido without asking for
                // client and branch.
                Assert.Null(Tela.Painel<fSelecionaCliente>());
                p = Tela.Painel<fPedido>();
                Tela.Bombeia(300);
                Assert.Equal(new[] { "1002" }, codigos(p));
                Assert.Equal("5", celula(p, "1002", "colQuantidade"));

                Tela.RespostaSimNao = DialogResult.No;
                Tela.Clica(p, "btnCancelarPedido_Click");
                // Answering No keeps the item in the temp table.
                Assert.Equal(1L, sql("SELECT count(*) FROM itempedidotemp"));
                Tela.RespostaSimNao = DialogResult.Yes;
                Tela.Clica(p, "btnCancelarPedido_Click");
                Assert.Contains("Deseja Cancelar esse Pedido?", Tela.Mensagens);
                Assert.Equal(0L, sql("SELECT count(*) FROM pedidotemp"));
                Assert.Equal(0L, sql("SELECT count(*) FROM itempedidotemp"));
                // Called directly so the menu label reflects the now empty temp tables before it
                // is read.
                principal.verificaExistenciaPedidoEmAberto();
                Assert.Equal("Novo Pedido", Tela.Campo<Control>(principal, "mtNovoPedido").Text.Trim());
            }
            finally { Pedido.cabecalhoPedido_.limpaTabelasTemp(); Tela.Fecha(); }
        }

        [Fact]
        public void EnviarRecusaAbaixoDoMinimoEGravaOPedidoEnviado()
        {
            try
            {
                fPrincipal principal = entra();
                fPedido p = novoPedido(principal);
                // One unit of 1010 stays under the minimum order value, so sending stops before
                // fTotalPedido opens.
                digita(p, "1010", "1");
                Tela.Clica(p, "btnEnviarPedido_Click");
                Assert.Contains("Esse pedido ainda não atingiu o valor mínimo para ser enviado.", Tela.Mensagens);
                Assert.Null(Tela.Painel<fTotalPedido>());

                // Typed before the ST rules arrive; sending works the ST out with the tier reached.
                sql("CREATE TABLE regras AS SELECT * FROM SbtGalrizoTributacao; DELETE FROM SbtGalrizoTributacao");
                Tela.Clica(p, "btnPesquisar_Click");
                digita(p, "1001", "10");
                digita(p, "1008", "3");
                sql("INSERT INTO SbtGalrizoTributacao SELECT * FROM regras; DROP TABLE regras");
                // Kept before sending because the temp tables and header are emptied once the
                // order is recorded.
                string id = Pedido.cabecalhoPedido_.id;
                envia(p, "30 dias");
                string codigo = sql("SELECT codigoPedidoEnvio FROM pedido WHERE id = '" + id + "'").ToString();
                Assert.NotEqual("0", codigo);
                // The three lines are 1010, 1001 and 1008.
                Assert.Equal(3L, sql("SELECT count(*) FROM itempedido WHERE id = '" + id + "'"));
                Assert.Equal(0L, sql("SELECT count(*) FROM pedidotemp"));
                Assert.Equal(0L, sql("SELECT count(*) FROM itempedidotemp"));
                // The stand-in received the net value of the tier reached (3% off 8,90) and its ST:
                // (8,90 - 0,267) * (1,23 * 18% - 12%) = 0,8754.
                string itens = File.ReadAllText(Path.Combine(Ambiente.Pasta, "portal", "itensPedido.json"));
                // The pattern ties the line to this order's id and to product 1001 before checking
                // the value.
                Assert.Matches("\"pedidoId\": \"" + codigo + "\",\\s*\"produtoId\": \"1001\",[^}]*\"valor\": 8\\.63,", itens);
                Assert.Matches("\"pedidoId\": \"" + codigo + "\",\\s*\"produtoId\": \"1001\",[^}]*\"valorST\": 0\\.8754\\b", itens);
                // The recorded order loads back into the header.
                Assert.True(Pedido.cabecalhoPedido_.carregaPedidoGravado(id));
                Assert.Equal(codigo, Pedido.cabecalhoPedido_.codigoPedidoEnvio);

                // The same order sent again: the server answers "já foi enviado" and the program saves it with id 0.
                p = novoPedido(principal);
                // The temp row and the header both take the id already sent, so the send repeats
                // the earlier order.
                sql("UPDATE pedidotemp SET id = '" + id + "'");
                Pedido.cabecalhoPedido_.id = id;
                digita(p, "1008", "7");
                envia(p, "30 dias");
                Assert.Equal("0", sql("SELECT codigoPedidoEnvio FROM pedido WHERE id = '" + id + "'").ToString());

                // No answer from the server at all: the send shows the network error and returns null.
                ZenriVia.Service.Web.URL = "http://127.0.0.1:1";
                // Port 1 on localhost gets no answer; the finally puts the portal URL back so the
                // later sends in other tests reach it.
                try { Assert.Null(ZenriVia.Service.Web.sendPedido(new PedidoDTO(null, "1", "1", 1, null, "", "", id, null, 1, "0", "0"), "x", principal)); }
                finally { ZenriVia.Service.Web.URL = Portal.Url; }
                // The double space and ".\n" are part of the expected message text as written.
                Assert.StartsWith("Impossível  gravar pedido!.\n", Tela.Mensagens.Last());
            }
            finally { Pedido.cabecalhoPedido_.limpaTabelasTemp(); Tela.Fecha(); }
        }

        [Fact]
        public void ModoCondicaoRecalculaOCarrinhoESimulaCadaCondicao()
        {
            try
            {
                fPrincipal principal = entra(escolheCondicao: true);
                fPedido p = novoPedido(principal, "Farmácia Alfa");
                ComboBox condicao = Tela.Campo<ComboBox>(p, "cmbCondicao");
                // Condition mode needs at least two price tables to switch between.
                Assert.True(condicao.Items.Count >= 2);
                escolhe(condicao, "Tabela Padrão Matriz");
                Tela.Clica(p, "btnPesquisar_Click");
                digita(p, "1001", "10");
                Assert.Equal("8,63", celula(p, "1001", "colValorLiquido"));
                // Table 1 gives 1005 a 1% first tier from 5 units: 2 units take no discount.
                cifrado("UPDATE TabelaPrecoProduto SET quantidade1 = ?, percentualDesconto1 = ? WHERE tabelaPrecoId = 1 AND produtoId = 1005", "5", "1");
                digita(p, "1005", "2");
                // The total under table 1 is kept to compare with the simulation later.
                string totalPadrao = total(p);
                // 1008 is priced by table 1 only: the switch takes it out of the order.
                digita(p, "1008", "1");

                escolhe(condicao, "Tabela Especial Alfa");
                Tela.Bombeia(300);
                // Switching the condition moves the header to table 3.
                Assert.Equal(3, Pedido.cabecalhoPedido_.tabelaPreco_id);
                // The inner ORDER BY fixes the order of group_concat, so the check reads
                // "1001,1005" whatever order rows were inserted.
                Assert.Equal("1001,1005", sql("SELECT group_concat(produto_id) FROM (SELECT produto_id FROM itempedidotemp ORDER BY produto_id)"));
                Assert.NotEqual(totalPadrao, total(p));
                // Under table 3 the net value of 1001 falls from 8,63 to 8,29 for the same 10
                // units.
                Assert.Equal("8,29", celula(p, "1001", "colValorLiquido"));

                Tela.Clica(p, "btnSimulacao_Click");
                fSimulacaoDeCondicao sim = Tela.Painel<fSimulacaoDeCondicao>();
                var linhas = (TotalPedidoPorCondicao[])Tela.Campo<DataGridView>(sim, "gridCondicoes").DataSource;
                // The simulation's line for table 3 matches the order total now shown, and the
                // line for table 1 matches the total kept before the switch.
                Assert.Equal(total(p), linhas.Single(l => l.tabelaPrecoId == 3).total.ToString("N2"));
                Assert.Equal(totalPadrao, linhas.Single(l => l.tabelaPrecoId == 1).total.ToString("N2"));
                // Opening the simulation does not move the order off table 3.
                Assert.Equal(3, Pedido.cabecalhoPedido_.tabelaPreco_id);
            }
            finally { Pedido.cabecalhoPedido_.limpaTabelasTemp(); Tela.Fecha(); }
        }

        [Fact]
        public void EstoqueIlegivelAvisaUmaVezNoCarrinho()
        {
            try
            {
                fPedido p = novoPedido(entra());
                digita(p, "1001", "10");
                // A stock quantity that is not a number makes the stock lookup fail for 1001.
                sql("UPDATE Estoque SET quantidade = 'x' WHERE produtoId = 1001");
                Tela.Mensagens.Clear();
                Tela.Clica(p, "btnVerCarrinho_Click");
                // Three repaints of the grid each read the stock again, yet only one message may
                // appear.
                for (int i = 0; i < 3; i++) { grade(p).Invalidate(); Tela.Bombeia(200); }
                Assert.Single(Tela.Mensagens);
                Assert.StartsWith("Erro getEstoque()", Tela.Mensagens[0]);
            }
            finally { Pedido.cabecalhoPedido_.limpaTabelasTemp(); Tela.Fecha(); }
        }

        [Fact]
        public void PedidosEfetuadosListaLocaisERetornosComOsItens()
        {
            try
            {
                fPrincipal principal = entra();
                fPedido p = novoPedido(principal);
                digita(p, "1004", "20");
                string id = Pedido.cabecalhoPedido_.id;
                envia(p, "À vista");

                Tela.Clica(principal, "mtListagemPedidos_Click");
                fListagemPedidos lista = Tela.Painel<fListagemPedidos>();
                DataGridView pedidos = Tela.Campo<DataGridView>(lista, "gridPedidos");
                var linhas = ((List<Pedido_List>)pedidos.DataSource);
                // Local orders come first with type "I" and the program's own id.
                Assert.Equal("I", linhas[0].tipo);
                Assert.Equal(id, linhas[0].idPedido);
                // Order 5001 is one the portal returned during the sync.
                Assert.Contains(linhas, l => l.tipo == "R" && l.idPedido == "5001");
                var itens = (List<RetornoItemPedidoList>)Tela.Campo<DataGridView>(lista, "gridItens").DataSource;
                // The selected order's item shows 20 ordered and nothing invoiced yet.
                Assert.Equal("20", itens.Single().quantidadeComprada);
                Assert.Equal("0", itens.Single().quantidadefaturada);
                Tela.Clica(lista, "btnVoltar_Click");

                // After a sync the order comes back from the stand-in as a return, still first.
                Assert.Equal("Atualização Efetuada com Sucesso.", PortalTests.Sincroniza(principal));
                Tela.Clica(principal, "mtListagemPedidos_Click");
                lista = Tela.Painel<fListagemPedidos>();
                linhas = (List<Pedido_List>)Tela.Campo<DataGridView>(lista, "gridPedidos").DataSource;
                Assert.Equal("R", linhas[0].tipo);
                // The local row disappears once the order comes back as a return.
                Assert.DoesNotContain(linhas, l => l.idPedido == id);
                itens = (List<RetornoItemPedidoList>)Tela.Campo<DataGridView>(lista, "gridItens").DataSource;
                Assert.Equal("1004", itens.Single().produtoId);
                // The returned item shows all 20 units invoiced.
                Assert.Equal("20", itens.Single().quantidadefaturada);
            }
            finally { Pedido.cabecalhoPedido_.limpaTabelasTemp(); Tela.Fecha(); }
        }
    }
}
