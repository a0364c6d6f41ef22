namespace ZenriVia.Forms {
    partial class fImportaFalta {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fImportaFalta));
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.tbControle = new MetroFramework.Controls.MetroTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.pnlInfo = new MetroFramework.Controls.MetroPanel();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.ProgressBar = new MetroFramework.Controls.MetroProgressBar();
            this.editFileName = new MetroFramework.Controls.MetroTextBox();
            this.btnInformacoes = new MetroFramework.Controls.MetroLink();
            this.btnimportarArquivo = new MetroFramework.Controls.MetroLink();
            this.cmbFilial = new MetroFramework.Controls.MetroComboBox();
            this.btnVoltar = new MetroFramework.Controls.MetroLink();
            this.cmbCliente = new MetroFramework.Controls.MetroComboBox();
            this.cmbTipoLayout = new MetroFramework.Controls.MetroComboBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.metroPanel1 = new MetroFramework.Controls.MetroPanel();
            this.metroLabel9 = new MetroFramework.Controls.MetroLabel();
            this.cmbTipoLayoutConf = new MetroFramework.Controls.MetroComboBox();
            this.metroLabel8 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel7 = new MetroFramework.Controls.MetroLabel();
            this.eDirNotasConf = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel5 = new MetroFramework.Controls.MetroLabel();
            this.eDirDicionarioConf = new MetroFramework.Controls.MetroTextBox();
            this.eDirPedidoConf = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel6 = new MetroFramework.Controls.MetroLabel();
            this.eDirRetornoConf = new MetroFramework.Controls.MetroTextBox();
            this.metroLink3 = new MetroFramework.Controls.MetroLink();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            ((System.ComponentModel.ISupportInitialize)(this.metroStyleManager)).BeginInit();
            this.tbControle.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.pnlInfo.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.metroPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbControle
            // 
            this.tbControle.Controls.Add(this.tabPage1);
            this.tbControle.Controls.Add(this.tabPage2);
            this.tbControle.FontWeight = MetroFramework.MetroTabControlWeight.Bold;
            this.tbControle.Location = new System.Drawing.Point(385, 221);
            this.tbControle.Multiline = true;
            this.tbControle.Name = "tbControle";
            this.tbControle.SelectedIndex = 1;
            this.tbControle.Size = new System.Drawing.Size(843, 440);
            this.tbControle.TabIndex = 78;
            this.tbControle.UseSelectable = true;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.pnlInfo);
            this.tabPage1.Location = new System.Drawing.Point(4, 38);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(835, 398);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Importação de Arquivos        ";
            // 
            // pnlInfo
            // 
            this.pnlInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlInfo.AutoSize = true;
            this.pnlInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlInfo.Controls.Add(this.metroLabel4);
            this.pnlInfo.Controls.Add(this.metroLabel3);
            this.pnlInfo.Controls.Add(this.metroLabel2);
            this.pnlInfo.Controls.Add(this.metroLabel1);
            this.pnlInfo.Controls.Add(this.ProgressBar);
            this.pnlInfo.Controls.Add(this.editFileName);
            this.pnlInfo.Controls.Add(this.btnInformacoes);
            this.pnlInfo.Controls.Add(this.btnimportarArquivo);
            this.pnlInfo.Controls.Add(this.cmbFilial);
            this.pnlInfo.Controls.Add(this.btnVoltar);
            this.pnlInfo.Controls.Add(this.cmbCliente);
            this.pnlInfo.Controls.Add(this.cmbTipoLayout);
            this.pnlInfo.HorizontalScrollbarBarColor = true;
            this.pnlInfo.HorizontalScrollbarHighlightOnWheel = false;
            this.pnlInfo.HorizontalScrollbarSize = 10;
            this.pnlInfo.Location = new System.Drawing.Point(0, 0);
            this.pnlInfo.Name = "pnlInfo";
            this.pnlInfo.Size = new System.Drawing.Size(835, 398);
            this.pnlInfo.TabIndex = 78;
            this.pnlInfo.VerticalScrollbarBarColor = true;
            this.pnlInfo.VerticalScrollbarHighlightOnWheel = false;
            this.pnlInfo.VerticalScrollbarSize = 10;
            // 
            // metroLabel4
            // 
            this.metroLabel4.AutoSize = true;
            this.metroLabel4.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel4.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel4.Location = new System.Drawing.Point(12, 243);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(84, 25);
            this.metroLabel4.TabIndex = 80;
            this.metroLabel4.Text = "Arquivo";
            // 
            // metroLabel3
            // 
            this.metroLabel3.AutoSize = true;
            this.metroLabel3.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel3.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel3.Location = new System.Drawing.Point(12, 177);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(179, 25);
            this.metroLabel3.TabIndex = 79;
            this.metroLabel3.Text = "Layout do Arquivo";
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel2.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel2.Location = new System.Drawing.Point(12, 45);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(199, 25);
            this.metroLabel2.TabIndex = 78;
            this.metroLabel2.Text = "Empresa Para Pedido";
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel1.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel1.Location = new System.Drawing.Point(12, 111);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(185, 25);
            this.metroLabel1.TabIndex = 77;
            this.metroLabel1.Text = "Cliente para Pedido";
            // 
            // ProgressBar
            // 
            this.ProgressBar.Location = new System.Drawing.Point(233, 349);
            this.ProgressBar.Name = "ProgressBar";
            this.ProgressBar.Size = new System.Drawing.Size(568, 23);
            this.ProgressBar.TabIndex = 47;
            this.ProgressBar.Visible = false;
            // 
            // 
            // 
            this.editFileName.CustomButton.AccessibleName = "btnFileAlvara";
            this.editFileName.CustomButton.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            this.editFileName.CustomButton.Location = new System.Drawing.Point(761, 2);
            this.editFileName.CustomButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editFileName.CustomButton.Name = "";
            this.editFileName.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.editFileName.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.editFileName.CustomButton.TabIndex = 1;
            this.editFileName.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.editFileName.CustomButton.UseSelectable = true;
            this.editFileName.CustomButton.Visible = false;
            // 
            // editFileName
            // 
            this.editFileName.DisplayIcon = true;
            this.editFileName.Icon = ((System.Drawing.Image)(resources.GetObject("editFileName.Icon")));
            this.editFileName.Lines = new string[0];
            this.editFileName.Location = new System.Drawing.Point(12, 270);
            this.editFileName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editFileName.MaxLength = 32767;
            this.editFileName.Name = "editFileName";
            this.editFileName.PasswordChar = '\0';
            this.editFileName.PromptText = "Clique para Selecionar Arquivo";
            this.editFileName.ReadOnly = true;
            this.editFileName.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.editFileName.SelectedText = "";
            this.editFileName.SelectionLength = 0;
            this.editFileName.SelectionStart = 0;
            this.editFileName.ShortcutsEnabled = true;
            this.editFileName.ShowClearButton = true;
            this.editFileName.Size = new System.Drawing.Size(789, 30);
            this.editFileName.TabIndex = 76;
            this.editFileName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.editFileName.UseSelectable = true;
            this.editFileName.WaterMark = "Clique para Selecionar Arquivo";
            this.editFileName.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.editFileName.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.editFileName.Click += new System.EventHandler(this.editFileName_Click);
            // 
            // btnInformacoes
            // 
            this.btnInformacoes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInformacoes.FontSize = MetroFramework.MetroLinkSize.Tall;
            this.btnInformacoes.Image = ((System.Drawing.Image)(resources.GetObject("btnInformacoes.Image")));
            this.btnInformacoes.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnInformacoes.ImageSize = 24;
            this.btnInformacoes.Location = new System.Drawing.Point(662, 205);
            this.btnInformacoes.Name = "btnInformacoes";
            this.btnInformacoes.Size = new System.Drawing.Size(159, 30);
            this.btnInformacoes.TabIndex = 46;
            this.btnInformacoes.Text = "Informações";
            this.btnInformacoes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnInformacoes.UseSelectable = true;
            this.btnInformacoes.Click += new System.EventHandler(this.btnInformacoes_Click);
            // 
            // btnimportarArquivo
            // 
            this.btnimportarArquivo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnimportarArquivo.FontSize = MetroFramework.MetroLinkSize.Tall;
            this.btnimportarArquivo.Image = ((System.Drawing.Image)(resources.GetObject("btnimportarArquivo.Image")));
            this.btnimportarArquivo.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnimportarArquivo.ImageSize = 24;
            this.btnimportarArquivo.Location = new System.Drawing.Point(12, 337);
            this.btnimportarArquivo.Name = "btnimportarArquivo";
            this.btnimportarArquivo.Size = new System.Drawing.Size(201, 39);
            this.btnimportarArquivo.TabIndex = 44;
            this.btnimportarArquivo.Text = "Importar Arquivo";
            this.btnimportarArquivo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnimportarArquivo.UseSelectable = true;
            this.btnimportarArquivo.Click += new System.EventHandler(this.btnimportarArquivo_Click);
            // 
            // cmbFilial
            // 
            this.cmbFilial.FormattingEnabled = true;
            this.cmbFilial.ItemHeight = 24;
            this.cmbFilial.Location = new System.Drawing.Point(12, 73);
            this.cmbFilial.Name = "cmbFilial";
            this.cmbFilial.PromptText = "Selecione a Empresa...";
            this.cmbFilial.Size = new System.Drawing.Size(789, 30);
            this.cmbFilial.TabIndex = 35;
            this.cmbFilial.UseSelectable = true;
            // 
            // btnVoltar
            // 
            this.btnVoltar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVoltar.FontSize = MetroFramework.MetroLinkSize.Tall;
            this.btnVoltar.Image = ((System.Drawing.Image)(resources.GetObject("btnVoltar.Image")));
            this.btnVoltar.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnVoltar.ImageSize = 24;
            this.btnVoltar.Location = new System.Drawing.Point(721, 3);
            this.btnVoltar.Name = "btnVoltar";
            this.btnVoltar.Size = new System.Drawing.Size(100, 39);
            this.btnVoltar.TabIndex = 43;
            this.btnVoltar.Text = "Voltar";
            this.btnVoltar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnVoltar.UseSelectable = true;
            this.btnVoltar.Click += new System.EventHandler(this.btnVoltar_Click);
            // 
            // cmbCliente
            // 
            this.cmbCliente.FormattingEnabled = true;
            this.cmbCliente.ItemHeight = 24;
            this.cmbCliente.Location = new System.Drawing.Point(12, 139);
            this.cmbCliente.Name = "cmbCliente";
            this.cmbCliente.PromptText = "Selecione o Cliente...";
            this.cmbCliente.Size = new System.Drawing.Size(789, 30);
            this.cmbCliente.TabIndex = 37;
            this.cmbCliente.UseSelectable = true;
            // 
            // cmbTipoLayout
            // 
            this.cmbTipoLayout.FormattingEnabled = true;
            this.cmbTipoLayout.ItemHeight = 24;
            this.cmbTipoLayout.Location = new System.Drawing.Point(12, 205);
            this.cmbTipoLayout.Name = "cmbTipoLayout";
            this.cmbTipoLayout.PromptText = "Selecione o Layout...";
            this.cmbTipoLayout.Size = new System.Drawing.Size(616, 30);
            this.cmbTipoLayout.TabIndex = 41;
            this.cmbTipoLayout.UseSelectable = true;
            this.cmbTipoLayout.SelectedIndexChanged += new System.EventHandler(this.cmbTipoLayout_SelectedIndexChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.metroPanel1);
            this.tabPage2.Location = new System.Drawing.Point(4, 38);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(835, 398);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Configuração de Diretórios";
            // 
            // metroPanel1
            // 
            this.metroPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.metroPanel1.AutoSize = true;
            this.metroPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.metroPanel1.Controls.Add(this.metroLabel9);
            this.metroPanel1.Controls.Add(this.cmbTipoLayoutConf);
            this.metroPanel1.Controls.Add(this.metroLabel8);
            this.metroPanel1.Controls.Add(this.metroLabel7);
            this.metroPanel1.Controls.Add(this.eDirNotasConf);
            this.metroPanel1.Controls.Add(this.metroLabel5);
            this.metroPanel1.Controls.Add(this.eDirDicionarioConf);
            this.metroPanel1.Controls.Add(this.eDirPedidoConf);
            this.metroPanel1.Controls.Add(this.metroLabel6);
            this.metroPanel1.Controls.Add(this.eDirRetornoConf);
            this.metroPanel1.Controls.Add(this.metroLink3);
            this.metroPanel1.HorizontalScrollbarBarColor = true;
            this.metroPanel1.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel1.HorizontalScrollbarSize = 10;
            this.metroPanel1.Location = new System.Drawing.Point(0, 0);
            this.metroPanel1.Name = "metroPanel1";
            this.metroPanel1.Size = new System.Drawing.Size(835, 398);
            this.metroPanel1.TabIndex = 79;
            this.metroPanel1.VerticalScrollbarBarColor = true;
            this.metroPanel1.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel1.VerticalScrollbarSize = 10;
            // 
            // metroLabel9
            // 
            this.metroLabel9.AutoSize = true;
            this.metroLabel9.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel9.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel9.Location = new System.Drawing.Point(12, 45);
            this.metroLabel9.Name = "metroLabel9";
            this.metroLabel9.Size = new System.Drawing.Size(179, 25);
            this.metroLabel9.TabIndex = 105;
            this.metroLabel9.Text = "Layout do Arquivo";
            // 
            // cmbTipoLayoutConf
            // 
            this.cmbTipoLayoutConf.FormattingEnabled = true;
            this.cmbTipoLayoutConf.ItemHeight = 24;
            this.cmbTipoLayoutConf.Location = new System.Drawing.Point(12, 73);
            this.cmbTipoLayoutConf.Name = "cmbTipoLayoutConf";
            this.cmbTipoLayoutConf.PromptText = "Selecione o Layout...";
            this.cmbTipoLayoutConf.Size = new System.Drawing.Size(789, 30);
            this.cmbTipoLayoutConf.TabIndex = 104;
            this.cmbTipoLayoutConf.UseSelectable = true;
            this.cmbTipoLayoutConf.SelectedIndexChanged += new System.EventHandler(this.cmbTipoLayoutConf_SelectedIndexChanged);
            // 
            // metroLabel8
            // 
            this.metroLabel8.AutoSize = true;
            this.metroLabel8.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel8.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel8.Location = new System.Drawing.Point(12, 300);
            this.metroLabel8.Name = "metroLabel8";
            this.metroLabel8.Size = new System.Drawing.Size(177, 25);
            this.metroLabel8.TabIndex = 103;
            this.metroLabel8.Text = "Diretório de Notas";
            // 
            // metroLabel7
            // 
            this.metroLabel7.AutoSize = true;
            this.metroLabel7.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel7.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel7.Location = new System.Drawing.Point(12, 235);
            this.metroLabel7.Name = "metroLabel7";
            this.metroLabel7.Size = new System.Drawing.Size(217, 25);
            this.metroLabel7.TabIndex = 101;
            this.metroLabel7.Text = "Diretório de Dicionário";
            // 
            // 
            // 
            this.eDirNotasConf.CustomButton.AccessibleName = "btnFileAlvara";
            this.eDirNotasConf.CustomButton.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image1")));
            this.eDirNotasConf.CustomButton.Location = new System.Drawing.Point(761, 2);
            this.eDirNotasConf.CustomButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.eDirNotasConf.CustomButton.Name = "";
            this.eDirNotasConf.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.eDirNotasConf.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.eDirNotasConf.CustomButton.TabIndex = 1;
            this.eDirNotasConf.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.eDirNotasConf.CustomButton.UseSelectable = true;
            this.eDirNotasConf.CustomButton.Visible = false;
            // 
            // eDirNotasConf
            // 
            this.eDirNotasConf.DisplayIcon = true;
            this.eDirNotasConf.Icon = ((System.Drawing.Image)(resources.GetObject("eDirNotasConf.Icon")));
            this.eDirNotasConf.Lines = new string[0];
            this.eDirNotasConf.Location = new System.Drawing.Point(12, 324);
            this.eDirNotasConf.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.eDirNotasConf.MaxLength = 32767;
            this.eDirNotasConf.Name = "eDirNotasConf";
            this.eDirNotasConf.PasswordChar = '\0';
            this.eDirNotasConf.PromptText = "Clique para Selecionar o Diretório";
            this.eDirNotasConf.ReadOnly = true;
            this.eDirNotasConf.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.eDirNotasConf.SelectedText = "";
            this.eDirNotasConf.SelectionLength = 0;
            this.eDirNotasConf.SelectionStart = 0;
            this.eDirNotasConf.ShortcutsEnabled = true;
            this.eDirNotasConf.ShowClearButton = true;
            this.eDirNotasConf.Size = new System.Drawing.Size(789, 30);
            this.eDirNotasConf.TabIndex = 102;
            this.eDirNotasConf.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.eDirNotasConf.UseSelectable = true;
            this.eDirNotasConf.WaterMark = "Clique para Selecionar o Diretório";
            this.eDirNotasConf.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.eDirNotasConf.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.eDirNotasConf.Click += new System.EventHandler(this.eDirNotasConf_Click);
            // 
            // metroLabel5
            // 
            this.metroLabel5.AutoSize = true;
            this.metroLabel5.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel5.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel5.Location = new System.Drawing.Point(12, 106);
            this.metroLabel5.Name = "metroLabel5";
            this.metroLabel5.Size = new System.Drawing.Size(192, 25);
            this.metroLabel5.TabIndex = 97;
            this.metroLabel5.Text = "Diretório  de Pedido";
            // 
            // 
            // 
            this.eDirDicionarioConf.CustomButton.AccessibleName = "btnFileAlvara";
            this.eDirDicionarioConf.CustomButton.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image2")));
            this.eDirDicionarioConf.CustomButton.Location = new System.Drawing.Point(761, 2);
            this.eDirDicionarioConf.CustomButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.eDirDicionarioConf.CustomButton.Name = "";
            this.eDirDicionarioConf.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.eDirDicionarioConf.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.eDirDicionarioConf.CustomButton.TabIndex = 1;
            this.eDirDicionarioConf.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.eDirDicionarioConf.CustomButton.UseSelectable = true;
            this.eDirDicionarioConf.CustomButton.Visible = false;
            // 
            // eDirDicionarioConf
            // 
            this.eDirDicionarioConf.DisplayIcon = true;
            this.eDirDicionarioConf.Icon = ((System.Drawing.Image)(resources.GetObject("eDirDicionarioConf.Icon")));
            this.eDirDicionarioConf.Lines = new string[0];
            this.eDirDicionarioConf.Location = new System.Drawing.Point(12, 265);
            this.eDirDicionarioConf.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.eDirDicionarioConf.MaxLength = 32767;
            this.eDirDicionarioConf.Name = "eDirDicionarioConf";
            this.eDirDicionarioConf.PasswordChar = '\0';
            this.eDirDicionarioConf.PromptText = "Clique para Selecionar o Diretório";
            this.eDirDicionarioConf.ReadOnly = true;
            this.eDirDicionarioConf.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.eDirDicionarioConf.SelectedText = "";
            this.eDirDicionarioConf.SelectionLength = 0;
            this.eDirDicionarioConf.SelectionStart = 0;
            this.eDirDicionarioConf.ShortcutsEnabled = true;
            this.eDirDicionarioConf.ShowClearButton = true;
            this.eDirDicionarioConf.Size = new System.Drawing.Size(789, 30);
            this.eDirDicionarioConf.TabIndex = 100;
            this.eDirDicionarioConf.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.eDirDicionarioConf.UseSelectable = true;
            this.eDirDicionarioConf.WaterMark = "Clique para Selecionar o Diretório";
            this.eDirDicionarioConf.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.eDirDicionarioConf.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.eDirDicionarioConf.Click += new System.EventHandler(this.eDirDicionarioConf_Click);
            // 
            // 
            // 
            this.eDirPedidoConf.CustomButton.AccessibleName = "btnFileAlvara";
            this.eDirPedidoConf.CustomButton.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image3")));
            this.eDirPedidoConf.CustomButton.Location = new System.Drawing.Point(761, 2);
            this.eDirPedidoConf.CustomButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.eDirPedidoConf.CustomButton.Name = "";
            this.eDirPedidoConf.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.eDirPedidoConf.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.eDirPedidoConf.CustomButton.TabIndex = 1;
            this.eDirPedidoConf.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.eDirPedidoConf.CustomButton.UseSelectable = true;
            this.eDirPedidoConf.CustomButton.Visible = false;
            // 
            // eDirPedidoConf
            // 
            this.eDirPedidoConf.DisplayIcon = true;
            this.eDirPedidoConf.Icon = ((System.Drawing.Image)(resources.GetObject("eDirPedidoConf.Icon")));
            this.eDirPedidoConf.Lines = new string[0];
            this.eDirPedidoConf.Location = new System.Drawing.Point(12, 133);
            this.eDirPedidoConf.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.eDirPedidoConf.MaxLength = 32767;
            this.eDirPedidoConf.Name = "eDirPedidoConf";
            this.eDirPedidoConf.PasswordChar = '\0';
            this.eDirPedidoConf.PromptText = "Clique para Selecionar o Diretório";
            this.eDirPedidoConf.ReadOnly = true;
            this.eDirPedidoConf.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.eDirPedidoConf.SelectedText = "";
            this.eDirPedidoConf.SelectionLength = 0;
            this.eDirPedidoConf.SelectionStart = 0;
            this.eDirPedidoConf.ShortcutsEnabled = true;
            this.eDirPedidoConf.ShowClearButton = true;
            this.eDirPedidoConf.Size = new System.Drawing.Size(789, 30);
            this.eDirPedidoConf.TabIndex = 96;
            this.eDirPedidoConf.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.eDirPedidoConf.UseSelectable = true;
            this.eDirPedidoConf.WaterMark = "Clique para Selecionar o Diretório";
            this.eDirPedidoConf.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.eDirPedidoConf.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.eDirPedidoConf.Click += new System.EventHandler(this.eDirPedidoConf_Click);
            // 
            // metroLabel6
            // 
            this.metroLabel6.AutoSize = true;
            this.metroLabel6.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel6.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel6.Location = new System.Drawing.Point(12, 169);
            this.metroLabel6.Name = "metroLabel6";
            this.metroLabel6.Size = new System.Drawing.Size(198, 25);
            this.metroLabel6.TabIndex = 99;
            this.metroLabel6.Text = "Diretório de Retorno";
            // 
            // 
            // 
            this.eDirRetornoConf.CustomButton.AccessibleName = "btnFileAlvara";
            this.eDirRetornoConf.CustomButton.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image4")));
            this.eDirRetornoConf.CustomButton.Location = new System.Drawing.Point(761, 2);
            this.eDirRetornoConf.CustomButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.eDirRetornoConf.CustomButton.Name = "";
            this.eDirRetornoConf.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.eDirRetornoConf.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.eDirRetornoConf.CustomButton.TabIndex = 1;
            this.eDirRetornoConf.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.eDirRetornoConf.CustomButton.UseSelectable = true;
            this.eDirRetornoConf.CustomButton.Visible = false;
            // 
            // eDirRetornoConf
            // 
            this.eDirRetornoConf.DisplayIcon = true;
            this.eDirRetornoConf.Icon = ((System.Drawing.Image)(resources.GetObject("eDirRetornoConf.Icon")));
            this.eDirRetornoConf.Lines = new string[0];
            this.eDirRetornoConf.Location = new System.Drawing.Point(12, 199);
            this.eDirRetornoConf.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.eDirRetornoConf.MaxLength = 32767;
            this.eDirRetornoConf.Name = "eDirRetornoConf";
            this.eDirRetornoConf.PasswordChar = '\0';
            this.eDirRetornoConf.PromptText = "Clique para Selecionar o Diretório";
            this.eDirRetornoConf.ReadOnly = true;
            this.eDirRetornoConf.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.eDirRetornoConf.SelectedText = "";
            this.eDirRetornoConf.SelectionLength = 0;
            this.eDirRetornoConf.SelectionStart = 0;
            this.eDirRetornoConf.ShortcutsEnabled = true;
            this.eDirRetornoConf.ShowClearButton = true;
            this.eDirRetornoConf.Size = new System.Drawing.Size(789, 30);
            this.eDirRetornoConf.TabIndex = 98;
            this.eDirRetornoConf.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.eDirRetornoConf.UseSelectable = true;
            this.eDirRetornoConf.WaterMark = "Clique para Selecionar o Diretório";
            this.eDirRetornoConf.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.eDirRetornoConf.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.eDirRetornoConf.Click += new System.EventHandler(this.eDirRetornoConf_Click);
            // 
            // metroLink3
            // 
            this.metroLink3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroLink3.FontSize = MetroFramework.MetroLinkSize.Tall;
            this.metroLink3.Image = ((System.Drawing.Image)(resources.GetObject("metroLink3.Image")));
            this.metroLink3.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.metroLink3.ImageSize = 24;
            this.metroLink3.Location = new System.Drawing.Point(721, 3);
            this.metroLink3.Name = "metroLink3";
            this.metroLink3.Size = new System.Drawing.Size(100, 39);
            this.metroLink3.TabIndex = 43;
            this.metroLink3.Text = "Voltar";
            this.metroLink3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.metroLink3.UseSelectable = true;
            this.metroLink3.Click += new System.EventHandler(this.btnVoltar_Click);
            // 
            // fImportaFalta
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tbControle);
            this.Name = "fImportaFalta";
            this.Size = new System.Drawing.Size(1454, 957);
            this.Load += new System.EventHandler(this.fImportaFalta_Load);
            this.Resize += new System.EventHandler(this.fImportaFalta_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.metroStyleManager)).EndInit();
            this.tbControle.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.pnlInfo.ResumeLayout(false);
            this.pnlInfo.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.metroPanel1.ResumeLayout(false);
            this.metroPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private MetroFramework.Controls.MetroTabControl tbControle;
        private System.Windows.Forms.TabPage tabPage1;
        private MetroFramework.Controls.MetroPanel pnlInfo;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroProgressBar ProgressBar;
        private MetroFramework.Controls.MetroTextBox editFileName;
        private MetroFramework.Controls.MetroLink btnInformacoes;
        private MetroFramework.Controls.MetroLink btnimportarArquivo;
        public MetroFramework.Controls.MetroComboBox cmbFilial;
        private MetroFramework.Controls.MetroLink btnVoltar;
        public MetroFramework.Controls.MetroComboBox cmbCliente;
        public MetroFramework.Controls.MetroComboBox cmbTipoLayout;
        private System.Windows.Forms.TabPage tabPage2;
        private MetroFramework.Controls.MetroPanel metroPanel1;
        private MetroFramework.Controls.MetroLabel metroLabel9;
        public MetroFramework.Controls.MetroComboBox cmbTipoLayoutConf;
        private MetroFramework.Controls.MetroLabel metroLabel8;
        private MetroFramework.Controls.MetroLabel metroLabel7;
        private MetroFramework.Controls.MetroTextBox eDirNotasConf;
        private MetroFramework.Controls.MetroLabel metroLabel5;
        private MetroFramework.Controls.MetroTextBox eDirDicionarioConf;
        private MetroFramework.Controls.MetroTextBox eDirPedidoConf;
        private MetroFramework.Controls.MetroLabel metroLabel6;
        private MetroFramework.Controls.MetroTextBox eDirRetornoConf;
        private MetroFramework.Controls.MetroLink metroLink3;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
    }
}
