namespace ZenriVia.Forms
{
    public partial class fConexao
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fConexao));
            this.spin = new MetroFramework.Controls.MetroProgressSpinner();
            this.lblLog = new MetroFramework.Controls.MetroLabel();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.btnVoltar = new MetroFramework.Controls.MetroLink();
            this.lblProgresso = new System.Windows.Forms.Label();
            this.pnlInfo = new MetroFramework.Controls.MetroPanel();
            ((System.ComponentModel.ISupportInitialize)(this.metroStyleManager)).BeginInit();
            this.pnlInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // spin
            // 
            this.spin.BackColor = System.Drawing.Color.White;
            this.spin.Backwards = true;
            this.spin.Location = new System.Drawing.Point(332, 51);
            this.spin.Maximum = 10;
            this.spin.Name = "spin";
            this.spin.Size = new System.Drawing.Size(220, 220);
            this.spin.TabIndex = 10;
            this.spin.UseSelectable = true;
            this.spin.Value = 10;
            // 
            // lblLog
            // 
            this.lblLog.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lblLog.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.lblLog.Location = new System.Drawing.Point(18, 284);
            this.lblLog.Name = "lblLog";
            this.lblLog.Size = new System.Drawing.Size(848, 183);
            this.lblLog.TabIndex = 11;
            this.lblLog.Text = "Iniciando Conexão";
            this.lblLog.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblLog.WrapToLine = true;
            // 
            // timer
            // 
            this.timer.Enabled = true;
            this.timer.Interval = 1000;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // btnVoltar
            // 
            this.btnVoltar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVoltar.FontSize = MetroFramework.MetroLinkSize.Tall;
            this.btnVoltar.Image = ((System.Drawing.Image)(resources.GetObject("btnVoltar.Image")));
            this.btnVoltar.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnVoltar.ImageSize = 24;
            this.btnVoltar.Location = new System.Drawing.Point(592, 3);
            this.btnVoltar.Name = "btnVoltar";
            this.btnVoltar.Size = new System.Drawing.Size(100, 39);
            this.btnVoltar.TabIndex = 38;
            this.btnVoltar.Text = "Voltar";
            this.btnVoltar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnVoltar.UseSelectable = true;
            this.btnVoltar.Click += new System.EventHandler(this.btnVoltar_Click);
            // 
            // lblProgresso
            // 
            this.lblProgresso.Font = new System.Drawing.Font("Calibri", 22.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProgresso.Location = new System.Drawing.Point(391, 140);
            this.lblProgresso.Name = "lblProgresso";
            this.lblProgresso.Size = new System.Drawing.Size(106, 43);
            this.lblProgresso.TabIndex = 39;
            this.lblProgresso.Text = "0%";
            this.lblProgresso.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlInfo
            // 
            this.pnlInfo.Controls.Add(this.lblProgresso);
            this.pnlInfo.Controls.Add(this.btnVoltar);
            this.pnlInfo.Controls.Add(this.spin);
            this.pnlInfo.Controls.Add(this.lblLog);
            this.pnlInfo.HorizontalScrollbarBarColor = true;
            this.pnlInfo.HorizontalScrollbarHighlightOnWheel = false;
            this.pnlInfo.HorizontalScrollbarSize = 10;
            this.pnlInfo.Location = new System.Drawing.Point(258, 173);
            this.pnlInfo.Name = "pnlInfo";
            this.pnlInfo.Size = new System.Drawing.Size(882, 478);
            this.pnlInfo.TabIndex = 40;
            this.pnlInfo.VerticalScrollbarBarColor = true;
            this.pnlInfo.VerticalScrollbarHighlightOnWheel = false;
            this.pnlInfo.VerticalScrollbarSize = 10;
            // 
            // fConexao
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnlInfo);
            this.Name = "fConexao";
            this.Size = new System.Drawing.Size(1523, 824);
            this.Resize += new System.EventHandler(this.fConexao_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.metroStyleManager)).EndInit();
            this.pnlInfo.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private MetroFramework.Controls.MetroProgressSpinner spin;
        private MetroFramework.Controls.MetroLabel lblLog;
        private System.Windows.Forms.Timer timer;
        private MetroFramework.Controls.MetroLink btnVoltar;
        private System.Windows.Forms.Label lblProgresso;
        private MetroFramework.Controls.MetroPanel pnlInfo;
    }
}
