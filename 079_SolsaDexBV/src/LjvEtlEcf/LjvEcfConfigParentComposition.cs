/*
 * Holds one LJV_ECF_CONFIG row together with seven columns of its parent LJV_ECF row, as an
 * editable entity that can be serialized. Every property setter takes the same path: it returns at
 * once if the value is unchanged; otherwise it validates, raises a changing notification, stores
 * the value and raises a changed notification. The attributes on each property carry its
 * serialization rules, display settings, size limits and the FunctionalPoint and publication keys
 * that tie it to a column path. CreateMetaDataMaps builds on the base class metadata and adds
 * column maps only for the ten LJV_ECF_CONFIG properties. Among those maps, IdEcfConfig is the key
 * and IdEcf is the foreign key to the parent.
 */
using Beltaro.Data;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Xml.Serialization;

namespace SolsaDex.BV.LjvEtlEcf
{
    #region Main Entities
	/// <summary>
	/// The data contract name LjvEcfConfig replaces the CLR class name in serialized data. With
	/// IsReference=false the data contract serializer writes each instance inline and keeps no
	/// object references. The class FunctionalPoint names LJV_ECF_CONFIG as the entity and LJV_ECF
	/// as its parent, and the property keys below follow that same split.
	/// </summary>
	[Serializable()]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#.LJV_ECF_CONFIG_LISTA as #Alias#];EdmEntityName[LJV_ECF_CONFIG];EntityRelations[LJV_ECF(LJV_ECF)];EdmParentEntityName[LJV_ECF];IsIQueryable[true]")]
    [DataContract(IsReference=false, Name="LjvEcfConfig")]
	public class LjvEcfConfigParentComposition : Beltaro.Data.Entity
    {
        #region Private Fields

		/// <summary>
		/// Only the property setters below assign these private fields. Writing a field directly
		/// would skip ValidateProperty and both change notifications.
		/// </summary>
		private short _CroUsuario;
		/// <summary>
		/// The nullable fields start as null on a new instance. The non-nullable ones start at 0,
		/// false or Guid.Empty, and those defaults are real values to the setter comparisons.
		/// </summary>
		private System.Nullable<System.DateTime> _DataHoraSb;
		private System.Nullable<System.DateTime> _DataHoraUsuario;
		/// <summary>
		/// A nullable byte holds 0 through 255 or null, which fits the three-digit Precision[3:0]
		/// declared on EstadoOperacao.
		/// </summary>
		private System.Nullable<byte> _EstadoOperacao;
		/// <summary>
		/// A nullable decimal, declared with Precision[17:2]: up to seventeen digits, two of them
		/// after the decimal point.
		/// </summary>
		private System.Nullable<decimal> _GtUsuario;
		/// <summary>
		/// Links this config row to its parent LJV_ECF row. It starts as Guid.Empty until a value
		/// is assigned.
		/// </summary>
		private System.Guid _IdEcf;
		/// <summary>
		/// The row key. As a short it is limited to -32768 through 32767.
		/// </summary>
		private short _IdEcfConfig;
		private short _NumeroUsuario;
		/// <summary>
		/// The string fields start as null, and the setters treat null and an empty string as
		/// different values.
		/// </summary>
		private string _VersaoBiblioteca;
		private string _VersaoSb;
		/// <summary>
		/// From _CodigoLoja down, the fields carry values whose publication keys point at the
		/// parent LJV_ECF table. CreateMetaDataMaps adds no column map for any of these seven.
		/// </summary>
		private int _CodigoLoja;
		private int _IdFilialPfj;
		private bool _Inativo;
		private byte _LxStatusRegistro;
		/// <summary>
		/// Backs MfAdicional, which is limited to a single character.
		/// </summary>
		private string _MfAdicional;
		private string _Modelo;
		private string _NumeroSerie;
        #endregion Private Fields

        #region Public Properties

        /// <summary>
        /// IsRequired=true combined with EmitDefaultValue=true means the data contract serializer
        /// always writes CroUsuario, even when it is 0. On reading, it throws if the member is
        /// missing. Precision[6:0] fits the short type.
        /// </summary>
        [DataMember(Name="CroUsuario",EmitDefaultValue=true,IsRequired=true)]
        [XmlAttribute()]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true, AllowInitialValue=true )]
        [Display(AutoGenerateField=true, Description="", Name="Cro Usuario", Order=1, ResourceType=null, GroupName="")]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_CONFIG.CRO_USUARIO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(EdmKey = "LJV_ECF_CONFIG.CRO_USUARIO", IsSuggestion = false, LookUpInfo = "")]       
		public short CroUsuario
		{
			get
			{
				return this._CroUsuario;
			}
			set
			{
				// An unchanged value ends the setter here. Assigning 5 over 5 therefore runs no
				// validation and raises no notification.
				if (this._CroUsuario != value)
				{
					// Validation runs before anything changes. If it throws, no changing
					// notification is raised and the field keeps its old value.
					this.ValidateProperty("CroUsuario", value);
					// Raised before the assignment, so listeners reading the getter still see the
					// old value.
					this.RaiseDataMemberChanging("CroUsuario");
					this._CroUsuario = value;
					// Raised after the assignment, so handlers reading the getter see the new
					// value.
					this.RaiseDataMemberChanged("CroUsuario");
				}
			}
		}

        /// <summary>
        /// IsRequired=false matches the nullable type. The 'd' format shows only the date part, but
        /// the field keeps the whole DateTime, time included.
        /// </summary>
        [DataMember(Name="DataHoraSb",EmitDefaultValue=true,IsRequired=false)]
        [XmlAttribute()]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true, AllowInitialValue=true )]
        [Display(AutoGenerateField=true, Description="", Name="Data Hora Sb", Order=2, ResourceType=null, GroupName="")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_CONFIG.DATA_HORA_SB];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(EdmKey = "LJV_ECF_CONFIG.DATA_HORA_SB", IsSuggestion = false, LookUpInfo = "")]       
		public System.Nullable<System.DateTime> DataHoraSb
		{
			get
			{
				return this._DataHoraSb;
			}
			set
			{
				// The lifted != on Nullable<DateTime> treats null and null as equal, so clearing a
				// value that is already null does nothing. Null against any date counts as a
				// change.
				if (this._DataHoraSb != value)
				{
					this.ValidateProperty("DataHoraSb", value);
					this.RaiseDataMemberChanging("DataHoraSb");
					this._DataHoraSb = value;
					this.RaiseDataMemberChanged("DataHoraSb");
				}
			}
		}

        /// <summary>
        /// Follows DataHoraSb: it is nullable, optional in serialized data and shown with the short
        /// date format.
        /// </summary>
        [DataMember(Name="DataHoraUsuario",EmitDefaultValue=true,IsRequired=false)]
        [XmlAttribute()]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true, AllowInitialValue=true )]
        [Display(AutoGenerateField=true, Description="", Name="Data Hora Usuario", Order=3, ResourceType=null, GroupName="")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_CONFIG.DATA_HORA_USUARIO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(EdmKey = "LJV_ECF_CONFIG.DATA_HORA_USUARIO", IsSuggestion = false, LookUpInfo = "")]       
		public System.Nullable<System.DateTime> DataHoraUsuario
		{
			get
			{
				return this._DataHoraUsuario;
			}
			set
			{
				// DateTime equality compares ticks and ignores Kind. A UTC value and a local value
				// with the same ticks are therefore equal, and assigning one over the other
				// changes nothing.
				if (this._DataHoraUsuario != value)
				{
					this.ValidateProperty("DataHoraUsuario", value);
					this.RaiseDataMemberChanging("DataHoraUsuario");
					this._DataHoraUsuario = value;
					this.RaiseDataMemberChanged("DataHoraUsuario");
				}
			}
		}

        /// <summary>
        /// Optional and nullable. Its three-digit precision matches the byte range, unlike
        /// LxStatusRegistro, which is a required non-nullable byte.
        /// </summary>
        [DataMember(Name="EstadoOperacao",EmitDefaultValue=true,IsRequired=false)]
        [XmlAttribute()]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true, AllowInitialValue=true )]
        [Display(AutoGenerateField=true, Description="", Name="Estado Operacao", Order=4, ResourceType=null, GroupName="")]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_CONFIG.ESTADO_OPERACAO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(EdmKey = "LJV_ECF_CONFIG.ESTADO_OPERACAO", IsSuggestion = false, LookUpInfo = "")]       
		public System.Nullable<byte> EstadoOperacao
		{
			get
			{
				return this._EstadoOperacao;
			}
			set
			{
				// Going from null to 0 counts as a change, because the lifted comparison tells
				// null apart from 0.
				if (this._EstadoOperacao != value)
				{
					this.ValidateProperty("EstadoOperacao", value);
					this.RaiseDataMemberChanging("EstadoOperacao");
					this._EstadoOperacao = value;
					this.RaiseDataMemberChanged("EstadoOperacao");
				}
			}
		}

        /// <summary>
        /// Precision[17:2] together with the N2 display format gives two decimals. For example,
        /// 1234.5 is shown as 1,234.50 under an en-US culture.
        /// </summary>
        [DataMember(Name="GtUsuario",EmitDefaultValue=true,IsRequired=false)]
        [XmlAttribute()]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true, AllowInitialValue=true )]
        [Display(AutoGenerateField=true, Description="", Name="Gt Usuario", Order=5, ResourceType=null, GroupName="")]
        [FunctionalPoint("Precision[17:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_CONFIG.GT_USUARIO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(EdmKey = "LJV_ECF_CONFIG.GT_USUARIO", IsSuggestion = false, LookUpInfo = "")]       
		public System.Nullable<decimal> GtUsuario
		{
			get
			{
				return this._GtUsuario;
			}
			set
			{
				// Decimal equality ignores scale. Assigning 1.00m over 1.0m is seen as no change,
				// so the stored value keeps its original scale.
				if (this._GtUsuario != value)
				{
					this.ValidateProperty("GtUsuario", value);
					this.RaiseDataMemberChanging("GtUsuario");
					this._GtUsuario = value;
					this.RaiseDataMemberChanged("GtUsuario");
				}
			}
		}

        [DataMember(Name="IdEcf",EmitDefaultValue=true,IsRequired=true)]
        [XmlAttribute()]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true, AllowInitialValue=true )]
        [Display(AutoGenerateField=false, Description="", Name="Id Ecf", Order=1, ResourceType=null, GroupName="")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_CONFIG.LJV_ECF.ID_ECF];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(EdmKey = "LJV_ECF_CONFIG.LJV_ECF.ID_ECF", IsSuggestion = false, LookUpInfo = "")]       
		public System.Guid IdEcf
		{
			get
			{
				return this._IdEcf;
			}
			set
			{
				// Guids compare by value. Since the field starts as Guid.Empty, assigning
				// Guid.Empty to a new instance raises nothing.
				if (this._IdEcf != value)
				{
					this.ValidateProperty("IdEcf", value);
					this.RaiseDataMemberChanging("IdEcf");
					this._IdEcf = value;
					this.RaiseDataMemberChanged("IdEcf");
				}
			}
		}

        /// <summary>
        /// This is the only property with KeyAttribute and IsAutomaticSequency[true]. Its map in
        /// CreateMetaDataMaps is also the only one with IsKey=true, so keep the two in step when
        /// the key changes.
        /// </summary>
        [DataMember(Name="IdEcfConfig",EmitDefaultValue=true,IsRequired=true)]
        [XmlAttribute()]
        [RoundtripOriginalAttribute()]
        [KeyAttribute()]
        [EditableAttribute(true, AllowInitialValue=true )]
        [Display(AutoGenerateField=true, Description="", Name="Id Ecf Config", Order=7, ResourceType=null, GroupName="")]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_CONFIG.ID_ECF_CONFIG];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(EdmKey = "LJV_ECF_CONFIG.ID_ECF_CONFIG", IsSuggestion = false, LookUpInfo = "")]       
		public short IdEcfConfig
		{
			get
			{
				return this._IdEcfConfig;
			}
			set
			{
				// A plain short comparison. The key triggers validation and notifications just
				// like any other column.
				if (this._IdEcfConfig != value)
				{
					this.ValidateProperty("IdEcfConfig", value);
					this.RaiseDataMemberChanging("IdEcfConfig");
					this._IdEcfConfig = value;
					this.RaiseDataMemberChanged("IdEcfConfig");
				}
			}
		}

        /// <summary>
        /// Required and non-nullable, so it is always serialized, with 0 written for an instance
        /// that was never set.
        /// </summary>
        [DataMember(Name="NumeroUsuario",EmitDefaultValue=true,IsRequired=true)]
        [XmlAttribute()]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true, AllowInitialValue=true )]
        [Display(AutoGenerateField=true, Description="", Name="Numero Usuario", Order=8, ResourceType=null, GroupName="")]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_CONFIG.NUMERO_USUARIO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(EdmKey = "LJV_ECF_CONFIG.NUMERO_USUARIO", IsSuggestion = false, LookUpInfo = "")]       
		public short NumeroUsuario
		{
			get
			{
				return this._NumeroUsuario;
			}
			set
			{
				if (this._NumeroUsuario != value)
				{
					this.ValidateProperty("NumeroUsuario", value);
					this.RaiseDataMemberChanging("NumeroUsuario");
					this._NumeroUsuario = value;
					this.RaiseDataMemberChanged("NumeroUsuario");
				}
			}
		}

        /// <summary>
        /// BeltaroStringLength(max: 10) and Precision[10:0] state the same limit. The setter body
        /// has no length check of its own, so the limit only applies through ValidateProperty or
        /// whatever else reads the attribute.
        /// </summary>
        [DataMember(Name="VersaoBiblioteca",EmitDefaultValue=true,IsRequired=true)]
        [XmlAttribute()]
        [BeltaroStringLength(max: 10)]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true, AllowInitialValue=true )]
        [Display(AutoGenerateField=true, Description="", Name="Versao Biblioteca", Order=9, ResourceType=null, GroupName="")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_CONFIG.VERSAO_BIBLIOTECA];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(EdmKey = "LJV_ECF_CONFIG.VERSAO_BIBLIOTECA", IsSuggestion = false, LookUpInfo = "")]       
		public string VersaoBiblioteca
		{
			get
			{
				return this._VersaoBiblioteca;
			}
			set
			{
				// String != is an ordinal value comparison. "abc" over "ABC" counts as a change,
				// and so does "" over null.
				if (this._VersaoBiblioteca != value)
				{
					this.ValidateProperty("VersaoBiblioteca", value);
					this.RaiseDataMemberChanging("VersaoBiblioteca");
					this._VersaoBiblioteca = value;
					this.RaiseDataMemberChanged("VersaoBiblioteca");
				}
			}
		}

        /// <summary>
        /// Has the same ten-character limit and required flag as VersaoBiblioteca. It is the first
        /// column mapped in CreateMetaDataMaps.
        /// </summary>
        [DataMember(Name="VersaoSb",EmitDefaultValue=true,IsRequired=true)]
        [XmlAttribute()]
        [BeltaroStringLength(max: 10)]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true, AllowInitialValue=true )]
        [Display(AutoGenerateField=true, Description="", Name="Versao Sb", Order=10, ResourceType=null, GroupName="")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ECF_CONFIG.VERSAO_SB];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(EdmKey = "LJV_ECF_CONFIG.VERSAO_SB", IsSuggestion = false, LookUpInfo = "")]       
		public string VersaoSb
		{
			get
			{
				return this._VersaoSb;
			}
			set
			{
				if (this._VersaoSb != value)
				{
					this.ValidateProperty("VersaoSb", value);
					this.RaiseDataMemberChanging("VersaoSb");
					this._VersaoSb = value;
					this.RaiseDataMemberChanged("VersaoSb");
				}
			}
		}

        /// <summary>
        /// The property name CodigoLoja is bound to the parent column ID_LOJA, and its display name
        /// reads Id Loja. Its publication key starts at LJV_ECF, while its filter key goes through
        /// LJV_ECF_CONFIG.LJV_ECF. ExcludedAsFilter is true here, as it is on the other six parent
        /// properties.
        /// </summary>
        [DataMember(Name="CodigoLoja",EmitDefaultValue=true,IsRequired=true)]
        [XmlAttribute()]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true, AllowInitialValue=true )]
        [Display(AutoGenerateField=true, Description="", Name="Id Loja", Order=4, ResourceType=null, GroupName="")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ECF_CONFIG.LJV_ECF.ID_LOJA];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(EdmKey = "LJV_ECF.ID_LOJA", IsSuggestion = false, LookUpInfo = "")]       
		public int CodigoLoja
		{
			get
			{
				return this._CodigoLoja;
			}
			set
			{
				if (this._CodigoLoja != value)
				{
					this.ValidateProperty("CodigoLoja", value);
					this.RaiseDataMemberChanging("CodigoLoja");
					this._CodigoLoja = value;
					this.RaiseDataMemberChanged("CodigoLoja");
				}
			}
		}

        /// <summary>
        /// An int bound to the parent column ID_FILIAL_PFJ. Its display order overlaps the order
        /// numbers used by the config columns.
        /// </summary>
        [DataMember(Name="IdFilialPfj",EmitDefaultValue=true,IsRequired=true)]
        [XmlAttribute()]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true, AllowInitialValue=true )]
        [Display(AutoGenerateField=true, Description="", Name="Id Filial Pfj", Order=2, ResourceType=null, GroupName="")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ECF_CONFIG.LJV_ECF.ID_FILIAL_PFJ];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(EdmKey = "LJV_ECF.ID_FILIAL_PFJ", IsSuggestion = false, LookUpInfo = "")]       
		public int IdFilialPfj
		{
			get
			{
				return this._IdFilialPfj;
			}
			set
			{
				if (this._IdFilialPfj != value)
				{
					this.ValidateProperty("IdFilialPfj", value);
					this.RaiseDataMemberChanging("IdFilialPfj");
					this._IdFilialPfj = value;
					this.RaiseDataMemberChanged("IdFilialPfj");
				}
			}
		}

        /// <summary>
        /// Precision[0:0] and a CheckBox control for a bool. Because the field starts as false,
        /// only assigning true to a new instance raises notifications.
        /// </summary>
        [DataMember(Name="Inativo",EmitDefaultValue=true,IsRequired=true)]
        [XmlAttribute()]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true, AllowInitialValue=true )]
        [Display(AutoGenerateField=true, Description="", Name="Inativo", Order=5, ResourceType=null, GroupName="")]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ECF_CONFIG.LJV_ECF.INATIVO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(EdmKey = "LJV_ECF.INATIVO", IsSuggestion = false, LookUpInfo = "")]       
		public bool Inativo
		{
			get
			{
				return this._Inativo;
			}
			set
			{
				// For a bool, only a real flip from false to true or true to false gets past this
				// check.
				if (this._Inativo != value)
				{
					this.ValidateProperty("Inativo", value);
					this.RaiseDataMemberChanging("Inativo");
					this._Inativo = value;
					this.RaiseDataMemberChanged("Inativo");
				}
			}
		}

        /// <summary>
        /// A required non-nullable byte, so it is always serialized and starts at 0 on a new
        /// instance.
        /// </summary>
        [DataMember(Name="LxStatusRegistro",EmitDefaultValue=true,IsRequired=true)]
        [XmlAttribute()]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true, AllowInitialValue=true )]
        [Display(AutoGenerateField=true, Description="", Name="Lx Status Registro", Order=6, ResourceType=null, GroupName="")]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ECF_CONFIG.LJV_ECF.LX_STATUS_REGISTRO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(EdmKey = "LJV_ECF.LX_STATUS_REGISTRO", IsSuggestion = false, LookUpInfo = "")]       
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
					this.ValidateProperty("LxStatusRegistro", value);
					this.RaiseDataMemberChanging("LxStatusRegistro");
					this._LxStatusRegistro = value;
					this.RaiseDataMemberChanged("LxStatusRegistro");
				}
			}
		}

        /// <summary>
        /// The only optional string. It has IsRequired=false and IsNull[true], and it is limited to
        /// one character by both the length attribute and its precision.
        /// </summary>
        [DataMember(Name="MfAdicional",EmitDefaultValue=true,IsRequired=false)]
        [XmlAttribute()]
        [BeltaroStringLength(max: 1)]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true, AllowInitialValue=true )]
        [Display(AutoGenerateField=true, Description="", Name="Mf Adicional", Order=7, ResourceType=null, GroupName="")]
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ECF_CONFIG.LJV_ECF.MF_ADICIONAL];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(EdmKey = "LJV_ECF.MF_ADICIONAL", IsSuggestion = false, LookUpInfo = "")]       
		public string MfAdicional
		{
			get
			{
				return this._MfAdicional;
			}
			set
			{
				if (this._MfAdicional != value)
				{
					this.ValidateProperty("MfAdicional", value);
					this.RaiseDataMemberChanging("MfAdicional");
					this._MfAdicional = value;
					this.RaiseDataMemberChanged("MfAdicional");
				}
			}
		}

        /// <summary>
        /// The widest string here, at up to 100 characters per its length attribute and precision.
        /// It is required in serialized data.
        /// </summary>
        [DataMember(Name="Modelo",EmitDefaultValue=true,IsRequired=true)]
        [XmlAttribute()]
        [BeltaroStringLength(max: 100)]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true, AllowInitialValue=true )]
        [Display(AutoGenerateField=true, Description="", Name="Modelo", Order=8, ResourceType=null, GroupName="")]
        [FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ECF_CONFIG.LJV_ECF.MODELO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(EdmKey = "LJV_ECF.MODELO", IsSuggestion = false, LookUpInfo = "")]       
		public string Modelo
		{
			get
			{
				return this._Modelo;
			}
			set
			{
				if (this._Modelo != value)
				{
					this.ValidateProperty("Modelo", value);
					this.RaiseDataMemberChanging("Modelo");
					this._Modelo = value;
					this.RaiseDataMemberChanged("Modelo");
				}
			}
		}

        /// <summary>
        /// Up to 20 characters and required. It is the last parent column and the last property in
        /// the class.
        /// </summary>
        [DataMember(Name="NumeroSerie",EmitDefaultValue=true,IsRequired=true)]
        [XmlAttribute()]
        [BeltaroStringLength(max: 20)]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(true, AllowInitialValue=true )]
        [Display(AutoGenerateField=true, Description="", Name="Numero Serie", Order=9, ResourceType=null, GroupName="")]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ECF_CONFIG.LJV_ECF.NUMERO_SERIE];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(EdmKey = "LJV_ECF.NUMERO_SERIE", IsSuggestion = false, LookUpInfo = "")]       
		public string NumeroSerie
		{
			get
			{
				return this._NumeroSerie;
			}
			set
			{
				// Uses the same ordinal string comparison as the other string setters, so a change
				// in case alone still counts as a change.
				if (this._NumeroSerie != value)
				{
					this.ValidateProperty("NumeroSerie", value);
					this.RaiseDataMemberChanging("NumeroSerie");
					this._NumeroSerie = value;
					this.RaiseDataMemberChanged("NumeroSerie");
				}
			}
		}

        /// <summary>
        /// Adds the column maps for the LJV_ECF_CONFIG table on top of whatever the base class
        /// returns. It reuses an existing entry for "SolsaDex.LJV_ECF_CONFIG" when the base list
        /// already has one, so the same table never gets two metadata entries. The property maps
        /// are still appended unconditionally, so each call adds another ten maps to that entry.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps() 
        {
            EdmEntityMetaData _entityMetaData;
            // Starting from the base class list keeps whatever entries the base produces. This
            // method only adds to that list and removes nothing.
            var list = base.CreateMetaDataMaps();

            // Get or create map parent entity to set properties DB.
            _entityMetaData = list.Where(e => e.QualifiedEntitySetName == "SolsaDex.LJV_ECF_CONFIG").FirstOrDefault();
            // FirstOrDefault gives null when no entry has this set name, and a new entry is then
            // built. If several entries match, only the first one receives the maps below.
            if (_entityMetaData == null)
            {
                // The new entry uses the same set name the lookup searched for, so a later call on
                // the same list finds it rather than adding a second one. CheckExistence is set to
                // false on it.
                _entityMetaData = new EdmEntityMetaData() 
                { 
                    EdmEntityType = typeof(SolsaDex.BM.LJV_ECF_CONFIG),
                    QualifiedEntitySetName = "SolsaDex.LJV_ECF_CONFIG",
                    CheckExistence =false
                };
                // The entry joins the list before its maps are filled, and the Add calls below
                // write into this same object's PropertiesMap.
                list.Add(_entityMetaData);
            }
						// Each map pairs a property name (Source) with its column (Target) and
						// repeats the EdmKey from that property's publication attribute. The order
						// of the maps does not follow the order of the properties.
						_entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey="LJV_ECF_CONFIG.VERSAO_SB", Source="VersaoSb", Target="VERSAO_SB", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ECF_CONFIG", RelationPropertyName = "LJV_ECF_CONFIG" });
						_entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey="LJV_ECF_CONFIG.GT_USUARIO", Source="GtUsuario", Target="GT_USUARIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ECF_CONFIG", RelationPropertyName = "LJV_ECF_CONFIG" });
						_entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey="LJV_ECF_CONFIG.CRO_USUARIO", Source="CroUsuario", Target="CRO_USUARIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ECF_CONFIG", RelationPropertyName = "LJV_ECF_CONFIG" });
						_entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey="LJV_ECF_CONFIG.DATA_HORA_SB", Source="DataHoraSb", Target="DATA_HORA_SB", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ECF_CONFIG", RelationPropertyName = "LJV_ECF_CONFIG" });
						// The key map. Its IsKey=true mirrors the KeyAttribute on IdEcfConfig.
						_entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey="LJV_ECF_CONFIG.ID_ECF_CONFIG", Source="IdEcfConfig", Target="ID_ECF_CONFIG", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ECF_CONFIG", RelationPropertyName = "LJV_ECF_CONFIG" });
						// This is the one map marked IsFK, and it points at the parent set
						// "SolsaDex.LJV_ECF" with relation LJV_ECF rather than at
						// LJV_ECF_CONFIG. Its EdmKey also follows the parent path, matching the
						// IdEcf property attribute.
						_entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey="LJV_ECF_CONFIG.LJV_ECF.ID_ECF", Source="IdEcf", Target="ID_ECF", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "SolsaDex.LJV_ECF", RelationPropertyName = "LJV_ECF" });
						// Like the first four maps, the remaining four describe updatable
						// LJV_ECF_CONFIG columns that are neither key nor foreign key.
						_entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey="LJV_ECF_CONFIG.NUMERO_USUARIO", Source="NumeroUsuario", Target="NUMERO_USUARIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ECF_CONFIG", RelationPropertyName = "LJV_ECF_CONFIG" });
						_entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey="LJV_ECF_CONFIG.ESTADO_OPERACAO", Source="EstadoOperacao", Target="ESTADO_OPERACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ECF_CONFIG", RelationPropertyName = "LJV_ECF_CONFIG" });
						_entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey="LJV_ECF_CONFIG.DATA_HORA_USUARIO", Source="DataHoraUsuario", Target="DATA_HORA_USUARIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ECF_CONFIG", RelationPropertyName = "LJV_ECF_CONFIG" });
						_entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey="LJV_ECF_CONFIG.VERSAO_BIBLIOTECA", Source="VersaoBiblioteca", Target="VERSAO_BIBLIOTECA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ECF_CONFIG", RelationPropertyName = "LJV_ECF_CONFIG" });
            // Returns the list from the base call, which now holds the LJV_ECF_CONFIG entry with
            // these ten maps and still has no maps for the seven parent columns.
            return list;
        }

        #endregion Public Properties
	}// End Class
    #endregion Main Entities
} // End Namespace
