/*
 * Holds Argentina-specific data for one registration keyed by idCadastro. MidCadastroExterior
 * embeds it, and MidCadastroArgPtoVta rows point back to it through idCadastroArgentina.
 */
using System;
using System.Runtime.Serialization;

namespace Beltaro.MID6601.BO.Classes.Argentina
{
    [DataContract]
    public class MidCadastroArgentina
    {
        [DataMember]
        public int idCadastroArgentina { get; set; }
        [DataMember]
        public int idCadastro { get; set; }
        [DataMember]
        public DateTime? dataAtualizacaoPtoVta { get; set; }
    }
}
