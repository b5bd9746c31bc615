/*
 * Defines one batch row of MID_NOTA_LOTE as a Beltaro.Data.Entity, linked to a parent note through
 * IdNota. Each stored column setter follows the same sequence: it skips equal values, validates,
 * raises a changing notification, stores the value and raises a changed notification. Those calls
 * go to the base class. The MidNotaNfeAux reference and the eight per-column VisualStateRule
 * properties only store a value and raise a plain property change. OnAfterAdd must run on a newly
 * added row so that it gets a key and a provisional IdNotaLote before any save.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using System.Collections.Generic;
using Beltaro.MID6601.BO.Domains;
namespace Beltaro.MID6601.BO.MidNotaNfeDS {
	/// <summary>
	/// The SubQueryInfo entry matches a batch to its parent row by comparing MNOTA.ID_NOTA with the
	/// parent's ID_NOTA. The batch is therefore found through the same IdNota value that the
	/// MidNotaNfeAux association uses.
	/// </summary>
	[Serializable()]
	[System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="MidNotaLote")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[MidNotaLote];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From MID_NOTA_LOTE as #Alias#  where #Alias#.MNOTA.ID_NOTA == #ParentAlias#.ID_NOTA];EdmEntityName[MID_NOTA_LOTE];EdmParentEntityName[];IsIQueryable[true]")]
	public class MidNotaLote : Beltaro.Data.Entity {
		#region members
		private System.DateTime _DataLote;
		private string _DescrServicoTipo;
		private int _IdNota;
		private int _IdNotaLote;
		private int _IdServicoDetalhe;
		private byte _LxGrupoServico;
		/// <summary>
		/// This is the only nullable column field. Null stays distinct from 0, which is why its
		/// setter uses Nullable.Equals rather than !=.
		/// </summary>
		private System.Nullable<byte> _LxStatusLote;
		private string _NrRecibo;
		/// <summary>
		/// The EntityUniqueKey getter fills this field on first read, so the field can hold an
		/// unset value until something reads the property.
		/// </summary>
		private System.Guid _entityUniqueKey;
		/// <summary>
		/// This holds the related parent object, not a column. It has no state rule and is never
		/// validated.
		/// </summary>
		private Beltaro.MID6601.BO.MidNotaNfeDS.MidNotaNfeAux _MidNotaNfeAux;
		/// <summary>
		/// Each of these holds a VisualStateRule for one column, eight in all, one per stored
		/// column property. EntityUniqueKey has none. They are kept out of both data contract and
		/// XML serialization.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _DataLoteStateRule;
		private Beltaro.Tools.VisualStateRule _DescrServicoTipoStateRule;
		private Beltaro.Tools.VisualStateRule _IdNotaStateRule;
		private Beltaro.Tools.VisualStateRule _IdNotaLoteStateRule;
		private Beltaro.Tools.VisualStateRule _IdServicoDetalheStateRule;
		private Beltaro.Tools.VisualStateRule _LxGrupoServicoStateRule;
		private Beltaro.Tools.VisualStateRule _LxStatusLoteStateRule;
		private Beltaro.Tools.VisualStateRule _NrReciboStateRule;
		#endregion
		#region Properties
		/// <summary>
		/// This field is required and is edited with a DateTimeTextBox formatted as "d". Its filter
		/// key is MID_NOTA_LOTE.DATA_LOTE.
		/// </summary>
		[XmlAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="DataLote", EmitDefaultValue=true)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE.DATA_LOTE]")]
		[Editable(true)]
		[Display(Name="Data Lote", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginalAttribute()]
		[BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
		public System.DateTime DataLote {
			[System.Diagnostics.DebuggerStepThrough()]
			get {
				return _DataLote;
			}
			set {
				// The guard means that assigning the current value runs no validation and raises
				// no events. Every stored column setter below relies on the same check.
				if(_DataLote != value) {
					// Validation runs before any notification or assignment. A failure that throws
					// here leaves both the field and the listeners untouched.
					ValidateProperty("DataLote", value);
					// Changing is raised while the old value is still in the field, and Changed
					// only after the new one is stored. Keep this order in every setter.
					RaiseDataMemberChanging("DataLote");
					_DataLote = value;
					RaiseDataMemberChanged("DataLote");
				}
			}
		}
		
		/// <summary>
		/// The filter key reaches through MSERVICO_DETALHE and MSERVICO_TIPO, so filtering on this
		/// column goes through the related service-detail and service-type rows. Its length is
		/// capped at 90.
		/// </summary>
		[XmlAttribute()]
		[FunctionalPoint("Precision[90:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE.MSERVICO_DETALHE.MSERVICO_TIPO.DESCR_SERVICO_TIPO]")]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="DescrServicoTipo", EmitDefaultValue=true)]
		[Editable(true)]
		[Display(Name="Tipo de Serviço", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginalAttribute()]
		[BeltaroStringLength(90)]
		[BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
		public string DescrServicoTipo {
			[System.Diagnostics.DebuggerStepThrough()]
			get {
				return _DescrServicoTipo;
			}
			set {
				// String != compares by value. Going from null to an empty string therefore counts
				// as a change and raises both events.
				if(_DescrServicoTipo != value) {
					ValidateProperty("DescrServicoTipo", value);
					RaiseDataMemberChanging("DescrServicoTipo");
					_DescrServicoTipo = value;
					RaiseDataMemberChanged("DescrServicoTipo");
				}
			}
		}
		
		/// <summary>
		/// IdNota is the column that both sides of the MidNotaNfeAux association match on. Changing
		/// it here does not replace the object held in MidNotaNfeAux.
		/// </summary>
		[XmlAttribute()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE.MNOTA.ID_NOTA]")]
		[Display(Name="Id Nota", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdNota", EmitDefaultValue=true)]
		[Editable(true)]
		[RoundtripOriginalAttribute()]
		[BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
		public int IdNota {
			[System.Diagnostics.DebuggerStepThrough()]
			get {
				return _IdNota;
			}
			set {
				if(_IdNota != value) {
					ValidateProperty("IdNota", value);
					RaiseDataMemberChanging("IdNota");
					_IdNota = value;
					RaiseDataMemberChanged("IdNota");
				}
			}
		}
		
		/// <summary>
		/// Listings order by this column first, descending (OrderBySequence 1). OnAfterAdd fills it
		/// for new rows.
		/// </summary>
		[XmlAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdNotaLote", EmitDefaultValue=true)]
		[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Descending];OrderBySequence[1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE.ID_NOTA_LOTE]")]
		[Editable(true)]
		[Display(Name="Id. Lote", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginalAttribute()]
		[BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
		public int IdNotaLote {
			[System.Diagnostics.DebuggerStepThrough()]
			get {
				return _IdNotaLote;
			}
			set {
				// The provisional value assigned in OnAfterAdd passes through this setter, so it
				// is validated and raises change events like any user edit.
				if(_IdNotaLote != value) {
					ValidateProperty("IdNotaLote", value);
					RaiseDataMemberChanging("IdNotaLote");
					_IdNotaLote = value;
					RaiseDataMemberChanged("IdNotaLote");
				}
			}
		}
		
		/// <summary>
		/// This is edited through a LookUpTextBox. It is the service-detail id that the
		/// DescrServicoTipo and LxGrupoServico filter keys also pass through.
		/// </summary>
		[XmlAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdServicoDetalhe", EmitDefaultValue=true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE.MSERVICO_DETALHE.ID_SERVICO_DETALHE]")]
		[Editable(true)]
		[Display(Name="Id. Serviço Detalhe", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginalAttribute()]
		[BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
		public int IdServicoDetalhe {
			[System.Diagnostics.DebuggerStepThrough()]
			get {
				return _IdServicoDetalhe;
			}
			set {
				if(_IdServicoDetalhe != value) {
					ValidateProperty("IdServicoDetalhe", value);
					RaiseDataMemberChanging("IdServicoDetalhe");
					_IdServicoDetalhe = value;
					RaiseDataMemberChanged("IdServicoDetalhe");
				}
			}
		}
		
		/// <summary>
		/// The value is limited to a byte, 0 to 255, and is chosen from the dmvLxGrupoServico
		/// domain in a ComboBox. Here the required check has ForceAlways=true.
		/// </summary>
		[XmlAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="LxGrupoServico", EmitDefaultValue=true)]
		[FunctionalPoint("Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[dmvLxGrupoServico];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE.MSERVICO_DETALHE.MSERVICO_TIPO.LX_GRUPO_SERVICO]")]
		[Editable(true)]
		[Display(Name="Grupo Serviço", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginalAttribute()]
		[BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=true)]
		public byte LxGrupoServico {
			[System.Diagnostics.DebuggerStepThrough()]
			get {
				return _LxGrupoServico;
			}
			set {
				if(_LxGrupoServico != value) {
					ValidateProperty("LxGrupoServico", value);
					RaiseDataMemberChanging("LxGrupoServico");
					_LxGrupoServico = value;
					RaiseDataMemberChanged("LxGrupoServico");
				}
			}
		}
		/// <summary>
		/// This forwards to the domain's GetValues and reads no field of this entity, so it returns
		/// the same dictionary of string pairs for any instance.
		/// </summary>
		public System.Collections.Generic.Dictionary<string, string> GetLxGrupoServicoValues() {
			return dmvLxGrupoServico.GetValues();
		}
		/// <summary>
		/// This is the status combo column, fed by dmvLxStatusLote. It is nullable in the class but
		/// still marked required with ForceAlways=true.
		/// </summary>
		[XmlAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="LxStatusLote", EmitDefaultValue=true)]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[dmvLxStatusLote];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE.LX_STATUS_LOTE]")]
		[Editable(true)]
		[Display(Name="Status", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginalAttribute()]
		[BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=true)]
		public System.Nullable<byte> LxStatusLote {
			[System.Diagnostics.DebuggerStepThrough()]
			get {
				return _LxStatusLote;
			}
			set {
				// Nullable.Equals treats two nulls as equal and null versus 0 as different. For
				// example, moving from null to 0 validates and raises both events, while null to
				// null does nothing.
				if(System.Nullable.Equals(_LxStatusLote, value) == false) {
					ValidateProperty("LxStatusLote", value);
					RaiseDataMemberChanging("LxStatusLote");
					_LxStatusLote = value;
					RaiseDataMemberChanged("LxStatusLote");
				}
			}
		}
		/// <summary>
		/// Like GetLxGrupoServicoValues, this is a pass-through to the domain's GetValues and does
		/// not depend on the entity's state.
		/// </summary>
		public System.Collections.Generic.Dictionary<string, string> GetLxStatusLoteValues() {
			return dmvLxStatusLote.GetValues();
		}
		/// <summary>
		/// This is a free-text column capped at 25 characters.
		/// </summary>
		[FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE.NR_RECIBO]")]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="NrRecibo", EmitDefaultValue=true)]
		[BeltaroStringLength(25)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Nr. Recibo", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginalAttribute()]
		[BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
		public string NrRecibo {
			[System.Diagnostics.DebuggerStepThrough()]
			get {
				return _NrRecibo;
			}
			set {
				if(_NrRecibo != value) {
					ValidateProperty("NrRecibo", value);
					RaiseDataMemberChanging("NrRecibo");
					_NrRecibo = value;
					RaiseDataMemberChanged("NrRecibo");
				}
			}
		}
		
		/// <summary>
		/// This GUID, not IdNotaLote, is the entity key, so identity between copies of a row rests
		/// on it.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="EntityUniqueKey", EmitDefaultValue=true)]
		[Key()]
		[XmlAttribute()]
		[RoundtripOriginalAttribute()]
		[Editable(true)]
		public System.Guid EntityUniqueKey {
			[System.Diagnostics.DebuggerStepThrough()]
			get {
				// The getter writes the field directly when the key is reported as unset. Reading
				// the property can therefore create a key without validation or change events, and
				// the first read fixes it.
				if((_entityUniqueKey.IsNullOrEmpty())) {
					_entityUniqueKey = System.Guid.NewGuid();
				}
				return _entityUniqueKey;
			}
			set {
				// An explicit assignment, such as the one in OnAfterAdd, goes through validation
				// and change tracking, unlike the lazy fill in the getter.
				if(_entityUniqueKey != value) {
					ValidateProperty("EntityUniqueKey", value);
					RaiseDataMemberChanging("EntityUniqueKey");
					_entityUniqueKey = value;
					RaiseDataMemberChanged("EntityUniqueKey");
				}
			}
		}
		
		/// <summary>
		/// The association matches IdNota on both sides with IsForeignKey=true, so this entity
		/// carries the foreign key. [Include] sends the related object along with query results.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="MidNotaNfeAux", EmitDefaultValue=true)]
		[Association("FK_MidNotaNfeAux_MidNotaLote", "IdNota", "IdNota", IsForeignKey=true)]
		[Include()]
		[System.Xml.Serialization.SoapIgnore()]
		[DisplayAttribute(AutoGenerateField=false)]
		[XmlIgnore()]
		[XmlAttribute()]
		public Beltaro.MID6601.BO.MidNotaNfeDS.MidNotaNfeAux MidNotaNfeAux {
			[System.Diagnostics.DebuggerStepThrough()]
			get {
				return _MidNotaNfeAux;
			}
			set {
				// The setter notifies under this property's name and runs no validation or change
				// tracking, since this is navigation data rather than a stored column.
				if(_MidNotaNfeAux != value) {
					_MidNotaNfeAux = value;
					RaisePropertyChanged("MidNotaNfeAux");
				}
			}
		}
		#endregion
		#region OnHooks
		/// <summary>
		/// This overwrites any key already present, then draws a second GUID for IdNotaLote. For
		/// example, first bytes that read as -5 (0xFFFFFFFB) become 0x7FFFFFFB, which is
		/// 2147483643. Both assignments use the property setters, so they validate and raise change
		/// events.
		/// </summary>
		public void OnAfterAdd() {
			EntityUniqueKey = Guid.NewGuid();
			// Masks a random GUID down to a non-negative int so a new batch has an id before it is
			// saved. Two batches can draw the same value.
			IdNotaLote = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
		}
		
		public void OnBeforeDelete() {
		}
		#endregion

		/// <summary>
		/// Controle de transações e pós processamento de entidades de negócio
		/// </summary>
		[XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember]
		public Beltaro.Tools.IBusinessContextControl BusinessControl {
			// The getter returns null in every case, so any caller must cope with there being no
			// business control.
			get {
				return null;
			}
		}
		#region StateRules Properties
		[System.Runtime.Serialization.IgnoreDataMember]
		[XmlIgnore()]
		public Beltaro.Tools.VisualStateRule DataLoteStateRule {
			// State rule getters have no lazy creation and return null until a rule is assigned.
			get {
				return _DataLoteStateRule;
			}
			set {
				// An assignment of the same instance raises nothing. A different instance raises
				// only a property change, with no validation or member change tracking.
				if(_DataLoteStateRule != value) {
					_DataLoteStateRule = value;
					RaisePropertyChanged("DataLoteStateRule");
				}
			}
		}
		
		[System.Runtime.Serialization.IgnoreDataMember]
		[XmlIgnore()]
		public Beltaro.Tools.VisualStateRule DescrServicoTipoStateRule {
			get {
				return _DescrServicoTipoStateRule;
			}
			set {
				// This uses the same pattern as DataLoteStateRule and applies to the
				// DescrServicoTipo column.
				if(_DescrServicoTipoStateRule != value) {
					_DescrServicoTipoStateRule = value;
					RaisePropertyChanged("DescrServicoTipoStateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule IdNotaStateRule {
			get {
				return _IdNotaStateRule;
			}
			set {
				// Rules for IdNota are stored separately from the column, so changing the rule
				// never touches the stored id.
				if(_IdNotaStateRule != value) {
					_IdNotaStateRule = value;
					RaisePropertyChanged("IdNotaStateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule IdNotaLoteStateRule {
			get {
				return _IdNotaLoteStateRule;
			}
			set {
				// This rule belongs to IdNotaLote, whose value OnAfterAdd sets. Setting that value
				// does not create or change this rule.
				if(_IdNotaLoteStateRule != value) {
					_IdNotaLoteStateRule = value;
					RaisePropertyChanged("IdNotaLoteStateRule");
				}
			}
		}
		
		[System.Runtime.Serialization.IgnoreDataMember]
		[XmlIgnore()]
		public Beltaro.Tools.VisualStateRule IdServicoDetalheStateRule {
			get {
				return _IdServicoDetalheStateRule;
			}
			set {
				// This follows the same assign-and-notify pattern for the IdServicoDetalhe column.
				if(_IdServicoDetalheStateRule != value) {
					_IdServicoDetalheStateRule = value;
					RaisePropertyChanged("IdServicoDetalheStateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule LxGrupoServicoStateRule {
			get {
				return _LxGrupoServicoStateRule;
			}
			set {
				// This rule applies to LxGrupoServico, the column whose options come from
				// GetLxGrupoServicoValues.
				if(_LxGrupoServicoStateRule != value) {
					_LxGrupoServicoStateRule = value;
					RaisePropertyChanged("LxGrupoServicoStateRule");
				}
			}
		}
		
		[System.Runtime.Serialization.IgnoreDataMember]
		[XmlIgnore()]
		public Beltaro.Tools.VisualStateRule LxStatusLoteStateRule {
			get {
				return _LxStatusLoteStateRule;
			}
			set {
				// This rule applies to LxStatusLote. It is kept apart from that column's nullable
				// value, so clearing the status does not clear the rule.
				if(_LxStatusLoteStateRule != value) {
					_LxStatusLoteStateRule = value;
					RaisePropertyChanged("LxStatusLoteStateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[System.Runtime.Serialization.IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule NrReciboStateRule {
			get {
				return _NrReciboStateRule;
			}
			set {
				// This is the last of the eight state rules and covers NrRecibo. Like the others,
				// it is excluded from serialization and is lost whenever the entity is serialized.
				if(_NrReciboStateRule != value) {
					_NrReciboStateRule = value;
					RaisePropertyChanged("NrReciboStateRule");
				}
			}
		}
		#endregion StateRules Properties
	}
}
