/*
 * Drives the open-boletos screens end to end. Each test logs in and syncs through PortalTests,
 * opens the list by invoking mtBoletos_Click, selects a grid row and invokes btnVisualizar_Click,
 * then inspects the fBoleto panel that opens. Both tests run their steps inside try/finally, so
 * Tela.Fecha runs even when an assertion fails.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RalvitorPE.Galrizo.forms;
using Xunit;
using ZenriVia.Forms;
using ZenriVia.Model;

namespace ZenriVia.Tests
{
    /// <summary>"Boletos em Aberto": the list, the boleto on screen and its page.</summary>
    public class BoletoTests
    {
        /// <summary>
        /// Returns the list panel and hands back the grid's DataSource cast to
        /// List&lt;BoletoList&gt;, so a test can read the rows or change a boleto before viewing
        /// it. The cast throws if the grid is bound to another type.
        /// </summary>
        static fTitulos abreLista(out List<BoletoList> lista)
        {
            fPrincipal principal = PortalTests.Entra();
            Assert.Equal("Atualização Efetuada com Sucesso.", PortalTests.Sincroniza(principal));
            Tela.Clica(principal, "mtBoletos_Click");
            fTitulos titulos = Tela.Painel<fTitulos>();
            lista = (List<BoletoList>)Tela.Campo<DataGridView>(titulos, "gridBoletos").DataSource;
            return titulos;
        }

        /// <summary>
        /// Sets CurrentCell to the first cell of the given row before invoking the view handler, so
        /// the view works on that row, then fetches the fBoleto panel it opened.
        /// </summary>
        static fBoleto visualiza(fTitulos titulos, int linha)
        {
            DataGridView grid = Tela.Campo<DataGridView>(titulos, "gridBoletos");
            grid.CurrentCell = grid.Rows[linha].Cells[0];
            Tela.Clica(titulos, "btnVisualizar_Click");
            return Tela.Painel<fBoleto>();
        }

        [Fact]
        public void ListaDecifradaPorVencimentoMostraEImprimeOBoleto()
        {
            try
            {
                List<BoletoList> lista;
                fTitulos titulos = abreLista(out lista);
                // The three due dates must come back in ascending order, across the change of
                // year.
                Assert.Equal(new[] { "20/12/2026", "31/12/2026", "19/01/2027" }, lista.Select(b => b.Vencimento));
                Assert.Equal("Farmácia Alfa Ltda - 34.567.890/0001-30", lista[0].Cliente);
                Assert.Equal("BANCO SANTANDER", lista[1].Banco);

                // The boleto reads the portal's values alike on a machine whose decimal point is a dot.
                var cultura = System.Threading.Thread.CurrentThread.CurrentCulture;
                // The caller's culture is restored in the finally block even if opening the boleto
                // throws, so later tests still run under the original culture.
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
                fBoleto boleto;
                try { boleto = visualiza(titulos, 1); }
                finally { System.Threading.Thread.CurrentThread.CurrentCulture = cultura; }
                Assert.Empty(Tela.Mensagens);
                Assert.True(Tela.Campo<Control>(boleto, "btnImprimirBoleto").Enabled);
                Control bltFrm = Tela.Campo<Control>(boleto, "bltFrm");
                Assert.Equal("03394.32106 00004.518858 00123.456782 1 16770000012345", Tela.Campo<string>(bltFrm, "linhaDigitavel"));

                // The page handler of "Imprimir" draws the bar code on the page.
                using (Bitmap pagina = new Bitmap(827, 600))
                using (Graphics g = Graphics.FromImage(pagina))
                {
                    g.Clear(Color.White);
                    Rectangle r = new Rectangle(0, 0, 827, 600);
                    // pDoc_PrintPageUnico is non-public, so it is found by reflection. It is
                    // called with the boleto as sender, a page whose margin and page bounds both
                    // cover the whole 827×600 bitmap, and null page settings.
                    typeof(fBoleto).GetMethod("pDoc_PrintPageUnico", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(boleto, new object[] { boleto, new PrintPageEventArgs(g, r, r, null) });
                    // Samples row 350 at x = 40 to 439 and counts pixels whose red channel is
                    // below 128. More than 100 dark pixels out of 400 count as a drawn bar code.
                    // The white page left by an empty handler gives 0.
                    Assert.True(Enumerable.Range(40, 400).Count(x => pagina.GetPixel(x, 350).R < 128) > 100);
                }
                Assert.Empty(Tela.Mensagens);
            }
            finally { Tela.Fecha(); }
        }

        [Fact]
        public void BoletoQueOCodigoDoBancoNaoCobreMostraOErroESemImprimir()
        {
            try
            {
                List<BoletoList> lista;
                fTitulos titulos = abreLista(out lista);
                // Bank 001 takes the convênio and modalidade from a nosso número of 16 or more digits.
                lista[0].boleto.nossoNumero = "4512";
                fBoleto boleto = visualiza(titulos, 0);
                // Assert.Single needs exactly one entry: the error, with no further message from a
                // later step.
                Assert.Single(Tela.Mensagens);
                Assert.False(Tela.Campo<Control>(boleto, "btnImprimirBoleto").Enabled);
            }
            finally { Tela.Fecha(); }
        }
    }
}
