/*
 * A sliding panel that shows the dates of five documents for the client picked in a combo box,
 * read through Documentos.obterDocumentos, with blank date placeholders when none are found. Load
 * binds the client list while the inload flag holds off lookups. It then selects the client if
 * there is exactly one, and runs the selection handler once. The update button slides this panel
 * out and slides in an fDocumentosAtualizar panel for the selected client, using the same style.
 */
using System;
using System.Windows.Forms;
using ZenriVia.Model;

namespace ZenriVia.Forms
{
    public partial class fDocumentos : MetroPanelSlide.Panel.pnlSlider
    {
        public fDocumentos(Form owner):base(owner)
        {
            InitializeComponent();
        }

        /// <summary>
        /// True while the combo is being data-bound, because assigning DataSource can raise
        /// SelectedIndexChanged before the members are set; the handler skips lookups while it is
        /// set.
        /// </summary>
        private bool inload = false;
        private void fDocumentos_Load(object sender, EventArgs e)
        {
            inload = true;
            cmbCliente.DataSource = Cliente.obterClientes();
            cmbCliente.DisplayMember = "fantasia";
            cmbCliente.ValueMember = "id";
            inload = false;
            if (cmbCliente.Items.Count == 1)
            {
                cmbCliente.SelectedIndex = 0;
            }
            else
            {
                cmbCliente.SelectedIndex = -1;
            }
            // Called directly after the flag is cleared, so the labels match the final selection
            // even if no change event fired.
            cmbCliente_SelectedIndexChanged(sender, e);
        }

        private void btnVoltar_Click(object sender, EventArgs e)
        {
            swipe(false);
        }

        private void cmbCliente_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no selection the labels keep their previous text.
            if (cmbCliente.SelectedIndex != -1)
            {
                if (!inload)
                {
                    Documentos d = Documentos.obterDocumentos(cmbCliente.SelectedValue.ToString());
                    if (d != null)
                    {
                        lblAFE.Text = d.dataAFE;
                        lblAnvisa.Text = d.dataAnvisa;
                        lblCRF.Text = d.dataCRF;
                        lblFuncionamento.Text = d.dataAlvara;
                        lblSivisa.Text = d.dataSivisa;
                    }
                    else
                    {
                        lblAFE.Text = "___/___/______";
                        lblAnvisa.Text = "___/___/______";
                        lblCRF.Text = "___/___/______";
                        lblFuncionamento.Text = "___/___/______";
                        lblSivisa.Text = "___/___/______";
                    }
                }
            }
        }

        private void btnAtualizarDocumentos_Click(object sender, EventArgs e)
        {
            if (cmbCliente.SelectedIndex == -1)
            {
                return;
            }
            swipe(false);
            var c = Cliente.obterCliente(cmbCliente.SelectedValue.ToString());
            fDocumentosAtualizar fd = new fDocumentosAtualizar(ZenriVia.Forms.fPrincipal.fprincipal)
            {
                metroStyleManager = { Style = this.metroStyleManager.Style },
                Style = this.metroStyleManager.Style
            };
            fd.setCliente(c);
            fd.swipe(true);
        }

        private void fDocumentos_Resize(object sender, EventArgs e)
        {
            // Centres the panel in the owner, 25 pixels above middle: an owner of 1529x712 with
            // this 500x328 panel gives (514, 167).
            pnlInfo.Location = new System.Drawing.Point(_owner.Size.Width / 2 - pnlInfo.Size.Width / 2, _owner.Size.Height / 2 - pnlInfo.Size.Height / 2 - 25);
        }
    }
}
