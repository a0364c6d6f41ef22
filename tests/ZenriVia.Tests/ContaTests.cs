/*
 * Drives the account screens through Tela, which clicks handlers by name, reads controls by field
 * name and collects each shown message in Tela.Mensagens, against the portal at Portal.Url. A test
 * opens the main form and works one panel at a time. It then checks the last message, the control
 * text and, for uploads, the request and files that the portal writes under Ambiente.Pasta.
 * Web.URL is pointed at an unreachable address to reach the failure paths and is set back before
 * the success path. Each test closes its forms in finally, so a failed assert leaves no panel open
 * for the next one.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MetroFramework.Controls;
using Xunit;
using ZenriVia.Forms;
using ZenriVia.Service;

namespace ZenriVia.Tests
{
    /// <summary>Account, registration and documents, from the login panel and the main menu.</summary>
    public class ContaTests
    {
        /// <summary>
        /// Starts the environment with the portal address already set, so the login panel's calls
        /// reach the portal. Callers then use the login panel through the static fPrincipal.flogin
        /// rather than through the returned form.
        /// </summary>
        static fPrincipal abreLogin()
        {
            Ambiente.Inicia(url: Portal.Url);
            return Tela.AbrePrincipal();
        }

        /// <summary>Runs the click and returns the folder the stand-in kept the upload in.</summary>
        static string enviaEGuarda(object form, string handler)
        {
            // The folder is created first so the snapshot also works in a fresh environment. A
            // request is recognised as the one subfolder that appears during the click.
            string pasta = Path.Combine(Ambiente.Pasta, "portal", "uploads");
            Directory.CreateDirectory(pasta);
            var antes = Directory.GetDirectories(pasta);
            Tela.Clica(form, handler);
            // Returns null when the click uploads nothing, as with the 20 MB refusal.
            // SingleOrDefault throws if two folders appear, which fails the test instead of
            // quietly picking one.
            return Directory.GetDirectories(pasta).Except(antes).SingleOrDefault();
        }

        static string arquivo(string nome, long tamanho)
        {
            string f = Path.Combine(Ambiente.Pasta, nome);
            // SetLength gives the file its size without writing any content, so a 21 MB attachment
            // costs no real write. FileMode.Create replaces a file left under the same name by an
            // earlier step.
            using (var fs = new FileStream(f, FileMode.Create)) fs.SetLength(tamanho);
            return f;
        }

        static void texto(object form, string campo, string valor)
        {
            // Assigning Text fires no Leave event, so masking handlers such as eCnpj_Leave have to
            // be clicked explicitly after this.
            Tela.Campo<Control>(form, campo).Text = valor;
        }

        [Fact]
        public void EsqueciMinhaSenha()
        {
            try
            {
                abreLogin();
                Tela.Clica(fPrincipal.flogin, "btnEsqueciSenha_Click");
                var f = Tela.Painel<fEsqueciMinhaSenha>();
                // This CNPJ's last check digit is off by one, so validation fails: the field shows
                // its error icon and the generic invalid-fields message appears.
                texto(f, "eCnpj", "34567890000131");
                texto(f, "eEmail", "COMPRAS@FARMACIA-ALFA.EXAMPLE");
                Tela.Clica(f, "btnRecuperarSenha_Click");
                Assert.True(Tela.Campo<MetroTextBox>(f, "eCnpj").DisplayIcon);
                Assert.Equal("Existem campos inválidos no cadastro. Corrija e tente novamente.", Tela.Mensagens.Last());

                texto(f, "eCnpj", "34567890000130");
                // Leave applies the mask, so the 14 digits come back in the dotted, slashed and
                // dashed form asserted below.
                Tela.Clica(f, "eCnpj_Leave");
                Assert.Equal("34.567.890/0001-30", Tela.Campo<Control>(f, "eCnpj").Text);
                texto(f, "eEmail", "OUTRO@X.EXAMPLE");
                // A valid CNPJ paired with an e-mail the portal does not hold gets the
                // not-registered message, and the panel stays open for another try.
                Tela.Clica(f, "btnRecuperarSenha_Click");
                Assert.Equal("Impossível recuperar a senha.\nCNPJ ou e-mail não cadastrado.", Tela.Mensagens.Last());

                texto(f, "eEmail", "COMPRAS@FARMACIA-ALFA.EXAMPLE");
                Tela.Clica(f, "btnRecuperarSenha_Click");
                Assert.Equal("Obrigado, você receberá a nova senha por e-mail em breve!", Tela.Mensagens.Last());
                // After the success message the panel has closed itself, so Tela.Painel finds
                // none.
                Assert.Null(Tela.Painel<fEsqueciMinhaSenha>());
            }
            finally { Tela.Fecha(); }
        }

        [Fact]
        public void CadastroDeClienteAprovadoENovo()
        {
            try
            {
                abreLogin();
                // An approved client only confirms the e-mail; the comments and the file reach the stand-in.
                Tela.Clica(fPrincipal.flogin, "btnCadastro_Click");
                var v = Tela.Painel<fValidaCNPJ>();
                texto(v, "eCnpj", "34567890000130");
                // A failed lookup shows the error and leaves the panel open.
                Web.URL = "http://127.0.0.1:1";
                Tela.Clica(v, "btnPesquisaCnpj_Click");
                Assert.Contains("ConnectFailure", Tela.Mensagens.Last());
                // Web.URL is shared by every later call, so it is restored before the next lookup.
                Web.URL = Portal.Url;
                // The CNPJ is typed again so that the second lookup does not depend on what the
                // failed one left in the box.
                texto(v, "eCnpj", "34567890000130");
                Tela.Clica(v, "btnPesquisaCnpj_Click");
                // A CNPJ the portal already knows opens the short form, with the company name
                // filled in from the lookup.
                var ex = Tela.Painel<fCadastroEmailClienteExistente>();
                Assert.Equal("Farmácia Alfa Ltda", Tela.Campo<Control>(ex, "eRazaoSocial").Text);
                texto(ex, "eEmail", "novo@alfa.example");
                texto(ex, "eEmail2", "novo@alfa.example");
                texto(ex, "eComentarios", "FAVOR ATUALIZAR");
                texto(ex, "eAnvisa", arquivo("anvisa.pdf", 1000));
                string pasta = enviaEGuarda(ex, "btnCadastro_Click");
                Assert.StartsWith("Requisição Efetuada com sucesso!", Tela.Mensagens.Last());
                // The portal stores the request body as strRequest.json and each attachment as a
                // field prefix plus the original name, here licencaAnvisa_ before anvisa.pdf. The
                // 1000-byte length shows the file arrived whole.
                string json = File.ReadAllText(Path.Combine(pasta, "strRequest.json"));
                Assert.Contains("\"comentarios\":\"FAVOR ATUALIZAR\"", json);
                Assert.Contains("\"email\":\"novo@alfa.example\"", json);
                Assert.Equal(1000, new FileInfo(Path.Combine(pasta, "licencaAnvisa_anvisa.pdf")).Length);

                // An unknown CNPJ opens the full form: required fields, masks, the 20 MB limit.
                Tela.Clica(fPrincipal.flogin, "btnCadastro_Click");
                // An unknown CNPJ leads to fCadastroNovoCliente instead of the short form.
                v = Tela.Painel<fValidaCNPJ>();
                texto(v, "eCnpj", "11222333000181");
                Tela.Clica(v, "btnPesquisaCnpj_Click");
                var novo = Tela.Painel<fCadastroNovoCliente>();
                // Saving the empty form marks each missing required field, eBairro among them.
                Tela.Clica(novo, "btnCadastro_Click");
                Assert.Equal("Existem campos inválidos no cadastro. Corrija e tente novamente.", Tela.Mensagens.Last());
                Assert.True(Tela.Campo<MetroTextBox>(novo, "eBairro").DisplayIcon);
                // Each entry is split at its colon into field name and value, so no value in this
                // list may contain a colon.
                foreach (var c in new[] { "eInscricaoEstadual:123", "eEmail:delta@x.example", "eEmail2:delta@x.example", "eFantasia:DELTA",
                    "eCidade:CAMPINAS", "eUf:SP", "eEndereco:RUA 1", "eBairro:CENTRO", "eCep:13010100", "eTelefone:1932221000" })
                    texto(novo, c.Split(':')[0], c.Split(':')[1]);
                // Masks are applied on Leave: 13010100 becomes 13010-100 and 1932221000 becomes
                // (19)3222-1000.
                Tela.Clica(novo, "eCep_Leave");
                Tela.Clica(novo, "eTelefone_Leave");
                Assert.Equal("13010-100", Tela.Campo<Control>(novo, "eCep").Text);
                Assert.Equal("(19)3222-1000", Tela.Campo<Control>(novo, "eTelefone").Text);
                // 21 × 1024 × 1024 = 22,020,096 bytes, which is over the 20 MB limit. The save is
                // refused, and no upload folder appears.
                texto(novo, "eCrf", arquivo("grande.pdf", 21L * 1024 * 1024));
                Assert.Null(enviaEGuarda(novo, "btnCadastro_Click"));
                Assert.Equal("O tamanho dos documentos anexados excede 20 Mb", Tela.Mensagens.Last());

                // Without the stand-in the form says so and stays open (saveCadastro used to report success).
                texto(novo, "eCrf", "");
                // With the attachment cleared the size check passes, so the click reaches the
                // network call, which fails here.
                Web.URL = "http://127.0.0.1:1";
                Tela.Clica(novo, "btnCadastro_Click");
                Assert.StartsWith("Impossível realizar cadastro.", Tela.Mensagens.Last());
                Web.URL = Portal.Url;
                // With the portal reachable again, the same filled form is saved.
                pasta = enviaEGuarda(novo, "btnCadastro_Click");
                Assert.StartsWith("Requisição Efetuada com sucesso!", Tela.Mensagens.Last());
                json = File.ReadAllText(Path.Combine(pasta, "strRequest.json"));
                // razaoSocial was never typed, so it comes from the CNPJ lookup. cep is sent in
                // its masked form.
                Assert.Contains("\"razaoSocial\":\"Drogaria Delta Ltda\"", json);
                Assert.Contains("\"cep\":\"13010-100\"", json);
                // On success the form closes.
                Assert.Null(Tela.Painel<fCadastroNovoCliente>());
            }
            finally { Tela.Fecha(); }
        }

        [Fact]
        public void EnderecoDoServidorValeParaAsChamadasSeguintes()
        {
            try
            {
                // With no url argument, the environment keeps its default address, which
                // fDebug_Load puts into eAddr.
                Ambiente.Inicia();
                fPrincipal principal = Tela.AbrePrincipal();
                using (var d = new fDebug())
                {
                    Tela.Clica(d, "fDebug_Load");
                    Assert.Equal("http://127.0.0.1:1", Tela.Campo<Control>(d, "eAddr").Text, ignoreCase: true);
                    // The box keeps the case of what is typed.
                    TextBox addr = Tela.Campo<TextBox>(d, "eAddr");
                    // SelectAll followed by SelectedText replaces the whole content the way typing
                    // over a selection would.
                    addr.SelectAll();
                    addr.SelectedText = Portal.Url;
                    Tela.Clica(d, "btnOk_Click");
                }
                // btnOk_Click stores the box into Web.URL. The login that follows proves later
                // calls use it, and a disposed login panel marks a successful login.
                Assert.Equal(Portal.Url, Web.URL);
                texto(fPrincipal.flogin, "eUsuario", "demo");
                texto(fPrincipal.flogin, "eSenha", "demo123");
                Tela.Clica(fPrincipal.flogin, "btnEntrar_Click");
                Assert.True(fPrincipal.flogin.IsDisposed);
            }
            finally { Tela.Fecha(); }
        }

        /// <summary>
        /// Opens the change-password panel from the main menu, fills all three fields and submits.
        /// </summary>
        static void alteraSenha(string atual, string nova, string repete)
        {
            Tela.Clica(fPrincipal.fprincipal, "mtSenha_Click");
            var f = Tela.Painel<fAlteraSenha>();
            texto(f, "eSenhaAtual", atual);
            texto(f, "eNovaSenha", nova);
            texto(f, "eNovaSenhaRepete", repete);
            Tela.Clica(f, "btnAlterarSenha_Click");
            // After a refused change the panel is still attached to the main form, so Voltar
            // closes it and the next call opens a fresh one. A disposed or detached panel is left
            // alone.
            if (!f.IsDisposed && f.Parent != null)
                Tela.Clica(f, "btnVoltar_Click");
        }

        [Fact]
        public void AlterarSenha()
        {
            // Becomes true only after the change succeeds, so finally changes the password back
            // only when there is something to undo.
            bool alterada = false;
            try
            {
                PortalTests.Entra();
                alteraSenha("errada", "nova456", "nova456");
                Assert.Equal("Senha Atual Inválida!", Tela.Mensagens.Last());
                alteraSenha("demo123", "nova456", "outra");
                Assert.Equal("Nova Senha e Repetição diferentes!", Tela.Mensagens.Last());
                alteraSenha("demo123", "nova456", "nova456");
                Assert.Equal("Senha Alterada com Sucesso!", Tela.Mensagens.Last());
                alterada = true;
                // The new password is also kept locally in UsrPwd.
                Assert.Equal("nova456", Model.UsrPwd.obterUsrPwd().pwd);
                Tela.Fecha();

                // The old password must now fail and the new one must succeed.
                PortalTests.Entra(senha: "demo123");
                Assert.StartsWith("Impossível efetuar Login.", Tela.Mensagens.Last());
                Tela.Fecha();
                PortalTests.Entra(senha: "nova456");
                Assert.True(fPrincipal.flogin.IsDisposed);
            }
            finally
            {
                // The stand-in's data is shared by every test.
                if (alterada)
                {
                    // Closes whatever a failed assert left open, logs in with the new password and
                    // sets demo123 back.
                    Tela.Fecha();
                    PortalTests.Entra(senha: "nova456");
                    alteraSenha("nova456", "demo123", "demo123");
                }
                Tela.Fecha();
            }
        }

        [Fact]
        public void DocumentosMostraAsValidadesEEnviaNovos()
        {
            try
            {
                fPrincipal principal = PortalTests.Entra();
                // Clients and their documents come from the sync, so it runs first.
                Assert.Equal("Atualização Efetuada com Sucesso.", PortalTests.Sincroniza(principal));
                Tela.Clica(principal, "mtDocumentos_Click");
                var d = Tela.Painel<fDocumentos>();
                var cmb = Tela.Campo<ComboBox>(d, "cmbCliente");
                // Row ids are read from the combo's DataTable, so each client is selected by id
                // and not by position.
                var linhas = ((System.Data.DataTable)cmb.DataSource).Rows.Cast<System.Data.DataRow>().Select(r => r["id"].ToString()).ToList();
                cmb.SelectedIndex = linhas.IndexOf("101");
                Assert.Equal("30/06/2027", Tela.Campo<Control>(d, "lblAnvisa").Text);
                Assert.Equal("31/12/2027", Tela.Campo<Control>(d, "lblFuncionamento").Text);
                // A client without documents shows the same text on all five validity labels.
                cmb.SelectedIndex = linhas.IndexOf("102");
                foreach (var l in new[] { "lblAnvisa", "lblCRF", "lblFuncionamento", "lblAFE", "lblSivisa" })
                    Assert.Equal("Sem documentação", Tela.Campo<Control>(d, l).Text);

                cmb.SelectedIndex = linhas.IndexOf("101");
                // The update panel opens for the selected client, with its CNPJ already masked.
                Tela.Clica(d, "btnAtualizarDocumentos_Click");
                var a = Tela.Painel<fDocumentosAtualizar>();
                Assert.Equal("34.567.890/0001-30", Tela.Campo<Control>(a, "eCnpj").Text);
                texto(a, "eComentarios", "NOVO ALVARA");
                texto(a, "eAlvara", arquivo("alvara.pdf", 500));
                // The upload lands in a new folder with the comments in strRequest.json and the
                // file saved as licencaAlvara_ plus its name. Success closes the panel.
                string pasta = enviaEGuarda(a, "btnCadastro_Click");
                Assert.StartsWith("Documentos enviados com sucesso!", Tela.Mensagens.Last());
                Assert.Contains("NOVO ALVARA", File.ReadAllText(Path.Combine(pasta, "strRequest.json")));
                Assert.True(File.Exists(Path.Combine(pasta, "licencaAlvara_alvara.pdf")));
                Assert.Null(Tela.Painel<fDocumentosAtualizar>());
            }
            finally { Tela.Fecha(); }
        }

        [Fact]
        public void SobreOAplicativoReabilitaOBotaoInfo()
        {
            try
            {
                fPrincipal principal = PortalTests.Entra();
                Tela.Clica(principal, "btnInfo_Click");
                // The Info button stays disabled while the about panel is open, and Voltar enables
                // it again and closes the panel.
                Assert.False(principal.btnInfo.Enabled);
                var s = Tela.Painel<fSobreAplicativo>();
                // The expected label text is built from Model.VersaoSistema.getVersão, so the
                // assert tracks the version without fixing it.
                Assert.Equal("Versão " + Model.VersaoSistema.getVersão(), Tela.Campo<Control>(s, "lblVersao").Text);
                Tela.Clica(s, "btnVoltar_Click");
                Assert.True(principal.btnInfo.Enabled);
                Assert.Null(Tela.Painel<fSobreAplicativo>());
            }
            finally { Tela.Fecha(); }
        }
    }
}
