namespace ZenriVia.Forms
{
    partial class fDocumentos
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
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fDocumentos));
            this.btnAtualizarDocumentos = new MetroFramework.Controls.MetroLink();
            this.btnVoltar = new MetroFramework.Controls.MetroLink();
            this.pnlInfo = new MetroFramework.Controls.MetroPanel();
            this.lblSivisa = new MetroFramework.Controls.MetroLabel();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.lblAFE = new MetroFramework.Controls.MetroLabel();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.lblCRF = new MetroFramework.Controls.MetroLabel();
            this.lblFuncionamento = new MetroFramework.Controls.MetroLabel();
            this.lblAnvisa = new MetroFramework.Controls.MetroLabel();
            this.metroLabel16 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel15 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel14 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.cmbCliente = new MetroFramework.Controls.MetroComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.metroStyleManager)).BeginInit();
            this.pnlInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnAtualizarDocumentos
            // 
            this.btnAtualizarDocumentos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAtualizarDocumentos.FontSize = MetroFramework.MetroLinkSize.Tall;
            this.btnAtualizarDocumentos.Image = ((System.Drawing.Image)(resources.GetObject("btnAtualizarDocumentos.Image")));
            this.btnAtualizarDocumentos.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAtualizarDocumentos.ImageSize = 24;
            this.btnAtualizarDocumentos.Location = new System.Drawing.Point(13, 286);
            this.btnAtualizarDocumentos.Name = "btnAtualizarDocumentos";
            this.btnAtualizarDocumentos.Size = new System.Drawing.Size(238, 39);
            this.btnAtualizarDocumentos.TabIndex = 41;
            this.btnAtualizarDocumentos.Text = "Atualizar Documentos";
            this.btnAtualizarDocumentos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAtualizarDocumentos.UseSelectable = true;
            this.btnAtualizarDocumentos.Click += new System.EventHandler(this.btnAtualizarDocumentos_Click);
            // 
            // btnVoltar
            // 
            this.btnVoltar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVoltar.FontSize = MetroFramework.MetroLinkSize.Tall;
            this.btnVoltar.Image = ((System.Drawing.Image)(resources.GetObject("btnVoltar.Image")));
            this.btnVoltar.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnVoltar.ImageSize = 24;
            this.btnVoltar.Location = new System.Drawing.Point(389, 3);
            this.btnVoltar.Name = "btnVoltar";
            this.btnVoltar.Size = new System.Drawing.Size(100, 39);
            this.btnVoltar.TabIndex = 40;
            this.btnVoltar.Text = "Voltar";
            this.btnVoltar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnVoltar.UseSelectable = true;
            this.btnVoltar.Click += new System.EventHandler(this.btnVoltar_Click);
            // 
            // pnlInfo
            // 
            this.pnlInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlInfo.Controls.Add(this.lblSivisa);
            this.pnlInfo.Controls.Add(this.btnAtualizarDocumentos);
            this.pnlInfo.Controls.Add(this.metroLabel4);
            this.pnlInfo.Controls.Add(this.btnVoltar);
            this.pnlInfo.Controls.Add(this.lblAFE);
            this.pnlInfo.Controls.Add(this.metroLabel3);
            this.pnlInfo.Controls.Add(this.lblCRF);
            this.pnlInfo.Controls.Add(this.lblFuncionamento);
            this.pnlInfo.Controls.Add(this.lblAnvisa);
            this.pnlInfo.Controls.Add(this.metroLabel16);
            this.pnlInfo.Controls.Add(this.metroLabel15);
            this.pnlInfo.Controls.Add(this.metroLabel14);
            this.pnlInfo.Controls.Add(this.metroLabel2);
            this.pnlInfo.Controls.Add(this.cmbCliente);
            this.pnlInfo.HorizontalScrollbarBarColor = true;
            this.pnlInfo.HorizontalScrollbarHighlightOnWheel = false;
            this.pnlInfo.HorizontalScrollbarSize = 10;
            this.pnlInfo.Location = new System.Drawing.Point(482, 168);
            this.pnlInfo.Name = "pnlInfo";
            this.pnlInfo.Size = new System.Drawing.Size(500, 328);
            this.pnlInfo.TabIndex = 61;
            this.pnlInfo.VerticalScrollbarBarColor = true;
            this.pnlInfo.VerticalScrollbarHighlightOnWheel = false;
            this.pnlInfo.VerticalScrollbarSize = 10;
            // 
            // lblSivisa
            // 
            this.lblSivisa.AutoSize = true;
            this.lblSivisa.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.lblSivisa.Location = new System.Drawing.Point(299, 242);
            this.lblSivisa.Name = "lblSivisa";
            this.lblSivisa.Size = new System.Drawing.Size(93, 20);
            this.lblSivisa.TabIndex = 71;
            this.lblSivisa.Text = "___/___/______";
            // 
            // metroLabel4
            // 
            this.metroLabel4.AutoSize = true;
            this.metroLabel4.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel4.Location = new System.Drawing.Point(237, 242);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(56, 20);
            this.metroLabel4.TabIndex = 70;
            this.metroLabel4.Text = "SIVISA";
            // 
            // lblAFE
            // 
            this.lblAFE.AutoSize = true;
            this.lblAFE.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.lblAFE.Location = new System.Drawing.Point(299, 208);
            this.lblAFE.Name = "lblAFE";
            this.lblAFE.Size = new System.Drawing.Size(93, 20);
            this.lblAFE.TabIndex = 69;
            this.lblAFE.Text = "___/___/______";
            // 
            // metroLabel3
            // 
            this.metroLabel3.AutoSize = true;
            this.metroLabel3.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel3.Location = new System.Drawing.Point(202, 208);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(91, 20);
            this.metroLabel3.TabIndex = 68;
            this.metroLabel3.Text = "Licença AFE";
            // 
            // lblCRF
            // 
            this.lblCRF.AutoSize = true;
            this.lblCRF.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.lblCRF.Location = new System.Drawing.Point(299, 140);
            this.lblCRF.Name = "lblCRF";
            this.lblCRF.Size = new System.Drawing.Size(93, 20);
            this.lblCRF.TabIndex = 67;
            this.lblCRF.Text = "___/___/______";
            // 
            // lblFuncionamento
            // 
            this.lblFuncionamento.AutoSize = true;
            this.lblFuncionamento.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.lblFuncionamento.Location = new System.Drawing.Point(299, 174);
            this.lblFuncionamento.Name = "lblFuncionamento";
            this.lblFuncionamento.Size = new System.Drawing.Size(93, 20);
            this.lblFuncionamento.TabIndex = 66;
            this.lblFuncionamento.Text = "___/___/______";
            // 
            // lblAnvisa
            // 
            this.lblAnvisa.AutoSize = true;
            this.lblAnvisa.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.lblAnvisa.Location = new System.Drawing.Point(299, 106);
            this.lblAnvisa.Name = "lblAnvisa";
            this.lblAnvisa.Size = new System.Drawing.Size(93, 20);
            this.lblAnvisa.TabIndex = 65;
            this.lblAnvisa.Text = "___/___/______";
            // 
            // metroLabel16
            // 
            this.metroLabel16.AutoSize = true;
            this.metroLabel16.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel16.Location = new System.Drawing.Point(66, 174);
            this.metroLabel16.Name = "metroLabel16";
            this.metroLabel16.Size = new System.Drawing.Size(227, 20);
            this.metroLabel16.TabIndex = 64;
            this.metroLabel16.Text = "Autorização de Funcionamento";
            // 
            // metroLabel15
            // 
            this.metroLabel15.AutoSize = true;
            this.metroLabel15.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel15.Location = new System.Drawing.Point(48, 140);
            this.metroLabel15.Name = "metroLabel15";
            this.metroLabel15.Size = new System.Drawing.Size(245, 20);
            this.metroLabel15.TabIndex = 63;
            this.metroLabel15.Text = "Certificado de Regularidade (CRF)";
            // 
            // metroLabel14
            // 
            this.metroLabel14.AutoSize = true;
            this.metroLabel14.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel14.Location = new System.Drawing.Point(90, 106);
            this.metroLabel14.Name = "metroLabel14";
            this.metroLabel14.Size = new System.Drawing.Size(203, 20);
            this.metroLabel14.TabIndex = 62;
            this.metroLabel14.Text = "Vigilância sanitária (Anvisa)";
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel2.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel2.Location = new System.Drawing.Point(12, 30);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(73, 25);
            this.metroLabel2.TabIndex = 61;
            this.metroLabel2.Text = "Cliente";
            // 
            // cmbCliente
            // 
            this.cmbCliente.FormattingEnabled = true;
            this.cmbCliente.ItemHeight = 24;
            this.cmbCliente.Location = new System.Drawing.Point(13, 58);
            this.cmbCliente.Name = "cmbCliente";
            this.cmbCliente.Size = new System.Drawing.Size(476, 30);
            this.cmbCliente.TabIndex = 60;
            this.cmbCliente.UseSelectable = true;
            this.cmbCliente.SelectedIndexChanged += new System.EventHandler(this.cmbCliente_SelectedIndexChanged);
            // 
            // fDocumentos
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnlInfo);
            this.Name = "fDocumentos";
            this.Size = new System.Drawing.Size(1529, 712);
            this.Load += new System.EventHandler(this.fDocumentos_Load);
            this.Resize += new System.EventHandler(this.fDocumentos_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.metroStyleManager)).EndInit();
            this.pnlInfo.ResumeLayout(false);
            this.pnlInfo.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private MetroFramework.Controls.MetroLink btnAtualizarDocumentos;
        private MetroFramework.Controls.MetroLink btnVoltar;
        private MetroFramework.Controls.MetroPanel pnlInfo;
        private MetroFramework.Controls.MetroLabel lblSivisa;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private MetroFramework.Controls.MetroLabel lblAFE;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroLabel lblCRF;
        private MetroFramework.Controls.MetroLabel lblFuncionamento;
        private MetroFramework.Controls.MetroLabel lblAnvisa;
        private MetroFramework.Controls.MetroLabel metroLabel16;
        private MetroFramework.Controls.MetroLabel metroLabel15;
        private MetroFramework.Controls.MetroLabel metroLabel14;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        public MetroFramework.Controls.MetroComboBox cmbCliente;




    }
}
