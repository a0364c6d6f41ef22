namespace ZenriVia.Forms
{
    partial class fBoleto
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fBoleto));
			this.dlgPrinter = new System.Windows.Forms.PrintDialog();
			this.pDoc = new System.Drawing.Printing.PrintDocument();
			this.pnlInfo = new MetroFramework.Controls.MetroPanel();
			this.bltFrm = new Impactro.WindowsControls.BoletoForm();
			this.btnImprimirBoleto = new MetroFramework.Controls.MetroLink();
			this.btnVoltar = new MetroFramework.Controls.MetroLink();
			((System.ComponentModel.ISupportInitialize)(this.metroStyleManager)).BeginInit();
			this.pnlInfo.SuspendLayout();
			this.SuspendLayout();
			// 
			// dlgPrinter
			// 
			this.dlgPrinter.UseEXDialog = true;
			// 
			// pnlInfo
			// 
			this.pnlInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.pnlInfo.Controls.Add(this.bltFrm);
			this.pnlInfo.HorizontalScrollbarBarColor = true;
			this.pnlInfo.HorizontalScrollbarHighlightOnWheel = false;
			this.pnlInfo.HorizontalScrollbarSize = 10;
			this.pnlInfo.Location = new System.Drawing.Point(167, 22);
			this.pnlInfo.Name = "pnlInfo";
			this.pnlInfo.Size = new System.Drawing.Size(651, 683);
			this.pnlInfo.TabIndex = 41;
			this.pnlInfo.VerticalScrollbarBarColor = true;
			this.pnlInfo.VerticalScrollbarHighlightOnWheel = false;
			this.pnlInfo.VerticalScrollbarSize = 10;
			this.pnlInfo.Resize += new System.EventHandler(this.pnlInfo_Resize);
			// 
			// bltFrm
			// 
			this.bltFrm.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.bltFrm.AutoSize = true;
			this.bltFrm.BackColor = System.Drawing.Color.White;
			this.bltFrm.Location = new System.Drawing.Point(3, 37);
			this.bltFrm.Name = "bltFrm";
			this.bltFrm.Size = new System.Drawing.Size(640, 643);
			this.bltFrm.TabIndex = 41;
			// 
			// btnImprimirBoleto
			// 
			this.btnImprimirBoleto.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.btnImprimirBoleto.FontSize = MetroFramework.MetroLinkSize.Tall;
			this.btnImprimirBoleto.Image = ((System.Drawing.Image)(resources.GetObject("btnImprimirBoleto.Image")));
			this.btnImprimirBoleto.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnImprimirBoleto.ImageSize = 24;
			this.btnImprimirBoleto.Location = new System.Drawing.Point(19, 711);
			this.btnImprimirBoleto.Name = "btnImprimirBoleto";
			this.btnImprimirBoleto.Size = new System.Drawing.Size(177, 39);
			this.btnImprimirBoleto.TabIndex = 42;
			this.btnImprimirBoleto.Text = "Imprimir Boleto";
			this.btnImprimirBoleto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnImprimirBoleto.UseSelectable = true;
			this.btnImprimirBoleto.Click += new System.EventHandler(this.btnImprimirBoleto_Click);
			// 
			// btnVoltar
			// 
			this.btnVoltar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnVoltar.FontSize = MetroFramework.MetroLinkSize.Tall;
			this.btnVoltar.Image = ((System.Drawing.Image)(resources.GetObject("btnVoltar.Image")));
			this.btnVoltar.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnVoltar.ImageSize = 24;
			this.btnVoltar.Location = new System.Drawing.Point(946, 12);
			this.btnVoltar.Name = "btnVoltar";
			this.btnVoltar.Size = new System.Drawing.Size(100, 39);
			this.btnVoltar.TabIndex = 43;
			this.btnVoltar.Text = "Voltar";
			this.btnVoltar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnVoltar.UseSelectable = true;
			this.btnVoltar.Click += new System.EventHandler(this.btnVoltar_Click);
			// 
			// fBoleto
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.btnVoltar);
			this.Controls.Add(this.pnlInfo);
			this.Controls.Add(this.btnImprimirBoleto);
			this.Name = "fBoleto";
			this.Size = new System.Drawing.Size(1063, 767);
			((System.ComponentModel.ISupportInitialize)(this.metroStyleManager)).EndInit();
			this.pnlInfo.ResumeLayout(false);
			this.pnlInfo.PerformLayout();
			this.ResumeLayout(false);

        }

        #endregion

		private System.Windows.Forms.PrintDialog dlgPrinter;
		private System.Drawing.Printing.PrintDocument pDoc;
		private MetroFramework.Controls.MetroPanel pnlInfo;
		private MetroFramework.Controls.MetroLink btnImprimirBoleto;
		private Impactro.WindowsControls.BoletoForm bltFrm;
		private MetroFramework.Controls.MetroLink btnVoltar;
	}
}
