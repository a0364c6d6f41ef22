// Stand-in for the Impactro boleto library: computes bar code and typed line, paints and prints the slip.
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Impactro.Cobranca;

namespace Impactro.WindowsControls
{
    public class BoletoForm : UserControl
    {
        private static readonly string[] Padroes = { "00110", "10001", "01001", "11000", "00101", "10100", "01100", "00011", "10010", "01010" };
        private static readonly Font fonteRotulo = new Font("Arial", 6.5f);
        private static readonly Font fonteValor = new Font("Arial", 8.5f);
        private static readonly Font fonteLinha = new Font("Arial", 10.5f, FontStyle.Bold);
        private static readonly Font fonteBanco = new Font("Arial", 14f, FontStyle.Bold);
        private static readonly CultureInfo ptBR = new CultureInfo("pt-BR");
        private const float Largura = 620f;

        private CedenteInfo cedente;
        private SacadoInfo sacado;
        private BoletoInfo boleto;
        private string codigoBarras, linhaDigitavel;

        public PrintTypes PrintType { get; set; }

        public BoletoForm()
        {
            BackColor = Color.White;
            DoubleBuffered = true;
        }

        public void MakeBoleto(CedenteInfo cedente, SacadoInfo sacado, BoletoInfo boleto)
        {
            string banco = (cedente.Banco ?? "").Trim();
            if (banco.Length != 3 || !banco.All(char.IsDigit))
                throw new ArgumentException("Código do banco inválido: '" + cedente.Banco + "'");
            int dias = (boleto.DataVencimento.Date - new DateTime(1997, 10, 7)).Days;
            if (dias < 1000)
                throw new ArgumentException("Data de vencimento inválida: " + boleto.DataVencimento.ToString("dd/MM/yyyy"));
            int fator = dias < 10000 ? dias : 1000 + (dias - 10000) % 9000;
            long centavos = (long)Math.Round(boleto.ValorDocumento * 100, MidpointRounding.AwayFromZero);
            if (centavos < 0 || centavos > 9999999999L)
                throw new ArgumentException("Valor do documento inválido: " + boleto.ValorDocumento);
            if (!(boleto.NossoNumero ?? "").Any(char.IsDigit))
                throw new ArgumentException("Nosso número inválido: '" + boleto.NossoNumero + "'");

            // This stub builds one generic free field (4 agency digits, 11 nosso número digits and
            // 10 account digits) for every bank code, and it ignores Carteira, Convenio,
            // Modalidade and useSantander. The Impactro library lays out the free field for each
            // bank.
            string livre = Digitos(cedente.Agencia, 4) + Digitos(boleto.NossoNumero, 11) + Digitos(cedente.Conta, 10);
            string semDv = banco + "9" + fator.ToString("0000") + centavos.ToString("0000000000") + livre;
            codigoBarras = semDv.Substring(0, 4) + Modulo11(semDv) + semDv.Substring(4);
            linhaDigitavel = Campo(codigoBarras.Substring(0, 4) + livre.Substring(0, 5)) + " " + Campo(livre.Substring(5, 10)) + " "
                + Campo(livre.Substring(15, 10)) + " " + codigoBarras[4] + " " + codigoBarras.Substring(5, 14);
            this.cedente = cedente;
            this.sacado = sacado;
            this.boleto = boleto;
            Invalidate();
        }

        public bool Print(Graphics g)
        {
            if (codigoBarras == null)
                return false;
            // Drawn on a 300 dpi image first: Mono's print graphics scale text and lines differently.
            using (Bitmap imagem = new Bitmap(1920, 1200))
            {
                imagem.SetResolution(300, 300);
                using (Graphics b = Graphics.FromImage(imagem))
                {
                    b.Clear(Color.White);
                    b.ScaleTransform(3, 3);
                    Desenha(b, 0, 0);
                }
                g.DrawImage(imagem, 40, 40, 640, 400);
            }
            return true;
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            return new Size(640, 400);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (codigoBarras != null)
                Desenha(e.Graphics, 10, 10);
        }

        private static string Digitos(string s, int n)
        {
            string d = new string((s ?? "").Where(char.IsDigit).ToArray()).PadLeft(n, '0');
            return d.Substring(d.Length - n);
        }

        private static int Modulo11(string s)
        {
            int soma = 0, peso = 2;
            for (int i = s.Length - 1; i >= 0; i--)
            {
                soma += (s[i] - '0') * peso;
                peso = peso == 9 ? 2 : peso + 1;
            }
            int dv = 11 - soma % 11;
            return dv == 0 || dv > 9 ? 1 : dv;
        }

        private static int Modulo10(string s)
        {
            int soma = 0, peso = 2;
            for (int i = s.Length - 1; i >= 0; i--)
            {
                int p = (s[i] - '0') * peso;
                soma += p / 10 + p % 10;
                peso = 3 - peso;
            }
            return (10 - soma % 10) % 10;
        }

        private static string Campo(string c)
        {
            c += Modulo10(c);
            return c.Substring(0, 5) + "." + c.Substring(5);
        }

        private static void Celula(Graphics g, string rotulo, string valor, float x, float y, float w, float h)
        {
            g.DrawRectangle(Pens.Black, x, y, w, h);
            g.DrawString(rotulo, fonteRotulo, Brushes.Black, x + 2, y + 1);
            g.DrawString(valor ?? "", fonteValor, Brushes.Black, new RectangleF(x + 3, y + 11, w - 5, h - 12));
        }

        private void Desenha(Graphics g, float x, float y)
        {
            float d = Largura - 150;
            g.DrawString(cedente.Banco, fonteBanco, Brushes.Black, x, y);
            g.DrawString(linhaDigitavel, fonteLinha, Brushes.Black, x + 90, y + 5);
            y += 28;
            Celula(g, "Local de pagamento", "Pagável em qualquer banco até o vencimento", x, y, d, 26);
            Celula(g, "Vencimento", boleto.DataVencimento.ToString("dd/MM/yyyy"), x + d, y, 150, 26);
            y += 26;
            Celula(g, "Cedente", cedente.Cedente + "   CNPJ: " + cedente.CNPJ + "\n" + cedente.Endereco, x, y, d, 38);
            Celula(g, "Agência / Código do cedente", cedente.Agencia + " / " + (cedente.CodCedente ?? cedente.Conta).Trim(), x + d, y, 150, 38);
            y += 38;
            Celula(g, "Data do documento", boleto.DataDocumento.ToString("dd/MM/yyyy"), x, y, 100, 26);
            Celula(g, "Nº do documento", boleto.NumeroDocumento, x + 100, y, 150, 26);
            Celula(g, "Espécie doc.", boleto.Especie == Especies.DuplicataMercantilIndicacao ? "DMI" : "", x + 250, y, 70, 26);
            Celula(g, "Data processamento", DateTime.Today.ToString("dd/MM/yyyy"), x + 320, y, d - 320, 26);
            Celula(g, "Nosso número", boleto.NossoNumero, x + d, y, 150, 26);
            y += 26;
            Celula(g, "Carteira", cedente.Carteira, x, y, 100, 26);
            Celula(g, "Espécie", "R$", x + 100, y, 70, 26);
            Celula(g, "Quantidade", "", x + 170, y, 150, 26);
            Celula(g, "Valor", "", x + 320, y, d - 320, 26);
            Celula(g, "(=) Valor do documento", boleto.ValorDocumento.ToString("N2", ptBR), x + d, y, 150, 26);
            y += 26;
            Celula(g, "Instruções (texto de responsabilidade do cedente)", boleto.Instrucoes, x, y, d, 78);
            Celula(g, "(-) Desconto / Abatimento", "", x + d, y, 150, 26);
            Celula(g, "(+) Mora / Multa", "", x + d, y + 26, 150, 26);
            Celula(g, "(=) Valor cobrado", "", x + d, y + 52, 150, 26);
            y += 78;
            Celula(g, "Sacado", sacado.Sacado + "   CPF/CNPJ: " + sacado.Documento + "\n" + sacado.Endereco + "\n"
                + sacado.Cidade + " - " + sacado.UF + "   CEP: " + sacado.Cep, x, y, Largura, 50);
            y += 52;
            g.DrawString("Autenticação mecânica - Ficha de Compensação", fonteRotulo, Brushes.Black, x + d - 40, y);
            Barras(g, x, y + 12, 50);
        }

        private void Barras(Graphics g, float x, float y, float h)
        {
            const float fina = 1f, larga = 3f;
            var seq = new System.Text.StringBuilder("0000");
            for (int i = 0; i < codigoBarras.Length; i += 2)
            {
                string a = Padroes[codigoBarras[i] - '0'], b = Padroes[codigoBarras[i + 1] - '0'];
                for (int k = 0; k < 5; k++)
                    seq.Append(a[k]).Append(b[k]);
            }
            seq.Append("100");
            bool barra = true;
            foreach (char c in seq.ToString())
            {
                float l = c == '1' ? larga : fina;
                if (barra)
                    g.FillRectangle(Brushes.Black, x, y, l, h);
                x += l;
                barra = !barra;
            }
        }
    }
}
