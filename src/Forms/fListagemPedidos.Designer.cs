namespace ZenriVia.Forms
{
    partial class fListagemPedidos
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
            this.lblTitulo = new MetroFramework.Controls.MetroLabel();
            this.lblItens = new MetroFramework.Controls.MetroLabel();
            this.gridPedidos = new MetroFramework.Controls.MetroGrid();
            this.gridItens = new MetroFramework.Controls.MetroGrid();
            this.btnVoltar = new MetroFramework.Controls.MetroLink();
            ((System.ComponentModel.ISupportInitialize)(this.metroStyleManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPedidos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridItens)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitulo
            // 
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lblTitulo.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.lblTitulo.Location = new System.Drawing.Point(23, 25);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(180, 25);
            this.lblTitulo.TabIndex = 0;
            this.lblTitulo.Text = "Pedidos Efetuados";
            // 
            // lblItens
            // 
            this.lblItens.AutoSize = true;
            this.lblItens.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.lblItens.Location = new System.Drawing.Point(23, 372);
            this.lblItens.Name = "lblItens";
            this.lblItens.Size = new System.Drawing.Size(120, 20);
            this.lblItens.TabIndex = 1;
            this.lblItens.Text = "Itens do Pedido";
            // 
            // gridPedidos
            // 
            this.gridPedidos.AllowUserToAddRows = false;
            this.gridPedidos.AllowUserToDeleteRows = false;
            this.gridPedidos.AllowUserToResizeRows = false;
            this.gridPedidos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gridPedidos.AutoGenerateColumns = false;
            this.gridPedidos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridPedidos.BackgroundColor = System.Drawing.Color.White;
            this.gridPedidos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridPedidos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            coluna("codigoPedidoEnvio", "Pedido"),
            coluna("nomeCliente", "Cliente"),
            coluna("dataEnvioPedido", "Data"),
            coluna("valor", "Valor"),
            coluna("statusPedido", "Status")});
            this.gridPedidos.Location = new System.Drawing.Point(23, 63);
            this.gridPedidos.MultiSelect = false;
            this.gridPedidos.Name = "gridPedidos";
            this.gridPedidos.ReadOnly = true;
            this.gridPedidos.RowHeadersVisible = false;
            this.gridPedidos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridPedidos.Size = new System.Drawing.Size(1483, 300);
            this.gridPedidos.TabIndex = 2;
            this.gridPedidos.SelectionChanged += new System.EventHandler(this.gridPedidos_SelectionChanged);
            // 
            // gridItens
            // 
            this.gridItens.AllowUserToAddRows = false;
            this.gridItens.AllowUserToDeleteRows = false;
            this.gridItens.AllowUserToResizeRows = false;
            this.gridItens.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gridItens.AutoGenerateColumns = false;
            this.gridItens.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridItens.BackgroundColor = System.Drawing.Color.White;
            this.gridItens.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridItens.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            coluna("produtoId", "Código"),
            coluna("nome", "Produto"),
            coluna("principioAtivo", "Princípio Ativo"),
            coluna("fabricanteNome", "Fabricante"),
            coluna("quantidadeComprada", "Qnt. Comprada"),
            coluna("quantidadefaturada", "Qnt. Faturada"),
            coluna("valor", "Valor Líquido"),
            coluna("valorLiquido", "Valor Líq + ST"),
            coluna("valorST", "Valor ST"),
            coluna("valorTotal", "Total")});
            this.gridItens.Location = new System.Drawing.Point(23, 398);
            this.gridItens.Name = "gridItens";
            this.gridItens.ReadOnly = true;
            this.gridItens.RowHeadersVisible = false;
            this.gridItens.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridItens.Size = new System.Drawing.Size(1483, 295);
            this.gridItens.TabIndex = 3;
            // 
            // btnVoltar
            // 
            this.btnVoltar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVoltar.FontSize = MetroFramework.MetroLinkSize.Tall;
            this.btnVoltar.Location = new System.Drawing.Point(1406, 18);
            this.btnVoltar.Name = "btnVoltar";
            this.btnVoltar.Size = new System.Drawing.Size(100, 39);
            this.btnVoltar.TabIndex = 4;
            this.btnVoltar.Text = "Voltar";
            this.btnVoltar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnVoltar.UseSelectable = true;
            this.btnVoltar.Click += new System.EventHandler(this.btnVoltar_Click);
            // 
            // fListagemPedidos
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.lblTitulo);
            this.Controls.Add(this.lblItens);
            this.Controls.Add(this.gridPedidos);
            this.Controls.Add(this.gridItens);
            this.Controls.Add(this.btnVoltar);
            this.Name = "fListagemPedidos";
            this.Size = new System.Drawing.Size(1529, 712);
            this.Load += new System.EventHandler(this.fListagemPedidos_Load);
            ((System.ComponentModel.ISupportInitialize)(this.metroStyleManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPedidos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridItens)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private MetroFramework.Controls.MetroLabel lblTitulo;
        private MetroFramework.Controls.MetroLabel lblItens;
        private MetroFramework.Controls.MetroGrid gridPedidos;
        private MetroFramework.Controls.MetroGrid gridItens;
        private MetroFramework.Controls.MetroLink btnVoltar;
    }
}
