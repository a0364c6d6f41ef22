namespace ZenriVia.Forms
{
    partial class fValidaCNPJ
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fValidaCNPJ));
            this.btnPesquisaCnpj = new MetroFramework.Controls.MetroLink();
            this.eCnpj = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.eCnpjMask = new System.Windows.Forms.MaskedTextBox();
            this.pnlInfo = new MetroFramework.Controls.MetroPanel();
            this.btnVoltar = new MetroFramework.Controls.MetroLink();
            ((System.ComponentModel.ISupportInitialize)(this.metroStyleManager)).BeginInit();
            this.pnlInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnPesquisaCnpj
            // 
            this.btnPesquisaCnpj.FontSize = MetroFramework.MetroLinkSize.Tall;
            this.btnPesquisaCnpj.Image = ((System.Drawing.Image)(resources.GetObject("btnPesquisaCnpj.Image")));
            this.btnPesquisaCnpj.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPesquisaCnpj.ImageSize = 24;
            this.btnPesquisaCnpj.Location = new System.Drawing.Point(16, 113);
            this.btnPesquisaCnpj.Name = "btnPesquisaCnpj";
            this.btnPesquisaCnpj.Size = new System.Drawing.Size(118, 39);
            this.btnPesquisaCnpj.TabIndex = 40;
            this.btnPesquisaCnpj.Text = "Pesquisar";
            this.btnPesquisaCnpj.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPesquisaCnpj.UseSelectable = true;
            this.btnPesquisaCnpj.Click += new System.EventHandler(this.btnPesquisaCnpj_Click);
            // 
            // eCnpj
            // 
            this.eCnpj.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // 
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
            this.eCnpj.Location = new System.Drawing.Point(16, 86);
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
            this.eCnpj.TabIndex = 37;
            this.eCnpj.UseSelectable = true;
            this.eCnpj.WaterMark = "Informe CNPJ";
            this.eCnpj.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.eCnpj.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.eCnpj.KeyDown += new System.Windows.Forms.KeyEventHandler(this.eCnpj_KeyDown);
            this.eCnpj.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.eCnpj_KeyPress);
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel1.Location = new System.Drawing.Point(16, 64);
            this.metroLabel1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(134, 20);
            this.metroLabel1.TabIndex = 38;
            this.metroLabel1.Text = "Informe seu CNPJ";
            // 
            // eCnpjMask
            // 
            this.eCnpjMask.Location = new System.Drawing.Point(159, 58);
            this.eCnpjMask.Mask = "99,999,999/9999-99";
            this.eCnpjMask.Name = "eCnpjMask";
            this.eCnpjMask.Size = new System.Drawing.Size(119, 22);
            this.eCnpjMask.TabIndex = 41;
            this.eCnpjMask.Visible = false;
            // 
            // pnlInfo
            // 
            this.pnlInfo.Controls.Add(this.btnVoltar);
            this.pnlInfo.Controls.Add(this.btnPesquisaCnpj);
            this.pnlInfo.Controls.Add(this.eCnpjMask);
            this.pnlInfo.Controls.Add(this.metroLabel1);
            this.pnlInfo.Controls.Add(this.eCnpj);
            this.pnlInfo.HorizontalScrollbarBarColor = true;
            this.pnlInfo.HorizontalScrollbarHighlightOnWheel = false;
            this.pnlInfo.HorizontalScrollbarSize = 10;
            this.pnlInfo.Location = new System.Drawing.Point(368, 274);
            this.pnlInfo.Name = "pnlInfo";
            this.pnlInfo.Size = new System.Drawing.Size(383, 164);
            this.pnlInfo.TabIndex = 42;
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
            this.btnVoltar.Location = new System.Drawing.Point(263, 3);
            this.btnVoltar.Name = "btnVoltar";
            this.btnVoltar.Size = new System.Drawing.Size(100, 39);
            this.btnVoltar.TabIndex = 48;
            this.btnVoltar.Text = "Voltar";
            this.btnVoltar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnVoltar.UseSelectable = true;
            this.btnVoltar.Click += new System.EventHandler(this.btnVoltar_Click);
            // 
            // fValidaCNPJ
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnlInfo);
            this.Name = "fValidaCNPJ";
            this.Size = new System.Drawing.Size(1179, 779);
            this.Resize += new System.EventHandler(this.fValidaCNPJ_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.metroStyleManager)).EndInit();
            this.pnlInfo.ResumeLayout(false);
            this.pnlInfo.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private MetroFramework.Controls.MetroLink btnPesquisaCnpj;
        private MetroFramework.Controls.MetroTextBox eCnpj;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private System.Windows.Forms.MaskedTextBox eCnpjMask;
        private MetroFramework.Controls.MetroPanel pnlInfo;
        private MetroFramework.Controls.MetroLink btnVoltar;
    }
}
