using System;
using System.Collections.Specialized;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZenriVia.Tests
{
    /// <summary>
    /// Every test runs in one fresh working folder, where the program keeps Artvendas.db.
    /// </summary>
    public static class Ambiente
    {
        public static readonly string Pasta = Path.Combine(Path.GetTempPath(), "zenrivia-tests-" + Guid.NewGuid().ToString("N"));

        static Ambiente()
        {
            Directory.CreateDirectory(Pasta);
            Directory.SetCurrentDirectory(Pasta);
        }

        /// <summary>Applies the settings as the program's start does and creates the tables.</summary>
        public static void Inicia(string tipoIntegracao = "Galrizo", string url = "http://127.0.0.1:1", bool apresentacao = false, bool escolheCondicao = false)
        {
            Directory.SetCurrentDirectory(Pasta);
            string erro = Program.iniciaAplicativo(new NameValueCollection
            {
                { "accountID", "1" }, { "tipoIntegracao", tipoIntegracao }, { "URL", url },
                { "URLVersaoSistema", url + "/open/suporte/aplicativoVersionamento/atualizacao/<ACOUNTID>/WINDOWS/PEDIDOELETRONICO/PRODUCAO" },
                { "modoApresentacao", apresentacao ? "true" : "false" }, { "modoEscolheCondicao", escolheCondicao ? "true" : "false" }
            });
            Assert.Equal("", erro);
        }
    }
}
