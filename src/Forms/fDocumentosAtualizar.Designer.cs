namespace ZenriVia.Forms
{
    partial class fDocumentosAtualizar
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fDocumentosAtualizar));
            this.metroLabel20 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel19 = new MetroFramework.Controls.MetroLabel();
            this.lblTamanhoTotalArquivos = new MetroFramework.Controls.MetroLabel();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel5 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel6 = new MetroFramework.Controls.MetroLabel();
            this.eSIVISA = new MetroFramework.Controls.MetroTextBox();
            this.eAFE = new MetroFramework.Controls.MetroTextBox();
            this.eAlvara = new MetroFramework.Controls.MetroTextBox();
            this.eCrf = new MetroFramework.Controls.MetroTextBox();
            this.eAnvisa = new MetroFramework.Controls.MetroTextBox();
            this.eCnpj = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel13 = new MetroFramework.Controls.MetroLabel();
            this.eComentarios = new MetroFramework.Controls.MetroTextBox();
            this.eRazaoSocial = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.btnVoltar = new MetroFramework.Controls.MetroLink();
            this.btnCadastro = new MetroFramework.Controls.MetroLink();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.metroLabel17 = new MetroFramework.Controls.MetroLabel();
            this.pnlInfo = new MetroFramework.Controls.MetroPanel();
            ((System.ComponentModel.ISupportInitialize)(this.metroStyleManager)).BeginInit();
            this.pnlInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // metroLabel20
            // 
            this.metroLabel20.AutoSize = true;
            this.metroLabel20.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel20.Location = new System.Drawing.Point(3, 433);
            this.metroLabel20.Name = "metroLabel20";
            this.metroLabel20.Size = new System.Drawing.Size(56, 20);
            this.metroLabel20.TabIndex = 81;
            this.metroLabel20.Text = "SIVISA";
            // 
            // metroLabel19
            // 
            this.metroLabel19.AutoSize = true;
            this.metroLabel19.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel19.Location = new System.Drawing.Point(3, 384);
            this.metroLabel19.Name = "metroLabel19";
            this.metroLabel19.Size = new System.Drawing.Size(91, 20);
            this.metroLabel19.TabIndex = 80;
            this.metroLabel19.Text = "Licença AFE";
            // 
            // lblTamanhoTotalArquivos
            // 
            this.lblTamanhoTotalArquivos.AutoSize = true;
            this.lblTamanhoTotalArquivos.FontSize = MetroFramework.MetroLabelSize.Small;
            this.lblTamanhoTotalArquivos.ForeColor = System.Drawing.Color.Red;
            this.lblTamanhoTotalArquivos.Location = new System.Drawing.Point(586, 482);
            this.lblTamanhoTotalArquivos.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTamanhoTotalArquivos.Name = "lblTamanhoTotalArquivos";
            this.lblTamanhoTotalArquivos.Size = new System.Drawing.Size(105, 17);
            this.lblTamanhoTotalArquivos.TabIndex = 79;
            this.lblTamanhoTotalArquivos.Text = "(20 MB restantes)";
            this.lblTamanhoTotalArquivos.Theme = MetroFramework.MetroThemeStyle.Light;
            this.lblTamanhoTotalArquivos.UseCustomForeColor = true;
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel1.Location = new System.Drawing.Point(3, 335);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(227, 20);
            this.metroLabel1.TabIndex = 78;
            this.metroLabel1.Text = "Autorização de Funcionamento";
            // 
            // metroLabel5
            // 
            this.metroLabel5.AutoSize = true;
            this.metroLabel5.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel5.Location = new System.Drawing.Point(3, 286);
            this.metroLabel5.Name = "metroLabel5";
            this.metroLabel5.Size = new System.Drawing.Size(245, 20);
            this.metroLabel5.TabIndex = 77;
            this.metroLabel5.Text = "Certificado de Regularidade (CRF)";
            // 
            // metroLabel6
            // 
            this.metroLabel6.AutoSize = true;
            this.metroLabel6.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel6.Location = new System.Drawing.Point(3, 234);
            this.metroLabel6.Name = "metroLabel6";
            this.metroLabel6.Size = new System.Drawing.Size(203, 20);
            this.metroLabel6.TabIndex = 76;
            this.metroLabel6.Text = "Vigilância sanitária (Anvisa)";
            // 
            // eSIVISA
            // 
            this.eSIVISA.CustomButton.AccessibleName = "btnFileAlvara";
            this.eSIVISA.CustomButton.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            this.eSIVISA.CustomButton.Location = new System.Drawing.Point(664, 1);
            this.eSIVISA.CustomButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.eSIVISA.CustomButton.Name = "";
            this.eSIVISA.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.eSIVISA.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.eSIVISA.CustomButton.TabIndex = 1;
            this.eSIVISA.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.eSIVISA.CustomButton.UseSelectable = true;
            this.eSIVISA.CustomButton.Visible = false;
            this.eSIVISA.DisplayIcon = true;
            this.eSIVISA.Icon = ((System.Drawing.Image)(resources.GetObject("eSIVISA.Icon")));
            this.eSIVISA.Lines = new string[0];
            this.eSIVISA.Location = new System.Drawing.Point(3, 455);
            this.eSIVISA.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.eSIVISA.MaxLength = 32767;
            this.eSIVISA.Name = "eSIVISA";
            this.eSIVISA.PasswordChar = '\0';
            this.eSIVISA.PromptText = "Clique para Selecionar Arquivo";
            this.eSIVISA.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.eSIVISA.SelectedText = "";
            this.eSIVISA.SelectionLength = 0;
            this.eSIVISA.SelectionStart = 0;
            this.eSIVISA.ShortcutsEnabled = true;
            this.eSIVISA.ShowClearButton = true;
            this.eSIVISA.Size = new System.Drawing.Size(688, 25);
            this.eSIVISA.TabIndex = 75;
            this.eSIVISA.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.eSIVISA.UseSelectable = true;
            this.eSIVISA.WaterMark = "Clique para Selecionar Arquivo";
            this.eSIVISA.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.eSIVISA.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.eSIVISA.Click += new System.EventHandler(this.eSIVISA_Click);
            // 
            // eAFE
            // 
            this.eAFE.CustomButton.AccessibleName = "btnFileAlvara";
            this.eAFE.CustomButton.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image1")));
            this.eAFE.CustomButton.Location = new System.Drawing.Point(664, 1);
            this.eAFE.CustomButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.eAFE.CustomButton.Name = "";
            this.eAFE.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.eAFE.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.eAFE.CustomButton.TabIndex = 1;
            this.eAFE.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.eAFE.CustomButton.UseSelectable = true;
            this.eAFE.CustomButton.Visible = false;
            this.eAFE.DisplayIcon = true;
            this.eAFE.Icon = ((System.Drawing.Image)(resources.GetObject("eAFE.Icon")));
            this.eAFE.Lines = new string[0];
            this.eAFE.Location = new System.Drawing.Point(3, 406);
            this.eAFE.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.eAFE.MaxLength = 32767;
            this.eAFE.Name = "eAFE";
            this.eAFE.PasswordChar = '\0';
            this.eAFE.PromptText = "Clique para Selecionar Arquivo";
            this.eAFE.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.eAFE.SelectedText = "";
            this.eAFE.SelectionLength = 0;
            this.eAFE.SelectionStart = 0;
            this.eAFE.ShortcutsEnabled = true;
            this.eAFE.ShowClearButton = true;
            this.eAFE.Size = new System.Drawing.Size(688, 25);
            this.eAFE.TabIndex = 74;
            this.eAFE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.eAFE.UseSelectable = true;
            this.eAFE.WaterMark = "Clique para Selecionar Arquivo";
            this.eAFE.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.eAFE.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.eAFE.Click += new System.EventHandler(this.eAFE_Click);
            // 
            // eAlvara
            // 
            this.eAlvara.CustomButton.AccessibleName = "btnFileAlvara";
            this.eAlvara.CustomButton.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image2")));
            this.eAlvara.CustomButton.Location = new System.Drawing.Point(664, 1);
            this.eAlvara.CustomButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.eAlvara.CustomButton.Name = "";
            this.eAlvara.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.eAlvara.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.eAlvara.CustomButton.TabIndex = 1;
            this.eAlvara.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.eAlvara.CustomButton.UseSelectable = true;
            this.eAlvara.CustomButton.Visible = false;
            this.eAlvara.DisplayIcon = true;
            this.eAlvara.Icon = ((System.Drawing.Image)(resources.GetObject("eAlvara.Icon")));
            this.eAlvara.Lines = new string[0];
            this.eAlvara.Location = new System.Drawing.Point(3, 357);
            this.eAlvara.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.eAlvara.MaxLength = 32767;
            this.eAlvara.Name = "eAlvara";
            this.eAlvara.PasswordChar = '\0';
            this.eAlvara.PromptText = "Clique para Selecionar Arquivo";
            this.eAlvara.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.eAlvara.SelectedText = "";
            this.eAlvara.SelectionLength = 0;
            this.eAlvara.SelectionStart = 0;
            this.eAlvara.ShortcutsEnabled = true;
            this.eAlvara.ShowClearButton = true;
            this.eAlvara.Size = new System.Drawing.Size(688, 25);
            this.eAlvara.TabIndex = 73;
            this.eAlvara.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.eAlvara.UseSelectable = true;
            this.eAlvara.WaterMark = "Clique para Selecionar Arquivo";
            this.eAlvara.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.eAlvara.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.eAlvara.Click += new System.EventHandler(this.eAlvara_Click);
            // 
            // eCrf
            // 
            this.eCrf.CustomButton.AccessibleName = "btnFileCrf";
            this.eCrf.CustomButton.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image3")));
            this.eCrf.CustomButton.Location = new System.Drawing.Point(664, 1);
            this.eCrf.CustomButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.eCrf.CustomButton.Name = "";
            this.eCrf.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.eCrf.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.eCrf.CustomButton.TabIndex = 1;
            this.eCrf.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.eCrf.CustomButton.UseSelectable = true;
            this.eCrf.CustomButton.Visible = false;
            this.eCrf.DisplayIcon = true;
            this.eCrf.Icon = ((System.Drawing.Image)(resources.GetObject("eCrf.Icon")));
            this.eCrf.Lines = new string[0];
            this.eCrf.Location = new System.Drawing.Point(3, 308);
            this.eCrf.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.eCrf.MaxLength = 32767;
            this.eCrf.Name = "eCrf";
            this.eCrf.PasswordChar = '\0';
            this.eCrf.PromptText = "Clique para Selecionar Arquivo";
            this.eCrf.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.eCrf.SelectedText = "";
            this.eCrf.SelectionLength = 0;
            this.eCrf.SelectionStart = 0;
            this.eCrf.ShortcutsEnabled = true;
            this.eCrf.ShowClearButton = true;
            this.eCrf.Size = new System.Drawing.Size(688, 25);
            this.eCrf.TabIndex = 72;
            this.eCrf.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.eCrf.UseSelectable = true;
            this.eCrf.WaterMark = "Clique para Selecionar Arquivo";
            this.eCrf.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.eCrf.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.eCrf.Click += new System.EventHandler(this.eCrf_Click);
            // 
            // eAnvisa
            // 
            this.eAnvisa.CustomButton.AccessibleDescription = "btnFileAnvisa";
            this.eAnvisa.CustomButton.AccessibleName = "btnFileAnvisa";
            this.eAnvisa.CustomButton.AutoEllipsis = true;
            this.eAnvisa.CustomButton.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image4")));
            this.eAnvisa.CustomButton.Location = new System.Drawing.Point(664, 1);
            this.eAnvisa.CustomButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.eAnvisa.CustomButton.Name = "btnAnvisa";
            this.eAnvisa.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.eAnvisa.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.eAnvisa.CustomButton.TabIndex = 1;
            this.eAnvisa.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.eAnvisa.CustomButton.UseSelectable = true;
            this.eAnvisa.CustomButton.Visible = false;
            this.eAnvisa.DisplayIcon = true;
            this.eAnvisa.Icon = ((System.Drawing.Image)(resources.GetObject("eAnvisa.Icon")));
            this.eAnvisa.Lines = new string[0];
            this.eAnvisa.Location = new System.Drawing.Point(3, 259);
            this.eAnvisa.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.eAnvisa.MaxLength = 32767;
            this.eAnvisa.Name = "eAnvisa";
            this.eAnvisa.PasswordChar = '\0';
            this.eAnvisa.PromptText = "Clique para Selecionar Arquivo";
            this.eAnvisa.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.eAnvisa.SelectedText = "";
            this.eAnvisa.SelectionLength = 0;
            this.eAnvisa.SelectionStart = 0;
            this.eAnvisa.ShortcutsEnabled = true;
            this.eAnvisa.ShowClearButton = true;
            this.eAnvisa.Size = new System.Drawing.Size(688, 25);
            this.eAnvisa.TabIndex = 71;
            this.eAnvisa.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.eAnvisa.UseSelectable = true;
            this.eAnvisa.WaterMark = "Clique para Selecionar Arquivo";
            this.eAnvisa.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.eAnvisa.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.eAnvisa.Click += new System.EventHandler(this.eAnvisa_Click);
            // 
            // eCnpj
            // 
            this.eCnpj.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.eCnpj.CustomButton.Image = null;
            this.eCnpj.CustomButton.Location = new System.Drawing.Point(662, 1);
            this.eCnpj.CustomButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.eCnpj.CustomButton.Name = "";
            this.eCnpj.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.eCnpj.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.eCnpj.CustomButton.TabIndex = 1;
            this.eCnpj.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.eCnpj.CustomButton.UseSelectable = true;
            this.eCnpj.CustomButton.Visible = false;
            this.eCnpj.Icon = ((System.Drawing.Image)(resources.GetObject("eCnpj.Icon")));
            this.eCnpj.Lines = new string[0];
            this.eCnpj.Location = new System.Drawing.Point(3, 64);
            this.eCnpj.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.eCnpj.MaxLength = 18;
            this.eCnpj.Name = "eCnpj";
            this.eCnpj.PasswordChar = '\0';
            this.eCnpj.PromptText = "Informe CNPJ";
            this.eCnpj.ReadOnly = true;
            this.eCnpj.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.eCnpj.SelectedText = "";
            this.eCnpj.SelectionLength = 0;
            this.eCnpj.SelectionStart = 0;
            this.eCnpj.ShortcutsEnabled = true;
            this.eCnpj.Size = new System.Drawing.Size(688, 27);
            this.eCnpj.TabIndex = 82;
            this.eCnpj.UseSelectable = true;
            this.eCnpj.WaterMark = "Informe CNPJ";
            this.eCnpj.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.eCnpj.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel13
            // 
            this.metroLabel13.AutoSize = true;
            this.metroLabel13.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel13.Location = new System.Drawing.Point(3, 146);
            this.metroLabel13.Name = "metroLabel13";
            this.metroLabel13.Size = new System.Drawing.Size(98, 20);
            this.metroLabel13.TabIndex = 87;
            this.metroLabel13.Text = "Comentários";
            // 
            // eComentarios
            // 
            this.eComentarios.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.eComentarios.CustomButton.Image = null;
            this.eComentarios.CustomButton.Location = new System.Drawing.Point(626, 1);
            this.eComentarios.CustomButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.eComentarios.CustomButton.Name = "";
            this.eComentarios.CustomButton.Size = new System.Drawing.Size(61, 61);
            this.eComentarios.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.eComentarios.CustomButton.TabIndex = 1;
            this.eComentarios.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.eComentarios.CustomButton.UseSelectable = true;
            this.eComentarios.CustomButton.Visible = false;
            this.eComentarios.Lines = new string[0];
            this.eComentarios.Location = new System.Drawing.Point(3, 169);
            this.eComentarios.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.eComentarios.MaxLength = 255;
            this.eComentarios.Multiline = true;
            this.eComentarios.Name = "eComentarios";
            this.eComentarios.PasswordChar = '\0';
            this.eComentarios.PromptText = "Informe Comentários";
            this.eComentarios.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.eComentarios.SelectedText = "";
            this.eComentarios.SelectionLength = 0;
            this.eComentarios.SelectionStart = 0;
            this.eComentarios.ShortcutsEnabled = true;
            this.eComentarios.Size = new System.Drawing.Size(688, 63);
            this.eComentarios.TabIndex = 86;
            this.eComentarios.UseSelectable = true;
            this.eComentarios.WaterMark = "Informe Comentários";
            this.eComentarios.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.eComentarios.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // eRazaoSocial
            // 
            this.eRazaoSocial.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.eRazaoSocial.CustomButton.Image = null;
            this.eRazaoSocial.CustomButton.Location = new System.Drawing.Point(662, 1);
            this.eRazaoSocial.CustomButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.eRazaoSocial.CustomButton.Name = "";
            this.eRazaoSocial.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.eRazaoSocial.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.eRazaoSocial.CustomButton.TabIndex = 1;
            this.eRazaoSocial.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.eRazaoSocial.CustomButton.UseSelectable = true;
            this.eRazaoSocial.CustomButton.Visible = false;
            this.eRazaoSocial.Icon = ((System.Drawing.Image)(resources.GetObject("eRazaoSocial.Icon")));
            this.eRazaoSocial.Lines = new string[0];
            this.eRazaoSocial.Location = new System.Drawing.Point(3, 116);
            this.eRazaoSocial.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.eRazaoSocial.MaxLength = 32767;
            this.eRazaoSocial.Name = "eRazaoSocial";
            this.eRazaoSocial.PasswordChar = '\0';
            this.eRazaoSocial.PromptText = "Razão Social";
            this.eRazaoSocial.ReadOnly = true;
            this.eRazaoSocial.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.eRazaoSocial.SelectedText = "";
            this.eRazaoSocial.SelectionLength = 0;
            this.eRazaoSocial.SelectionStart = 0;
            this.eRazaoSocial.ShortcutsEnabled = true;
            this.eRazaoSocial.Size = new System.Drawing.Size(688, 27);
            this.eRazaoSocial.TabIndex = 84;
            this.eRazaoSocial.UseSelectable = true;
            this.eRazaoSocial.WaterMark = "Razão Social";
            this.eRazaoSocial.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.eRazaoSocial.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel4
            // 
            this.metroLabel4.AutoSize = true;
            this.metroLabel4.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel4.Location = new System.Drawing.Point(3, 93);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(95, 20);
            this.metroLabel4.TabIndex = 85;
            this.metroLabel4.Text = "Razão Social";
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel2.Location = new System.Drawing.Point(3, 40);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(45, 20);
            this.metroLabel2.TabIndex = 83;
            this.metroLabel2.Text = "CNPJ";
            // 
            // btnVoltar
            // 
            this.btnVoltar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVoltar.FontSize = MetroFramework.MetroLinkSize.Tall;
            this.btnVoltar.Image = ((System.Drawing.Image)(resources.GetObject("btnVoltar.Image")));
            this.btnVoltar.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnVoltar.ImageSize = 24;
            this.btnVoltar.Location = new System.Drawing.Point(594, 3);
            this.btnVoltar.Name = "btnVoltar";
            this.btnVoltar.Size = new System.Drawing.Size(100, 39);
            this.btnVoltar.TabIndex = 89;
            this.btnVoltar.Text = "Voltar";
            this.btnVoltar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnVoltar.UseSelectable = true;
            this.btnVoltar.Click += new System.EventHandler(this.btnVoltar_Click);
            // 
            // btnCadastro
            // 
            this.btnCadastro.FontSize = MetroFramework.MetroLinkSize.Tall;
            this.btnCadastro.Image = ((System.Drawing.Image)(resources.GetObject("btnCadastro.Image")));
            this.btnCadastro.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCadastro.ImageSize = 24;
            this.btnCadastro.Location = new System.Drawing.Point(3, 486);
            this.btnCadastro.Margin = new System.Windows.Forms.Padding(4);
            this.btnCadastro.Name = "btnCadastro";
            this.btnCadastro.Size = new System.Drawing.Size(158, 48);
            this.btnCadastro.TabIndex = 88;
            this.btnCadastro.Text = "Enviar Dados";
            this.btnCadastro.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCadastro.UseSelectable = true;
            this.btnCadastro.Click += new System.EventHandler(this.btnCadastro_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog";
            // 
            // metroLabel17
            // 
            this.metroLabel17.AutoSize = true;
            this.metroLabel17.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel17.Location = new System.Drawing.Point(358, 237);
            this.metroLabel17.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel17.Name = "metroLabel17";
            this.metroLabel17.Size = new System.Drawing.Size(333, 17);
            this.metroLabel17.TabIndex = 90;
            this.metroLabel17.Text = "O tamanho da soma dos arquivos não deve exceder 20MB.";
            // 
            // pnlInfo
            // 
            this.pnlInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlInfo.Controls.Add(this.metroLabel17);
            this.pnlInfo.Controls.Add(this.btnVoltar);
            this.pnlInfo.Controls.Add(this.metroLabel2);
            this.pnlInfo.Controls.Add(this.btnCadastro);
            this.pnlInfo.Controls.Add(this.eAnvisa);
            this.pnlInfo.Controls.Add(this.eCnpj);
            this.pnlInfo.Controls.Add(this.metroLabel6);
            this.pnlInfo.Controls.Add(this.metroLabel13);
            this.pnlInfo.Controls.Add(this.metroLabel5);
            this.pnlInfo.Controls.Add(this.eComentarios);
            this.pnlInfo.Controls.Add(this.metroLabel1);
            this.pnlInfo.Controls.Add(this.eRazaoSocial);
            this.pnlInfo.Controls.Add(this.eCrf);
            this.pnlInfo.Controls.Add(this.metroLabel4);
            this.pnlInfo.Controls.Add(this.eAlvara);
            this.pnlInfo.Controls.Add(this.lblTamanhoTotalArquivos);
            this.pnlInfo.Controls.Add(this.eSIVISA);
            this.pnlInfo.Controls.Add(this.metroLabel19);
            this.pnlInfo.Controls.Add(this.metroLabel20);
            this.pnlInfo.Controls.Add(this.eAFE);
            this.pnlInfo.HorizontalScrollbarBarColor = true;
            this.pnlInfo.HorizontalScrollbarHighlightOnWheel = false;
            this.pnlInfo.HorizontalScrollbarSize = 10;
            this.pnlInfo.Location = new System.Drawing.Point(86, 49);
            this.pnlInfo.Name = "pnlInfo";
            this.pnlInfo.Size = new System.Drawing.Size(697, 548);
            this.pnlInfo.TabIndex = 91;
            this.pnlInfo.VerticalScrollbarBarColor = true;
            this.pnlInfo.VerticalScrollbarHighlightOnWheel = false;
            this.pnlInfo.VerticalScrollbarSize = 10;
            // 
            // fDocumentosAtualizar
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnlInfo);
            this.Name = "fDocumentosAtualizar";
            this.Size = new System.Drawing.Size(935, 716);
            this.Resize += new System.EventHandler(this.fDocumentosAtualizar_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.metroStyleManager)).EndInit();
            this.pnlInfo.ResumeLayout(false);
            this.pnlInfo.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private MetroFramework.Controls.MetroTextBox eSIVISA;
        private MetroFramework.Controls.MetroLabel metroLabel20;
        private MetroFramework.Controls.MetroTextBox eAFE;
        private MetroFramework.Controls.MetroLabel metroLabel19;
        private MetroFramework.Controls.MetroLabel lblTamanhoTotalArquivos;
        private MetroFramework.Controls.MetroTextBox eAlvara;
        private MetroFramework.Controls.MetroTextBox eCrf;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroLabel metroLabel5;
        private MetroFramework.Controls.MetroLabel metroLabel6;
        private MetroFramework.Controls.MetroTextBox eAnvisa;
        private MetroFramework.Controls.MetroTextBox eCnpj;
        private MetroFramework.Controls.MetroLabel metroLabel13;
        private MetroFramework.Controls.MetroTextBox eComentarios;
        private MetroFramework.Controls.MetroTextBox eRazaoSocial;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroLink btnVoltar;
        private MetroFramework.Controls.MetroLink btnCadastro;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private MetroFramework.Controls.MetroLabel metroLabel17;
        private MetroFramework.Controls.MetroPanel pnlInfo;
    }
}
