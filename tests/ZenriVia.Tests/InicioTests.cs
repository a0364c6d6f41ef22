using System.Collections.Generic;
using System.Data.SQLite;
using System.Text;
using Xunit;
using ZenriVia.Banco;
using ZenriVia.Service;

namespace ZenriVia.Tests
{
    public class InicioTests
    {
        static List<string> tabelas()
        {
            var nomes = new List<string>();
            using (var cmd = new SQLiteCommand("SELECT name FROM sqlite_master WHERE type = 'table'", MySqLite.getConn()))
            using (var dr = cmd.ExecuteReader())
                while (dr.Read()) nomes.Add(dr.GetString(0));
            return nomes;
        }

        [Fact]
        public void InicioCriaAsTabelasDoTipoDeIntegracaoConfigurado()
        {
            Ambiente.Inicia("Jalderel");
            var nomes = tabelas();
            Assert.Contains("SbtJalderel", nomes);
            Assert.DoesNotContain("SbtBelletia", nomes);
            foreach (var t in new[] { "Produto", "pedidotemp", "Boleto", "UsrPwd", "UltimoLogin", "UrlPropagandas", "RetornoPedido", "RetornoItemPedido" })
                Assert.Contains(t, nomes);
            Assert.Equal(Model.Parametros.tpIntegracao.Jalderel, Model.Parametros.tipoIntegracao);
        }

        [Fact]
        public void CriptoVoltaComoFoiGuardadoNoBanco()
        {
            // Stored as TabelaPrecoProduto and Boleto store it: the cipher bytes become text
            // through Encoding.Default and come back through Encoding.Default.
            foreach (var valor in new[] { "12.34", "Farmácia São João", "" })
            {
                string guardado = Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(valor));
                Assert.Equal(valor, Cripto.DecryptStringFromBytes_Aes(Encoding.Default.GetBytes(guardado)));
            }
        }

        [Theory]
        [InlineData("11222333000181", true)]
        [InlineData("11.222.333/0001-81", true)]
        [InlineData("11.222.333/0001-82", false)]
        [InlineData("11111111111111", false)]
        [InlineData("1122233300018", false)]
        public void ValidaCNPJ(string cnpj, bool valido)
        {
            Assert.Equal(valido, Validacoes.ValidaCNPJ(cnpj));
        }
    }
}
