/*
 * Plain property bag with no behaviour: string fields such as id, login, token and email, a list
 * of ListaModuloTelaAcaoDTO entries, a string list modulosAtivos, and two untyped object
 * properties, celular and modulosDaCtona, that accept any value.
 */
using System.Collections.Generic;

namespace ZenriVia.Model
{
    public class Login
    {
        public string id { get; set; }
        public string login { get; set; }
        public string token { get; set; }
        public object celular { get; set; }
        public string email { get; set; }
        public string empresaAtual { get; set; }
        public string usuarioNome { get; set; }
        public string dataCadastro { get; set; }
        public string identificadorConta { get; set; }
        public string emTipoIntegracao { get; set; }
        public List<ListaModuloTelaAcaoDTO> listaModuloTelaAcaoDTO { get; set; }
        public List<string> modulosAtivos { get; set; }
        public object modulosDaCtona { get; set; }
        public string statusUsuario { get; set; }
    }
}
