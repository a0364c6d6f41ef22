/*
 * Login panel shown over the main form; it fills the user box with the last saved login. Entrar,
 * or Return in the password box, checks both fields before calling Web.login. Only on success are
 * the credentials set on Web, saved through UsrPwd and UltimoLogin, and the main form's login
 * panel hidden. The links open other panels in this panel's style, or a server dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MetroFramework;
using ZenriVia.Model;
using ZenriVia.Service;

namespace ZenriVia.Forms
{
    /// <summary>
    /// Painel de login exibido sobre a tela principal ao abrir o aplicativo.
    /// </summary>
    public partial class fLogin : MetroPanelSlide.Panel.pnlSlider
    {
        public fLogin(Form owner) : base(owner)
        {
            InitializeComponent();
        }

        private void fLogin_Load(object sender, EventArgs e)
        {
            try
            {
                eUsuario.Text = UltimoLogin.obterUltimoLogin();
            }
            catch (Exception ex)
            {
                MetroMessageBox.Show(fPrincipal.fprincipal, ex.Message, "Erro fLogin_Load()", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btnEntrar_Click(object sender, EventArgs e)
        {
            try
            {
                // Empty fields are refused before any server call, and focus moves to the empty
                // box. A text made only of spaces still passes this check.
                if (string.IsNullOrEmpty(eUsuario.Text))
                {
                    MetroMessageBox.Show(fPrincipal.fprincipal, "Digite o Usuário", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    eUsuario.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(eSenha.Text))
                {
                    MetroMessageBox.Show(fPrincipal.fprincipal, "Digite a Senha", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    eSenha.Focus();
                    return;
                }

                // Web.login mostra a mensagem de erro e devolve false quando falha.
                if (Web.login(fPrincipal.fprincipal, eUsuario.Text, eSenha.Text))
                {
                    // This runs only after Web.login returns true, so a failed attempt leaves the
                    // earlier USER, PASSWORD and saved login as they were.
                    Web.USER = eUsuario.Text;
                    Web.PASSWORD = eSenha.Text;
                    UsrPwd.save(eUsuario.Text, eSenha.Text);
                    UltimoLogin.salvaUltimoLogin(eUsuario.Text);
                    fPrincipal.fprincipal.hidePnlLogin();
                    swipe(false);
                }
            }
            catch (Exception ex)
            {
                MetroMessageBox.Show(fPrincipal.fprincipal, ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void eSenha_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Return takes the same path as a click on Entrar, with the same checks and error
                // handling.
                btnEntrar_Click(sender, e);
            }
        }

        private void btnEsqueciSenha_Click(object sender, EventArgs e)
        {
            // The new panel gets this panel's style on both its style manager and itself, so it
            // matches the current theme.
            new fEsqueciMinhaSenha(fPrincipal.fprincipal) { metroStyleManager = { Style = metroStyleManager.Style }, Style = metroStyleManager.Style }.swipe(true);
        }

        private void btnCadastro_Click(object sender, EventArgs e)
        {
            new fValidaCNPJ(fPrincipal.fprincipal) { metroStyleManager = { Style = metroStyleManager.Style }, Style = metroStyleManager.Style }.swipe(true);
        }

        private void btnDebug_Click(object sender, EventArgs e)
        {
            new fDebug().ShowDialog();
        }

        private void fLogin_Resize(object sender, EventArgs e)
        {
            // Centres pnlInfo on the owner, 25 pixels above the middle, using integer division.
            // For an owner of 1529×712 and a panel of 400×255 this gives x = 764 − 200 = 564 and y
            // = 356 − 127 − 25 = 204.
            pnlInfo.Location = new Point(_owner.Size.Width / 2 - pnlInfo.Size.Width / 2, _owner.Size.Height / 2 - pnlInfo.Size.Height / 2 - 25);
        }
    }
}
