using System;
using System.Runtime.Serialization;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    /// <summary>
    /// The entity of the service's NotaDetalheCabecalho operations (a note detail's header).
    /// </summary>
    [Serializable]
    [DataContract(Name = "NotaDetalheCabecalho", IsReference = false)]
    public partial class NotaDetalheCabecalho
    {
        /// <summary>The issuer's CNPJ the notes were searched for.</summary>
        [DataMember(Name = "CNPJ", EmitDefaultValue = true)]
        public string CNPJ { get; set; }

        /// <summary>The issuer's full company name.</summary>
        [DataMember(Name = "NomeCliente", EmitDefaultValue = true)]
        public string NomeCliente { get; set; }

        /// <summary>Whether the server works in the homologation (test) environment.</summary>
        [DataMember(Name = "IsHomol", EmitDefaultValue = true)]
        public bool IsHomol { get; set; }

        /// <summary>The notes found, one line each.</summary>
        [DataMember(Name = "NotaDetalheRetornoList", EmitDefaultValue = true)]
        public System.Collections.Generic.List<NotaDetalheRetorno> NotaDetalheRetornoList { get; set; }
    }
}
