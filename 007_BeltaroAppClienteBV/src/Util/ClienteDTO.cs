namespace Beltaro.AppCliente.BV.Util
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    /// <summary>
    /// A customer as the customer services send and return it (in JSON); each service has its own
    /// DTO on this base (ClienteUXDTO, ClienteEnsembleDTO, ClientePOS7DTO), where the sex and the
    /// street type travel as codes (UX, Ensemble) or as text (POS7).
    /// </summary>
    [DataContract]
    public class ClienteBaseDTO
    {
        [DataMember] public long? IdCrmPfj { get; set; }
        [DataMember] public string RazaoSocialNomeCompleto { get; set; }
        [DataMember] public string CodigoPfj { get; set; }
        [DataMember] public string CnpjCpf { get; set; }
        [DataMember] public string RgIe { get; set; }
        [DataMember] public bool PfPj { get; set; }
        [DataMember] public string Filial { get; set; }
        [DataMember] public string Ddd { get; set; }
        [DataMember] public string Telefone { get; set; }
        [DataMember] public string DddCelular { get; set; }
        [DataMember] public string Celular { get; set; }
        [DataMember] public string EnderecoEletronico { get; set; }
        [DataMember] public string Cep { get; set; }
        [DataMember] public string Logradouro { get; set; }
        [DataMember] public string Numero { get; set; }
        [DataMember] public string Complemento { get; set; }
        [DataMember] public string Bairro { get; set; }
        [DataMember] public string Cidade { get; set; }
        [DataMember] public string DescUf { get; set; }
        [DataMember] public string DescPais { get; set; }
        [DataMember] public string Obs { get; set; }
        [DataMember] public string DataNascimento { get; set; }
        [DataMember] public string DataCadastro { get; set; }
        [DataMember] public string DataAlteracao { get; set; }
    }

    /// <summary>A customer's address as the customer services send and return it.</summary>
    [DataContract]
    public class ClienteEnderecoBaseDTO
    {
        [DataMember] public string CodigoPfj { get; set; }
        [DataMember] public string ItemEndereco { get; set; }
        [DataMember] public string Nome { get; set; }
        [DataMember] public string Cep { get; set; }
        [DataMember] public string Logradouro { get; set; }
        [DataMember] public string Numero { get; set; }
        [DataMember] public string Complemento { get; set; }
        [DataMember] public string Bairro { get; set; }
        [DataMember] public string Cidade { get; set; }
        [DataMember] public string DescUf { get; set; }
        [DataMember] public string DescPais { get; set; }
    }

    /// <summary>A customer's address in the CRM (UX, Ensemble): typed by codes.</summary>
    [DataContract]
    public class ClienteEnderecoUXDTO : ClienteEnderecoBaseDTO
    {
        [DataMember] public long IdCrmPfj { get; set; }
        [DataMember] public int IdEndereco { get; set; }
        [DataMember] public int? IdCep { get; set; }
        [DataMember] public int LxTipoEndereco { get; set; }
        [DataMember] public string LxTipoEnderecoName { get; set; }
        [DataMember] public int? LxTipoLogradouro { get; set; }
        [DataMember] public string LxTipoLogradouroName { get; set; }
    }

    /// <summary>A customer in the CRM (UX): the store and chain, codes with their names, addresses.</summary>
    [DataContract]
    public class ClienteUXDTO : ClienteBaseDTO
    {
        [DataMember] public int? IdLoja { get; set; }
        [DataMember] public string CodLoja { get; set; }
        [DataMember] public int? IdBandeiraRede { get; set; }
        [DataMember] public string CodBandeiraRede { get; set; }
        [DataMember] public string CpfFuncionario { get; set; }
        [DataMember] public bool IndicaLoyalty { get; set; }
        [DataMember] public string PfNome { get; set; }
        [DataMember] public string PfSobrenome { get; set; }
        [DataMember] public int? LxSexo { get; set; }
        [DataMember] public string LxSexoName { get; set; }
        [DataMember] public int? LxTipoLogradouro { get; set; }
        [DataMember] public string LxTipoLogradouroName { get; set; }
        [DataMember] public int LxTipoTelefone { get; set; }
        [DataMember] public string LxTipoTelefoneName { get; set; }
        [DataMember] public int LxTipoEndereco { get; set; }
        [DataMember] public string LxTipoEnderecoName { get; set; }
        [DataMember] public int LxEstadoCivil { get; set; }
        [DataMember] public string LxEstadoCivilName { get; set; }
        [DataMember] public List<ClienteEnderecoUXDTO> CrmPfjEnderecoList { get; set; }
    }

    /// <summary>A customer in the Ensemble CRM: the UX shape with the loyalty intent and balances.</summary>
    [DataContract]
    public class ClienteEnsembleDTO : ClienteUXDTO
    {
        [DataMember] public bool FidIntencaoAderir { get; set; }
        [DataMember] public LoyaltyCustomQueryDTO[] LoyaltyCustomQuery { get; set; }
    }

    /// <summary>A customer's loyalty balance and redemption rules (values as text), with the points about to expire.</summary>
    [DataContract]
    public class LoyaltyCustomQueryDTO
    {
        [DataMember] public string SaldoIxrano { get; set; }
        [DataMember] public string VlrMaximoDesconto { get; set; }
        [DataMember] public string VlrPercentualmaximoDesconto { get; set; }
        [DataMember] public string VlrParidadeResgate { get; set; }
        [DataMember] public string VlrMultiplicidade { get; set; }
        [DataMember] public IxranoVencerDTO[] ListaIxranoAVencer { get; set; }
    }

    /// <summary>Loyalty points about to expire: the date and the points (as text).</summary>
    [DataContract]
    public class IxranoVencerDTO
    {
        [DataMember] public string DataOcorrencia { get; set; }
        [DataMember] public string Ixrano { get; set; }
    }

    /// <summary>A customer in the POS7 customer service: sex, street type and phone type as text.</summary>
    [DataContract]
    public class ClientePOS7DTO : ClienteBaseDTO
    {
        [DataMember] public string LxSexo { get; set; }
        [DataMember] public string LxTipoLogradouro { get; set; }
        [DataMember] public string TipoTelefone { get; set; }
        [DataMember] public string TipoVarejo { get; set; }
        [DataMember] public string CartaoFidelidade { get; set; }
        [DataMember] public bool PermiteAlterarNaLoja { get; set; }
        [DataMember] public decimal? DescontoVenda { get; set; }
        [DataMember] public string UltimaCompra { get; set; }
        [DataMember] public List<ClienteEnderecoBaseDTO> CrmPfjEnderecoList { get; set; }
    }

    /// <summary>The customers a service finds: in its CRM (CrmPfjList) or its customer register (ClienteList).</summary>
    [DataContract]
    public class CustomerUXDTO
    {
        [DataMember] public ClienteUXDTO[] CrmPfjList { get; set; }
        [DataMember] public ClienteUXDTO[] ClienteList { get; set; }
    }

    /// <summary>The answer of the UX customer search.</summary>
    [DataContract]
    public class RetornoUXDTO
    {
        [DataMember] public CustomerUXDTO Customer { get; set; }
    }

    /// <summary>The customers the Ensemble CRM finds or stores.</summary>
    [DataContract]
    public class CustomerEnsemble
    {
        [DataMember] public ClienteEnsembleDTO[] CrmPfjList { get; set; }
        [DataMember] public ClienteEnsembleDTO[] ClienteList { get; set; }
    }

    /// <summary>The answer of the Ensemble customer search.</summary>
    [DataContract]
    public class RetornoEnsembleDTO
    {
        [DataMember] public CustomerEnsemble Customer { get; set; }
    }

    /// <summary>The answer of the POS7 customer search.</summary>
    [DataContract]
    public class RetornoPOS7DTO
    {
        [DataMember] public ClientePOS7DTO[] CrmPfjList { get; set; }
        [DataMember] public ClientePOS7DTO[] ClienteList { get; set; }
    }

    /// <summary>The answer of a customer service to a submitted customer.</summary>
    [DataContract]
    public class RetornoPostDTO
    {
        [DataMember] public bool Resultado { get; set; }
        [DataMember] public string[] MensagemErro { get; set; }
    }
}
