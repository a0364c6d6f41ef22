namespace ZenriVia.Forms
{
    partial class fLogin
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        private void InitializeComponent()
        {
            this.pnlInfo = new MetroFramework.Controls.MetroPanel();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.eUsuario = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.eSenha = new MetroFramework.Controls.MetroTextBox();
            this.btnEntrar = new MetroFramework.Controls.MetroLink();
            this.btnEsqueciSenha = new MetroFramework.Controls.MetroLink();
            this.btnCadastro = new MetroFramework.Controls.MetroLink();
            this.btnDebug = new MetroFramework.Controls.MetroLink();
            ((System.ComponentModel.ISupportInitialize)(this.metroStyleManager)).BeginInit();
            this.pnlInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlInfo
            // 
            this.pnlInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlInfo.Controls.Add(this.metroLabel1);
            this.pnlInfo.Controls.Add(this.eUsuario);
            this.pnlInfo.Controls.Add(this.metroLabel2);
            this.pnlInfo.Controls.Add(this.eSenha);
            this.pnlInfo.Controls.Add(this.btnEntrar);
            this.pnlInfo.Controls.Add(this.btnEsqueciSenha);
            this.pnlInfo.Controls.Add(this.btnCadastro);
            this.pnlInfo.Controls.Add(this.btnDebug);
            this.pnlInfo.HorizontalScrollbarBarColor = true;
            this.pnlInfo.HorizontalScrollbarHighlightOnWheel = false;
            this.pnlInfo.HorizontalScrollbarSize = 10;
            this.pnlInfo.Location = new System.Drawing.Point(564, 216);
            this.pnlInfo.Name = "pnlInfo";
            this.pnlInfo.Size = new System.Drawing.Size(400, 255);
            this.pnlInfo.TabIndex = 0;
            this.pnlInfo.VerticalScrollbarBarColor = true;
            this.pnlInfo.VerticalScrollbarHighlightOnWheel = false;
            this.pnlInfo.VerticalScrollbarSize = 10;
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel1.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel1.Location = new System.Drawing.Point(3, 10);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(78, 25);
            this.metroLabel1.TabIndex = 10;
            this.metroLabel1.Text = "Usuário";
            // 
            // eUsuario
            // 
            this.eUsuario.Location = new System.Drawing.Point(3, 38);
            this.eUsuario.MaxLength = 100;
            this.eUsuario.Name = "eUsuario";
            this.eUsuario.PromptText = "Informe o Usuário";
            this.eUsuario.Size = new System.Drawing.Size(394, 30);
            this.eUsuario.TabIndex = 1;
            this.eUsuario.UseSelectable = true;
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel2.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel2.Location = new System.Drawing.Point(3, 76);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(62, 25);
            this.metroLabel2.TabIndex = 11;
            this.metroLabel2.Text = "Senha";
            // 
            // eSenha
            // 
            this.eSenha.Location = new System.Drawing.Point(3, 104);
            this.eSenha.MaxLength = 100;
            this.eSenha.Name = "eSenha";
            this.eSenha.PasswordChar = '*';
            this.eSenha.PromptText = "Informe a Senha";
            this.eSenha.Size = new System.Drawing.Size(394, 30);
            this.eSenha.TabIndex = 2;
            this.eSenha.UseSelectable = true;
            this.eSenha.KeyDown += new System.Windows.Forms.KeyEventHandler(this.eSenha_KeyDown);
            // 
            // btnEntrar
            // 
            this.btnEntrar.FontSize = MetroFramework.MetroLinkSize.Tall;
            this.btnEntrar.Location = new System.Drawing.Point(3, 145);
            this.btnEntrar.Name = "btnEntrar";
            this.btnEntrar.Size = new System.Drawing.Size(120, 39);
            this.btnEntrar.TabIndex = 3;
            this.btnEntrar.Text = "Entrar";
            this.btnEntrar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEntrar.UseSelectable = true;
            this.btnEntrar.Click += new System.EventHandler(this.btnEntrar_Click);
            // 
            // btnEsqueciSenha
            // 
            this.btnEsqueciSenha.Location = new System.Drawing.Point(3, 195);
            this.btnEsqueciSenha.Name = "btnEsqueciSenha";
            this.btnEsqueciSenha.Size = new System.Drawing.Size(200, 25);
            this.btnEsqueciSenha.TabIndex = 4;
            this.btnEsqueciSenha.Text = "Esqueci minha senha";
            this.btnEsqueciSenha.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEsqueciSenha.UseSelectable = true;
            this.btnEsqueciSenha.Click += new System.EventHandler(this.btnEsqueciSenha_Click);
            // 
            // btnCadastro
            // 
            this.btnCadastro.Location = new System.Drawing.Point(3, 222);
            this.btnCadastro.Name = "btnCadastro";
            this.btnCadastro.Size = new System.Drawing.Size(200, 25);
            this.btnCadastro.TabIndex = 5;
            this.btnCadastro.Text = "Quero me cadastrar";
            this.btnCadastro.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCadastro.UseSelectable = true;
            this.btnCadastro.Click += new System.EventHandler(this.btnCadastro_Click);
            // 
            // btnDebug
            // 
            this.btnDebug.Location = new System.Drawing.Point(277, 222);
            this.btnDebug.Name = "btnDebug";
            this.btnDebug.Size = new System.Drawing.Size(120, 25);
            this.btnDebug.TabIndex = 6;
            this.btnDebug.Text = "Servidor";
            this.btnDebug.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDebug.UseSelectable = true;
            this.btnDebug.Click += new System.EventHandler(this.btnDebug_Click);
            // 
            // fLogin
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnlInfo);
            this.Name = "fLogin";
            this.Size = new System.Drawing.Size(1529, 712);
            this.Load += new System.EventHandler(this.fLogin_Load);
            this.Resize += new System.EventHandler(this.fLogin_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.metroStyleManager)).EndInit();
            this.pnlInfo.ResumeLayout(false);
            this.pnlInfo.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        public MetroFramework.Controls.MetroPanel pnlInfo;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroTextBox eUsuario;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroTextBox eSenha;
        private MetroFramework.Controls.MetroLink btnEntrar;
        private MetroFramework.Controls.MetroLink btnEsqueciSenha;
        private MetroFramework.Controls.MetroLink btnCadastro;
        private MetroFramework.Controls.MetroLink btnDebug;
    }
}
