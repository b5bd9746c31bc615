using System;
using System.Runtime.Serialization;

namespace Beltaro.MIDe.Client.Core.Common
{
    /// <summary>
    /// The emitter's registration as the client's XML factories read it (dadosEmissor of XmlSefaz,
    /// XmlSefazElementFactory and Dados_Montagem_XML_Autorizacao), filled from DadosEmissor by the
    /// BLL (UtilCommon.TransformaDadosEmissorEmMidCadastro, SAT). The client's copy of the central
    /// back office's MidCadastro view (168, VisoesNFCeDS), with the same names and types; plain
    /// values, without the server's validation and details.
    /// </summary>
    [DataContract(IsReference = false, Name = "MidCadastro")]
    [Serializable]
    public class MidCadastro
    {
        [DataMember(Name = "Bairro", EmitDefaultValue = true)]
        public string Bairro { get; set; }

        [DataMember(Name = "Cep", EmitDefaultValue = true)]
        public string Cep { get; set; }

        [DataMember(Name = "Cnae", EmitDefaultValue = true)]
        public string Cnae { get; set; }

        [DataMember(Name = "CnpjCpf", EmitDefaultValue = true)]
        public string CnpjCpf { get; set; }

        [DataMember(Name = "CodMunicipioIbge", EmitDefaultValue = true)]
        public string CodMunicipioIbge { get; set; }

        [DataMember(Name = "Complemento", EmitDefaultValue = true)]
        public string Complemento { get; set; }

        [DataMember(Name = "Ddd", EmitDefaultValue = true)]
        public string Ddd { get; set; }

        [DataMember(Name = "DescMunicipio", EmitDefaultValue = true)]
        public string DescMunicipio { get; set; }

        [DataMember(Name = "InscrEstadual", EmitDefaultValue = true)]
        public string InscrEstadual { get; set; }

        [DataMember(Name = "InscrMunicipal", EmitDefaultValue = true)]
        public string InscrMunicipal { get; set; }

        [DataMember(Name = "Logradouro", EmitDefaultValue = true)]
        public string Logradouro { get; set; }

        /// <summary>
        /// Código de Regime Tributário (CRT) of the emitter.
        /// </summary>
        [DataMember(Name = "LxCrt", EmitDefaultValue = true)]
        public byte LxCrt { get; set; }

        [DataMember(Name = "Numero", EmitDefaultValue = true)]
        public string Numero { get; set; }

        [DataMember(Name = "RazaoSocialNomeCompleto", EmitDefaultValue = true)]
        public string RazaoSocialNomeCompleto { get; set; }

        [DataMember(Name = "Telefone", EmitDefaultValue = true)]
        public string Telefone { get; set; }

        [DataMember(Name = "Uf", EmitDefaultValue = true)]
        public string Uf { get; set; }
    }
}
