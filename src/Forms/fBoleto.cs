/*
 * Shows a bank slip built from a ZenriVia.Model.Boleto and lets the user print it. carregaBoleto
 * maps the model onto cedente, sacado and slip objects and hands them to bltFrm, adding
 * bank-specific fields for codes "033" and "001"; any exception there shows a message and disables
 * the print button. Printing runs through the print dialog and pDoc, whose page handler draws
 * bltFrm onto the printer page.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZenriVia.Model;

namespace ZenriVia.Forms
{
    public partial class fBoleto : MetroPanelSlide.Panel.pnlSlider
    {
        private Form owner;

        public fBoleto(Form owner):base(owner)
        {
            InitializeComponent();
        }

        public void carregaBoleto(ZenriVia.Model.Boleto boleto)
        {
            try
            {
                Impactro.Cobranca.CedenteInfo cedente = new Impactro.Cobranca.CedenteInfo();
                cedente.Cedente = boleto.empresaDescricao;
                cedente.Endereco = boleto.empresaLogradouro;
                // Strips formatting so only the digits reach the library, e.g.
                // "12.345.678/0001-90" becomes "12345678000190".
                cedente.CNPJ = boleto.empresaCpfCnpj.Trim().Replace(".", "").Replace("/", "").Replace("\\", "").Replace("-", "");
                cedente.Banco = boleto.banco;
                cedente.Agencia = boleto.codigoAgencia.Trim();
                cedente.Conta = boleto.conta.Trim();
                cedente.Carteira = boleto.tipoCarteira;

                if (boleto.banco.Equals("033"))
                {
                    cedente.useSantander = true;
                    // "12345-6" becomes "123456", then gets five spaces on the left to fill 11
                    // characters.
                    cedente.CodCedente = boleto.conta.Replace("-", "").Trim().PadLeft(11, ' ');
                }

                if (boleto.banco.Equals("001"))
                {
                    // nossoNumero must have at least 16 characters here, or Substring throws and
                    // the catch block disables printing.
                    cedente.Convenio = boleto.nossoNumero.Substring(0, 7);
                    cedente.Modalidade = boleto.nossoNumero.Substring(14, 2);
                }

                Impactro.Cobranca.SacadoInfo sacado = new Impactro.Cobranca.SacadoInfo();
                sacado.Sacado = boleto.clienteRazaoSocial;
                sacado.Documento = boleto.clienteCpfCnpj.Trim().Replace(".", "").Replace("/", "").Replace("\\", "").Replace("-", "");
                sacado.Endereco = boleto.clienteLogradouro + " " + boleto.clienteBairro;
                sacado.Cidade = boleto.clienteCidade;
                sacado.UF = boleto.clienteUf;
                sacado.Cep = boleto.clienteCep;

                Impactro.Cobranca.BoletoInfo bole = new Impactro.Cobranca.BoletoInfo();
                bole.NossoNumero = boleto.nossoNumero.Trim();
                bole.NumeroDocumento = boleto.numeroDocumento.Trim();
                // The portal's values and dates are read as Brazilian text, whatever the machine's culture.
                System.Globalization.CultureInfo ptBR = new System.Globalization.CultureInfo("pt-BR");
                // A dot is turned into the pt-BR decimal comma before parsing, so "150.75" becomes
                // "150,75" and parses as 150.75.
                double valorDocumento = Convert.ToDouble(boleto.valorDocumento.Replace(".", ","), ptBR);
                bole.ValorDocumento = valorDocumento;
                bole.DataDocumento = Convert.ToDateTime(boleto.dataEmissaoDocumento, ptBR);
                bole.DataVencimento = Convert.ToDateTime(boleto.vencimento, ptBR);
                bole.Especie = Impactro.Cobranca.Especies.DuplicataMercantilIndicacao;
                // An empty or whitespace-only rate parses as "0" instead of throwing.
                bole.PercentualMulta = Convert.ToDouble(boleto.multa.Trim().Length == 0 ? "0" : boleto.multa.Replace(".", ","), ptBR);
                bole.PercentualMora = Convert.ToDouble(boleto.taxaJuros.Trim().Length == 0 ? "0" : boleto.taxaJuros.Replace(".", ","), ptBR);
                bole.Instrucoes = boleto.instrucaoCobranca1 + "\n" + boleto.instrucaoCobranca2 + "\n" + boleto.instrucaoCobranca3;
                bole.CalculaMultaMora = false;

                this.bltFrm.MakeBoleto(cedente, sacado, bole);
            }
            catch (Exception ex)
            {
                // Any mapping or parsing failure lands here, and the print button is then
                // disabled.
                MetroFramework.MetroMessageBox.Show(fPrincipal.fprincipal, ex.Message, "Erro carregaBoleto()", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.btnImprimirBoleto.Enabled = false;
            }
        }

        private void btnVoltar_Click(object sender, EventArgs e)
        {
            this.swipe(false);
        }

        private void pDoc_PrintPageUnico(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                // Individual print type is set before drawing, so it applies on every page
                // request.
                bltFrm.PrintType = Impactro.Cobranca.PrintTypes.Individual;
                bltFrm.Print(e.Graphics);
            }
            catch (Exception ex)
            {
                // The error is shown instead of letting it escape from the PrintPage event.
                MessageBox.Show(ex.Message);
            }
        }

        private void btnImprimirBoleto_Click(object sender, EventArgs e)
        {
            if (this.dlgPrinter.ShowDialog() == DialogResult.OK)
            {
                this.pDoc.PrinterSettings = this.dlgPrinter.PrinterSettings;
                // Removing the handler before adding it keeps exactly one subscription, so
                // repeated clicks do not draw the page twice.
                this.pDoc.PrintPage -= new System.Drawing.Printing.PrintPageEventHandler(this.pDoc_PrintPageUnico);
                this.pDoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.pDoc_PrintPageUnico);
                this.pDoc.Print();
            }
        }

        private void pnlInfo_Resize(object sender, EventArgs e)
        {
            // Centres the panel within _owner's size and lifts it 25 pixels, using integer
            // division; with _owner at 1063x767 and the panel at 651x683, x = 531 - 325 = 206 and
            // y = 383 - 341 - 25 = 17.
            pnlInfo.Location = new Point((_owner.Size.Width / 2) - pnlInfo.Size.Width / 2, (_owner.Size.Height / 2) - pnlInfo.Size.Height / 2 - 25);
        }
    }
}
