/*
 * Describes one foreign registration as a data contract. Its product usage, certificate and
 * Argentina-specific records are nested members, so one serialized object carries all three. Each
 * nested member is a reference that may be null, and DataContractSerializer writes a null member
 * as a nil element.
 */
using System;
using System.Runtime.Serialization;

namespace Beltaro.MID6601.BO.Classes.Argentina
{
    [DataContract]
    public class MidCadastroExterior
    {
        [DataMember]
        public int idCadastro { get; set; }
        [DataMember]
        public short idPais { get; set; }
        [DataMember]
        public string documentoIdentificacao { get; set; }
        [DataMember]
        public string nome { get; set; }
        [DataMember]
        public string email { get; set; }
        [DataMember]
        public bool inativo { get; set; }
        [DataMember]
        public int idGpecon { get; set; }
        [DataMember]
        public int idServidorEmail { get; set; }
        /// <summary>
        /// These dates are nullable and stay null when never set, unlike a plain DateTime, which
        /// defaults to DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime? dataCadastro { get; set; }
        [DataMember]
        public DateTime? dataAlteracao { get; set; }
        [DataMember]
        public DateTime? dataGetEmissores { get; set; }
        [DataMember]
        public MidCadastroProdutoExterior midCadastroProdutoExterior { get; set; }
        [DataMember]
        public MidCertExterior midCertExterior { get; set; }
        [DataMember]
        public MidCadastroArgentina midCadastroArgentina { get; set; }
    }
}
