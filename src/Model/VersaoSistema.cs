using System;
using System.Runtime.Serialization;

namespace ZenriVia.Model
{
    /// <summary>
    /// Version published by the update server; getVersão is this build's, compared with it
    /// ordinally, so both use the same "1.0.0" form.
    /// </summary>
    [DataContract]
    public class VersaoSistema
    {
        private const String VERSAO = "1.0.0";

        [DataMember]
        public String versao { get; set; }
        [DataMember]
        public String urlDownload { get; set; }

        public static String getVersão()
        {
            return VERSAO;
        }
    }
}
