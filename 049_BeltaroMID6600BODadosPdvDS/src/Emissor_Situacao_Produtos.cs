using System;
using System.Runtime.Serialization;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    /// <summary>
    /// The entity of the service's Emissor_Situacao_Produtos operations (an emitter's products and their state).
    /// </summary>
    [Serializable]
    [DataContract(Name = "Emissor_Situacao_Produtos", IsReference = false)]
    public partial class Emissor_Situacao_Produtos
    {
        /// <summary>Product id (ID_PRODUTO: 1 NF-e, 2 NFC-e, 5 NF-e entry, 7 CF-e SAT).</summary>
        [DataMember]
        public int Produto { get; set; }
        /// <summary>1 when the emitter's product is active now, else 0.</summary>
        [DataMember]
        public int Ativo { get; set; }
    }
}
