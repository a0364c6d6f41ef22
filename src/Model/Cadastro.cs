/*
 * Defines a serializable data contract for one registration record: ids, dates, names, tax
 * document, contact, address and comments. It has no database code. A full constructor fills every
 * property. A short constructor fills only the tax document, email and comments and leaves the
 * rest null.
 */
using System.Runtime.Serialization;
using System.Data.SQLite;

namespace ZenriVia.Model
{
    /// <summary>
    /// DataContract serialization writes only members marked DataMember. It builds instances
    /// without running a constructor, so lacking a parameterless one does not block
    /// deserialization.
    /// </summary>
    [DataContract]
    public class Cadastro
    {
        [DataMember]
        public string id { get; set; }
        [DataMember]
        public object empresaId { get; set; }
        [DataMember]
        public string dataAlteracao { get; set; }
        [DataMember]
        public object dataCadastro { get; set; }
        [DataMember]
        public string razaoSocial { get; set; }
        [DataMember]
        public string nomeFantasia { get; set; }
        [DataMember]
        public string cpfCnpj { get; set; }
        [DataMember]
        public string inscricaoEstadual { get; set; }
        [DataMember]
        public string telefone { get; set; }
        [DataMember]
        public string email { get; set; }
        [DataMember]
        public string moduloId { get; set; }
        [DataMember]
        public string emStatusCliente { get; set; }
        [DataMember]
        public string celular { get; set; }
        [DataMember]
        public object possuiCrf { get; set; }
        [DataMember]
        public object possuiSivisa { get; set; }
        [DataMember]
        public string logradouro { get; set; }
        [DataMember]
        public string bairro { get; set; }
        [DataMember]
        public string cidade { get; set; }
        [DataMember]
        public string uf { get; set; }
        [DataMember]
        public string cep { get; set; }
        [DataMember]
        public string comentarios { get; set; }
        
        /// <summary>
        /// Copies each argument into the property of the same name, with no checks or conversions.
        /// A null argument leaves that property null.
        /// </summary>
        public Cadastro(string id, object empresaId, string dataAlteracao, object dataCadastro, string razaoSocial, string nomeFantasia, string cpfCnpj, string inscricaoEstadual, string telefone, string email, string moduloId, string emStatusCliente, string celular, object possuiCrf, object possuiSivisa, string logradouro, string bairro, string cidade, string uf, string cep, string comentarios)
        {
            this.id = id;
            this.empresaId = empresaId;
            this.dataAlteracao = dataAlteracao;
            this.dataCadastro = dataCadastro;
            this.razaoSocial = razaoSocial;
            this.nomeFantasia = nomeFantasia;
            this.cpfCnpj = cpfCnpj;
            this.inscricaoEstadual = inscricaoEstadual;
            this.telefone = telefone;
            this.email = email;
            this.moduloId = moduloId;
            this.emStatusCliente = emStatusCliente;
            this.celular = celular;
            this.possuiCrf = possuiCrf;
            this.possuiSivisa = possuiSivisa;
            this.logradouro = logradouro;
            this.bairro = bairro;
            this.cidade = cidade;
            this.uf = uf;
            this.cep = cep;
            this.comentarios = comentarios;
        }

        /// <summary>
        /// Every property not set here keeps its default of null, including id, razaoSocial and the
        /// address fields.
        /// </summary>
        public Cadastro(string cpfCnpj, string email, string comentarios)
        {
            this.cpfCnpj = cpfCnpj;
            this.email = email;
            this.comentarios = comentarios;
        }
    }
}
