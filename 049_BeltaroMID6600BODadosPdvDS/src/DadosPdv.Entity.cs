using System;
using System.Runtime.Serialization;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    /// <summary>
    /// The point-of-sale data entity the service's DadosPdv operations take and return (empty lists, unchanged entities).
    /// </summary>
    [Serializable]
    [DataContract(Name = "DadosPdv", IsReference = false)]
    public partial class DadosPdv
    {
        /// <summary>The PDV's (terminal's) name.</summary>
        [DataMember(Name = "Nome", EmitDefaultValue = true)]
        public string Nome { get; set; }

        /// <summary>The PDV program's version.</summary>
        [DataMember(Name = "Versao", EmitDefaultValue = true)]
        public string Versao { get; set; }

        /// <summary>The solution the PDV belongs to (MID_PDV.ID_SOLUCAO).</summary>
        [DataMember(Name = "IdSolucao", EmitDefaultValue = true)]
        public byte IdSolucao { get; set; }

        /// <summary>The digital identification of the client installation the PDV uses.</summary>
        [DataMember(Name = "IdentificacaoDigital", EmitDefaultValue = true)]
        public string IdentificacaoDigital { get; set; }

        /// <summary>The version of that client installation.</summary>
        [DataMember(Name = "VersaoClient", EmitDefaultValue = true)]
        public string VersaoClient { get; set; }
    }
}
