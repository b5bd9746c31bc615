/*
 * Describes one service endpoint for a product. It has a normal URL and a homologation URL, a
 * state given by both idUf and siglaUf, sending interval and attempt settings, and version
 * strings.
 */
using System.Runtime.Serialization;

namespace Beltaro.MID6601.BO.Classes.Argentina
{
    [DataContract]
    public class MidServicoArgentina
    {
        [DataMember]
        public int idProduto { get; set; }
        [DataMember]
        public int idServicoDetalhe { get; set; }
        [DataMember]
        public string url { get; set; }
        [DataMember]
        public string urlHomologacao { get; set; }
        [DataMember]
        public byte lxGrupoServico { get; set; }
        [DataMember]
        public int idUf { get; set; }
        [DataMember]
        public string siglaUf { get; set; }
        /// <summary>
        /// These are plain ints with no unit or range enforced here. They stay 0 when the field is
        /// absent from the serialized data.
        /// </summary>
        [DataMember]
        public int intervaloParaEnvio { get; set; }
        [DataMember]
        public int quantidadeTentativas { get; set; }
        [DataMember]
        public int idServicoTipo { get; set; }
        [DataMember]
        public string descServicoTipo { get; set; }
        [DataMember]
        public string urlComplementar { get; set; }
        [DataMember]
        public string versao { get; set; }
        [DataMember]
        public string versaoBase { get; set; }
    }
}
