/*
 * Plain data holder with four string properties: modulo, tela, moduloTelaAcaoAcao and perfil.
 */
namespace ZenriVia.Model
{
    public class ListaModuloTelaAcaoDTO
    {
        public string modulo { get; set; }
        public string tela { get; set; }
        public string moduloTelaAcaoAcao { get; set; }
        public string perfil { get; set; }
    }
}
