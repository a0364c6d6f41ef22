namespace ZenriVia.Forms
{
    partial class fPedido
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fPedido));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblCliente = new System.Windows.Forms.Label();
            this.lblEmpresa = new System.Windows.Forms.Label();
            this.cmbPrazo = new MetroFramework.Controls.MetroComboBox();
            this.ePesquisa = new MetroFramework.Controls.MetroTextBox();
            this.gridProdutos = new MetroFramework.Controls.MetroGrid();
            this.iconList = new System.Windows.Forms.ImageList(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.lblLog = new MetroFramework.Controls.MetroLabel();
            this.panelPesquisa = new MetroFramework.Controls.MetroPanel();
            this.tbPesquisa = new MetroFramework.Controls.MetroTabControl();
            this.tbNome = new System.Windows.Forms.TabPage();
            this.tbCodigo = new System.Windows.Forms.TabPage();
            this.tbPrincipioAtivo = new System.Windows.Forms.TabPage();
            this.tbLaboratorio = new System.Windows.Forms.TabPage();
            this.tbCodBarras = new System.Windows.Forms.TabPage();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn3 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn4 = new System.Windows.Forms.DataGridViewImageColumn();
            this.btnVoltar = new MetroFramework.Controls.MetroLink();
            this.btnEnviarPedido = new MetroFramework.Controls.MetroLink();
            this.btnCancelarPedido = new MetroFramework.Controls.MetroLink();
            this.btnPesquisar = new MetroFramework.Controls.MetroLink();
            this.btnVerCarrinho = new MetroFramework.Controls.MetroLink();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.lblPrazo = new MetroFramework.Controls.MetroLabel();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel5 = new MetroFramework.Controls.MetroLabel();
            this.lblTotalPedido_Valor = new MetroFramework.Controls.MetroLabel();
            this.lblCondicao = new MetroFramework.Controls.MetroLabel();
            this.cmbCondicao = new MetroFramework.Controls.MetroComboBox();
            this.btnSimulacao = new MetroFramework.Controls.MetroLink();
            this.lblTotalItensListados = new MetroFramework.Controls.MetroLabel();
            this.metroLabel6 = new MetroFramework.Controls.MetroLabel();
            this.Imagem = new System.Windows.Forms.DataGridViewButtonColumn();
            this.colCodigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrincipioAtivo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFabricante = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPreco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDesconto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValorLiquido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValorST = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValorLiquidoComST = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEstoqueIcon = new System.Windows.Forms.DataGridViewImageColumn();
            this.colBtnMenos = new System.Windows.Forms.DataGridViewImageColumn();
            this.colQuantidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBtnMais = new System.Windows.Forms.DataGridViewImageColumn();
            this.colBtnDel = new System.Windows.Forms.DataGridViewImageColumn();
            this.colTotalItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProdControlado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colprodFarmaciaPopular = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIsSugestao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIPI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQtdeCaixa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFabricanteId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEstoque = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValorFabrica = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValorUltimaCompra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQuantidadeComprada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.metroStyleManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridProdutos)).BeginInit();
            this.panelPesquisa.SuspendLayout();
            this.tbPesquisa.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblCliente
            // 
            this.lblCliente.AutoSize = true;
            this.lblCliente.Location = new System.Drawing.Point(177, 18);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(343, 29);
            this.lblCliente.TabIndex = 2;
            this.lblCliente.Text = "                                                                  ";
            // 
            // lblEmpresa
            // 
            this.lblEmpresa.AutoSize = true;
            this.lblEmpresa.Location = new System.Drawing.Point(177, 61);
            this.lblEmpresa.Name = "lblEmpresa";
            this.lblEmpresa.Size = new System.Drawing.Size(343, 29);
            this.lblEmpresa.TabIndex = 18;
            this.lblEmpresa.Text = "                                                                  ";
            // 
            // cmbPrazo
            // 
            this.cmbPrazo.DisplayFocus = true;
            this.cmbPrazo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbPrazo.FormattingEnabled = true;
            this.cmbPrazo.ItemHeight = 24;
            this.cmbPrazo.Location = new System.Drawing.Point(695, 106);
            this.cmbPrazo.Name = "cmbPrazo";
            this.cmbPrazo.PromptText = "Selecione o Prazo...";
            this.cmbPrazo.Size = new System.Drawing.Size(410, 30);
            this.cmbPrazo.Sorted = true;
            this.cmbPrazo.TabIndex = 23;
            this.cmbPrazo.UseSelectable = true;
            this.cmbPrazo.SelectedIndexChanged += new System.EventHandler(this.cmbPrazo_SelectedIndexChanged);
            // 
            // ePesquisa
            // 
            this.ePesquisa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.ePesquisa.CustomButton.Image = null;
            this.ePesquisa.CustomButton.Location = new System.Drawing.Point(457, 2);
            this.ePesquisa.CustomButton.Name = "";
            this.ePesquisa.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.ePesquisa.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.ePesquisa.CustomButton.TabIndex = 1;
            this.ePesquisa.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.ePesquisa.CustomButton.UseSelectable = true;
            this.ePesquisa.CustomButton.Visible = false;
            this.ePesquisa.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.ePesquisa.Lines = new string[0];
            this.ePesquisa.Location = new System.Drawing.Point(620, 155);
            this.ePesquisa.MaxLength = 32767;
            this.ePesquisa.Name = "ePesquisa";
            this.ePesquisa.PasswordChar = '\0';
            this.ePesquisa.PromptText = "Pesquisar...";
            this.ePesquisa.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ePesquisa.SelectedText = "";
            this.ePesquisa.SelectionLength = 0;
            this.ePesquisa.SelectionStart = 0;
            this.ePesquisa.ShortcutsEnabled = true;
            this.ePesquisa.Size = new System.Drawing.Size(485, 30);
            this.ePesquisa.TabIndex = 26;
            this.ePesquisa.UseSelectable = true;
            this.ePesquisa.WaterMark = "Pesquisar...";
            this.ePesquisa.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.ePesquisa.WaterMarkFont = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ePesquisa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ePesquisa_KeyDown);
            // 
            // gridProdutos
            // 
            this.gridProdutos.AllowUserToAddRows = false;
            this.gridProdutos.AllowUserToDeleteRows = false;
            this.gridProdutos.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridProdutos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridProdutos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridProdutos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridProdutos.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.gridProdutos.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gridProdutos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridProdutos.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.gridProdutos.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridProdutos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridProdutos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridProdutos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Imagem,
            this.colCodigo,
            this.colNome,
            this.colPrincipioAtivo,
            this.colFabricante,
            this.colPreco,
            this.colDesconto,
            this.colValorLiquido,
            this.colValorST,
            this.colValorLiquidoComST,
            this.colEstoqueIcon,
            this.colBtnMenos,
            this.colQuantidade,
            this.colBtnMais,
            this.colBtnDel,
            this.colTotalItem,
            this.colProdControlado,
            this.colprodFarmaciaPopular,
            this.colIsSugestao,
            this.colIPI,
            this.colQtdeCaixa,
            this.colFabricanteId,
            this.colEstoque,
            this.colValorFabrica,
            this.colValorUltimaCompra,
            this.colQuantidadeComprada});
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Segoe UI", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridProdutos.DefaultCellStyle = dataGridViewCellStyle15;
            this.gridProdutos.EnableHeadersVisualStyles = false;
            this.gridProdutos.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.gridProdutos.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gridProdutos.Location = new System.Drawing.Point(15, 197);
            this.gridProdutos.Name = "gridProdutos";
            this.gridProdutos.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridProdutos.RowHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.gridProdutos.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Segoe UI", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridProdutos.RowsDefaultCellStyle = dataGridViewCellStyle17;
            this.gridProdutos.RowTemplate.Height = 24;
            this.gridProdutos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridProdutos.Size = new System.Drawing.Size(1255, 559);
            this.gridProdutos.TabIndex = 32;
            this.gridProdutos.DataSourceChanged += new System.EventHandler(this.gridProdutos_DataSourceChanged);
            this.gridProdutos.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridProdutos_CellClick);
            this.gridProdutos.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridProdutos_CellEndEdit);
            this.gridProdutos.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridProdutos_CellMouseDown);
            this.gridProdutos.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.gridProdutos_EditingControlShowing);
            this.gridProdutos.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.gridProdutos_RowPostPaint);
            // 
            // iconList
            // 
            this.iconList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("iconList.ImageStream")));
            this.iconList.TransparentColor = System.Drawing.Color.Transparent;
            this.iconList.Images.SetKeyName(0, "cart_black_16.png");
            this.iconList.Images.SetKeyName(1, "cart_grenn_16.png");
            this.iconList.Images.SetKeyName(2, "cart_red_16.png");
            // 
            // lblLog
            // 
            this.lblLog.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblLog.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lblLog.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.lblLog.Location = new System.Drawing.Point(25, 10);
            this.lblLog.Name = "lblLog";
            this.lblLog.Size = new System.Drawing.Size(127, 36);
            this.lblLog.TabIndex = 37;
            this.lblLog.Text = "Pesquisando";
            this.lblLog.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelPesquisa
            // 
            this.panelPesquisa.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.panelPesquisa.Controls.Add(this.lblLog);
            this.panelPesquisa.HorizontalScrollbarBarColor = true;
            this.panelPesquisa.HorizontalScrollbarHighlightOnWheel = false;
            this.panelPesquisa.HorizontalScrollbarSize = 10;
            this.panelPesquisa.Location = new System.Drawing.Point(576, 465);
            this.panelPesquisa.Name = "panelPesquisa";
            this.panelPesquisa.Size = new System.Drawing.Size(175, 56);
            this.panelPesquisa.TabIndex = 38;
            this.panelPesquisa.VerticalScrollbarBarColor = true;
            this.panelPesquisa.VerticalScrollbarHighlightOnWheel = false;
            this.panelPesquisa.VerticalScrollbarSize = 10;
            this.panelPesquisa.Visible = false;
            // 
            // tbPesquisa
            // 
            this.tbPesquisa.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tbPesquisa.Controls.Add(this.tbNome);
            this.tbPesquisa.Controls.Add(this.tbCodigo);
            this.tbPesquisa.Controls.Add(this.tbPrincipioAtivo);
            this.tbPesquisa.Controls.Add(this.tbLaboratorio);
            this.tbPesquisa.Controls.Add(this.tbCodBarras);
            this.tbPesquisa.Location = new System.Drawing.Point(177, 147);
            this.tbPesquisa.Name = "tbPesquisa";
            this.tbPesquisa.SelectedIndex = 0;
            this.tbPesquisa.Size = new System.Drawing.Size(421, 44);
            this.tbPesquisa.TabIndex = 39;
            this.tbPesquisa.UseSelectable = true;
            this.tbPesquisa.SelectedIndexChanged += new System.EventHandler(this.tbPesquisa_SelectedIndexChanged);
            // 
            // tbNome
            // 
            this.tbNome.Location = new System.Drawing.Point(4, 41);
            this.tbNome.Name = "tbNome";
            this.tbNome.Size = new System.Drawing.Size(413, 0);
            this.tbNome.TabIndex = 0;
            this.tbNome.Text = "Nome";
            // 
            // tbCodigo
            // 
            this.tbCodigo.Location = new System.Drawing.Point(4, 42);
            this.tbCodigo.Name = "tbCodigo";
            this.tbCodigo.Size = new System.Drawing.Size(413, -2);
            this.tbCodigo.TabIndex = 1;
            this.tbCodigo.Text = "Código";
            // 
            // tbPrincipioAtivo
            // 
            this.tbPrincipioAtivo.Location = new System.Drawing.Point(4, 42);
            this.tbPrincipioAtivo.Name = "tbPrincipioAtivo";
            this.tbPrincipioAtivo.Size = new System.Drawing.Size(413, -2);
            this.tbPrincipioAtivo.TabIndex = 2;
            this.tbPrincipioAtivo.Text = "Princípio Ativo";
            // 
            // tbLaboratorio
            // 
            this.tbLaboratorio.Location = new System.Drawing.Point(4, 42);
            this.tbLaboratorio.Name = "tbLaboratorio";
            this.tbLaboratorio.Size = new System.Drawing.Size(413, -2);
            this.tbLaboratorio.TabIndex = 3;
            this.tbLaboratorio.Text = "Laboratório";
            // 
            // tbCodBarras
            // 
            this.tbCodBarras.Location = new System.Drawing.Point(4, 42);
            this.tbCodBarras.Name = "tbCodBarras";
            this.tbCodBarras.Size = new System.Drawing.Size(413, -2);
            this.tbCodBarras.TabIndex = 4;
            this.tbCodBarras.Text = "Cód. Barras";
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.HeaderText = "";
            this.dataGridViewImageColumn1.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn1.Image")));
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.ReadOnly = true;
            this.dataGridViewImageColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewImageColumn1.Width = 30;
            // 
            // dataGridViewImageColumn2
            // 
            this.dataGridViewImageColumn2.HeaderText = "";
            this.dataGridViewImageColumn2.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn2.Image")));
            this.dataGridViewImageColumn2.Name = "dataGridViewImageColumn2";
            this.dataGridViewImageColumn2.Width = 30;
            // 
            // dataGridViewImageColumn3
            // 
            this.dataGridViewImageColumn3.HeaderText = "";
            this.dataGridViewImageColumn3.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn3.Image")));
            this.dataGridViewImageColumn3.Name = "dataGridViewImageColumn3";
            this.dataGridViewImageColumn3.Width = 30;
            // 
            // dataGridViewImageColumn4
            // 
            this.dataGridViewImageColumn4.HeaderText = "";
            this.dataGridViewImageColumn4.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn4.Image")));
            this.dataGridViewImageColumn4.Name = "dataGridViewImageColumn4";
            this.dataGridViewImageColumn4.Width = 30;
            // 
            // btnVoltar
            // 
            this.btnVoltar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVoltar.FontSize = MetroFramework.MetroLinkSize.Tall;
            this.btnVoltar.Image = ((System.Drawing.Image)(resources.GetObject("btnVoltar.Image")));
            this.btnVoltar.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnVoltar.ImageSize = 24;
            this.btnVoltar.Location = new System.Drawing.Point(1170, 8);
            this.btnVoltar.Name = "btnVoltar";
            this.btnVoltar.Size = new System.Drawing.Size(100, 39);
            this.btnVoltar.TabIndex = 37;
            this.btnVoltar.Text = "Voltar";
            this.btnVoltar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnVoltar.UseSelectable = true;
            this.btnVoltar.Click += new System.EventHandler(this.btnVoltar_Click);
            // 
            // btnEnviarPedido
            // 
            this.btnEnviarPedido.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnEnviarPedido.BackColor = System.Drawing.Color.White;
            this.btnEnviarPedido.FontSize = MetroFramework.MetroLinkSize.Tall;
            this.btnEnviarPedido.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.btnEnviarPedido.Image = ((System.Drawing.Image)(resources.GetObject("btnEnviarPedido.Image")));
            this.btnEnviarPedido.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEnviarPedido.ImageSize = 24;
            this.btnEnviarPedido.Location = new System.Drawing.Point(15, 797);
            this.btnEnviarPedido.Name = "btnEnviarPedido";
            this.btnEnviarPedido.NoFocusImage = ((System.Drawing.Image)(resources.GetObject("btnEnviarPedido.NoFocusImage")));
            this.btnEnviarPedido.Size = new System.Drawing.Size(160, 40);
            this.btnEnviarPedido.TabIndex = 36;
            this.btnEnviarPedido.Text = "Enviar Pedido";
            this.btnEnviarPedido.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEnviarPedido.UseCustomBackColor = true;
            this.btnEnviarPedido.UseCustomForeColor = true;
            this.btnEnviarPedido.UseSelectable = true;
            this.btnEnviarPedido.UseStyleColors = true;
            this.btnEnviarPedido.Click += new System.EventHandler(this.btnEnviarPedido_Click);
            // 
            // btnCancelarPedido
            // 
            this.btnCancelarPedido.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancelarPedido.FontSize = MetroFramework.MetroLinkSize.Tall;
            this.btnCancelarPedido.Image = ((System.Drawing.Image)(resources.GetObject("btnCancelarPedido.Image")));
            this.btnCancelarPedido.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancelarPedido.ImageSize = 24;
            this.btnCancelarPedido.Location = new System.Drawing.Point(200, 797);
            this.btnCancelarPedido.Name = "btnCancelarPedido";
            this.btnCancelarPedido.Size = new System.Drawing.Size(177, 39);
            this.btnCancelarPedido.TabIndex = 35;
            this.btnCancelarPedido.Text = "Cancelar Pedido";
            this.btnCancelarPedido.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancelarPedido.UseSelectable = true;
            this.btnCancelarPedido.Click += new System.EventHandler(this.btnCancelarPedido_Click);
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPesquisar.FontSize = MetroFramework.MetroLinkSize.Tall;
            this.btnPesquisar.Image = ((System.Drawing.Image)(resources.GetObject("btnPesquisar.Image")));
            this.btnPesquisar.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPesquisar.ImageSize = 24;
            this.btnPesquisar.Location = new System.Drawing.Point(1121, 149);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Size = new System.Drawing.Size(149, 39);
            this.btnPesquisar.TabIndex = 29;
            this.btnPesquisar.Text = "Pesquisar";
            this.btnPesquisar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPesquisar.UseSelectable = true;
            this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
            // 
            // btnVerCarrinho
            // 
            this.btnVerCarrinho.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnVerCarrinho.FontSize = MetroFramework.MetroLinkSize.Tall;
            this.btnVerCarrinho.Image = ((System.Drawing.Image)(resources.GetObject("btnVerCarrinho.Image")));
            this.btnVerCarrinho.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnVerCarrinho.ImageSize = 24;
            this.btnVerCarrinho.Location = new System.Drawing.Point(402, 798);
            this.btnVerCarrinho.Name = "btnVerCarrinho";
            this.btnVerCarrinho.Size = new System.Drawing.Size(143, 39);
            this.btnVerCarrinho.TabIndex = 41;
            this.btnVerCarrinho.Text = "Ver Carrinho";
            this.btnVerCarrinho.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnVerCarrinho.UseSelectable = true;
            this.btnVerCarrinho.Click += new System.EventHandler(this.btnVerCarrinho_Click);
            // 
            // metroLabel1
            // 
            this.metroLabel1.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel1.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel1.Location = new System.Drawing.Point(82, 18);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(79, 25);
            this.metroLabel1.TabIndex = 42;
            this.metroLabel1.Text = "Cliente:";
            // 
            // metroLabel2
            // 
            this.metroLabel2.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel2.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel2.Location = new System.Drawing.Point(68, 61);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(93, 25);
            this.metroLabel2.TabIndex = 43;
            this.metroLabel2.Text = "Empresa:";
            // 
            // lblPrazo
            // 
            this.lblPrazo.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lblPrazo.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.lblPrazo.Location = new System.Drawing.Point(620, 106);
            this.lblPrazo.Name = "lblPrazo";
            this.lblPrazo.Size = new System.Drawing.Size(69, 25);
            this.lblPrazo.TabIndex = 44;
            this.lblPrazo.Text = "Prazo:";
            // 
            // metroLabel4
            // 
            this.metroLabel4.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel4.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel4.Location = new System.Drawing.Point(22, 155);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(140, 25);
            this.metroLabel4.TabIndex = 45;
            this.metroLabel4.Text = "Pesquizar por:";
            // 
            // metroLabel5
            // 
            this.metroLabel5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.metroLabel5.AutoSize = true;
            this.metroLabel5.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel5.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel5.Location = new System.Drawing.Point(990, 802);
            this.metroLabel5.Name = "metroLabel5";
            this.metroLabel5.Size = new System.Drawing.Size(127, 25);
            this.metroLabel5.TabIndex = 46;
            this.metroLabel5.Text = "Total Pedido:";
            this.metroLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTotalPedido_Valor
            // 
            this.lblTotalPedido_Valor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotalPedido_Valor.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lblTotalPedido_Valor.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.lblTotalPedido_Valor.Location = new System.Drawing.Point(1123, 802);
            this.lblTotalPedido_Valor.Name = "lblTotalPedido_Valor";
            this.lblTotalPedido_Valor.Size = new System.Drawing.Size(147, 25);
            this.lblTotalPedido_Valor.TabIndex = 47;
            this.lblTotalPedido_Valor.Text = "000.000.000,00";
            this.lblTotalPedido_Valor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCondicao
            // 
            this.lblCondicao.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lblCondicao.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.lblCondicao.Location = new System.Drawing.Point(60, 106);
            this.lblCondicao.Name = "lblCondicao";
            this.lblCondicao.Size = new System.Drawing.Size(101, 25);
            this.lblCondicao.TabIndex = 48;
            this.lblCondicao.Text = "Condição:";
            // 
            // cmbCondicao
            // 
            this.cmbCondicao.DisplayFocus = true;
            this.cmbCondicao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbCondicao.FormattingEnabled = true;
            this.cmbCondicao.ItemHeight = 24;
            this.cmbCondicao.Location = new System.Drawing.Point(177, 106);
            this.cmbCondicao.Name = "cmbCondicao";
            this.cmbCondicao.PromptText = "Selecione o Prazo...";
            this.cmbCondicao.Size = new System.Drawing.Size(272, 30);
            this.cmbCondicao.Sorted = true;
            this.cmbCondicao.TabIndex = 49;
            this.cmbCondicao.UseSelectable = true;
            this.cmbCondicao.SelectedIndexChanged += new System.EventHandler(this.cmbCondicao_SelectedIndexChanged);
            // 
            // btnSimulacao
            // 
            this.btnSimulacao.FontSize = MetroFramework.MetroLinkSize.Tall;
            this.btnSimulacao.Image = ((System.Drawing.Image)(resources.GetObject("btnSimulacao.Image")));
            this.btnSimulacao.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSimulacao.ImageSize = 24;
            this.btnSimulacao.Location = new System.Drawing.Point(455, 102);
            this.btnSimulacao.Name = "btnSimulacao";
            this.btnSimulacao.Size = new System.Drawing.Size(143, 39);
            this.btnSimulacao.TabIndex = 50;
            this.btnSimulacao.Text = "Simulação";
            this.btnSimulacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSimulacao.UseSelectable = true;
            this.btnSimulacao.Click += new System.EventHandler(this.btnSimulacao_Click);
            // 
            // lblTotalItensListados
            // 
            this.lblTotalItensListados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTotalItensListados.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lblTotalItensListados.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.lblTotalItensListados.Location = new System.Drawing.Point(158, 759);
            this.lblTotalItensListados.Name = "lblTotalItensListados";
            this.lblTotalItensListados.Size = new System.Drawing.Size(85, 25);
            this.lblTotalItensListados.TabIndex = 52;
            this.lblTotalItensListados.Text = "000000";
            this.lblTotalItensListados.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // metroLabel6
            // 
            this.metroLabel6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.metroLabel6.AutoSize = true;
            this.metroLabel6.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel6.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel6.Location = new System.Drawing.Point(15, 759);
            this.metroLabel6.Name = "metroLabel6";
            this.metroLabel6.Size = new System.Drawing.Size(137, 25);
            this.metroLabel6.TabIndex = 51;
            this.metroLabel6.Text = "Itens Listados:";
            this.metroLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Imagem
            // 
            this.Imagem.HeaderText = "Imagem";
            this.Imagem.Name = "Imagem";
            this.Imagem.ReadOnly = true;
            this.Imagem.Visible = false;
            // 
            // colCodigo
            // 
            this.colCodigo.DataPropertyName = "produtoId";
            this.colCodigo.FillWeight = 35F;
            this.colCodigo.HeaderText = "Código";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.ReadOnly = true;
            // 
            // colNome
            // 
            this.colNome.DataPropertyName = "nome";
            this.colNome.FillWeight = 280F;
            this.colNome.HeaderText = "Produto";
            this.colNome.Name = "colNome";
            this.colNome.ReadOnly = true;
            // 
            // colPrincipioAtivo
            // 
            this.colPrincipioAtivo.DataPropertyName = "principioAtivo";
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.colPrincipioAtivo.DefaultCellStyle = dataGridViewCellStyle3;
            this.colPrincipioAtivo.FillWeight = 120F;
            this.colPrincipioAtivo.HeaderText = "Princípio Ativo";
            this.colPrincipioAtivo.Name = "colPrincipioAtivo";
            this.colPrincipioAtivo.ReadOnly = true;
            // 
            // colFabricante
            // 
            this.colFabricante.DataPropertyName = "fabricanteNome";
            this.colFabricante.FillWeight = 85.1684F;
            this.colFabricante.HeaderText = "Fabricante";
            this.colFabricante.Name = "colFabricante";
            this.colFabricante.ReadOnly = true;
            // 
            // colPreco
            // 
            this.colPreco.DataPropertyName = "precoProduto";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colPreco.DefaultCellStyle = dataGridViewCellStyle4;
            this.colPreco.FillWeight = 29.60749F;
            this.colPreco.HeaderText = "Preço";
            this.colPreco.Name = "colPreco";
            this.colPreco.ReadOnly = true;
            // 
            // colDesconto
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colDesconto.DefaultCellStyle = dataGridViewCellStyle5;
            this.colDesconto.FillWeight = 50F;
            this.colDesconto.HeaderText = "Desconto";
            this.colDesconto.Name = "colDesconto";
            this.colDesconto.ReadOnly = true;
            // 
            // colValorLiquido
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colValorLiquido.DefaultCellStyle = dataGridViewCellStyle6;
            this.colValorLiquido.FillWeight = 30.10372F;
            this.colValorLiquido.HeaderText = "Valor Líquido";
            this.colValorLiquido.Name = "colValorLiquido";
            this.colValorLiquido.ReadOnly = true;
            // 
            // colValorST
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colValorST.DefaultCellStyle = dataGridViewCellStyle7;
            this.colValorST.FillWeight = 30.37192F;
            this.colValorST.HeaderText = "Valor ST";
            this.colValorST.Name = "colValorST";
            this.colValorST.ReadOnly = true;
            // 
            // colValorLiquidoComST
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colValorLiquidoComST.DefaultCellStyle = dataGridViewCellStyle8;
            this.colValorLiquidoComST.FillWeight = 30.65445F;
            this.colValorLiquidoComST.HeaderText = "Valor Líq + ST";
            this.colValorLiquidoComST.Name = "colValorLiquidoComST";
            this.colValorLiquidoComST.ReadOnly = true;
            // 
            // colEstoqueIcon
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.NullValue = resources.GetObject("dataGridViewCellStyle9.NullValue");
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.White;
            this.colEstoqueIcon.DefaultCellStyle = dataGridViewCellStyle9;
            this.colEstoqueIcon.FillWeight = 15.07303F;
            this.colEstoqueIcon.HeaderText = "Estoque";
            this.colEstoqueIcon.Image = global::ZenriVia.Properties.Resources.cart_black_16;
            this.colEstoqueIcon.Name = "colEstoqueIcon";
            this.colEstoqueIcon.ReadOnly = true;
            this.colEstoqueIcon.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colEstoqueIcon.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colBtnMenos
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.NullValue = resources.GetObject("dataGridViewCellStyle10.NullValue");
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.White;
            this.colBtnMenos.DefaultCellStyle = dataGridViewCellStyle10;
            this.colBtnMenos.FillWeight = 14.8122F;
            this.colBtnMenos.HeaderText = "";
            this.colBtnMenos.Image = ((System.Drawing.Image)(resources.GetObject("colBtnMenos.Image")));
            this.colBtnMenos.Name = "colBtnMenos";
            // 
            // colQuantidade
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle11.Padding = new System.Windows.Forms.Padding(1);
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.Color.Black;
            this.colQuantidade.DefaultCellStyle = dataGridViewCellStyle11;
            this.colQuantidade.FillWeight = 25.08852F;
            this.colQuantidade.HeaderText = "Qnt";
            this.colQuantidade.Name = "colQuantidade";
            // 
            // colBtnMais
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle12.NullValue = resources.GetObject("dataGridViewCellStyle12.NullValue");
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.White;
            this.colBtnMais.DefaultCellStyle = dataGridViewCellStyle12;
            this.colBtnMais.FillWeight = 14.54459F;
            this.colBtnMais.HeaderText = "";
            this.colBtnMais.Image = ((System.Drawing.Image)(resources.GetObject("colBtnMais.Image")));
            this.colBtnMais.Name = "colBtnMais";
            // 
            // colBtnDel
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle13.NullValue = resources.GetObject("dataGridViewCellStyle13.NullValue");
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.Color.White;
            this.colBtnDel.DefaultCellStyle = dataGridViewCellStyle13;
            this.colBtnDel.FillWeight = 14.27001F;
            this.colBtnDel.HeaderText = "";
            this.colBtnDel.Image = ((System.Drawing.Image)(resources.GetObject("colBtnDel.Image")));
            this.colBtnDel.Name = "colBtnDel";
            // 
            // colTotalItem
            // 
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colTotalItem.DefaultCellStyle = dataGridViewCellStyle14;
            this.colTotalItem.FillWeight = 50F;
            this.colTotalItem.HeaderText = "Total";
            this.colTotalItem.Name = "colTotalItem";
            this.colTotalItem.ReadOnly = true;
            // 
            // colProdControlado
            // 
            this.colProdControlado.DataPropertyName = "controlado";
            this.colProdControlado.HeaderText = "colprodcontrolado";
            this.colProdControlado.Name = "colProdControlado";
            this.colProdControlado.Visible = false;
            // 
            // colprodFarmaciaPopular
            // 
            this.colprodFarmaciaPopular.DataPropertyName = "farmaciaPopular";
            this.colprodFarmaciaPopular.HeaderText = "colprodfarmaciapopular";
            this.colprodFarmaciaPopular.Name = "colprodFarmaciaPopular";
            this.colprodFarmaciaPopular.Visible = false;
            // 
            // colIsSugestao
            // 
            this.colIsSugestao.DataPropertyName = "isSugestao";
            this.colIsSugestao.HeaderText = "IsSugestao";
            this.colIsSugestao.Name = "colIsSugestao";
            this.colIsSugestao.Visible = false;
            // 
            // colIPI
            // 
            this.colIPI.DataPropertyName = "ipi";
            this.colIPI.HeaderText = "colipi";
            this.colIPI.Name = "colIPI";
            this.colIPI.Visible = false;
            // 
            // colQtdeCaixa
            // 
            this.colQtdeCaixa.DataPropertyName = "qtdeCaixa";
            this.colQtdeCaixa.HeaderText = "colqtdecaixa";
            this.colQtdeCaixa.Name = "colQtdeCaixa";
            this.colQtdeCaixa.Visible = false;
            // 
            // colFabricanteId
            // 
            this.colFabricanteId.DataPropertyName = "fabricanteId";
            this.colFabricanteId.HeaderText = "colFabricanteId";
            this.colFabricanteId.Name = "colFabricanteId";
            this.colFabricanteId.Visible = false;
            // 
            // colEstoque
            // 
            this.colEstoque.DataPropertyName = "estoqueQuantidade";
            this.colEstoque.HeaderText = "colEstoque";
            this.colEstoque.Name = "colEstoque";
            this.colEstoque.Visible = false;
            // 
            // colValorFabrica
            // 
            this.colValorFabrica.DataPropertyName = "valorFabrica";
            this.colValorFabrica.HeaderText = "colValorFabrica";
            this.colValorFabrica.Name = "colValorFabrica";
            this.colValorFabrica.Visible = false;
            // 
            // colValorUltimaCompra
            // 
            this.colValorUltimaCompra.DataPropertyName = "valorUltimaCompra";
            this.colValorUltimaCompra.HeaderText = "colValorUltimaCompra";
            this.colValorUltimaCompra.Name = "colValorUltimaCompra";
            this.colValorUltimaCompra.Visible = false;
            // 
            // colQuantidadeComprada
            // 
            this.colQuantidadeComprada.DataPropertyName = "quantidadeComprada";
            this.colQuantidadeComprada.HeaderText = "QuantidadeComprada";
            this.colQuantidadeComprada.Name = "colQuantidadeComprada";
            this.colQuantidadeComprada.ReadOnly = true;
            this.colQuantidadeComprada.Visible = false;
            // 
            // fPedido
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.lblTotalItensListados);
            this.Controls.Add(this.metroLabel6);
            this.Controls.Add(this.panelPesquisa);
            this.Controls.Add(this.btnSimulacao);
            this.Controls.Add(this.cmbCondicao);
            this.Controls.Add(this.lblCondicao);
            this.Controls.Add(this.lblTotalPedido_Valor);
            this.Controls.Add(this.metroLabel5);
            this.Controls.Add(this.metroLabel4);
            this.Controls.Add(this.lblPrazo);
            this.Controls.Add(this.metroLabel2);
            this.Controls.Add(this.metroLabel1);
            this.Controls.Add(this.btnVerCarrinho);
            this.Controls.Add(this.tbPesquisa);
            this.Controls.Add(this.btnVoltar);
            this.Controls.Add(this.btnEnviarPedido);
            this.Controls.Add(this.btnCancelarPedido);
            this.Controls.Add(this.gridProdutos);
            this.Controls.Add(this.btnPesquisar);
            this.Controls.Add(this.ePesquisa);
            this.Controls.Add(this.cmbPrazo);
            this.Controls.Add(this.lblEmpresa);
            this.Controls.Add(this.lblCliente);
            this.Font = new System.Drawing.Font("Calibri", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "fPedido";
            this.Padding = new System.Windows.Forms.Padding(30, 105, 30, 35);
            this.Size = new System.Drawing.Size(1290, 837);
            this.Shown += new System.EventHandler(this.fPedido_Shown);
            this.Load += new System.EventHandler(this.fPedido_Load);
            ((System.ComponentModel.ISupportInitialize)(this.metroStyleManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridProdutos)).EndInit();
            this.panelPesquisa.ResumeLayout(false);
            this.tbPesquisa.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public System.Windows.Forms.Label lblCliente;
        public System.Windows.Forms.Label lblEmpresa;
        public MetroFramework.Controls.MetroComboBox cmbPrazo;
        public MetroFramework.Controls.MetroTextBox ePesquisa;
        private MetroFramework.Controls.MetroLink btnPesquisar;
        public MetroFramework.Controls.MetroGrid gridProdutos;
        private MetroFramework.Controls.MetroLink btnEnviarPedido;
        private MetroFramework.Controls.MetroLink btnCancelarPedido;
        private System.Windows.Forms.ImageList iconList;
        private MetroFramework.Controls.MetroLink btnVoltar;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn2;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn3;
        private System.Windows.Forms.Timer timer1;
        private MetroFramework.Controls.MetroPanel panelPesquisa;
        private MetroFramework.Controls.MetroLabel lblLog;
        private MetroFramework.Controls.MetroTabControl tbPesquisa;
        private System.Windows.Forms.TabPage tbCodigo;
        private System.Windows.Forms.TabPage tbNome;
        private System.Windows.Forms.TabPage tbPrincipioAtivo;
        private System.Windows.Forms.TabPage tbLaboratorio;
        private System.Windows.Forms.TabPage tbCodBarras;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn4;
        private MetroFramework.Controls.MetroLink btnVerCarrinho;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroLabel lblPrazo;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private MetroFramework.Controls.MetroLabel metroLabel5;
        private MetroFramework.Controls.MetroLabel lblTotalPedido_Valor;
        private MetroFramework.Controls.MetroLabel lblCondicao;
        public MetroFramework.Controls.MetroComboBox cmbCondicao;
        private MetroFramework.Controls.MetroLink btnSimulacao;
        private MetroFramework.Controls.MetroLabel lblTotalItensListados;
        private MetroFramework.Controls.MetroLabel metroLabel6;
        private System.Windows.Forms.DataGridViewButtonColumn Imagem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNome;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrincipioAtivo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFabricante;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPreco;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDesconto;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValorLiquido;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValorST;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValorLiquidoComST;
        private System.Windows.Forms.DataGridViewImageColumn colEstoqueIcon;
        private System.Windows.Forms.DataGridViewImageColumn colBtnMenos;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQuantidade;
        private System.Windows.Forms.DataGridViewImageColumn colBtnMais;
        private System.Windows.Forms.DataGridViewImageColumn colBtnDel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotalItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProdControlado;
        private System.Windows.Forms.DataGridViewTextBoxColumn colprodFarmaciaPopular;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIsSugestao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIPI;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQtdeCaixa;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFabricanteId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEstoque;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValorFabrica;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValorUltimaCompra;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQuantidadeComprada;
    }
}
