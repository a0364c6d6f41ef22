/*
 * A sliding panel that lets the user change their password. The constructor builds the controls
 * and centres the input panel on the owner, and the Resize handler keeps it centred. The change
 * button checks the fields, compares the current password with the locally stored one, and then
 * calls the web service. On success it updates both the stored password and Web.PASSWORD, then
 * slides the panel out.
 */
using ZenriVia.Model;
using ZenriVia.Properties;
using ZenriVia.Service;
using MetroFramework;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZenriVia.Forms
{
    public class fAlteraSenha : MetroPanelSlide.Panel.pnlSlider
    {
        /// <summary>
        /// Indica a tela principal
        /// </summary>
        Form owner;

        private System.ComponentModel.IContainer components = null;
        private MetroFramework.Controls.MetroPanel pnlInfo;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroLink btnAlterarSenha;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroTextBox eNovaSenha;
        private MetroFramework.Controls.MetroTextBox eSenhaAtual;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private MetroFramework.Controls.MetroTextBox eNovaSenhaRepete;
        private MetroFramework.Controls.MetroLink btnVoltar;

        public fAlteraSenha(Form owner)
            : base(owner)
        {
            InitializeComponent();
            // Centres pnlInfo using integer division, raised by 25. For example, an 1448×888 owner
            // and a 509×303 panel give x = 724 − 254 = 470 and y = 444 − 151 − 25 = 268.
            this.pnlInfo.Location = new Point(owner.Size.Width / 2 - this.pnlInfo.Size.Width / 2, owner.Size.Height / 2 - this.pnlInfo.Size.Height / 2 - 25);
        }

        private void btnVoltar_Click(object sender, EventArgs e)
        {
            // Uses the same swipe(false) call that the successful change path makes to leave the
            // panel.
            swipe(false);
        }

        private void btnAlterarSenha_Click(object sender, EventArgs e)
        {
            try
            {
                // The checks run in order, and the first one that fails warns the user, focuses
                // that box and returns before any web call.
                if (string.IsNullOrEmpty(eSenhaAtual.Text))
                {
                    MetroMessageBox.Show(fPrincipal.fprincipal, "Digite a senha Atual", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    eSenhaAtual.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(eNovaSenha.Text))
                {
                    MetroMessageBox.Show(fPrincipal.fprincipal, "Digite a nova senha", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    eNovaSenha.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(eNovaSenhaRepete.Text))
                {
                    MetroMessageBox.Show(fPrincipal.fprincipal, "Repita a nova senha", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    eNovaSenhaRepete.Focus();
                    return;
                }
                // The current password is checked case-sensitively against the value from
                // UsrPwd.obterUsrPwd(), not against the server.
                if (!string.Equals(UsrPwd.obterUsrPwd().pwd, eSenhaAtual.Text, StringComparison.Ordinal))
                {
                    MetroMessageBox.Show(fPrincipal.fprincipal, "Senha Atual Inválida!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    eSenhaAtual.Focus();
                    return;
                }
                // Ordinal comparison, so "abc" and "ABC" count as different.
                if (!eNovaSenha.Text.Equals(eNovaSenhaRepete.Text, StringComparison.Ordinal))
                {
                    MetroMessageBox.Show(fPrincipal.fprincipal, "Nova Senha e Repetição diferentes!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    eNovaSenha.Focus();
                    return;
                }

                // Because && short-circuits, alteraSenha runs only if login returns true. If
                // either call returns false, no message is shown and the panel stays open.
                if (Web.login(fPrincipal.fprincipal, Web.USER, Web.PASSWORD) && Web.alteraSenha(eSenhaAtual.Text, eNovaSenha.Text))
                {
                    UsrPwd.updatePwd(eNovaSenha.Text);
                    MetroMessageBox.Show(fPrincipal.fprincipal, "Senha Alterada com Sucesso!", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Only set after the local store is updated, so later logins use the new
                    // password.
                    Web.PASSWORD = eNovaSenha.Text;
                    swipe(false);
                }
            }
            catch (Exception ex)
            {
                // Any exception from the checks or the web calls is shown here, and the panel
                // stays open.
                MetroMessageBox.Show(fPrincipal.fprincipal, ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void fAlteraSenha_Resize(object sender, EventArgs e)
        {
            // Uses the same centring formula as the constructor, but with _owner.
            this.pnlInfo.Location = new Point(_owner.Size.Width / 2 - this.pnlInfo.Size.Width / 2, _owner.Size.Height / 2 - this.pnlInfo.Size.Height / 2 - 25);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the tab order: current password 0, new password 1, repetition 2, change 3, back 4.
        /// pnlInfo's designer location is replaced by the constructor's centring.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fAlteraSenha));
            this.pnlInfo = new MetroFramework.Controls.MetroPanel();
            this.btnVoltar = new MetroFramework.Controls.MetroLink();
            this.eSenhaAtual = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.eNovaSenhaRepete = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.btnAlterarSenha = new MetroFramework.Controls.MetroLink();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.eNovaSenha = new MetroFramework.Controls.MetroTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.metroStyleManager)).BeginInit();
            this.pnlInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlInfo
            // 
            this.pnlInfo.Controls.Add(this.btnVoltar);
            this.pnlInfo.Controls.Add(this.eSenhaAtual);
            this.pnlInfo.Controls.Add(this.metroLabel4);
            this.pnlInfo.Controls.Add(this.eNovaSenhaRepete);
            this.pnlInfo.Controls.Add(this.metroLabel3);
            this.pnlInfo.Controls.Add(this.metroLabel1);
            this.pnlInfo.Controls.Add(this.btnAlterarSenha);
            this.pnlInfo.Controls.Add(this.metroLabel2);
            this.pnlInfo.Controls.Add(this.eNovaSenha);
            this.pnlInfo.HorizontalScrollbarBarColor = true;
            this.pnlInfo.HorizontalScrollbarHighlightOnWheel = false;
            this.pnlInfo.HorizontalScrollbarSize = 10;
            this.pnlInfo.Location = new System.Drawing.Point(404, 249);
            this.pnlInfo.Name = "pnlInfo";
            this.pnlInfo.Size = new System.Drawing.Size(509, 303);
            this.pnlInfo.TabIndex = 5;
            this.pnlInfo.VerticalScrollbarBarColor = true;
            this.pnlInfo.VerticalScrollbarHighlightOnWheel = false;
            this.pnlInfo.VerticalScrollbarSize = 10;
            // 
            // btnVoltar
            // 
            this.btnVoltar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVoltar.FontSize = MetroFramework.MetroLinkSize.Tall;
            this.btnVoltar.Image = ((System.Drawing.Image)(resources.GetObject("btnVoltar.Image")));
            this.btnVoltar.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnVoltar.ImageSize = 24;
            this.btnVoltar.Location = new System.Drawing.Point(396, 9);
            this.btnVoltar.Name = "btnVoltar";
            this.btnVoltar.Size = new System.Drawing.Size(100, 39);
            this.btnVoltar.TabIndex = 4;
            this.btnVoltar.Text = "Voltar";
            this.btnVoltar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnVoltar.UseSelectable = true;
            this.btnVoltar.Click += new System.EventHandler(this.btnVoltar_Click);
            // 
            // eSenhaAtual
            // 
            this.eSenhaAtual.CustomButton.Image = null;
            this.eSenhaAtual.CustomButton.Location = new System.Drawing.Point(209, 1);
            this.eSenhaAtual.CustomButton.Name = "";
            this.eSenhaAtual.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.eSenhaAtual.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.eSenhaAtual.CustomButton.TabIndex = 1;
            this.eSenhaAtual.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.eSenhaAtual.CustomButton.UseSelectable = true;
            this.eSenhaAtual.CustomButton.Visible = false;
            this.eSenhaAtual.DisplayIcon = true;
            this.eSenhaAtual.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.eSenhaAtual.Icon = ((System.Drawing.Image)(resources.GetObject("eSenhaAtual.Icon")));
            this.eSenhaAtual.Lines = new string[0];
            this.eSenhaAtual.Location = new System.Drawing.Point(227, 96);
            this.eSenhaAtual.MaxLength = 32767;
            this.eSenhaAtual.Name = "eSenhaAtual";
            this.eSenhaAtual.PasswordChar = '*';
            this.eSenhaAtual.PromptText = "Digite a senha atual";
            this.eSenhaAtual.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.eSenhaAtual.SelectedText = "";
            this.eSenhaAtual.SelectionLength = 0;
            this.eSenhaAtual.SelectionStart = 0;
            this.eSenhaAtual.ShortcutsEnabled = true;
            this.eSenhaAtual.Size = new System.Drawing.Size(235, 27);
            this.eSenhaAtual.TabIndex = 0;
            this.eSenhaAtual.UseSelectable = true;
            this.eSenhaAtual.WaterMark = "Digite a senha atual";
            this.eSenhaAtual.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.eSenhaAtual.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel4
            // 
            this.metroLabel4.AutoSize = true;
            this.metroLabel4.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel4.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel4.Location = new System.Drawing.Point(15, 184);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(206, 25);
            this.metroLabel4.TabIndex = 14;
            this.metroLabel4.Text = "Confirme Nova Senha";
            // 
            // eNovaSenhaRepete
            // 
            this.eNovaSenhaRepete.CustomButton.Image = null;
            this.eNovaSenhaRepete.CustomButton.Location = new System.Drawing.Point(209, 1);
            this.eNovaSenhaRepete.CustomButton.Name = "";
            this.eNovaSenhaRepete.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.eNovaSenhaRepete.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.eNovaSenhaRepete.CustomButton.TabIndex = 1;
            this.eNovaSenhaRepete.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.eNovaSenhaRepete.CustomButton.UseSelectable = true;
            this.eNovaSenhaRepete.CustomButton.Visible = false;
            this.eNovaSenhaRepete.DisplayIcon = true;
            this.eNovaSenhaRepete.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.eNovaSenhaRepete.Icon = ((System.Drawing.Image)(resources.GetObject("eNovaSenhaRepete.Icon")));
            this.eNovaSenhaRepete.Lines = new string[0];
            this.eNovaSenhaRepete.Location = new System.Drawing.Point(227, 184);
            this.eNovaSenhaRepete.MaxLength = 32767;
            this.eNovaSenhaRepete.Name = "eNovaSenhaRepete";
            this.eNovaSenhaRepete.PasswordChar = '*';
            this.eNovaSenhaRepete.PromptText = "Repita a nova senha";
            this.eNovaSenhaRepete.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.eNovaSenhaRepete.SelectedText = "";
            this.eNovaSenhaRepete.SelectionLength = 0;
            this.eNovaSenhaRepete.SelectionStart = 0;
            this.eNovaSenhaRepete.ShortcutsEnabled = true;
            this.eNovaSenhaRepete.Size = new System.Drawing.Size(235, 27);
            this.eNovaSenhaRepete.TabIndex = 2;
            this.eNovaSenhaRepete.UseSelectable = true;
            this.eNovaSenhaRepete.WaterMark = "Repita a nova senha";
            this.eNovaSenhaRepete.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.eNovaSenhaRepete.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel3
            // 
            this.metroLabel3.AutoSize = true;
            this.metroLabel3.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel3.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel3.Location = new System.Drawing.Point(39, 23);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(182, 25);
            this.metroLabel3.TabIndex = 13;
            this.metroLabel3.Text = "Alteração de Senha";
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel1.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel1.Location = new System.Drawing.Point(103, 96);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(118, 25);
            this.metroLabel1.TabIndex = 1;
            this.metroLabel1.Text = "Senha Atual";
            // 
            // btnAlterarSenha
            // 
            this.btnAlterarSenha.FontSize = MetroFramework.MetroLinkSize.Tall;
            this.btnAlterarSenha.Image = ((System.Drawing.Image)(resources.GetObject("btnAlterarSenha.Image")));
            this.btnAlterarSenha.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAlterarSenha.ImageSize = 24;
            this.btnAlterarSenha.Location = new System.Drawing.Point(302, 234);
            this.btnAlterarSenha.Name = "btnAlterarSenha";
            this.btnAlterarSenha.Size = new System.Drawing.Size(160, 39);
            this.btnAlterarSenha.TabIndex = 3;
            this.btnAlterarSenha.Text = "Alterar Senha";
            this.btnAlterarSenha.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAlterarSenha.UseSelectable = true;
            this.btnAlterarSenha.Click += new System.EventHandler(this.btnAlterarSenha_Click);
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel2.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel2.Location = new System.Drawing.Point(103, 140);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(118, 25);
            this.metroLabel2.TabIndex = 3;
            this.metroLabel2.Text = "Nova Senha";
            // 
            // eNovaSenha
            // 
            this.eNovaSenha.CustomButton.Image = null;
            this.eNovaSenha.CustomButton.Location = new System.Drawing.Point(209, 1);
            this.eNovaSenha.CustomButton.Name = "";
            this.eNovaSenha.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.eNovaSenha.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.eNovaSenha.CustomButton.TabIndex = 1;
            this.eNovaSenha.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.eNovaSenha.CustomButton.UseSelectable = true;
            this.eNovaSenha.CustomButton.Visible = false;
            this.eNovaSenha.DisplayIcon = true;
            this.eNovaSenha.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.eNovaSenha.Icon = ((System.Drawing.Image)(resources.GetObject("eNovaSenha.Icon")));
            this.eNovaSenha.Lines = new string[0];
            this.eNovaSenha.Location = new System.Drawing.Point(227, 140);
            this.eNovaSenha.MaxLength = 32767;
            this.eNovaSenha.Name = "eNovaSenha";
            this.eNovaSenha.PasswordChar = '*';
            this.eNovaSenha.PromptText = "Digite a nova senha";
            this.eNovaSenha.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.eNovaSenha.SelectedText = "";
            this.eNovaSenha.SelectionLength = 0;
            this.eNovaSenha.SelectionStart = 0;
            this.eNovaSenha.ShortcutsEnabled = true;
            this.eNovaSenha.Size = new System.Drawing.Size(235, 27);
            this.eNovaSenha.TabIndex = 1;
            this.eNovaSenha.UseSelectable = true;
            this.eNovaSenha.WaterMark = "Digite a nova senha";
            this.eNovaSenha.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.eNovaSenha.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // fAlteraSenha
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlInfo);
            this.Name = "fAlteraSenha";
            this.Size = new System.Drawing.Size(1448, 888);
            this.Resize += new System.EventHandler(this.fAlteraSenha_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.metroStyleManager)).EndInit();
            this.pnlInfo.ResumeLayout(false);
            this.pnlInfo.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
