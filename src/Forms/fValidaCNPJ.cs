/*
 * Slide-in panel where the user types a CNPJ. The search validates it, formats it through the
 * hidden masked box and looks it up through the web service. It then slides in either the
 * existing-client e-mail panel or the new-client registration panel, and finally slides itself
 * out. The input panel is kept centred on the owner form, 25 pixels above the middle, both at
 * construction and on every resize.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZenriVia.Forms
{
    public partial class fValidaCNPJ : MetroPanelSlide.Panel.pnlSlider
    {
        public fValidaCNPJ(Form owner)
            : base(owner)
        {

            InitializeComponent();
            pnlInfo.Location = new System.Drawing.Point(((owner.Size.Width / 2) - (pnlInfo.Size.Width / 2)), 
                ((owner.Size.Height / 2) - (pnlInfo.Size.Height / 2)) - 25);

        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            swipe(false);
        }

        private void btnPesquisaCnpj_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(eCnpj.Text))
            {
                eCnpj.DisplayIcon = true;
                return;
            }
            else
            {
                bool cnpjValido = Service.Validacoes.ValidaCNPJ(eCnpj.Text);

                if (!cnpjValido)
                {
                    eCnpj.DisplayIcon = true;
                    return;
                }
                else
                {
                    // Writing to the masked box and reading back its Text reformats the typed
                    // digits through its mask, so the lookup and the next panel receive the
                    // formatted CNPJ.
                    eCnpjMask.Text  = eCnpj.Text;
                    eCnpj.Text      = eCnpjMask.Text;
                    eCnpj.DisplayIcon = false;
                }
            }

            // A null result means the lookup failed; the message comes from Service.Web.ERROMSG
            // and this panel stays open.
            Model.Cadastro cad = Service.Web.checaCnpj(eCnpj.Text);
            if (cad == null)
            {
                MetroFramework.MetroMessageBox.Show(Forms.fPrincipal.fprincipal, Service.Web.ERROMSG, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Only the exact status APROVADO goes to the existing-client flow; any other status
            // opens new-client registration. Both panels get the current style and the same
            // Cadastro.
            if (cad.emStatusCliente.Equals("APROVADO"))
            {
                Forms.fCadastroEmailClienteExistente
                fValidaEmail = new Forms.fCadastroEmailClienteExistente(Forms.fPrincipal.fprincipal)
                {
                    metroStyleManager = { Style = metroStyleManager.Style },
                    Style = metroStyleManager.Style,
                };

                fValidaEmail.setaDados(cad);
                fValidaEmail.swipe(true);
            }
            else
            {
                Forms.fCadastroNovoCliente
                f = new Forms.fCadastroNovoCliente(Forms.fPrincipal.fprincipal)
                {
                    metroStyleManager = { Style = metroStyleManager.Style },
                    Style = metroStyleManager.Style,
                };

                f.setaDados(cad);
                f.swipe(true);
            }

            swipe(false);
        }

        private void eCnpj_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void btnVoltar_Click(object sender, EventArgs e)
        {
            swipe(false);
        }

        private void eCnpj_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the same search as the Pesquisar link.
            if (e.KeyCode == Keys.Return)
            {
                btnPesquisaCnpj_Click(sender, e);
            }
        }

        private void fValidaCNPJ_Resize(object sender, EventArgs e)
        {
            pnlInfo.Location = new System.Drawing.Point(((_owner.Size.Width / 2) - (pnlInfo.Size.Width / 2)),
                ((_owner.Size.Height / 2) - (pnlInfo.Size.Height / 2)) - 25);
        }
    }
}
