namespace ZenriVia.Forms
{
    partial class fResultadoImportacaoArquivo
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
            this.lblTitulo = new MetroFramework.Controls.MetroLabel();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.lblLinhasArquivo = new MetroFramework.Controls.MetroLabel();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.lblItensPedido = new MetroFramework.Controls.MetroLabel();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.lblSemEstoque = new MetroFramework.Controls.MetroLabel();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.lblSemCadastro = new MetroFramework.Controls.MetroLabel();
            this.btnVerSemEstoque = new MetroFramework.Controls.MetroLink();
            this.btnVerSemCadastro = new MetroFramework.Controls.MetroLink();
            this.btnVoltar = new MetroFramework.Controls.MetroLink();
            ((System.ComponentModel.ISupportInitialize)(this.metroStyleManager)).BeginInit();
            this.pnlInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlInfo
            // 
            this.pnlInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlInfo.Controls.Add(this.lblTitulo);
            this.pnlInfo.Controls.Add(this.metroLabel1);
            this.pnlInfo.Controls.Add(this.lblLinhasArquivo);
            this.pnlInfo.Controls.Add(this.metroLabel2);
            this.pnlInfo.Controls.Add(this.lblItensPedido);
            this.pnlInfo.Controls.Add(this.metroLabel3);
            this.pnlInfo.Controls.Add(this.lblSemEstoque);
            this.pnlInfo.Controls.Add(this.metroLabel4);
            this.pnlInfo.Controls.Add(this.lblSemCadastro);
            this.pnlInfo.Controls.Add(this.btnVerSemEstoque);
            this.pnlInfo.Controls.Add(this.btnVerSemCadastro);
            this.pnlInfo.Controls.Add(this.btnVoltar);
            this.pnlInfo.HorizontalScrollbarBarColor = true;
            this.pnlInfo.HorizontalScrollbarHighlightOnWheel = false;
            this.pnlInfo.HorizontalScrollbarSize = 10;
            this.pnlInfo.Location = new System.Drawing.Point(514, 191);
            this.pnlInfo.Name = "pnlInfo";
            this.pnlInfo.Size = new System.Drawing.Size(500, 290);
            this.pnlInfo.TabIndex = 0;
            this.pnlInfo.VerticalScrollbarBarColor = true;
            this.pnlInfo.VerticalScrollbarHighlightOnWheel = false;
            this.pnlInfo.VerticalScrollbarSize = 10;
            // 
            // lblTitulo
            // 
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lblTitulo.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.lblTitulo.Location = new System.Drawing.Point(12, 15);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(230, 25);
            this.lblTitulo.TabIndex = 1;
            this.lblTitulo.Text = "Resultado da Importação";
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel1.Location = new System.Drawing.Point(13, 60);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(240, 20);
            this.metroLabel1.TabIndex = 2;
            this.metroLabel1.Text = "Linhas no arquivo";
            // 
            // lblLinhasArquivo
            // 
            this.lblLinhasArquivo.AutoSize = true;
            this.lblLinhasArquivo.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.lblLinhasArquivo.Location = new System.Drawing.Point(300, 60);
            this.lblLinhasArquivo.Name = "lblLinhasArquivo";
            this.lblLinhasArquivo.Size = new System.Drawing.Size(80, 20);
            this.lblLinhasArquivo.TabIndex = 3;
            this.lblLinhasArquivo.Text = "0";
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel2.Location = new System.Drawing.Point(13, 92);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(240, 20);
            this.metroLabel2.TabIndex = 4;
            this.metroLabel2.Text = "Itens inseridos no pedido";
            // 
            // lblItensPedido
            // 
            this.lblItensPedido.AutoSize = true;
            this.lblItensPedido.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.lblItensPedido.Location = new System.Drawing.Point(300, 92);
            this.lblItensPedido.Name = "lblItensPedido";
            this.lblItensPedido.Size = new System.Drawing.Size(80, 20);
            this.lblItensPedido.TabIndex = 5;
            this.lblItensPedido.Text = "0";
            // 
            // metroLabel3
            // 
            this.metroLabel3.AutoSize = true;
            this.metroLabel3.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel3.Location = new System.Drawing.Point(13, 124);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(240, 20);
            this.metroLabel3.TabIndex = 6;
            this.metroLabel3.Text = "Linhas sem estoque";
            // 
            // lblSemEstoque
            // 
            this.lblSemEstoque.AutoSize = true;
            this.lblSemEstoque.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.lblSemEstoque.Location = new System.Drawing.Point(300, 124);
            this.lblSemEstoque.Name = "lblSemEstoque";
            this.lblSemEstoque.Size = new System.Drawing.Size(80, 20);
            this.lblSemEstoque.TabIndex = 7;
            this.lblSemEstoque.Text = "0";
            // 
            // metroLabel4
            // 
            this.metroLabel4.AutoSize = true;
            this.metroLabel4.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel4.Location = new System.Drawing.Point(13, 156);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(240, 20);
            this.metroLabel4.TabIndex = 8;
            this.metroLabel4.Text = "Linhas sem cadastro";
            // 
            // lblSemCadastro
            // 
            this.lblSemCadastro.AutoSize = true;
            this.lblSemCadastro.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.lblSemCadastro.Location = new System.Drawing.Point(300, 156);
            this.lblSemCadastro.Name = "lblSemCadastro";
            this.lblSemCadastro.Size = new System.Drawing.Size(80, 20);
            this.lblSemCadastro.TabIndex = 9;
            this.lblSemCadastro.Text = "0";
            // 
            // btnVerSemEstoque
            // 
            this.btnVerSemEstoque.FontSize = MetroFramework.MetroLinkSize.Tall;
            this.btnVerSemEstoque.Location = new System.Drawing.Point(13, 195);
            this.btnVerSemEstoque.Name = "btnVerSemEstoque";
            this.btnVerSemEstoque.Size = new System.Drawing.Size(340, 39);
            this.btnVerSemEstoque.TabIndex = 10;
            this.btnVerSemEstoque.Text = "Ver produtos sem estoque";
            this.btnVerSemEstoque.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnVerSemEstoque.UseSelectable = true;
            this.btnVerSemEstoque.Click += new System.EventHandler(this.btnVerSemEstoque_Click);
            // 
            // btnVerSemCadastro
            // 
            this.btnVerSemCadastro.FontSize = MetroFramework.MetroLinkSize.Tall;
            this.btnVerSemCadastro.Location = new System.Drawing.Point(13, 240);
            this.btnVerSemCadastro.Name = "btnVerSemCadastro";
            this.btnVerSemCadastro.Size = new System.Drawing.Size(340, 39);
            this.btnVerSemCadastro.TabIndex = 11;
            this.btnVerSemCadastro.Text = "Ver produtos sem cadastro";
            this.btnVerSemCadastro.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnVerSemCadastro.UseSelectable = true;
            this.btnVerSemCadastro.Click += new System.EventHandler(this.btnVerSemCadastro_Click);
            // 
            // btnVoltar
            // 
            this.btnVoltar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVoltar.FontSize = MetroFramework.MetroLinkSize.Tall;
            this.btnVoltar.Location = new System.Drawing.Point(387, 3);
            this.btnVoltar.Name = "btnVoltar";
            this.btnVoltar.Size = new System.Drawing.Size(100, 39);
            this.btnVoltar.TabIndex = 12;
            this.btnVoltar.Text = "Voltar";
            this.btnVoltar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnVoltar.UseSelectable = true;
            this.btnVoltar.Click += new System.EventHandler(this.btnVoltar_Click);
            // 
            // fResultadoImportacaoArquivo
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnlInfo);
            this.Name = "fResultadoImportacaoArquivo";
            this.Size = new System.Drawing.Size(1529, 712);
            this.Resize += new System.EventHandler(this.fResultadoImportacaoArquivo_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.metroStyleManager)).EndInit();
            this.pnlInfo.ResumeLayout(false);
            this.pnlInfo.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private MetroFramework.Controls.MetroPanel pnlInfo;
        private MetroFramework.Controls.MetroLabel lblTitulo;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroLabel lblLinhasArquivo;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroLabel lblItensPedido;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroLabel lblSemEstoque;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private MetroFramework.Controls.MetroLabel lblSemCadastro;
        private MetroFramework.Controls.MetroLink btnVerSemEstoque;
        private MetroFramework.Controls.MetroLink btnVerSemCadastro;
        private MetroFramework.Controls.MetroLink btnVoltar;
    }
}
