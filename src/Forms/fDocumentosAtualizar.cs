/*
 * A slide-in panel that collects up to five document files for one client and sends them with a
 * comment. setCliente fills the read-only CNPJ and company-name boxes. Clicking a file box opens
 * the shared file dialog, stores the chosen path as that box's text, and recomputes the space left
 * under 20 MB. The send button checks the fields, logs in, passes the five paths to
 * Web.AtualizarDocumentos and slides the panel away. The box texts are the only record of which
 * files were chosen.
 */
using ZenriVia.Service;
using MetroFramework;
using MetroFramework.Forms;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZenriVia.Forms
{
    public partial class fDocumentosAtualizar : MetroPanelSlide.Panel.pnlSlider
    {
        /// <summary>
        /// The owner form goes to the base panel; the resize handler centres against the inherited
        /// _owner.
        /// </summary>
        public fDocumentosAtualizar(Form owner) : base(owner)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Call this before sending: both boxes are read-only, so without it they stay empty and
        /// the send button refuses.
        /// </summary>
        public void setCliente(Model.Cliente c)
        {
            eCnpj.Text = c.cpfCnpj;
            eRazaoSocial.Text = c.razaoSocial;
        }

        private void btnCadastro_Click(object sender, EventArgs e)
        {
            // Both checks run before returning, so every empty field shows its icon at once.
            bool hasError = false;
            if (String.IsNullOrEmpty(eCnpj.Text)) { eCnpj.DisplayIcon = true; hasError = true; }
            if (String.IsNullOrEmpty(eRazaoSocial.Text)) { eRazaoSocial.DisplayIcon = true; hasError = true; }
            if (hasError) { MetroMessageBox.Show(fPrincipal.fprincipal, "Existem campos inválidos no cadastro. Corrija e tente novamente.", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
            // If login fails nothing more happens here and the panel stays open.
            if (Web.login(fPrincipal.fprincipal, Web.USER, Web.PASSWORD))
            {
                Model.RespostaWeb res = Web.AtualizarDocumentos(new Model.CadastroParaAtualizacaoDeDocumentos(eCnpj.Text, eComentarios.Text, eRazaoSocial.Text), eAnvisa.Text, eCrf.Text, eAlvara.Text, eAFE.Text, eSIVISA.Text);
                // A null response counts as success; any other response is shown as an error with
                // its error text.
                if (res == null)
                {
                    MetroMessageBox.Show(fPrincipal.fprincipal, "Documentos enviados com sucesso!\nEm breve entraremos em contato.", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MetroMessageBox.Show(fPrincipal.fprincipal, "Impossível atualizar cadastro.\n" + res.error, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // The panel slides away after either outcome.
                swipe(false);
            }
        }

        private void btnVoltar_Click(object sender, EventArgs e)
        {
            swipe(false);
        }

        private void eAnvisa_Click(object sender, EventArgs e)
        {
            // Cancelling keeps the earlier path but still recomputes the total.
            if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            { eAnvisa.Text = openFileDialog.FileName; }
            calculaTotalArquivos();
        }

        private void eCrf_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            { eCrf.Text = openFileDialog.FileName; }
            calculaTotalArquivos();
        }

        private void eAlvara_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            { eAlvara.Text = openFileDialog.FileName; }
            calculaTotalArquivos();
        }

        private void eAFE_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            { eAFE.Text = openFileDialog.FileName; }
            calculaTotalArquivos();
        }

        private void eSIVISA_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            { eSIVISA.Text = openFileDialog.FileName; }
            calculaTotalArquivos();
        }

        private void calculaTotalArquivos()
        {
            // Boxes that are empty or hold no existing file add nothing, so a cleared box drops
            // out of the total.
            long size = 0;
            if (System.IO.File.Exists(eAnvisa.Text)) { size += new System.IO.FileInfo(eAnvisa.Text).Length; }
            if (System.IO.File.Exists(eCrf.Text)) { size += new System.IO.FileInfo(eCrf.Text).Length; }
            if (System.IO.File.Exists(eAlvara.Text)) { size += new System.IO.FileInfo(eAlvara.Text).Length; }
            if (System.IO.File.Exists(eAFE.Text)) { size += new System.IO.FileInfo(eAFE.Text).Length; }
            if (System.IO.File.Exists(eSIVISA.Text)) { size += new System.IO.FileInfo(eSIVISA.Text).Length; } 
            // Partial megabytes count: 15.7 MB of files shows "4.30 MB restantes". The "N" format
            // prints two decimals. Past 20 MB the value goes negative, e.g. 23 MB shows "-3.00".
            lblTamanhoTotalArquivos.Text = "("+(20.0 - (size/1024.0/1024.0)).ToString("N")+" MB restantes)";
        }

        private void fDocumentosAtualizar_Resize(object sender, EventArgs e)
        {
            // Centres the panel in the owner, raised 25 pixels; an owner of 1000x700 gives x = 500
            // - 348 = 152 and y = 350 - 274 - 25 = 51.
            pnlInfo.Location = new System.Drawing.Point(_owner.Size.Width / 2 - pnlInfo.Size.Width / 2, _owner.Size.Height / 2 - pnlInfo.Size.Height / 2 - 25);
        }
    }
}
