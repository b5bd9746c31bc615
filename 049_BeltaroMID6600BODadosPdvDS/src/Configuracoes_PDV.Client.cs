using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    /// <summary>
    /// The settings the point of sale hands the store client and no file of this part held (the client's configuracoes TipoIntegracao, CheckValidHost and UtilizaRepostaFiscal, 070/071); null leaves the client's value as it is.
    /// </summary>
    public partial class Configuracoes_PDV
    {
        /// <summary>
        /// The ERP integration type of the store client.
        /// </summary>
        [Editable(true), DataMember(Name = "TipoIntegracao", EmitDefaultValue = true)]
        public int? TipoIntegracao { get; set; }

        /// <summary>
        /// Whether the store client checks the host it runs on.
        /// </summary>
        [Editable(true), DataMember(Name = "CheckValidHost", EmitDefaultValue = true)]
        public bool? CheckValidHost { get; set; }

        /// <summary>
        /// Whether the store client waits for the fiscal integrator's fiscal answer (its configuracoes UtilizaRepostaFiscal; VFPe.Resposta_Fiscal).
        /// </summary>
        [Editable(true), DataMember(Name = "Utiliza", EmitDefaultValue = true)]
        public bool Utiliza { get; set; }
    }
}
