/*
 * Shows a sliding panel where the user enters a CNPJ and an email to ask for a new password.
 * InitializeComponent builds the inputs inside pnlInfo, which the constructor and the Resize
 * handler keep centred on the owner form. Leave handlers show each field's icon when it is empty
 * or, for the CNPJ, when it fails Validacoes.ValidaCNPJ. The recover button checks all fields
 * again, calls Web.recuperarSenha, and on success slides the panel away with swipe(false).
 */
using ZenriVia.Service;
using MetroFramework;
using MetroFramework.Controls;
using MetroPanelSlide.Panel;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZenriVia.Forms
{
    /// <summary>
    /// Formulario de para recuperar senha
    /// </summary>
    public class fEsqueciMinhaSenha : pnlSlider
    {
        private IContainer components;
        /// <summary>
        /// Hidden masked box, used only to reformat a valid CNPJ into the mask's layout.
        /// </summary>
        private MaskedTextBox eCnpjMask;
        private MetroTextBox eCnpj;
        private MetroLabel metroLabel1;
        private MetroTextBox eEmail;
        private MetroLabel metroLabel2;
        private MetroLink btnVoltar;
        private MetroLink btnRecuperarSenha;
        private MetroPanel pnlInfo;

        private void InitializeComponent()
        {
           var resources = new System.ComponentModel.ComponentResourceManager(typeof(fEsqueciMinhaSenha));
            this.eCnpjMask = new System.Windows.Forms.MaskedTextBox();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.eCnpj = new MetroFramework.Controls.MetroTextBox();
            this.eEmail = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.btnVoltar = new MetroFramework.Controls.MetroLink();
            this.btnRecuperarSenha = new MetroFramework.Controls.MetroLink();
            this.pnlInfo = new MetroFramework.Controls.MetroPanel();
            ((System.ComponentModel.ISupportInitialize)(this.metroStyleManager)).BeginInit();
            this.pnlInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // eCnpjMask
            // 
            this.eCnpjMask.Location = new System.Drawing.Point(234, 74);
            this.eCnpjMask.Mask = "99,999,999/9999-99";
            this.eCnpjMask.Name = "eCnpjMask";
            this.eCnpjMask.Size = new System.Drawing.Size(119, 22);
            this.eCnpjMask.TabIndex = 44;
            this.eCnpjMask.Visible = false;
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel1.Location = new System.Drawing.Point(4, 25);
            this.metroLabel1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(134, 20);
            this.metroLabel1.TabIndex = 43;
            this.metroLabel1.Text = "Informe seu CNPJ";
            // 
            // eCnpj
            // 
            this.eCnpj.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // eCnpj.CustomButton
            // 
            this.eCnpj.CustomButton.Image = null;
            this.eCnpj.CustomButton.Location = new System.Drawing.Point(327, 2);
            this.eCnpj.CustomButton.Margin = new System.Windows.Forms.Padding(2);
            this.eCnpj.CustomButton.Name = "";
            this.eCnpj.CustomButton.Size = new System.Drawing.Size(17, 17);
            this.eCnpj.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.eCnpj.CustomButton.TabIndex = 1;
            this.eCnpj.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.eCnpj.CustomButton.UseSelectable = true;
            this.eCnpj.CustomButton.Visible = false;
            this.eCnpj.Icon = ((System.Drawing.Image)(resources.GetObject("eCnpj.Icon")));
            this.eCnpj.Lines = new string[0];
            this.eCnpj.Location = new System.Drawing.Point(6, 47);
            this.eCnpj.Margin = new System.Windows.Forms.Padding(2);
            this.eCnpj.MaxLength = 18;
            this.eCnpj.Name = "eCnpj";
            this.eCnpj.PasswordChar = '\0';
            this.eCnpj.PromptText = "Informe CNPJ";
            this.eCnpj.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.eCnpj.SelectedText = "";
            this.eCnpj.SelectionLength = 0;
            this.eCnpj.SelectionStart = 0;
            this.eCnpj.ShortcutsEnabled = true;
            this.eCnpj.Size = new System.Drawing.Size(347, 22);
            this.eCnpj.TabIndex = 42;
            this.eCnpj.UseSelectable = true;
            this.eCnpj.WaterMark = "Informe CNPJ";
            this.eCnpj.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.eCnpj.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.eCnpj.Leave += new System.EventHandler(this.eCnpj_Leave);
            // 
            // eEmail
            // 
            this.eEmail.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // eEmail.CustomButton
            // 
            this.eEmail.CustomButton.Image = null;
            this.eEmail.CustomButton.Location = new System.Drawing.Point(327, 2);
            this.eEmail.CustomButton.Margin = new System.Windows.Forms.Padding(2);
            this.eEmail.CustomButton.Name = "";
            this.eEmail.CustomButton.Size = new System.Drawing.Size(17, 17);
            this.eEmail.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.eEmail.CustomButton.TabIndex = 1;
            this.eEmail.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.eEmail.CustomButton.UseSelectable = true;
            this.eEmail.CustomButton.Visible = false;
            this.eEmail.Icon = ((System.Drawing.Image)(resources.GetObject("eEmail.Icon")));
            this.eEmail.Lines = new string[0];
            this.eEmail.Location = new System.Drawing.Point(6, 103);
            this.eEmail.Margin = new System.Windows.Forms.Padding(2);
            this.eEmail.MaxLength = 500;
            this.eEmail.Name = "eEmail";
            this.eEmail.PasswordChar = '\0';
            this.eEmail.PromptText = "Informe seu Email";
            this.eEmail.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.eEmail.SelectedText = "";
            this.eEmail.SelectionLength = 0;
            this.eEmail.SelectionStart = 0;
            this.eEmail.ShortcutsEnabled = true;
            this.eEmail.Size = new System.Drawing.Size(347, 22);
            this.eEmail.TabIndex = 45;
            this.eEmail.UseSelectable = true;
            this.eEmail.WaterMark = "Informe seu Email";
            this.eEmail.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.eEmail.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.eEmail.Leave += new System.EventHandler(this.eEmail_Leave);
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel2.Location = new System.Drawing.Point(2, 84);
            this.metroLabel2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(136, 20);
            this.metroLabel2.TabIndex = 46;
            this.metroLabel2.Text = "Informe seu Email";
            // 
            // btnVoltar
            // 
            this.btnVoltar.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnVoltar.FontSize = MetroFramework.MetroLinkSize.Tall;
            this.btnVoltar.Image = ((System.Drawing.Image)(resources.GetObject("btnVoltar.Image")));
            this.btnVoltar.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnVoltar.ImageSize = 24;
            this.btnVoltar.Location = new System.Drawing.Point(244, 3);
            this.btnVoltar.Name = "btnVoltar";
            this.btnVoltar.Size = new System.Drawing.Size(100, 39);
            this.btnVoltar.TabIndex = 47;
            this.btnVoltar.Text = "Voltar";
            this.btnVoltar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnVoltar.UseSelectable = true;
            this.btnVoltar.Click += new System.EventHandler(this.btnVoltar_Click);
            // 
            // btnRecuperarSenha
            // 
            this.btnRecuperarSenha.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnRecuperarSenha.FontSize = MetroFramework.MetroLinkSize.Tall;
            this.btnRecuperarSenha.Image = ((System.Drawing.Image)(resources.GetObject("btnRecuperarSenha.Image")));
            this.btnRecuperarSenha.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRecuperarSenha.ImageSize = 24;
            this.btnRecuperarSenha.Location = new System.Drawing.Point(6, 130);
            this.btnRecuperarSenha.Name = "btnRecuperarSenha";
            this.btnRecuperarSenha.Size = new System.Drawing.Size(190, 39);
            this.btnRecuperarSenha.TabIndex = 48;
            this.btnRecuperarSenha.Text = "Recuperar Senha";
            this.btnRecuperarSenha.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRecuperarSenha.UseSelectable = true;
            this.btnRecuperarSenha.Click += new System.EventHandler(this.btnRecuperarSenha_Click);
            // 
            // pnlInfo
            // 
            this.pnlInfo.Controls.Add(this.btnRecuperarSenha);
            this.pnlInfo.Controls.Add(this.btnVoltar);
            this.pnlInfo.Controls.Add(this.eEmail);
            this.pnlInfo.Controls.Add(this.metroLabel1);
            this.pnlInfo.Controls.Add(this.metroLabel2);
            this.pnlInfo.Controls.Add(this.eCnpj);
            this.pnlInfo.Controls.Add(this.eCnpjMask);
            this.pnlInfo.HorizontalScrollbarBarColor = true;
            this.pnlInfo.HorizontalScrollbarHighlightOnWheel = false;
            this.pnlInfo.HorizontalScrollbarSize = 10;
            this.pnlInfo.Location = new System.Drawing.Point(394, 268);
            this.pnlInfo.Name = "pnlInfo";
            this.pnlInfo.Size = new System.Drawing.Size(357, 179);
            this.pnlInfo.TabIndex = 49;
            this.pnlInfo.VerticalScrollbarBarColor = true;
            this.pnlInfo.VerticalScrollbarHighlightOnWheel = false;
            this.pnlInfo.VerticalScrollbarSize = 10;
            // 
            // fEsqueciMinhaSenha
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnlInfo);
            this.Name = "fEsqueciMinhaSenha";
            this.Size = new System.Drawing.Size(1177, 765);
            this.Resize += new System.EventHandler(this.fEsqueciMinhaSenha_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.metroStyleManager)).EndInit();
            this.pnlInfo.ResumeLayout(false);
            this.pnlInfo.PerformLayout();
            this.ResumeLayout(false);

        }



        /// <summary>
        /// Metodo construtor do formulario de recuperar senha
        /// </summary>
        /// <param name="owner"></param>
        public fEsqueciMinhaSenha(Form owner):base(owner)
        {
            this.InitializeComponent();
            // Centres pnlInfo 25 pixels above the owner's middle; with a 1177x765 owner and the
            // 357x179 panel, integer division gives 588-178=410 and 382-89-25=268.
            this.pnlInfo.Location = new Point(owner.Size.Width/2- this.pnlInfo.Size.Width / 2, owner.Size.Height/2- this.pnlInfo.Size.Height/2 - 25);
        }

        private void eCnpj_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.eCnpj.Text))
            {
                this.eCnpj.DisplayIcon = true;
            }
            else if (!Validacoes.ValidaCNPJ(this.eCnpj.Text))
            {
                this.eCnpj.DisplayIcon = true;
            }
            else
            {
                // Passing the text through the hidden masked box and back makes eCnpj show it in
                // the mask's layout.
                this.eCnpjMask.Text = this.eCnpj.Text;
                this.eCnpj.Text = this.eCnpjMask.Text;
                this.eCnpj.DisplayIcon = false;
            }
        }

        /// <summary>
        /// The email is only checked for being empty, not for its format.
        /// </summary>
        private void eEmail_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.eEmail.Text))
            {
                this.eEmail.DisplayIcon = true;
            }
            else
            {
                this.eEmail.DisplayIcon = false;
            }
        }

        private void btnRecuperarSenha_Click(object sender, EventArgs e)
        {
            bool erro = false;

            // These checks are not chained with else, so every bad field gets its icon before the
            // single error message.
            if (string.IsNullOrEmpty(this.eCnpj.Text))
            {
                this.eCnpj.DisplayIcon = true;
                erro = true;
            }
            if (!Validacoes.ValidaCNPJ(this.eCnpj.Text))
            {
                this.eCnpj.DisplayIcon = true;
                erro = true;
            }
            if (string.IsNullOrEmpty(this.eEmail.Text))
            {
                this.eEmail.DisplayIcon = true;
                erro = true;
            }


            if (erro)
            {
                MetroMessageBox.Show(fPrincipal.fprincipal, "Existem campos inválidos no cadastro. Corrija e tente novamente.", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // If this returns false, the panel stays open and no success message is shown.
            if (!Web.recuperarSenha(fPrincipal.fprincipal, this.eCnpj.Text, this.eEmail.Text)) return;

            MetroFramework.MetroMessageBox.Show(fPrincipal.fprincipal, "Obrigado, você receberá a nova senha por e-mail em breve!", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.swipe(false);
        }

        private void btnVoltar_Click(object sender, EventArgs e)
        {
            this.swipe(false);
        }

        private void fEsqueciMinhaSenha_Resize(object sender, EventArgs e)
        {
            // Repeats the constructor's centring using the owner kept by the base panel.
            this.pnlInfo.Location = new Point(_owner.Size.Width / 2 - this.pnlInfo.Size.Width / 2, _owner.Size.Height / 2 - this.pnlInfo.Size.Height / 2 - 25);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
