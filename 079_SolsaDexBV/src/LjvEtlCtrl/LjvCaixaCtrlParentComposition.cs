/*
 * Holds one row of the LJV_CAIXA_CTRL table plus seven values taken from its parent LJV_CTRL row,
 * as a change-notifying entity built on the Entity base class. Every property setter follows the
 * same path: it returns early when the value is equal, then calls ValidateProperty, raises
 * RaiseDataMemberChanging, stores the value and raises RaiseDataMemberChanged. Handlers therefore
 * see the old value before the store and the new value after it. CreateMetaDataMaps extends the
 * base metadata list with an entry for the LJV_CAIXA_CTRL entity set and adds property-to-column
 * maps for the eight own-table properties only. The seven parent-table properties are carried and
 * serialized like the others but get no map in that entry.
 */
namespace SolsaDex.BV.LjvEtlCtrl

{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ComponentModel.Design.Serialization;
    using System.Data;
    using System.Data.Objects;
    using System.Data.EntityClient;
    using System.Data.Objects.DataClasses;
    using Beltaro.Data;
    using SolsaDex;
    using SolsaDex.BM;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Reflection.Emit;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Serialization;
    using Beltaro.Tools;
    
    
    /// <summary>
    /// An entity that represents the LJV_CAIXA_CTRL table.
    /// </summary>

    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdCaixaCtrl];ReadOnly[false];Entities[LJV_CAIXA_CTRL:IdCaixaCtrl];SubQueryInfo[Select 1 From #ParentAlias#.LJV_CAIXA_CTRL_LISTA as #Alias#];EdmEntityName[LJV_CAIXA_CTRL];EntityRelations[LJV_CTRL(LJV_CTRL)];EdmParentEntityName[LJV_CTRL];IsIQueryable[true]")]
	[DataContract(IsReference = false, Name = "LjvCaixaCtrl")]
    [Serializable()]

	public class LjvCaixaCtrlParentComposition: Entity
	{
        #region private fields
		/// <summary>
		/// Backing fields for the eight columns of LJV_CAIXA_CTRL itself. They are private, so
		/// within this type they are written only by their property setters, which validate and
		/// raise change events around each store.
		/// </summary>
		private System.DateTime _DataHoraAbertura;
		/// <summary>
		/// Nullable: the setter treats null as different from every date, so clearing or first
		/// filling this value counts as a change.
		/// </summary>
		private System.Nullable<System.DateTime> _DataHoraFechamento;
		private System.Guid _IdCaixaCtrl;
		private System.Guid _IdControle;
		private int _IdGerentePeriodo;
		private int _IdOperadorCaixa;
		private int _IdTerminal;
		/// <summary>
		/// Nullable byte, where null and 0 are distinct values. Moving from null to 0, or from 0 to
		/// null, raises change events.
		/// </summary>
		private System.Nullable<byte> _LxAplicacaoExterna;

		/// <summary>
		/// Backing fields for values whose EdmKey names the parent LJV_CTRL table rather than
		/// LJV_CAIXA_CTRL. CreateMetaDataMaps adds no property map for any of these seven fields.
		/// </summary>
		private int _CodigoLoja;
		private System.DateTime _DataCtrl;
		private int _IdFilialPfj;
		private int _IdGerenteLoja;
		private int _IdGpecon;
		/// <summary>
		/// Byte status code, limited to 0 through 255 by its type; the three-digit precision in the
		/// descriptor string fits that range.
		/// </summary>
		private byte _LxStatusOperacao;
		private byte _LxStatusRegistro;
		#endregion
		#region Properties
		
		/// <summary>
		/// IsRequired = true makes DataContractSerializer reject input that lacks this member.
		/// XmlAttribute makes XmlSerializer write the value as an XML attribute rather than an
		/// element. Order=1 sets its place in automatically generated display fields.
		/// </summary>
		[DataMemberAttribute(Name = ("DataHoraAbertura"), IsRequired = true, EmitDefaultValue = true), XmlAttribute]
		[Editable(true), Display(Name="Data Hora Abertura", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null), RoundtripOriginal()]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_CTRL.DATA_HORA_ABERTURA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_CAIXA_CTRL.DATA_HORA_ABERTURA")]
		public System.DateTime DataHoraAbertura
		{
			get
			{
				return _DataHoraAbertura;
			}
			set
			{
                // DateTime inequality compares ticks only and ignores Kind. Assigning the same
                // instant with a different Kind (Local instead of Unspecified, for example)
                // therefore raises no events and leaves the stored Kind unchanged.
                if (_DataHoraAbertura != value)
                {
                    // Validation runs before any state changes. If ValidateProperty throws, the
                    // field keeps its old value and neither change event is raised.
                    ValidateProperty("DataHoraAbertura", value);
                    // Raised before the assignment, so a handler reading DataHoraAbertura here
                    // still gets the previous value.
                    RaiseDataMemberChanging("DataHoraAbertura");
                    _DataHoraAbertura = value;
                    // Raised only after the store, so handlers reading the property see the new
                    // value.
                    RaiseDataMemberChanged("DataHoraAbertura");
                }
			}
		}
		
		/// <summary>
		/// Unlike the non-nullable members, IsRequired is left at false. Input that omits this
		/// member still deserializes and leaves the value null.
		/// </summary>
		[DataMemberAttribute(Name = ("DataHoraFechamento"), EmitDefaultValue = true), XmlAttribute]
		[Editable(true), Display(Name="Data Hora Fechamento", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null), RoundtripOriginal()]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_CTRL.DATA_HORA_FECHAMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_CAIXA_CTRL.DATA_HORA_FECHAMENTO")]
		public System.Nullable<System.DateTime> DataHoraFechamento
		{
			get
			{
				return _DataHoraFechamento;
			}
			set
			{
                // The HasValue test catches null versus date, and the second part compares dates
                // only when both sides have one. Traces: null to null skips; null to a date
                // changes; date A to A skips; date A to date B changes. This gives the same result
                // as the lifted != used by the other nullable setter.
                if ((_DataHoraFechamento.HasValue != value.HasValue) || (_DataHoraFechamento.HasValue && value.HasValue && (_DataHoraFechamento.GetValueOrDefault() != value.GetValueOrDefault())))
                {
                    // Validation receives the nullable value itself, so null is passed through to
                    // ValidateProperty unchanged.
                    ValidateProperty("DataHoraFechamento", value);
                    RaiseDataMemberChanging("DataHoraFechamento");
                    _DataHoraFechamento = value;
                    RaiseDataMemberChanged("DataHoraFechamento");
                }
			}
		}
		
		/// <summary>
		/// The [Key] attribute marks this as the entity key, matching TemporaryKeyName in the class
		/// descriptor and IsKey in CreateMetaDataMaps. AutoGenerateField=false keeps it out of
		/// automatically generated display fields.
		/// </summary>
		[DataMemberAttribute(Name = ("IdCaixaCtrl"), IsRequired = true, EmitDefaultValue = true), XmlAttribute]
		[Editable(true), Display(Name="Id Caixa Ctrl", Description="", Order=3, AutoGenerateField=false, GroupName="", ResourceType=null), Key, RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_CTRL.ID_CAIXA_CTRL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_CAIXA_CTRL.ID_CAIXA_CTRL")]
		public System.Guid IdCaixaCtrl
		{
			get
			{
				return _IdCaixaCtrl;
			}
			set
			{
                // Guid inequality compares all sixteen bytes by value, so assigning a different
                // Guid instance with the same value is a no-op.
                if (_IdCaixaCtrl != value)
                {
                    // Validation happens before the key changes. A rejected key leaves the old
                    // identity in place and raises no events.
                    ValidateProperty("IdCaixaCtrl", value);
                    RaiseDataMemberChanging("IdCaixaCtrl");
                    _IdCaixaCtrl = value;
                    RaiseDataMemberChanged("IdCaixaCtrl");
                }
			}
		}
		
		/// <summary>
		/// The EdmKey passes through LJV_CTRL, and CreateMetaDataMaps maps this property as the
		/// foreign key to that parent set. Like the key, it is hidden from generated fields.
		/// </summary>
		[DataMemberAttribute(Name = ("IdControle"), IsRequired = true, EmitDefaultValue = true), XmlAttribute]
		[Editable(true), Display(Name="Id Controle", Description="", Order=2, AutoGenerateField=false, GroupName="", ResourceType=null), RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_CTRL.LJV_CTRL.ID_CONTROLE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_CAIXA_CTRL.LJV_CTRL.ID_CONTROLE")]
		public System.Guid IdControle
		{
			get
			{
				return _IdControle;
			}
			set
			{
                // Changing the parent reference here does not update CodigoLoja, DataCtrl or the
                // other parent-derived values. Nothing in this setter touches them.
                if (_IdControle != value)
                {
                    ValidateProperty("IdControle", value);
                    RaiseDataMemberChanging("IdControle");
                    _IdControle = value;
                    RaiseDataMemberChanged("IdControle");
                }
			}
		}
		
		/// <summary>
		/// Plain int column; the descriptor gives it a numeric text box and twelve-digit precision,
		/// but the setter itself enforces no range.
		/// </summary>
		[DataMemberAttribute(Name = ("IdGerentePeriodo"), IsRequired = true, EmitDefaultValue = true), XmlAttribute]
		[Editable(true), Display(Name="Id Gerente Periodo", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null), RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_CTRL.ID_GERENTE_PERIODO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_CAIXA_CTRL.ID_GERENTE_PERIODO")]
		public int IdGerentePeriodo
		{
			get
			{
				return _IdGerentePeriodo;
			}
			set
			{
                // Any int passes this comparison; range or sign rules can only come from
                // ValidateProperty.
                if (_IdGerentePeriodo != value)
                {
                    ValidateProperty("IdGerentePeriodo", value);
                    RaiseDataMemberChanging("IdGerentePeriodo");
                    _IdGerentePeriodo = value;
                    RaiseDataMemberChanged("IdGerentePeriodo");
                }
			}
		}
		
		/// <summary>
		/// Same required, non-nullable int pattern as IdGerentePeriodo, mapped to the
		/// ID_OPERADOR_CAIXA column.
		/// </summary>
		[DataMemberAttribute(Name = ("IdOperadorCaixa"), IsRequired = true, EmitDefaultValue = true), XmlAttribute]
		[Editable(true), Display(Name="Id Operador Caixa", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null), RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_CTRL.ID_OPERADOR_CAIXA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_CAIXA_CTRL.ID_OPERADOR_CAIXA")]
		public int IdOperadorCaixa
		{
			get
			{
				return _IdOperadorCaixa;
			}
			set
			{
                // Equal values return early, so setting the same operator twice raises no events
                // and skips validation.
                if (_IdOperadorCaixa != value)
                {
                    ValidateProperty("IdOperadorCaixa", value);
                    RaiseDataMemberChanging("IdOperadorCaixa");
                    _IdOperadorCaixa = value;
                    RaiseDataMemberChanged("IdOperadorCaixa");
                }
			}
		}
		
		/// <summary>
		/// Mapped to the ID_TERMINAL column. This is the first map CreateMetaDataMaps adds, but map
		/// order is not tied to the Display Order value here.
		/// </summary>
		[DataMemberAttribute(Name = ("IdTerminal"), IsRequired = true, EmitDefaultValue = true), XmlAttribute]
		[Editable(true), Display(Name="Id Terminal", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null), RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_CTRL.ID_TERMINAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_CAIXA_CTRL.ID_TERMINAL")]
		public int IdTerminal
		{
			get
			{
				return _IdTerminal;
			}
			set
			{
                // Same compare, validate, notify and store sequence as the other int setters.
                if (_IdTerminal != value)
                {
                    ValidateProperty("IdTerminal", value);
                    RaiseDataMemberChanging("IdTerminal");
                    _IdTerminal = value;
                    RaiseDataMemberChanged("IdTerminal");
                }
			}
		}
		
		/// <summary>
		/// No IsRequired, so a missing member deserializes to null rather than failing.
		/// </summary>
		[DataMemberAttribute(Name = ("LxAplicacaoExterna"), EmitDefaultValue = true), XmlAttribute]
		[Editable(true), Display(Name="Lx Aplicacao Externa", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null), RoundtripOriginal()]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_CTRL.LX_APLICACAO_EXTERNA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_CAIXA_CTRL.LX_APLICACAO_EXTERNA")]
		public System.Nullable<byte> LxAplicacaoExterna
		{
			get
			{
				return _LxAplicacaoExterna;
			}
			set
			{
                // Lifted nullable comparison. Traces: null to 0 is a change; 0 to null is a
                // change; 5 to 5 skips; null to null skips.
                if (_LxAplicacaoExterna != value)
                {
                    ValidateProperty("LxAplicacaoExterna", value);
                    RaiseDataMemberChanging("LxAplicacaoExterna");
                    _LxAplicacaoExterna = value;
                    RaiseDataMemberChanged("LxAplicacaoExterna");
                }
			}
		}
		
        /// <summary>
        /// The property name differs from its column: the EdmKey and FilterDataKey point at ID_LOJA
        /// on LJV_CTRL, and the display name is "Id Loja". Search by that column name, not by
        /// CodigoLoja, when tracing where the value comes from.
        /// </summary>
        [DataMemberAttribute(Name = ("CodigoLoja"), IsRequired = true, EmitDefaultValue = true), XmlAttribute]
		[Editable(true), Display(Name="Id Loja", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null), RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_CAIXA_CTRL.LJV_CTRL.ID_LOJA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_CTRL.ID_LOJA")]
		public int CodigoLoja
		{
			get
			{
				return _CodigoLoja;
			}
			set
			{
                // Change detection works the same way as for own-table ints, even though this
                // value belongs to the parent row.
                if (_CodigoLoja != value)
                {
                    ValidateProperty("CodigoLoja", value);
                    RaiseDataMemberChanging("CodigoLoja");
                    _CodigoLoja = value;
                    RaiseDataMemberChanged("CodigoLoja");
                }
			}
		}
		
        /// <summary>
        /// Parent-table date; the descriptor marks it ExcludedAsFilter like the other
        /// parent-derived values.
        /// </summary>
        [DataMemberAttribute(Name = ("DataCtrl"), IsRequired = true, EmitDefaultValue = true), XmlAttribute]
		[Editable(true), Display(Name="Data Ctrl", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null), RoundtripOriginal()]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_CAIXA_CTRL.LJV_CTRL.DATA_CTRL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_CTRL.DATA_CTRL")]
		public System.DateTime DataCtrl
		{
			get
			{
				return _DataCtrl;
			}
			set
			{
                // As with DataHoraAbertura, only ticks are compared, so a change of DateTime Kind
                // alone is ignored.
                if (_DataCtrl != value)
                {
                    ValidateProperty("DataCtrl", value);
                    RaiseDataMemberChanging("DataCtrl");
                    _DataCtrl = value;
                    RaiseDataMemberChanged("DataCtrl");
                }
			}
		}
		
		/// <summary>
		/// Parent-table int read from LJV_CTRL.ID_FILIAL_PFJ, with no property map in
		/// CreateMetaDataMaps.
		/// </summary>
		[DataMemberAttribute(Name = ("IdFilialPfj"), IsRequired = true, EmitDefaultValue = true), XmlAttribute]
		[Editable(true), Display(Name="Id Filial Pfj", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null), RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_CAIXA_CTRL.LJV_CTRL.ID_FILIAL_PFJ];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_CTRL.ID_FILIAL_PFJ")]
		public int IdFilialPfj
		{
			get
			{
				return _IdFilialPfj;
			}
			set
			{
                // Same early return for equal values, so no validation or events run for a
                // repeated assignment.
                if (_IdFilialPfj != value)
                {
                    ValidateProperty("IdFilialPfj", value);
                    RaiseDataMemberChanging("IdFilialPfj");
                    _IdFilialPfj = value;
                    RaiseDataMemberChanged("IdFilialPfj");
                }
			}
		}
		
		/// <summary>
		/// Parent-table int from LJV_CTRL.ID_GERENTE_LOJA. It is separate from IdGerentePeriodo,
		/// which is a column of LJV_CAIXA_CTRL itself.
		/// </summary>
		[DataMemberAttribute(Name = ("IdGerenteLoja"), IsRequired = true, EmitDefaultValue = true), XmlAttribute]
		[Editable(true), Display(Name="Id Gerente Loja", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null), RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_CAIXA_CTRL.LJV_CTRL.ID_GERENTE_LOJA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_CTRL.ID_GERENTE_LOJA")]
		public int IdGerenteLoja
		{
			get
			{
				return _IdGerenteLoja;
			}
			set
			{
                // Standard compare, validate, notify and store order applies here.
                if (_IdGerenteLoja != value)
                {
                    ValidateProperty("IdGerenteLoja", value);
                    RaiseDataMemberChanging("IdGerenteLoja");
                    _IdGerenteLoja = value;
                    RaiseDataMemberChanged("IdGerenteLoja");
                }
			}
		}
		
		/// <summary>
		/// Parent-table int from LJV_CTRL.ID_GPECON, required in serialization like the other
		/// non-nullable members.
		/// </summary>
		[DataMemberAttribute(Name = ("IdGpecon"), IsRequired = true, EmitDefaultValue = true), XmlAttribute]
		[Editable(true), Display(Name="Id Gpecon", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null), RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_CAIXA_CTRL.LJV_CTRL.ID_GPECON];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_CTRL.ID_GPECON")]
		public int IdGpecon
		{
			get
			{
				return _IdGpecon;
			}
			set
			{
                // Equal values skip validation and events.
                if (_IdGpecon != value)
                {
                    ValidateProperty("IdGpecon", value);
                    RaiseDataMemberChanging("IdGpecon");
                    _IdGpecon = value;
                    RaiseDataMemberChanged("IdGpecon");
                }
			}
		}
		
		/// <summary>
		/// Parent-table byte status, required and non-nullable, so a fresh instance holds 0 until
		/// it is set.
		/// </summary>
		[DataMemberAttribute(Name = ("LxStatusOperacao"), IsRequired = true, EmitDefaultValue = true), XmlAttribute]
		[Editable(true), Display(Name="Lx Status Operacao", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null), RoundtripOriginal()]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_CAIXA_CTRL.LJV_CTRL.LX_STATUS_OPERACAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_CTRL.LX_STATUS_OPERACAO")]
		public byte LxStatusOperacao
		{
			get
			{
				return _LxStatusOperacao;
			}
			set
			{
                // Byte comparison; any value from 0 through 255 passes this check, and further
                // limits can only come from ValidateProperty.
                if (_LxStatusOperacao != value)
                {
                    ValidateProperty("LxStatusOperacao", value);
                    RaiseDataMemberChanging("LxStatusOperacao");
                    _LxStatusOperacao = value;
                    RaiseDataMemberChanged("LxStatusOperacao");
                }
			}
		}
		
		/// <summary>
		/// Second parent-table byte status, marked ExcludedAsFilter like the other parent-derived
		/// values.
		/// </summary>
		[DataMemberAttribute(Name = ("LxStatusRegistro"), IsRequired = true, EmitDefaultValue = true), XmlAttribute]
		[Editable(true), Display(Name="Lx Status Registro", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null), RoundtripOriginal()]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_CAIXA_CTRL.LJV_CTRL.LX_STATUS_REGISTRO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_CTRL.LX_STATUS_REGISTRO")]
		public byte LxStatusRegistro
		{
			get
			{
				return _LxStatusRegistro;
			}
			set
			{
                // Same sequence as LxStatusOperacao: equal values return early, and otherwise
                // validation precedes both events.
                if (_LxStatusRegistro != value)
                {
                    ValidateProperty("LxStatusRegistro", value);
                    RaiseDataMemberChanging("LxStatusRegistro");
                    _LxStatusRegistro = value;
                    RaiseDataMemberChanged("LxStatusRegistro");
                }
			}
		}
        #endregion

        #region Métodos Override

        /// <summary>
        /// Starts from the list built by the base class and returns that same list object after
        /// adding this entity's entry and column maps. Callers receive whatever the base produced,
        /// plus the additions made here.
        /// </summary>
        public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            List<EdmEntityMetaData> list = base.CreateMetaDataMaps();
            // The lookup uses an exact, case-sensitive string match on the qualified set name.
            // FirstOrDefault yields null when there is no match, and when several entries match,
            // only the first receives the maps.
            EdmEntityMetaData edmEntityMetaData = list.Where(e => e.QualifiedEntitySetName == "SolsaDex.LJV_CAIXA_CTRL").FirstOrDefault();
            if (edmEntityMetaData == null)
            {
                // Creates an entry only when the base list had none, so the map additions below
                // always have a target.
                edmEntityMetaData = new EdmEntityMetaData();
                // A newly created entry gets CheckExistence set to false; an entry found in the
                // base list keeps whatever setting the base gave it.
                edmEntityMetaData.CheckExistence = false;
                edmEntityMetaData.EdmEntityType = typeof(LJV_CAIXA_CTRL);
                edmEntityMetaData.QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_CTRL";
                // The new entry is appended to the shared list before maps are added. Because it
                // is a reference type, the additions below land in the list's entry.
                list.Add(edmEntityMetaData);
            }
            // Each map pairs a property name (Source) with a column (Target) under its EdmKey.
            // These maps are appended to PropertiesMap, not replacing existing ones, so every call
            // adds eight more to the entry found or created above.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_CAIXA_CTRL.ID_TERMINAL", Source = "IdTerminal", Target = "ID_TERMINAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_CTRL", RelationPropertyName = "LJV_CAIXA_CTRL" });
            // The only map with IsKey true, matching the [Key] attribute on IdCaixaCtrl.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_CAIXA_CTRL.ID_CAIXA_CTRL", Source = "IdCaixaCtrl", Target = "ID_CAIXA_CTRL", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_CTRL", RelationPropertyName = "LJV_CAIXA_CTRL" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_CAIXA_CTRL.ID_OPERADOR_CAIXA", Source = "IdOperadorCaixa", Target = "ID_OPERADOR_CAIXA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_CTRL", RelationPropertyName = "LJV_CAIXA_CTRL" });
            // Own-table maps use LJV_CAIXA_CTRL for both QualifiedEntitySetName and
            // RelationPropertyName.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_CAIXA_CTRL.DATA_HORA_ABERTURA", Source = "DataHoraAbertura", Target = "DATA_HORA_ABERTURA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_CTRL", RelationPropertyName = "LJV_CAIXA_CTRL" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_CAIXA_CTRL.ID_GERENTE_PERIODO", Source = "IdGerentePeriodo", Target = "ID_GERENTE_PERIODO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_CTRL", RelationPropertyName = "LJV_CAIXA_CTRL" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_CAIXA_CTRL.DATA_HORA_FECHAMENTO", Source = "DataHoraFechamento", Target = "DATA_HORA_FECHAMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_CTRL", RelationPropertyName = "LJV_CAIXA_CTRL" });
            // The only map with IsFK true, and the only one naming the LJV_CTRL set and relation
            // instead of LJV_CAIXA_CTRL. It links this row to its parent through ID_CONTROLE.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_CAIXA_CTRL.LJV_CTRL.ID_CONTROLE", Source = "IdControle", Target = "ID_CONTROLE", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "SolsaDex.LJV_CTRL", RelationPropertyName = "LJV_CTRL" });
            // This is the last of the eight maps. None is added for CodigoLoja, DataCtrl,
            // IdFilialPfj, IdGerenteLoja, IdGpecon, LxStatusOperacao or LxStatusRegistro.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_CAIXA_CTRL.LX_APLICACAO_EXTERNA", Source = "LxAplicacaoExterna", Target = "LX_APLICACAO_EXTERNA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_CTRL", RelationPropertyName = "LJV_CAIXA_CTRL" });
            // Returns the base list with the additions; other entries supplied by the base are
            // passed through untouched.
            return list;
        }

        #endregion
	}
}
