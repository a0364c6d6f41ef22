namespace ZenriVia.Forms
{
    partial class fTotalPedido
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZenriVia.Forms.fTotalPedido));
            this.cmbPrazo = new MetroFramework.Controls.MetroComboBox();
            this.btnVoltar = new MetroFramework.Controls.MetroLink();
            this.btnEnviarPedido = new MetroFramework.Controls.MetroLink();
            this.pnlInfo = new MetroFramework.Controls.MetroPanel();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.lblTotalPedido_Valor = new MetroFramework.Controls.MetroLabel();
            this.pnlEnviandoPedido = new MetroFramework.Controls.MetroPanel();
            this.spin = new MetroFramework.Controls.MetroProgressSpinner();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            ((System.ComponentModel.ISupportInitialize)(this.metroStyleManager)).BeginInit();
            this.pnlInfo.SuspendLayout();
            this.pnlEnviandoPedido.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmbPrazo
            // 
            this.cmbPrazo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmbPrazo.DisplayFocus = true;
            this.cmbPrazo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbPrazo.FormattingEnabled = true;
            this.cmbPrazo.ItemHeight = 24;
            this.cmbPrazo.Location = new System.Drawing.Point(170, 99);
            this.cmbPrazo.Name = "cmbPrazo";
            this.cmbPrazo.PromptText = "Selecione o Prazo...";
            this.cmbPrazo.Size = new System.Drawing.Size(417, 30);
            this.cmbPrazo.Sorted = true;
            this.cmbPrazo.TabIndex = 33;
            this.cmbPrazo.UseSelectable = true;
            this.cmbPrazo.SelectedIndexChanged += new System.EventHandler(this.cmbPrazo_SelectedIndexChanged);
            // 
            // btnVoltar
            // 
            this.btnVoltar.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnVoltar.FontSize = MetroFramework.MetroLinkSize.Tall;
            this.btnVoltar.Image = ((System.Drawing.Image)(resources.GetObject("btnVoltar.Image")));
            this.btnVoltar.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnVoltar.ImageSize = 24;
            this.btnVoltar.Location = new System.Drawing.Point(487, 7);
            this.btnVoltar.Name = "btnVoltar";
            this.btnVoltar.Size = new System.Drawing.Size(100, 39);
            this.btnVoltar.TabIndex = 38;
            this.btnVoltar.Text = "Voltar";
            this.btnVoltar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnVoltar.UseSelectable = true;
            this.btnVoltar.Click += new System.EventHandler(this.btnVoltar_Click);
            // 
            // btnEnviarPedido
            // 
            this.btnEnviarPedido.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnEnviarPedido.BackColor = System.Drawing.Color.White;
            this.btnEnviarPedido.FontSize = MetroFramework.MetroLinkSize.Tall;
            this.btnEnviarPedido.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.btnEnviarPedido.Image = ((System.Drawing.Image)(resources.GetObject("btnEnviarPedido.Image")));
            this.btnEnviarPedido.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEnviarPedido.ImageSize = 24;
            this.btnEnviarPedido.Location = new System.Drawing.Point(4, 141);
            this.btnEnviarPedido.Name = "btnEnviarPedido";
            this.btnEnviarPedido.NoFocusImage = ((System.Drawing.Image)(resources.GetObject("btnEnviarPedido.NoFocusImage")));
            this.btnEnviarPedido.Size = new System.Drawing.Size(160, 40);
            this.btnEnviarPedido.TabIndex = 39;
            this.btnEnviarPedido.Text = "Enviar Pedido";
            this.btnEnviarPedido.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEnviarPedido.UseCustomBackColor = true;
            this.btnEnviarPedido.UseCustomForeColor = true;
            this.btnEnviarPedido.UseSelectable = true;
            this.btnEnviarPedido.UseStyleColors = true;
            this.btnEnviarPedido.Click += new System.EventHandler(this.btnEnviarPedido_Click);
            // 
            // pnlInfo
            // 
            this.pnlInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlInfo.Controls.Add(this.metroLabel2);
            this.pnlInfo.Controls.Add(this.metroLabel1);
            this.pnlInfo.Controls.Add(this.lblTotalPedido_Valor);
            this.pnlInfo.Controls.Add(this.btnVoltar);
            this.pnlInfo.Controls.Add(this.btnEnviarPedido);
            this.pnlInfo.Controls.Add(this.cmbPrazo);
            this.pnlInfo.HorizontalScrollbarBarColor = true;
            this.pnlInfo.HorizontalScrollbarHighlightOnWheel = false;
            this.pnlInfo.HorizontalScrollbarSize = 10;
            this.pnlInfo.Location = new System.Drawing.Point(437, 177);
            this.pnlInfo.Name = "pnlInfo";
            this.pnlInfo.Size = new System.Drawing.Size(596, 184);
            this.pnlInfo.TabIndex = 40;
            this.pnlInfo.VerticalScrollbarBarColor = true;
            this.pnlInfo.VerticalScrollbarHighlightOnWheel = false;
            this.pnlInfo.VerticalScrollbarSize = 10;
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel2.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel2.Location = new System.Drawing.Point(96, 99);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(68, 25);
            this.metroLabel2.TabIndex = 42;
            this.metroLabel2.Text = "Prazo:";
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel1.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel1.Location = new System.Drawing.Point(37, 64);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(127, 25);
            this.metroLabel1.TabIndex = 41;
            this.metroLabel1.Text = "Total Pedido:";
            // 
            // lblTotalPedido_Valor
            // 
            this.lblTotalPedido_Valor.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lblTotalPedido_Valor.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.lblTotalPedido_Valor.Location = new System.Drawing.Point(170, 56);
            this.lblTotalPedido_Valor.Name = "lblTotalPedido_Valor";
            this.lblTotalPedido_Valor.Size = new System.Drawing.Size(417, 28);
            this.lblTotalPedido_Valor.TabIndex = 40;
            this.lblTotalPedido_Valor.Text = "000.000.000,00";
            this.lblTotalPedido_Valor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlEnviandoPedido
            // 
            this.pnlEnviandoPedido.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlEnviandoPedido.Controls.Add(this.spin);
            this.pnlEnviandoPedido.Controls.Add(this.metroLabel3);
            this.pnlEnviandoPedido.HorizontalScrollbarBarColor = true;
            this.pnlEnviandoPedido.HorizontalScrollbarHighlightOnWheel = false;
            this.pnlEnviandoPedido.HorizontalScrollbarSize = 10;
            this.pnlEnviandoPedido.Location = new System.Drawing.Point(437, 378);
            this.pnlEnviandoPedido.Name = "pnlEnviandoPedido";
            this.pnlEnviandoPedido.Size = new System.Drawing.Size(596, 301);
            this.pnlEnviandoPedido.TabIndex = 41;
            this.pnlEnviandoPedido.VerticalScrollbarBarColor = true;
            this.pnlEnviandoPedido.VerticalScrollbarHighlightOnWheel = false;
            this.pnlEnviandoPedido.VerticalScrollbarSize = 10;
            this.pnlEnviandoPedido.Visible = false;
            // 
            // spin
            // 
            this.spin.BackColor = System.Drawing.Color.White;
            this.spin.Backwards = true;
            this.spin.Location = new System.Drawing.Point(188, 18);
            this.spin.Maximum = 10;
            this.spin.Name = "spin";
            this.spin.Size = new System.Drawing.Size(220, 220);
            this.spin.TabIndex = 43;
            this.spin.UseSelectable = true;
            this.spin.Value = 10;
            // 
            // metroLabel3
            // 
            this.metroLabel3.AutoSize = true;
            this.metroLabel3.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel3.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel3.Location = new System.Drawing.Point(167, 259);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(259, 25);
            this.metroLabel3.TabIndex = 42;
            this.metroLabel3.Text = "Enviando Pedido Aguarde...";
            // 
            // fTotalPedido
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnlEnviandoPedido);
            this.Controls.Add(this.pnlInfo);
            this.Name = "fTotalPedido";
            this.Size = new System.Drawing.Size(1529, 712);
            this.Shown += new System.EventHandler(this.fTotalPedido_Shown);
            this.Resize += new System.EventHandler(this.fTotalPedido_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.metroStyleManager)).EndInit();
            this.pnlInfo.ResumeLayout(false);
            this.pnlInfo.PerformLayout();
            this.pnlEnviandoPedido.ResumeLayout(false);
            this.pnlEnviandoPedido.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public MetroFramework.Controls.MetroComboBox cmbPrazo;
        private MetroFramework.Controls.MetroLink btnVoltar;
        private MetroFramework.Controls.MetroLink btnEnviarPedido;
        private MetroFramework.Controls.MetroPanel pnlInfo;
        public MetroFramework.Controls.MetroLabel lblTotalPedido_Valor;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroPanel pnlEnviandoPedido;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroProgressSpinner spin;
    }
}
