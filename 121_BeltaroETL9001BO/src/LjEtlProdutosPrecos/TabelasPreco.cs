/*
 * Holds one row of the POS9531 TABELAS_PRECO price-table as an entity whose 19 data properties
 * each map to one column. Every data setter acts only when the new value differs from the stored
 * one. It then validates the value, raises a changing notification, stores the value and raises a
 * changed notification, in that order. CreateMetaDataMaps extends the base class's mapping list
 * with a TABELAS_PRECO entry and one property map per column, with CodigoTabPreco as the only key.
 * Each data property also has a VisualStateRule companion; these are excluded from XML and
 * data-contract serialization and raise a plain property-change notification instead of the
 * data-member events.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.Transactions;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9531.EDM;
									  
using System.Runtime.Serialization;	

namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecos
{
	/// <summary>
	/// Classe que representa a Entidade TabelasPreco
	/// </summary>
	[Serializable, DataContract(IsReference = false, Name = "TabelasPreco") ]
	[BeltaroPublicationView(
	PrimaryKeys = @"TABELAS_PRECO.CODIGO_TAB_PRECO", 
	IsUpdatable = false,
	EdmName = "Beltaro.POS9531.EDM.POS9531")]
	[InjectClientsideCode("GetIdentity", @"
            if (_codigoTabPreco == null) _codigoTabPreco =  String.Empty;")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[TabelasPreco];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[TABELAS_PRECO];EdmParentEntityName[];IsIQueryable[true]")]
	public class TabelasPreco : Entity 	
	{
		#region Propriedades
		
		/// <summary>
		/// Backing field for a required Boolean column. A new instance starts at false, so writing
		/// false to a fresh entity is skipped by the setter's equality guard and raises nothing
		/// until the flag actually becomes true.
		/// </summary>
		private System.Boolean _AtacadoVarejo;
		///<summary>
		///Propriedade AtacadoVarejo
		///</summary>
				
		[XmlAttribute()]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO.ATACADO_VAREJO]")]
		[DataMember(IsRequired = true, Name = "AtacadoVarejo", EmitDefaultValue = true) ]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "TABELAS_PRECO.ATACADO_VAREJO")]
		[Editable(true)]
		[Display(Name = "Atacado Varejo", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]	
        public System.Boolean AtacadoVarejo
   		{
   			get
   			{
   				return _AtacadoVarejo;
   			}
   			set
   			{
                // Equality guard shared by every data setter: assigning the current value returns
                // at once, with no validation and no notifications. For example, setting true
                // twice in a row produces one Changing/Changed pair, not two.
                if (_AtacadoVarejo != value)
   				{
   					// Validation runs first, while the old value is still in the field, so
   					// whatever ValidateProperty does with a value it dislikes happens before any
   					// listener is told about a change.
   					ValidateProperty("AtacadoVarejo", value);
   					// Changing is raised before the assignment, so handlers reading the getter
   					// still see the old value; Changed follows the assignment and sees the new
   					// one. Every data setter in this class keeps this same four-step order.
   					RaiseDataMemberChanging("AtacadoVarejo");
   					_AtacadoVarejo = value;
                    RaiseDataMemberChanged("AtacadoVarejo");
                }
   			}
   		}
		
		/// <summary>
		/// Required non-nullable flag edited as a CheckBox. Its data member is IsRequired, so a
		/// data-contract payload that omits it fails deserialization instead of silently defaulting
		/// to false.
		/// </summary>
		private System.Boolean _BloqAtualizacaoBase;
		///<summary>
		///Propriedade BloqAtualizacaoBase
		///</summary>
				
		[XmlAttribute()]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO.BLOQ_ATUALIZACAO_BASE]")]
		[DataMember(IsRequired = true, Name = "BloqAtualizacaoBase", EmitDefaultValue = true) ]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "TABELAS_PRECO.BLOQ_ATUALIZACAO_BASE")]
		[Editable(true)]
		[Display(Name = "Bloq Atualizacao Base", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]	
        public System.Boolean BloqAtualizacaoBase
   		{
   			get
   			{
   				return _BloqAtualizacaoBase;
   			}
   			set
   			{
                // Flipping false to true runs validation and both notifications; writing false
                // onto a fresh instance does neither, because false is already the stored value.
                if (_BloqAtualizacaoBase != value)
   				{
   					ValidateProperty("BloqAtualizacaoBase", value);
   					RaiseDataMemberChanging("BloqAtualizacaoBase");
   					_BloqAtualizacaoBase = value;
                    RaiseDataMemberChanged("BloqAtualizacaoBase");
                }
   			}
   		}
		
		/// <summary>
		/// CodigoTabPreco is the only key of the entity. It matches PrimaryKeys on the class and
		/// the single IsKey = true entry in CreateMetaDataMaps. BeltaroStringLength limits it to 2
		/// characters, and it is required. If you rename it, update the attribute, the map entry
		/// and the injected GetIdentity snippet together.
		/// </summary>
		private System.String _CodigoTabPreco;
		///<summary>
		///Propriedade CodigoTabPreco
		///</summary>
				
		[System.ComponentModel.DataAnnotations.Key]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Codigo Tab Preco", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO.CODIGO_TAB_PRECO]")]
		[BeltaroStringLength(2)]
		[DataMember(IsRequired = true, Name = "CodigoTabPreco", EmitDefaultValue = true) ]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "TABELAS_PRECO.CODIGO_TAB_PRECO")]
        public System.String CodigoTabPreco
   		{
   			get
   			{				
	// When the extension check reports the field as null or empty, the getter writes string.Empty
	// straight into the field. This write bypasses the setter, so it raises no change notification
	// and runs no validation.
	if (  this._CodigoTabPreco.IsNullOrEmpty()  )
	       this._CodigoTabPreco = string.Empty;
   				return _CodigoTabPreco;
   			}
   			set
   			{
                // String comparison is by value. If the getter has already turned a null field
                // into string.Empty, assigning "" is a no-op. Assigning "" before any read is a
                // real change from null and raises both notifications.
                if (_CodigoTabPreco != value)
   				{
   					// The key passes through the same validation as the other columns; the
   					// two-character limit and the required rule come from the attributes on this
   					// property.
   					ValidateProperty("CodigoTabPreco", value);
   					RaiseDataMemberChanging("CodigoTabPreco");
   					_CodigoTabPreco = value;
                    RaiseDataMemberChanged("CodigoTabPreco");
                }
   			}
   		}
		
		/// <summary>
		/// Optional text column of at most three characters. It has no BeltaroRequired, its data
		/// member is not IsRequired, and the functional point sets IsNull, so null is an accepted
		/// state.
		/// </summary>
		private System.String _CondicaoPgto;
		///<summary>
		///Propriedade CondicaoPgto
		///</summary>
				
		[XmlAttribute()]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO.CONDICAO_PGTO]")]
		[DataMember(IsRequired = false, Name = "CondicaoPgto", EmitDefaultValue = true) ]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "TABELAS_PRECO.CONDICAO_PGTO")]
		[Editable(true)]
		[Display(Name = "Condicao Pgto", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroStringLength(3)]	
        public System.String CondicaoPgto
   		{
   			get
   			{
   				return _CondicaoPgto;
   			}
   			set
   			{
                // A null-to-null assignment is treated as equal and skipped. A null-to-""
                // assignment counts as a change and raises both notifications, because string
                // inequality distinguishes the two.
                if (_CondicaoPgto != value)
   				{
   					ValidateProperty("CondicaoPgto", value);
   					RaiseDataMemberChanging("CondicaoPgto");
   					_CondicaoPgto = value;
                    RaiseDataMemberChanged("CondicaoPgto");
                }
   			}
   		}
		
		/// <summary>
		/// Nullable date edited in a DateTimeTextBox with the standard short-date format "d". Null
		/// means no date, and no required rule is attached.
		/// </summary>
		private System.Nullable<System.DateTime> _DataDesativacao;
		///<summary>
		///Propriedade DataDesativacao
		///</summary>
				
		[XmlAttribute()]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO.DATA_DESATIVACAO]")]
		[DataMember(IsRequired = false, Name = "DataDesativacao", EmitDefaultValue = true) ]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "TABELAS_PRECO.DATA_DESATIVACAO")]
		[Editable(true)]
		[Display(Name = "Data Desativacao", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
        public System.Nullable<System.DateTime> DataDesativacao
   		{
   			get
   			{
   				return _DataDesativacao;
   			}
   			set
   			{
                // Comparison is lifted over Nullable<DateTime>, so null equals null and null
                // differs from any date. Two dates are equal only when their ticks match, so the
                // same day with a different time still raises events, even though "d" displays
                // both alike.
                if (_DataDesativacao != value)
   				{
   					ValidateProperty("DataDesativacao", value);
   					RaiseDataMemberChanging("DataDesativacao");
   					_DataDesativacao = value;
                    RaiseDataMemberChanged("DataDesativacao");
                }
   			}
   		}
		
		/// <summary>
		/// Second optional date with the same shape as DataDesativacao: nullable, short-date
		/// display, no required rule, mapped to DATA_PARA_TRANSFERENCIA.
		/// </summary>
		private System.Nullable<System.DateTime> _DataParaTransferencia;
		///<summary>
		///Propriedade DataParaTransferencia
		///</summary>
				
		[XmlAttribute()]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO.DATA_PARA_TRANSFERENCIA]")]
		[DataMember(IsRequired = false, Name = "DataParaTransferencia", EmitDefaultValue = true) ]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "TABELAS_PRECO.DATA_PARA_TRANSFERENCIA")]
		[Editable(true)]
		[Display(Name = "Data Para Transferencia", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
        public System.Nullable<System.DateTime> DataParaTransferencia
   		{
   			get
   			{
   				return _DataParaTransferencia;
   			}
   			set
   			{
                // Setting this back to null from a date counts as a change and goes through
                // validation and both notifications, like any other value.
                if (_DataParaTransferencia != value)
   				{
   					ValidateProperty("DataParaTransferencia", value);
   					RaiseDataMemberChanging("DataParaTransferencia");
   					_DataParaTransferencia = value;
                    RaiseDataMemberChanged("DataParaTransferencia");
                }
   			}
   		}
		
		/// <summary>
		/// Optional whole number edited in a NumericTextBox. Because it is nullable, a missing
		/// value is null rather than zero.
		/// </summary>
		private System.Nullable<System.Int32> _Empresa;
		///<summary>
		///Propriedade Empresa
		///</summary>
				
		[XmlAttribute()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO.EMPRESA]")]
		[DataMember(IsRequired = false, Name = "Empresa", EmitDefaultValue = true) ]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "TABELAS_PRECO.EMPRESA")]
		[Editable(true)]
		[Display(Name = "Empresa", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
        public System.Nullable<System.Int32> Empresa
   		{
   			get
   			{
   				return _Empresa;
   			}
   			set
   			{
                // With lifted comparison, 0 and null are different values, so replacing null with
                // 0 runs validation and raises both notifications.
                if (_Empresa != value)
   				{
   					ValidateProperty("Empresa", value);
   					RaiseDataMemberChanging("Empresa");
   					_Empresa = value;
                    RaiseDataMemberChanged("Empresa");
                }
   			}
   		}
		
		/// <summary>
		/// Required Boolean column following the same change-guarded pattern as the other flags,
		/// with false as the starting value of a new instance.
		/// </summary>
		private System.Boolean _EnviaAtacadoInternet;
		///<summary>
		///Propriedade EnviaAtacadoInternet
		///</summary>
				
		[XmlAttribute()]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO.ENVIA_ATACADO_INTERNET]")]
		[DataMember(IsRequired = true, Name = "EnviaAtacadoInternet", EmitDefaultValue = true) ]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "TABELAS_PRECO.ENVIA_ATACADO_INTERNET")]
		[Editable(true)]
		[Display(Name = "Envia Atacado Internet", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]	
        public System.Boolean EnviaAtacadoInternet
   		{
   			get
   			{
   				return _EnviaAtacadoInternet;
   			}
   			set
   			{
                if (_EnviaAtacadoInternet != value)
   				{
   					// The setter checks only this value; it does not read or adjust any of the
   					// other Envia* flags, so any combination of them is accepted here.
   					ValidateProperty("EnviaAtacadoInternet", value);
   					RaiseDataMemberChanging("EnviaAtacadoInternet");
   					_EnviaAtacadoInternet = value;
                    RaiseDataMemberChanged("EnviaAtacadoInternet");
                }
   			}
   		}
		
		/// <summary>
		/// Another independent required flag. Its display Order of 9 places it between
		/// EnviaAtacadoInternet and EnviaLojaVarejo in generated forms.
		/// </summary>
		private System.Boolean _EnviaLojaAtacado;
		///<summary>
		///Propriedade EnviaLojaAtacado
		///</summary>
				
		[XmlAttribute()]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO.ENVIA_LOJA_ATACADO]")]
		[DataMember(IsRequired = true, Name = "EnviaLojaAtacado", EmitDefaultValue = true) ]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "TABELAS_PRECO.ENVIA_LOJA_ATACADO")]
		[Editable(true)]
		[Display(Name = "Envia Loja Atacado", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]	
        public System.Boolean EnviaLojaAtacado
   		{
   			get
   			{
   				return _EnviaLojaAtacado;
   			}
   			set
   			{
                if (_EnviaLojaAtacado != value)
   				{
   					// Validation receives the boxed bool together with the property name string,
   					// which must match the property for the attribute lookup to hit the right
   					// member.
   					ValidateProperty("EnviaLojaAtacado", value);
   					RaiseDataMemberChanging("EnviaLojaAtacado");
   					_EnviaLojaAtacado = value;
                    RaiseDataMemberChanged("EnviaLojaAtacado");
                }
   			}
   		}
		
		/// <summary>
		/// Required flag with the same guard and notification order as the other Boolean columns; a
		/// fresh instance holds false.
		/// </summary>
		private System.Boolean _EnviaLojaVarejo;
		///<summary>
		///Propriedade EnviaLojaVarejo
		///</summary>
				
		[XmlAttribute()]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO.ENVIA_LOJA_VAREJO]")]
		[DataMember(IsRequired = true, Name = "EnviaLojaVarejo", EmitDefaultValue = true) ]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "TABELAS_PRECO.ENVIA_LOJA_VAREJO")]
		[Editable(true)]
		[Display(Name = "Envia Loja Varejo", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]	
        public System.Boolean EnviaLojaVarejo
   		{
   			get
   			{
   				return _EnviaLojaVarejo;
   			}
   			set
   			{
                if (_EnviaLojaVarejo != value)
   				{
   					ValidateProperty("EnviaLojaVarejo", value);
   					RaiseDataMemberChanging("EnviaLojaVarejo");
   					_EnviaLojaVarejo = value;
                    RaiseDataMemberChanged("EnviaLojaVarejo");
                }
   			}
   		}
		
		/// <summary>
		/// Required flag. Like every Boolean here, its data member uses EmitDefaultValue = true, so
		/// false is written out explicitly instead of being omitted.
		/// </summary>
		private System.Boolean _EnviaRepresentante;
		///<summary>
		///Propriedade EnviaRepresentante
		///</summary>
				
		[XmlAttribute()]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO.ENVIA_REPRESENTANTE]")]
		[DataMember(IsRequired = true, Name = "EnviaRepresentante", EmitDefaultValue = true) ]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "TABELAS_PRECO.ENVIA_REPRESENTANTE")]
		[Editable(true)]
		[Display(Name = "Envia Representante", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]	
        public System.Boolean EnviaRepresentante
   		{
   			get
   			{
   				return _EnviaRepresentante;
   			}
   			set
   			{
                if (_EnviaRepresentante != value)
   				{
   					ValidateProperty("EnviaRepresentante", value);
   					RaiseDataMemberChanging("EnviaRepresentante");
   					_EnviaRepresentante = value;
                    RaiseDataMemberChanged("EnviaRepresentante");
                }
   			}
   		}
		
		/// <summary>
		/// Last of the Envia* flags. Its value is mapped to ENVIA_VAREJO_INTERNET in
		/// CreateMetaDataMaps and nothing else in this class reads it.
		/// </summary>
		private System.Boolean _EnviaVarejoInternet;
		///<summary>
		///Propriedade EnviaVarejoInternet
		///</summary>
				
		[XmlAttribute()]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO.ENVIA_VAREJO_INTERNET]")]
		[DataMember(IsRequired = true, Name = "EnviaVarejoInternet", EmitDefaultValue = true) ]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "TABELAS_PRECO.ENVIA_VAREJO_INTERNET")]
		[Editable(true)]
		[Display(Name = "Envia Varejo Internet", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]	
        public System.Boolean EnviaVarejoInternet
   		{
   			get
   			{
   				return _EnviaVarejoInternet;
   			}
   			set
   			{
                if (_EnviaVarejoInternet != value)
   				{
   					ValidateProperty("EnviaVarejoInternet", value);
   					RaiseDataMemberChanging("EnviaVarejoInternet");
   					_EnviaVarejoInternet = value;
                    RaiseDataMemberChanged("EnviaVarejoInternet");
                }
   			}
   		}
		
		/// <summary>
		/// Inativo and DataDesativacao are separate columns. Setting one here does not change the
		/// other, so keeping them consistent is left to callers.
		/// </summary>
		private System.Boolean _Inativo;
		///<summary>
		///Propriedade Inativo
		///</summary>
				
		[XmlAttribute()]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO.INATIVO]")]
		[DataMember(IsRequired = true, Name = "Inativo", EmitDefaultValue = true) ]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "TABELAS_PRECO.INATIVO")]
		[Editable(true)]
		[Display(Name = "Inativo", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]	
        public System.Boolean Inativo
   		{
   			get
   			{
   				return _Inativo;
   			}
   			set
   			{
                if (_Inativo != value)
   				{
   					// Validation runs only when the flag really flips; writing the same state
   					// again skips it.
   					ValidateProperty("Inativo", value);
   					RaiseDataMemberChanging("Inativo");
   					_Inativo = value;
                    RaiseDataMemberChanged("Inativo");
                }
   			}
   		}
		
		/// <summary>
		/// LancamentoTabela is a non-nullable DateTime. A new instance holds DateTime.MinValue
		/// until it is set, and BeltaroRequired cannot tell that default apart from a real date.
		/// </summary>
		private System.DateTime _LancamentoTabela;
		///<summary>
		///Propriedade LancamentoTabela
		///</summary>
				
		[XmlAttribute()]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO.LANCAMENTO_TABELA]")]
		[DataMember(IsRequired = true, Name = "LancamentoTabela", EmitDefaultValue = true) ]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "TABELAS_PRECO.LANCAMENTO_TABELA")]
		[Editable(true)]
		[Display(Name = "Lancamento Tabela", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]	
        public System.DateTime LancamentoTabela
   		{
   			get
   			{
   				return _LancamentoTabela;
   			}
   			set
   			{
                // Because the field starts at DateTime.MinValue, assigning DateTime.MinValue to a
                // new instance is treated as no change and runs no validation at all.
                if (_LancamentoTabela != value)
   				{
   					ValidateProperty("LancamentoTabela", value);
   					RaiseDataMemberChanging("LancamentoTabela");
   					_LancamentoTabela = value;
                    RaiseDataMemberChanged("LancamentoTabela");
                }
   			}
   		}
		
		/// <summary>
		/// Required text of at most six characters. Unlike CodigoTabPreco, its getter does not
		/// normalise null, so a new instance returns null until a value is set.
		/// </summary>
		private System.String _Moeda;
		///<summary>
		///Propriedade Moeda
		///</summary>
				
		[XmlAttribute()]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO.MOEDA]")]
		[DataMember(IsRequired = true, Name = "Moeda", EmitDefaultValue = true) ]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "TABELAS_PRECO.MOEDA")]
		[Editable(true)]
		[Display(Name = "Moeda", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(6)]	
        public System.String Moeda
   		{
   			get
   			{
   				return _Moeda;
   			}
   			set
   			{
                // A null field compared with a non-null string is unequal, so the first assignment
                // on a fresh instance always runs validation and both notifications.
                if (_Moeda != value)
   				{
   					ValidateProperty("Moeda", value);
   					RaiseDataMemberChanging("Moeda");
   					_Moeda = value;
                    RaiseDataMemberChanged("Moeda");
                }
   			}
   		}
		
		/// <summary>
		/// Free-text column edited in an EditBox. It has no length attribute and its functional
		/// point gives precision 0, so no size limit is declared on this side.
		/// </summary>
		private System.String _Obs;
		///<summary>
		///Propriedade Obs
		///</summary>
				
		[XmlAttribute()]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO.OBS]")]
		[DataMember(IsRequired = false, Name = "Obs", EmitDefaultValue = true) ]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "TABELAS_PRECO.OBS")]
		[Editable(true)]
		[Display(Name = "Obs", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
        public System.String Obs
   		{
   			get
   			{
   				return _Obs;
   			}
   			set
   			{
                // Text comparison here is ordinal and case-sensitive, so changing only the case of
                // the note counts as a change and raises both notifications.
                if (_Obs != value)
   				{
   					ValidateProperty("Obs", value);
   					RaiseDataMemberChanging("Obs");
   					_Obs = value;
                    RaiseDataMemberChanged("Obs");
                }
   			}
   		}
		
		/// <summary>
		/// PorcentagemTabelaBase is nullable and has no BeltaroRequired. The functional point
		/// declares precision 8 with 5 decimals and the N5 display format. With N5, a value of 12.5
		/// is shown as 12.50000, using the current culture's separators.
		/// </summary>
		private System.Nullable<System.Decimal> _PorcentagemTabelaBase;
		///<summary>
		///Propriedade PorcentagemTabelaBase
		///</summary>
				
		[XmlAttribute()]
		[FunctionalPoint("Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO.PORCENTAGEM_TABELA_BASE]")]
		[DataMember(IsRequired = false, Name = "PorcentagemTabelaBase", EmitDefaultValue = true) ]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "TABELAS_PRECO.PORCENTAGEM_TABELA_BASE")]
		[Editable(true)]
		[Display(Name = "Porcentagem Tabela Base", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
        public System.Nullable<System.Decimal> PorcentagemTabelaBase
   		{
   			get
   			{
   				return _PorcentagemTabelaBase;
   			}
   			set
   			{
                // Decimal equality ignores trailing zeros, so replacing 12.5m with 12.50000m is
                // treated as equal and raises nothing. A null-to-0 change still counts as a
                // change.
                if (_PorcentagemTabelaBase != value)
   				{
   					ValidateProperty("PorcentagemTabelaBase", value);
   					RaiseDataMemberChanging("PorcentagemTabelaBase");
   					_PorcentagemTabelaBase = value;
                    RaiseDataMemberChanged("PorcentagemTabelaBase");
                }
   			}
   		}
		
		/// <summary>
		/// Optional single-character text. Its functional point names no domain, so no list of
		/// allowed codes is declared for it here.
		/// </summary>
		private System.String _Status;
		///<summary>
		///Propriedade Status
		///</summary>
				
		[XmlAttribute()]
		[FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO.STATUS]")]
		[DataMember(IsRequired = false, Name = "Status", EmitDefaultValue = true) ]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "TABELAS_PRECO.STATUS")]
		[Editable(true)]
		[Display(Name = "Status", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroStringLength(1)]	
        public System.String Status
   		{
   			get
   			{
   				return _Status;
   			}
   			set
   			{
                // "A" to "a" is a change under ordinal string comparison and triggers validation;
                // "" to null is also a change.
                if (_Status != value)
   				{
   					ValidateProperty("Status", value);
   					RaiseDataMemberChanging("Status");
   					_Status = value;
                    RaiseDataMemberChanged("Status");
                }
   			}
   		}
		
		/// <summary>
		/// Required text of up to 25 characters. It is one of the three required strings, with
		/// CodigoTabPreco and Moeda, but it is not part of the key.
		/// </summary>
		private System.String _Tabela;
		///<summary>
		///Propriedade Tabela
		///</summary>
				
		[XmlAttribute()]
		[FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_PRECO.TABELA]")]
		[DataMember(IsRequired = true, Name = "Tabela", EmitDefaultValue = true) ]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "TABELAS_PRECO.TABELA")]
		[Editable(true)]
		[Display(Name = "Tabela", Description = "", Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(25)]	
        public System.String Tabela
   		{
   			get
   			{
   				return _Tabela;
   			}
   			set
   			{
                if (_Tabela != value)
   				{
   					// The 25-character limit and the required rule are enforced through this call
   					// rather than by the setter itself.
   					ValidateProperty("Tabela", value);
   					RaiseDataMemberChanging("Tabela");
   					_Tabela = value;
                    RaiseDataMemberChanged("Tabela");
                }
   			}
   		}

		#endregion
		
		#region Métodos

		/// <summary>
		/// Esse método registra os meta dados do mapeamento entre as entidades do
		/// BO e da Publicação (física).
		/// O processamento de informações referente aos Metadados ocorrem no lado 
		/// servidor.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// The base list is extended rather than replaced, so whatever maps Entity contributes
			// stay in the returned list alongside this entity's entry.
			var metaDataMaps = base.CreateMetaDataMaps();
			
			// Looks up an existing entry by qualified set name. If the base already supplied one,
			// the property maps below are added to that entry instead of a new one.
			var edmEntityMetaData = metaDataMaps.Where(e => e.QualifiedEntitySetName == "POS9531.TABELAS_PRECO").FirstOrDefault();

			if (edmEntityMetaData == null)
			{
    			// The set name written here, the name used in the lookup above and the name in
    			// each property map are the same string; if they drift apart, the lookup no longer
    			// finds this entry.
    			edmEntityMetaData = new EdmEntityMetaData()
    				{
    					CheckExistence = false,
    					EdmEntityType = typeof(Beltaro.POS9531.EDM.TABELAS_PRECO),
    					QualifiedEntitySetName = "POS9531.TABELAS_PRECO",
    				};

                // The entry is added to the list before its PropertiesMap is filled. It is a
                // reference type, so the maps appended afterwards are still visible through the
                // returned list.
                metaDataMaps.Add(edmEntityMetaData);
    		}

			// One map per persisted property, 19 in all. Source is the property name and Target
			// the column in upper snake case, for example CondicaoPgto becomes CONDICAO_PGTO. The
			// maps are not added in the order the properties are declared.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Obs", Target = "OBS", IsKey = false, IsFK = false, 
			                                                    QualifiedEntitySetName = "POS9531.TABELAS_PRECO", 
			                                                    RelationPropertyName = "TABELAS_PRECO"} );
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Moeda", Target = "MOEDA", IsKey = false, IsFK = false, 
			                                                    QualifiedEntitySetName = "POS9531.TABELAS_PRECO", 
			                                                    RelationPropertyName = "TABELAS_PRECO"} );
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Status", Target = "STATUS", IsKey = false, IsFK = false, 
			                                                    QualifiedEntitySetName = "POS9531.TABELAS_PRECO", 
			                                                    RelationPropertyName = "TABELAS_PRECO"} );
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Tabela", Target = "TABELA", IsKey = false, IsFK = false, 
			                                                    QualifiedEntitySetName = "POS9531.TABELAS_PRECO", 
			                                                    RelationPropertyName = "TABELAS_PRECO"} );
			// Empresa carries IsFK = false like every other map, so this entity declares no
			// foreign-key relation through these maps.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Empresa", Target = "EMPRESA", IsKey = false, IsFK = false, 
			                                                    QualifiedEntitySetName = "POS9531.TABELAS_PRECO", 
			                                                    RelationPropertyName = "TABELAS_PRECO"} );
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Inativo", Target = "INATIVO", IsKey = false, IsFK = false, 
			                                                    QualifiedEntitySetName = "POS9531.TABELAS_PRECO", 
			                                                    RelationPropertyName = "TABELAS_PRECO"} );
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CondicaoPgto", Target = "CONDICAO_PGTO", IsKey = false, IsFK = false, 
			                                                    QualifiedEntitySetName = "POS9531.TABELAS_PRECO", 
			                                                    RelationPropertyName = "TABELAS_PRECO"} );
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "AtacadoVarejo", Target = "ATACADO_VAREJO", IsKey = false, IsFK = false, 
			                                                    QualifiedEntitySetName = "POS9531.TABELAS_PRECO", 
			                                                    RelationPropertyName = "TABELAS_PRECO"} );
			// The only map with IsKey = true, and the only one that sets TargetKeyName. This
			// matches the Key attribute on CodigoTabPreco and the PrimaryKeys declared on the
			// class.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoTabPreco", Target = "CODIGO_TAB_PRECO", TargetKeyName = "", IsKey = true, IsFK = false, 
			                                                    QualifiedEntitySetName = "POS9531.TABELAS_PRECO", 
			                                                    RelationPropertyName = "TABELAS_PRECO"} );
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataDesativacao", Target = "DATA_DESATIVACAO", IsKey = false, IsFK = false, 
			                                                    QualifiedEntitySetName = "POS9531.TABELAS_PRECO", 
			                                                    RelationPropertyName = "TABELAS_PRECO"} );
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "EnviaLojaVarejo", Target = "ENVIA_LOJA_VAREJO", IsKey = false, IsFK = false, 
			                                                    QualifiedEntitySetName = "POS9531.TABELAS_PRECO", 
			                                                    RelationPropertyName = "TABELAS_PRECO"} );
			// Maps the non-nullable LancamentoTabela; its column map is built the same way as the
			// nullable ones, since nullability is not part of the map.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "LancamentoTabela", Target = "LANCAMENTO_TABELA", IsKey = false, IsFK = false, 
			                                                    QualifiedEntitySetName = "POS9531.TABELAS_PRECO", 
			                                                    RelationPropertyName = "TABELAS_PRECO"} );
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "EnviaLojaAtacado", Target = "ENVIA_LOJA_ATACADO", IsKey = false, IsFK = false, 
			                                                    QualifiedEntitySetName = "POS9531.TABELAS_PRECO", 
			                                                    RelationPropertyName = "TABELAS_PRECO"} );
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "EnviaRepresentante", Target = "ENVIA_REPRESENTANTE", IsKey = false, IsFK = false, 
			                                                    QualifiedEntitySetName = "POS9531.TABELAS_PRECO", 
			                                                    RelationPropertyName = "TABELAS_PRECO"} );
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "BloqAtualizacaoBase", Target = "BLOQ_ATUALIZACAO_BASE", IsKey = false, IsFK = false, 
			                                                    QualifiedEntitySetName = "POS9531.TABELAS_PRECO", 
			                                                    RelationPropertyName = "TABELAS_PRECO"} );
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "EnviaVarejoInternet", Target = "ENVIA_VAREJO_INTERNET", IsKey = false, IsFK = false, 
			                                                    QualifiedEntitySetName = "POS9531.TABELAS_PRECO", 
			                                                    RelationPropertyName = "TABELAS_PRECO"} );
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "EnviaAtacadoInternet", Target = "ENVIA_ATACADO_INTERNET", IsKey = false, IsFK = false, 
			                                                    QualifiedEntitySetName = "POS9531.TABELAS_PRECO", 
			                                                    RelationPropertyName = "TABELAS_PRECO"} );
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, 
			                                                    QualifiedEntitySetName = "POS9531.TABELAS_PRECO", 
			                                                    RelationPropertyName = "TABELAS_PRECO"} );
			// Last map added. A new persisted property needs both an attributed property above and
			// a map here, with Source spelled exactly as the property name.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "PorcentagemTabelaBase", Target = "PORCENTAGEM_TABELA_BASE", IsKey = false, IsFK = false, 
			                                                    QualifiedEntitySetName = "POS9531.TABELAS_PRECO", 
			                                                    RelationPropertyName = "TABELAS_PRECO"} );
			
			// Returns the same list instance the base produced, now holding the TABELAS_PRECO
			// entry and its maps.
			return metaDataMaps;
		} 

		/// <summary>
		/// Esse método será chamado sempre depois que uma inclusão for efetuada no Banco de Dados
		/// </summary>
		public void OnAfterAdd()
        {
        }
		
		/// <summary>
        /// Esse método será chamado sempre antes de uma exclusão no Banco de Dados
        /// </summary>
        public void OnBeforeDelete()
        {
        }

		#endregion

		#region Regras de Estado Visual

		///<summary>
		///Controle de contexto de negócio
		///</summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public IBusinessContextControl BusinessControl
		{
			// Always returns null. The property is also excluded from XML and data-contract
			// serialization, so callers never receive a business-context control from this entity.
			get
			{
				return null;
			}
		}

		/// <summary>
		/// Each StateRule field starts null. Its property is marked XmlIgnore and IgnoreDataMember,
		/// so a rule is not carried by XML or data-contract serialization of the entity.
		/// </summary>
		private VisualStateRule _AtacadoVarejoStateRule;
		///<summary>
		///Regra de estado visual de AtacadoVarejo
		///</summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule AtacadoVarejoStateRule
		{
			get
			{
				return _AtacadoVarejoStateRule;
			}
			set
			{
				// Rules are compared with !=, then stored and announced through
				// RaisePropertyChanged instead of the data-member events. Setting a rule therefore
				// runs no ValidateProperty call and no changing notification.
				if (_AtacadoVarejoStateRule != value)
				{
					_AtacadoVarejoStateRule = value;
					RaisePropertyChanged("AtacadoVarejoStateRule");
				}
			}
		}

		private VisualStateRule _BloqAtualizacaoBaseStateRule;
		///<summary>
		///Regra de estado visual de BloqAtualizacaoBase
		///</summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule BloqAtualizacaoBaseStateRule
		{
			get
			{
				return _BloqAtualizacaoBaseStateRule;
			}
			set
			{
				if (_BloqAtualizacaoBaseStateRule != value)
				{
					_BloqAtualizacaoBaseStateRule = value;
					// The notification carries the rule property's own name, with the StateRule
					// suffix, not the name of the data property it belongs to.
					RaisePropertyChanged("BloqAtualizacaoBaseStateRule");
				}
			}
		}

		private VisualStateRule _CodigoTabPrecoStateRule;
		///<summary>
		///Regra de estado visual de CodigoTabPreco
		///</summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule CodigoTabPrecoStateRule
		{
			get
			{
				return _CodigoTabPrecoStateRule;
			}
			set
			{
				if (_CodigoTabPrecoStateRule != value)
				{
					_CodigoTabPrecoStateRule = value;
					// The rule for the key column is independent of the key value and is not reset
					// when CodigoTabPreco changes.
					RaisePropertyChanged("CodigoTabPrecoStateRule");
				}
			}
		}

		private VisualStateRule _CondicaoPgtoStateRule;
		///<summary>
		///Regra de estado visual de CondicaoPgto
		///</summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule CondicaoPgtoStateRule
		{
			get
			{
				return _CondicaoPgtoStateRule;
			}
			set
			{
				if (_CondicaoPgtoStateRule != value)
				{
					_CondicaoPgtoStateRule = value;
					// Assigning the same rule instance again is skipped. Assigning null clears the
					// rule and still raises the notification when a rule was set.
					RaisePropertyChanged("CondicaoPgtoStateRule");
				}
			}
		}

		private VisualStateRule _DataDesativacaoStateRule;
		///<summary>
		///Regra de estado visual de DataDesativacao
		///</summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule DataDesativacaoStateRule
		{
			get
			{
				return _DataDesativacaoStateRule;
			}
			set
			{
				if (_DataDesativacaoStateRule != value)
				{
					_DataDesativacaoStateRule = value;
					// Same store-then-notify order as the other rules: the field holds the new
					// rule before listeners are told.
					RaisePropertyChanged("DataDesativacaoStateRule");
				}
			}
		}

		private VisualStateRule _DataParaTransferenciaStateRule;
		///<summary>
		///Regra de estado visual de DataParaTransferencia
		///</summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule DataParaTransferenciaStateRule
		{
			get
			{
				return _DataParaTransferenciaStateRule;
			}
			set
			{
				if (_DataParaTransferenciaStateRule != value)
				{
					_DataParaTransferenciaStateRule = value;
					// Rule companion of DataParaTransferencia; changing it does not touch the date
					// value or its change tracking.
					RaisePropertyChanged("DataParaTransferenciaStateRule");
				}
			}
		}

		private VisualStateRule _EmpresaStateRule;
		///<summary>
		///Regra de estado visual de Empresa
		///</summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule EmpresaStateRule
		{
			get
			{
				return _EmpresaStateRule;
			}
			set
			{
				if (_EmpresaStateRule != value)
				{
					_EmpresaStateRule = value;
					// Listeners reading EmpresaStateRule during this notification already see the
					// new rule.
					RaisePropertyChanged("EmpresaStateRule");
				}
			}
		}

		private VisualStateRule _EnviaAtacadoInternetStateRule;
		///<summary>
		///Regra de estado visual de EnviaAtacadoInternet
		///</summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule EnviaAtacadoInternetStateRule
		{
			get
			{
				return _EnviaAtacadoInternetStateRule;
			}
			set
			{
				if (_EnviaAtacadoInternetStateRule != value)
				{
					_EnviaAtacadoInternetStateRule = value;
					// Only rule changes are announced here; edits to EnviaAtacadoInternet itself
					// raise the data-member events in its own setter.
					RaisePropertyChanged("EnviaAtacadoInternetStateRule");
				}
			}
		}

		private VisualStateRule _EnviaLojaAtacadoStateRule;
		///<summary>
		///Regra de estado visual de EnviaLojaAtacado
		///</summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule EnviaLojaAtacadoStateRule
		{
			get
			{
				return _EnviaLojaAtacadoStateRule;
			}
			set
			{
				if (_EnviaLojaAtacadoStateRule != value)
				{
					_EnviaLojaAtacadoStateRule = value;
					// Same pattern: compare, store, notify. No validation is attached to rule
					// assignments.
					RaisePropertyChanged("EnviaLojaAtacadoStateRule");
				}
			}
		}

		private VisualStateRule _EnviaLojaVarejoStateRule;
		///<summary>
		///Regra de estado visual de EnviaLojaVarejo
		///</summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule EnviaLojaVarejoStateRule
		{
			get
			{
				return _EnviaLojaVarejoStateRule;
			}
			set
			{
				if (_EnviaLojaVarejoStateRule != value)
				{
					_EnviaLojaVarejoStateRule = value;
					// Null to a rule, or a rule to null, both count as changes and raise one
					// notification each.
					RaisePropertyChanged("EnviaLojaVarejoStateRule");
				}
			}
		}

		private VisualStateRule _EnviaRepresentanteStateRule;
		///<summary>
		///Regra de estado visual de EnviaRepresentante
		///</summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule EnviaRepresentanteStateRule
		{
			get
			{
				return _EnviaRepresentanteStateRule;
			}
			set
			{
				if (_EnviaRepresentanteStateRule != value)
				{
					_EnviaRepresentanteStateRule = value;
					// The rule is held by reference; the entity keeps whatever instance the caller
					// assigned.
					RaisePropertyChanged("EnviaRepresentanteStateRule");
				}
			}
		}

		private VisualStateRule _EnviaVarejoInternetStateRule;
		///<summary>
		///Regra de estado visual de EnviaVarejoInternet
		///</summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule EnviaVarejoInternetStateRule
		{
			get
			{
				return _EnviaVarejoInternetStateRule;
			}
			set
			{
				if (_EnviaVarejoInternetStateRule != value)
				{
					_EnviaVarejoInternetStateRule = value;
					// Rule companion of EnviaVarejoInternet, independent of the Boolean value it
					// sits beside.
					RaisePropertyChanged("EnviaVarejoInternetStateRule");
				}
			}
		}

		private VisualStateRule _InativoStateRule;
		///<summary>
		///Regra de estado visual de Inativo
		///</summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule InativoStateRule
		{
			get
			{
				return _InativoStateRule;
			}
			set
			{
				if (_InativoStateRule != value)
				{
					_InativoStateRule = value;
					// Changing the Inativo rule does not touch DataDesativacao or its rule.
					RaisePropertyChanged("InativoStateRule");
				}
			}
		}

		private VisualStateRule _LancamentoTabelaStateRule;
		///<summary>
		///Regra de estado visual de LancamentoTabela
		///</summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule LancamentoTabelaStateRule
		{
			get
			{
				return _LancamentoTabelaStateRule;
			}
			set
			{
				if (_LancamentoTabelaStateRule != value)
				{
					_LancamentoTabelaStateRule = value;
					// Rule for the required date column; it is not tied to whether
					// LancamentoTabela still holds DateTime.MinValue.
					RaisePropertyChanged("LancamentoTabelaStateRule");
				}
			}
		}

		private VisualStateRule _MoedaStateRule;
		///<summary>
		///Regra de estado visual de Moeda
		///</summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule MoedaStateRule
		{
			get
			{
				return _MoedaStateRule;
			}
			set
			{
				if (_MoedaStateRule != value)
				{
					_MoedaStateRule = value;
					// Notification name string must stay in step with the property name if the
					// property is renamed.
					RaisePropertyChanged("MoedaStateRule");
				}
			}
		}

		private VisualStateRule _ObsStateRule;
		///<summary>
		///Regra de estado visual de Obs
		///</summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule ObsStateRule
		{
			get
			{
				return _ObsStateRule;
			}
			set
			{
				if (_ObsStateRule != value)
				{
					_ObsStateRule = value;
					// Rule companion of the free-text Obs column; it is stored and announced
					// exactly like the others.
					RaisePropertyChanged("ObsStateRule");
				}
			}
		}

		private VisualStateRule _PorcentagemTabelaBaseStateRule;
		///<summary>
		///Regra de estado visual de PorcentagemTabelaBase
		///</summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule PorcentagemTabelaBaseStateRule
		{
			get
			{
				return _PorcentagemTabelaBaseStateRule;
			}
			set
			{
				if (_PorcentagemTabelaBaseStateRule != value)
				{
					_PorcentagemTabelaBaseStateRule = value;
					// Rule for PorcentagemTabelaBase; assigning it has no effect on the decimal
					// value or its N5 formatting.
					RaisePropertyChanged("PorcentagemTabelaBaseStateRule");
				}
			}
		}

		private VisualStateRule _StatusStateRule;
		///<summary>
		///Regra de estado visual de Status
		///</summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule StatusStateRule
		{
			get
			{
				return _StatusStateRule;
			}
			set
			{
				if (_StatusStateRule != value)
				{
					_StatusStateRule = value;
					// Only a differing instance triggers the notification, so reassigning the
					// current rule is silent.
					RaisePropertyChanged("StatusStateRule");
				}
			}
		}

		private VisualStateRule _TabelaStateRule;
		///<summary>
		///Regra de estado visual de Tabela
		///</summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule TabelaStateRule
		{
			get
			{
				return _TabelaStateRule;
			}
			set
			{
				if (_TabelaStateRule != value)
				{
					_TabelaStateRule = value;
					// Last rule property. Each of the 19 data properties has exactly one such
					// companion, and all of them follow this same compare-store-notify body.
					RaisePropertyChanged("TabelaStateRule");
				}
			}
		}

		#endregion

		#region Construtores
		     
		/// <summary>
		/// Construtor
		/// </summary>
		public TabelasPreco()
			:base() { }

		#endregion
	}
}
