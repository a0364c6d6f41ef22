// Stand-in for the MetroFramework library: only the members ZenriVia uses, as plain WinForms.
using System.Drawing;

namespace MetroFramework
{
    public enum MetroColorStyle { Default, Black, White, Silver, Blue, Green, Lime, Teal, Orange, Brown, Pink, Magenta, Purple, Red, Yellow }
    public enum MetroThemeStyle { Default, Light, Dark }
    public enum MetroLabelSize { Small, Medium, Tall }
    public enum MetroLabelWeight { Light, Regular, Bold }
    public enum MetroLinkSize { Small, Medium, Tall }
    public enum MetroLinkWeight { Light, Regular, Bold }
    public enum MetroTextBoxSize { Small, Medium, Tall }
    public enum MetroTileTextSize { Small, Medium, Tall }
    public enum MetroTileTextWeight { Light, Regular, Bold }
    public enum MetroTabControlWeight { Light, Regular, Bold }

    internal static class MetroFonts
    {
        // Small/Medium/Tall as pixel sizes; Light and Regular both map to a regular face.
        public static Font Get(int size, int weight)
        {
            float[] px = { 12f, 14f, 18f };
            return new Font("Segoe UI", px[size], weight == 2 ? FontStyle.Bold : FontStyle.Regular, GraphicsUnit.Pixel);
        }
    }
}
