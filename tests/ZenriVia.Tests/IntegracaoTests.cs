using System;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using RalvitorPE.Galrizo.forms;
using Xunit;
using ZenriVia.Banco;
using ZenriVia.Forms;
using ZenriVia.Service;

namespace ZenriVia.Tests
{
    /// <summary>ST per integration type, presentation mode and the table import.</summary>
    public class IntegracaoTests
    {
        static string portal(string lista)
        {
            return File.ReadAllText(Path.Combine(Ambiente.Pasta, "portal", lista + ".json"));
        }

        static object valor(string sql)
        {
            using (var cmd = new SQLiteCommand(sql, MySqLite.getConn()))
                return cmd.ExecuteScalar();
        }

        static void escolhe(ComboBox cmb, string id)
        {
            for (int i = 0; i < cmb.Items.Count; i++)
            {
                cmb.SelectedIndex = i;
                if (cmb.SelectedValue.ToString() == id)
                    return;
            }
            throw new Exception("sem " + id);
        }

        /// <summary>"Novo Pedido" for the client on branch 1, then the product searched by name
        /// with the quantity typed in "Qnt". Returns the painted grid row.</summary>
        static DataGridViewRow pede(fPrincipal principal, string cliente, string produto, int qnt)
        {
            Tela.Clica(principal, "mtNovoPedido_Click");
            fSelecionaCliente sel = Tela.Painel<fSelecionaCliente>();
            escolhe(sel.cmbFilial, "1");
            escolhe(sel.cmbCliente, cliente);
            Tela.Clica(sel, "btnOk_Click");
            fPedido pedido = Tela.Painel<fPedido>();
            Tela.Campo<Control>(pedido, "ePesquisa").Text = produto;
            Tela.Clica(pedido, "btnPesquisar_Click");
            DataGridView grid = Tela.Campo<DataGridView>(pedido, "gridProdutos");
            Tela.Espera(() => grid.Rows.Count == 1 && grid.Rows[0].Cells["colValorST"].Value != null);
            grid.Rows[0].Cells["colQuantidade"].Value = qnt.ToString();
            pedido.GetType().GetMethod("gridProdutos_CellEndEdit", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(pedido, new object[] { grid, new DataGridViewCellEventArgs(grid.Columns["colQuantidade"].Index, 0) });
            Tela.Bombeia(100);
            return grid.Rows[0];
        }

        /// <summary>"Ver Carrinho", "Enviar Pedido", first term, confirm; returns the id given.</summary>
        static string envia()
        {
            fPedido pedido = Tela.Painel<fPedido>();
            Tela.Clica(pedido, "btnVerCarrinho_Click");
            Tela.Clica(pedido, "btnEnviarPedido_Click");
            fTotalPedido total = Tela.Painel<fTotalPedido>();
            ComboBox prazo = Tela.Campo<ComboBox>(total, "cmbPrazo");
            Tela.Espera(() => prazo.Items.Count > 0);
            prazo.SelectedIndex = 0;
            Tela.Clica(total, "btnEnviarPedido_Click");
            Tela.Espera(() => Tela.Mensagens.Contains("Pedido enviado com sucesso!"));
            return Model.Pedido.cabecalhoPedido_.codigoPedidoEnvio;
        }

        // Client 102 on branch 1: codClassificacaoCliente 20, idNfCliente 2; table 1 (its only one).
        // Galrizo, 1003 (idNfProduto 1): price 18.70, discount 5 -> desconto 0.935; rule cli 2/prod 1:
        //   ICMS 12%, retained 18%, baseIcmsRet 23%, baseRetDesc; precoBase row: icms 0 (-> 18.70), retido 32.40.
        //   own = (18.70 - 0.935) * 12% = 2.1318; retained = (32.40 - 0.935) * 1.23 * 18% = 6.966351;
        //   ST = 6.966351 - 2.1318 = 4.834551 -> 4.8346.
        // Belletia, 1004 (MED, no discount): rule 20/MED: debit M = PMC 21.90 * 18% = 3.942,
        //   credit L = 12.30 * 12% = 1.476; refund share PMC 21.90 * 5% = 1.095; ST = 3.561.
        // Jalderel, 1009 (PERF, 6 units: first tier, 0%): rule 20/PERF branch 1: debit B = 19.50 * 17% = 3.315,
        //   credit L = 19.50 * 12% = 2.34; ST = 0.975.
        [Theory]
        [InlineData("Galrizo", "SbtGalrizoTributacaoPrecoBase", "1003", "Amoxicilina", 5, 4.8346)]
        [InlineData("Belletia", "SbtBelletia", "1004", "Losartana", 10, 3.561)]
        [InlineData("Jalderel", "SbtJalderel", "1009", "Shampoo", 6, 0.975)]
        public void ValorSTSegueOTipoDeIntegracaoDaTelaAoPedidoEnviado(string tipo, string tabela, string produto, string nome, int qnt, double st)
        {
            try
            {
                fPrincipal principal = PortalTests.Entra(tipoIntegracao: tipo);
                Assert.Equal("Atualização Efetuada com Sucesso.", PortalTests.Sincroniza(principal));
                Assert.True((long)valor("SELECT count(*) FROM " + tabela) > 0);

                DataGridViewRow linha = pede(principal, "102", nome, qnt);
                Assert.Equal(st.ToString("N4"), linha.Cells["colValorST"].Value);
                Model.Pedido.cabecalhoPedido_.getTotalPedidoTemp();
                Assert.Equal(st * qnt, Model.Pedido.cabecalhoPedido_.valorSubstituicao, 4);

                string id = envia();
                Match m = Regex.Match(portal("itensPedido"), "\"pedidoId\": \"" + id + "\",\\s*\"produtoId\": \"" + produto + "\"[^}]*\"valorST\": ([0-9.]+)");
                Assert.True(m.Success, id);
                Assert.Equal(st, double.Parse(m.Groups[1].Value, System.Globalization.CultureInfo.InvariantCulture), 4);
            }
            finally
            {
                Model.Pedido.cabecalhoPedido_.limpaTabelasTemp();
                // Back to the default type's tables: other tests check which ST tables the start makes.
                valor("DROP TABLE IF EXISTS SbtBelletia; DROP TABLE IF EXISTS SbtJalderel");
                Tela.Fecha();
            }
        }

        [Fact]
        public void ModoApresentacaoMostraDadosDeDemonstracaoENaoEnviaOPedido()
        {
            try
            {
                fPrincipal principal = PortalTests.Entra(apresentacao: true);
                // An unreachable version check would stop the sync: presentation mode must not ask it.
                Web.URLVERSAOSISTEMA = "http://127.0.0.1:1/versao";
                Assert.Equal("Atualização Efetuada com Sucesso.", PortalTests.Sincroniza(principal));

                Assert.Equal(0L, valor("SELECT count(*) FROM Cliente WHERE fantasia <> 'EXEMPLO TECNOLOGIA' OR cpfcnpj <> '33333333000133'"));
                Assert.Equal(0L, valor("SELECT count(*) FROM Empresa WHERE descricao <> 'DEMO SOLUCOES'"));
                var banners = Model.UrlPropagandas.obterImagens();
                Assert.Equal(new[] { "carro01", "carro02", "carro03" }, banners.Select(b => b.nomeImagem).OrderBy(n => n));
                Assert.All(banners, b => Assert.NotNull(b.picture));

                // "Boletos em Aberto" lists the boletos with the demo identity and opens one.
                Tela.Clica(principal, "mtBoletos_Click");
                fTitulos titulos = Tela.Painel<fTitulos>();
                DataGridView grid = Tela.Campo<DataGridView>(titulos, "gridBoletos");
                Assert.True(grid.Rows.Count > 0, string.Join(" | ", Tela.Mensagens));
                var boleto = (Model.BoletoList)grid.Rows[0].DataBoundItem;
                Assert.Equal("DEMO SOLUCOES", boleto.Empresa);
                Assert.Equal("EXEMPLO TECNOLOGIA - 22222222000122", boleto.Cliente);
                Tela.Clica(titulos, "btnVisualizar_Click");
                Assert.NotNull(Tela.Painel<fBoleto>());
                Assert.True(Tela.Campo<Control>(Tela.Painel<fBoleto>(), "btnImprimirBoleto").Enabled, string.Join(" | ", Tela.Mensagens));
                Tela.Painel<fBoleto>().Dispose();
                titulos.Dispose();

                // The order gets a local id and nothing reaches the portal.
                string pedidos = portal("pedidos");
                pede(principal, "101", "Amoxicilina", 10);
                string id = envia();
                Assert.True(long.Parse(id) > 0);
                Assert.Equal(pedidos, portal("pedidos"));
                Assert.Equal(1L, valor("SELECT count(*) FROM pedido WHERE codigoPedidoEnvio = '" + id + "'"));
            }
            finally
            {
                Model.Pedido.cabecalhoPedido_.limpaTabelasTemp();
                Tela.Fecha();
            }
        }

        [Fact]
        public void ImportaTabelaDeConexaoTrocaATabelaLocalPelaDoArquivo()
        {
            Ambiente.Inicia();
            Directory.CreateDirectory("db");
            using (var origem = new SQLiteConnection("Data Source=" + Path.Combine("db", "TesteImporta.db")))
            {
                origem.Open();
                using (var cmd = new SQLiteCommand("DROP TABLE IF EXISTS TesteImporta; CREATE TABLE TesteImporta (id INTEGER, nome VARCHAR(50), preco NUMERIC);" +
                    " INSERT INTO TesteImporta VALUES (1, 'Água', 1.5), (2, NULL, 20);", origem))
                    cmd.ExecuteNonQuery();
            }
            using (var cmd = new SQLiteCommand("DROP TABLE IF EXISTS TesteImporta; CREATE TABLE TesteImporta (velho TEXT); INSERT INTO TesteImporta VALUES ('x');", MySqLite.getConn()))
                cmd.ExecuteNonQuery();

            Assert.True(MySqLite.importaTabelaDeConexao("TesteImporta"));

            Assert.Equal("id INTEGER|nome VARCHAR(50)|preco NUMERIC", valor("SELECT group_concat(name || ' ' || type, '|') FROM pragma_table_info('TesteImporta')"));
            Assert.Equal("1 Água 1.5|2 - 20", valor("SELECT group_concat(id || ' ' || ifnull(nome, '-') || ' ' || preco, '|') FROM TesteImporta"));
            // The backslashed path opened db/TesteImporta.db; no file named with backslashes was made.
            Assert.DoesNotContain(Directory.GetFiles(Ambiente.Pasta), f => Path.GetFileName(f).Contains("\\"));

            // A reader still open on the main connection makes the drop fail: the import rolls back
            // and lets go of the source file, which can be written again.
            using (var leitura = new SQLiteCommand("SELECT * FROM TesteImporta", MySqLite.getConn()))
            using (var r = leitura.ExecuteReader())
            {
                Assert.True(r.Read());
                Assert.ThrowsAny<Exception>(() => MySqLite.importaTabelaDeConexao("TesteImporta"));
            }
            Assert.True(MySqLite.getConn().AutoCommit);
            using (var origem = new SQLiteConnection("Data Source=" + Path.Combine("db", "TesteImporta.db")))
            {
                origem.Open();
                using (var cmd = new SQLiteCommand("DELETE FROM TesteImporta", origem) { CommandTimeout = 1 })
                    Assert.Equal(2, cmd.ExecuteNonQuery());
            }
        }
    }
}
