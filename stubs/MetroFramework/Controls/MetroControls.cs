// Stand-in for the MetroFramework library: Metro controls as their plain WinForms counterparts.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MetroFramework.Controls
{
    /// <summary>
    /// Style is only stored in this stub, while in MetroFramework it sets the control's accent
    /// colour.
    /// </summary>
    public class MetroUserControl : UserControl
    {
        public MetroColorStyle Style { get; set; }
    }

    /// <summary>
    /// These scrollbar properties are only stored and change nothing here, while MetroFramework's
    /// panel draws its own scrollbars from them.
    /// </summary>
    public class MetroPanel : Panel
    {
        public bool HorizontalScrollbarBarColor { get; set; }
        public bool HorizontalScrollbarHighlightOnWheel { get; set; }
        public int HorizontalScrollbarSize { get; set; }
        public bool VerticalScrollbarBarColor { get; set; }
        public bool VerticalScrollbarHighlightOnWheel { get; set; }
        public int VerticalScrollbarSize { get; set; }
    }

    public class MetroLabel : Label
    {
        private MetroLabelSize fontSize = MetroLabelSize.Medium;
        private MetroLabelWeight fontWeight = MetroLabelWeight.Light;

        public MetroLabelSize FontSize
        {
            get { return fontSize; }
            set { fontSize = value; Font = MetroFonts.Get((int)fontSize, (int)fontWeight); }
        }

        public MetroLabelWeight FontWeight
        {
            get { return fontWeight; }
            set { fontWeight = value; Font = MetroFonts.Get((int)fontSize, (int)fontWeight); }
        }

        /// <summary>
        /// Theme, UseCustomForeColor and WrapToLine are only stored in this stub, while
        /// MetroFramework uses them when it paints the label.
        /// </summary>
        public MetroThemeStyle Theme { get; set; }
        public bool UseCustomForeColor { get; set; }
        public bool WrapToLine { get; set; }
    }

    public class MetroLink : Button
    {
        private MetroLinkSize fontSize = MetroLinkSize.Small;

        public MetroLink()
        {
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderSize = 0;
            Cursor = Cursors.Hand;
        }

        public MetroLinkSize FontSize
        {
            get { return fontSize; }
            set { fontSize = value; Font = MetroFonts.Get((int)value, 2); }
        }

        public int ImageSize { get; set; }
        public Image NoFocusImage { get; set; }
        public bool UseCustomBackColor { get; set; }
        public bool UseCustomForeColor { get; set; }
        public bool UseSelectable { get; set; }
        public bool UseStyleColors { get; set; }
    }

    public class MetroTile : Button
    {
        private Image tileImage;
        private bool useTileImage;
        private MetroTileTextSize textSize = MetroTileTextSize.Medium;
        private MetroTileTextWeight textWeight = MetroTileTextWeight.Light;

        public Control ActiveControl { get; set; }
        public bool UseSelectable { get; set; }

        public Image TileImage
        {
            get { return tileImage; }
            set { tileImage = value; Image = useTileImage ? value : null; }
        }

        public bool UseTileImage
        {
            get { return useTileImage; }
            set { useTileImage = value; Image = value ? tileImage : null; }
        }

        public ContentAlignment TileImageAlign
        {
            get { return ImageAlign; }
            set { ImageAlign = value; }
        }

        public MetroTileTextSize TileTextFontSize
        {
            get { return textSize; }
            set { textSize = value; Font = MetroFonts.Get((int)textSize, (int)textWeight); }
        }

        public MetroTileTextWeight TileTextFontWeight
        {
            get { return textWeight; }
            set { textWeight = value; Font = MetroFonts.Get((int)textSize, (int)textWeight); }
        }
    }

    public class MetroComboBox : ComboBox
    {
        public MetroComboBox()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
        }

        public bool DisplayFocus { get; set; }
        public string PromptText { get; set; }
        public bool UseSelectable { get; set; }
    }

    public class MetroTabControl : TabControl
    {
        public MetroTabControlWeight FontWeight { get; set; }
        public bool UseSelectable { get; set; }
    }

    public class MetroProgressBar : ProgressBar
    {
    }

    /// <summary>
    /// In this stub the grid is a plain DataGridView, without MetroFramework's themed colours and
    /// scrollbars.
    /// </summary>
    public class MetroGrid : DataGridView
    {
    }

    public class MetroProgressSpinner : Control
    {
        private readonly Timer timer = new Timer { Interval = 50 };
        private int angulo;

        public MetroProgressSpinner()
        {
            DoubleBuffered = true;
            Maximum = 100;
            timer.Tick += (s, e) => { angulo = (angulo + (Backwards ? -15 : 15) + 360) % 360; Invalidate(); };
            timer.Enabled = true;
        }

        public bool Backwards { get; set; }
        public int Maximum { get; set; }
        public int Value { get; set; }
        public bool UseSelectable { get; set; }

        public bool Spinning
        {
            get { return timer.Enabled; }
            set { timer.Enabled = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int lado = Math.Min(Width, Height) - 8;
            if (lado <= 0)
                return;
            float arco = Spinning ? 270f : 360f * Math.Max(0, Math.Min(Value, Maximum)) / Math.Max(1, Maximum);
            using (Pen pen = new Pen(SystemColors.Highlight, 4))
            {
                e.Graphics.DrawArc(pen, 4, 4, lado, lado, angulo, arco);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
