using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.MID6601.BO.Classes;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidCadastroDS
{
    /// <summary>
    /// The emitter as the registration service (MidCadastroDSDomainService) shows and saves it: one
    /// MID_CADASTRO row, with the party's (MID_PFJ, CADASTRO), the head office's (CADASTRO_MATRIZ) and
    /// the e-mail and repository servers' names read alongside. Its certificates, products and tokens
    /// are its compositions. Only the MID_CADASTRO columns are written back (CreateMetaDataMaps).
    /// DataGetemissores, EmailXmlStatusFinal and Logo stand in no MID_CADASTRO column of the model:
    /// the callers that read them get their defaults.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "MidCadastro")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[MidCadastro];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[MidCadastro,MidCadastro.MidCadastroCertificado,MidCadastro.MidCadastroProduto,MidCadastro.MidTokenCadastro];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdCadastro];ReadOnly[false];Entities[MID_CADASTRO:IdCadastro];SubQueryInfo[];EdmEntityName[MID_CADASTRO];EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationView(IsUpdatable = true, EdmName = "Beltaro.MID6601.EDM.MID6601", PrimaryKeys = "MID_CADASTRO.ID_CADASTRO")]
    public class MidCadastro : Beltaro.Data.Entity
    {
        public MidCadastro() : this(true) { }

        /// <param name="setDefaults">True for a new emitter: active, not the main one.</param>
        public MidCadastro(bool setDefaults)
        {
            if (setDefaults)
            {
                this.Inativo = false;
                this.IndicaPrincipal = false;
            }
        }

        private int _IdCadastro;
        [FunctionalPoint("IsEditable[true];IsNull[false];AggregationFunction[None];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.ID_CADASTRO]")]
        [DataMember(Name = "IdCadastro", EmitDefaultValue = true, IsRequired = true)]
        [Key]
        [XmlAttribute]
        [RoundtripOriginal]
        public int IdCadastro
        {
            get { return this._IdCadastro; }
            set
            {
                if (this._IdCadastro != value)
                {
                    this.ValidateProperty("IdCadastro", value);
                    this.RaiseDataMemberChanging("IdCadastro");
                    this._IdCadastro = value;
                    this.RaiseDataMemberChanged("IdCadastro");
                }
            }
        }

        private int _IdGpecon;
        [FunctionalPoint("IsEditable[true];IsNull[false];AggregationFunction[None];ObjectClass[NumericTextBox];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.ID_GPECON_FK]")]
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

        private Nullable<int> _IdCadastroMatriz;
        [FunctionalPoint("IsEditable[true];IsNull[true];AggregationFunction[None];ObjectClass[LookUpTextBox];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.ID_CADASTRO_MATRIZ_FK]")]
        [DataMember(Name = "IdCadastroMatriz", EmitDefaultValue = true, IsRequired = false)]
        [XmlAttribute]
        [RoundtripOriginal]
        public Nullable<int> IdCadastroMatriz
        {
            get { return this._IdCadastroMatriz; }
            set
            {
                if (this._IdCadastroMatriz != value)
                {
                    this.ValidateProperty("IdCadastroMatriz", value);
                    this.RaiseDataMemberChanging("IdCadastroMatriz");
                    this._IdCadastroMatriz = value;
                    this.RaiseDataMemberChanged("IdCadastroMatriz");
                }
            }
        }

        private int _IdServidorEmail;
        [FunctionalPoint("IsEditable[true];IsNull[false];AggregationFunction[None];ObjectClass[LookUpTextBox];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.ID_SERVIDOR_EMAIL_FK]")]
        [DataMember(Name = "IdServidorEmail", EmitDefaultValue = true, IsRequired = true)]
        [XmlAttribute]
        [RoundtripOriginal]
        public int IdServidorEmail
        {
            get { return this._IdServidorEmail; }
            set
            {
                if (this._IdServidorEmail != value)
                {
                    this.ValidateProperty("IdServidorEmail", value);
                    this.RaiseDataMemberChanging("IdServidorEmail");
                    this._IdServidorEmail = value;
                    this.RaiseDataMemberChanged("IdServidorEmail");
                }
            }
        }

        private int _IdServidorRepositorio;
        [FunctionalPoint("IsEditable[true];IsNull[false];AggregationFunction[None];ObjectClass[LookUpTextBox];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.ID_SERVIDOR_REPOSITORIO_FK]")]
        [DataMember(Name = "IdServidorRepositorio", EmitDefaultValue = true, IsRequired = true)]
        [XmlAttribute]
        [RoundtripOriginal]
        public int IdServidorRepositorio
        {
            get { return this._IdServidorRepositorio; }
            set
            {
                if (this._IdServidorRepositorio != value)
                {
                    this.ValidateProperty("IdServidorRepositorio", value);
                    this.RaiseDataMemberChanging("IdServidorRepositorio");
                    this._IdServidorRepositorio = value;
                    this.RaiseDataMemberChanged("IdServidorRepositorio");
                }
            }
        }

        private short _IdUf;
        [FunctionalPoint("IsEditable[true];IsNull[false];AggregationFunction[None];ObjectClass[LookUpTextBox];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.ID_UF_FK]")]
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

        private string _Uf;
        [FunctionalPoint("IsEditable[true];IsNull[true];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.UF]")]
        [DataMember(Name = "Uf", EmitDefaultValue = true, IsRequired = false)]
        [XmlAttribute]
        [RoundtripOriginal]
        public string Uf
        {
            get { return this._Uf; }
            set
            {
                if (this._Uf != value)
                {
                    this.ValidateProperty("Uf", value);
                    this.RaiseDataMemberChanging("Uf");
                    this._Uf = value;
                    this.RaiseDataMemberChanged("Uf");
                }
            }
        }

        private bool _Inativo;
        [FunctionalPoint("IsEditable[true];IsNull[false];AggregationFunction[None];ObjectClass[CheckBox];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.INATIVO]")]
        [DataMember(Name = "Inativo", EmitDefaultValue = true, IsRequired = true)]
        [XmlAttribute]
        [RoundtripOriginal]
        public bool Inativo
        {
            get { return this._Inativo; }
            set
            {
                if (this._Inativo != value)
                {
                    this.ValidateProperty("Inativo", value);
                    this.RaiseDataMemberChanging("Inativo");
                    this._Inativo = value;
                    this.RaiseDataMemberChanged("Inativo");
                }
            }
        }

        private bool _IndicaPrincipal;
        [FunctionalPoint("IsEditable[true];IsNull[false];AggregationFunction[None];ObjectClass[CheckBox];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.INDICA_PRINCIPAL]")]
        [DataMember(Name = "IndicaPrincipal", EmitDefaultValue = true, IsRequired = true)]
        [XmlAttribute]
        [RoundtripOriginal]
        public bool IndicaPrincipal
        {
            get { return this._IndicaPrincipal; }
            set
            {
                if (this._IndicaPrincipal != value)
                {
                    this.ValidateProperty("IndicaPrincipal", value);
                    this.RaiseDataMemberChanging("IndicaPrincipal");
                    this._IndicaPrincipal = value;
                    this.RaiseDataMemberChanged("IndicaPrincipal");
                }
            }
        }

        private byte _LxTipoFilial;
        [FunctionalPoint("IsEditable[true];IsNull[false];AggregationFunction[None];ObjectClass[ComboBox];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.LX_TIPO_FILIAL]")]
        [DataMember(Name = "LxTipoFilial", EmitDefaultValue = true, IsRequired = true)]
        [XmlAttribute]
        [RoundtripOriginal]
        public byte LxTipoFilial
        {
            get { return this._LxTipoFilial; }
            set
            {
                if (this._LxTipoFilial != value)
                {
                    this.ValidateProperty("LxTipoFilial", value);
                    this.RaiseDataMemberChanging("LxTipoFilial");
                    this._LxTipoFilial = value;
                    this.RaiseDataMemberChanged("LxTipoFilial");
                }
            }
        }

        private string _EmailCc;
        [FunctionalPoint("IsEditable[true];IsNull[true];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.EMAIL_CC]")]
        [DataMember(Name = "EmailCc", EmitDefaultValue = true, IsRequired = false)]
        [XmlAttribute]
        [RoundtripOriginal]
        public string EmailCc
        {
            get { return this._EmailCc; }
            set
            {
                if (this._EmailCc != value)
                {
                    this.ValidateProperty("EmailCc", value);
                    this.RaiseDataMemberChanging("EmailCc");
                    this._EmailCc = value;
                    this.RaiseDataMemberChanged("EmailCc");
                }
            }
        }

        private string _UltimoNsu;
        [FunctionalPoint("IsEditable[true];IsNull[true];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.ULTIMO_NSU]")]
        [DataMember(Name = "UltimoNsu", EmitDefaultValue = true, IsRequired = false)]
        [XmlAttribute]
        [RoundtripOriginal]
        public string UltimoNsu
        {
            get { return this._UltimoNsu; }
            set
            {
                if (this._UltimoNsu != value)
                {
                    this.ValidateProperty("UltimoNsu", value);
                    this.RaiseDataMemberChanging("UltimoNsu");
                    this._UltimoNsu = value;
                    this.RaiseDataMemberChanged("UltimoNsu");
                }
            }
        }

        private string _UltimoNsuDestinacao;
        [FunctionalPoint("IsEditable[true];IsNull[true];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.ULTIMO_NSU_DESTINACAO]")]
        [DataMember(Name = "UltimoNsuDestinacao", EmitDefaultValue = true, IsRequired = false)]
        [XmlAttribute]
        [RoundtripOriginal]
        public string UltimoNsuDestinacao
        {
            get { return this._UltimoNsuDestinacao; }
            set
            {
                if (this._UltimoNsuDestinacao != value)
                {
                    this.ValidateProperty("UltimoNsuDestinacao", value);
                    this.RaiseDataMemberChanging("UltimoNsuDestinacao");
                    this._UltimoNsuDestinacao = value;
                    this.RaiseDataMemberChanged("UltimoNsuDestinacao");
                }
            }
        }

        private Nullable<bool> _BuscouDfe;
        [FunctionalPoint("IsEditable[true];IsNull[true];AggregationFunction[None];ObjectClass[CheckBox];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.BUSCOU_DFE]")]
        [DataMember(Name = "BuscouDfe", EmitDefaultValue = true, IsRequired = false)]
        [XmlAttribute]
        [RoundtripOriginal]
        public Nullable<bool> BuscouDfe
        {
            get { return this._BuscouDfe; }
            set
            {
                if (this._BuscouDfe != value)
                {
                    this.ValidateProperty("BuscouDfe", value);
                    this.RaiseDataMemberChanging("BuscouDfe");
                    this._BuscouDfe = value;
                    this.RaiseDataMemberChanged("BuscouDfe");
                }
            }
        }

        private Nullable<bool> _UsaAlertaRejeicao;
        [FunctionalPoint("IsEditable[true];IsNull[true];AggregationFunction[None];ObjectClass[CheckBox];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.USA_ALERTA_REJEICAO]")]
        [DataMember(Name = "UsaAlertaRejeicao", EmitDefaultValue = true, IsRequired = false)]
        [XmlAttribute]
        [RoundtripOriginal]
        public Nullable<bool> UsaAlertaRejeicao
        {
            get { return this._UsaAlertaRejeicao; }
            set
            {
                if (this._UsaAlertaRejeicao != value)
                {
                    this.ValidateProperty("UsaAlertaRejeicao", value);
                    this.RaiseDataMemberChanging("UsaAlertaRejeicao");
                    this._UsaAlertaRejeicao = value;
                    this.RaiseDataMemberChanged("UsaAlertaRejeicao");
                }
            }
        }

        private string _ChaveAcessoValidador;
        [FunctionalPoint("IsEditable[true];IsNull[true];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.CHAVE_ACESSO_VALIDADOR]")]
        [DataMember(Name = "ChaveAcessoValidador", EmitDefaultValue = true, IsRequired = false)]
        [XmlAttribute]
        [RoundtripOriginal]
        public string ChaveAcessoValidador
        {
            get { return this._ChaveAcessoValidador; }
            set
            {
                if (this._ChaveAcessoValidador != value)
                {
                    this.ValidateProperty("ChaveAcessoValidador", value);
                    this.RaiseDataMemberChanging("ChaveAcessoValidador");
                    this._ChaveAcessoValidador = value;
                    this.RaiseDataMemberChanged("ChaveAcessoValidador");
                }
            }
        }

        private string _CnpjCpf;
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[None];ObjectClass[LookUpTextBox];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.CADASTRO.CNPJ_CPF]")]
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

        private string _CodigoPfj;
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.CADASTRO.CODIGO_PFJ]")]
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

        private string _NomeFantasiaApelido;
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.CADASTRO.NOME_FANTASIA_APELIDO]")]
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

        private string _RazaoSocialNomeCompleto;
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.CADASTRO.RAZAO_SOCIAL_NOME_COMPLETO]")]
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

        private string _Bairro;
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.CADASTRO.BAIRRO]")]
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
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.CADASTRO.CEP]")]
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

        private string _Cnae;
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.CADASTRO.CNAE]")]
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

        private string _CodMunicipioIbge;
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.CADASTRO.GEO_MUNICIPIO.COD_MUNICIPIO_IBGE]")]
        [DataMember(Name = "CodMunicipioIbge", EmitDefaultValue = true, IsRequired = false)]
        [XmlAttribute]
        [RoundtripOriginal]
        public string CodMunicipioIbge
        {
            get { return this._CodMunicipioIbge; }
            set
            {
                if (this._CodMunicipioIbge != value)
                {
                    this.ValidateProperty("CodMunicipioIbge", value);
                    this.RaiseDataMemberChanging("CodMunicipioIbge");
                    this._CodMunicipioIbge = value;
                    this.RaiseDataMemberChanged("CodMunicipioIbge");
                }
            }
        }

        private string _Complemento;
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.CADASTRO.COMPLEMENTO]")]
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

        private Nullable<DateTime> _DataAlteracao;
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.CADASTRO.DATA_ALTERACAO]")]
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

        private string _Ddd;
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.CADASTRO.DDD]")]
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

        private string _DescMunicipio;
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.CADASTRO.GEO_MUNICIPIO.DESC_MUNICIPIO]")]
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

        private Nullable<byte> _IdSolucao;
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.CADASTRO.ID_SOLUCAO]")]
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

        private string _InscrEstadual;
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.CADASTRO.INSCR_ESTADUAL]")]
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
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.CADASTRO.INSCR_MUNICIPAL]")]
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

        private string _Logradouro;
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.CADASTRO.LOGRADOURO]")]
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

        private byte _LxCrt;
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.CADASTRO.LX_CRT]")]
        [DataMember(Name = "LxCrt", EmitDefaultValue = true, IsRequired = false)]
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

        private string _Numero;
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.CADASTRO.NUMERO]")]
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

        private string _Telefone;
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.CADASTRO.TELEFONE]")]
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

        private string _Site;
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.SITE]")]
        [DataMember(Name = "Site", EmitDefaultValue = true, IsRequired = false)]
        [XmlAttribute]
        [RoundtripOriginal]
        public string Site
        {
            get { return this._Site; }
            set
            {
                if (this._Site != value)
                {
                    this.ValidateProperty("Site", value);
                    this.RaiseDataMemberChanging("Site");
                    this._Site = value;
                    this.RaiseDataMemberChanged("Site");
                }
            }
        }

        private string _CnpjCpfMatriz;
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.CADASTRO_MATRIZ.CADASTRO.CNPJ_CPF]")]
        [DataMember(Name = "CnpjCpfMatriz", EmitDefaultValue = true, IsRequired = false)]
        [XmlAttribute]
        [RoundtripOriginal]
        public string CnpjCpfMatriz
        {
            get { return this._CnpjCpfMatriz; }
            set
            {
                if (this._CnpjCpfMatriz != value)
                {
                    this.ValidateProperty("CnpjCpfMatriz", value);
                    this.RaiseDataMemberChanging("CnpjCpfMatriz");
                    this._CnpjCpfMatriz = value;
                    this.RaiseDataMemberChanged("CnpjCpfMatriz");
                }
            }
        }

        private string _CodigoPfjMatriz;
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.CADASTRO_MATRIZ.CADASTRO.CODIGO_PFJ]")]
        [DataMember(Name = "CodigoPfjMatriz", EmitDefaultValue = true, IsRequired = false)]
        [XmlAttribute]
        [RoundtripOriginal]
        public string CodigoPfjMatriz
        {
            get { return this._CodigoPfjMatriz; }
            set
            {
                if (this._CodigoPfjMatriz != value)
                {
                    this.ValidateProperty("CodigoPfjMatriz", value);
                    this.RaiseDataMemberChanging("CodigoPfjMatriz");
                    this._CodigoPfjMatriz = value;
                    this.RaiseDataMemberChanged("CodigoPfjMatriz");
                }
            }
        }

        private string _NomeFantasiaApelidoMatriz;
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.CADASTRO_MATRIZ.CADASTRO.NOME_FANTASIA_APELIDO]")]
        [DataMember(Name = "NomeFantasiaApelidoMatriz", EmitDefaultValue = true, IsRequired = false)]
        [XmlAttribute]
        [RoundtripOriginal]
        public string NomeFantasiaApelidoMatriz
        {
            get { return this._NomeFantasiaApelidoMatriz; }
            set
            {
                if (this._NomeFantasiaApelidoMatriz != value)
                {
                    this.ValidateProperty("NomeFantasiaApelidoMatriz", value);
                    this.RaiseDataMemberChanging("NomeFantasiaApelidoMatriz");
                    this._NomeFantasiaApelidoMatriz = value;
                    this.RaiseDataMemberChanged("NomeFantasiaApelidoMatriz");
                }
            }
        }

        private string _ServidorEmail;
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.SERVIDOR_EMAIL.SERVIDOR]")]
        [DataMember(Name = "ServidorEmail", EmitDefaultValue = true, IsRequired = false)]
        [XmlAttribute]
        [RoundtripOriginal]
        public string ServidorEmail
        {
            get { return this._ServidorEmail; }
            set
            {
                if (this._ServidorEmail != value)
                {
                    this.ValidateProperty("ServidorEmail", value);
                    this.RaiseDataMemberChanging("ServidorEmail");
                    this._ServidorEmail = value;
                    this.RaiseDataMemberChanged("ServidorEmail");
                }
            }
        }

        private Nullable<byte> _LxTipoServidorEmail;
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[None];ObjectClass[ComboBox];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.SERVIDOR_EMAIL.LX_TIPO_SERVIDOR]")]
        [DataMember(Name = "LxTipoServidorEmail", EmitDefaultValue = true, IsRequired = false)]
        [XmlAttribute]
        [RoundtripOriginal]
        public Nullable<byte> LxTipoServidorEmail
        {
            get { return this._LxTipoServidorEmail; }
            set
            {
                if (this._LxTipoServidorEmail != value)
                {
                    this.ValidateProperty("LxTipoServidorEmail", value);
                    this.RaiseDataMemberChanging("LxTipoServidorEmail");
                    this._LxTipoServidorEmail = value;
                    this.RaiseDataMemberChanged("LxTipoServidorEmail");
                }
            }
        }

        private string _ServidorRepositorio;
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.SERVIDOR_REPOSITORIO.SERVIDOR]")]
        [DataMember(Name = "ServidorRepositorio", EmitDefaultValue = true, IsRequired = false)]
        [XmlAttribute]
        [RoundtripOriginal]
        public string ServidorRepositorio
        {
            get { return this._ServidorRepositorio; }
            set
            {
                if (this._ServidorRepositorio != value)
                {
                    this.ValidateProperty("ServidorRepositorio", value);
                    this.RaiseDataMemberChanging("ServidorRepositorio");
                    this._ServidorRepositorio = value;
                    this.RaiseDataMemberChanged("ServidorRepositorio");
                }
            }
        }

        private Nullable<byte> _LxTipoServidorRepositorio;
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[None];ObjectClass[ComboBox];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.SERVIDOR_REPOSITORIO.LX_TIPO_SERVIDOR]")]
        [DataMember(Name = "LxTipoServidorRepositorio", EmitDefaultValue = true, IsRequired = false)]
        [XmlAttribute]
        [RoundtripOriginal]
        public Nullable<byte> LxTipoServidorRepositorio
        {
            get { return this._LxTipoServidorRepositorio; }
            set
            {
                if (this._LxTipoServidorRepositorio != value)
                {
                    this.ValidateProperty("LxTipoServidorRepositorio", value);
                    this.RaiseDataMemberChanging("LxTipoServidorRepositorio");
                    this._LxTipoServidorRepositorio = value;
                    this.RaiseDataMemberChanged("LxTipoServidorRepositorio");
                }
            }
        }

        private Nullable<DateTime> _DataGetemissores;
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[None];ObjectClass[DateTimeTextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [DataMember(Name = "DataGetemissores", EmitDefaultValue = true, IsRequired = false)]
        [XmlAttribute]
        [RoundtripOriginal]
        public Nullable<DateTime> DataGetemissores
        {
            get { return this._DataGetemissores; }
            set
            {
                if (this._DataGetemissores != value)
                {
                    this.ValidateProperty("DataGetemissores", value);
                    this.RaiseDataMemberChanging("DataGetemissores");
                    this._DataGetemissores = value;
                    this.RaiseDataMemberChanged("DataGetemissores");
                }
            }
        }

        private string _EmailXmlStatusFinal;
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[None];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [DataMember(Name = "EmailXmlStatusFinal", EmitDefaultValue = true, IsRequired = false)]
        [XmlAttribute]
        [RoundtripOriginal]
        public string EmailXmlStatusFinal
        {
            get { return this._EmailXmlStatusFinal; }
            set
            {
                if (this._EmailXmlStatusFinal != value)
                {
                    this.ValidateProperty("EmailXmlStatusFinal", value);
                    this.RaiseDataMemberChanging("EmailXmlStatusFinal");
                    this._EmailXmlStatusFinal = value;
                    this.RaiseDataMemberChanged("EmailXmlStatusFinal");
                }
            }
        }

        private byte[] _Logo;
        [FunctionalPoint("IsEditable[false];IsNull[true];AggregationFunction[None];ObjectClass[EditBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [DataMember(Name = "Logo", EmitDefaultValue = true, IsRequired = false)]
        [RoundtripOriginal]
        public byte[] Logo
        {
            get { return this._Logo; }
            set
            {
                if (this._Logo != value)
                {
                    this.ValidateProperty("Logo", value);
                    this.RaiseDataMemberChanging("Logo");
                    this._Logo = value;
                    this.RaiseDataMemberChanged("Logo");
                }
            }
        }

        private IEnumerable<MidCadastroCertificado> _MidCadastroCertificadoList;
        /// <summary>The emitter's MidCadastroCertificado rows (composition; filled by FillDetails or by the client's change set).</summary>
        [Include]
        [Composition]
        [Association("MidCadastro_MidCadastroCertificado", "IdCadastro", "IdCadastro")]
        [DataMember(Name = "MidCadastroCertificadoList", EmitDefaultValue = true)]
        [XmlIgnore]
        public IEnumerable<MidCadastroCertificado> MidCadastroCertificadoList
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

        private IEnumerable<MidCadastroProduto> _MidCadastroProdutoList;
        /// <summary>The emitter's MidCadastroProduto rows (composition; filled by FillDetails or by the client's change set).</summary>
        [Include]
        [Composition]
        [Association("MidCadastro_MidCadastroProduto", "IdCadastro", "IdCadastro")]
        [DataMember(Name = "MidCadastroProdutoList", EmitDefaultValue = true)]
        [XmlIgnore]
        public IEnumerable<MidCadastroProduto> MidCadastroProdutoList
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

        private IEnumerable<MidTokenCadastro> _MidTokenCadastroList;
        /// <summary>The emitter's MidTokenCadastro rows (composition; filled by FillDetails or by the client's change set).</summary>
        [Include]
        [Composition]
        [Association("MidCadastro_MidTokenCadastro", "IdCadastro", "IdCadastro")]
        [DataMember(Name = "MidTokenCadastroList", EmitDefaultValue = true)]
        [XmlIgnore]
        public IEnumerable<MidTokenCadastro> MidTokenCadastroList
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
        /// Fills the compositions with the rows of this emitter that the search (or, without one,
        /// every row) finds.
        /// </summary>
        public virtual void FillDetails(MidCadastroDSDomainService context, string serializedEntitySearch = null)
        {
            this.MidCadastroCertificadoList = context.GetMidCadastroCertificadoByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.IdCadastro == this.IdCadastro).ToArray();
            this.MidCadastroProdutoList = context.GetMidCadastroProdutoByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.IdCadastro == this.IdCadastro).ToArray();
            this.MidTokenCadastroList = context.GetMidTokenCadastroByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.IdCadastro == this.IdCadastro).ToArray();
        }

        /// <summary>
        /// In a change set saved in one go (no associations sent), links the certificate, product and
        /// token entries of this emitter (same IdCadastro, no parent yet) to this entry, as the
        /// composition associations would. True when the change set was changed.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            bool changeSetAdjusted = false;
            int parentIndex = changeSet.ChangeSetEntries.IndexOf(entity);

            var certificados = changeSet.ChangeSetEntries.Where(e => e.Entity is MidCadastroCertificado && ((MidCadastroCertificado)e.Entity).MidCadastro == null
                && e.Associations == null && e.OriginalAssociations == null && ((MidCadastroCertificado)e.Entity).IdCadastro == this.IdCadastro).ToList();
            if (certificados.Count > 0 && this.MidCadastroCertificadoList.Count() == 0)
            {
                this.MidCadastroCertificadoList = certificados.Select(e => (MidCadastroCertificado)e.Entity).ToList();
                foreach (ChangeSetEntry entry in certificados)
                    ((MidCadastroCertificado)entry.Entity).MidCadastro = this;
                changeSetAdjusted |= LinkCompositions(entity, changeSet, certificados, parentIndex, "MidCadastroCertificadoList");
            }

            var produtos = changeSet.ChangeSetEntries.Where(e => e.Entity is MidCadastroProduto && ((MidCadastroProduto)e.Entity).MidCadastro == null
                && e.Associations == null && e.OriginalAssociations == null && ((MidCadastroProduto)e.Entity).IdCadastro == this.IdCadastro).ToList();
            if (produtos.Count > 0 && this.MidCadastroProdutoList.Count() == 0)
            {
                this.MidCadastroProdutoList = produtos.Select(e => (MidCadastroProduto)e.Entity).ToList();
                foreach (ChangeSetEntry entry in produtos)
                    ((MidCadastroProduto)entry.Entity).MidCadastro = this;
                changeSetAdjusted |= LinkCompositions(entity, changeSet, produtos, parentIndex, "MidCadastroProdutoList");
            }

            var tokens = changeSet.ChangeSetEntries.Where(e => e.Entity is MidTokenCadastro && ((MidTokenCadastro)e.Entity).MidCadastro == null
                && e.Associations == null && e.OriginalAssociations == null && ((MidTokenCadastro)e.Entity).IdCadastro == this.IdCadastro).ToList();
            if (tokens.Count > 0 && this.MidTokenCadastroList.Count() == 0)
            {
                this.MidTokenCadastroList = tokens.Select(e => (MidTokenCadastro)e.Entity).ToList();
                foreach (ChangeSetEntry entry in tokens)
                    ((MidTokenCadastro)entry.Entity).MidCadastro = this;
                changeSetAdjusted |= LinkCompositions(entity, changeSet, tokens, parentIndex, "MidTokenCadastroList");
            }

            return changeSetAdjusted;
        }

        static bool LinkCompositions(ChangeSetEntry parent, ChangeSet changeSet, List<ChangeSetEntry> children, int parentIndex, string listName)
        {
            foreach (ChangeSetEntry child in children)
            {
                child.Associations = new Dictionary<string, int[]>();
                child.Associations.Add("MidCadastro", new int[] { parentIndex });
            }
            if (parent.Associations == null)
                parent.Associations = new Dictionary<string, int[]>();
            parent.Associations.Add(listName, children.Select(e => changeSet.ChangeSetEntries.IndexOf(e)).ToArray());
            return true;
        }

        /// <summary>Action executed on save, after the check of mandatory fields.</summary>
        public void OnSavingChanges(MidCadastroDSDomainService context, ChangeOperation changeOperation)
        {
        }

        /// <summary>
        /// Inside the save's transaction: inserted and updated emitters are handed to the ETL
        /// replication, with the service's own context.
        /// </summary>
        public void OnTransactingChanges(MidCadastroDSDomainService context, ChangeOperation changeOperation)
        {
            if (changeOperation == ChangeOperation.Insert || changeOperation == ChangeOperation.Update)
                ETL.InsereDadosETL(this, context.GetEDM());
        }

        #region OnLookUping (points where a query of the emitter's lookups may be narrowed)

        public static void OnLookUpingLookUpServidorEmail(ref IQueryable<LookUpServidorEmail> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
        }

        public static void OnLookUpingLookUpServidorRepositorio(ref IQueryable<LookUpServidorRepositorio> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
        }

        public static void OnLookUpingLookUpCadastroMatriz(ref IQueryable<LookUpCadastroMatriz> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
        }

        #endregion

        /// <summary>
        /// How the emitter is stored: the MID_CADASTRO columns (its key ID_CADASTRO is the party's
        /// ID_MID_PFJ, given by the client).
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var maps = base.CreateMetaDataMaps();
            var map = maps.FirstOrDefault(e => e.QualifiedEntitySetName == "MID6601.MID_CADASTRO");
            if (map == null)
            {
                map = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.MID6601.EDM.MID_CADASTRO), QualifiedEntitySetName = "MID6601.MID_CADASTRO" };
                maps.Add(map);
            }
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdCadastro", Target = "ID_CADASTRO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "MID6601.MID_CADASTRO", RelationPropertyName = "MID_CADASTRO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdGpecon", Target = "ID_GPECON_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_CADASTRO", RelationPropertyName = "MID_CADASTRO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdCadastroMatriz", Target = "ID_CADASTRO_MATRIZ_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_CADASTRO", RelationPropertyName = "MID_CADASTRO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdServidorEmail", Target = "ID_SERVIDOR_EMAIL_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_CADASTRO", RelationPropertyName = "MID_CADASTRO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdServidorRepositorio", Target = "ID_SERVIDOR_REPOSITORIO_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_CADASTRO", RelationPropertyName = "MID_CADASTRO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdUf", Target = "ID_UF_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_CADASTRO", RelationPropertyName = "MID_CADASTRO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Uf", Target = "UF", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_CADASTRO", RelationPropertyName = "MID_CADASTRO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Inativo", Target = "INATIVO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_CADASTRO", RelationPropertyName = "MID_CADASTRO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IndicaPrincipal", Target = "INDICA_PRINCIPAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_CADASTRO", RelationPropertyName = "MID_CADASTRO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "LxTipoFilial", Target = "LX_TIPO_FILIAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_CADASTRO", RelationPropertyName = "MID_CADASTRO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "EmailCc", Target = "EMAIL_CC", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_CADASTRO", RelationPropertyName = "MID_CADASTRO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "UltimoNsu", Target = "ULTIMO_NSU", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_CADASTRO", RelationPropertyName = "MID_CADASTRO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "UltimoNsuDestinacao", Target = "ULTIMO_NSU_DESTINACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_CADASTRO", RelationPropertyName = "MID_CADASTRO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "BuscouDfe", Target = "BUSCOU_DFE", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_CADASTRO", RelationPropertyName = "MID_CADASTRO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "UsaAlertaRejeicao", Target = "USA_ALERTA_REJEICAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_CADASTRO", RelationPropertyName = "MID_CADASTRO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ChaveAcessoValidador", Target = "CHAVE_ACESSO_VALIDADOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_CADASTRO", RelationPropertyName = "MID_CADASTRO" });
            return maps;
        }
    }
}
