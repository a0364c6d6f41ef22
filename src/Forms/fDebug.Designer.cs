using MetroFramework.Controls;
using MetroFramework.Forms;
namespace ZenriVia.Forms
{
    partial class fDebug
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private System.ComponentModel.IContainer components = null;
        private MetroLabel metroLabel11;
        private MetroTextBox eAddr;
        private MetroLink btnOk;
        private MetroLink btnCancel;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fDebug));
            this.metroLabel11 = new MetroFramework.Controls.MetroLabel();
            this.eAddr = new MetroFramework.Controls.MetroTextBox();
            this.btnOk = new MetroFramework.Controls.MetroLink();
            this.btnCancel = new MetroFramework.Controls.MetroLink();
            this.SuspendLayout();
            // 
            // metroLabel11
            // 
            this.metroLabel11.AutoSize = true;
            this.metroLabel11.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel11.Location = new System.Drawing.Point(23, 72);
            this.metroLabel11.Name = "metroLabel11";
            this.metroLabel11.Size = new System.Drawing.Size(136, 20);
            this.metroLabel11.TabIndex = 22;
            this.metroLabel11.Text = "Endereço Servidor";
            // 
            // eAddr
            // 
            // 
            // eAddr.CustomButton
            // 
            this.eAddr.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.eAddr.CustomButton.Image = null;
            this.eAddr.CustomButton.Location = new System.Drawing.Point(728, 1);
            this.eAddr.CustomButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.eAddr.CustomButton.Name = "";
            this.eAddr.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.eAddr.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.eAddr.CustomButton.TabIndex = 1;
            this.eAddr.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.eAddr.CustomButton.UseSelectable = true;
            this.eAddr.CustomButton.Visible = false;
            this.eAddr.Icon = ((System.Drawing.Image)(resources.GetObject("eAddr.Icon")));
            this.eAddr.Lines = new string[0];
            this.eAddr.Location = new System.Drawing.Point(23, 94);
            this.eAddr.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.eAddr.MaxLength = 32767;
            this.eAddr.Name = "eAddr";
            this.eAddr.PasswordChar = '\0';
            this.eAddr.PromptText = "Informe Endereço";
            this.eAddr.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.eAddr.SelectedText = "";
            this.eAddr.SelectionLength = 0;
            this.eAddr.SelectionStart = 0;
            this.eAddr.ShortcutsEnabled = true;
            this.eAddr.Size = new System.Drawing.Size(754, 27);
            this.eAddr.TabIndex = 21;
            this.eAddr.UseSelectable = true;
            this.eAddr.WaterMark = "Informe Endereço";
            this.eAddr.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.eAddr.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.FontSize = MetroFramework.MetroLinkSize.Tall;
            this.btnOk.Image = ((System.Drawing.Image)(resources.GetObject("btnOk.Image")));
            this.btnOk.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOk.ImageSize = 24;
            this.btnOk.Location = new System.Drawing.Point(24, 127);
            this.btnOk.Margin = new System.Windows.Forms.Padding(4);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(85, 48);
            this.btnOk.TabIndex = 23;
            this.btnOk.Text = "Ok";
            this.btnOk.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOk.UseSelectable = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FontSize = MetroFramework.MetroLinkSize.Tall;
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancel.ImageSize = 24;
            this.btnCancel.Location = new System.Drawing.Point(152, 127);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(116, 48);
            this.btnCancel.TabIndex = 24;
            this.btnCancel.Text = "Cancelar";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.UseSelectable = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // fDebug
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(800, 214);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.metroLabel11);
            this.Controls.Add(this.eAddr);
            this.Name = "fDebug";
            this.Text = "Parametros de Teste";
            this.Load += new System.EventHandler(this.fDebug_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
