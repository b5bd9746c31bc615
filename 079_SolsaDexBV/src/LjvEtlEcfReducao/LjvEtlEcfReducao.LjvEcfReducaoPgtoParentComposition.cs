/*
 * Defines a data-bound entity for one payment row of a reduction record. It also carries
 * properties whose EdmKey names the parent LJV_ECF_REDUCAO table, so one object holds the payment
 * fields and the parent's columns together. Each public property is backed by a private field. Its
 * setter returns early when the value is unchanged; otherwise it validates, raises a changing
 * notification, stores the value and raises a changed notification, using methods inherited from
 * Beltaro.Data.Entity. Attributes on each property give its serialized name, display order, length
 * or precision and column key. CreateMetaDataMaps extends the inherited metadata list with column
 * mappings for the payment table's own fields and its parent key.
 */
namespace SolsaDex.BV.LjvEtlEcfReducao
{
	using Beltaro.Data;
	using System;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.ServiceModel.DomainServices.Server;
	using System.Xml.Serialization;
	using System.Collections.Generic;
	using Beltaro.Tools;
    using SolsaDex.BM;
    
    /// <summary>
	/// Multiplos REDUÇÃO composição E.Meio Pagamento da entidade REDUÇÃO
	/// </summary>
	[Serializable()]
	[FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdReducaoPgto];ReadOnly[false];Entities[LJV_ECF_REDUCAO_PGTO:IdReducaoPgto];SubQueryInfo[Select 1 From #ParentAlias#.LJV_ECF_REDUCAO_PGTO_LISTA as #Alias#];EdmEntityName[LJV_ECF_REDUCAO_PGTO];EntityRelations[LJV_ECF_REDUCAO(LJV_ECF_REDUCAO)];EdmParentEntityName[LJV_ECF_REDUCAO];IsIQueryable[true]")]
	[DataContract(Name="LjvEcfReducaoPgto", IsReference=false)]
	public class LjvEcfReducaoPgtoParentComposition : Beltaro.Data.Entity
	{
		/// <summary>
		/// Desc Pgto
		/// </summary>
		[Display(Name="Desc Pgto", Description="", Order=1, GroupName="", AutoGenerateField=true, ResourceType=null)]
		[DataMember(Name="DescPgto", EmitDefaultValue=true, IsRequired=true)]
		[Editable(true)]
		[RoundtripOriginal()]
		[BeltaroStringLength(60)]
		[XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ECF_REDUCAO_PGTO.DESC_PGTO")]
		[FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_REDUCAO_PGTO.DESC_PGTO];IsMeasure[false]")]
		public string DescPgto
		{
			// Returns the backing field as it stands, which is null until something assigns the
			// property, since nothing in this class initializes it.
			get
			{
				return this._DescPgto;
			}
			set
			{
				// String inequality compares contents, so assigning an equal string triggers no
				// validation and no notifications. A change from null to an empty string, or back,
				// does count as a change.
				if ((this._DescPgto != value))
				{
					// Validation runs before any state changes. If ValidateProperty throws,
					// neither the changing notification nor the assignment happens, and the field
					// keeps its old value.
					this.ValidateProperty("DescPgto", value);
					// The changing notification is raised while the old value is still stored, and
					// the changed notification only after assignment. Listeners therefore read the
					// previous value through the getter in the first and the new one in the
					// second; reordering these lines would break that.
					this.RaiseDataMemberChanging("DescPgto");
					this._DescPgto = value;
					this.RaiseDataMemberChanged("DescPgto");
				}
			}
		}
		
		/// <summary>
		/// Id Ecf Reducao
		/// </summary>
		[Display(Name="Id Ecf Reducao", Description="", Order=7, GroupName="", AutoGenerateField=false, ResourceType=null)]
		[DataMember(Name="IdEcfReducao", EmitDefaultValue=true, IsRequired=true)]
		[Editable(true)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ECF_REDUCAO_PGTO.LJV_ECF_REDUCAO.ID_ECF_REDUCAO")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_REDUCAO_PGTO.LJV_ECF_REDUCAO.ID_ECF_REDUCAO];IsMeasure[false]")]
		public System.Guid IdEcfReducao
		{
			// Holds the parent reduction's identifier. CreateMetaDataMaps maps it with IsFK to the
			// ID_ECF_REDUCAO column, and its Display attribute sets AutoGenerateField to false, so
			// it is not auto-shown as a field.
			get
			{
				return this._IdEcfReducao;
			}
			set
			{
				// Guid inequality compares the values, so reassigning the same identifier is a
				// no-op that raises nothing.
				if ((this._IdEcfReducao != value))
				{
					this.ValidateProperty("IdEcfReducao", value);
					this.RaiseDataMemberChanging("IdEcfReducao");
					this._IdEcfReducao = value;
					this.RaiseDataMemberChanged("IdEcfReducao");
				}
			}
		}
		
		/// <summary>
		/// Id Reducao Pgto
		/// </summary>
		[Display(Name="Id Reducao Pgto", Description="", Order=3, GroupName="", AutoGenerateField=false, ResourceType=null)]
		[DataMember(Name="IdReducaoPgto", EmitDefaultValue=true, IsRequired=true)]
		[Key()]
		[Editable(true)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ECF_REDUCAO_PGTO.ID_REDUCAO_PGTO")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_REDUCAO_PGTO.ID_REDUCAO_PGTO];IsMeasure[false]")]
		public System.Guid IdReducaoPgto
		{
			// This is the entity's key: it carries the Key attribute, is named as TemporaryKeyName
			// in the class attribute, and is mapped with IsKey in CreateMetaDataMaps. Its
			// FunctionalPoint marks it IsAutomaticSequency[true].
			get
			{
				return this._IdReducaoPgto;
			}
			set
			{
				// The key is not read-only here; it goes through the same compare, validate and
				// notify sequence as every other property in the class.
				if ((this._IdReducaoPgto != value))
				{
					this.ValidateProperty("IdReducaoPgto", value);
					this.RaiseDataMemberChanging("IdReducaoPgto");
					this._IdReducaoPgto = value;
					this.RaiseDataMemberChanged("IdReducaoPgto");
				}
			}
		}
		
		/// <summary>
		/// Seq Pgto
		/// </summary>
		[Display(Name="Seq Pgto", Description="", Order=4, GroupName="", AutoGenerateField=true, ResourceType=null)]
		[DataMember(Name="SeqPgto", EmitDefaultValue=true, IsRequired=true)]
		[Editable(true)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ECF_REDUCAO_PGTO.SEQ_PGTO")]
		[FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_REDUCAO_PGTO.SEQ_PGTO];IsMeasure[false]")]
		public byte SeqPgto
		{
			// A byte holds 0 to 255, which fits the three-digit precision declared for the column.
			// It is required in the data contract, so it is always serialized even when 0.
			get
			{
				return this._SeqPgto;
			}
			set
			{
				if ((this._SeqPgto != value))
				{
					// The numeric overloads reach ValidateProperty boxed as object; the property
					// name string must match the property exactly for validation and notification
					// to find the right member.
					this.ValidateProperty("SeqPgto", value);
					this.RaiseDataMemberChanging("SeqPgto");
					this._SeqPgto = value;
					this.RaiseDataMemberChanged("SeqPgto");
				}
			}
		}
		
		/// <summary>
		/// Valor Pgto
		/// </summary>
		[Display(Name="Valor Pgto", Description="", Order=5, GroupName="", AutoGenerateField=true, ResourceType=null)]
		[DataMember(Name="ValorPgto", EmitDefaultValue=true)]
		[Editable(true)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ECF_REDUCAO_PGTO.VALOR_PGTO")]
		[FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_REDUCAO_PGTO.VALOR_PGTO];IsMeasure[false]")]
		public System.Nullable<decimal> ValorPgto
		{
			// Nullable to match IsNull[true] and a DataMember without IsRequired. The 14:2
			// precision allows two decimal places, and the N2 format string shows it with two
			// decimals, e.g. 1234.5 displays as 1,234.50 under an invariant-style culture.
			get
			{
				return this._ValorPgto;
			}
			set
			{
				// Lifted comparison on a nullable value: null against 0 counts as a change, while
				// null against null does not. Clearing an already empty value therefore raises
				// nothing.
				if ((this._ValorPgto != value))
				{
					this.ValidateProperty("ValorPgto", value);
					this.RaiseDataMemberChanging("ValorPgto");
					this._ValorPgto = value;
					this.RaiseDataMemberChanged("ValorPgto");
				}
			}
		}
		
		/// <summary>
		/// Ccf Cancelado
		/// </summary>
		[Display(Name="Ccf Cancelado", Description="", Order=1, GroupName="", AutoGenerateField=true, ResourceType=null)]
		[DataMember(Name="CcfCancelado", EmitDefaultValue=true)]
		[Editable(true)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ECF_REDUCAO.CCF_CANCELADO")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ECF_REDUCAO_PGTO.LJV_ECF_REDUCAO.CCF_CANCELADO];IsMeasure[false]")]
		public System.Nullable<int> CcfCancelado
		{
			// First of the properties keyed to the parent LJV_ECF_REDUCAO table. All of these
			// carry ExcludedAsFilter[true] in their FunctionalPoint, while the payment-row
			// properties above carry false.
			get
			{
				return this._CcfCancelado;
			}
			set
			{
				// Same nullable comparison rule as ValorPgto: moving between null and a number
				// always notifies, and equal numbers never do.
				if ((this._CcfCancelado != value))
				{
					this.ValidateProperty("CcfCancelado", value);
					this.RaiseDataMemberChanging("CcfCancelado");
					this._CcfCancelado = value;
					this.RaiseDataMemberChanged("CcfCancelado");
				}
			}
		}
		
		/// <summary>
		/// Coo Final
		/// </summary>
		[Display(Name="Coo Final", Description="", Order=1, GroupName="", AutoGenerateField=true, ResourceType=null)]
		[DataMember(Name="CooFinal", IsRequired=true, EmitDefaultValue=true)]
		[Editable(true)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ECF_REDUCAO.COO_FINAL")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ECF_REDUCAO_PGTO.LJV_ECF_REDUCAO.COO_FINAL];IsMeasure[false]")]
		public int CooFinal
		{
			// Required in the data contract and not nullable, so an instance that was never
			// assigned returns 0 rather than a missing value.
			get
			{
				return this._CooFinal;
			}
			set
			{
				if ((this._CooFinal != value))
				{
					this.ValidateProperty("CooFinal", value);
					this.RaiseDataMemberChanging("CooFinal");
					this._CooFinal = value;
					this.RaiseDataMemberChanged("CooFinal");
				}
			}
		}
		
		/// <summary>
		/// Coo Inicial
		/// </summary>
		[Display(Name="Coo Inicial", Description="", Order=2, GroupName="", AutoGenerateField=true, ResourceType=null)]
		[DataMember(Name="CooInicial", IsRequired=true, EmitDefaultValue=true)]
		[Editable(true)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ECF_REDUCAO.COO_INICIAL")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ECF_REDUCAO_PGTO.LJV_ECF_REDUCAO.COO_INICIAL];IsMeasure[false]")]
		public int CooInicial
		{
			get
			{
				return this._CooInicial;
			}
			set
			{
				// Compared only with its own previous value; the setter does not look at CooFinal,
				// so the two can be set in either order.
				if ((this._CooInicial != value))
				{
					this.ValidateProperty("CooInicial", value);
					this.RaiseDataMemberChanging("CooInicial");
					this._CooInicial = value;
					this.RaiseDataMemberChanged("CooInicial");
				}
			}
		}
		
		/// <summary>
		/// Cro
		/// </summary>
		[Display(Name="Cro", Description="", Order=3, GroupName="", AutoGenerateField=true, ResourceType=null)]
		[DataMember(Name="Cro", IsRequired=true, EmitDefaultValue=true)]
		[Editable(true)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ECF_REDUCAO.CRO")]
		[FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ECF_REDUCAO_PGTO.LJV_ECF_REDUCAO.CRO];IsMeasure[false]")]
		public short Cro
		{
			// Held as a short, so values are limited to the short range whatever precision the
			// attribute declares.
			get
			{
				return this._Cro;
			}
			set
			{
				if ((this._Cro != value))
				{
					this.ValidateProperty("Cro", value);
					this.RaiseDataMemberChanging("Cro");
					this._Cro = value;
					this.RaiseDataMemberChanged("Cro");
				}
			}
		}
		
		/// <summary>
		/// Data Movimento
		/// </summary>
		[Display(Name="Data Movimento", Description="", Order=4, GroupName="", AutoGenerateField=true, ResourceType=null)]
		[DataMember(Name="DataMovimento", IsRequired=true, EmitDefaultValue=true)]
		[Editable(true)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ECF_REDUCAO.DATA_MOVIMENTO")]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ECF_REDUCAO_PGTO.LJV_ECF_REDUCAO.DATA_MOVIMENTO];IsMeasure[false]")]
		public System.DateTime DataMovimento
		{
			// The d format string in its attribute asks for a short date display. DateTime
			// inequality compares ticks only, so two values that differ just in Kind count as
			// equal and raise no notification.
			get
			{
				return this._DataMovimento;
			}
			set
			{
				if ((this._DataMovimento != value))
				{
					this.ValidateProperty("DataMovimento", value);
					this.RaiseDataMemberChanging("DataMovimento");
					this._DataMovimento = value;
					this.RaiseDataMemberChanged("DataMovimento");
				}
			}
		}
		
		/// <summary>
		/// Gnf Cancelado
		/// </summary>
		[Display(Name="Gnf Cancelado", Description="", Order=6, GroupName="", AutoGenerateField=true, ResourceType=null)]
		[DataMember(Name="GnfCancelado", EmitDefaultValue=true)]
		[Editable(true)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ECF_REDUCAO.GNF_CANCELADO")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ECF_REDUCAO_PGTO.LJV_ECF_REDUCAO.GNF_CANCELADO];IsMeasure[false]")]
		public System.Nullable<int> GnfCancelado
		{
			// Nullable like CcfCancelado, and not marked IsRequired in its DataMember, so a
			// missing value round-trips as null.
			get
			{
				return this._GnfCancelado;
			}
			set
			{
				if ((this._GnfCancelado != value))
				{
					this.ValidateProperty("GnfCancelado", value);
					this.RaiseDataMemberChanging("GnfCancelado");
					this._GnfCancelado = value;
					this.RaiseDataMemberChanged("GnfCancelado");
				}
			}
		}
		
		/// <summary>
		/// Gt Final
		/// </summary>
		[Display(Name="Gt Final", Description="", Order=5, GroupName="", AutoGenerateField=true, ResourceType=null)]
		[DataMember(Name="GtFinal", EmitDefaultValue=true)]
		[Editable(true)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ECF_REDUCAO.GT_FINAL")]
		[FunctionalPoint(@"Precision[17:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ECF_REDUCAO_PGTO.LJV_ECF_REDUCAO.GT_FINAL];IsMeasure[false]")]
		public System.Nullable<decimal> GtFinal
		{
			// Declared with 17:2 precision, wider than the 14:2 of the payment and sales values,
			// and shown with the N2 format.
			get
			{
				return this._GtFinal;
			}
			set
			{
				if ((this._GtFinal != value))
				{
					this.ValidateProperty("GtFinal", value);
					this.RaiseDataMemberChanging("GtFinal");
					this._GtFinal = value;
					this.RaiseDataMemberChanged("GtFinal");
				}
			}
		}
		
		/// <summary>
		/// Gt Inicial
		/// </summary>
		[Display(Name="Gt Inicial", Description="", Order=6, GroupName="", AutoGenerateField=true, ResourceType=null)]
		[DataMember(Name="GtInicial", EmitDefaultValue=true)]
		[Editable(true)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ECF_REDUCAO.GT_INICIAL")]
		[FunctionalPoint(@"Precision[17:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ECF_REDUCAO_PGTO.LJV_ECF_REDUCAO.GT_INICIAL];IsMeasure[false]")]
		public System.Nullable<decimal> GtInicial
		{
			get
			{
				return this._GtInicial;
			}
			set
			{
				// Same lifted comparison as GtFinal; the two totals are stored independently, and
				// neither setter reads the other.
				if ((this._GtInicial != value))
				{
					this.ValidateProperty("GtInicial", value);
					this.RaiseDataMemberChanging("GtInicial");
					this._GtInicial = value;
					this.RaiseDataMemberChanged("GtInicial");
				}
			}
		}
		
		/// <summary>
		/// Lx Origem Movimento
		/// </summary>
		[Display(Name="Lx Origem Movimento", Description="", Order=8, GroupName="", AutoGenerateField=true, ResourceType=null)]
		[DataMember(Name="LxOrigemMovimento", IsRequired=true, EmitDefaultValue=true)]
		[Editable(true)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ECF_REDUCAO.LX_ORIGEM_MOVIMENTO")]
		[FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ECF_REDUCAO_PGTO.LJV_ECF_REDUCAO.LX_ORIGEM_MOVIMENTO];IsMeasure[false]")]
		public byte LxOrigemMovimento
		{
			// A byte with three-digit precision, required in the data contract like
			// LxStatusRegistro. The setter adds no range check of its own beyond what
			// ValidateProperty applies.
			get
			{
				return this._LxOrigemMovimento;
			}
			set
			{
				if ((this._LxOrigemMovimento != value))
				{
					this.ValidateProperty("LxOrigemMovimento", value);
					this.RaiseDataMemberChanging("LxOrigemMovimento");
					this._LxOrigemMovimento = value;
					this.RaiseDataMemberChanged("LxOrigemMovimento");
				}
			}
		}
		
		/// <summary>
		/// Lx Status Registro
		/// </summary>
		[Display(Name="Lx Status Registro", Description="", Order=9, GroupName="", AutoGenerateField=true, ResourceType=null)]
		[DataMember(Name="LxStatusRegistro", IsRequired=true, EmitDefaultValue=true)]
		[Editable(true)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ECF_REDUCAO.LX_STATUS_REGISTRO")]
		[FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ECF_REDUCAO_PGTO.LJV_ECF_REDUCAO.LX_STATUS_REGISTRO];IsMeasure[false]")]
		public byte LxStatusRegistro
		{
			get
			{
				return this._LxStatusRegistro;
			}
			set
			{
				if ((this._LxStatusRegistro != value))
				{
					this.ValidateProperty("LxStatusRegistro", value);
					this.RaiseDataMemberChanging("LxStatusRegistro");
					this._LxStatusRegistro = value;
					this.RaiseDataMemberChanged("LxStatusRegistro");
				}
			}
		}
		
		/// <summary>
		/// Obs
		/// </summary>
		[Display(Name="Obs", Description="", Order=10, GroupName="", AutoGenerateField=true, ResourceType=null)]
		[DataMember(Name="Obs", EmitDefaultValue=true)]
		[Editable(true)]
		[RoundtripOriginal()]
		[BeltaroStringLength(2000)]
		[XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ECF_REDUCAO.OBS")]
		[FunctionalPoint(@"Precision[2000:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ECF_REDUCAO_PGTO.LJV_ECF_REDUCAO.OBS];IsMeasure[false]")]
		public string Obs
		{
			// Text up to 2000 characters, per its BeltaroStringLength attribute and
			// Precision[2000:0]. Its attribute asks for an EditBox control, and it may be null
			// since IsNull is true.
			get
			{
				return this._Obs;
			}
			set
			{
				// Like DescPgto, comparison is by string contents, so reassigning identical text
				// raises no events.
				if ((this._Obs != value))
				{
					this.ValidateProperty("Obs", value);
					this.RaiseDataMemberChanging("Obs");
					this._Obs = value;
					this.RaiseDataMemberChanged("Obs");
				}
			}
		}
		
		/// <summary>
		/// Valor Venda Bruta
		/// </summary>
		[Display(Name="Valor Venda Bruta", Description="", Order=15, GroupName="", AutoGenerateField=true, ResourceType=null)]
		[DataMember(Name="ValorVendaBruta", EmitDefaultValue=true)]
		[Editable(true)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ECF_REDUCAO.VALOR_VENDA_BRUTA")]
		[FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ECF_REDUCAO_PGTO.LJV_ECF_REDUCAO.VALOR_VENDA_BRUTA];IsMeasure[false]")]
		public System.Nullable<decimal> ValorVendaBruta
		{
			// Nullable 14:2 amount shown with N2. It is set independently of ValorVendaLiquida;
			// nothing here derives one from the other.
			get
			{
				return this._ValorVendaBruta;
			}
			set
			{
				if ((this._ValorVendaBruta != value))
				{
					this.ValidateProperty("ValorVendaBruta", value);
					this.RaiseDataMemberChanging("ValorVendaBruta");
					this._ValorVendaBruta = value;
					this.RaiseDataMemberChanged("ValorVendaBruta");
				}
			}
		}
		
		/// <summary>
		/// Valor Venda Liquida
		/// </summary>
		[Display(Name="Valor Venda Liquida", Description="", Order=16, GroupName="", AutoGenerateField=true, ResourceType=null)]
		[DataMember(Name="ValorVendaLiquida", EmitDefaultValue=true)]
		[Editable(true)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ECF_REDUCAO.VALOR_VENDA_LIQUIDA")]
		[FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ECF_REDUCAO_PGTO.LJV_ECF_REDUCAO.VALOR_VENDA_LIQUIDA];IsMeasure[false]")]
		public System.Nullable<decimal> ValorVendaLiquida
		{
			get
			{
				return this._ValorVendaLiquida;
			}
			set
			{
				// The same early return applies: assigning the current amount again skips
				// validation and both notifications.
				if ((this._ValorVendaLiquida != value))
				{
					this.ValidateProperty("ValorVendaLiquida", value);
					this.RaiseDataMemberChanging("ValorVendaLiquida");
					this._ValorVendaLiquida = value;
					this.RaiseDataMemberChanged("ValorVendaLiquida");
				}
			}
		}
		
		/// <summary>
		/// Backing fields, one per property. Within this class only the property setters assign
		/// them, so every change made through the properties passes validation and raises both
		/// notifications.
		/// </summary>
		private string _DescPgto;
		
		private System.Guid _IdEcfReducao;
		
		private System.Guid _IdReducaoPgto;
		
		private byte _SeqPgto;
		
		private System.Nullable<decimal> _ValorPgto;
		
		private System.Nullable<int> _CcfCancelado;
		
		private int _CooFinal;
		
		private int _CooInicial;
		
		private short _Cro;
		
		private System.DateTime _DataMovimento;
		
		private System.Nullable<int> _GnfCancelado;
		
		private System.Nullable<decimal> _GtFinal;
		
		private System.Nullable<decimal> _GtInicial;
		
		private byte _LxOrigemMovimento;
		
		private byte _LxStatusRegistro;
		
		private string _Obs;
		
		private System.Nullable<decimal> _ValorVendaBruta;
		
		private System.Nullable<decimal> _ValorVendaLiquida;

        /// <summary>
        /// Builds the metadata list that maps this entity's properties to database columns,
        /// starting from the list the base class produces and adding mappings for the payment
        /// table.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
			// Starting from the base list keeps every mapping defined higher up; this method only
			// adds to it.
			var propertiesMap = base.CreateMetaDataMaps();

            // Finds the entry for the payment table by its qualified set name. If several entries
            // match, FirstOrDefault takes the first, and if none match it yields null.
            var edmEntity = propertiesMap.Where(e => e.QualifiedEntitySetName == "SolsaDex.LJV_ECF_REDUCAO_PGTO").FirstOrDefault();
			if (edmEntity == null)
			{
                    // A new entry is created with CheckExistence false and the
                    // LJV_ECF_REDUCAO_PGTO type. It is appended so the returned list contains it,
                    // and the property maps below always have a target.
                    edmEntity = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(LJV_ECF_REDUCAO_PGTO), QualifiedEntitySetName = "SolsaDex.LJV_ECF_REDUCAO_PGTO" };
                    propertiesMap.Add(edmEntity);
            }
    		// Each map pairs a property name (Source) with a column (Target), e.g. SeqPgto to
    		// SEQ_PGTO. The five entries cover only the payment-row fields and the parent key;
    		// properties such as CooFinal or Obs receive no entry in this method.
    		edmEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ECF_REDUCAO_PGTO.SEQ_PGTO", Source = "SeqPgto", Target = "SEQ_PGTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ECF_REDUCAO_PGTO", RelationPropertyName = "LJV_ECF_REDUCAO_PGTO"});
			edmEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ECF_REDUCAO_PGTO.DESC_PGTO", Source = "DescPgto", Target = "DESC_PGTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ECF_REDUCAO_PGTO", RelationPropertyName = "LJV_ECF_REDUCAO_PGTO"});
			edmEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ECF_REDUCAO_PGTO.VALOR_PGTO", Source = "ValorPgto", Target = "VALOR_PGTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ECF_REDUCAO_PGTO", RelationPropertyName = "LJV_ECF_REDUCAO_PGTO"});
			// The identifier is flagged IsKey with an empty TargetKeyName, matching the Key
			// attribute on IdReducaoPgto.
			edmEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ECF_REDUCAO_PGTO.ID_REDUCAO_PGTO", Source = "IdReducaoPgto", Target = "ID_REDUCAO_PGTO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ECF_REDUCAO_PGTO", RelationPropertyName = "LJV_ECF_REDUCAO_PGTO"});
			// The parent key is added to the payment entity's list but names the parent set
			// SolsaDex.LJV_ECF_REDUCAO and relation LJV_ECF_REDUCAO. IsFK marks it as the link
			// from this row to its parent.
			edmEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ECF_REDUCAO_PGTO.LJV_ECF_REDUCAO.ID_ECF_REDUCAO", Source = "IdEcfReducao", Target = "ID_ECF_REDUCAO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "SolsaDex.LJV_ECF_REDUCAO", RelationPropertyName = "LJV_ECF_REDUCAO"});

            // Returns the same list object the base produced, now extended, so callers get the
            // inherited entries plus the payment-table mappings.
            return propertiesMap;
        }
    }
}
