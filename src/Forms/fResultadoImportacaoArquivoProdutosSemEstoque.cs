/*
 * Shows a read-only grid of ProdutoFalta items inside a sliding panel. The list passed to
 * setProdutosSemEstoque is bound directly to the grid. The code barcode, description and quantity
 * columns are visible, and idProduto stays hidden. On load, the selection colours come from
 * Parametros, and Voltar slides the panel away.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MetroFramework;
using ZenriVia.Model;
using MetroFramework.Forms;
using MetroPanelSlide.Panel;

namespace ZenriVia.Forms
{
    /// <summary>
    /// Apresentar um relatório de produtos sem estoque onde ocorrer a importação das produtos por arquivo XML.
    /// </summary>
    public class fResultadoImportacaoArquivoProdutosSemEstoque : pnlSlider
    {
        private System.ComponentModel.IContainer components;
        public MetroFramework.Controls.MetroGrid gridProdutos;
        private MetroFramework.Controls.MetroLink btnVoltar;
        private DataGridViewTextBoxColumn colCodigo;
        private DataGridViewTextBoxColumn colNome;
        private DataGridViewTextBoxColumn colQuantidade;
        private DataGridViewTextBoxColumn idProduto;

        public fResultadoImportacaoArquivoProdutosSemEstoque(Form owner)
            : base(owner)
        {
            InitializeComponent();
        }

        public void setProdutosSemEstoque(List<ProdutoFalta> prods)
        {
            // Columns find their values by DataPropertyName (codBarra, descProduto, qnt,
            // idProduto), so ProdutoFalta needs properties with those names for the cells to fill.
            gridProdutos.DataSource = prods;
        }

        private void btnVoltar_Click(object sender, EventArgs e)
        {
            // Slides the panel out; nothing is disposed here.
            swipe(false);
        }

        private void fResultadoImportacaoArquivoProdutosSemEstoque_Load(object sender, EventArgs e)
        {
            gridProdutos.DefaultCellStyle.SelectionForeColor = Parametros.corFonteLinhaSelecionadaGrid;

            // White counts as "no custom colour", and in that case the designer's selection
            // background is kept.
            if (!Parametros.corSelecaoGrid.Equals(System.Drawing.Color.White))
            {
                gridProdutos.DefaultCellStyle.SelectionBackColor = Parametros.corSelecaoGrid;
            }
        }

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
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fResultadoImportacaoArquivoProdutosSemEstoque));
            this.gridProdutos = new MetroFramework.Controls.MetroGrid();
            this.btnVoltar = new MetroFramework.Controls.MetroLink();
            this.colCodigo = new DataGridViewTextBoxColumn();
            this.colNome = new DataGridViewTextBoxColumn();
            this.colQuantidade = new DataGridViewTextBoxColumn();
            this.idProduto = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.metroStyleManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridProdutos)).BeginInit();
            this.SuspendLayout();
            // 
            // gridProdutos
            // 
            this.gridProdutos.AllowUserToAddRows = false;
            this.gridProdutos.AllowUserToDeleteRows = false;
            this.gridProdutos.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.gridProdutos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridProdutos.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.gridProdutos.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.gridProdutos.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.gridProdutos.BackgroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.gridProdutos.BorderStyle = BorderStyle.None;
            this.gridProdutos.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.gridProdutos.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(0, 174, 219);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.gridProdutos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridProdutos.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridProdutos.Columns.AddRange(new DataGridViewColumn[] {
            this.colCodigo,
            this.colNome,
            this.colQuantidade,
            this.idProduto});
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.gridProdutos.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridProdutos.EnableHeadersVisualStyles = false;
            this.gridProdutos.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.gridProdutos.GridColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.gridProdutos.Location = new System.Drawing.Point(23, 63);
            this.gridProdutos.Name = "gridProdutos";
            this.gridProdutos.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(0, 174, 219);
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.gridProdutos.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.gridProdutos.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Segoe UI", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.True;
            this.gridProdutos.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.gridProdutos.RowTemplate.Height = 24;
            this.gridProdutos.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gridProdutos.Size = new System.Drawing.Size(1641, 743);
            this.gridProdutos.TabIndex = 33;
            // 
            // btnVoltar
            // 
            this.btnVoltar.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnVoltar.FontSize = MetroLinkSize.Tall;
            this.btnVoltar.Image = ((System.Drawing.Image)(resources.GetObject("btnVoltar.Image")));
            this.btnVoltar.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnVoltar.ImageSize = 24;
            this.btnVoltar.Location = new System.Drawing.Point(1564, 18);
            this.btnVoltar.Name = "btnVoltar";
            this.btnVoltar.Size = new System.Drawing.Size(100, 39);
            this.btnVoltar.TabIndex = 38;
            this.btnVoltar.Text = "Voltar";
            this.btnVoltar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnVoltar.UseSelectable = true;
            this.btnVoltar.Click += new EventHandler(this.btnVoltar_Click);
            // 
            // colCodigo
            // 
            this.colCodigo.DataPropertyName = "codBarra";
            this.colCodigo.HeaderText = "Código de Barras";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.ReadOnly = true;
            // 
            // colNome
            // 
            this.colNome.DataPropertyName = "descProduto";
            this.colNome.HeaderText = "Produto";
            this.colNome.Name = "colNome";
            this.colNome.ReadOnly = true;
            // 
            // colQuantidade
            // 
            this.colQuantidade.DataPropertyName = "qnt";
            this.colQuantidade.HeaderText = "Quantidade";
            this.colQuantidade.Name = "colQuantidade";
            this.colQuantidade.ReadOnly = true;
            // 
            // idProduto
            // 
            this.idProduto.DataPropertyName = "idProduto";
            this.idProduto.HeaderText = "idProduto";
            this.idProduto.Name = "idProduto";
            this.idProduto.ReadOnly = true;
            this.idProduto.Visible = false;
            // 
            // fResultadoImportacaoArquivoProdutosSemEstoque
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.btnVoltar);
            this.Controls.Add(this.gridProdutos);
            this.Name = "fResultadoImportacaoArquivoProdutosSemEstoque";
            this.Size = new System.Drawing.Size(1679, 829);
            this.Load += new EventHandler(this.fResultadoImportacaoArquivoProdutosSemEstoque_Load);
            ((System.ComponentModel.ISupportInitialize)(this.metroStyleManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridProdutos)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
