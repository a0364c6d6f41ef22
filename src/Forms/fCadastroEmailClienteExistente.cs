/*
 * A slide-in panel for sending an e-mail, comments and up to five document files for an existing
 * registration. setaDados must run first: it fills the read-only CNPJ and company-name boxes and
 * keeps the Cadastro that btnCadastro_Click later writes into. Each file box opens the shared file
 * dialog, stores the chosen path as its text and refreshes the remaining-size label. Submitting
 * validates the e-mails and the 20 MiB total, then calls Web.saveCadastro with the five paths and
 * slides the panel away when the reply is null.
 */
using MetroFramework.Controls;
using System;
using System.Windows.Forms;
using ZenriVia.Service;
using System.IO;
using ZenriVia.Model;
using MetroFramework;
using MetroPanelSlide.Panel;

namespace ZenriVia.Forms
{
    public partial class fCadastroEmailClienteExistente : pnlSlider
    {
        /// <summary>
        /// Null until setaDados runs; btnCadastro_Click sets email and comentarios on it before
        /// sending.
        /// </summary>
        Cadastro cad;

        public fCadastroEmailClienteExistente(Form owner)
            : base(owner)
        {
            InitializeComponent();

            // Centers pnlInfo in the owner, shifted 25 px up; with a 1920x1080 owner and the
            // 959x559 panel, x = 960 - 479 = 481 and y = 540 - 279 - 25 = 236.
            pnlInfo.Location = new System.Drawing.Point((owner.Size.Width / 2) - (pnlInfo.Size.Width / 2), (owner.Size.Height / 2) - (pnlInfo.Size.Height / 2) - 25);
        }

        public void setaDados(Cadastro cad)
        {
            eCnpj.Text = cad.cpfCnpj;
            eRazaoSocial.Text = cad.razaoSocial;
            eEmail.Focus();

            this.cad = cad;
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.swipe(false);
        }

        /// <summary>
        /// All three e-mail checks run before any return, so every bad field gets its icon. The
        /// size check comes before the error message, so oversized attachments are reported even
        /// when the e-mails are also wrong.
        /// </summary>
        private void btnCadastro_Click(object sender, EventArgs e)
        {
            bool erro = false;

            if (String.IsNullOrEmpty(this.eEmail.Text))
            {
                eEmail.DisplayIcon = true;
                erro = true;
            }
            if (String.IsNullOrEmpty(this.eEmail2.Text))
            {
                eEmail2.DisplayIcon = true;
                erro = true;
            }
            if (!eEmail.Text.Equals(eEmail2.Text))
            {
                eEmail2.DisplayIcon = true;
                erro = true;
            }

            // 20971520 bytes is 20 * 1024 * 1024; the call also refreshes the remaining-size
            // label.
            if (calculaTotalArquivos() > 20971520)
            {
                MetroMessageBox.Show(fPrincipal.fprincipal, "O tamanho dos documentos anexados excede 20 Mb", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }


            if (erro)
            {
                MetroMessageBox.Show(fPrincipal.fprincipal, "Existem campos inválidos no cadastro. Corrija e tente novamente.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            this.cad.email = eEmail.Text;
            this.cad.comentarios = eComentarios.Text;
            RespostaWeb resp = Web.saveCadastro(this.cad, eAnvisa.Text,eCrf.Text, eAlvara.Text, eAFE.Text, eSIVISA.Text);


            // A null reply means success; otherwise the panel stays open with resp.error shown, so
            // the user can retry.
            if(resp == null)
            {
                MetroMessageBox.Show(fPrincipal.fprincipal, "Requisição Efetuada com sucesso!\nObrigado, em breve entraremos em contato.", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.swipe(false);
            }
            else
            {
                MetroMessageBox.Show(fPrincipal.fprincipal, "Impossível realizar cadastro.\n" + resp.error, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// DisplayIcon = true marks the field as invalid. Both icons are cleared only when this
        /// field is filled and matches the other.
        /// </summary>
        private void eEmail_Leave(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(this.eEmail.Text))
            {
                eEmail.DisplayIcon = true;
                return;
            }
            if (!eEmail.Text.Equals(eEmail2.Text))
            {
                eEmail.DisplayIcon = true;
                return;
            }

            eEmail.DisplayIcon = false;
            eEmail2.DisplayIcon = false;
        }

        private void eEmail2_Leave(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(this.eEmail2.Text))
            {
                eEmail2.DisplayIcon = true;
                return;
            }
            if (!eEmail.Text.Equals(eEmail2.Text))
            {
                eEmail2.DisplayIcon = true;
                return;
            }

            eEmail.DisplayIcon = false;
            eEmail2.DisplayIcon = false;
        }

        /// <summary>
        /// Empty or nonexistent paths are skipped, so unselected boxes add nothing.
        /// </summary>
        private long calculaTotalArquivos()
        {
            long tamanhoTotal = 0;

            if (File.Exists(eAnvisa.Text))
                tamanhoTotal += new FileInfo(eAnvisa.Text).Length;
            if (File.Exists(eCrf.Text))
                tamanhoTotal += new FileInfo(eCrf.Text).Length;
            if (File.Exists(eAlvara.Text))
                tamanhoTotal += new FileInfo(eAlvara.Text).Length;
            if (File.Exists(eSIVISA.Text))
                tamanhoTotal += new FileInfo(eSIVISA.Text).Length;
            if (File.Exists(eAFE.Text))
                tamanhoTotal += new FileInfo(eAFE.Text).Length;

            // Integer division drops the fraction: 5767168 bytes (5.5 MiB) gives 5, so the label
            // shows 15 with two decimals. Totals above 20 MiB show a negative number.
            lblTamanhoTotalArquivos.Text = "(" + (20 - (tamanhoTotal / 1024 / 1024)).ToString("N") + " MB restantes)";

            return tamanhoTotal;
        }

        /// <summary>
        /// A cancelled dialog keeps the previous path, but the total is recomputed either way.
        /// </summary>
        private void eAnvisa_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                eAnvisa.Text = openFileDialog.FileName;
            }
            calculaTotalArquivos();
        }

        private void eCrf_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                eCrf.Text = openFileDialog.FileName;
            }
            calculaTotalArquivos();
        }

        private void eAlvara_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                eAlvara.Text = openFileDialog.FileName;
            }
            calculaTotalArquivos();
        }

        private void eAFE_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                eAFE.Text = openFileDialog.FileName;
            }
            calculaTotalArquivos();
        }

        private void eSIVISA_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                eSIVISA.Text = openFileDialog.FileName;
            }
            calculaTotalArquivos();
        }

        private void btnVoltar_Click(object sender, EventArgs e)
        {
            this.swipe(false);
        }

        /// <summary>
        /// Same centering as the constructor, using the owner held by the base class.
        /// </summary>
        private void pnlInfo_Resize(object sender, EventArgs e)
        {
            pnlInfo.Location = new System.Drawing.Point((_owner.Size.Width / 2) - (pnlInfo.Size.Width / 2), (_owner.Size.Height / 2) - (pnlInfo.Size.Height / 2) - 25);
        }
    }
}
