/*
 * Defines CondEntPgtos, a payment-condition entity. Its persisted state is a three-character key
 * code, a description, a six-character type, two flags, a transfer date, an instalment count and
 * twelve pairs of Parcela day offsets and Porcentagem percentages. Every data setter runs one
 * sequence: compare with the stored field, call ValidateProperty, raise RaiseDataMemberChanging,
 * write the field, raise RaiseDataMemberChanged. CreateMetaDataMaps ties the 31 data properties to
 * columns of POS9508.COND_ENT_PGTOS, with CondicaoPgto as the key. A parallel set of
 * VisualStateRule properties is kept out of serialization and reports changes through
 * RaisePropertyChanged.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Transactions;

using BeltaroTools = Beltaro.Tools;

using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;
using System.Data.Objects;
using Beltaro.Business.Tools;

// Beltaro ETL Final 9004
using SolsaDex.EDM;
// Beltaro Tipos Varejo 9503
using Beltaro.POS9503.EDM;
// Beltaro Loja Java 9502
using Beltaro.POS9502.EDM;
// Beltaro PDV 9508
using Beltaro.POS9508.EDM;
// Beltaro PDV MGS 9531
using Beltaro.POS9531.EDM;

namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
	/// <summary>
	/// The class carries the primary key in three places: PrimaryKeys on the publication view, the
	/// KeyAttribute on CondicaoPgto and the one map with IsKey = true in CreateMetaDataMaps. Keep
	/// all three in step when the key changes. IsReference = false on the data contract tells
	/// DataContractSerializer not to preserve object identity, so an instance reached twice in one
	/// graph is written twice. The view attribute also names the POS9508 model through EdmName, the
	/// same model whose COND_ENT_PGTOS type CreateMetaDataMaps registers.
	/// </summary>
	[System.Serializable()]
	[BeltaroTools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[CondEntPgtos];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[COND_ENT_PGTOS];EdmParentEntityName[];IsIQueryable[true]")]
	[DataContractAttribute(IsReference = false, Name = "CondEntPgtos")]
	[BeltaroPublicationView( PrimaryKeys = "COND_ENT_PGTOS.CONDICAO_PGTO", IsUpdatable = false, EdmName = "Beltaro.POS9508.EDM.POS9508")]
	[BeltaroTools.InjectClientsideCode("GetIdentity", @"
            if (_condicaoPgto == null) _condicaoPgto =  String.Empty;")]
	public class CondEntPgtos : Beltaro.Data.Entity
	{
		/// <summary>
		/// Both boolean fields start as false. A new entity therefore reports CondicaoEspecial and
		/// ExclusivoBeltaro as unchecked, even though each is marked required.
		/// </summary>
		private System.Boolean _CondicaoEspecial;
		/// <summary>
		/// Backing field of the key. It starts null, and the CondicaoPgto getter may overwrite it
		/// with String.Empty on a read without raising any change notification, so its content can
		/// differ between before and after the first read.
		/// </summary>
		private System.String _CondicaoPgto;
		/// <summary>
		/// Null means no transfer date has been set. Unlike the required members,
		/// DataParaTransferencia is not marked IsRequired on its data contract member, so
		/// serialized data may omit it.
		/// </summary>
		private System.Nullable<System.DateTime> _DataParaTransferencia;
		/// <summary>
		/// Starts null even though DescCondPgto is required and limited to 40 characters. Unlike
		/// the key field, no getter replaces null here, so a new entity reports null for its
		/// description until something assigns it.
		/// </summary>
		private System.String _DescCondPgto;
		private System.Boolean _ExclusivoBeltaro;
		/// <summary>
		/// No code in this class relates this count to how many of the twelve Parcela or
		/// Porcentagem fields hold values. For example, a count of 3 can sit beside a set Parcela7,
		/// and nothing here reconciles the two.
		/// </summary>
		private System.Nullable<System.Int32> _NumeroParcelas;
		/// <summary>
		/// The twelve Parcela fields are declared in string order of their names (1, 10, 11, 12, 2
		/// through 9), not numeric order. The field with suffix n pairs with the Porcentagem field
		/// of the same suffix, and each is an independent nullable Int32 that starts null.
		/// </summary>
		private System.Nullable<System.Int32> _Parcela1;
		private System.Nullable<System.Int32> _Parcela10;
		private System.Nullable<System.Int32> _Parcela11;
		private System.Nullable<System.Int32> _Parcela12;
		private System.Nullable<System.Int32> _Parcela2;
		private System.Nullable<System.Int32> _Parcela3;
		private System.Nullable<System.Int32> _Parcela4;
		private System.Nullable<System.Int32> _Parcela5;
		private System.Nullable<System.Int32> _Parcela6;
		private System.Nullable<System.Int32> _Parcela7;
		private System.Nullable<System.Int32> _Parcela8;
		private System.Nullable<System.Int32> _Parcela9;
		/// <summary>
		/// The twelve Porcentagem fields are nullable decimals that start null. Nothing in this
		/// class sums them or checks them against 100. Three entries of 33.3333333333 add up to
		/// 99.9999999999 and stay that way.
		/// </summary>
		private System.Nullable<System.Decimal> _Porcentagem1;
		private System.Nullable<System.Decimal> _Porcentagem10;
		private System.Nullable<System.Decimal> _Porcentagem11;
		private System.Nullable<System.Decimal> _Porcentagem12;
		private System.Nullable<System.Decimal> _Porcentagem2;
		private System.Nullable<System.Decimal> _Porcentagem3;
		private System.Nullable<System.Decimal> _Porcentagem4;
		private System.Nullable<System.Decimal> _Porcentagem5;
		private System.Nullable<System.Decimal> _Porcentagem6;
		private System.Nullable<System.Decimal> _Porcentagem7;
		private System.Nullable<System.Decimal> _Porcentagem8;
		private System.Nullable<System.Decimal> _Porcentagem9;
		/// <summary>
		/// This stays null until it is assigned, and it is limited to 6 characters by
		/// BeltaroStringLength on the property.
		/// </summary>
		private System.String _TipoCondicao;

		/// <summary>
		/// Each of the 31 data properties has one VisualStateRule field, named by adding StateRule
		/// to the property name. All start null, are reached only through the matching StateRule
		/// property near the end of the class, and never pass through ValidateProperty or the
		/// data-member events.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _CondicaoEspecialStateRule;

		private Beltaro.Tools.VisualStateRule _CondicaoPgtoStateRule;

		private Beltaro.Tools.VisualStateRule _DataParaTransferenciaStateRule;

		private Beltaro.Tools.VisualStateRule _DescCondPgtoStateRule;

		private Beltaro.Tools.VisualStateRule _ExclusivoBeltaroStateRule;

		private Beltaro.Tools.VisualStateRule _NumeroParcelasStateRule;

		private Beltaro.Tools.VisualStateRule _Parcela1StateRule;

		private Beltaro.Tools.VisualStateRule _Parcela10StateRule;

		private Beltaro.Tools.VisualStateRule _Parcela11StateRule;

		private Beltaro.Tools.VisualStateRule _Parcela12StateRule;

		private Beltaro.Tools.VisualStateRule _Parcela2StateRule;

		private Beltaro.Tools.VisualStateRule _Parcela3StateRule;

		private Beltaro.Tools.VisualStateRule _Parcela4StateRule;

		private Beltaro.Tools.VisualStateRule _Parcela5StateRule;

		private Beltaro.Tools.VisualStateRule _Parcela6StateRule;

		private Beltaro.Tools.VisualStateRule _Parcela7StateRule;

		private Beltaro.Tools.VisualStateRule _Parcela8StateRule;

		private Beltaro.Tools.VisualStateRule _Parcela9StateRule;

		private Beltaro.Tools.VisualStateRule _Porcentagem1StateRule;

		private Beltaro.Tools.VisualStateRule _Porcentagem10StateRule;

		private Beltaro.Tools.VisualStateRule _Porcentagem11StateRule;

		private Beltaro.Tools.VisualStateRule _Porcentagem12StateRule;

		private Beltaro.Tools.VisualStateRule _Porcentagem2StateRule;

		private Beltaro.Tools.VisualStateRule _Porcentagem3StateRule;

		private Beltaro.Tools.VisualStateRule _Porcentagem4StateRule;

		private Beltaro.Tools.VisualStateRule _Porcentagem5StateRule;

		private Beltaro.Tools.VisualStateRule _Porcentagem6StateRule;

		private Beltaro.Tools.VisualStateRule _Porcentagem7StateRule;

		private Beltaro.Tools.VisualStateRule _Porcentagem8StateRule;

		private Beltaro.Tools.VisualStateRule _Porcentagem9StateRule;

		private Beltaro.Tools.VisualStateRule _TipoCondicaoStateRule;

		/// <summary>
		/// Both booleans are marked IsRequired with EmitDefaultValue = true, so a false value is
		/// still written out, and DataContractSerializer rejects incoming data that lacks the
		/// member. A Boolean always holds true or false, so the required rule can never see an
		/// absent value on the object itself.
		/// </summary>
		[DataMemberAttribute(IsRequired = true, Name = "CondicaoEspecial", EmitDefaultValue = true)]
		[BeltaroTools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COND_ENT_PGTOS.CONDICAO_ESPECIAL]")]
		[BeltaroPublicationField(IsSuggestion= false, LookUpInfo= "", EdmKey= "COND_ENT_PGTOS.CONDICAO_ESPECIAL")]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[DisplayAttribute(Name = "Condicao Especial", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		public System.Boolean CondicaoEspecial
		{
 			// Returns the stored flag directly. With no lazy default, a new entity reads false
 			// until assigned.
 			get { return _CondicaoEspecial; }
			set
			{
				// The guard makes repeated assignment free. Setting true on a flag that is already
				// true skips validation and raises neither change event, so listeners hear only
				// real transitions.
				if (_CondicaoEspecial != value)
				{
					// Validation runs against the incoming value before anything else changes. If
					// ValidateProperty throws, the exception leaves the method before
					// RaiseDataMemberChanging, so the field keeps its old value and no event
					// fires.
					ValidateProperty("CondicaoEspecial", value);
					// Changing is raised while the field still holds the old value, and Changed
					// only after the write. In a move from false to true, the field reads false
					// during RaiseDataMemberChanging and true during RaiseDataMemberChanged.
					RaiseDataMemberChanging("CondicaoEspecial");
					_CondicaoEspecial = value;
					RaiseDataMemberChanged("CondicaoEspecial");
				}
			}
		}

		/// <summary>
		/// Código da condição de pagamento, com até 3 caracteres, um valor para cada
		/// 					ocorrência. 
		/// </summary>
		[DataMemberAttribute(IsRequired = true, Name = "CondicaoPgto", EmitDefaultValue = true)]
		[BeltaroTools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COND_ENT_PGTOS.CONDICAO_PGTO]")]
		[BeltaroPublicationField(IsSuggestion= false, LookUpInfo= "", EdmKey= "COND_ENT_PGTOS.CONDICAO_PGTO")]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(3)]
		[DisplayAttribute(Name = "Condicao Pgto", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[KeyAttribute()]
		[XmlAttribute()]
		public System.String CondicaoPgto
		{
 			// The getter normalises the key on read. It is the one data getter in the class with a
 			// side effect, and the side effect bypasses validation and both change events.
 			get
 			{
 				// IsNullOrEmpty is an extension method, so a null field is passed to it as an
 				// argument rather than dereferenced. Trace: on a new entity the field is null. The
 				// first read of CondicaoPgto stores String.Empty, returns "", and raises nothing,
 				// so change tracking never sees the switch from null to "".
 				if (_CondicaoPgto.IsNullOrEmpty()) _CondicaoPgto =  String.Empty;
				return  _CondicaoPgto; 
 			}
			set
			{
				// The setter compares with the raw field, not the normalised getter. Assigning ""
				// to a new entity whose key was never read compares null with "", which is
				// unequal, so validation and both events run. If the getter was read first, the
				// field already holds "" and the same assignment does nothing.
				if (_CondicaoPgto != value)
				{
					// Validation covers the required rule and the 3-character limit from
					// BeltaroStringLength(3). A value such as "ABCD" is rejected before the key
					// field changes.
					ValidateProperty("CondicaoPgto", value);
					RaiseDataMemberChanging("CondicaoPgto");
					// This write changes the only value that CreateMetaDataMaps maps with IsKey =
					// true, the CONDICAO_PGTO column.
					_CondicaoPgto = value;
					RaiseDataMemberChanged("CondicaoPgto");
				}
			}
		}

		/// <summary>
		/// Data em que a condição será utilizada 
		/// </summary>
		[DataMemberAttribute(Name = "DataParaTransferencia", EmitDefaultValue = true)]
		[BeltaroTools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COND_ENT_PGTOS.DATA_PARA_TRANSFERENCIA]")]
		[BeltaroPublicationField(IsSuggestion= false, LookUpInfo= "", EdmKey= "COND_ENT_PGTOS.DATA_PARA_TRANSFERENCIA")]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[DisplayAttribute(Name = "Data Para Transferencia", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		public System.Nullable<System.DateTime> DataParaTransferencia
		{
 			// Returns the stored nullable date, which is null until assigned. The FunctionalPoint
 			// string gives it the standard .NET "d" format, the short date pattern of the current
 			// culture.
 			get { return _DataParaTransferencia; }
			set
			{
				// Nullable DateTime uses the lifted DateTime inequality, which compares ticks and
				// ignores Kind. Two values with the same ticks, one Local and one Utc, count as
				// equal, so the second assignment is skipped and the stored Kind stays as it was.
				// Assigning null over null is also skipped.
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
		/// Descrição da condição de pagamento, um valor para cada ocorrência. 
		/// </summary>
		[DataMemberAttribute(IsRequired = true, Name = "DescCondPgto", EmitDefaultValue = true)]
		[BeltaroTools.FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COND_ENT_PGTOS.DESC_COND_PGTO]")]
		[BeltaroPublicationField(IsSuggestion= false, LookUpInfo= "", EdmKey= "COND_ENT_PGTOS.DESC_COND_PGTO")]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(40)]
		[DisplayAttribute(Name = "Desc Cond Pgto", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		public System.String DescCondPgto
		{
 			// Unlike CondicaoPgto, this getter does no normalisation and returns null for a
 			// description that was never set.
 			get { return _DescCondPgto; }
			set
			{
				// String inequality here is ordinal and case-sensitive. Changing "Cartao" to
				// "CARTAO" counts as a change and goes through validation, where the 40-character
				// limit of BeltaroStringLength applies. A 41-character text is the smallest length
				// over it.
				if (_DescCondPgto != value)
				{
					ValidateProperty("DescCondPgto", value);
					RaiseDataMemberChanging("DescCondPgto");
					_DescCondPgto = value;
					RaiseDataMemberChanged("DescCondPgto");
				}
			}
		}

		/// <summary>
		/// The attributes appear in a different order than on CondicaoEspecial, but C# attribute
		/// order carries no meaning, and both booleans declare the same eight attribute kinds with
		/// the same settings apart from names, keys and display order.
		/// </summary>
		[XmlAttribute()]
		[DisplayAttribute(Name = "Exclusivo Beltaro", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginalAttribute()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroTools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COND_ENT_PGTOS.EXCLUSIVO_BELTARO]")]
		[BeltaroPublicationField(IsSuggestion= false, LookUpInfo= "", EdmKey= "COND_ENT_PGTOS.EXCLUSIVO_BELTARO")]
		[DataMemberAttribute(IsRequired = true, Name = "ExclusivoBeltaro", EmitDefaultValue = true)]
		[EditableAttribute(true)]
		public System.Boolean ExclusivoBeltaro
		{
 			// Returns the stored flag, which starts false as the field's own comment notes.
 			get { return _ExclusivoBeltaro; }
			set
			{
				if (_ExclusivoBeltaro != value)
				{
					// Same validate-then-notify order as CondicaoEspecial. ExclusivoBeltaro is
					// required on the data contract and by BeltaroRequired, so the same validation
					// path applies to both booleans.
					ValidateProperty("ExclusivoBeltaro", value);
					RaiseDataMemberChanging("ExclusivoBeltaro");
					_ExclusivoBeltaro = value;
					RaiseDataMemberChanged("ExclusivoBeltaro");
				}
			}
		}

		/// <summary>
		/// Número de parcelas 
		/// </summary>
		[DataMemberAttribute(Name = "NumeroParcelas", EmitDefaultValue = true)]
		[BeltaroTools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COND_ENT_PGTOS.NUMERO_PARCELAS]")]
		[BeltaroPublicationField(IsSuggestion= false, LookUpInfo= "", EdmKey= "COND_ENT_PGTOS.NUMERO_PARCELAS")]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[DisplayAttribute(Name = "Numero Parcelas", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		public System.Nullable<System.Int32> NumeroParcelas
		{
 			// Null and zero are different states here. A new entity reports null, not 0.
 			get { return _NumeroParcelas; }
			set
			{
				// With lifted Int32 comparison, null != 0 is true, so assigning 0 to a new entity
				// validates, raises both events and stores 0. Assigning null afterwards raises
				// them again. Assigning 0 twice raises them only once.
				if (_NumeroParcelas != value)
				{
					ValidateProperty("NumeroParcelas", value);
					RaiseDataMemberChanging("NumeroParcelas");
					_NumeroParcelas = value;
					RaiseDataMemberChanged("NumeroParcelas");
				}
			}
		}

		/// <summary>
		/// Número em dias após venda (parcelamento) para pagamento da parcela 1, um valor para cada
		/// 					ocorrência. 
		/// </summary>
		[DataMemberAttribute(Name = "Parcela1", EmitDefaultValue = true)]
		[BeltaroTools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COND_ENT_PGTOS.PARCELA_1]")]
		[BeltaroPublicationField(IsSuggestion= false, LookUpInfo= "", EdmKey= "COND_ENT_PGTOS.PARCELA_1")]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[DisplayAttribute(Name = "Parcela 1", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		public System.Nullable<System.Int32> Parcela1
		{
 			// No attribute on the Parcela properties limits their range. Any Int32, including
 			// negative values such as -5, reaches ValidateProperty with only the attributes shown
 			// to constrain it.
 			get { return _Parcela1; }
			set
			{
				// Each Parcela setter is independent. Setting Parcela1 changes neither
				// NumeroParcelas nor Porcentagem1, so code that keeps them consistent must set
				// each one itself.
				if (_Parcela1 != value)
				{
					ValidateProperty("Parcela1", value);
					RaiseDataMemberChanging("Parcela1");
					_Parcela1 = value;
					RaiseDataMemberChanged("Parcela1");
				}
			}
		}

		/// <summary>
		/// Número em dias após venda (parcelamento) para pagamento da parcela 10 
		/// </summary>
		[DataMemberAttribute(Name = "Parcela10", EmitDefaultValue = true)]
		[BeltaroTools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COND_ENT_PGTOS.PARCELA_10]")]
		[BeltaroPublicationField(IsSuggestion= false, LookUpInfo= "", EdmKey= "COND_ENT_PGTOS.PARCELA_10")]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[DisplayAttribute(Name = "Parcela 10", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		public System.Nullable<System.Int32> Parcela10
		{
 			// Display orders follow the string order of property names, not instalment numbers.
 			// Parcela 10 has Order 8 while Parcela 2 has Order 11, so anything that sorts by Order
 			// lists 10, 11 and 12 between 1 and 2.
 			get { return _Parcela10; }
			set
			{
				if (_Parcela10 != value)
				{
					// The name string passed to ValidateProperty and to both events must match the
					// property name exactly. Each setter spells its own name, so copying a setter
					// to a new property means changing all three strings.
					ValidateProperty("Parcela10", value);
					RaiseDataMemberChanging("Parcela10");
					_Parcela10 = value;
					RaiseDataMemberChanged("Parcela10");
				}
			}
		}

		/// <summary>
		/// Número em dias após venda (parcelamento) para pagamento da parcela 11 
		/// </summary>
		[DataMemberAttribute(Name = "Parcela11", EmitDefaultValue = true)]
		[BeltaroTools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COND_ENT_PGTOS.PARCELA_11]")]
		[BeltaroPublicationField(IsSuggestion= false, LookUpInfo= "", EdmKey= "COND_ENT_PGTOS.PARCELA_11")]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[DisplayAttribute(Name = "Parcela 11", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		public System.Nullable<System.Int32> Parcela11
		{
 			// Like the other Parcela getters, this returns the raw nullable value with no default,
 			// so an unused instalment reads as null.
 			get { return _Parcela11; }
			set
			{
				if (_Parcela11 != value)
				{
					ValidateProperty("Parcela11", value);
					RaiseDataMemberChanging("Parcela11");
					_Parcela11 = value;
					RaiseDataMemberChanged("Parcela11");
				}
			}
		}

		/// <summary>
		/// Número em dias após venda (parcelamento) para pagamento da parcela 12 
		/// </summary>
		[DataMemberAttribute(Name = "Parcela12", EmitDefaultValue = true)]
		[BeltaroTools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COND_ENT_PGTOS.PARCELA_12]")]
		[BeltaroPublicationField(IsSuggestion= false, LookUpInfo= "", EdmKey= "COND_ENT_PGTOS.PARCELA_12")]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[DisplayAttribute(Name = "Parcela 12", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		public System.Nullable<System.Int32> Parcela12
		{
 			// Parcela12 is the highest slot. The class holds no thirteenth Parcela or Porcentagem
 			// property, so a condition needing more instalments cannot be stored in this entity.
 			get { return _Parcela12; }
			set
			{
				if (_Parcela12 != value)
				{
					ValidateProperty("Parcela12", value);
					RaiseDataMemberChanging("Parcela12");
					_Parcela12 = value;
					RaiseDataMemberChanged("Parcela12");
				}
			}
		}

		/// <summary>
		/// Número em dias após venda (parcelamento) para pagamento da parcela 2, um valor para cada ocorrência. 
		/// </summary>
		[DataMemberAttribute(Name = "Parcela2", EmitDefaultValue = true)]
		[BeltaroTools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COND_ENT_PGTOS.PARCELA_2]")]
		[BeltaroPublicationField(IsSuggestion= false, LookUpInfo= "", EdmKey= "COND_ENT_PGTOS.PARCELA_2")]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[DisplayAttribute(Name = "Parcela 2", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		public System.Nullable<System.Int32> Parcela2
		{
 			// Display order 11 places Parcela 2 after Parcela 12, a consequence of the
 			// alphabetical numbering described above.
 			get { return _Parcela2; }
			set
			{
				if (_Parcela2 != value)
				{
					// Validation receives the new value before the field changes, so a rule for
					// Parcela2 that reads other properties sees them with their current values and
					// this one not yet written.
					ValidateProperty("Parcela2", value);
					RaiseDataMemberChanging("Parcela2");
					_Parcela2 = value;
					RaiseDataMemberChanged("Parcela2");
				}
			}
		}

		/// <summary>
		/// Número em dias após venda (parcelamento) para pagamento da parcela 3, um valor para cada ocorrência. 
		/// </summary>
		[DataMemberAttribute(Name = "Parcela3", EmitDefaultValue = true)]
		[BeltaroTools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COND_ENT_PGTOS.PARCELA_3]")]
		[BeltaroPublicationField(IsSuggestion= false, LookUpInfo= "", EdmKey= "COND_ENT_PGTOS.PARCELA_3")]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[DisplayAttribute(Name = "Parcela 3", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		public System.Nullable<System.Int32> Parcela3
		{
 			// Returns the stored value for the third slot.
 			get { return _Parcela3; }
			set
			{
				if (_Parcela3 != value)
				{
					// Validate, raise Changing, write, raise Changed: the same order as every
					// other data setter, so listeners attached through the data-member events
					// behave the same for each slot.
					ValidateProperty("Parcela3", value);
					RaiseDataMemberChanging("Parcela3");
					_Parcela3 = value;
					RaiseDataMemberChanged("Parcela3");
				}
			}
		}

		/// <summary>
		/// Número em dias após venda (parcelamento) para pagamento da parcela 4, um valor para cada
		/// 					ocorrência. 
		/// </summary>
		[DataMemberAttribute(Name = "Parcela4", EmitDefaultValue = true)]
		[BeltaroTools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COND_ENT_PGTOS.PARCELA_4]")]
		[BeltaroPublicationField(IsSuggestion= false, LookUpInfo= "", EdmKey= "COND_ENT_PGTOS.PARCELA_4")]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[DisplayAttribute(Name = "Parcela 4", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		public System.Nullable<System.Int32> Parcela4
		{
 			// Returns null until the fourth slot is filled.
 			get { return _Parcela4; }
			set
			{
				if (_Parcela4 != value)
				{
					// The guard compares nullable integers with lifted operators. Storing 30 over
					// 30 does nothing, storing 30 over null or null over 30 runs the whole
					// sequence.
					ValidateProperty("Parcela4", value);
					RaiseDataMemberChanging("Parcela4");
					_Parcela4 = value;
					RaiseDataMemberChanged("Parcela4");
				}
			}
		}

		/// <summary>
		/// Número em dias após venda (parcelamento) para pagamento da parcela 5, um valor para cada
		/// 					ocorrência. 
		/// </summary>
		[DataMemberAttribute(Name = "Parcela5", EmitDefaultValue = true)]
		[BeltaroTools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COND_ENT_PGTOS.PARCELA_5]")]
		[BeltaroPublicationField(IsSuggestion= false, LookUpInfo= "", EdmKey= "COND_ENT_PGTOS.PARCELA_5")]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[DisplayAttribute(Name = "Parcela 5", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		public System.Nullable<System.Int32> Parcela5
		{
 			// Plain getter for the fifth slot with no fallback value.
 			get { return _Parcela5; }
			set
			{
				if (_Parcela5 != value)
				{
					ValidateProperty("Parcela5", value);
					RaiseDataMemberChanging("Parcela5");
					_Parcela5 = value;
					RaiseDataMemberChanged("Parcela5");
				}
			}
		}

		/// <summary>
		/// Número em dias após venda (parcelamento) para pagamento da parcela 6, um valor para cada
		/// 					ocorrência. 
		/// </summary>
		[DataMemberAttribute(Name = "Parcela6", EmitDefaultValue = true)]
		[BeltaroTools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COND_ENT_PGTOS.PARCELA_6]")]
		[BeltaroPublicationField(IsSuggestion= false, LookUpInfo= "", EdmKey= "COND_ENT_PGTOS.PARCELA_6")]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[DisplayAttribute(Name = "Parcela 6", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		public System.Nullable<System.Int32> Parcela6
		{
 			// Plain getter for the sixth slot.
 			get { return _Parcela6; }
			set
			{
				if (_Parcela6 != value)
				{
					ValidateProperty("Parcela6", value);
					RaiseDataMemberChanging("Parcela6");
					_Parcela6 = value;
					RaiseDataMemberChanged("Parcela6");
				}
			}
		}

		/// <summary>
		/// Número em dias após venda (parcelamento) para pagamento da parcela 7 
		/// </summary>
		[DataMemberAttribute(Name = "Parcela7", EmitDefaultValue = true)]
		[BeltaroTools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COND_ENT_PGTOS.PARCELA_7]")]
		[BeltaroPublicationField(IsSuggestion= false, LookUpInfo= "", EdmKey= "COND_ENT_PGTOS.PARCELA_7")]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[DisplayAttribute(Name = "Parcela 7", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		public System.Nullable<System.Int32> Parcela7
		{
 			// Plain getter for the seventh slot. It is listed with Display order 16 because of the
 			// name-based ordering.
 			get { return _Parcela7; }
			set
			{
				if (_Parcela7 != value)
				{
					ValidateProperty("Parcela7", value);
					RaiseDataMemberChanging("Parcela7");
					_Parcela7 = value;
					RaiseDataMemberChanged("Parcela7");
				}
			}
		}

		/// <summary>
		/// Número em dias após venda (parcelamento) para pagamento da parcela 8 
		/// </summary>
		[DataMemberAttribute(Name = "Parcela8", EmitDefaultValue = true)]
		[BeltaroTools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COND_ENT_PGTOS.PARCELA_8]")]
		[BeltaroPublicationField(IsSuggestion= false, LookUpInfo= "", EdmKey= "COND_ENT_PGTOS.PARCELA_8")]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[DisplayAttribute(Name = "Parcela 8", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		public System.Nullable<System.Int32> Parcela8
		{
 			// Plain getter for the eighth slot.
 			get { return _Parcela8; }
			set
			{
				if (_Parcela8 != value)
				{
					ValidateProperty("Parcela8", value);
					RaiseDataMemberChanging("Parcela8");
					_Parcela8 = value;
					RaiseDataMemberChanged("Parcela8");
				}
			}
		}

		/// <summary>
		/// Número em dias após venda (parcelamento) para pagamento da parcela 9 
		/// </summary>
		[DataMemberAttribute(Name = "Parcela9", EmitDefaultValue = true)]
		[BeltaroTools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COND_ENT_PGTOS.PARCELA_9]")]
		[BeltaroPublicationField(IsSuggestion= false, LookUpInfo= "", EdmKey= "COND_ENT_PGTOS.PARCELA_9")]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[DisplayAttribute(Name = "Parcela 9", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		public System.Nullable<System.Int32> Parcela9
		{
 			// Parcela9 is the last Parcela in name order and takes Display order 18. The
 			// Porcentagem properties continue the sequence at 19.
 			get { return _Parcela9; }
			set
			{
				if (_Parcela9 != value)
				{
					ValidateProperty("Parcela9", value);
					RaiseDataMemberChanging("Parcela9");
					_Parcela9 = value;
					RaiseDataMemberChanged("Parcela9");
				}
			}
		}

		/// <summary>
		/// Porcentagem que será paga na parcela 1 do parcelamento 
		/// </summary>
		[DataMemberAttribute(Name = "Porcentagem1", EmitDefaultValue = true)]
		[BeltaroTools.FunctionalPoint("Precision[13:10];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N10];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COND_ENT_PGTOS.PORCENTAGEM_1]")]
		[BeltaroPublicationField(IsSuggestion= false, LookUpInfo= "", EdmKey= "COND_ENT_PGTOS.PORCENTAGEM_1")]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[DisplayAttribute(Name = "Porcentagem 1", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		public System.Nullable<System.Decimal> Porcentagem1
		{
 			// The percentages are shown with the standard .NET "N10" format, ten decimal places
 			// with group separators. For example, 12.5 displays as 12.5000000000, written with the
 			// current culture's separators.
 			get { return _Porcentagem1; }
			set
			{
				// Decimal inequality compares numeric value, not scale. Replacing 25.0m with
				// 25.00m counts as equal, so no events fire and the stored value keeps its
				// original scale of one digit.
				if (_Porcentagem1 != value)
				{
					ValidateProperty("Porcentagem1", value);
					RaiseDataMemberChanging("Porcentagem1");
					_Porcentagem1 = value;
					RaiseDataMemberChanged("Porcentagem1");
				}
			}
		}

		/// <summary>
		/// Porcentagem que será paga na parcela 10 do parcelamento 
		/// </summary>
		[DataMemberAttribute(Name = "Porcentagem10", EmitDefaultValue = true)]
		[BeltaroTools.FunctionalPoint("Precision[13:10];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N10];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COND_ENT_PGTOS.PORCENTAGEM_10]")]
		[BeltaroPublicationField(IsSuggestion= false, LookUpInfo= "", EdmKey= "COND_ENT_PGTOS.PORCENTAGEM_10")]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[DisplayAttribute(Name = "Porcentagem 10", Description = "", Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		public System.Nullable<System.Decimal> Porcentagem10
		{
 			// Display order 20 places Porcentagem 10 right after Porcentagem 1, matching the
 			// ordering of the Parcela columns.
 			get { return _Porcentagem10; }
			set
			{
				if (_Porcentagem10 != value)
				{
					// No range attribute is declared on any Porcentagem property, so negative
					// values or values above 100 reach ValidateProperty with only the shown
					// attributes to constrain them.
					ValidateProperty("Porcentagem10", value);
					RaiseDataMemberChanging("Porcentagem10");
					_Porcentagem10 = value;
					RaiseDataMemberChanged("Porcentagem10");
				}
			}
		}

		/// <summary>
		/// Porcentagem que será paga na parcela 11 do parcelamento 
		/// </summary>
		[DataMemberAttribute(Name = "Porcentagem11", EmitDefaultValue = true)]
		[BeltaroTools.FunctionalPoint("Precision[13:10];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N10];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COND_ENT_PGTOS.PORCENTAGEM_11]")]
		[BeltaroPublicationField(IsSuggestion= false, LookUpInfo= "", EdmKey= "COND_ENT_PGTOS.PORCENTAGEM_11")]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[DisplayAttribute(Name = "Porcentagem 11", Description = "", Order = 21, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		public System.Nullable<System.Decimal> Porcentagem11
		{
 			// Returns the stored nullable percentage for slot 11.
 			get { return _Porcentagem11; }
			set
			{
				if (_Porcentagem11 != value)
				{
					ValidateProperty("Porcentagem11", value);
					RaiseDataMemberChanging("Porcentagem11");
					_Porcentagem11 = value;
					RaiseDataMemberChanged("Porcentagem11");
				}
			}
		}

		/// <summary>
		/// Porcentagem que será paga na parcela 12 do parcelamento 
		/// </summary>
		[DataMemberAttribute(Name = "Porcentagem12", EmitDefaultValue = true)]
		[BeltaroTools.FunctionalPoint("Precision[13:10];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N10];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COND_ENT_PGTOS.PORCENTAGEM_12]")]
		[BeltaroPublicationField(IsSuggestion= false, LookUpInfo= "", EdmKey= "COND_ENT_PGTOS.PORCENTAGEM_12")]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[DisplayAttribute(Name = "Porcentagem 12", Description = "", Order = 22, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		public System.Nullable<System.Decimal> Porcentagem12
		{
 			// Returns the stored nullable percentage for slot 12, the last slot.
 			get { return _Porcentagem12; }
			set
			{
				if (_Porcentagem12 != value)
				{
					ValidateProperty("Porcentagem12", value);
					RaiseDataMemberChanging("Porcentagem12");
					_Porcentagem12 = value;
					RaiseDataMemberChanged("Porcentagem12");
				}
			}
		}

		/// <summary>
		/// Porcentagem que será paga na parcela 2 do parcelamento 
		/// </summary>
		[DataMemberAttribute(Name = "Porcentagem2", EmitDefaultValue = true)]
		[BeltaroTools.FunctionalPoint("Precision[13:10];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N10];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COND_ENT_PGTOS.PORCENTAGEM_2]")]
		[BeltaroPublicationField(IsSuggestion= false, LookUpInfo= "", EdmKey= "COND_ENT_PGTOS.PORCENTAGEM_2")]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[DisplayAttribute(Name = "Porcentagem 2", Description = "", Order = 23, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		public System.Nullable<System.Decimal> Porcentagem2
		{
 			// Porcentagem2 pairs with Parcela2 by suffix only. No member of the class links the
 			// two values.
 			get { return _Porcentagem2; }
			set
			{
				if (_Porcentagem2 != value)
				{
					// Setting a percentage does not touch the others. Splitting 100 over four
					// instalments means four separate assignments of 25, each raising its own pair
					// of events.
					ValidateProperty("Porcentagem2", value);
					RaiseDataMemberChanging("Porcentagem2");
					_Porcentagem2 = value;
					RaiseDataMemberChanged("Porcentagem2");
				}
			}
		}

		/// <summary>
		/// Porcentagem que será paga na parcela 3 do parcelamento 
		/// </summary>
		[DataMemberAttribute(Name = "Porcentagem3", EmitDefaultValue = true)]
		[BeltaroTools.FunctionalPoint("Precision[13:10];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N10];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COND_ENT_PGTOS.PORCENTAGEM_3]")]
		[BeltaroPublicationField(IsSuggestion= false, LookUpInfo= "", EdmKey= "COND_ENT_PGTOS.PORCENTAGEM_3")]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[DisplayAttribute(Name = "Porcentagem 3", Description = "", Order = 24, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		public System.Nullable<System.Decimal> Porcentagem3
		{
 			// Returns the stored nullable percentage for slot 3.
 			get { return _Porcentagem3; }
			set
			{
				if (_Porcentagem3 != value)
				{
					ValidateProperty("Porcentagem3", value);
					RaiseDataMemberChanging("Porcentagem3");
					_Porcentagem3 = value;
					RaiseDataMemberChanged("Porcentagem3");
				}
			}
		}

		/// <summary>
		/// Porcentagem que será paga na parcela 4 do parcelamento 
		/// </summary>
		[DataMemberAttribute(Name = "Porcentagem4", EmitDefaultValue = true)]
		[BeltaroTools.FunctionalPoint("Precision[13:10];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N10];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COND_ENT_PGTOS.PORCENTAGEM_4]")]
		[BeltaroPublicationField(IsSuggestion= false, LookUpInfo= "", EdmKey= "COND_ENT_PGTOS.PORCENTAGEM_4")]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[DisplayAttribute(Name = "Porcentagem 4", Description = "", Order = 25, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		public System.Nullable<System.Decimal> Porcentagem4
		{
 			// Returns the stored nullable percentage for slot 4.
 			get { return _Porcentagem4; }
			set
			{
				if (_Porcentagem4 != value)
				{
					ValidateProperty("Porcentagem4", value);
					RaiseDataMemberChanging("Porcentagem4");
					_Porcentagem4 = value;
					RaiseDataMemberChanged("Porcentagem4");
				}
			}
		}

		/// <summary>
		/// Porcentagem que será paga na parcela 5 do parcelamento 
		/// </summary>
		[DataMemberAttribute(Name = "Porcentagem5", EmitDefaultValue = true)]
		[BeltaroTools.FunctionalPoint("Precision[13:10];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N10];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COND_ENT_PGTOS.PORCENTAGEM_5]")]
		[BeltaroPublicationField(IsSuggestion= false, LookUpInfo= "", EdmKey= "COND_ENT_PGTOS.PORCENTAGEM_5")]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[DisplayAttribute(Name = "Porcentagem 5", Description = "", Order = 26, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		public System.Nullable<System.Decimal> Porcentagem5
		{
 			// Returns the stored nullable percentage for slot 5.
 			get { return _Porcentagem5; }
			set
			{
				if (_Porcentagem5 != value)
				{
					ValidateProperty("Porcentagem5", value);
					RaiseDataMemberChanging("Porcentagem5");
					_Porcentagem5 = value;
					RaiseDataMemberChanged("Porcentagem5");
				}
			}
		}

		/// <summary>
		/// Porcentagem que será paga na parcela 6 do parcelamento 
		/// </summary>
		[DataMemberAttribute(Name = "Porcentagem6", EmitDefaultValue = true)]
		[BeltaroTools.FunctionalPoint("Precision[13:10];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N10];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COND_ENT_PGTOS.PORCENTAGEM_6]")]
		[BeltaroPublicationField(IsSuggestion= false, LookUpInfo= "", EdmKey= "COND_ENT_PGTOS.PORCENTAGEM_6")]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[DisplayAttribute(Name = "Porcentagem 6", Description = "", Order = 27, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		public System.Nullable<System.Decimal> Porcentagem6
		{
 			// Returns the stored nullable percentage for slot 6.
 			get { return _Porcentagem6; }
			set
			{
				if (_Porcentagem6 != value)
				{
					ValidateProperty("Porcentagem6", value);
					RaiseDataMemberChanging("Porcentagem6");
					_Porcentagem6 = value;
					RaiseDataMemberChanged("Porcentagem6");
				}
			}
		}

		/// <summary>
		/// Porcentagem que será paga na parcela 7 do parcelamento 
		/// </summary>
		[DataMemberAttribute(Name = "Porcentagem7", EmitDefaultValue = true)]
		[BeltaroTools.FunctionalPoint("Precision[13:10];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N10];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COND_ENT_PGTOS.PORCENTAGEM_7]")]
		[BeltaroPublicationField(IsSuggestion= false, LookUpInfo= "", EdmKey= "COND_ENT_PGTOS.PORCENTAGEM_7")]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[DisplayAttribute(Name = "Porcentagem 7", Description = "", Order = 28, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		public System.Nullable<System.Decimal> Porcentagem7
		{
 			// Returns the stored nullable percentage for slot 7.
 			get { return _Porcentagem7; }
			set
			{
				if (_Porcentagem7 != value)
				{
					ValidateProperty("Porcentagem7", value);
					RaiseDataMemberChanging("Porcentagem7");
					_Porcentagem7 = value;
					RaiseDataMemberChanged("Porcentagem7");
				}
			}
		}

		/// <summary>
		/// Porcentagem que será paga na parcela 8 do parcelamento 
		/// </summary>
		[DataMemberAttribute(Name = "Porcentagem8", EmitDefaultValue = true)]
		[BeltaroTools.FunctionalPoint("Precision[13:10];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N10];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COND_ENT_PGTOS.PORCENTAGEM_8]")]
		[BeltaroPublicationField(IsSuggestion= false, LookUpInfo= "", EdmKey= "COND_ENT_PGTOS.PORCENTAGEM_8")]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[DisplayAttribute(Name = "Porcentagem 8", Description = "", Order = 29, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		public System.Nullable<System.Decimal> Porcentagem8
		{
 			// Returns the stored nullable percentage for slot 8.
 			get { return _Porcentagem8; }
			set
			{
				if (_Porcentagem8 != value)
				{
					ValidateProperty("Porcentagem8", value);
					RaiseDataMemberChanging("Porcentagem8");
					_Porcentagem8 = value;
					RaiseDataMemberChanged("Porcentagem8");
				}
			}
		}

		/// <summary>
		/// Porcentagem que será paga na parcela 9 do parcelamento 
		/// </summary>
		[DataMemberAttribute(Name = "Porcentagem9", EmitDefaultValue = true)]
		[BeltaroTools.FunctionalPoint("Precision[13:10];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N10];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COND_ENT_PGTOS.PORCENTAGEM_9]")]
		[BeltaroPublicationField(IsSuggestion= false, LookUpInfo= "", EdmKey= "COND_ENT_PGTOS.PORCENTAGEM_9")]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[DisplayAttribute(Name = "Porcentagem 9", Description = "", Order = 30, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		public System.Nullable<System.Decimal> Porcentagem9
		{
 			// Returns the stored nullable percentage for slot 9. It ends the Porcentagem run at
 			// Display order 30, leaving 31 for TipoCondicao.
 			get { return _Porcentagem9; }
			set
			{
				if (_Porcentagem9 != value)
				{
					ValidateProperty("Porcentagem9", value);
					RaiseDataMemberChanging("Porcentagem9");
					_Porcentagem9 = value;
					RaiseDataMemberChanged("Porcentagem9");
				}
			}
		}

		/// <summary>
		/// Valor que definirá o tipo de cada condição de pagamento, ex: (PDVCTR) em cima de cartão de crédito e
		/// 					(PDV) para todas as outras sendo que, dependendo do tipo, faz toda uma ligação com algum
		/// 					processo interno do sistema, um valor para cada ocorrência. 
		/// </summary>
		[DataMemberAttribute(IsRequired = true, Name = "TipoCondicao", EmitDefaultValue = true)]
		[BeltaroTools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[COND_ENT_PGTOS.TIPO_CONDICAO]")]
		[BeltaroPublicationField(IsSuggestion= false, LookUpInfo= "", EdmKey= "COND_ENT_PGTOS.TIPO_CONDICAO")]
		[EditableAttribute(true)]
		[RoundtripOriginalAttribute()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(6)]
		[DisplayAttribute(Name = "Tipo Condicao", Description = "", Order = 31, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute()]
		public System.String TipoCondicao
		{
 			// Returns the raw field, so a new entity reports null here even though the property is
 			// required.
 			get { return _TipoCondicao; }
			set
			{
				// The 6-character limit takes effect in validation. The summary's example "PDVCTR"
				// has exactly 6 characters and fits. A seventh character would exceed
				// BeltaroStringLength(6).
				if (_TipoCondicao != value)
				{
					ValidateProperty("TipoCondicao", value);
					RaiseDataMemberChanging("TipoCondicao");
					_TipoCondicao = value;
					RaiseDataMemberChanged("TipoCondicao");
				}
			}
		}

		/// <summary>
		/// Builds the entity-to-model mapping. It starts from the base list, finds or creates the
		/// entry for POS9508.COND_ENT_PGTOS, appends one property map per data property, and
		/// returns the same list.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// The base list comes first, so entries the base class produces are kept, and the
			// lookup below can reuse one of them for this entity set.
			var metaDataList = base.CreateMetaDataMaps();
            #region Main Entity.
			{
 				// Only the first entry whose QualifiedEntitySetName matches is used. Any later
 				// entry with the same name is left without these property maps.
 				var metaData = metaDataList.Where(e => e.QualifiedEntitySetName == "POS9508.COND_ENT_PGTOS").FirstOrDefault();
 				if (metaData == null)
 				{
 					// A new entry is created only when the base list has none for this set. It
 					// binds the entity to the generated POS9508 COND_ENT_PGTOS type and sets
 					// CheckExistence to false.
 					metaData = new EdmEntityMetaData {CheckExistence = false, EdmEntityType = typeof (Beltaro.POS9508.EDM.COND_ENT_PGTOS), QualifiedEntitySetName = "POS9508.COND_ENT_PGTOS"};
 					metaDataList.Add(metaData);
 				}
				// Source is a property name of this class. Target is the column part of the same
				// property's EdmKey and FilterDataKey: Parcela1 maps to PARCELA_1, matching
				// COND_ENT_PGTOS.PARCELA_1 on the property. Renaming either side means updating
				// this string too.
				metaData.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Parcela1", Target = "PARCELA_1", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COND_ENT_PGTOS", RelationPropertyName= "COND_ENT_PGTOS"});
				metaData.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Parcela2", Target = "PARCELA_2", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COND_ENT_PGTOS", RelationPropertyName= "COND_ENT_PGTOS"});
				metaData.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Parcela3", Target = "PARCELA_3", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COND_ENT_PGTOS", RelationPropertyName= "COND_ENT_PGTOS"});
				metaData.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Parcela4", Target = "PARCELA_4", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COND_ENT_PGTOS", RelationPropertyName= "COND_ENT_PGTOS"});
				metaData.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Parcela5", Target = "PARCELA_5", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COND_ENT_PGTOS", RelationPropertyName= "COND_ENT_PGTOS"});
				metaData.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Parcela6", Target = "PARCELA_6", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COND_ENT_PGTOS", RelationPropertyName= "COND_ENT_PGTOS"});
				metaData.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Parcela7", Target = "PARCELA_7", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COND_ENT_PGTOS", RelationPropertyName= "COND_ENT_PGTOS"});
				metaData.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Parcela8", Target = "PARCELA_8", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COND_ENT_PGTOS", RelationPropertyName= "COND_ENT_PGTOS"});
				metaData.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Parcela9", Target = "PARCELA_9", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COND_ENT_PGTOS", RelationPropertyName= "COND_ENT_PGTOS"});
				metaData.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Parcela10", Target = "PARCELA_10", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COND_ENT_PGTOS", RelationPropertyName= "COND_ENT_PGTOS"});
				metaData.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Parcela11", Target = "PARCELA_11", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COND_ENT_PGTOS", RelationPropertyName= "COND_ENT_PGTOS"});
				metaData.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Parcela12", Target = "PARCELA_12", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COND_ENT_PGTOS", RelationPropertyName= "COND_ENT_PGTOS"});
				// The only map flagged IsKey, and the only one that sets TargetKeyName. It agrees
				// with the KeyAttribute on CondicaoPgto and the PrimaryKeys of the class
				// attribute.
				metaData.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "CondicaoPgto", Target = "CONDICAO_PGTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.COND_ENT_PGTOS", RelationPropertyName= "COND_ENT_PGTOS"});
				metaData.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Porcentagem1", Target = "PORCENTAGEM_1", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COND_ENT_PGTOS", RelationPropertyName= "COND_ENT_PGTOS"});
				metaData.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Porcentagem2", Target = "PORCENTAGEM_2", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COND_ENT_PGTOS", RelationPropertyName= "COND_ENT_PGTOS"});
				metaData.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Porcentagem3", Target = "PORCENTAGEM_3", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COND_ENT_PGTOS", RelationPropertyName= "COND_ENT_PGTOS"});
				metaData.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Porcentagem4", Target = "PORCENTAGEM_4", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COND_ENT_PGTOS", RelationPropertyName= "COND_ENT_PGTOS"});
				metaData.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Porcentagem5", Target = "PORCENTAGEM_5", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COND_ENT_PGTOS", RelationPropertyName= "COND_ENT_PGTOS"});
				metaData.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Porcentagem6", Target = "PORCENTAGEM_6", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COND_ENT_PGTOS", RelationPropertyName= "COND_ENT_PGTOS"});
				metaData.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Porcentagem7", Target = "PORCENTAGEM_7", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COND_ENT_PGTOS", RelationPropertyName= "COND_ENT_PGTOS"});
				metaData.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Porcentagem8", Target = "PORCENTAGEM_8", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COND_ENT_PGTOS", RelationPropertyName= "COND_ENT_PGTOS"});
				metaData.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Porcentagem9", Target = "PORCENTAGEM_9", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COND_ENT_PGTOS", RelationPropertyName= "COND_ENT_PGTOS"});
				// TipoCondicao is mapped here, between the Porcentagem9 and DescCondPgto maps. The
				// order of Add calls does not follow property or column order.
				metaData.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "TipoCondicao", Target = "TIPO_CONDICAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COND_ENT_PGTOS", RelationPropertyName= "COND_ENT_PGTOS"});
				metaData.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "DescCondPgto", Target = "DESC_COND_PGTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COND_ENT_PGTOS", RelationPropertyName= "COND_ENT_PGTOS"});
				// The property is ExclusivoBeltaro and its column is EXCLUSIVO_BELTARO, consistent
				// with that property's EdmKey.
				metaData.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "ExclusivoBeltaro", Target = "EXCLUSIVO_BELTARO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COND_ENT_PGTOS", RelationPropertyName= "COND_ENT_PGTOS"});
				metaData.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Porcentagem10", Target = "PORCENTAGEM_10", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COND_ENT_PGTOS", RelationPropertyName= "COND_ENT_PGTOS"});
				metaData.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Porcentagem11", Target = "PORCENTAGEM_11", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COND_ENT_PGTOS", RelationPropertyName= "COND_ENT_PGTOS"});
				metaData.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Porcentagem12", Target = "PORCENTAGEM_12", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COND_ENT_PGTOS", RelationPropertyName= "COND_ENT_PGTOS"});
				metaData.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "NumeroParcelas", Target = "NUMERO_PARCELAS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COND_ENT_PGTOS", RelationPropertyName= "COND_ENT_PGTOS"});
				// Every map uses IsFK = false and the same RelationPropertyName, so this entity
				// declares no foreign-key columns of its own.
				metaData.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "CondicaoEspecial", Target = "CONDICAO_ESPECIAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COND_ENT_PGTOS", RelationPropertyName= "COND_ENT_PGTOS"});
				// This is the 31st map. Together the maps cover every persisted property once:
				// CondicaoEspecial, CondicaoPgto, DataParaTransferencia, DescCondPgto,
				// ExclusivoBeltaro, NumeroParcelas and the 12 Parcela and 12 Porcentagem fields.
				metaData.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COND_ENT_PGTOS", RelationPropertyName= "COND_ENT_PGTOS"});
			}
			#endregion

            
            
            // Returns the list the base produced, now holding this entity's entry. Each call
            // appends 31 maps to the PropertiesMap of the entry it finds, without checking whether
            // maps are already there.
            return metaDataList;
		}

 		/// <summary>
 		/// Its body returns at once, so any caller of this method gets no side effect.
 		/// </summary>
 		public void OnAfterAdd()
		{
			return;
		}

		/// <summary>
		/// Also returns at once. A delete that invokes it proceeds without checks or changes from
		/// this class.
		/// </summary>
		public void OnBeforeDelete()
		{
			return;
		}




		#region Extendability Declaration
		// EXTENDABILITY PLACEHOLDER DO NOT REMOVE
		#endregion

		#region Non-Persistent and Other some features Handling

		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.IBusinessContextControl BusinessControl { get { return null; } }

		/// <summary>
		/// XmlIgnore and IgnoreDataMember keep every StateRule property out of XmlSerializer and
		/// DataContractSerializer output, so visual state is never written or read with the entity
		/// data.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public BeltaroTools.VisualStateRule CondicaoEspecialStateRule
		{
		   	// Returns the stored rule, which is null until a caller assigns one.
		   	get { return _CondicaoEspecialStateRule; }
		    set
		    {
		       // The guard skips notification when the new rule compares equal under
		       // VisualStateRule's != operator. Reassigning the stored rule raises nothing.
		       if (_CondicaoEspecialStateRule != value)
		       {
		           _CondicaoEspecialStateRule = value;
		           // State rules report through RaisePropertyChanged, not the data-member pair,
		           // and skip ValidateProperty. Changing one does not go through the
		           // validate-then-notify sequence the data properties use.
		           RaisePropertyChanged("CondicaoEspecialStateRule");
		       }
		    }
		}

		[XmlIgnore()]
		[IgnoreDataMember()]
		public BeltaroTools.VisualStateRule CondicaoPgtoStateRule
		{
		   	get { return _CondicaoPgtoStateRule; }
		    set
		    {
		       if (_CondicaoPgtoStateRule != value)
		       {
		           _CondicaoPgtoStateRule = value;
		           // The event name string must equal the property name. A binding to
		           // CondicaoPgtoStateRule is notified only while this literal reads
		           // "CondicaoPgtoStateRule".
		           RaisePropertyChanged("CondicaoPgtoStateRule");
		       }
		    }
		}

		[XmlIgnore()]
		[IgnoreDataMember()]
		public BeltaroTools.VisualStateRule DataParaTransferenciaStateRule
		{
		   	get { return _DataParaTransferenciaStateRule; }
		    set
		    {
		       if (_DataParaTransferenciaStateRule != value)
		       {
		           _DataParaTransferenciaStateRule = value;
		           // Like each StateRule setter, this writes before notifying, so the new rule is
		           // already stored when RaisePropertyChanged runs.
		           RaisePropertyChanged("DataParaTransferenciaStateRule");
		       }
		    }
		}

		[XmlIgnore()]
		[IgnoreDataMember()]
		public BeltaroTools.VisualStateRule DescCondPgtoStateRule
		{
		   	get { return _DescCondPgtoStateRule; }
		    set
		    {
		       if (_DescCondPgtoStateRule != value)
		       {
		           _DescCondPgtoStateRule = value;
		           // The description's rule is held separately from the description itself.
		           // Changing DescCondPgto does not change this rule, and the reverse also holds.
		           RaisePropertyChanged("DescCondPgtoStateRule");
		       }
		    }
		}

		[XmlIgnore()]
		[IgnoreDataMember()]
		public BeltaroTools.VisualStateRule ExclusivoBeltaroStateRule
		{
		   	get { return _ExclusivoBeltaroStateRule; }
		    set
		    {
		       if (_ExclusivoBeltaroStateRule != value)
		       {
		           _ExclusivoBeltaroStateRule = value;
		           // Same pattern for the second boolean. Setting ExclusivoBeltaro raises no
		           // notification for this property.
		           RaisePropertyChanged("ExclusivoBeltaroStateRule");
		       }
		    }
		}

		[XmlIgnore()]
		[IgnoreDataMember()]
		public BeltaroTools.VisualStateRule NumeroParcelasStateRule
		{
		   	get { return _NumeroParcelasStateRule; }
		    set
		    {
		       if (_NumeroParcelasStateRule != value)
		       {
		           _NumeroParcelasStateRule = value;
		           // The instalment count's rule changes only through this setter. Nothing in the
		           // class updates it when NumeroParcelas changes.
		           RaisePropertyChanged("NumeroParcelasStateRule");
		       }
		    }
		}

		[XmlIgnore()]
		[IgnoreDataMember()]
		public BeltaroTools.VisualStateRule Parcela1StateRule
		{
		   	get { return _Parcela1StateRule; }
		    set
		    {
		       if (_Parcela1StateRule != value)
		       {
		           _Parcela1StateRule = value;
		           // Each of the twelve Parcela rules is its own field and property. Setting
		           // Parcela1StateRule affects no other slot's rule.
		           RaisePropertyChanged("Parcela1StateRule");
		       }
		    }
		}

		[XmlIgnore()]
		[IgnoreDataMember()]
		public BeltaroTools.VisualStateRule Parcela10StateRule
		{
		   	get { return _Parcela10StateRule; }
		    set
		    {
		       if (_Parcela10StateRule != value)
		       {
		           _Parcela10StateRule = value;
		           // Follows the name-ordered declarations: the rule for slot 10 comes right after
		           // slot 1.
		           RaisePropertyChanged("Parcela10StateRule");
		       }
		    }
		}

		[XmlIgnore()]
		[IgnoreDataMember()]
		public BeltaroTools.VisualStateRule Parcela11StateRule
		{
		   	get { return _Parcela11StateRule; }
		    set
		    {
		       if (_Parcela11StateRule != value)
		       {
		           _Parcela11StateRule = value;
		           RaisePropertyChanged("Parcela11StateRule");
		       }
		    }
		}

		[XmlIgnore()]
		[IgnoreDataMember()]
		public BeltaroTools.VisualStateRule Parcela12StateRule
		{
		   	get { return _Parcela12StateRule; }
		    set
		    {
		       if (_Parcela12StateRule != value)
		       {
		           _Parcela12StateRule = value;
		           // Last of the Parcela rules in number, though Parcela2 through Parcela9 follow
		           // it in declaration order.
		           RaisePropertyChanged("Parcela12StateRule");
		       }
		    }
		}

		[XmlIgnore()]
		[IgnoreDataMember()]
		public BeltaroTools.VisualStateRule Parcela2StateRule
		{
		   	get { return _Parcela2StateRule; }
		    set
		    {
		       if (_Parcela2StateRule != value)
		       {
		           _Parcela2StateRule = value;
		           RaisePropertyChanged("Parcela2StateRule");
		       }
		    }
		}

		[XmlIgnore()]
		[IgnoreDataMember()]
		public BeltaroTools.VisualStateRule Parcela3StateRule
		{
		   	get { return _Parcela3StateRule; }
		    set
		    {
		       if (_Parcela3StateRule != value)
		       {
		           _Parcela3StateRule = value;
		           RaisePropertyChanged("Parcela3StateRule");
		       }
		    }
		}

		[XmlIgnore()]
		[IgnoreDataMember()]
		public BeltaroTools.VisualStateRule Parcela4StateRule
		{
		   	get { return _Parcela4StateRule; }
		    set
		    {
		       if (_Parcela4StateRule != value)
		       {
		           _Parcela4StateRule = value;
		           RaisePropertyChanged("Parcela4StateRule");
		       }
		    }
		}

		[XmlIgnore()]
		[IgnoreDataMember()]
		public BeltaroTools.VisualStateRule Parcela5StateRule
		{
		   	get { return _Parcela5StateRule; }
		    set
		    {
		       if (_Parcela5StateRule != value)
		       {
		           _Parcela5StateRule = value;
		           RaisePropertyChanged("Parcela5StateRule");
		       }
		    }
		}

		[XmlIgnore()]
		[IgnoreDataMember()]
		public BeltaroTools.VisualStateRule Parcela6StateRule
		{
		   	get { return _Parcela6StateRule; }
		    set
		    {
		       if (_Parcela6StateRule != value)
		       {
		           _Parcela6StateRule = value;
		           RaisePropertyChanged("Parcela6StateRule");
		       }
		    }
		}

		[XmlIgnore()]
		[IgnoreDataMember()]
		public BeltaroTools.VisualStateRule Parcela7StateRule
		{
		   	get { return _Parcela7StateRule; }
		    set
		    {
		       if (_Parcela7StateRule != value)
		       {
		           _Parcela7StateRule = value;
		           RaisePropertyChanged("Parcela7StateRule");
		       }
		    }
		}

		[XmlIgnore()]
		[IgnoreDataMember()]
		public BeltaroTools.VisualStateRule Parcela8StateRule
		{
		   	get { return _Parcela8StateRule; }
		    set
		    {
		       if (_Parcela8StateRule != value)
		       {
		           _Parcela8StateRule = value;
		           RaisePropertyChanged("Parcela8StateRule");
		       }
		    }
		}

		[XmlIgnore()]
		[IgnoreDataMember()]
		public BeltaroTools.VisualStateRule Parcela9StateRule
		{
		   	get { return _Parcela9StateRule; }
		    set
		    {
		       if (_Parcela9StateRule != value)
		       {
		           _Parcela9StateRule = value;
		           RaisePropertyChanged("Parcela9StateRule");
		       }
		    }
		}

		[XmlIgnore()]
		[IgnoreDataMember()]
		public BeltaroTools.VisualStateRule Porcentagem1StateRule
		{
		   	get { return _Porcentagem1StateRule; }
		    set
		    {
		       if (_Porcentagem1StateRule != value)
		       {
		           _Porcentagem1StateRule = value;
		           // Porcentagem rules follow the same pattern as the Parcela rules. Each is
		           // independent of its paired Parcela rule.
		           RaisePropertyChanged("Porcentagem1StateRule");
		       }
		    }
		}

		[XmlIgnore()]
		[IgnoreDataMember()]
		public BeltaroTools.VisualStateRule Porcentagem10StateRule
		{
		   	get { return _Porcentagem10StateRule; }
		    set
		    {
		       if (_Porcentagem10StateRule != value)
		       {
		           _Porcentagem10StateRule = value;
		           RaisePropertyChanged("Porcentagem10StateRule");
		       }
		    }
		}

		[XmlIgnore()]
		[IgnoreDataMember()]
		public BeltaroTools.VisualStateRule Porcentagem11StateRule
		{
		   	get { return _Porcentagem11StateRule; }
		    set
		    {
		       if (_Porcentagem11StateRule != value)
		       {
		           _Porcentagem11StateRule = value;
		           RaisePropertyChanged("Porcentagem11StateRule");
		       }
		    }
		}

		[XmlIgnore()]
		[IgnoreDataMember()]
		public BeltaroTools.VisualStateRule Porcentagem12StateRule
		{
		   	get { return _Porcentagem12StateRule; }
		    set
		    {
		       if (_Porcentagem12StateRule != value)
		       {
		           _Porcentagem12StateRule = value;
		           // Highest Porcentagem slot rule. The remaining percentage rules follow in
		           // declaration order, 2 through 9.
		           RaisePropertyChanged("Porcentagem12StateRule");
		       }
		    }
		}

		[XmlIgnore()]
		[IgnoreDataMember()]
		public BeltaroTools.VisualStateRule Porcentagem2StateRule
		{
		   	get { return _Porcentagem2StateRule; }
		    set
		    {
		       if (_Porcentagem2StateRule != value)
		       {
		           _Porcentagem2StateRule = value;
		           RaisePropertyChanged("Porcentagem2StateRule");
		       }
		    }
		}

		[XmlIgnore()]
		[IgnoreDataMember()]
		public BeltaroTools.VisualStateRule Porcentagem3StateRule
		{
		   	get { return _Porcentagem3StateRule; }
		    set
		    {
		       if (_Porcentagem3StateRule != value)
		       {
		           _Porcentagem3StateRule = value;
		           RaisePropertyChanged("Porcentagem3StateRule");
		       }
		    }
		}

		[XmlIgnore()]
		[IgnoreDataMember()]
		public BeltaroTools.VisualStateRule Porcentagem4StateRule
		{
		   	get { return _Porcentagem4StateRule; }
		    set
		    {
		       if (_Porcentagem4StateRule != value)
		       {
		           _Porcentagem4StateRule = value;
		           RaisePropertyChanged("Porcentagem4StateRule");
		       }
		    }
		}

		[XmlIgnore()]
		[IgnoreDataMember()]
		public BeltaroTools.VisualStateRule Porcentagem5StateRule
		{
		   	get { return _Porcentagem5StateRule; }
		    set
		    {
		       if (_Porcentagem5StateRule != value)
		       {
		           _Porcentagem5StateRule = value;
		           RaisePropertyChanged("Porcentagem5StateRule");
		       }
		    }
		}

		[XmlIgnore()]
		[IgnoreDataMember()]
		public BeltaroTools.VisualStateRule Porcentagem6StateRule
		{
		   	get { return _Porcentagem6StateRule; }
		    set
		    {
		       if (_Porcentagem6StateRule != value)
		       {
		           _Porcentagem6StateRule = value;
		           RaisePropertyChanged("Porcentagem6StateRule");
		       }
		    }
		}

		[XmlIgnore()]
		[IgnoreDataMember()]
		public BeltaroTools.VisualStateRule Porcentagem7StateRule
		{
		   	get { return _Porcentagem7StateRule; }
		    set
		    {
		       if (_Porcentagem7StateRule != value)
		       {
		           _Porcentagem7StateRule = value;
		           RaisePropertyChanged("Porcentagem7StateRule");
		       }
		    }
		}

		[XmlIgnore()]
		[IgnoreDataMember()]
		public BeltaroTools.VisualStateRule Porcentagem8StateRule
		{
		   	get { return _Porcentagem8StateRule; }
		    set
		    {
		       if (_Porcentagem8StateRule != value)
		       {
		           _Porcentagem8StateRule = value;
		           RaisePropertyChanged("Porcentagem8StateRule");
		       }
		    }
		}

		[XmlIgnore()]
		[IgnoreDataMember()]
		public BeltaroTools.VisualStateRule Porcentagem9StateRule
		{
		   	get { return _Porcentagem9StateRule; }
		    set
		    {
		       if (_Porcentagem9StateRule != value)
		       {
		           _Porcentagem9StateRule = value;
		           // Last of the Porcentagem rules in declaration order.
		           RaisePropertyChanged("Porcentagem9StateRule");
		       }
		    }
		}

		[XmlIgnore()]
		[IgnoreDataMember()]
		public BeltaroTools.VisualStateRule TipoCondicaoStateRule
		{
		   	get { return _TipoCondicaoStateRule; }
		    set
		    {
		       if (_TipoCondicaoStateRule != value)
		       {
		           _TipoCondicaoStateRule = value;
		           // Final state rule. With it every one of the 31 data properties has exactly one
		           // matching StateRule property, each raising a notification named after itself.
		           RaisePropertyChanged("TipoCondicaoStateRule");
		       }
		    }
		}
		#endregion

	}
}
