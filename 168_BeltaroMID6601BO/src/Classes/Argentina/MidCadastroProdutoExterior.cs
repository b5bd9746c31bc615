/*
 * Records one registration's use of one product, with a usage window and optional byte codes for
 * environment and service status.
 */
using System;
using System.Runtime.Serialization;

namespace Beltaro.MID6601.BO.Classes.Argentina
{
    [DataContract]
    public class MidCadastroProdutoExterior 
    {
        [DataMember]
        public int idCadastroProduto { get; set; }
        [DataMember]
        public int idCadastro { get; set; }
        [DataMember]
        public int idProduto { get; set; }
        [DataMember]
        public bool inativo { get; set; }
        /// <summary>
        /// Not nullable, so an unset start or end date is serialized as DateTime.MinValue instead
        /// of being left out.
        /// </summary>
        [DataMember]
        public DateTime dataInicioUtilizacao { get; set; }
        [DataMember]
        public DateTime dataFinalUtilizacao { get; set; }
        [DataMember]
        public byte? lxAmbiente { get; set; }

        [DataMember]
        public byte? lxSituacaoServico { get; set; }
    }
}
