using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidPfjDS
{
    /// <summary>
    /// The party (person or company) the emitter registration shows and saves: one MID_PFJ row, with
    /// its state's (GEO_UNIDADE_FEDERACAO), city's (GEO_MUNICIPIO), economic group's (TBC_GRUPO_ECONOMICO)
    /// and solution's (MID_SOLUCAO) names read alongside. Its emitter record, products, certificates and
    /// tokens are its compositions, joined on their IdCadastro (the emitter's key is the party's
    /// ID_MID_PFJ). UserName is no column: OnSearching fills it with the signed-in user. Only the MID_PFJ
    /// columns are written back (CreateMetaDataMaps).
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "MidPfj")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[MidPfj];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[MidPfj,MidPfj.MidCadastro,MidPfj.MidCadastroProduto,MidPfj.MidCadastroCertificado,MidPfj.MidTokenCadastro];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdMidPfj];ReadOnly[false];Entities[MID_PFJ:IdMidPfj];SubQueryInfo[];EdmEntityName[MID_PFJ];EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationView(IsUpdatable = true, EdmName = "Beltaro.MID6601.EDM.MID6601", PrimaryKeys = "MID_PFJ.ID_MID_PFJ")]
    public partial class MidPfj
    {
        private int _IdMidPfj;
        [FunctionalPoint("IsEditable[true];IsNull[false];AggregationFunction[None];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[MID_PFJ.ID_MID_PFJ]")]
        [DataMember(Name = "IdMidPfj", EmitDefaultValue = true, IsRequired = true)]
        [Key]
        [XmlAttribute]
        [RoundtripOriginal]
        public int IdMidPfj
        {
            get { return this._IdMidPfj; }
            set
            {
                if (this._IdMidPfj != value)
                {
                    this.ValidateProperty("IdMidPfj", value);
                    this.RaiseDataMemberChanging("IdMidPfj");
                    this._IdMidPfj = value;
                    this.RaiseDataMemberChanged("IdMidPfj");
                }
            }
        }

        private string _CodigoPfj;
        [FunctionalPoint("IsEditable[true];IsNull[true];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[MID_PFJ.CODIGO_PFJ]")]
        [DataMember(Name = "CodigoPfj", EmitDefaultValue = true, IsRequired = false)]
        [XmlAttribute]
        [RoundtripOriginal]
        public string CodigoPfj
        {
            get { return this._CodigoPfj; }
            set
            {
                if (this._CodigoPfj != value)
                {
                    this.ValidateProperty("CodigoPfj", value);
                    this.RaiseDataMemberChanging("CodigoPfj");
                    this._CodigoPfj = value;
                    this.RaiseDataMemberChanged("CodigoPfj");
                }
            }
        }

        private string _CnpjCpf;
        [FunctionalPoint("IsEditable[true];IsNull[true];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[MID_PFJ.CNPJ_CPF]")]
        [DataMember(Name = "CnpjCpf", EmitDefaultValue = true, IsRequired = false)]
        [XmlAttribute]
        [RoundtripOriginal]
        public string CnpjCpf
        {
            get { return this._CnpjCpf; }
            set
            {
                if (this._CnpjCpf != value)
                {
                    this.ValidateProperty("CnpjCpf", value);
                    this.RaiseDataMemberChanging("CnpjCpf");
                    this._CnpjCpf = value;
                    this.RaiseDataMemberChanged("CnpjCpf");
                }
            }
        }

        private Nullable<byte> _LxPfjFisicaJuridica;
        [FunctionalPoint("IsEditable[true];IsNull[true];AggregationFunction[None];ObjectClass[ComboBox];ExcludedAsFilter[false];FilterDataKey[MID_PFJ.LX_PFJ_FISICA_JURIDICA]")]
        [DataMember(Name = "LxPfjFisicaJuridica", EmitDefaultValue = true, IsRequired = false)]
        [XmlAttribute]
        [RoundtripOriginal]
        public Nullable<byte> LxPfjFisicaJuridica
        {
            get { return this._LxPfjFisicaJuridica; }
            set
            {
                if (this._LxPfjFisicaJuridica != value)
                {
                    this.ValidateProperty("LxPfjFisicaJuridica", value);
                    this.RaiseDataMemberChanging("LxPfjFisicaJuridica");
                    this._LxPfjFisicaJuridica = value;
                    this.RaiseDataMemberChanged("LxPfjFisicaJuridica");
                }
            }
        }

        private string _RazaoSocialNomeCompleto;
        [FunctionalPoint("IsEditable[true];IsNull[true];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[MID_PFJ.RAZAO_SOCIAL_NOME_COMPLETO]")]
        [DataMember(Name = "RazaoSocialNomeCompleto", EmitDefaultValue = true, IsRequired = false)]
        [XmlAttribute]
        [RoundtripOriginal]
        public string RazaoSocialNomeCompleto
        {
            get { return this._RazaoSocialNomeCompleto; }
            set
            {
                if (this._RazaoSocialNomeCompleto != value)
                {
                    this.ValidateProperty("RazaoSocialNomeCompleto", value);
                    this.RaiseDataMemberChanging("RazaoSocialNomeCompleto");
                    this._RazaoSocialNomeCompleto = value;
                    this.RaiseDataMemberChanged("RazaoSocialNomeCompleto");
                }
            }
        }

        private string _NomeFantasiaApelido;
        [FunctionalPoint("IsEditable[true];IsNull[true];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[MID_PFJ.NOME_FANTASIA_APELIDO]")]
        [DataMember(Name = "NomeFantasiaApelido", EmitDefaultValue = true, IsRequired = false)]
        [XmlAttribute]
        [RoundtripOriginal]
        public string NomeFantasiaApelido
        {
            get { return this._NomeFantasiaApelido; }
            set
            {
                if (this._NomeFantasiaApelido != value)
                {
                    this.ValidateProperty("NomeFantasiaApelido", value);
                    this.RaiseDataMemberChanging("NomeFantasiaApelido");
                    this._NomeFantasiaApelido = value;
                    this.RaiseDataMemberChanged("NomeFantasiaApelido");
                }
            }
        }

        private string _InscrEstadual;
        [FunctionalPoint("IsEditable[true];IsNull[true];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[MID_PFJ.INSCR_ESTADUAL]")]
        [DataMember(Name = "InscrEstadual", EmitDefaultValue = true, IsRequired = false)]
        [XmlAttribute]
        [RoundtripOriginal]
        public string InscrEstadual
        {
            get { return this._InscrEstadual; }
            set
            {
                if (this._InscrEstadual != value)
                {
                    this.ValidateProperty("InscrEstadual", value);
                    this.RaiseDataMemberChanging("InscrEstadual");
                    this._InscrEstadual = value;
                    this.RaiseDataMemberChanged("InscrEstadual");
                }
            }
        }

        private string _InscrMunicipal;
        [FunctionalPoint("IsEditable[true];IsNull[true];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[MID_PFJ.INSCR_MUNICIPAL]")]
        [DataMember(Name = "InscrMunicipal", EmitDefaultValue = true, IsRequired = false)]
        [XmlAttribute]
        [RoundtripOriginal]
        public string InscrMunicipal
        {
            get { return this._InscrMunicipal; }
            set
            {
                if (this._InscrMunicipal != value)
                {
                    this.ValidateProperty("InscrMunicipal", value);
                    this.RaiseDataMemberChanging("InscrMunicipal");
                    this._InscrMunicipal = value;
                    this.RaiseDataMemberChanged("InscrMunicipal");
                }
            }
        }

        private string _Cnae;
        [FunctionalPoint("IsEditable[true];IsNull[true];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[MID_PFJ.CNAE]")]
        [DataMember(Name = "Cnae", EmitDefaultValue = true, IsRequired = false)]
        [XmlAttribute]
        [RoundtripOriginal]
        public string Cnae
        {
            get { return this._Cnae; }
            set
            {
                if (this._Cnae != value)
                {
                    this.ValidateProperty("Cnae", value);
                    this.RaiseDataMemberChanging("Cnae");
                    this._Cnae = value;
                    this.RaiseDataMemberChanged("Cnae");
                }
            }
        }

        private byte _LxCrt;
        [FunctionalPoint("IsEditable[true];IsNull[false];AggregationFunction[None];ObjectClass[ComboBox];ExcludedAsFilter[false];FilterDataKey[MID_PFJ.LX_CRT]")]
        [DataMember(Name = "LxCrt", EmitDefaultValue = true, IsRequired = true)]
        [XmlAttribute]
        [RoundtripOriginal]
        public byte LxCrt
        {
            get { return this._LxCrt; }
            set
            {
                if (this._LxCrt != value)
                {
                    this.ValidateProperty("LxCrt", value);
                    this.RaiseDataMemberChanging("LxCrt");
                    this._LxCrt = value;
                    this.RaiseDataMemberChanged("LxCrt");
                }
            }
        }

        private Nullable<byte> _LxTipoLogradouro;
        [FunctionalPoint("IsEditable[true];IsNull[true];AggregationFunction[None];ObjectClass[ComboBox];ExcludedAsFilter[false];FilterDataKey[MID_PFJ.LX_TIPO_LOGRADOURO]")]
        [DataMember(Name = "LxTipoLogradouro", EmitDefaultValue = true, IsRequired = false)]
        [XmlAttribute]
        [RoundtripOriginal]
        public Nullable<byte> LxTipoLogradouro
        {
            get { return this._LxTipoLogradouro; }
            set
            {
                if (this._LxTipoLogradouro != value)
                {
                    this.ValidateProperty("LxTipoLogradouro", value);
                    this.RaiseDataMemberChanging("LxTipoLogradouro");
                    this._LxTipoLogradouro = value;
                    this.RaiseDataMemberChanged("LxTipoLogradouro");
                }
            }
        }

        private string _Logradouro;
        [FunctionalPoint("IsEditable[true];IsNull[true];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[MID_PFJ.LOGRADOURO]")]
        [DataMember(Name = "Logradouro", EmitDefaultValue = true, IsRequired = false)]
        [XmlAttribute]
        [RoundtripOriginal]
        public string Logradouro
        {
            get { return this._Logradouro; }
            set
            {
                if (this._Logradouro != value)
                {
                    this.ValidateProperty("Logradouro", value);
                    this.RaiseDataMemberChanging("Logradouro");
                    this._Logradouro = value;
                    this.RaiseDataMemberChanged("Logradouro");
                }
            }
        }

        private string _Numero;
        [FunctionalPoint("IsEditable[true];IsNull[true];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[MID_PFJ.NUMERO]")]
        [DataMember(Name = "Numero", EmitDefaultValue = true, IsRequired = false)]
        [XmlAttribute]
        [RoundtripOriginal]
        public string Numero
        {
            get { return this._Numero; }
            set
            {
                if (this._Numero != value)
                {
                    this.ValidateProperty("Numero", value);
                    this.RaiseDataMemberChanging("Numero");
                    this._Numero = value;
                    this.RaiseDataMemberChanged("Numero");
                }
            }
        }

        private string _Complemento;
        [FunctionalPoint("IsEditable[true];IsNull[true];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[MID_PFJ.COMPLEMENTO]")]
        [DataMember(Name = "Complemento", EmitDefaultValue = true, IsRequired = false)]
        [XmlAttribute]
        [RoundtripOriginal]
        public string Complemento
        {
            get { return this._Complemento; }
            set
            {
                if (this._Complemento != value)
                {
                    this.ValidateProperty("Complemento", value);
                    this.RaiseDataMemberChanging("Complemento");
                    this._Complemento = value;
                    this.RaiseDataMemberChanged("Complemento");
                }
            }
        }

        private string _Bairro;
        [FunctionalPoint("IsEditable[true];IsNull[true];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[MID_PFJ.BAIRRO]")]
        [DataMember(Name = "Bairro", EmitDefaultValue = true, IsRequired = false)]
        [XmlAttribute]
        [RoundtripOriginal]
        public string Bairro
        {
            get { return this._Bairro; }
            set
            {
                if (this._Bairro != value)
                {
                    this.ValidateProperty("Bairro", value);
                    this.RaiseDataMemberChanging("Bairro");
                    this._Bairro = value;
                    this.RaiseDataMemberChanged("Bairro");
                }
            }
        }

        private string _Cep;
        [FunctionalPoint("IsEditable[true];IsNull[true];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[MID_PFJ.CEP]")]
        [DataMember(Name = "Cep", EmitDefaultValue = true, IsRequired = false)]
        [XmlAttribute]
        [RoundtripOriginal]
        public string Cep
        {
            get { return this._Cep; }
            set
            {
                if (this._Cep != value)
                {
                    this.ValidateProperty("Cep", value);
                    this.RaiseDataMemberChanging("Cep");
                    this._Cep = value;
                    this.RaiseDataMemberChanged("Cep");
                }
            }
        }

        private short _IdUf;
        [FunctionalPoint("IsEditable[true];IsNull[false];AggregationFunction[None];ObjectClass[LookUpTextBox];ExcludedAsFilter[false];FilterDataKey[MID_PFJ.ID_UF_FK]")]
        [DataMember(Name = "IdUf", EmitDefaultValue = true, IsRequired = true)]
        [XmlAttribute]
        [RoundtripOriginal]
        public short IdUf
        {
            get { return this._IdUf; }
            set
            {
                if (this._IdUf != value)
                {
                    this.ValidateProperty("IdUf", value);
                    this.RaiseDataMemberChanging("IdUf");
                    this._IdUf = value;
                    this.RaiseDataMemberChanged("IdUf");
                }
            }
        }

        private string _SiglaUf;
        [FunctionalPoint("IsEditable[true];IsNull[true];AggregationFunction[None];ObjectClass[LookUpTextBox];ExcludedAsFilter[false];FilterDataKey[MID_PFJ.GEO_UNIDADE_FEDERACAO.SIGLA_UF]")]
        [DataMember(Name = "SiglaUf", EmitDefaultValue = true, IsRequired = false)]
        [XmlAttribute]
        [RoundtripOriginal]
        public string SiglaUf
        {
            get { return this._SiglaUf; }
            set
            {
                if (this._SiglaUf != value)
                {
                    this.ValidateProperty("SiglaUf", value);
                    this.RaiseDataMemberChanging("SiglaUf");
                    this._SiglaUf = value;
                    this.RaiseDataMemberChanged("SiglaUf");
                }
            }
        }

        private string _DescUf;
        [FunctionalPoint("IsEditable[true];IsNull[true];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[MID_PFJ.GEO_UNIDADE_FEDERACAO.DESC_UF]")]
        [DataMember(Name = "DescUf", EmitDefaultValue = true, IsRequired = false)]
        [XmlAttribute]
        [RoundtripOriginal]
        public string DescUf
        {
            get { return this._DescUf; }
            set
            {
                if (this._DescUf != value)
                {
                    this.ValidateProperty("DescUf", value);
                    this.RaiseDataMemberChanging("DescUf");
                    this._DescUf = value;
                    this.RaiseDataMemberChanged("DescUf");
                }
            }
        }

        private int _IdMunicipio;
        [FunctionalPoint("IsEditable[true];IsNull[false];AggregationFunction[None];ObjectClass[LookUpTextBox];ExcludedAsFilter[false];FilterDataKey[MID_PFJ.ID_MUNICIPIO_FK]")]
        [DataMember(Name = "IdMunicipio", EmitDefaultValue = true, IsRequired = true)]
        [XmlAttribute]
        [RoundtripOriginal]
        public int IdMunicipio
        {
            get { return this._IdMunicipio; }
            set
            {
                if (this._IdMunicipio != value)
                {
                    this.ValidateProperty("IdMunicipio", value);
                    this.RaiseDataMemberChanging("IdMunicipio");
                    this._IdMunicipio = value;
                    this.RaiseDataMemberChanged("IdMunicipio");
                }
            }
        }

        private string _DescMunicipio;
        [FunctionalPoint("IsEditable[true];IsNull[true];AggregationFunction[None];ObjectClass[LookUpTextBox];ExcludedAsFilter[false];FilterDataKey[MID_PFJ.GEO_MUNICIPIO.DESC_MUNICIPIO]")]
        [DataMember(Name = "DescMunicipio", EmitDefaultValue = true, IsRequired = false)]
        [XmlAttribute]
        [RoundtripOriginal]
        public string DescMunicipio
        {
            get { return this._DescMunicipio; }
            set
            {
                if (this._DescMunicipio != value)
                {
                    this.ValidateProperty("DescMunicipio", value);
                    this.RaiseDataMemberChanging("DescMunicipio");
                    this._DescMunicipio = value;
                    this.RaiseDataMemberChanged("DescMunicipio");
                }
            }
        }

        private short _IdUfMunicipio;
        [FunctionalPoint("IsEditable[true];IsNull[false];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[MID_PFJ.GEO_MUNICIPIO.ID_UF_FK]")]
        [DataMember(Name = "IdUfMunicipio", EmitDefaultValue = true, IsRequired = true)]
        [XmlAttribute]
        [RoundtripOriginal]
        public short IdUfMunicipio
        {
            get { return this._IdUfMunicipio; }
            set
            {
                if (this._IdUfMunicipio != value)
                {
                    this.ValidateProperty("IdUfMunicipio", value);
                    this.RaiseDataMemberChanging("IdUfMunicipio");
                    this._IdUfMunicipio = value;
                    this.RaiseDataMemberChanged("IdUfMunicipio");
                }
            }
        }

        private string _SiglaUfMunicipio;
        [FunctionalPoint("IsEditable[true];IsNull[true];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[MID_PFJ.GEO_MUNICIPIO.GEO_UNIDADE_FEDERACAO.SIGLA_UF]")]
        [DataMember(Name = "SiglaUfMunicipio", EmitDefaultValue = true, IsRequired = false)]
        [XmlAttribute]
        [RoundtripOriginal]
        public string SiglaUfMunicipio
        {
            get { return this._SiglaUfMunicipio; }
            set
            {
                if (this._SiglaUfMunicipio != value)
                {
                    this.ValidateProperty("SiglaUfMunicipio", value);
                    this.RaiseDataMemberChanging("SiglaUfMunicipio");
                    this._SiglaUfMunicipio = value;
                    this.RaiseDataMemberChanged("SiglaUfMunicipio");
                }
            }
        }

        private string _Ddd;
        [FunctionalPoint("IsEditable[true];IsNull[true];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[MID_PFJ.DDD]")]
        [DataMember(Name = "Ddd", EmitDefaultValue = true, IsRequired = false)]
        [XmlAttribute]
        [RoundtripOriginal]
        public string Ddd
        {
            get { return this._Ddd; }
            set
            {
                if (this._Ddd != value)
                {
                    this.ValidateProperty("Ddd", value);
                    this.RaiseDataMemberChanging("Ddd");
                    this._Ddd = value;
                    this.RaiseDataMemberChanged("Ddd");
                }
            }
        }

        private string _Telefone;
        [FunctionalPoint("IsEditable[true];IsNull[true];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[MID_PFJ.TELEFONE]")]
        [DataMember(Name = "Telefone", EmitDefaultValue = true, IsRequired = false)]
        [XmlAttribute]
        [RoundtripOriginal]
        public string Telefone
        {
            get { return this._Telefone; }
            set
            {
                if (this._Telefone != value)
                {
                    this.ValidateProperty("Telefone", value);
                    this.RaiseDataMemberChanging("Telefone");
                    this._Telefone = value;
                    this.RaiseDataMemberChanged("Telefone");
                }
            }
        }

        private string _EnderecoEletronico;
        [FunctionalPoint("IsEditable[true];IsNull[true];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[MID_PFJ.ENDERECO_ELETRONICO]")]
        [DataMember(Name = "EnderecoEletronico", EmitDefaultValue = true, IsRequired = false)]
        [XmlAttribute]
        [RoundtripOriginal]
        public string EnderecoEletronico
        {
            get { return this._EnderecoEletronico; }
            set
            {
                if (this._EnderecoEletronico != value)
                {
                    this.ValidateProperty("EnderecoEletronico", value);
                    this.RaiseDataMemberChanging("EnderecoEletronico");
                    this._EnderecoEletronico = value;
                    this.RaiseDataMemberChanged("EnderecoEletronico");
                }
            }
        }

        private int _IdGpecon;
        [FunctionalPoint("IsEditable[true];IsNull[false];AggregationFunction[None];ObjectClass[LookUpTextBox];ExcludedAsFilter[false];FilterDataKey[MID_PFJ.ID_GPECON_FK]")]
        [DataMember(Name = "IdGpecon", EmitDefaultValue = true, IsRequired = true)]
        [XmlAttribute]
        [RoundtripOriginal]
        public int IdGpecon
        {
            get { return this._IdGpecon; }
            set
            {
                if (this._IdGpecon != value)
                {
                    this.ValidateProperty("IdGpecon", value);
                    this.RaiseDataMemberChanging("IdGpecon");
                    this._IdGpecon = value;
                    this.RaiseDataMemberChanged("IdGpecon");
                }
            }
        }

        private string _DescGrupoEconomico;
        [FunctionalPoint("IsEditable[true];IsNull[true];AggregationFunction[None];ObjectClass[LookUpTextBox];ExcludedAsFilter[false];FilterDataKey[MID_PFJ.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO]")]
        [DataMember(Name = "DescGrupoEconomico", EmitDefaultValue = true, IsRequired = false)]
        [XmlAttribute]
        [RoundtripOriginal]
        public string DescGrupoEconomico
        {
            get { return this._DescGrupoEconomico; }
            set
            {
                if (this._DescGrupoEconomico != value)
                {
                    this.ValidateProperty("DescGrupoEconomico", value);
                    this.RaiseDataMemberChanging("DescGrupoEconomico");
                    this._DescGrupoEconomico = value;
                    this.RaiseDataMemberChanged("DescGrupoEconomico");
                }
            }
        }

        private Nullable<byte> _IdSolucao;
        [FunctionalPoint("IsEditable[true];IsNull[true];AggregationFunction[None];ObjectClass[LookUpTextBox];ExcludedAsFilter[false];FilterDataKey[MID_PFJ.ID_SOLUCAO]")]
        [DataMember(Name = "IdSolucao", EmitDefaultValue = true, IsRequired = false)]
        [XmlAttribute]
        [RoundtripOriginal]
        public Nullable<byte> IdSolucao
        {
            get { return this._IdSolucao; }
            set
            {
                if (this._IdSolucao != value)
                {
                    this.ValidateProperty("IdSolucao", value);
                    this.RaiseDataMemberChanging("IdSolucao");
                    this._IdSolucao = value;
                    this.RaiseDataMemberChanged("IdSolucao");
                }
            }
        }

        private string _Solucao;
        [FunctionalPoint("IsEditable[true];IsNull[true];AggregationFunction[None];ObjectClass[LookUpTextBox];ExcludedAsFilter[false];FilterDataKey[MID_PFJ.MID_SOLUCAO.SOLUCAO]")]
        [DataMember(Name = "Solucao", EmitDefaultValue = true, IsRequired = false)]
        [XmlAttribute]
        [RoundtripOriginal]
        public string Solucao
        {
            get { return this._Solucao; }
            set
            {
                if (this._Solucao != value)
                {
                    this.ValidateProperty("Solucao", value);
                    this.RaiseDataMemberChanging("Solucao");
                    this._Solucao = value;
                    this.RaiseDataMemberChanged("Solucao");
                }
            }
        }

        private string _CnpjFaturamento;
        [FunctionalPoint("IsEditable[true];IsNull[true];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[MID_PFJ.CNPJ_FATURAMENTO]")]
        [DataMember(Name = "CnpjFaturamento", EmitDefaultValue = true, IsRequired = false)]
        [XmlAttribute]
        [RoundtripOriginal]
        public string CnpjFaturamento
        {
            get { return this._CnpjFaturamento; }
            set
            {
                if (this._CnpjFaturamento != value)
                {
                    this.ValidateProperty("CnpjFaturamento", value);
                    this.RaiseDataMemberChanging("CnpjFaturamento");
                    this._CnpjFaturamento = value;
                    this.RaiseDataMemberChanged("CnpjFaturamento");
                }
            }
        }

        private string _CnpjSoftwareHouse;
        [FunctionalPoint("IsEditable[true];IsNull[true];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[MID_PFJ.CNPJ_SOFTWARE_HOUSE]")]
        [DataMember(Name = "CnpjSoftwareHouse", EmitDefaultValue = true, IsRequired = false)]
        [XmlAttribute]
        [RoundtripOriginal]
        public string CnpjSoftwareHouse
        {
            get { return this._CnpjSoftwareHouse; }
            set
            {
                if (this._CnpjSoftwareHouse != value)
                {
                    this.ValidateProperty("CnpjSoftwareHouse", value);
                    this.RaiseDataMemberChanging("CnpjSoftwareHouse");
                    this._CnpjSoftwareHouse = value;
                    this.RaiseDataMemberChanged("CnpjSoftwareHouse");
                }
            }
        }

        private string _Signac;
        [FunctionalPoint("IsEditable[true];IsNull[true];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[MID_PFJ.SIGNAC]")]
        [DataMember(Name = "Signac", EmitDefaultValue = true, IsRequired = false)]
        [XmlAttribute]
        [RoundtripOriginal]
        public string Signac
        {
            get { return this._Signac; }
            set
            {
                if (this._Signac != value)
                {
                    this.ValidateProperty("Signac", value);
                    this.RaiseDataMemberChanging("Signac");
                    this._Signac = value;
                    this.RaiseDataMemberChanged("Signac");
                }
            }
        }

        private string _Origem;
        [FunctionalPoint("IsEditable[true];IsNull[true];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[MID_PFJ.ORIGEM]")]
        [DataMember(Name = "Origem", EmitDefaultValue = true, IsRequired = false)]
        [XmlAttribute]
        [RoundtripOriginal]
        public string Origem
        {
            get { return this._Origem; }
            set
            {
                if (this._Origem != value)
                {
                    this.ValidateProperty("Origem", value);
                    this.RaiseDataMemberChanging("Origem");
                    this._Origem = value;
                    this.RaiseDataMemberChanged("Origem");
                }
            }
        }

        private Nullable<DateTime> _DataCadastro;
        [FunctionalPoint("IsEditable[true];IsNull[true];AggregationFunction[None];ObjectClass[DateTimeTextBox];ExcludedAsFilter[false];FilterDataKey[MID_PFJ.DATA_CADASTRO]")]
        [DataMember(Name = "DataCadastro", EmitDefaultValue = true, IsRequired = false)]
        [XmlAttribute]
        [RoundtripOriginal]
        public Nullable<DateTime> DataCadastro
        {
            get { return this._DataCadastro; }
            set
            {
                if (this._DataCadastro != value)
                {
                    this.ValidateProperty("DataCadastro", value);
                    this.RaiseDataMemberChanging("DataCadastro");
                    this._DataCadastro = value;
                    this.RaiseDataMemberChanged("DataCadastro");
                }
            }
        }

        private Nullable<DateTime> _DataAlteracao;
        [FunctionalPoint("IsEditable[true];IsNull[true];AggregationFunction[None];ObjectClass[DateTimeTextBox];ExcludedAsFilter[false];FilterDataKey[MID_PFJ.DATA_ALTERACAO]")]
        [DataMember(Name = "DataAlteracao", EmitDefaultValue = true, IsRequired = false)]
        [XmlAttribute]
        [RoundtripOriginal]
        public Nullable<DateTime> DataAlteracao
        {
            get { return this._DataAlteracao; }
            set
            {
                if (this._DataAlteracao != value)
                {
                    this.ValidateProperty("DataAlteracao", value);
                    this.RaiseDataMemberChanging("DataAlteracao");
                    this._DataAlteracao = value;
                    this.RaiseDataMemberChanged("DataAlteracao");
                }
            }
        }

        private string _UserName;
        [FunctionalPoint("IsEditable[true];IsNull[true];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [DataMember(Name = "UserName", EmitDefaultValue = true, IsRequired = false)]
        [XmlAttribute]
        [RoundtripOriginal]
        public string UserName
        {
            get { return this._UserName; }
            set
            {
                if (this._UserName != value)
                {
                    this.ValidateProperty("UserName", value);
                    this.RaiseDataMemberChanging("UserName");
                    this._UserName = value;
                    this.RaiseDataMemberChanged("UserName");
                }
            }
        }

        private List<MidCadastro> _MidCadastroList;
        /// <summary>The party's emitter record (composition; filled by FillDetails or by the client's change set).</summary>
        [Include]
        [Composition]
        [Association("FK_MidPfj_MidCadastro", "IdMidPfj", "IdCadastro")]
        [DataMember(Name = "MidCadastroList", EmitDefaultValue = true)]
        [XmlIgnore]
        public List<MidCadastro> MidCadastroList
        {
            get { return this._MidCadastroList ?? (this._MidCadastroList = new List<MidCadastro>()); }
            set
            {
                if (this._MidCadastroList != value)
                {
                    this._MidCadastroList = value;
                    this.RaisePropertyChanged("MidCadastroList");
                }
            }
        }

        private List<MidCadastroProduto> _MidCadastroProdutoList;
        /// <summary>The party's products (composition; filled by FillDetails or by the client's change set).</summary>
        [Include]
        [Composition]
        [Association("FK_MidPfj_MidCadastroProduto", "IdMidPfj", "IdCadastro")]
        [DataMember(Name = "MidCadastroProdutoList", EmitDefaultValue = true)]
        [XmlIgnore]
        public List<MidCadastroProduto> MidCadastroProdutoList
        {
            get { return this._MidCadastroProdutoList ?? (this._MidCadastroProdutoList = new List<MidCadastroProduto>()); }
            set
            {
                if (this._MidCadastroProdutoList != value)
                {
                    this._MidCadastroProdutoList = value;
                    this.RaisePropertyChanged("MidCadastroProdutoList");
                }
            }
        }

        private List<MidCadastroCertificado> _MidCadastroCertificadoList;
        /// <summary>The party's certificates (composition; filled by FillDetails or by the client's change set).</summary>
        [Include]
        [Composition]
        [Association("FK_MidPfj_MidCadastroCertificado", "IdMidPfj", "IdCadastro")]
        [DataMember(Name = "MidCadastroCertificadoList", EmitDefaultValue = true)]
        [XmlIgnore]
        public List<MidCadastroCertificado> MidCadastroCertificadoList
        {
            get { return this._MidCadastroCertificadoList ?? (this._MidCadastroCertificadoList = new List<MidCadastroCertificado>()); }
            set
            {
                if (this._MidCadastroCertificadoList != value)
                {
                    this._MidCadastroCertificadoList = value;
                    this.RaisePropertyChanged("MidCadastroCertificadoList");
                }
            }
        }

        private List<MidTokenCadastro> _MidTokenCadastroList;
        /// <summary>The party's tokens (composition; filled by FillDetails or by the client's change set).</summary>
        [Include]
        [Composition]
        [Association("FK_MidPfj_MidTokenCadastro", "IdMidPfj", "IdCadastro")]
        [DataMember(Name = "MidTokenCadastroList", EmitDefaultValue = true)]
        [XmlIgnore]
        public List<MidTokenCadastro> MidTokenCadastroList
        {
            get { return this._MidTokenCadastroList ?? (this._MidTokenCadastroList = new List<MidTokenCadastro>()); }
            set
            {
                if (this._MidTokenCadastroList != value)
                {
                    this._MidTokenCadastroList = value;
                    this.RaisePropertyChanged("MidTokenCadastroList");
                }
            }
        }

        /// <summary>
        /// Fills the compositions with the rows of this party that the search (or, without one, every
        /// row) finds.
        /// </summary>
        public virtual void FillDetails(MidPfjDSDomainService context, string serializedEntitySearch = null)
        {
            this.MidCadastroList = context.GetMidCadastroByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.IdCadastro == this.IdMidPfj).ToList();
            this.MidCadastroProdutoList = context.GetMidCadastroProdutoByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.IdCadastro == this.IdMidPfj).ToList();
            this.MidCadastroCertificadoList = context.GetMidCadastroCertificadoByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.IdCadastro == this.IdMidPfj).ToList();
            this.MidTokenCadastroList = context.GetMidTokenCadastroByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.IdCadastro == this.IdMidPfj).ToList();
        }

        /// <summary>
        /// In a change set saved in one go (no associations sent), links the emitter, product,
        /// certificate and token entries of this party (same IdCadastro, no parent yet) to this entry,
        /// as the composition associations would. True when the change set was changed.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            bool changeSetAdjusted = false;
            int parentIndex = changeSet.ChangeSetEntries.IndexOf(entity);

            var cadastros = Children<MidCadastro>(changeSet, e => e.MidPfj == null && e.IdCadastro == this.IdMidPfj);
            if (cadastros.Count > 0 && this.MidCadastroList.Count == 0)
            {
                this.MidCadastroList = cadastros.Select(e => (MidCadastro)e.Entity).ToList();
                this.MidCadastroList.ForEach(e => e.MidPfj = this);
                changeSetAdjusted |= LinkCompositions(entity, changeSet, cadastros, parentIndex, "MidCadastroList");
            }

            var produtos = Children<MidCadastroProduto>(changeSet, e => e.MidPfj == null && e.IdCadastro == this.IdMidPfj);
            if (produtos.Count > 0 && this.MidCadastroProdutoList.Count == 0)
            {
                this.MidCadastroProdutoList = produtos.Select(e => (MidCadastroProduto)e.Entity).ToList();
                this.MidCadastroProdutoList.ForEach(e => e.MidPfj = this);
                changeSetAdjusted |= LinkCompositions(entity, changeSet, produtos, parentIndex, "MidCadastroProdutoList");
            }

            var certificados = Children<MidCadastroCertificado>(changeSet, e => e.MidPfj == null && e.IdCadastro == this.IdMidPfj);
            if (certificados.Count > 0 && this.MidCadastroCertificadoList.Count == 0)
            {
                this.MidCadastroCertificadoList = certificados.Select(e => (MidCadastroCertificado)e.Entity).ToList();
                this.MidCadastroCertificadoList.ForEach(e => e.MidPfj = this);
                changeSetAdjusted |= LinkCompositions(entity, changeSet, certificados, parentIndex, "MidCadastroCertificadoList");
            }

            var tokens = Children<MidTokenCadastro>(changeSet, e => e.MidPfj == null && e.IdCadastro == this.IdMidPfj);
            if (tokens.Count > 0 && this.MidTokenCadastroList.Count == 0)
            {
                this.MidTokenCadastroList = tokens.Select(e => (MidTokenCadastro)e.Entity).ToList();
                this.MidTokenCadastroList.ForEach(e => e.MidPfj = this);
                changeSetAdjusted |= LinkCompositions(entity, changeSet, tokens, parentIndex, "MidTokenCadastroList");
            }

            return changeSetAdjusted;
        }

        static List<ChangeSetEntry> Children<T>(ChangeSet changeSet, Func<T, bool> belongs) where T : class
        {
            return changeSet.ChangeSetEntries.Where(e => e.Entity is T && e.Associations == null && e.OriginalAssociations == null && belongs((T)e.Entity)).ToList();
        }

        static bool LinkCompositions(ChangeSetEntry parent, ChangeSet changeSet, List<ChangeSetEntry> children, int parentIndex, string listName)
        {
            foreach (ChangeSetEntry child in children)
            {
                child.Associations = new Dictionary<string, int[]>();
                child.Associations.Add("MidPfj", new int[] { parentIndex });
            }
            if (parent.Associations == null)
                parent.Associations = new Dictionary<string, int[]>();
            parent.Associations.Add(listName, children.Select(e => changeSet.ChangeSetEntries.IndexOf(e)).ToArray());
            return true;
        }

        #region VisualState Rules Private Variables
        private Beltaro.Tools.VisualStateRule _IdMidPfjStateRule;
        private Beltaro.Tools.VisualStateRule _CodigoPfjStateRule;
        private Beltaro.Tools.VisualStateRule _CnpjCpfStateRule;
        private Beltaro.Tools.VisualStateRule _LxPfjFisicaJuridicaStateRule;
        private Beltaro.Tools.VisualStateRule _RazaoSocialNomeCompletoStateRule;
        private Beltaro.Tools.VisualStateRule _NomeFantasiaApelidoStateRule;
        private Beltaro.Tools.VisualStateRule _InscrEstadualStateRule;
        private Beltaro.Tools.VisualStateRule _InscrMunicipalStateRule;
        private Beltaro.Tools.VisualStateRule _CnaeStateRule;
        private Beltaro.Tools.VisualStateRule _LxCrtStateRule;
        private Beltaro.Tools.VisualStateRule _LxTipoLogradouroStateRule;
        private Beltaro.Tools.VisualStateRule _LogradouroStateRule;
        private Beltaro.Tools.VisualStateRule _NumeroStateRule;
        private Beltaro.Tools.VisualStateRule _ComplementoStateRule;
        private Beltaro.Tools.VisualStateRule _BairroStateRule;
        private Beltaro.Tools.VisualStateRule _CepStateRule;
        private Beltaro.Tools.VisualStateRule _IdUfStateRule;
        private Beltaro.Tools.VisualStateRule _SiglaUfStateRule;
        private Beltaro.Tools.VisualStateRule _DescUfStateRule;
        private Beltaro.Tools.VisualStateRule _IdMunicipioStateRule;
        private Beltaro.Tools.VisualStateRule _DescMunicipioStateRule;
        private Beltaro.Tools.VisualStateRule _IdUfMunicipioStateRule;
        private Beltaro.Tools.VisualStateRule _SiglaUfMunicipioStateRule;
        private Beltaro.Tools.VisualStateRule _DddStateRule;
        private Beltaro.Tools.VisualStateRule _TelefoneStateRule;
        private Beltaro.Tools.VisualStateRule _EnderecoEletronicoStateRule;
        private Beltaro.Tools.VisualStateRule _IdGpeconStateRule;
        private Beltaro.Tools.VisualStateRule _DescGrupoEconomicoStateRule;
        private Beltaro.Tools.VisualStateRule _IdSolucaoStateRule;
        private Beltaro.Tools.VisualStateRule _SolucaoStateRule;
        private Beltaro.Tools.VisualStateRule _CnpjFaturamentoStateRule;
        private Beltaro.Tools.VisualStateRule _CnpjSoftwareHouseStateRule;
        private Beltaro.Tools.VisualStateRule _SignacStateRule;
        private Beltaro.Tools.VisualStateRule _OrigemStateRule;
        private Beltaro.Tools.VisualStateRule _DataCadastroStateRule;
        private Beltaro.Tools.VisualStateRule _DataAlteracaoStateRule;
        private Beltaro.Tools.VisualStateRule _UserNameStateRule;
        private MidCadastroVisualStateRule _MidCadastroListStateRule;
        private MidCadastroProdutoVisualStateRule _MidCadastroProdutoListStateRule;
        private MidCadastroCertificadoVisualStateRule _MidCadastroCertificadoListStateRule;
        private MidTokenCadastroVisualStateRule _MidTokenCadastroListStateRule;
        #endregion
    }
}
