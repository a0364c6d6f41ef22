namespace ZenriVia.Forms
{
    partial class fCadastroEmailClienteExistente
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroTextBox eEmail;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroTextBox eEmail2;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroTextBox eRazaoSocial;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private MetroFramework.Controls.MetroTextBox eComentarios;
        private MetroFramework.Controls.MetroLabel metroLabel13;
        private MetroFramework.Controls.MetroTextBox eCnpj;
        private MetroFramework.Controls.MetroLink btnCadastro;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.MaskedTextBox eCnpjMask;
        private MetroFramework.Controls.MetroTextBox eSIVISA;
        private MetroFramework.Controls.MetroLabel metroLabel20;
        private MetroFramework.Controls.MetroTextBox eAFE;
        private MetroFramework.Controls.MetroLabel metroLabel19;
        private MetroFramework.Controls.MetroLabel lblTamanhoTotalArquivos;
        private MetroFramework.Controls.MetroLabel metroLabel17;
        private MetroFramework.Controls.MetroTextBox eAlvara;
        private MetroFramework.Controls.MetroTextBox eCrf;
        private MetroFramework.Controls.MetroLabel metroLabel16;
        private MetroFramework.Controls.MetroLabel metroLabel15;
        private MetroFramework.Controls.MetroLabel metroLabel14;
        private MetroFramework.Controls.MetroTextBox eAnvisa;
        private MetroFramework.Controls.MetroPanel pnlInfo;
        private MetroFramework.Controls.MetroLink btnVoltar;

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

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fCadastroEmailClienteExistente));
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.eEmail = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.eEmail2 = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.eRazaoSocial = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.eComentarios = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel13 = new MetroFramework.Controls.MetroLabel();
            this.eCnpj = new MetroFramework.Controls.MetroTextBox();
            this.btnCadastro = new MetroFramework.Controls.MetroLink();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.eCnpjMask = new System.Windows.Forms.MaskedTextBox();
            this.eSIVISA = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel20 = new MetroFramework.Controls.MetroLabel();
            this.eAFE = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel19 = new MetroFramework.Controls.MetroLabel();
            this.lblTamanhoTotalArquivos = new MetroFramework.Controls.MetroLabel();
            this.metroLabel17 = new MetroFramework.Controls.MetroLabel();
            this.eAlvara = new MetroFramework.Controls.MetroTextBox();
            this.eCrf = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel16 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel15 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel14 = new MetroFramework.Controls.MetroLabel();
            this.eAnvisa = new MetroFramework.Controls.MetroTextBox();
            this.pnlInfo = new MetroFramework.Controls.MetroPanel();
            this.btnVoltar = new MetroFramework.Controls.MetroLink();
            ((System.ComponentModel.ISupportInitialize)(this.metroStyleManager)).BeginInit();
            this.pnlInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel1.Location = new System.Drawing.Point(17, 31);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(45, 20);
            this.metroLabel1.TabIndex = 0;
            this.metroLabel1.Text = "CNPJ";
            // 
            // eEmail
            // 
            // 
            // 
            // 
            this.eEmail.CustomButton.Image = null;
            this.eEmail.CustomButton.Location = new System.Drawing.Point(437, 1);
            this.eEmail.CustomButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.eEmail.CustomButton.Name = "";
            this.eEmail.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.eEmail.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.eEmail.CustomButton.TabIndex = 1;
            this.eEmail.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.eEmail.CustomButton.UseSelectable = true;
            this.eEmail.CustomButton.Visible = false;
            this.eEmail.Icon = ((System.Drawing.Image)(resources.GetObject("eEmail.Icon")));
            this.eEmail.Lines = new string[0];
            this.eEmail.Location = new System.Drawing.Point(17, 107);
            this.eEmail.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.eEmail.MaxLength = 32767;
            this.eEmail.Name = "eEmail";
            this.eEmail.PasswordChar = '\0';
            this.eEmail.PromptText = "Informe E-mail";
            this.eEmail.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.eEmail.SelectedText = "";
            this.eEmail.SelectionLength = 0;
            this.eEmail.SelectionStart = 0;
            this.eEmail.ShortcutsEnabled = true;
            this.eEmail.Size = new System.Drawing.Size(463, 27);
            this.eEmail.TabIndex = 0;
            this.eEmail.UseSelectable = true;
            this.eEmail.WaterMark = "Informe E-mail";
            this.eEmail.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.eEmail.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.eEmail.Leave += new System.EventHandler(this.eEmail_Leave);
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel2.Location = new System.Drawing.Point(17, 84);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(53, 20);
            this.metroLabel2.TabIndex = 2;
            this.metroLabel2.Text = "E-mail";
            // 
            // eEmail2
            // 
            // 
            // 
            // 
            this.eEmail2.CustomButton.Image = null;
            this.eEmail2.CustomButton.Location = new System.Drawing.Point(434, 1);
            this.eEmail2.CustomButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.eEmail2.CustomButton.Name = "";
            this.eEmail2.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.eEmail2.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.eEmail2.CustomButton.TabIndex = 1;
            this.eEmail2.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.eEmail2.CustomButton.UseSelectable = true;
            this.eEmail2.CustomButton.Visible = false;
            this.eEmail2.Icon = ((System.Drawing.Image)(resources.GetObject("eEmail2.Icon")));
            this.eEmail2.Lines = new string[0];
            this.eEmail2.Location = new System.Drawing.Point(486, 107);
            this.eEmail2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.eEmail2.MaxLength = 32767;
            this.eEmail2.Name = "eEmail2";
            this.eEmail2.PasswordChar = '\0';
            this.eEmail2.PromptText = "Confirme E-mail";
            this.eEmail2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.eEmail2.SelectedText = "";
            this.eEmail2.SelectionLength = 0;
            this.eEmail2.SelectionStart = 0;
            this.eEmail2.ShortcutsEnabled = true;
            this.eEmail2.Size = new System.Drawing.Size(460, 27);
            this.eEmail2.TabIndex = 1;
            this.eEmail2.UseSelectable = true;
            this.eEmail2.WaterMark = "Confirme E-mail";
            this.eEmail2.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.eEmail2.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.eEmail2.Leave += new System.EventHandler(this.eEmail2_Leave);
            // 
            // metroLabel3
            // 
            this.metroLabel3.AutoSize = true;
            this.metroLabel3.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel3.Location = new System.Drawing.Point(486, 84);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(150, 20);
            this.metroLabel3.TabIndex = 4;
            this.metroLabel3.Text = "Confirme seu E-mail";
            // 
            // eRazaoSocial
            // 
            this.eRazaoSocial.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // 
            // 
            this.eRazaoSocial.CustomButton.Image = null;
            this.eRazaoSocial.CustomButton.Location = new System.Drawing.Point(693, 1);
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
            this.eRazaoSocial.Location = new System.Drawing.Point(226, 55);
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
            this.eRazaoSocial.Size = new System.Drawing.Size(719, 27);
            this.eRazaoSocial.TabIndex = 3;
            this.eRazaoSocial.TabStop = false;
            this.eRazaoSocial.UseSelectable = true;
            this.eRazaoSocial.WaterMark = "Razão Social";
            this.eRazaoSocial.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.eRazaoSocial.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel4
            // 
            this.metroLabel4.AutoSize = true;
            this.metroLabel4.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel4.Location = new System.Drawing.Point(226, 32);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(95, 20);
            this.metroLabel4.TabIndex = 6;
            this.metroLabel4.Text = "Razão Social";
            // 
            // eComentarios
            // 
            this.eComentarios.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // 
            // 
            this.eComentarios.CustomButton.Image = null;
            this.eComentarios.CustomButton.Location = new System.Drawing.Point(851, 2);
            this.eComentarios.CustomButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.eComentarios.CustomButton.Name = "";
            this.eComentarios.CustomButton.Size = new System.Drawing.Size(75, 75);
            this.eComentarios.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.eComentarios.CustomButton.TabIndex = 1;
            this.eComentarios.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.eComentarios.CustomButton.UseSelectable = true;
            this.eComentarios.CustomButton.Visible = false;
            this.eComentarios.Lines = new string[0];
            this.eComentarios.Location = new System.Drawing.Point(17, 160);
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
            this.eComentarios.Size = new System.Drawing.Size(929, 80);
            this.eComentarios.TabIndex = 2;
            this.eComentarios.UseSelectable = true;
            this.eComentarios.WaterMark = "Informe Comentários";
            this.eComentarios.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.eComentarios.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel13
            // 
            this.metroLabel13.AutoSize = true;
            this.metroLabel13.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel13.Location = new System.Drawing.Point(17, 136);
            this.metroLabel13.Name = "metroLabel13";
            this.metroLabel13.Size = new System.Drawing.Size(98, 20);
            this.metroLabel13.TabIndex = 26;
            this.metroLabel13.Text = "Comentários";
            // 
            // eCnpj
            // 
            this.eCnpj.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // 
            // 
            this.eCnpj.CustomButton.Image = null;
            this.eCnpj.CustomButton.Location = new System.Drawing.Point(177, 1);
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
            this.eCnpj.Location = new System.Drawing.Point(17, 55);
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
            this.eCnpj.Size = new System.Drawing.Size(203, 27);
            this.eCnpj.TabIndex = 0;
            this.eCnpj.TabStop = false;
            this.eCnpj.UseSelectable = true;
            this.eCnpj.WaterMark = "Informe CNPJ";
            this.eCnpj.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.eCnpj.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // btnCadastro
            // 
            this.btnCadastro.FontSize = MetroFramework.MetroLinkSize.Tall;
            this.btnCadastro.Image = ((System.Drawing.Image)(resources.GetObject("btnCadastro.Image")));
            this.btnCadastro.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCadastro.ImageSize = 24;
            this.btnCadastro.Location = new System.Drawing.Point(17, 494);
            this.btnCadastro.Margin = new System.Windows.Forms.Padding(4);
            this.btnCadastro.Name = "btnCadastro";
            this.btnCadastro.Size = new System.Drawing.Size(164, 42);
            this.btnCadastro.TabIndex = 6;
            this.btnCadastro.Text = "Enviar Dados";
            this.btnCadastro.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCadastro.UseSelectable = true;
            this.btnCadastro.Click += new System.EventHandler(this.btnCadastro_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog";
            // 
            // eCnpjMask
            // 
            this.eCnpjMask.Location = new System.Drawing.Point(347, 32);
            this.eCnpjMask.Margin = new System.Windows.Forms.Padding(4);
            this.eCnpjMask.Mask = "99,999,999/9999-99";
            this.eCnpjMask.Name = "eCnpjMask";
            this.eCnpjMask.Size = new System.Drawing.Size(157, 22);
            this.eCnpjMask.TabIndex = 39;
            this.eCnpjMask.Visible = false;
            // 
            // eSIVISA
            // 
            // 
            // 
            // 
            this.eSIVISA.CustomButton.AccessibleName = "btnFileAlvara";
            this.eSIVISA.CustomButton.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            this.eSIVISA.CustomButton.Location = new System.Drawing.Point(905, 1);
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
            this.eSIVISA.Location = new System.Drawing.Point(17, 463);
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
            this.eSIVISA.Size = new System.Drawing.Size(929, 25);
            this.eSIVISA.TabIndex = 53;
            this.eSIVISA.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.eSIVISA.UseSelectable = true;
            this.eSIVISA.WaterMark = "Clique para Selecionar Arquivo";
            this.eSIVISA.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.eSIVISA.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.eSIVISA.Click += new System.EventHandler(this.eSIVISA_Click);
            // 
            // metroLabel20
            // 
            this.metroLabel20.AutoSize = true;
            this.metroLabel20.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel20.Location = new System.Drawing.Point(17, 441);
            this.metroLabel20.Name = "metroLabel20";
            this.metroLabel20.Size = new System.Drawing.Size(56, 20);
            this.metroLabel20.TabIndex = 60;
            this.metroLabel20.Text = "SIVISA";
            // 
            // eAFE
            // 
            // 
            // 
            // 
            this.eAFE.CustomButton.AccessibleName = "btnFileAlvara";
            this.eAFE.CustomButton.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image1")));
            this.eAFE.CustomButton.Location = new System.Drawing.Point(905, 1);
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
            this.eAFE.Location = new System.Drawing.Point(17, 414);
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
            this.eAFE.Size = new System.Drawing.Size(929, 25);
            this.eAFE.TabIndex = 52;
            this.eAFE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.eAFE.UseSelectable = true;
            this.eAFE.WaterMark = "Clique para Selecionar Arquivo";
            this.eAFE.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.eAFE.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.eAFE.Click += new System.EventHandler(this.eAFE_Click);
            // 
            // metroLabel19
            // 
            this.metroLabel19.AutoSize = true;
            this.metroLabel19.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel19.Location = new System.Drawing.Point(17, 392);
            this.metroLabel19.Name = "metroLabel19";
            this.metroLabel19.Size = new System.Drawing.Size(91, 20);
            this.metroLabel19.TabIndex = 59;
            this.metroLabel19.Text = "Licença AFE";
            // 
            // lblTamanhoTotalArquivos
            // 
            this.lblTamanhoTotalArquivos.AutoSize = true;
            this.lblTamanhoTotalArquivos.FontSize = MetroFramework.MetroLabelSize.Small;
            this.lblTamanhoTotalArquivos.ForeColor = System.Drawing.Color.Red;
            this.lblTamanhoTotalArquivos.Location = new System.Drawing.Point(840, 490);
            this.lblTamanhoTotalArquivos.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTamanhoTotalArquivos.Name = "lblTamanhoTotalArquivos";
            this.lblTamanhoTotalArquivos.Size = new System.Drawing.Size(105, 17);
            this.lblTamanhoTotalArquivos.TabIndex = 58;
            this.lblTamanhoTotalArquivos.Text = "(20 MB restantes)";
            this.lblTamanhoTotalArquivos.Theme = MetroFramework.MetroThemeStyle.Light;
            this.lblTamanhoTotalArquivos.UseCustomForeColor = true;
            // 
            // metroLabel17
            // 
            this.metroLabel17.AutoSize = true;
            this.metroLabel17.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabel17.Location = new System.Drawing.Point(613, 248);
            this.metroLabel17.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.metroLabel17.Name = "metroLabel17";
            this.metroLabel17.Size = new System.Drawing.Size(333, 17);
            this.metroLabel17.TabIndex = 57;
            this.metroLabel17.Text = "O tamanho da soma dos arquivos não deve exceder 20MB.";
            // 
            // eAlvara
            // 
            // 
            // 
            // 
            this.eAlvara.CustomButton.AccessibleName = "btnFileAlvara";
            this.eAlvara.CustomButton.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image2")));
            this.eAlvara.CustomButton.Location = new System.Drawing.Point(905, 1);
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
            this.eAlvara.Location = new System.Drawing.Point(17, 365);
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
            this.eAlvara.Size = new System.Drawing.Size(929, 25);
            this.eAlvara.TabIndex = 51;
            this.eAlvara.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.eAlvara.UseSelectable = true;
            this.eAlvara.WaterMark = "Clique para Selecionar Arquivo";
            this.eAlvara.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.eAlvara.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.eAlvara.Click += new System.EventHandler(this.eAlvara_Click);
            // 
            // eCrf
            // 
            // 
            // 
            // 
            this.eCrf.CustomButton.AccessibleName = "btnFileCrf";
            this.eCrf.CustomButton.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image3")));
            this.eCrf.CustomButton.Location = new System.Drawing.Point(905, 1);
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
            this.eCrf.Location = new System.Drawing.Point(17, 316);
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
            this.eCrf.Size = new System.Drawing.Size(929, 25);
            this.eCrf.TabIndex = 50;
            this.eCrf.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.eCrf.UseSelectable = true;
            this.eCrf.WaterMark = "Clique para Selecionar Arquivo";
            this.eCrf.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.eCrf.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.eCrf.Click += new System.EventHandler(this.eCrf_Click);
            // 
            // metroLabel16
            // 
            this.metroLabel16.AutoSize = true;
            this.metroLabel16.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel16.Location = new System.Drawing.Point(17, 343);
            this.metroLabel16.Name = "metroLabel16";
            this.metroLabel16.Size = new System.Drawing.Size(227, 20);
            this.metroLabel16.TabIndex = 56;
            this.metroLabel16.Text = "Autorização de Funcionamento";
            // 
            // metroLabel15
            // 
            this.metroLabel15.AutoSize = true;
            this.metroLabel15.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel15.Location = new System.Drawing.Point(17, 294);
            this.metroLabel15.Name = "metroLabel15";
            this.metroLabel15.Size = new System.Drawing.Size(245, 20);
            this.metroLabel15.TabIndex = 55;
            this.metroLabel15.Text = "Certificado de Regularidade (CRF)";
            // 
            // metroLabel14
            // 
            this.metroLabel14.AutoSize = true;
            this.metroLabel14.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel14.Location = new System.Drawing.Point(17, 242);
            this.metroLabel14.Name = "metroLabel14";
            this.metroLabel14.Size = new System.Drawing.Size(203, 20);
            this.metroLabel14.TabIndex = 54;
            this.metroLabel14.Text = "Vigilância sanitária (Anvisa)";
            // 
            // eAnvisa
            // 
            // 
            // 
            // 
            this.eAnvisa.CustomButton.AccessibleDescription = "btnFileAnvisa";
            this.eAnvisa.CustomButton.AccessibleName = "btnFileAnvisa";
            this.eAnvisa.CustomButton.AutoEllipsis = true;
            this.eAnvisa.CustomButton.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image4")));
            this.eAnvisa.CustomButton.Location = new System.Drawing.Point(905, 1);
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
            this.eAnvisa.Location = new System.Drawing.Point(17, 267);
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
            this.eAnvisa.Size = new System.Drawing.Size(929, 25);
            this.eAnvisa.TabIndex = 49;
            this.eAnvisa.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.eAnvisa.UseSelectable = true;
            this.eAnvisa.WaterMark = "Clique para Selecionar Arquivo";
            this.eAnvisa.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.eAnvisa.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.eAnvisa.Click += new System.EventHandler(this.eAnvisa_Click);
            // 
            // pnlInfo
            // 
            this.pnlInfo.Controls.Add(this.btnVoltar);
            this.pnlInfo.Controls.Add(this.eSIVISA);
            this.pnlInfo.Controls.Add(this.eAFE);
            this.pnlInfo.Controls.Add(this.metroLabel20);
            this.pnlInfo.Controls.Add(this.metroLabel1);
            this.pnlInfo.Controls.Add(this.metroLabel19);
            this.pnlInfo.Controls.Add(this.metroLabel2);
            this.pnlInfo.Controls.Add(this.lblTamanhoTotalArquivos);
            this.pnlInfo.Controls.Add(this.eEmail);
            this.pnlInfo.Controls.Add(this.metroLabel17);
            this.pnlInfo.Controls.Add(this.metroLabel3);
            this.pnlInfo.Controls.Add(this.eAlvara);
            this.pnlInfo.Controls.Add(this.eEmail2);
            this.pnlInfo.Controls.Add(this.eCrf);
            this.pnlInfo.Controls.Add(this.metroLabel4);
            this.pnlInfo.Controls.Add(this.metroLabel16);
            this.pnlInfo.Controls.Add(this.eRazaoSocial);
            this.pnlInfo.Controls.Add(this.metroLabel15);
            this.pnlInfo.Controls.Add(this.eComentarios);
            this.pnlInfo.Controls.Add(this.metroLabel14);
            this.pnlInfo.Controls.Add(this.metroLabel13);
            this.pnlInfo.Controls.Add(this.eAnvisa);
            this.pnlInfo.Controls.Add(this.eCnpj);
            this.pnlInfo.Controls.Add(this.eCnpjMask);
            this.pnlInfo.Controls.Add(this.btnCadastro);
            this.pnlInfo.HorizontalScrollbarBarColor = true;
            this.pnlInfo.HorizontalScrollbarHighlightOnWheel = false;
            this.pnlInfo.HorizontalScrollbarSize = 10;
            this.pnlInfo.Location = new System.Drawing.Point(411, 144);
            this.pnlInfo.Name = "pnlInfo";
            this.pnlInfo.Size = new System.Drawing.Size(959, 559);
            this.pnlInfo.TabIndex = 61;
            this.pnlInfo.VerticalScrollbarBarColor = true;
            this.pnlInfo.VerticalScrollbarHighlightOnWheel = false;
            this.pnlInfo.VerticalScrollbarSize = 10;
            this.pnlInfo.Resize += new System.EventHandler(this.pnlInfo_Resize);
            // 
            // btnVoltar
            // 
            this.btnVoltar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVoltar.FontSize = MetroFramework.MetroLinkSize.Tall;
            this.btnVoltar.Image = ((System.Drawing.Image)(resources.GetObject("btnVoltar.Image")));
            this.btnVoltar.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnVoltar.ImageSize = 24;
            this.btnVoltar.Location = new System.Drawing.Point(845, 12);
            this.btnVoltar.Name = "btnVoltar";
            this.btnVoltar.Size = new System.Drawing.Size(100, 39);
            this.btnVoltar.TabIndex = 61;
            this.btnVoltar.Text = "Voltar";
            this.btnVoltar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnVoltar.UseSelectable = true;
            this.btnVoltar.Click += new System.EventHandler(this.btnVoltar_Click);
            // 
            // fCadastroEmailClienteExistente
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnlInfo);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "fCadastroEmailClienteExistente";
            this.Padding = new System.Windows.Forms.Padding(20, 74, 20, 20);
            this.Size = new System.Drawing.Size(1870, 989);
            ((System.ComponentModel.ISupportInitialize)(this.metroStyleManager)).EndInit();
            this.pnlInfo.ResumeLayout(false);
            this.pnlInfo.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
