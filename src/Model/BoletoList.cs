/*
 * Holds one entry's id, parcela, parties, dates, Valor and Banco as strings, plus a linked Boleto
 * object.
 */
namespace ZenriVia.Model
{
    using System.Runtime.Serialization;


    public class BoletoList
    {
        /// <summary>
        /// A plain field without the DataMember attribute the properties below carry.
        /// </summary>
        public ZenriVia.Model.Boleto boleto;

        [DataMember()]
        public string id { get; set; }

        [DataMember()]
        public string parcela { get; set; }

        [DataMember()]
        public string Empresa { get; set; }

        [DataMember()]
        public string Cliente { get; set; }

        /// <summary>
        /// Emissao, Vencimento and Valor are strings, so this class does no date or number parsing
        /// or formatting.
        /// </summary>
        [DataMember()]
        public string Emissao { get; set; }

        [DataMember()]
        public string Vencimento { get; set; }

        [DataMember()]
        public string Valor { get; set; }

        [DataMember()]
        public string Banco { get; set; }

    }
}
