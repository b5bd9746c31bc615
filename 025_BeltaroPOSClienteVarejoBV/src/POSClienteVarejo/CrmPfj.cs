namespace Beltaro.POSClienteVarejo.BV.POSClienteVarejo
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// Entity of CLIENTES_VAREJO (CrmPfj), as the domain service projects it.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=false, Name="CrmPfj")]
    [BeltaroPublicationView(PrimaryKeys="CLIENTES_VAREJO.CODIGO_CLIENTE", IsUpdatable=false, EdmName="Beltaro.POSConector.BM.ConectorPOS")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[CrmPfj];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[CLIENTES_VAREJO];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    public partial class CrmPfj : Entity
    {
        /// <summary>The entities to save: this one (it has no detail collections).</summary>
        public virtual List<object> GetFlatEntities()
        {
            return new List<object> { this };
        }

        public virtual void ResetDetails()
        {
        }

        [DataMember(Name="Cargo", EmitDefaultValue=true)]
        [Display(Name="Cargo", Order=1, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string Cargo { get; set; }

        [DataMember(Name="CartaoFidelidade", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CLIENTES_VAREJO.CARTAO_AFINIDADE")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.CARTAO_AFINIDADE];IsMeasure[false]")]
        [Display(Name="CartaoFidelidade", Order=2, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string CartaoFidelidade { get; set; }

        [DataMember(Name="ClienteBloqueado", EmitDefaultValue=true)]
        [Display(Name="ClienteBloqueado", Order=3, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public bool? ClienteBloqueado { get; set; }

        [DataMember(Name="CnpjCpf", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CLIENTES_VAREJO.CPF_CGC")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.CPF_CGC];IsMeasure[false]")]
        [Display(Name="CnpjCpf", Order=4, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string CnpjCpf { get; set; }

        [DataMember(Name="CodBandeiraRede", EmitDefaultValue=true)]
        [Display(Name="CodBandeiraRede", Order=5, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string CodBandeiraRede { get; set; }

        [DataMember(Name="CodigoPfj", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CLIENTES_VAREJO.CODIGO_CLIENTE")]
        [FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.CODIGO_CLIENTE];IsMeasure[false]")]
        [Key()]
        [Display(Name="CodigoPfj", Order=6, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string CodigoPfj { get; set; }

        [DataMember(Name="CodMunicipioibge", EmitDefaultValue=true)]
        [Display(Name="CodMunicipioibge", Order=7, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string CodMunicipioibge { get; set; }

        [DataMember(Name="CodUfibge", EmitDefaultValue=true)]
        [Display(Name="CodUfibge", Order=8, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string CodUfibge { get; set; }

        [DataMember(Name="DataAlteracao", EmitDefaultValue=true)]
        [Display(Name="DataAlteracao", Order=9, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public DateTime? DataAlteracao { get; set; }

        [DataMember(Name="DataCadastro", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CLIENTES_VAREJO.CADASTRAMENTO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.CADASTRAMENTO];IsMeasure[false]")]
        [Display(Name="DataCadastro", Order=10, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public DateTime DataCadastro { get; set; }

        [DataMember(Name="DataFidIntencaoAderir", EmitDefaultValue=true)]
        [Display(Name="DataFidIntencaoAderir", Order=11, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public DateTime? DataFidIntencaoAderir { get; set; }

        [DataMember(Name="DataNascimento", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CLIENTES_VAREJO.ANIVERSARIO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.ANIVERSARIO];IsMeasure[false]")]
        [Display(Name="DataNascimento", Order=12, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public DateTime? DataNascimento { get; set; }

        [DataMember(Name="Ddi", EmitDefaultValue=true)]
        [Display(Name="Ddi", Order=13, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string Ddi { get; set; }

        [DataMember(Name="DdiCelular", EmitDefaultValue=true)]
        [Display(Name="DdiCelular", Order=14, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string DdiCelular { get; set; }

        [DataMember(Name="DescBandeiraRede", EmitDefaultValue=true)]
        [Display(Name="DescBandeiraRede", Order=15, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string DescBandeiraRede { get; set; }

        [DataMember(Name="DescClassificacaoCliente", EmitDefaultValue=true)]
        [Display(Name="DescClassificacaoCliente", Order=16, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string DescClassificacaoCliente { get; set; }

        [DataMember(Name="DescEscolaridade", EmitDefaultValue=true)]
        [Display(Name="DescEscolaridade", Order=17, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string DescEscolaridade { get; set; }

        [DataMember(Name="DescFaixaRenda", EmitDefaultValue=true)]
        [Display(Name="DescFaixaRenda", Order=18, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string DescFaixaRenda { get; set; }

        [DataMember(Name="DescPais", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CLIENTES_VAREJO.PAIS")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.PAIS];IsMeasure[false]")]
        [Display(Name="DescPais", Order=19, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string DescPais { get; set; }

        [DataMember(Name="DescPaisNascimento", EmitDefaultValue=true)]
        [Display(Name="DescPaisNascimento", Order=20, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string DescPaisNascimento { get; set; }

        [DataMember(Name="DescProfissao", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CLIENTES_VAREJO.PROFISSAO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.PROFISSAO];IsMeasure[false]")]
        [Display(Name="DescProfissao", Order=21, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string DescProfissao { get; set; }

        [DataMember(Name="DescSegmentoCliente", EmitDefaultValue=true)]
        [Display(Name="DescSegmentoCliente", Order=22, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string DescSegmentoCliente { get; set; }

        [DataMember(Name="DescSubtipoCliente", EmitDefaultValue=true)]
        [Display(Name="DescSubtipoCliente", Order=23, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string DescSubtipoCliente { get; set; }

        [DataMember(Name="DescTipoCliente", EmitDefaultValue=true)]
        [Display(Name="DescTipoCliente", Order=24, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string DescTipoCliente { get; set; }

        [DataMember(Name="DescUf", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CLIENTES_VAREJO.UF")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.UF];IsMeasure[false]")]
        [Display(Name="DescUf", Order=25, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string DescUf { get; set; }

        [DataMember(Name="EnderecoEletronico", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CLIENTES_VAREJO.EMAIL")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.EMAIL];IsMeasure[false]")]
        [Display(Name="EnderecoEletronico", Order=26, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string EnderecoEletronico { get; set; }

        [DataMember(Name="FidIntencaoAderir", EmitDefaultValue=true)]
        [Display(Name="FidIntencaoAderir", Order=27, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public bool? FidIntencaoAderir { get; set; }

        [DataMember(Name="FormadorOpiniao", EmitDefaultValue=true)]
        [Display(Name="FormadorOpiniao", Order=28, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public bool? FormadorOpiniao { get; set; }

        [DataMember(Name="Inativo", EmitDefaultValue=true)]
        [Display(Name="Inativo", Order=29, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public bool? Inativo { get; set; }

        [DataMember(Name="InativoParaCrm", EmitDefaultValue=true)]
        [Display(Name="InativoParaCrm", Order=30, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public bool? InativoParaCrm { get; set; }

        [DataMember(Name="IndicaClienteLoja", EmitDefaultValue=true)]
        [Display(Name="IndicaClienteLoja", Order=31, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public bool? IndicaClienteLoja { get; set; }

        [DataMember(Name="IndicaDivergencia", EmitDefaultValue=true)]
        [Display(Name="IndicaDivergencia", Order=32, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public bool? IndicaDivergencia { get; set; }

        [DataMember(Name="IndicaFuncionario", EmitDefaultValue=true)]
        [Display(Name="IndicaFuncionario", Order=33, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public bool? IndicaFuncionario { get; set; }

        [DataMember(Name="IndicaLoyalty", EmitDefaultValue=true)]
        [Display(Name="IndicaLoyalty", Order=34, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public bool? IndicaLoyalty { get; set; }

        [DataMember(Name="IndicaProspect", EmitDefaultValue=true)]
        [Display(Name="IndicaProspect", Order=35, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public bool? IndicaProspect { get; set; }

        [DataMember(Name="IndicaVendedorLoja", EmitDefaultValue=true)]
        [Display(Name="IndicaVendedorLoja", Order=36, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public bool? IndicaVendedorLoja { get; set; }

        [DataMember(Name="Latitude", EmitDefaultValue=true)]
        [Display(Name="Latitude", Order=37, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public bool? Latitude { get; set; }

        [DataMember(Name="Logradouro", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CLIENTES_VAREJO.ENDERECO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.ENDERECO];IsMeasure[false]")]
        [Display(Name="Logradouro", Order=38, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string Logradouro { get; set; }

        [DataMember(Name="Longitude", EmitDefaultValue=true)]
        [Display(Name="Longitude", Order=39, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public bool? Longitude { get; set; }

        [DataMember(Name="LxEstadoCivil", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CLIENTES_VAREJO.ESTADO_CIVIL")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.ESTADO_CIVIL];IsMeasure[false]")]
        [Display(Name="LxEstadoCivil", Order=40, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public byte? LxEstadoCivil { get; set; }

        [DataMember(Name="LxSexo", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CLIENTES_VAREJO.SEXO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.SEXO];IsMeasure[false]")]
        [Display(Name="LxSexo", Order=41, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string LxSexo { get; set; }

        [DataMember(Name="LxStatusCrmPfj", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CLIENTES_VAREJO.STATUS")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.STATUS];IsMeasure[false]")]
        [Display(Name="LxStatusCrmPfj", Order=42, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public short? LxStatusCrmPfj { get; set; }

        [DataMember(Name="LxTipoLogradouro", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CLIENTES_VAREJO.TIPO_LOGRADOURO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.TIPO_LOGRADOURO];IsMeasure[false]")]
        [Display(Name="LxTipoLogradouro", Order=43, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string LxTipoLogradouro { get; set; }

        [DataMember(Name="NaoPodePontuar", EmitDefaultValue=true)]
        [Display(Name="NaoPodePontuar", Order=44, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public bool? NaoPodePontuar { get; set; }

        [DataMember(Name="NaoPodeTrocar", EmitDefaultValue=true)]
        [Display(Name="NaoPodeTrocar", Order=45, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public bool? NaoPodeTrocar { get; set; }

        [DataMember(Name="NaoPodeUsarIxrano", EmitDefaultValue=true)]
        [Display(Name="NaoPodeUsarIxrano", Order=46, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public bool? NaoPodeUsarIxrano { get; set; }

        [DataMember(Name="RazaoSocialNomeCompleto", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CLIENTES_VAREJO.CLIENTE_VAREJO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.CLIENTE_VAREJO];IsMeasure[false]")]
        [Display(Name="RazaoSocialNomeCompleto", Order=47, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string RazaoSocialNomeCompleto { get; set; }

        [DataMember(Name="Apelido", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CLIENTES_VAREJO.APELIDO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.APELIDO];IsMeasure[false]")]
        [Display(Name="Apelido", Order=48, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string Apelido { get; set; }

        [DataMember(Name="Bairro", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CLIENTES_VAREJO.BAIRRO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.BAIRRO];IsMeasure[false]")]
        [Display(Name="Bairro", Order=49, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string Bairro { get; set; }

        [DataMember(Name="Celular", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CLIENTES_VAREJO.CELULAR")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.CELULAR];IsMeasure[false]")]
        [Display(Name="Celular", Order=50, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string Celular { get; set; }

        [DataMember(Name="Cep", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CLIENTES_VAREJO.CEP")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.CEP];IsMeasure[false]")]
        [Display(Name="Cep", Order=51, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string Cep { get; set; }

        [DataMember(Name="ChecksumOrigem", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CLIENTES_VAREJO.CHECKSUM_ORIGEM")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.CHECKSUM_ORIGEM];IsMeasure[false]")]
        [Display(Name="ChecksumOrigem", Order=52, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public int? ChecksumOrigem { get; set; }

        [DataMember(Name="Cidade", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CLIENTES_VAREJO.CIDADE")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.CIDADE];IsMeasure[false]")]
        [Display(Name="Cidade", Order=53, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string Cidade { get; set; }

        [DataMember(Name="CodigoContato", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CLIENTES_VAREJO.CODIGO_CONTATO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.CODIGO_CONTATO];IsMeasure[false]")]
        [Display(Name="CodigoContato", Order=54, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string CodigoContato { get; set; }

        [DataMember(Name="Complemento", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CLIENTES_VAREJO.COMPLEMENTO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.COMPLEMENTO];IsMeasure[false]")]
        [Display(Name="Complemento", Order=55, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string Complemento { get; set; }

        [DataMember(Name="DataParaTransferencia", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CLIENTES_VAREJO.DATA_PARA_TRANSFERENCIA")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.DATA_PARA_TRANSFERENCIA];IsMeasure[false]")]
        [Display(Name="DataParaTransferencia", Order=56, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public DateTime? DataParaTransferencia { get; set; }

        [DataMember(Name="Ddd", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CLIENTES_VAREJO.DDD")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.DDD];IsMeasure[false]")]
        [Display(Name="Ddd", Order=57, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string Ddd { get; set; }

        [DataMember(Name="DddCelular", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CLIENTES_VAREJO.DDD_CELULAR")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.DDD_CELULAR];IsMeasure[false]")]
        [Display(Name="DddCelular", Order=58, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string DddCelular { get; set; }

        [DataMember(Name="Fax", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CLIENTES_VAREJO.FAX")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.FAX];IsMeasure[false]")]
        [Display(Name="Fax", Order=59, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string Fax { get; set; }

        [DataMember(Name="IdAcaoCampanha", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CLIENTES_VAREJO.ID_ACAO_CAMPANHA")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.ID_ACAO_CAMPANHA];IsMeasure[false]")]
        [Display(Name="IdAcaoCampanha", Order=60, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public int? IdAcaoCampanha { get; set; }

        [DataMember(Name="IdCrmPfj", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CLIENTES_VAREJO.ID_CRM_PFJ")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.ID_CRM_PFJ];IsMeasure[false]")]
        [Display(Name="IdCrmPfj", Order=61, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public int? IdCrmPfj { get; set; }

        [DataMember(Name="LimiteCredito", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CLIENTES_VAREJO.LIMITE_CREDITO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.LIMITE_CREDITO];IsMeasure[false]")]
        [Display(Name="LimiteCredito", Order=62, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public decimal? LimiteCredito { get; set; }

        [DataMember(Name="LimiteCreditoTotal", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CLIENTES_VAREJO.LIMITE_CREDITO_TOTAL")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.LIMITE_CREDITO_TOTAL];IsMeasure[false]")]
        [Display(Name="LimiteCreditoTotal", Order=63, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public decimal? LimiteCreditoTotal { get; set; }

        [DataMember(Name="LxStatusCliente", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CLIENTES_VAREJO.LX_STATUS_CLIENTE")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.LX_STATUS_CLIENTE];IsMeasure[false]")]
        [Display(Name="LxStatusCliente", Order=64, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public int LxStatusCliente { get; set; }

        [DataMember(Name="NaoConsultaCheque", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CLIENTES_VAREJO.NAO_CONSULTA_CHEQUE")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.NAO_CONSULTA_CHEQUE];IsMeasure[false]")]
        [Display(Name="NaoConsultaCheque", Order=65, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public short? NaoConsultaCheque { get; set; }

        [DataMember(Name="Numero", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CLIENTES_VAREJO.NUMERO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.NUMERO];IsMeasure[false]")]
        [Display(Name="Numero", Order=66, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string Numero { get; set; }

        [DataMember(Name="Obs", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CLIENTES_VAREJO.OBS")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.OBS];IsMeasure[false]")]
        [Display(Name="Obs", Order=67, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string Obs { get; set; }

        [DataMember(Name="PfPj", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CLIENTES_VAREJO.PF_PJ")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.PF_PJ];IsMeasure[false]")]
        [Display(Name="PfPj", Order=68, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public bool PfPj { get; set; }

        [DataMember(Name="RgIe", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CLIENTES_VAREJO.RG_IE")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.RG_IE];IsMeasure[false]")]
        [Display(Name="RgIe", Order=69, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string RgIe { get; set; }

        [DataMember(Name="SemCredito", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CLIENTES_VAREJO.SEM_CREDITO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.SEM_CREDITO];IsMeasure[false]")]
        [Display(Name="SemCredito", Order=70, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public bool SemCredito { get; set; }

        [DataMember(Name="Telefone", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CLIENTES_VAREJO.TELEFONE")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.TELEFONE];IsMeasure[false]")]
        [Display(Name="Telefone", Order=71, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string Telefone { get; set; }

        [DataMember(Name="TipoTelefone", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CLIENTES_VAREJO.TIPO_TELEFONE")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.TIPO_TELEFONE];IsMeasure[false]")]
        [Display(Name="TipoTelefone", Order=72, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string TipoTelefone { get; set; }

        [DataMember(Name="UltimaCompra", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CLIENTES_VAREJO.ULTIMA_COMPRA")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.ULTIMA_COMPRA];IsMeasure[false]")]
        [Display(Name="UltimaCompra", Order=73, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public DateTime? UltimaCompra { get; set; }

        [DataMember(Name="Vendedor", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CLIENTES_VAREJO.VENDEDOR")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.VENDEDOR];IsMeasure[false]")]
        [Display(Name="Vendedor", Order=74, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string Vendedor { get; set; }

        [DataMember(Name="Filial", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CLIENTES_VAREJO.FILIAL")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[CLIENTES_VAREJO.FILIAL];IsMeasure[false]")]
        [Display(Name="Filial", Order=75, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string Filial { get; set; }

        /// <summary>The customer's addresses (composition).</summary>
        [DataMember(Name="CrmPfjEnderecoList", EmitDefaultValue=true)]
        [Include()]
        public List<CrmPfjEndereco> CrmPfjEnderecoList { get; set; } = new List<CrmPfjEndereco>();

        /// <summary>
        /// Fills the customer's details from the service, as a search with associations returns
        /// them: its addresses (CrmPfjEnderecoList), when no detail names are given or they name it.
        /// </summary>
        public virtual void FillDetails(POSClienteVarejoDomainService context, object detailSearch, object jDetailSearch, string[] detailsForLoading, int level = 0)
        {
            if (detailsForLoading != null && !detailsForLoading.Contains("CrmPfjEnderecoList"))
                return;
            string codigoPfj = this.CodigoPfj;
            CrmPfjEnderecoList = context.GetCrmPfjEndereco().Where(e => e.CodigoPfj == codigoPfj).ToList();
        }

        /// <summary>
        /// Ties the change set's addresses of this customer (same CodigoPfj, not yet associated) to
        /// it as its composition, so they are saved with it. True when the entry was touched.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            var r = false;
            var addressEntries = changeSet.ChangeSetEntries.Where(e => (e.Entity is CrmPfjEndereco) && ((CrmPfjEndereco)e.Entity).CrmPfj == null && e.Associations == null && e.OriginalAssociations == null && ((CrmPfjEndereco)e.Entity).CodigoPfj == this.CodigoPfj).ToList();
            if (addressEntries.Count > 0 && CrmPfjEnderecoList.Count() == 0)
            {
                CrmPfjEnderecoList = addressEntries.Select(e => ((CrmPfjEndereco)e.Entity)).ToList();
                var addressIndexes = new List<int>();
                var thisIndexOnList = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (var address in addressEntries)
                {
                    addressIndexes.Add(changeSet.ChangeSetEntries.IndexOf(address));
                    ((CrmPfjEndereco)address.Entity).CrmPfj = this;
                    address.Associations = new Dictionary<string, int[]>();
                    address.Associations.Add("CrmPfj", new int[] { thisIndexOnList });
                }
                r = true;
                if (entity.Associations == null)
                    entity.Associations = new Dictionary<string, int[]>();
                entity.Associations.Add("CrmPfjEnderecoList", addressIndexes.ToArray());
            }
            return r;
        }

        /// <summary>
        /// The customer is stored in CLIENTES_VAREJO, key CODIGO_CLIENTE; the properties without a
        /// column (descriptions, flags of the CRM) are not stored.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            List<EdmEntityMetaData> entities = base.CreateMetaDataMaps();
            EdmEntityMetaData ret = entities.Where(e => e.QualifiedEntitySetName == "ConectorPOS.CLIENTES_VAREJO").FirstOrDefault();
            if (ret == null)
            {
                ret = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.POSConector.BM.CLIENTES_VAREJO), QualifiedEntitySetName = "ConectorPOS.CLIENTES_VAREJO" };
                entities.Add(ret);
            }
            ret.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "CLIENTES_VAREJO.CARTAO_AFINIDADE", Source = "CartaoFidelidade", Target = "CARTAO_AFINIDADE", NoUpdatable = false, IsKey = false, IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO"
            });
            ret.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "CLIENTES_VAREJO.CPF_CGC", Source = "CnpjCpf", Target = "CPF_CGC", NoUpdatable = false, IsKey = false, IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO"
            });
            ret.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "CLIENTES_VAREJO.CODIGO_CLIENTE", Source = "CodigoPfj", Target = "CODIGO_CLIENTE", NoUpdatable = false, IsKey = true, IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO"
            });
            ret.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "CLIENTES_VAREJO.CADASTRAMENTO", Source = "DataCadastro", Target = "CADASTRAMENTO", NoUpdatable = false, IsKey = false, IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO"
            });
            ret.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "CLIENTES_VAREJO.ANIVERSARIO", Source = "DataNascimento", Target = "ANIVERSARIO", NoUpdatable = false, IsKey = false, IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO"
            });
            ret.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "CLIENTES_VAREJO.PAIS", Source = "DescPais", Target = "PAIS", NoUpdatable = false, IsKey = false, IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO"
            });
            ret.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "CLIENTES_VAREJO.PROFISSAO", Source = "DescProfissao", Target = "PROFISSAO", NoUpdatable = false, IsKey = false, IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO"
            });
            ret.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "CLIENTES_VAREJO.UF", Source = "DescUf", Target = "UF", NoUpdatable = false, IsKey = false, IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO"
            });
            ret.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "CLIENTES_VAREJO.EMAIL", Source = "EnderecoEletronico", Target = "EMAIL", NoUpdatable = false, IsKey = false, IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO"
            });
            ret.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "CLIENTES_VAREJO.ENDERECO", Source = "Logradouro", Target = "ENDERECO", NoUpdatable = false, IsKey = false, IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO"
            });
            ret.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "CLIENTES_VAREJO.ESTADO_CIVIL", Source = "LxEstadoCivil", Target = "ESTADO_CIVIL", NoUpdatable = false, IsKey = false, IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO"
            });
            ret.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "CLIENTES_VAREJO.SEXO", Source = "LxSexo", Target = "SEXO", NoUpdatable = false, IsKey = false, IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO"
            });
            ret.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "CLIENTES_VAREJO.STATUS", Source = "LxStatusCrmPfj", Target = "STATUS", NoUpdatable = false, IsKey = false, IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO"
            });
            ret.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "CLIENTES_VAREJO.TIPO_LOGRADOURO", Source = "LxTipoLogradouro", Target = "TIPO_LOGRADOURO", NoUpdatable = false, IsKey = false, IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO"
            });
            ret.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "CLIENTES_VAREJO.CLIENTE_VAREJO", Source = "RazaoSocialNomeCompleto", Target = "CLIENTE_VAREJO", NoUpdatable = false, IsKey = false, IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO"
            });
            ret.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "CLIENTES_VAREJO.APELIDO", Source = "Apelido", Target = "APELIDO", NoUpdatable = false, IsKey = false, IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO"
            });
            ret.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "CLIENTES_VAREJO.BAIRRO", Source = "Bairro", Target = "BAIRRO", NoUpdatable = false, IsKey = false, IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO"
            });
            ret.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "CLIENTES_VAREJO.CELULAR", Source = "Celular", Target = "CELULAR", NoUpdatable = false, IsKey = false, IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO"
            });
            ret.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "CLIENTES_VAREJO.CEP", Source = "Cep", Target = "CEP", NoUpdatable = false, IsKey = false, IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO"
            });
            ret.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "CLIENTES_VAREJO.CHECKSUM_ORIGEM", Source = "ChecksumOrigem", Target = "CHECKSUM_ORIGEM", NoUpdatable = false, IsKey = false, IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO"
            });
            ret.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "CLIENTES_VAREJO.CIDADE", Source = "Cidade", Target = "CIDADE", NoUpdatable = false, IsKey = false, IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO"
            });
            ret.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "CLIENTES_VAREJO.CODIGO_CONTATO", Source = "CodigoContato", Target = "CODIGO_CONTATO", NoUpdatable = false, IsKey = false, IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO"
            });
            ret.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "CLIENTES_VAREJO.COMPLEMENTO", Source = "Complemento", Target = "COMPLEMENTO", NoUpdatable = false, IsKey = false, IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO"
            });
            ret.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "CLIENTES_VAREJO.DATA_PARA_TRANSFERENCIA", Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", NoUpdatable = false, IsKey = false, IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO"
            });
            ret.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "CLIENTES_VAREJO.DDD", Source = "Ddd", Target = "DDD", NoUpdatable = false, IsKey = false, IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO"
            });
            ret.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "CLIENTES_VAREJO.DDD_CELULAR", Source = "DddCelular", Target = "DDD_CELULAR", NoUpdatable = false, IsKey = false, IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO"
            });
            ret.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "CLIENTES_VAREJO.FAX", Source = "Fax", Target = "FAX", NoUpdatable = false, IsKey = false, IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO"
            });
            ret.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "CLIENTES_VAREJO.ID_ACAO_CAMPANHA", Source = "IdAcaoCampanha", Target = "ID_ACAO_CAMPANHA", NoUpdatable = false, IsKey = false, IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO"
            });
            ret.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "CLIENTES_VAREJO.ID_CRM_PFJ", Source = "IdCrmPfj", Target = "ID_CRM_PFJ", NoUpdatable = false, IsKey = false, IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO"
            });
            ret.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "CLIENTES_VAREJO.LIMITE_CREDITO", Source = "LimiteCredito", Target = "LIMITE_CREDITO", NoUpdatable = false, IsKey = false, IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO"
            });
            ret.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "CLIENTES_VAREJO.LIMITE_CREDITO_TOTAL", Source = "LimiteCreditoTotal", Target = "LIMITE_CREDITO_TOTAL", NoUpdatable = false, IsKey = false, IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO"
            });
            ret.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "CLIENTES_VAREJO.LX_STATUS_CLIENTE", Source = "LxStatusCliente", Target = "LX_STATUS_CLIENTE", NoUpdatable = false, IsKey = false, IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO"
            });
            ret.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "CLIENTES_VAREJO.NAO_CONSULTA_CHEQUE", Source = "NaoConsultaCheque", Target = "NAO_CONSULTA_CHEQUE", NoUpdatable = false, IsKey = false, IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO"
            });
            ret.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "CLIENTES_VAREJO.NUMERO", Source = "Numero", Target = "NUMERO", NoUpdatable = false, IsKey = false, IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO"
            });
            ret.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "CLIENTES_VAREJO.OBS", Source = "Obs", Target = "OBS", NoUpdatable = false, IsKey = false, IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO"
            });
            ret.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "CLIENTES_VAREJO.PF_PJ", Source = "PfPj", Target = "PF_PJ", NoUpdatable = false, IsKey = false, IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO"
            });
            ret.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "CLIENTES_VAREJO.RG_IE", Source = "RgIe", Target = "RG_IE", NoUpdatable = false, IsKey = false, IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO"
            });
            ret.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "CLIENTES_VAREJO.SEM_CREDITO", Source = "SemCredito", Target = "SEM_CREDITO", NoUpdatable = false, IsKey = false, IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO"
            });
            ret.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "CLIENTES_VAREJO.TELEFONE", Source = "Telefone", Target = "TELEFONE", NoUpdatable = false, IsKey = false, IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO"
            });
            ret.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "CLIENTES_VAREJO.TIPO_TELEFONE", Source = "TipoTelefone", Target = "TIPO_TELEFONE", NoUpdatable = false, IsKey = false, IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO"
            });
            ret.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "CLIENTES_VAREJO.ULTIMA_COMPRA", Source = "UltimaCompra", Target = "ULTIMA_COMPRA", NoUpdatable = false, IsKey = false, IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO"
            });
            ret.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "CLIENTES_VAREJO.VENDEDOR", Source = "Vendedor", Target = "VENDEDOR", NoUpdatable = false, IsKey = false, IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO"
            });
            ret.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "CLIENTES_VAREJO.FILIAL", Source = "Filial", Target = "FILIAL", NoUpdatable = false, IsKey = false, IsFK = false,
                QualifiedEntitySetName = "ConectorPOS.CLIENTES_VAREJO", RelationPropertyName = "CLIENTES_VAREJO"
            });
            return entities;
        }
    }
}
