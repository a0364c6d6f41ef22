/*
 * Runs the program's login and synchronization end to end by driving its own forms through Tela
 * against the portal process that Portal starts. Entra prepares the environment with the portal
 * URL, opens the main window and submits the login panel. Sincroniza triggers the update menu and
 * waits for its connection panel to finish, and conta reads counts straight from the local SQLite
 * database. The windows are held in static fields, so every test ends with Tela.Fecha in a finally
 * block, and tests that alter portal data files move them aside and restore them in finally.
 */
using System.Data.SQLite;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZenriVia.Banco;
using ZenriVia.Forms;
using ZenriVia.Service;

namespace ZenriVia.Tests
{
    /// <summary>Log in and sync against the order-portal stand-in, from the program's own windows.</summary>
    public class PortalTests
    {
        /// <summary>Starts as the program does and logs in through the login panel.</summary>
        public static fPrincipal Entra(string usuario = "demo", string senha = "demo123", string tipoIntegracao = "Galrizo", bool apresentacao = false, bool escolheCondicao = false)
        {
            // Reading Portal.Url here starts the portal process on first use, so the environment
            // points at a live server before any window exists.
            Ambiente.Inicia(tipoIntegracao, Portal.Url, apresentacao, escolheCondicao);
            fPrincipal principal = Tela.AbrePrincipal();
            Tela.Campo<Control>(fPrincipal.flogin, "eUsuario").Text = usuario;
            Tela.Campo<Control>(fPrincipal.flogin, "eSenha").Text = senha;
            // The handler is invoked directly by reflection, followed by a 100 ms message pump,
            // rather than by a real mouse click.
            Tela.Clica(fPrincipal.flogin, "btnEntrar_Click");
            return principal;
        }

        /// <summary>Runs "Atualizar Sistema" and returns the text its panel ends with.</summary>
        public static string Sincroniza(fPrincipal principal)
        {
            Tela.Clica(principal, "mtAtualizacao_Click");
            fConexao conexao = Tela.Painel<fConexao>();
            Control log = Tela.Campo<Control>(conexao, "lblLog");
            Control voltar = Tela.Campo<Control>(conexao, "btnVoltar");
            // Waiting ends when the panel disposes itself, or when Voltar is enabled and the log
            // shows neither of the two in-progress texts; it fails after 120 seconds.
            Tela.Espera(() => conexao.IsDisposed || (voltar.Enabled && log.Text != "Conectando no Servidor" && log.Text != "Iniciando Conexão"), 120);
            // A disposed panel is reported as the success text; otherwise the last log line, such
            // as an error, is returned.
            return conexao.IsDisposed ? "Atualização Efetuada com Sucesso." : log.Text;
        }

        static long conta(string sql)
        {
            // SQLite returns count(*) as Int64, which is why the result is unboxed as long.
            using (var cmd = new SQLiteCommand(sql, MySqLite.getConn()))
                return (long)cmd.ExecuteScalar();
        }

        [Fact]
        public void LoginRecusadoMostraAMensagemEAceitoAbreOMenu()
        {
            try
            {
                // The rejection is seen only through the message box text that Tela's timer
                // recorded, and the login panel must stay open for a retry.
                fPrincipal principal = Entra(senha: "errada");
                Assert.Contains(Tela.Mensagens, m => m.StartsWith("Impossível efetuar Login."));
                Assert.False(fPrincipal.flogin.IsDisposed);

                // The second attempt reuses the same login panel, so a successful login is what
                // disposes it.
                Tela.Campo<Control>(fPrincipal.flogin, "eSenha").Text = "demo123";
                Tela.Clica(fPrincipal.flogin, "btnEntrar_Click");
                Assert.True(fPrincipal.flogin.IsDisposed);
                Assert.False(Tela.Campo<Control>(principal, "pnlBranco").Visible);
                Assert.Equal("demo", Web.USER);
                Assert.Equal("demo123", Model.UsrPwd.obterUsrPwd().pwd);
            }
            finally { Tela.Fecha(); }
        }

        [Fact]
        public void SincronizacaoPreencheAsTabelasLocais()
        {
            try
            {
                fPrincipal principal = Entra();
                Assert.Equal("Atualização Efetuada com Sucesso.", Sincroniza(principal));
                // These lower bounds and the exact count of two companies depend on the portal's
                // copied data files.
                Assert.True(conta("SELECT count(*) FROM Produto") >= 10);
                Assert.Equal(2, conta("SELECT count(*) FROM Empresa"));
                Assert.True(conta("SELECT count(*) FROM UrlPropagandas WHERE picture <> ''") > 0);
                Assert.True(conta("SELECT count(*) FROM SbtGalrizoTributacao") > 0);
                // Encrypted columns decrypt to the stand-in's values.
                var boletos = Model.Boleto.obterBoletos();
                Assert.Contains(boletos, b => b.Banco != null && b.boleto.banco == "033");
                Assert.Equal(500, Model.Estoque.getEstoque("1", "1001"));

                // A step the stand-in fails stops the sync with its error; Voltar still works.
                string fabricantes = System.IO.Path.Combine(Portal.Dados, "fabricante.json");
                // Moving fabricante.json aside makes the portal fail that step; the inner finally
                // restores it even when the assertion fails, so later tests see the full data.
                System.IO.File.Move(fabricantes, fabricantes + ".x");
                try { Assert.StartsWith("Erro - Erro getFabricante()", Sincroniza(principal)); }
                finally { System.IO.File.Move(fabricantes + ".x", fabricantes); }
                // Each banner arrow works on a list the update screen has cleared.
                Tela.Clica(principal, "btnNextImage_Click");
                // The previous arrow is pressed after stopPropagandas, and the picture box must
                // still hold an image afterwards.
                principal.stopPropagandas();
                Tela.Clica(principal, "btnPriorImage_Click");
                Assert.NotNull(Tela.Campo<PictureBox>(principal, "picPromocoes").Image);
                // After the failed sync the connection panel is still on the main window, and
                // Voltar must remove it.
                Tela.Clica(Tela.Painel<fConexao>(), "btnVoltar_Click");
                Assert.Null(Tela.Painel<fConexao>());
            }
            finally { Tela.Fecha(); }
        }

        [Fact]
        public void VersaoNovaQueNaoAbreOAtualizadorMostraOErro()
        {
            // Left null until the file is moved, so finally restores only what was actually moved.
            string versao = null;
            try
            {
                fPrincipal principal = Entra();
                versao = System.IO.Path.Combine(Portal.Dados, "versao.json");
                // The original version.json is kept as .x while a replacement announcing version
                // 9.9.9 takes its place.
                System.IO.File.Move(versao, versao + ".x");
                // The "updater" downloaded is a picture, which cannot be started.
                System.IO.File.WriteAllText(versao, "{\"versao\": \"9.9.9\", \"urlDownload\": \"" + Portal.Url + "/img/banner1.png\"}");
                // The sync stops on the version-check text instead of reporting success.
                Assert.Equal("Verificando Versão do Aplicativo", Sincroniza(principal));
                // Two recorded message boxes are awaited, and the first must be the shutdown
                // notice.
                Tela.Espera(() => Tela.Mensagens.Count >= 2);
                Assert.Equal("A Aplicação será encerrada para a sua atualização!", Tela.Mensagens[0]);
            }
            finally
            {
                // The written replacement is deleted before the original is moved back, because
                // File.Move does not overwrite an existing file.
                if (versao != null) { System.IO.File.Delete(versao); System.IO.File.Move(versao + ".x", versao); }
                // The download is expected as update.exe in the working directory; File.Delete
                // does nothing when the file is absent.
                System.IO.File.Delete("update.exe");
                Tela.Fecha();
            }
        }
    }
}
