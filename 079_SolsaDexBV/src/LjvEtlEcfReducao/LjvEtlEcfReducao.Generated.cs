/*
 * Holds one totalizer row together with a set of columns from its parent reduction row, as a
 * serializable entity that raises change notifications. The EdmKey on each property says which
 * table it comes from. Every setter follows one path: it compares the new value with the stored
 * field, and only when they differ does it call ValidateProperty, raise the changing notification,
 * store the value and raise the changed notification. Assigning an equal value therefore does
 * nothing. CreateMetaDataMaps adds to the base class's metadata list one map for the totalizer
 * entity set, binding seven CLR properties to columns, with IdReducaoTotalizador as the key and
 * IdEcfReducao as the foreign key to the parent set. Properties whose EdmKey names the parent
 * table get no entry in that map, and their FunctionalPoint strings mark them
 * ExcludedAsFilter[true].
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using Beltaro.Data;
using Beltaro.Tools;
using System.Collections.Generic;
using System.Linq;

#pragma warning disable 1591
namespace SolsaDex.BV.LjvEtlEcfReducao
{
	
	/// <summary>
	/// Name: LJV_ECF_REDUCAO_TOTALIZADOR
	/// Summary: Totalizadores por ECF x Reducao Z
	/// </summary>	
	[global::System.Serializable]
	[Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdReducaoTotalizador];ReadOnly[false];Entities[LJV_ECF_REDUCAO_TOTALIZADOR:IdReducaoTotalizador];SubQueryInfo[Select 1 From #ParentAlias#.LJV_ECF_REDUCAO_TOTALIZADOR_LISTA as #Alias#];EdmEntityName[LJV_ECF_REDUCAO_TOTALIZADOR];EntityRelations[LJV_ECF_REDUCAO(LJV_ECF_REDUCAO)];EdmParentEntityName[LJV_ECF_REDUCAO];IsIQueryable[true]")]
	[DataContract(IsReference=false, Name="LjvEcfReducaoTotalizador")]
	public class LjvEcfReducaoTotalizadorParentComposition : Beltaro.Data.Entity
	{
		
		#region Properties
		
		
		#region AliquotaImposto
		/// <summary>
		/// Nullable rate declared with Precision[8:5] and DataFormatString N5, so a stored 0.18 is
		/// shown with five decimals as 0.18000. IsNull[true] allows null, and unlike the key and
		/// the foreign key this member carries no IsRequired flag.
		/// </summary>
		[DataMember(Name="AliquotaImposto", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Aliquota Imposto", Description="", Order=1, AutoGenerateField=true, ResourceType = null, GroupName="")]
		[RoundtripOriginal]
		[BeltaroPublicationField(IsSuggestion=false, EdmKey="LJV_ECF_REDUCAO_TOTALIZADOR.ALIQUOTA_IMPOSTO", LookUpInfo="")]
		[FunctionalPoint("Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_REDUCAO_TOTALIZADOR.ALIQUOTA_IMPOSTO];IsMeasure[false]")]
		public decimal? AliquotaImposto
		{
			// The getter returns the backing field with no computation or loading, so a new
			// instance reads null here until something assigns it.
			get
			{
				return this._AliquotaImposto;
			}
			set
			{
				// Lifted != on decimal? treats null as an ordinary value. Assigning null over null
				// is skipped, while assigning 0 over null counts as a change and runs validation
				// and both notifications.
				if (this._AliquotaImposto != value)
				{
					// Validation comes before the changing notification and before the store. If
					// ValidateProperty throws, no event is raised and _AliquotaImposto keeps its
					// previous value.
					ValidateProperty("AliquotaImposto", value);
					// The changing notification is raised while the field still holds the old
					// value, so a listener can still read the value being replaced.
					this.RaiseDataMemberChanging("AliquotaImposto");
					this._AliquotaImposto = value;
					// The changed notification comes only after the assignment, so listeners
					// reading the property at that point see the new value.
					this.RaiseDataMemberChanged("AliquotaImposto");
				}
			}
		}
		/// <summary>
		/// Backing field, written in this class only through the setter above, so every change
		/// passes through comparison, validation and both notifications.
		/// </summary>
		private decimal? _AliquotaImposto;
		#endregion
		
		#region IdEcfReducao
		/// <summary>
		/// Guid that ties this row to its parent reduction row. IsRequired makes
		/// DataContractSerializer reject a payload that lacks the member. AutoGenerateField=false
		/// keeps it out of generated UI fields. CreateMetaDataMaps registers it as the foreign key
		/// to ID_ECF_REDUCAO.
		/// </summary>
		[DataMember(IsRequired=true, Name="IdEcfReducao", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Id Ecf Reducao", Description="", Order=7, AutoGenerateField=false, ResourceType = null, GroupName="")]
		[RoundtripOriginal]
		[BeltaroPublicationField(IsSuggestion=false, EdmKey="LJV_ECF_REDUCAO_TOTALIZADOR.LJV_ECF_REDUCAO.ID_ECF_REDUCAO", LookUpInfo="")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_REDUCAO_TOTALIZADOR.LJV_ECF_REDUCAO.ID_ECF_REDUCAO];IsMeasure[false]")]
		public System.Guid IdEcfReducao
		{
			get
			{
				return this._IdEcfReducao;
			}
			set
			{
				// Guid equality compares the whole 16-byte value, so assigning the same identifier
				// obtained from another source raises no events.
				if (this._IdEcfReducao != value)
				{
					ValidateProperty("IdEcfReducao", value);
					this.RaiseDataMemberChanging("IdEcfReducao");
					this._IdEcfReducao = value;
					this.RaiseDataMemberChanged("IdEcfReducao");
				}
			}
		}
		/// <summary>
		/// The non-nullable Guid field always holds some value, so required-ness is enforced by
		/// serialization and validation, not by null checks.
		/// </summary>
		private System.Guid _IdEcfReducao;
		#endregion
		
		#region IdImposto
		/// <summary>
		/// Nullable Int16 with values limited to -32768..32767, even though its FunctionalPoint
		/// declares Precision[6:0]. A caller holding a wider integer must convert it before
		/// assigning, because the property type cannot hold it.
		/// </summary>
		[DataMember(Name="IdImposto", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Id Imposto", Description="", Order=3, AutoGenerateField=true, ResourceType = null, GroupName="")]
		[RoundtripOriginal]
		[BeltaroPublicationField(IsSuggestion=false, EdmKey="LJV_ECF_REDUCAO_TOTALIZADOR.ID_IMPOSTO", LookUpInfo="")]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_REDUCAO_TOTALIZADOR.ID_IMPOSTO];IsMeasure[false]")]
		public System.Int16? IdImposto
		{
			get
			{
				return this._IdImposto;
			}
			set
			{
				if (this._IdImposto != value)
				{
					// Only the property name and the candidate value are passed, so validation
					// works per field and does not see the other fields being set in the same
					// operation.
					ValidateProperty("IdImposto", value);
					this.RaiseDataMemberChanging("IdImposto");
					this._IdImposto = value;
					this.RaiseDataMemberChanged("IdImposto");
				}
			}
		}
		/// <summary>
		/// Nullable backing field. A new instance starts at null, matching IsNull[true] in the
		/// FunctionalPoint string.
		/// </summary>
		private System.Int16? _IdImposto;
		#endregion
		
		#region IdReducaoTotalizador
		/// <summary>
		/// Primary key, stated in several places that must agree: [Key] here,
		/// IsAutomaticSequency[true] in the FunctionalPoint string, TemporaryKeyName in the class
		/// attribute, and IsKey true in CreateMetaDataMaps. Renaming the property means updating
		/// all of those strings together.
		/// </summary>
		[DataMember(IsRequired=true, Name="IdReducaoTotalizador", EmitDefaultValue=true)]
		[XmlAttribute]
		[Key]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Id Reducao Totalizador", Description="", Order=5, AutoGenerateField=false, ResourceType = null, GroupName="")]
		[RoundtripOriginal]
		[BeltaroPublicationField(IsSuggestion=false, EdmKey="LJV_ECF_REDUCAO_TOTALIZADOR.ID_REDUCAO_TOTALIZADOR", LookUpInfo="")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_REDUCAO_TOTALIZADOR.ID_REDUCAO_TOTALIZADOR];IsMeasure[false]")]
		public System.Guid IdReducaoTotalizador
		{
			get
			{
				return this._IdReducaoTotalizador;
			}
			set
			{
				// The key setter has no extra guard. It follows the same compare, validate and
				// notify sequence as every other property, including after the entity is
				// populated.
				if (this._IdReducaoTotalizador != value)
				{
					ValidateProperty("IdReducaoTotalizador", value);
					this.RaiseDataMemberChanging("IdReducaoTotalizador");
					this._IdReducaoTotalizador = value;
					this.RaiseDataMemberChanged("IdReducaoTotalizador");
				}
			}
		}
		private System.Guid _IdReducaoTotalizador;
		#endregion
		
		#region LegendaTotalizador
		/// <summary>
		/// The legend is required and limited to 15 characters by BeltaroStringLength, in line with
		/// Precision[15:0].
		/// </summary>
		[BeltaroStringLength(15)]
		[DataMember(IsRequired=true, Name="LegendaTotalizador", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Legenda Totalizador", Description="", Order=6, AutoGenerateField=true, ResourceType = null, GroupName="")]
		[RoundtripOriginal]
		[BeltaroPublicationField(IsSuggestion=false, EdmKey="LJV_ECF_REDUCAO_TOTALIZADOR.LEGENDA_TOTALIZADOR", LookUpInfo="")]
		[FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_REDUCAO_TOTALIZADOR.LEGENDA_TOTALIZADOR];IsMeasure[false]")]
		public global::System.String LegendaTotalizador
		{
			get
			{
				return this._LegendaTotalizador;
			}
			set
			{
				// String != compares text by value, so assigning equal text held in a different
				// string instance raises nothing. Replacing null with an empty string counts as a
				// change and goes through validation.
				if (this._LegendaTotalizador != value)
				{
					ValidateProperty("LegendaTotalizador", value);
					this.RaiseDataMemberChanging("LegendaTotalizador");
					this._LegendaTotalizador = value;
					this.RaiseDataMemberChanged("LegendaTotalizador");
				}
			}
		}
		/// <summary>
		/// Declared with the string keyword while the property uses global::System.String; both
		/// name the same type.
		/// </summary>
		private string _LegendaTotalizador;
		#endregion
		
		#region SeqTotalizador
		/// <summary>
		/// Stored as a byte, so the value runs from 0 to 255, inside the three digits
		/// Precision[3:0] declares. It is required and bound to SEQ_TOTALIZADOR in the metadata
		/// map.
		/// </summary>
		[DataMember(IsRequired=true, Name="SeqTotalizador", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Seq Totalizador", Description="", Order=7, AutoGenerateField=true, ResourceType = null, GroupName="")]
		[RoundtripOriginal]
		[BeltaroPublicationField(IsSuggestion=false, EdmKey="LJV_ECF_REDUCAO_TOTALIZADOR.SEQ_TOTALIZADOR", LookUpInfo="")]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_REDUCAO_TOTALIZADOR.SEQ_TOTALIZADOR];IsMeasure[false]")]
		public byte SeqTotalizador
		{
			get
			{
				return this._SeqTotalizador;
			}
			set
			{
				// Example: with 3 stored, assigning 3 returns at once. Assigning 4 validates 4,
				// raises changing while 3 is still stored, stores 4 and raises changed.
				if (this._SeqTotalizador != value)
				{
					ValidateProperty("SeqTotalizador", value);
					this.RaiseDataMemberChanging("SeqTotalizador");
					this._SeqTotalizador = value;
					this.RaiseDataMemberChanged("SeqTotalizador");
				}
			}
		}
		private byte _SeqTotalizador;
		#endregion
		
		#region ValorTotalizador
		/// <summary>
		/// Nullable amount declared with Precision[14:2] and format N2. In a culture using comma
		/// group separators, 1234.5 is shown as 1,234.50. It is bound to VALOR_TOTALIZADOR in the
		/// metadata map.
		/// </summary>
		[DataMember(Name="ValorTotalizador", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Valor Totalizador", Description="", Order=8, AutoGenerateField=true, ResourceType = null, GroupName="")]
		[RoundtripOriginal]
		[BeltaroPublicationField(IsSuggestion=false, EdmKey="LJV_ECF_REDUCAO_TOTALIZADOR.VALOR_TOTALIZADOR", LookUpInfo="")]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_REDUCAO_TOTALIZADOR.VALOR_TOTALIZADOR];IsMeasure[false]")]
		public decimal? ValorTotalizador
		{
			get
			{
				return this._ValorTotalizador;
			}
			set
			{
				// Null and 0 are different here: clearing an amount to null after it held 0 goes
				// through validation and notification like any other change.
				if (this._ValorTotalizador != value)
				{
					ValidateProperty("ValorTotalizador", value);
					this.RaiseDataMemberChanging("ValorTotalizador");
					this._ValorTotalizador = value;
					this.RaiseDataMemberChanged("ValorTotalizador");
				}
			}
		}
		private decimal? _ValorTotalizador;
		#endregion
		
		#region CcfCancelado
		/// <summary>
		/// First of the properties whose EdmKey points at the parent LJV_ECF_REDUCAO table rather
		/// than the totalizer table. Its FilterDataKey reaches it through the totalizer path, yet
		/// it is ExcludedAsFilter[true] and gets no entry in CreateMetaDataMaps.
		/// </summary>
		[DataMember(Name="CcfCancelado", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Ccf Cancelado", Description="", Order=1, AutoGenerateField=true, ResourceType = null, GroupName="")]
		[RoundtripOriginal]
		[BeltaroPublicationField(IsSuggestion=false, EdmKey="LJV_ECF_REDUCAO.CCF_CANCELADO", LookUpInfo="")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ECF_REDUCAO_TOTALIZADOR.LJV_ECF_REDUCAO.CCF_CANCELADO];IsMeasure[false]")]
		public int? CcfCancelado
		{
			get
			{
				return this._CcfCancelado;
			}
			set
			{
				if (this._CcfCancelado != value)
				{
					ValidateProperty("CcfCancelado", value);
					this.RaiseDataMemberChanging("CcfCancelado");
					this._CcfCancelado = value;
					this.RaiseDataMemberChanged("CcfCancelado");
				}
			}
		}
		private int? _CcfCancelado;
		#endregion
		
		#region CooFinal
		/// <summary>
		/// Required, non-nullable int. An instance that has not been set reads 0, and the setter's
		/// comparison treats 0 as the current value, so assigning 0 to a fresh instance raises no
		/// events.
		/// </summary>
		[DataMember(IsRequired=true, Name="CooFinal", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Coo Final", Description="", Order=1, AutoGenerateField=true, ResourceType = null, GroupName="")]
		[RoundtripOriginal]
		[BeltaroPublicationField(IsSuggestion=false, EdmKey="LJV_ECF_REDUCAO.COO_FINAL", LookUpInfo="")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ECF_REDUCAO_TOTALIZADOR.LJV_ECF_REDUCAO.COO_FINAL];IsMeasure[false]")]
		public int CooFinal
		{
			get
			{
				return this._CooFinal;
			}
			set
			{
				if (this._CooFinal != value)
				{
					ValidateProperty("CooFinal", value);
					this.RaiseDataMemberChanging("CooFinal");
					this._CooFinal = value;
					this.RaiseDataMemberChanged("CooFinal");
				}
			}
		}
		private int _CooFinal;
		#endregion
		
		#region CooInicial
		/// <summary>
		/// Mapped from the parent table in the same way as CooFinal. Nothing in this class compares
		/// CooInicial with CooFinal, so no ordering between the two is enforced here.
		/// </summary>
		[DataMember(IsRequired=true, Name="CooInicial", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Coo Inicial", Description="", Order=2, AutoGenerateField=true, ResourceType = null, GroupName="")]
		[RoundtripOriginal]
		[BeltaroPublicationField(IsSuggestion=false, EdmKey="LJV_ECF_REDUCAO.COO_INICIAL", LookUpInfo="")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ECF_REDUCAO_TOTALIZADOR.LJV_ECF_REDUCAO.COO_INICIAL];IsMeasure[false]")]
		public int CooInicial
		{
			get
			{
				return this._CooInicial;
			}
			set
			{
				if (this._CooInicial != value)
				{
					ValidateProperty("CooInicial", value);
					this.RaiseDataMemberChanging("CooInicial");
					this._CooInicial = value;
					this.RaiseDataMemberChanged("CooInicial");
				}
			}
		}
		private int _CooInicial;
		#endregion
		
		#region Cro
		/// <summary>
		/// Int16 with values from -32768 to 32767, inside the Precision[6:0] declared for it. Being
		/// required, a payload without it fails DataContract deserialization.
		/// </summary>
		[DataMember(IsRequired=true, Name="Cro", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Cro", Description="", Order=3, AutoGenerateField=true, ResourceType = null, GroupName="")]
		[RoundtripOriginal]
		[BeltaroPublicationField(IsSuggestion=false, EdmKey="LJV_ECF_REDUCAO.CRO", LookUpInfo="")]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ECF_REDUCAO_TOTALIZADOR.LJV_ECF_REDUCAO.CRO];IsMeasure[false]")]
		public System.Int16 Cro
		{
			get
			{
				return this._Cro;
			}
			set
			{
				if (this._Cro != value)
				{
					ValidateProperty("Cro", value);
					this.RaiseDataMemberChanging("Cro");
					this._Cro = value;
					this.RaiseDataMemberChanged("Cro");
				}
			}
		}
		private System.Int16 _Cro;
		#endregion
		
		#region DataMovimento
		/// <summary>
		/// DateTime shown with the d (short date) format. The setter's comparison uses DateTime
		/// equality, which compares ticks and ignores Kind, so changing only Kind on the same ticks
		/// raises no events.
		/// </summary>
		[DataMember(IsRequired=true, Name="DataMovimento", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Data Movimento", Description="", Order=4, AutoGenerateField=true, ResourceType = null, GroupName="")]
		[RoundtripOriginal]
		[BeltaroPublicationField(IsSuggestion=false, EdmKey="LJV_ECF_REDUCAO.DATA_MOVIMENTO", LookUpInfo="")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ECF_REDUCAO_TOTALIZADOR.LJV_ECF_REDUCAO.DATA_MOVIMENTO];IsMeasure[false]")]
		public System.DateTime DataMovimento
		{
			get
			{
				return this._DataMovimento;
			}
			set
			{
				if (this._DataMovimento != value)
				{
					ValidateProperty("DataMovimento", value);
					this.RaiseDataMemberChanging("DataMovimento");
					this._DataMovimento = value;
					this.RaiseDataMemberChanged("DataMovimento");
				}
			}
		}
		private System.DateTime _DataMovimento;
		#endregion
		
		#region GnfCancelado
		/// <summary>
		/// Nullable counter from the parent table. Null and 0 are different values for the setter's
		/// comparison, and IsNull[true] allows the null.
		/// </summary>
		[DataMember(Name="GnfCancelado", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Gnf Cancelado", Description="", Order=6, AutoGenerateField=true, ResourceType = null, GroupName="")]
		[RoundtripOriginal]
		[BeltaroPublicationField(IsSuggestion=false, EdmKey="LJV_ECF_REDUCAO.GNF_CANCELADO", LookUpInfo="")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ECF_REDUCAO_TOTALIZADOR.LJV_ECF_REDUCAO.GNF_CANCELADO];IsMeasure[false]")]
		public int? GnfCancelado
		{
			get
			{
				return this._GnfCancelado;
			}
			set
			{
				if (this._GnfCancelado != value)
				{
					ValidateProperty("GnfCancelado", value);
					this.RaiseDataMemberChanging("GnfCancelado");
					this._GnfCancelado = value;
					this.RaiseDataMemberChanged("GnfCancelado");
				}
			}
		}
		private int? _GnfCancelado;
		#endregion
		
		#region GtFinal
		/// <summary>
		/// Declared with Precision[17:2], wider than the 14:2 of the sale amounts. Decimal holds
		/// either width, and N2 renders two decimals.
		/// </summary>
		[DataMember(Name="GtFinal", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Gt Final", Description="", Order=5, AutoGenerateField=true, ResourceType = null, GroupName="")]
		[RoundtripOriginal]
		[BeltaroPublicationField(IsSuggestion=false, EdmKey="LJV_ECF_REDUCAO.GT_FINAL", LookUpInfo="")]
		[FunctionalPoint("Precision[17:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ECF_REDUCAO_TOTALIZADOR.LJV_ECF_REDUCAO.GT_FINAL];IsMeasure[false]")]
		public decimal? GtFinal
		{
			get
			{
				return this._GtFinal;
			}
			set
			{
				if (this._GtFinal != value)
				{
					ValidateProperty("GtFinal", value);
					this.RaiseDataMemberChanging("GtFinal");
					this._GtFinal = value;
					this.RaiseDataMemberChanged("GtFinal");
				}
			}
		}
		private decimal? _GtFinal;
		#endregion
		
		#region GtInicial
		/// <summary>
		/// Same shape as GtFinal. Nothing here relates the two totals, so a GtInicial above GtFinal
		/// passes through the setter unchallenged.
		/// </summary>
		[DataMember(Name="GtInicial", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Gt Inicial", Description="", Order=6, AutoGenerateField=true, ResourceType = null, GroupName="")]
		[RoundtripOriginal]
		[BeltaroPublicationField(IsSuggestion=false, EdmKey="LJV_ECF_REDUCAO.GT_INICIAL", LookUpInfo="")]
		[FunctionalPoint("Precision[17:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ECF_REDUCAO_TOTALIZADOR.LJV_ECF_REDUCAO.GT_INICIAL];IsMeasure[false]")]
		public decimal? GtInicial
		{
			get
			{
				return this._GtInicial;
			}
			set
			{
				if (this._GtInicial != value)
				{
					ValidateProperty("GtInicial", value);
					this.RaiseDataMemberChanging("GtInicial");
					this._GtInicial = value;
					this.RaiseDataMemberChanged("GtInicial");
				}
			}
		}
		private decimal? _GtInicial;
		#endregion
		
		#region LxOrigemMovimento
		/// <summary>
		/// Required byte with values from 0 to 255. Unset, it reads 0, and assigning 0 first
		/// therefore triggers no notification.
		/// </summary>
		[DataMember(IsRequired=true, Name="LxOrigemMovimento", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Lx Origem Movimento", Description="", Order=8, AutoGenerateField=true, ResourceType = null, GroupName="")]
		[RoundtripOriginal]
		[BeltaroPublicationField(IsSuggestion=false, EdmKey="LJV_ECF_REDUCAO.LX_ORIGEM_MOVIMENTO", LookUpInfo="")]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ECF_REDUCAO_TOTALIZADOR.LJV_ECF_REDUCAO.LX_ORIGEM_MOVIMENTO];IsMeasure[false]")]
		public byte LxOrigemMovimento
		{
			get
			{
				return this._LxOrigemMovimento;
			}
			set
			{
				if (this._LxOrigemMovimento != value)
				{
					ValidateProperty("LxOrigemMovimento", value);
					this.RaiseDataMemberChanging("LxOrigemMovimento");
					this._LxOrigemMovimento = value;
					this.RaiseDataMemberChanged("LxOrigemMovimento");
				}
			}
		}
		private byte _LxOrigemMovimento;
		#endregion
		
		#region LxStatusRegistro
		/// <summary>
		/// Required byte from the parent table with the same 0..255 range and default-zero
		/// behaviour as LxOrigemMovimento.
		/// </summary>
		[DataMember(IsRequired=true, Name="LxStatusRegistro", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Lx Status Registro", Description="", Order=9, AutoGenerateField=true, ResourceType = null, GroupName="")]
		[RoundtripOriginal]
		[BeltaroPublicationField(IsSuggestion=false, EdmKey="LJV_ECF_REDUCAO.LX_STATUS_REGISTRO", LookUpInfo="")]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ECF_REDUCAO_TOTALIZADOR.LJV_ECF_REDUCAO.LX_STATUS_REGISTRO];IsMeasure[false]")]
		public byte LxStatusRegistro
		{
			get
			{
				return this._LxStatusRegistro;
			}
			set
			{
				if (this._LxStatusRegistro != value)
				{
					ValidateProperty("LxStatusRegistro", value);
					this.RaiseDataMemberChanging("LxStatusRegistro");
					this._LxStatusRegistro = value;
					this.RaiseDataMemberChanged("LxStatusRegistro");
				}
			}
		}
		private byte _LxStatusRegistro;
		#endregion
		
		#region Obs
		/// <summary>
		/// BeltaroStringLength(2000) matches Precision[2000:0]. The text is nullable and uses the
		/// EditBox object class, unlike the TextBox used for the legend.
		/// </summary>
		[BeltaroStringLength(2000)]
		[DataMember(Name="Obs", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Obs", Description="", Order=10, AutoGenerateField=true, ResourceType = null, GroupName="")]
		[RoundtripOriginal]
		[BeltaroPublicationField(IsSuggestion=false, EdmKey="LJV_ECF_REDUCAO.OBS", LookUpInfo="")]
		[FunctionalPoint("Precision[2000:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ECF_REDUCAO_TOTALIZADOR.LJV_ECF_REDUCAO.OBS];IsMeasure[false]")]
		public string Obs
		{
			get
			{
				return this._Obs;
			}
			set
			{
				if (this._Obs != value)
				{
					ValidateProperty("Obs", value);
					this.RaiseDataMemberChanging("Obs");
					this._Obs = value;
					this.RaiseDataMemberChanged("Obs");
				}
			}
		}
		private string _Obs;
		#endregion
		
		#region ValorVendaBruta
		/// <summary>
		/// Nullable amount from the parent table with Precision[14:2] and N2 formatting. Its
		/// display Order is 15.
		/// </summary>
		[DataMember(Name="ValorVendaBruta", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Valor Venda Bruta", Description="", Order=15, AutoGenerateField=true, ResourceType = null, GroupName="")]
		[RoundtripOriginal]
		[BeltaroPublicationField(IsSuggestion=false, EdmKey="LJV_ECF_REDUCAO.VALOR_VENDA_BRUTA", LookUpInfo="")]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ECF_REDUCAO_TOTALIZADOR.LJV_ECF_REDUCAO.VALOR_VENDA_BRUTA];IsMeasure[false]")]
		public decimal? ValorVendaBruta
		{
			get
			{
				return this._ValorVendaBruta;
			}
			set
			{
				if (this._ValorVendaBruta != value)
				{
					ValidateProperty("ValorVendaBruta", value);
					this.RaiseDataMemberChanging("ValorVendaBruta");
					this._ValorVendaBruta = value;
					this.RaiseDataMemberChanged("ValorVendaBruta");
				}
			}
		}
		private decimal? _ValorVendaBruta;
		#endregion
		
		#region ValorVendaLiquida
		/// <summary>
		/// Paired with ValorVendaBruta and sharing its precision and format. The class does not
		/// derive either amount from the other, so each is set independently.
		/// </summary>
		[DataMember(Name="ValorVendaLiquida", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Valor Venda Liquida", Description="", Order=16, AutoGenerateField=true, ResourceType = null, GroupName="")]
		[RoundtripOriginal]
		[BeltaroPublicationField(IsSuggestion=false, EdmKey="LJV_ECF_REDUCAO.VALOR_VENDA_LIQUIDA", LookUpInfo="")]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ECF_REDUCAO_TOTALIZADOR.LJV_ECF_REDUCAO.VALOR_VENDA_LIQUIDA];IsMeasure[false]")]
		public decimal? ValorVendaLiquida
		{
			get
			{
				return this._ValorVendaLiquida;
			}
			set
			{
				if (this._ValorVendaLiquida != value)
				{
					ValidateProperty("ValorVendaLiquida", value);
					this.RaiseDataMemberChanging("ValorVendaLiquida");
					this._ValorVendaLiquida = value;
					this.RaiseDataMemberChanged("ValorVendaLiquida");
				}
			}
		}
		private decimal? _ValorVendaLiquida;
		#endregion
		
		#endregion
		
		#region Creates MetaDataMaps
		/// <summary>
		/// Extends the inherited metadata list instead of replacing it. The caller receives the
		/// base maps, with this entity set's map created if needed and seven property entries
		/// appended to it.
		/// </summary>
		public override List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
		{
		    // The base maps come first so inherited entries remain, and so the lookup below can
		    // reuse a map the base already built for this entity set.
		    var maps = base.CreateMetaDataMaps();

		    // Matches on the qualified entity-set name by exact, case-sensitive string equality.
		    // If several maps share that name, FirstOrDefault picks the first in list order.
		    var map = maps.Where(e => e.QualifiedEntitySetName == "SolsaDex.LJV_ECF_REDUCAO_TOTALIZADOR").FirstOrDefault();

		    // A new map is built only when none was found. A map that already exists keeps
		    // whatever EdmEntityType and CheckExistence the base gave it.
		    if (map == null)
		    {
		        // Settings on a freshly built map apply only in this branch, so CheckExistence is
		        // false only when this method created the map.
		        map = new Beltaro.Data.EdmEntityMetaData();
		        map.CheckExistence = false;
		        // EdmEntityType names the model type from the SolsaDex.BM namespace for this set,
		        // a different type from this class.
		        map.EdmEntityType = typeof(SolsaDex.BM.LJV_ECF_REDUCAO_TOTALIZADOR);
		        map.QualifiedEntitySetName = "SolsaDex.LJV_ECF_REDUCAO_TOTALIZADOR";
		        // The map is added to the list before its entries are filled. Because the list
		        // holds the same reference, the entries appended below show up in the returned
		        // list.
		        maps.Add(map);
		    }

		    // Each entry binds a CLR property (Source) to a column (Target) under the totalizer
		    // set and RelationPropertyName LJV_ECF_REDUCAO_TOTALIZADOR. Every entry here is
		    // updatable; the key flag is set only on the IdReducaoTotalizador entry and the
		    // foreign-key flag only on the IdEcfReducao entry.
		    map.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "LJV_ECF_REDUCAO_TOTALIZADOR.ID_IMPOSTO", Source = "IdImposto", Target = "ID_IMPOSTO", NoUpdatable = false, IsKey = false, IsFK = false , QualifiedEntitySetName = "SolsaDex.LJV_ECF_REDUCAO_TOTALIZADOR", RelationPropertyName = @"LJV_ECF_REDUCAO_TOTALIZADOR" });
			map.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "LJV_ECF_REDUCAO_TOTALIZADOR.SEQ_TOTALIZADOR", Source = "SeqTotalizador", Target = "SEQ_TOTALIZADOR", NoUpdatable = false, IsKey = false, IsFK = false , QualifiedEntitySetName = "SolsaDex.LJV_ECF_REDUCAO_TOTALIZADOR", RelationPropertyName = @"LJV_ECF_REDUCAO_TOTALIZADOR" });
			map.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "LJV_ECF_REDUCAO_TOTALIZADOR.ALIQUOTA_IMPOSTO", Source = "AliquotaImposto", Target = "ALIQUOTA_IMPOSTO", NoUpdatable = false, IsKey = false, IsFK = false , QualifiedEntitySetName = "SolsaDex.LJV_ECF_REDUCAO_TOTALIZADOR", RelationPropertyName = @"LJV_ECF_REDUCAO_TOTALIZADOR" });
			map.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "LJV_ECF_REDUCAO_TOTALIZADOR.VALOR_TOTALIZADOR", Source = "ValorTotalizador", Target = "VALOR_TOTALIZADOR", NoUpdatable = false, IsKey = false, IsFK = false , QualifiedEntitySetName = "SolsaDex.LJV_ECF_REDUCAO_TOTALIZADOR", RelationPropertyName = @"LJV_ECF_REDUCAO_TOTALIZADOR" });
			// The legend entry carries no length; the 15-character limit lives on the property's
			// BeltaroStringLength attribute, not in this map.
			map.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "LJV_ECF_REDUCAO_TOTALIZADOR.LEGENDA_TOTALIZADOR", Source = "LegendaTotalizador", Target = "LEGENDA_TOTALIZADOR", NoUpdatable = false, IsKey = false, IsFK = false , QualifiedEntitySetName = "SolsaDex.LJV_ECF_REDUCAO_TOTALIZADOR", RelationPropertyName = @"LJV_ECF_REDUCAO_TOTALIZADOR" });
			// The only entry with IsKey true, matching [Key] on IdReducaoTotalizador.
			// TargetKeyName is set, to an empty string, only on this entry and the next one.
			map.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "LJV_ECF_REDUCAO_TOTALIZADOR.ID_REDUCAO_TOTALIZADOR", Source = "IdReducaoTotalizador", Target = "ID_REDUCAO_TOTALIZADOR", TargetKeyName="", NoUpdatable = false, IsKey = true, IsFK = false , QualifiedEntitySetName = "SolsaDex.LJV_ECF_REDUCAO_TOTALIZADOR", RelationPropertyName = @"LJV_ECF_REDUCAO_TOTALIZADOR" });
			// Foreign-key entry. Unlike the others it is filed under the parent set
			// LJV_ECF_REDUCAO with RelationPropertyName LJV_ECF_REDUCAO, linking IdEcfReducao to
			// the parent's ID_ECF_REDUCAO column.
			map.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "LJV_ECF_REDUCAO_TOTALIZADOR.LJV_ECF_REDUCAO.ID_ECF_REDUCAO", Source = "IdEcfReducao", Target = "ID_ECF_REDUCAO", TargetKeyName="", NoUpdatable = false, IsKey = false, IsFK = true , QualifiedEntitySetName = "SolsaDex.LJV_ECF_REDUCAO", RelationPropertyName = @"LJV_ECF_REDUCAO" });
		    
		    // Returns the same list instance the base call produced, with this entity set's map
		    // added or extended, not a copy.
		    return maps;
		}
			
		#endregion
	}

}
#pragma warning restore 1591
