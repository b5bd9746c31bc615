/*
 * Holds one record of the CADASTRO_CLI_FOR table as a Beltaro.Data.Entity. Ten columns are
 * change-tracked properties and the rest are plain private fields. Every property setter runs the
 * same sequence: compare with the stored value, call ValidateProperty, raise a changing
 * notification, store, then raise a changed notification, so assigning the value already held
 * produces no validation and no events. Attributes on each property carry column metadata such as
 * EDM key, filter key, precision, control type and display order, plus serialization and
 * validation rules. A second field group holds one VisualStateRule per column, named after that
 * column's backing field.
 */
using System;
using Beltaro.Data;
using Beltaro.Tools;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
    [InjectClientsideCode("GetIdentity", @"
            if (_nomeClifor == null) _nomeClifor =  String.Empty;")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[CadastroCliFor];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[CADASTRO_CLI_FOR];EdmParentEntityName[];IsIQueryable[true]")]
	public partial class CadastroCliFor : Beltaro.Data.Entity
    {
		#region Properties

	    /// <summary>
	    /// Nullable so a record can hold no value, matching IsNull[true]. Int16 bounds the value to
	    /// -32768..32767, whatever the Precision[6:0] metadata says.
	    /// </summary>
	    private Nullable<System.Int16> _AceitaAgruparFatura;
	    /// <summary>
  		/// Exportar o valor do campo ACEITAAGRUPARFATURA
        /// </summary>		
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.ACEITA_AGRUPAR_FATURA]")]
	    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.ACEITA_AGRUPAR_FATURA")]
		[DataMember(Name="AceitaAgruparFatura", EmitDefaultValue=true)]
        [Editable(true)]
        [Display ( Name = "Aceita Agrupar Fatura",  Description = "",  Order = 1, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal]
        [XmlAttribute]
		public Nullable<System.Int16> AceitaAgruparFatura 
		{ 
                // Returns the field as stored, with no default applied, so a record whose column
                // was never set reads null here.
                get { return _AceitaAgruparFatura; }
                set 
                {
                    // Uses lifted Nullable comparison. Setting 3 over null is a change and
                    // proceeds. Setting null over null, or 3 over 3, returns at once with no
                    // validation and no events.
                    if (_AceitaAgruparFatura != value)
                    {
                        // Validation sees the proposed value before anything changes. If it
                        // throws, the steps below never run: the field keeps its old value and no
                        // notification goes out.
                        ValidateProperty("AceitaAgruparFatura", value);
                        // Raised while the field still holds the old value, so a listener can read
                        // what is about to be replaced. Moving it below the assignment would hand
                        // listeners the new value instead.
                        RaiseDataMemberChanging("AceitaAgruparFatura");
                        _AceitaAgruparFatura = value;
                        // Raised only after the store, so handlers read the new value. The
                        // property name is passed as text in all three calls, so renaming the
                        // property means updating all three literals as well.
                        RaiseDataMemberChanged("AceitaAgruparFatura");
                    }
                }
        }		

	    /// <summary>
	    /// This is a non-nullable bool, so an unset record reads false. Because false is a real
	    /// value, the BeltaroRequired attribute cannot tell "never set" apart from "set to false".
	    /// </summary>
	    private System.Boolean _AceitaDiasFixo;
	    /// <summary>
  		/// Exportar o valor do campo ACEITA_DIAS_FIXO
        /// </summary>		
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.ACEITA_DIAS_FIXO]")]
	    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.ACEITA_DIAS_FIXO")]
		[DataMember(IsRequired=true, Name="AceitaDiasFixo", EmitDefaultValue=true)]
        [Editable(true)]
        [Display ( Name = "Aceita Dias Fixo",  Description = "",  Order = 2, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [XmlAttribute]
		public bool AceitaDiasFixo 
		{ 
                get { return _AceitaDiasFixo; }
                set 
                {
                    // For a non-nullable bool the default is false. Setting false on a fresh
                    // record therefore matches the stored value, and ValidateProperty is never
                    // called for that assignment.
                    if (_AceitaDiasFixo != value)
                    {
                        ValidateProperty("AceitaDiasFixo", value);
                        // Same changing, store, changed order as the other setters. Listeners
                        // watching AceitaDiasFixo see exactly one pair of events per real change.
                        RaiseDataMemberChanging("AceitaDiasFixo");
                        _AceitaDiasFixo = value;
                        RaiseDataMemberChanged("AceitaDiasFixo");
                    }
                }
        }		

	    /// <summary>
	    /// Same shape as AceitaAgruparFatura: a nullable Int16 where null means no value, with the
	    /// same -32768..32767 bound.
	    /// </summary>
	    private Nullable<System.Int16> _AgrupamentoItens;
	    /// <summary>
  		/// Exportar o valor do campo AGRUPAMENTO_ITENS
        /// </summary>		
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.AGRUPAMENTO_ITENS]")]
	    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.AGRUPAMENTO_ITENS")]
		[DataMember(Name="AgrupamentoItens", EmitDefaultValue=true)]
        [Editable(true)]
        [Display ( Name = "Agrupamento Itens",  Description = "",  Order = 3, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal]
        [XmlAttribute]
		public Nullable<System.Int16> AgrupamentoItens 
		{ 
                get { return _AgrupamentoItens; }
                set 
                {
                    // Lifted comparison again. Going from 2 to null counts as a change and raises
                    // both events, so clearing the value is tracked like any other edit.
                    if (_AgrupamentoItens != value)
                    {
                        ValidateProperty("AgrupamentoItens", value);
                        RaiseDataMemberChanging("AgrupamentoItens");
                        _AgrupamentoItens = value;
                        RaiseDataMemberChanged("AgrupamentoItens");
                    }
                }
        }		

	    /// <summary>
	    /// Nullable, so an absent date is null rather than DateTime.MinValue. DataFormatString[d]
	    /// is the .NET short-date format, so display drops the time part, but the field keeps
	    /// whatever time it was given.
	    /// </summary>
	    private Nullable<System.DateTime> _Aniversario;
	    /// <summary>
  		/// Exportar o valor do campo ANIVERSARIO
        /// </summary>		
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.ANIVERSARIO]")]
	    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.ANIVERSARIO")]
		[DataMember(Name="Aniversario", EmitDefaultValue=true)]
        [Editable(true)]
        [Display ( Name = "Aniversario",  Description = "",  Order = 4, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal]
        [XmlAttribute]
		public Nullable<System.DateTime> Aniversario 
		{ 
                get { return _Aniversario; }
                set 
                {
                    // DateTime inequality compares ticks only and ignores Kind. Assigning a Utc
                    // value with the same ticks as a stored Local value counts as no change, so
                    // the stored Kind stays as it was.
                    if (_Aniversario != value)
                    {
                        ValidateProperty("Aniversario", value);
                        RaiseDataMemberChanging("Aniversario");
                        // Stores the incoming value as is. No truncation to the date part happens
                        // here, even though the display format shows only the date.
                        _Aniversario = value;
                        RaiseDataMemberChanged("Aniversario");
                    }
                }
        }		

	    /// <summary>
	    /// Another nullable date with the same short-date display metadata as Aniversario. Null
	    /// means no date was recorded.
	    /// </summary>
	    private Nullable<System.DateTime> _AtualizacaoExportar;
	    /// <summary>
  		/// Exportar o valor do campo ATUALIZACAO_EXPORTAR
        /// </summary>		
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.ATUALIZACAO_EXPORTAR]")]
	    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.ATUALIZACAO_EXPORTAR")]
		[DataMember(Name="AtualizacaoExportar", EmitDefaultValue=true)]
        [Editable(true)]
        [Display ( Name = "Atualizacao Exportar",  Description = "",  Order = 5, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal]
        [XmlAttribute]
		public Nullable<System.DateTime> AtualizacaoExportar 
		{ 
                get { return _AtualizacaoExportar; }
                set 
                {
                    if (_AtualizacaoExportar != value)
                    {
                        // Validation runs with the nullable value, so a validator here may receive
                        // null when the date is being cleared.
                        ValidateProperty("AtualizacaoExportar", value);
                        RaiseDataMemberChanging("AtualizacaoExportar");
                        _AtualizacaoExportar = value;
                        RaiseDataMemberChanged("AtualizacaoExportar");
                    }
                }
        }		

	    /// <summary>
	    /// BeltaroStringLength(25) matches Precision[25:0] in the FunctionalPoint metadata. If the
	    /// column width changes, both numbers need to change together, or validation and the column
	    /// will disagree.
	    /// </summary>
	    private string _Bairro;
	    /// <summary>
  		/// Exportar o valor do campo BAIRRO
        /// </summary>		
		[FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.BAIRRO]")]
	    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.BAIRRO")]
		[DataMember(Name="Bairro", EmitDefaultValue=true)]
        [Editable(true)]
        [Display ( Name = "Bairro",  Description = "",  Order = 6, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal]
        [BeltaroStringLength(25)]
        [XmlAttribute]
		public string Bairro 
		{ 
                // May return null: no default is set and IsNull[true] allows it.
                get { return _Bairro; }
                set 
                {
                    // String inequality compares content with ordinal rules, not references.
                    // "Centro" over "Centro" is a no-op, while "centro" over "Centro" is a change.
                    // Null and "" also differ, so setting "" over null raises both events.
                    if (_Bairro != value)
                    {
                        ValidateProperty("Bairro", value);
                        RaiseDataMemberChanging("Bairro");
                        // Stores the reference given. Nothing here trims or pads it to the
                        // declared length.
                        _Bairro = value;
                        RaiseDataMemberChanged("Bairro");
                    }
                }
        }		

	    /// <summary>
	    /// The limit here is 5 characters, tighter than the address fields. The same pairing
	    /// between BeltaroStringLength and Precision applies.
	    /// </summary>
	    private string _Banco;
	    /// <summary>
  		/// Exportar o valor do campo BANCO
        /// </summary>		
		[FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.BANCO]")]
	    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.BANCO")]
		[DataMember(Name="Banco", EmitDefaultValue=true)]
        [Editable(true)]
        [Display ( Name = "Banco",  Description = "",  Order = 7, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal]
        [BeltaroStringLength(5)]
        [XmlAttribute]
		public string Banco 
		{ 
                // Like Bairro, this returns null until a value is assigned.
                get { return _Banco; }
                set 
                {
                    // Ordinal string comparison. A value that differs from the stored one only in
                    // letter case still counts as a change and goes through validation.
                    if (_Banco != value)
                    {
                        ValidateProperty("Banco", value);
                        RaiseDataMemberChanging("Banco");
                        _Banco = value;
                        RaiseDataMemberChanged("Banco");
                    }
                }
        }		

	    /// <summary>
	    /// This is a non-nullable DateTime, so an unset value reads DateTime.MinValue.
	    /// BeltaroRequired therefore sees a value, even when the date was never assigned.
	    /// </summary>
	    private System.DateTime _Cadastramento;
	    /// <summary>
  		/// Exportar o valor do campo CADASTRAMENTO
        /// </summary>		
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.CADASTRAMENTO]")]
	    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.CADASTRAMENTO")]
		[DataMember(IsRequired=true, Name="Cadastramento", EmitDefaultValue=true)]
        [Editable(true)]
        [Display ( Name = "Cadastramento",  Description = "",  Order = 8, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [XmlAttribute]
		public System.DateTime Cadastramento 
		{ 
                // An unset record returns DateTime.MinValue here, not null, so callers cannot tell
                // a missing date from that value by reading this property.
                get { return _Cadastramento; }
                set 
                {
                    // Assigning DateTime.MinValue to a fresh record equals the default and is
                    // skipped, with no validation and no events. The first real date assigned does
                    // trigger both.
                    if (_Cadastramento != value)
                    {
                        // DataMember IsRequired=true makes DataContractSerializer fail to
                        // deserialize a payload that omits this member, independent of what
                        // ValidateProperty does at assignment.
                        ValidateProperty("Cadastramento", value);
                        RaiseDataMemberChanging("Cadastramento");
                        _Cadastramento = value;
                        RaiseDataMemberChanged("Cadastramento");
                    }
                }
        }		

	    /// <summary>
	    /// Precision[0:0] and the EditBox control carry no length, and no BeltaroStringLength is
	    /// applied. This field is the only string in this region whose length is not checked at
	    /// assignment.
	    /// </summary>
	    private string _CadastroCliFor1;
	    /// <summary>
  		/// Exportar o valor do campo CADASTRO_CLI_FOR1
        /// </summary>		
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.CADASTRO_CLI_FOR1]")]
	    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.CADASTRO_CLI_FOR1")]
		[DataMember(Name="CadastroCliFor1", EmitDefaultValue=true)]
        [Editable(true)]
        [Display ( Name = "Cadastro Cli For1",  Description = "",  Order = 9, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal]
        [XmlAttribute]
		public string CadastroCliFor1 
		{ 
                // The trailing 1 is needed because C# forbids a member with the same name as its
                // enclosing type, CadastroCliFor. The EDM key keeps the matching CADASTRO_CLI_FOR1
                // name.
                get { return _CadastroCliFor1; }
                set 
                {
                    // Same ordinal string comparison as the other text columns. Assigning an equal
                    // string produces no events.
                    if (_CadastroCliFor1 != value)
                    {
                        ValidateProperty("CadastroCliFor1", value);
                        RaiseDataMemberChanging("CadastroCliFor1");
                        _CadastroCliFor1 = value;
                        RaiseDataMemberChanged("CadastroCliFor1");
                    }
                }
        }		

	    /// <summary>
	    /// Text column limited to 25 characters by BeltaroStringLength, paired with
	    /// Precision[25:0]. Display Order 10 puts it last in the property region.
	    /// </summary>
	    private string _Carteira;
	    /// <summary>
  		/// Exportar o valor do campo CARTEIRA
        /// </summary>		
		[FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_CLI_FOR.CARTEIRA]")]
	    [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_CLI_FOR.CARTEIRA")]
		[DataMember(Name="Carteira", EmitDefaultValue=true)]
        [Editable(true)]
        [Display ( Name = "Carteira",  Description = "",  Order = 10, AutoGenerateField = true, GroupName = "")]
        [RoundtripOriginal]
        [BeltaroStringLength(25)]
        [XmlAttribute]
		public string Carteira 
		{ 
                get { return _Carteira; }
                set 
                {
                    // Equal content short-circuits. Only a different string, or a move between
                    // null and a value, reaches validation.
                    if (_Carteira != value)
                    {
                        // Runs before the store, so a value rejected here leaves the previous
                        // Carteira in place.
                        ValidateProperty("Carteira", value);
                        RaiseDataMemberChanging("Carteira");
                        _Carteira = value;
                        // Last of the ten tracked properties. Each one ends with this changed call
                        // after its store.
                        RaiseDataMemberChanged("Carteira");
                    }
                }
        }		
		#endregion

		#region Fields

	    /// <summary>
	    /// These columns have only backing storage here. Code that writes these fields directly
	    /// bypasses the compare, validate and notify sequence the properties above apply, so
	    /// listeners are not told of such writes.
	    /// </summary>
	    private string _CcAgencia;
	    private string _CcConta;
	    private string _CcNomeAgencia;
	    private string _Cep;
	    /// <summary>
	    /// Plain string storage. Null until assigned, with no length limit enforced by this field
	    /// itself.
	    /// </summary>
	    private string _CgcCpf;
	    private string _Cidade;
	    private string _Clifor;
	    private string _Cnae;
	    private string _CobrancaBairro;
	    private string _CobrancaCep;
	    private string _CobrancaCgc;
	    private string _CobrancaCidade;
	    private string _CobrancaComplemento;
	    private string _CobrancaDdd;
	    private string _CobrancaDdi;
	    private string _CobrancaEndereco;
	    private string _CobrancaIe;
	    private string _CobrancaNumero;
	    private string _CobrancaPais;
	    private string _CobrancaRazaoSocial;
	    private string _CobrancaTelefone;
	    private string _CobrancaUf;
	    private string _CodClifor;
	    private string _CodigoChave;
	    private string _CodigoContato;
	    private string _CodMunicipioIbge;
	    private string _CodMunicipioIbgeCobranca;
	    private string _CodMunicipioIbgeEntrega;
	    private string _Complemento;
	    private string _ContaContabil;
	    private string _Contato;
	    private string _CtbContaContabil;
	    /// <summary>
	    /// Nullable, so never set reads null. This differs from a non-nullable DateTime field,
	    /// which reads DateTime.MinValue when unset.
	    /// </summary>
	    private Nullable<System.DateTime> _DataExportacao;
	    private string _DataFixaPgto;
	    private Nullable<System.DateTime> _DataParaTransferencia;
	    private string _Ddd1;
	    private string _Ddd2;
	    private string _Dddfax;
	    private string _Ddi;
	    /// <summary>
	    /// Nullable Int16: null means no value, otherwise -32768..32767.
	    /// </summary>
	    private Nullable<System.Int16> _DiasAntecipacaoPgto;
	    private string _Email;
	    private string _EmailNfe;
	    private string _Endereco;
	    private string _EntregaBairro;
	    private string _EntregaCep;
	    private string _EntregaCgc;
	    private string _EntregaCidade;
	    private string _EntregaComplemento;
	    private string _EntregaDdd;
	    private string _EntregaDdi;
	    private string _EntregaEndereco;
	    private string _EntregaIe;
	    private string _EntregaNumero;
	    private string _EntregaPais;
	    private string _EntregaRazaoSocial;
	    private string _EntregaTelefone;
	    private string _EntregaUf;
	    private string _Fax;
	    /// <summary>
	    /// Nullable Int32, so null is distinct from 0 and reads as no value recorded.
	    /// </summary>
	    private Nullable<System.Int32> _IdClasifClifor;
	    private Nullable<System.Int32> _IdExcecaoGrupo;
	    private string _Im;
	    private string _ImCobranca;
	    private string _ImEntrega;
	    /// <summary>
	    /// Non-nullable bool, so a new record reads false, the same situation the comment on
	    /// _AceitaDiasFixo describes. The same holds for the other System.Boolean fields below.
	    /// </summary>
	    private System.Boolean _Inativo;
	    private System.Boolean _InclAutoGrpEcon;
	    private System.Boolean _IndicaCliente;
	    /// <summary>
	    /// Nullable Byte: null or 0..255. Assigning an int outside that range needs an explicit
	    /// cast, which in an unchecked context wraps, so 256 becomes 0.
	    /// </summary>
	    private Nullable<System.Byte> _IndicadorFiscalTerceiro;
	    private System.Boolean _IndicaFilial;
	    private System.Boolean _IndicaFornecedor;
	    private System.Boolean _IndRepresentante;
	    private string _InscricaoSuframa;
	    /// <summary>
	    /// Nullable Decimal, so null is distinct from 0m. Decimal keeps the scale it was given, so
	    /// 1.5m and 1.50m compare equal but print differently.
	    /// </summary>
	    private Nullable<System.Decimal> _Irrf;
	    private System.Boolean _IsentoIcms;
	    private System.Boolean _IsentoIpi;
	    private string _MesesSemVencimento;
	    /// <summary>
	    /// String storage with no default set in this field declaration, so it is null until
	    /// something assigns it.
	    /// </summary>
	    private string _NomeClifor;
	    private string _Numero;
	    private Nullable<System.Int16> _NumeroViasFatura;
	    private string _ObsDeFaturamento;
	    private string _Pais;
	    private string _Passweb;
	    private System.Boolean _PjPf;
	    private Nullable<System.Byte> _PossuiRecargo;
	    private string _Ramal1;
	    private string _Ramal2;
	    private string _RazaoSocial;
	    private string _RefAnterior;
	    private string _ReportFatura;
	    private string _RgIe;
	    private string _StatusEnvio;
	    private string _Telefone1;
	    private string _Telefone2;
	    /// <summary>
	    /// Byte array, a reference type that is null until assigned. Arrays compare by reference,
	    /// so two arrays with identical bytes are not equal under == or !=.
	    /// </summary>
	    private System.Byte[] _Timestamp;
	    /// <summary>
	    /// Nullable Int16, like AgrupamentoItens: null means no value, otherwise -32768..32767.
	    /// </summary>
	    private Nullable<System.Int16> _TipoRelacaoComercial;
	    private string _Uf;
	    /// <summary>
	    /// Last column field. Nullable, so an absent date reads null.
	    /// </summary>
	    private Nullable<System.DateTime> _VencimentoPassweb;

	    /// <summary>
	    /// One VisualStateRule per column, each named after that column's backing field with
	    /// StateRule appended. Every one starts as null, and no code in this class assigns it.
	    /// </summary>
	    private VisualStateRule _AceitaAgruparFaturaStateRule;
	    private VisualStateRule _AceitaDiasFixoStateRule;
	    /// <summary>
	    /// Paired with _AgrupamentoItens by name. It stays null like the others until assigned.
	    /// </summary>
	    private VisualStateRule _AgrupamentoItensStateRule;
	    private VisualStateRule _AniversarioStateRule;
	    private VisualStateRule _AtualizacaoExportarStateRule;
	    private VisualStateRule _BairroStateRule;
	    private VisualStateRule _BancoStateRule;
	    private VisualStateRule _CadastramentoStateRule;
	    private VisualStateRule _CadastroCliFor1StateRule;
	    private VisualStateRule _CarteiraStateRule;
	    private VisualStateRule _CcAgenciaStateRule;
	    private VisualStateRule _CcContaStateRule;
	    private VisualStateRule _CcNomeAgenciaStateRule;
	    private VisualStateRule _CepStateRule;
	    private VisualStateRule _CgcCpfStateRule;
	    private VisualStateRule _CidadeStateRule;
	    private VisualStateRule _CliforStateRule;
	    private VisualStateRule _CnaeStateRule;
	    private VisualStateRule _CobrancaBairroStateRule;
	    private VisualStateRule _CobrancaCepStateRule;
	    private VisualStateRule _CobrancaCgcStateRule;
	    private VisualStateRule _CobrancaCidadeStateRule;
	    private VisualStateRule _CobrancaComplementoStateRule;
	    private VisualStateRule _CobrancaDddStateRule;
	    private VisualStateRule _CobrancaDdiStateRule;
	    private VisualStateRule _CobrancaEnderecoStateRule;
	    private VisualStateRule _CobrancaIeStateRule;
	    private VisualStateRule _CobrancaNumeroStateRule;
	    private VisualStateRule _CobrancaPaisStateRule;
	    private VisualStateRule _CobrancaRazaoSocialStateRule;
	    private VisualStateRule _CobrancaTelefoneStateRule;
	    private VisualStateRule _CobrancaUfStateRule;
	    private VisualStateRule _CodCliforStateRule;
	    private VisualStateRule _CodigoChaveStateRule;
	    private VisualStateRule _CodigoContatoStateRule;
	    private VisualStateRule _CodMunicipioIbgeStateRule;
	    private VisualStateRule _CodMunicipioIbgeCobrancaStateRule;
	    private VisualStateRule _CodMunicipioIbgeEntregaStateRule;
	    private VisualStateRule _ComplementoStateRule;
	    private VisualStateRule _ContaContabilStateRule;
	    private VisualStateRule _ContatoStateRule;
	    private VisualStateRule _CtbContaContabilStateRule;
	    private VisualStateRule _DataExportacaoStateRule;
	    private VisualStateRule _DataFixaPgtoStateRule;
	    private VisualStateRule _DataParaTransferenciaStateRule;
	    private VisualStateRule _Ddd1StateRule;
	    private VisualStateRule _Ddd2StateRule;
	    private VisualStateRule _DddfaxStateRule;
	    private VisualStateRule _DdiStateRule;
	    private VisualStateRule _DiasAntecipacaoPgtoStateRule;
	    private VisualStateRule _EmailStateRule;
	    private VisualStateRule _EmailNfeStateRule;
	    private VisualStateRule _EnderecoStateRule;
	    private VisualStateRule _EntregaBairroStateRule;
	    private VisualStateRule _EntregaCepStateRule;
	    private VisualStateRule _EntregaCgcStateRule;
	    private VisualStateRule _EntregaCidadeStateRule;
	    private VisualStateRule _EntregaComplementoStateRule;
	    private VisualStateRule _EntregaDddStateRule;
	    private VisualStateRule _EntregaDdiStateRule;
	    private VisualStateRule _EntregaEnderecoStateRule;
	    private VisualStateRule _EntregaIeStateRule;
	    private VisualStateRule _EntregaNumeroStateRule;
	    private VisualStateRule _EntregaPaisStateRule;
	    private VisualStateRule _EntregaRazaoSocialStateRule;
	    private VisualStateRule _EntregaTelefoneStateRule;
	    private VisualStateRule _EntregaUfStateRule;
	    private VisualStateRule _FaxStateRule;
	    private VisualStateRule _IdClasifCliforStateRule;
	    private VisualStateRule _IdExcecaoGrupoStateRule;
	    private VisualStateRule _ImStateRule;
	    private VisualStateRule _ImCobrancaStateRule;
	    private VisualStateRule _ImEntregaStateRule;
	    /// <summary>
	    /// Paired with _Inativo by name. Adding a column means adding both the data field and its
	    /// StateRule field to keep this one-to-one naming.
	    /// </summary>
	    private VisualStateRule _InativoStateRule;
	    private VisualStateRule _InclAutoGrpEconStateRule;
	    private VisualStateRule _IndicaClienteStateRule;
	    private VisualStateRule _IndicadorFiscalTerceiroStateRule;
	    private VisualStateRule _IndicaFilialStateRule;
	    private VisualStateRule _IndicaFornecedorStateRule;
	    private VisualStateRule _IndRepresentanteStateRule;
	    private VisualStateRule _InscricaoSuframaStateRule;
	    private VisualStateRule _IrrfStateRule;
	    private VisualStateRule _IsentoIcmsStateRule;
	    private VisualStateRule _IsentoIpiStateRule;
	    private VisualStateRule _MesesSemVencimentoStateRule;
	    private VisualStateRule _NomeCliforStateRule;
	    private VisualStateRule _NumeroStateRule;
	    private VisualStateRule _NumeroViasFaturaStateRule;
	    private VisualStateRule _ObsDeFaturamentoStateRule;
	    private VisualStateRule _PaisStateRule;
	    private VisualStateRule _PasswebStateRule;
	    private VisualStateRule _PjPfStateRule;
	    private VisualStateRule _PossuiRecargoStateRule;
	    private VisualStateRule _Ramal1StateRule;
	    private VisualStateRule _Ramal2StateRule;
	    private VisualStateRule _RazaoSocialStateRule;
	    private VisualStateRule _RefAnteriorStateRule;
	    private VisualStateRule _ReportFaturaStateRule;
	    private VisualStateRule _RgIeStateRule;
	    private VisualStateRule _StatusEnvioStateRule;
	    private VisualStateRule _Telefone1StateRule;
	    private VisualStateRule _Telefone2StateRule;
	    /// <summary>
	    /// Paired with the byte-array _Timestamp field. It is null until assigned, like every rule
	    /// field here.
	    /// </summary>
	    private VisualStateRule _TimestampStateRule;
	    private VisualStateRule _TipoRelacaoComercialStateRule;
	    private VisualStateRule _UfStateRule;
	    /// <summary>
	    /// Last rule, matching _VencimentoPassweb, the last column field. The two groups have the
	    /// same count and the same order.
	    /// </summary>
	    private VisualStateRule _VencimentoPasswebStateRule;

		#endregion
    }
}
