// Stand-in for the MetroFramework library: Metro text box as a WinForms TextBox with watermark, icon and custom button.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MetroFramework.Controls
{
    public class MetroTextBox : TextBox
    {
        public class MetroTextButton : Button
        {
            public MetroColorStyle Style { get; set; }
            public MetroThemeStyle Theme { get; set; }
            public bool UseSelectable { get; set; }
        }

        private readonly Label lblWaterMark = new Label { Dock = DockStyle.Fill, Cursor = Cursors.IBeam };
        private readonly PictureBox picIcon = new PictureBox { Dock = DockStyle.Right, SizeMode = PictureBoxSizeMode.Zoom, Visible = false };
        private readonly MetroTextButton customButton = new MetroTextButton { Visible = false };
        private MetroTextBoxSize fontSize = MetroTextBoxSize.Small;
        private bool displayIcon;
        private Color waterMarkColor = Color.Gray;
        private Font waterMarkFont;

        public MetroTextBox()
        {
            lblWaterMark.Click += (s, e) => { Focus(); OnClick(e); };
            Controls.Add(lblWaterMark);
            Controls.Add(picIcon);
            Controls.Add(customButton);
        }

        public MetroTextButton CustomButton
        {
            get { return customButton; }
        }

        public MetroTextBoxSize FontSize
        {
            get { return fontSize; }
            set { fontSize = value; Font = MetroFonts.Get((int)value, 1); }
        }

        public Image Icon
        {
            get { return picIcon.Image; }
            set { picIcon.Image = value; Atualiza(); }
        }

        public bool DisplayIcon
        {
            get { return displayIcon; }
            set { displayIcon = value; Atualiza(); }
        }

        public string WaterMark
        {
            get { return lblWaterMark.Text; }
            set { lblWaterMark.Text = value; Atualiza(); }
        }

        public string PromptText
        {
            get { return WaterMark; }
            set { WaterMark = value; }
        }

        public Color WaterMarkColor
        {
            get { return waterMarkColor; }
            set { waterMarkColor = value; Atualiza(); }
        }

        public Font WaterMarkFont
        {
            get { return waterMarkFont; }
            set { waterMarkFont = value; Atualiza(); }
        }

        /// <summary>
        /// Only stored in this stub and never read, so no clear button ever appears. In
        /// MetroFramework, setting it true shows a button that empties the box.
        /// </summary>
        public bool ShowClearButton { get; set; }
        public bool UseSelectable { get; set; }

        private void Atualiza()
        {
            picIcon.Visible = displayIcon && picIcon.Image != null;
            picIcon.Width = Math.Max(16, ClientSize.Height);
            lblWaterMark.Visible = !Focused && string.IsNullOrEmpty(Text) && !string.IsNullOrEmpty(lblWaterMark.Text);
            lblWaterMark.BackColor = BackColor;
            lblWaterMark.ForeColor = waterMarkColor;
            lblWaterMark.Font = waterMarkFont ?? Font;
            lblWaterMark.TextAlign = TextAlign == HorizontalAlignment.Center ? ContentAlignment.MiddleCenter : TextAlign == HorizontalAlignment.Right ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // Mono wraps a multiline text at the width the box had when the text was set; the
            // designer sets it before the size, so it is wrapped again at the real width.
            if (Multiline && WordWrap)
            {
                WordWrap = false;
                WordWrap = true;
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            Atualiza();
            base.OnTextChanged(e);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            Atualiza();
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            Atualiza();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            Atualiza();
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            Atualiza();
        }

        protected override void OnReadOnlyChanged(EventArgs e)
        {
            base.OnReadOnlyChanged(e);
            Atualiza();
        }
    }
}
