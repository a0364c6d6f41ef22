/*
 * Slide-in panel that shows the Layout Excel A text and image and slides itself back out when
 * Voltar is clicked.
 */
using System;
using System.Windows.Forms;

namespace ZenriVia.Forms.Informacoes_de_Layout
{
    public partial class fInfoLayoutExelA : MetroPanelSlide.Panel.pnlSlider
    {
        public fInfoLayoutExelA(Form owner)
            : base(owner)
        {
            InitializeComponent();

        }

        private void btnVoltar_Click(object sender, EventArgs e)
        {
            swipe(false);
        }
    }
}
