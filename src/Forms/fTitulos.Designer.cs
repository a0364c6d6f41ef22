namespace RalvitorPE.Galrizo.forms
{
    partial class fTitulos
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
            this.gridBoletos = new MetroFramework.Controls.MetroGrid();
            this.btnVisualizar = new MetroFramework.Controls.MetroLink();
            this.btnVoltar = new MetroFramework.Controls.MetroLink();
            ((System.ComponentModel.ISupportInitialize)(this.metroStyleManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridBoletos)).BeginInit();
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
            this.lblTitulo.Text = "Boletos em Aberto";
            // 
            // gridBoletos
            // 
            this.gridBoletos.AllowUserToAddRows = false;
            this.gridBoletos.AllowUserToDeleteRows = false;
            this.gridBoletos.AllowUserToResizeRows = false;
            this.gridBoletos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gridBoletos.AutoGenerateColumns = false;
            this.gridBoletos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridBoletos.BackgroundColor = System.Drawing.Color.White;
            this.gridBoletos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridBoletos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            coluna("parcela", "Número"),
            coluna("Empresa", "Empresa"),
            coluna("Cliente", "Cliente"),
            coluna("Emissao", "Emissão"),
            coluna("Vencimento", "Vencimento"),
            coluna("Valor", "Valor"),
            coluna("Banco", "Banco")});
            this.gridBoletos.Location = new System.Drawing.Point(23, 63);
            this.gridBoletos.MultiSelect = false;
            this.gridBoletos.Name = "gridBoletos";
            this.gridBoletos.ReadOnly = true;
            this.gridBoletos.RowHeadersVisible = false;
            this.gridBoletos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridBoletos.Size = new System.Drawing.Size(1483, 580);
            this.gridBoletos.TabIndex = 1;
            this.gridBoletos.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridBoletos_CellDoubleClick);
            // 
            // btnVisualizar
            // 
            this.btnVisualizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnVisualizar.FontSize = MetroFramework.MetroLinkSize.Tall;
            this.btnVisualizar.Location = new System.Drawing.Point(23, 655);
            this.btnVisualizar.Name = "btnVisualizar";
            this.btnVisualizar.Size = new System.Drawing.Size(150, 39);
            this.btnVisualizar.TabIndex = 2;
            this.btnVisualizar.Text = "Visualizar";
            this.btnVisualizar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnVisualizar.UseSelectable = true;
            this.btnVisualizar.Click += new System.EventHandler(this.btnVisualizar_Click);
            // 
            // btnVoltar
            // 
            this.btnVoltar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVoltar.FontSize = MetroFramework.MetroLinkSize.Tall;
            this.btnVoltar.Location = new System.Drawing.Point(1406, 18);
            this.btnVoltar.Name = "btnVoltar";
            this.btnVoltar.Size = new System.Drawing.Size(100, 39);
            this.btnVoltar.TabIndex = 3;
            this.btnVoltar.Text = "Voltar";
            this.btnVoltar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnVoltar.UseSelectable = true;
            this.btnVoltar.Click += new System.EventHandler(this.btnVoltar_Click);
            // 
            // fTitulos
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.lblTitulo);
            this.Controls.Add(this.gridBoletos);
            this.Controls.Add(this.btnVisualizar);
            this.Controls.Add(this.btnVoltar);
            this.Name = "fTitulos";
            this.Size = new System.Drawing.Size(1529, 712);
            this.Load += new System.EventHandler(this.fTitulos_Load);
            ((System.ComponentModel.ISupportInitialize)(this.metroStyleManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridBoletos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private MetroFramework.Controls.MetroLabel lblTitulo;
        private MetroFramework.Controls.MetroGrid gridBoletos;
        private MetroFramework.Controls.MetroLink btnVisualizar;
        private MetroFramework.Controls.MetroLink btnVoltar;
    }
}
