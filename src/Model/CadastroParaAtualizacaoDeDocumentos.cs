/*
 * Serializable data contract carrying only a registration's tax document, comments and corporate
 * name. The constructor stores the three values as given, with no checks.
 */
using System.Runtime.Serialization;

namespace ZenriVia.Model
{
    [DataContract]
    public class CadastroParaAtualizacaoDeDocumentos
    {
        [DataMember]
        public string cpfCnpj { get; set; }
        [DataMember]
        public string comentarios { get; set; }
        [DataMember]
        public string razaoSocial { get; set; }

        public CadastroParaAtualizacaoDeDocumentos(string cpfCnpj, string comentarios, string razaoSocial)
        {
            this.cpfCnpj = cpfCnpj;
            this.comentarios = comentarios;
            this.razaoSocial = razaoSocial;
        }


    }
}
