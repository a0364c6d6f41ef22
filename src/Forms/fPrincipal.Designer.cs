namespace ZenriVia.Forms
{
    partial class fPrincipal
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fPrincipal));
            this.pMenu = new MetroFramework.Controls.MetroPanel();
            this.mtSenha = new MetroFramework.Controls.MetroTile();
            this.mtNovoPedido = new MetroFramework.Controls.MetroTile();
            this.mtImportaFaltas = new MetroFramework.Controls.MetroTile();
            this.mtDocumentos = new MetroFramework.Controls.MetroTile();
            this.btnVersao = new MetroFramework.Controls.MetroTile();
            this.mtAtualizacao = new MetroFramework.Controls.MetroTile();
            this.mtBoletos = new MetroFramework.Controls.MetroTile();
            this.mtListagemPedidos = new MetroFramework.Controls.MetroTile();
            this.timerImages = new System.Windows.Forms.Timer(this.components);
            this.picPromocoes = new System.Windows.Forms.PictureBox();
            this.metroStyleManager = new MetroFramework.Components.MetroStyleManager(this.components);
            this.timerReativacaoImagens = new System.Windows.Forms.Timer(this.components);
            this.btnInfo = new MetroFramework.Controls.MetroLink();
            this.btnMinimize = new MetroFramework.Controls.MetroLink();
            this.btnClose = new MetroFramework.Controls.MetroLink();
            this.btnPriorImage = new MetroFramework.Controls.MetroLink();
            this.btnNextImage = new MetroFramework.Controls.MetroLink();
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.pnlBranco = new MetroFramework.Controls.MetroPanel();
            this.metroPanel1 = new MetroFramework.Controls.MetroPanel();
            this.pMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPromocoes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.metroStyleManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            this.metroPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pMenu
            // 
            this.pMenu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pMenu.Controls.Add(this.mtSenha);
            this.pMenu.Controls.Add(this.mtNovoPedido);
            this.pMenu.Controls.Add(this.mtImportaFaltas);
            this.pMenu.Controls.Add(this.mtDocumentos);
            this.pMenu.Controls.Add(this.btnVersao);
            this.pMenu.Controls.Add(this.mtAtualizacao);
            this.pMenu.Controls.Add(this.mtBoletos);
            this.pMenu.Controls.Add(this.mtListagemPedidos);
            this.pMenu.HorizontalScrollbarBarColor = true;
            this.pMenu.HorizontalScrollbarHighlightOnWheel = false;
            this.pMenu.HorizontalScrollbarSize = 10;
            this.pMenu.Location = new System.Drawing.Point(0, 188);
            this.pMenu.Name = "pMenu";
            this.pMenu.Size = new System.Drawing.Size(254, 533);
            this.pMenu.TabIndex = 2;
            this.pMenu.VerticalScrollbarBarColor = true;
            this.pMenu.VerticalScrollbarHighlightOnWheel = false;
            this.pMenu.VerticalScrollbarSize = 10;
            // 
            // mtSenha
            // 
            this.mtSenha.ActiveControl = null;
            this.mtSenha.Location = new System.Drawing.Point(14, 381);
            this.mtSenha.Name = "mtSenha";
            this.mtSenha.Size = new System.Drawing.Size(240, 57);
            this.mtSenha.TabIndex = 38;
            this.mtSenha.Text = "          Alterar Senha";
            this.mtSenha.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mtSenha.TileImage = ((System.Drawing.Image)(resources.GetObject("mtSenha.TileImage")));
            this.mtSenha.TileImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mtSenha.TileTextFontSize = MetroFramework.MetroTileTextSize.Tall;
            this.mtSenha.TileTextFontWeight = MetroFramework.MetroTileTextWeight.Bold;
            this.mtSenha.UseMnemonic = false;
            this.mtSenha.UseSelectable = true;
            this.mtSenha.UseTileImage = true;
            this.mtSenha.Click += new System.EventHandler(this.mtSenha_Click);
            // 
            // mtNovoPedido
            // 
            this.mtNovoPedido.ActiveControl = null;
            this.mtNovoPedido.Location = new System.Drawing.Point(14, 3);
            this.mtNovoPedido.Name = "mtNovoPedido";
            this.mtNovoPedido.Size = new System.Drawing.Size(240, 57);
            this.mtNovoPedido.TabIndex = 21;
            this.mtNovoPedido.Text = "          Novo Pedido";
            this.mtNovoPedido.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mtNovoPedido.TileImage = ((System.Drawing.Image)(resources.GetObject("mtNovoPedido.TileImage")));
            this.mtNovoPedido.TileImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mtNovoPedido.TileTextFontSize = MetroFramework.MetroTileTextSize.Tall;
            this.mtNovoPedido.TileTextFontWeight = MetroFramework.MetroTileTextWeight.Bold;
            this.mtNovoPedido.UseMnemonic = false;
            this.mtNovoPedido.UseSelectable = true;
            this.mtNovoPedido.UseTileImage = true;
            this.mtNovoPedido.Click += new System.EventHandler(this.mtNovoPedido_Click);
            // 
            // mtImportaFaltas
            // 
            this.mtImportaFaltas.ActiveControl = null;
            this.mtImportaFaltas.Location = new System.Drawing.Point(14, 318);
            this.mtImportaFaltas.Name = "mtImportaFaltas";
            this.mtImportaFaltas.Size = new System.Drawing.Size(240, 57);
            this.mtImportaFaltas.TabIndex = 20;
            this.mtImportaFaltas.Text = "          Importar Faltas";
            this.mtImportaFaltas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mtImportaFaltas.TileImage = ((System.Drawing.Image)(resources.GetObject("mtImportaFaltas.TileImage")));
            this.mtImportaFaltas.TileImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mtImportaFaltas.TileTextFontSize = MetroFramework.MetroTileTextSize.Tall;
            this.mtImportaFaltas.TileTextFontWeight = MetroFramework.MetroTileTextWeight.Bold;
            this.mtImportaFaltas.UseMnemonic = false;
            this.mtImportaFaltas.UseSelectable = true;
            this.mtImportaFaltas.UseTileImage = true;
            this.mtImportaFaltas.Click += new System.EventHandler(this.mtImportaFaltas_Click);
            // 
            // mtDocumentos
            // 
            this.mtDocumentos.ActiveControl = null;
            this.mtDocumentos.Location = new System.Drawing.Point(14, 255);
            this.mtDocumentos.Name = "mtDocumentos";
            this.mtDocumentos.Size = new System.Drawing.Size(240, 57);
            this.mtDocumentos.TabIndex = 11;
            this.mtDocumentos.Text = "          Documentos";
            this.mtDocumentos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mtDocumentos.TileImage = ((System.Drawing.Image)(resources.GetObject("mtDocumentos.TileImage")));
            this.mtDocumentos.TileImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mtDocumentos.TileTextFontSize = MetroFramework.MetroTileTextSize.Tall;
            this.mtDocumentos.TileTextFontWeight = MetroFramework.MetroTileTextWeight.Bold;
            this.mtDocumentos.UseMnemonic = false;
            this.mtDocumentos.UseSelectable = true;
            this.mtDocumentos.UseTileImage = true;
            this.mtDocumentos.Click += new System.EventHandler(this.mtDocumentos_Click);
            // 
            // btnVersao
            // 
            this.btnVersao.ActiveControl = null;
            this.btnVersao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.btnVersao.Enabled = false;
            this.btnVersao.Location = new System.Drawing.Point(14, 444);
            this.btnVersao.Name = "btnVersao";
            this.btnVersao.Size = new System.Drawing.Size(240, 89);
            this.btnVersao.TabIndex = 10;
            this.btnVersao.Text = "Versão 0.00";
            this.btnVersao.TileImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnVersao.TileTextFontSize = MetroFramework.MetroTileTextSize.Tall;
            this.btnVersao.TileTextFontWeight = MetroFramework.MetroTileTextWeight.Bold;
            this.btnVersao.UseSelectable = true;
            this.btnVersao.UseTileImage = true;
            // 
            // mtAtualizacao
            // 
            this.mtAtualizacao.ActiveControl = null;
            this.mtAtualizacao.Location = new System.Drawing.Point(14, 192);
            this.mtAtualizacao.Name = "mtAtualizacao";
            this.mtAtualizacao.Size = new System.Drawing.Size(240, 57);
            this.mtAtualizacao.TabIndex = 9;
            this.mtAtualizacao.Text = "          Atualizar Sistema";
            this.mtAtualizacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mtAtualizacao.TileImage = ((System.Drawing.Image)(resources.GetObject("mtAtualizacao.TileImage")));
            this.mtAtualizacao.TileImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mtAtualizacao.TileTextFontSize = MetroFramework.MetroTileTextSize.Tall;
            this.mtAtualizacao.TileTextFontWeight = MetroFramework.MetroTileTextWeight.Bold;
            this.mtAtualizacao.UseMnemonic = false;
            this.mtAtualizacao.UseSelectable = true;
            this.mtAtualizacao.UseTileImage = true;
            this.mtAtualizacao.Click += new System.EventHandler(this.mtAtualizacao_Click);
            // 
            // mtBoletos
            // 
            this.mtBoletos.ActiveControl = null;
            this.mtBoletos.Location = new System.Drawing.Point(14, 129);
            this.mtBoletos.Name = "mtBoletos";
            this.mtBoletos.Size = new System.Drawing.Size(240, 57);
            this.mtBoletos.TabIndex = 8;
            this.mtBoletos.Text = "          Boletos em Aberto";
            this.mtBoletos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mtBoletos.TileImage = ((System.Drawing.Image)(resources.GetObject("mtBoletos.TileImage")));
            this.mtBoletos.TileImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mtBoletos.TileTextFontSize = MetroFramework.MetroTileTextSize.Tall;
            this.mtBoletos.TileTextFontWeight = MetroFramework.MetroTileTextWeight.Bold;
            this.mtBoletos.UseMnemonic = false;
            this.mtBoletos.UseSelectable = true;
            this.mtBoletos.UseTileImage = true;
            this.mtBoletos.Click += new System.EventHandler(this.mtBoletos_Click);
            // 
            // mtListagemPedidos
            // 
            this.mtListagemPedidos.ActiveControl = null;
            this.mtListagemPedidos.Location = new System.Drawing.Point(14, 66);
            this.mtListagemPedidos.Name = "mtListagemPedidos";
            this.mtListagemPedidos.Size = new System.Drawing.Size(240, 57);
            this.mtListagemPedidos.TabIndex = 7;
            this.mtListagemPedidos.Text = "          Pedidos Efetuados";
            this.mtListagemPedidos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mtListagemPedidos.TileImage = ((System.Drawing.Image)(resources.GetObject("mtListagemPedidos.TileImage")));
            this.mtListagemPedidos.TileImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mtListagemPedidos.TileTextFontSize = MetroFramework.MetroTileTextSize.Tall;
            this.mtListagemPedidos.TileTextFontWeight = MetroFramework.MetroTileTextWeight.Bold;
            this.mtListagemPedidos.UseMnemonic = false;
            this.mtListagemPedidos.UseSelectable = true;
            this.mtListagemPedidos.UseTileImage = true;
            this.mtListagemPedidos.Click += new System.EventHandler(this.mtListagemPedidos_Click);
            // 
            // timerImages
            // 
            this.timerImages.Enabled = true;
            this.timerImages.Interval = 1;
            this.timerImages.Tick += new System.EventHandler(this.timerImages_Tick);
            // 
            // picPromocoes
            // 
            this.picPromocoes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.picPromocoes.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picPromocoes.ErrorImage = null;
            this.picPromocoes.InitialImage = null;
            this.picPromocoes.Location = new System.Drawing.Point(311, 63);
            this.picPromocoes.Name = "picPromocoes";
            this.picPromocoes.Size = new System.Drawing.Size(675, 658);
            this.picPromocoes.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picPromocoes.TabIndex = 5;
            this.picPromocoes.TabStop = false;
            this.picPromocoes.WaitOnLoad = true;
            // 
            // metroStyleManager
            // 
            this.metroStyleManager.Owner = this;
            // 
            // timerReativacaoImagens
            // 
            this.timerReativacaoImagens.Interval = 60000;
            this.timerReativacaoImagens.Tick += new System.EventHandler(this.timerReativacaoImagens_Tick);
            // 
            // btnInfo
            // 
            this.btnInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInfo.FontSize = MetroFramework.MetroLinkSize.Tall;
            this.btnInfo.Image = ((System.Drawing.Image)(resources.GetObject("btnInfo.Image")));
            this.btnInfo.ImageSize = 25;
            this.btnInfo.Location = new System.Drawing.Point(5, 3);
            this.btnInfo.Name = "btnInfo";
            this.btnInfo.Size = new System.Drawing.Size(30, 30);
            this.btnInfo.TabIndex = 35;
            this.btnInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnInfo.UseSelectable = true;
            this.btnInfo.Click += new System.EventHandler(this.btnInfo_Click);
            // 
            // btnMinimize
            // 
            this.btnMinimize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMinimize.FontSize = MetroFramework.MetroLinkSize.Tall;
            this.btnMinimize.Image = ((System.Drawing.Image)(resources.GetObject("btnMinimize.Image")));
            this.btnMinimize.ImageSize = 25;
            this.btnMinimize.Location = new System.Drawing.Point(37, 3);
            this.btnMinimize.Name = "btnMinimize";
            this.btnMinimize.Size = new System.Drawing.Size(30, 30);
            this.btnMinimize.TabIndex = 33;
            this.btnMinimize.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMinimize.UseSelectable = true;
            this.btnMinimize.Click += new System.EventHandler(this.btnMinimize_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.FontSize = MetroFramework.MetroLinkSize.Tall;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageSize = 25;
            this.btnClose.Location = new System.Drawing.Point(67, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(30, 30);
            this.btnClose.TabIndex = 32;
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.UseSelectable = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnPriorImage
            // 
            this.btnPriorImage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPriorImage.FontSize = MetroFramework.MetroLinkSize.Tall;
            this.btnPriorImage.Image = ((System.Drawing.Image)(resources.GetObject("btnPriorImage.Image")));
            this.btnPriorImage.ImageSize = 45;
            this.btnPriorImage.Location = new System.Drawing.Point(260, 366);
            this.btnPriorImage.Name = "btnPriorImage";
            this.btnPriorImage.Size = new System.Drawing.Size(45, 45);
            this.btnPriorImage.TabIndex = 31;
            this.btnPriorImage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPriorImage.UseSelectable = true;
            this.btnPriorImage.Click += new System.EventHandler(this.btnPriorImage_Click);
            // 
            // btnNextImage
            // 
            this.btnNextImage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNextImage.FontSize = MetroFramework.MetroLinkSize.Tall;
            this.btnNextImage.Image = ((System.Drawing.Image)(resources.GetObject("btnNextImage.Image")));
            this.btnNextImage.ImageSize = 45;
            this.btnNextImage.Location = new System.Drawing.Point(992, 366);
            this.btnNextImage.Name = "btnNextImage";
            this.btnNextImage.Size = new System.Drawing.Size(45, 45);
            this.btnNextImage.TabIndex = 30;
            this.btnNextImage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNextImage.UseSelectable = true;
            this.btnNextImage.Click += new System.EventHandler(this.btnNextImage_Click);
            // 
            // picLogo
            // 
            this.picLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picLogo.Location = new System.Drawing.Point(0, 63);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(254, 126);
            this.picLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picLogo.TabIndex = 3;
            this.picLogo.TabStop = false;
            // 
            // pnlBranco
            // 
            this.pnlBranco.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlBranco.HorizontalScrollbarBarColor = true;
            this.pnlBranco.HorizontalScrollbarHighlightOnWheel = false;
            this.pnlBranco.HorizontalScrollbarSize = 10;
            this.pnlBranco.Location = new System.Drawing.Point(0, 63);
            this.pnlBranco.Name = "pnlBranco";
            this.pnlBranco.Size = new System.Drawing.Size(69, 46);
            this.pnlBranco.TabIndex = 36;
            this.pnlBranco.VerticalScrollbarBarColor = true;
            this.pnlBranco.VerticalScrollbarHighlightOnWheel = false;
            this.pnlBranco.VerticalScrollbarSize = 10;
            // 
            // metroPanel1
            // 
            this.metroPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroPanel1.Controls.Add(this.btnMinimize);
            this.metroPanel1.Controls.Add(this.btnInfo);
            this.metroPanel1.Controls.Add(this.btnClose);
            this.metroPanel1.HorizontalScrollbarBarColor = true;
            this.metroPanel1.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel1.HorizontalScrollbarSize = 10;
            this.metroPanel1.Location = new System.Drawing.Point(944, 8);
            this.metroPanel1.Name = "metroPanel1";
            this.metroPanel1.Size = new System.Drawing.Size(100, 40);
            this.metroPanel1.TabIndex = 37;
            this.metroPanel1.VerticalScrollbarBarColor = true;
            this.metroPanel1.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel1.VerticalScrollbarSize = 10;
            // 
            // fPrincipal
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1045, 744);
            this.Controls.Add(this.metroPanel1);
            this.Controls.Add(this.pnlBranco);
            this.Controls.Add(this.btnPriorImage);
            this.Controls.Add(this.btnNextImage);
            this.Controls.Add(this.picPromocoes);
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.pMenu);
            this.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "fPrincipal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultBounds;
            this.Text = "Pedido Eletrônico";
            this.Activated += new System.EventHandler(this.fPrincipal_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fPrincipal_FormClosing);
            this.Load += new System.EventHandler(this.fPrincipal_Load);
            this.Shown += new System.EventHandler(this.fPrincipal_Shown);
            this.pMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picPromocoes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.metroStyleManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            this.metroPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private MetroFramework.Controls.MetroPanel pMenu;
        private System.Windows.Forms.Timer timerImages;
        public MetroFramework.Components.MetroStyleManager metroStyleManager;
        public MetroFramework.Controls.MetroTile mtAtualizacao;
        public MetroFramework.Controls.MetroTile mtBoletos;
        public MetroFramework.Controls.MetroTile mtListagemPedidos;
        public MetroFramework.Controls.MetroTile btnVersao;
        public MetroFramework.Controls.MetroTile mtDocumentos;
        public System.Windows.Forms.PictureBox picLogo;
        public System.Windows.Forms.PictureBox picPromocoes;
        public MetroFramework.Controls.MetroTile mtImportaFaltas;
        private MetroFramework.Controls.MetroLink btnPriorImage;
        private MetroFramework.Controls.MetroLink btnNextImage;
        private System.Windows.Forms.Timer timerReativacaoImagens;
        public MetroFramework.Controls.MetroLink btnInfo;
        public MetroFramework.Controls.MetroTile mtNovoPedido;
        private MetroFramework.Controls.MetroPanel pnlBranco;
        private MetroFramework.Controls.MetroPanel metroPanel1;
        public MetroFramework.Controls.MetroTile mtSenha;
        public MetroFramework.Controls.MetroLink btnMinimize;
        public MetroFramework.Controls.MetroLink btnClose;
    }
}
