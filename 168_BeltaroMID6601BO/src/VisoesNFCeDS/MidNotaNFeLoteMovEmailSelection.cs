/*
 * Represents one read-only selection row built from a record of e-mail sending for a note batch: a
 * send date, two integer ids, a byte status code and a generated Guid that serves as the row's
 * primary key. Every data setter follows the same sequence: it skips equal values, validates,
 * raises a changing notification, stores the value and then raises a changed notification. The
 * four VisualStateRule properties carry display state beside the data. They are excluded from
 * serialization and raise only a plain property-changed notification. The status field's allowed
 * values come from the dmvLxStatusEmail domain.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
				using Beltaro.MID6601.BO.Domains;

namespace Beltaro.MID6601.BO.VisoesNFCeDS {
	/// <summary>
	/// No Metadata documentation available.
	/// </summary>
	[Serializable()]
	[DataContract(IsReference=false,  Name="MidNotaNFeLoteMovEmailSelection")]
	[BeltaroPublicationViewAttribute(IsUpdatable = false, PrimaryKeys = "MidNotaNFeLoteMovEmailSelection.EntityUniqueKey", EdmName ="")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[MidNotaNFeLoteMovEmailSelection];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];Entities[:IdCadastro];SubQueryInfo[];EdmEntityName[];EdmParentEntityName[];IsIQueryable[true]")]
	public class MidNotaNFeLoteMovEmailSelection : Entity {
		#region Events

		/// <summary>
		/// Nullable send date. Its metadata declares it required but with ForceAlways false, and
		/// its display format includes milliseconds (dd/MM/yyyy HH:mm:ss:fff).
		/// </summary>
		private DateTime? _DataEnvio;
		/// <summary>
		/// No Metadata documentation available.
		/// </summary>
		[DataMember(IsRequired=true,  Name="DataEnvio")]
		[Editable(true)]
		[Display(Name = "Data Envio", Description = "", Order=-1)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_LOTE_MOV_EMAIL.DATA_ENVIO")]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy HH:mm:ss:fff];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV_EMAIL.DATA_ENVIO]")]
		public DateTime? DataEnvio {
			get { return _DataEnvio; }
			set {
				// Assigning the current value does nothing: no validation and no events run. For
				// the nullable field, null equals null, so setting null twice is also a no-op.
				if ((_DataEnvio != value)) {
					// Validation comes before the changing event. Changing handlers still see the
					// old value, and changed handlers see the new one.
					this.ValidateProperty("DataEnvio", value);
					this.RaiseDataMemberChanging("DataEnvio");
					_DataEnvio = value;
					this.RaiseDataMemberChanged("DataEnvio");
				}
			}
		}

		/// <summary>
		/// Unlike the other fields, its EdmKey and filter key point into MID_NOTA_NFE through
		/// CADASTRO_EMISSOR, not into MID_NOTA_LOTE_MOV_EMAIL. Its editor is a lookup text box
		/// bound to LookUpCadastroEmissor.
		/// </summary>
		private int _IdCadastro;
		/// <summary>
		/// No Metadata documentation available.
		/// </summary>
		[DataMember(IsRequired=true,  Name="IdCadastro")]
		[Editable(true)]
		[Display(Name = "Id Cadastro", Description = "", Order=-1)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdCadastro#true#::LookUpCadastroEmissor##false#false#CADASTRO_EMISSOR#MID_CADASTRO#Beltaro.MID6601.BO.MidNotaNfeDS#IQueryable", EdmKey = "MID_NOTA_NFE.CADASTRO_EMISSOR.ID_CADASTRO")]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.CADASTRO_EMISSOR.ID_CADASTRO]")]
		public int IdCadastro {
			get { return _IdCadastro; }
			set {
				if ((_IdCadastro != value)) {
					this.ValidateProperty("IdCadastro", value);
					this.RaiseDataMemberChanging("IdCadastro");
					_IdCadastro = value;
					this.RaiseDataMemberChanged("IdCadastro");
				}
			}
		}

		/// <summary>
		/// Note id, edited in a numeric text box, with lookup metadata that targets LookUpMnota.
		/// </summary>
		private int _IdNota;
		/// <summary>
		/// No Metadata documentation available.
		/// </summary>
		[DataMember(IsRequired=true,  Name="IdNota")]
		[Editable(true)]
		[Display(Name = "Id. Nota", Description = "", Order=-1)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdNota#true#::LookUpMnota##false#false#MNOTA#MID_NOTA#Beltaro.MID6601.BO.MidNotaLoteMovEmailDS#IQueryable", EdmKey = "MID_NOTA_LOTE_MOV_EMAIL.MNOTA.ID_NOTA")]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV_EMAIL.MNOTA.ID_NOTA]")]
		public int IdNota {
			get { return _IdNota; }
			set {
				if ((_IdNota != value)) {
					this.ValidateProperty("IdNota", value);
					this.RaiseDataMemberChanging("IdNota");
					_IdNota = value;
					this.RaiseDataMemberChanged("IdNota");
				}
			}
		}

		/// <summary>
		/// A byte status, so the stored range is 0 to 255. It is shown as a combo box whose items
		/// come from GetLxStatusEmailValues. It is the only field here marked required with
		/// ForceAlways true.
		/// </summary>
		private byte _LxStatusEmail;
		/// <summary>
		/// No Metadata documentation available.
		/// </summary>
		[DataMember(IsRequired=true,  Name="LxStatusEmail")]
		[Editable(true)]
		[Display(Name = "Status Envio E-mail", Description = "", Order=-1)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_NOTA_LOTE_MOV_EMAIL.LX_STATUS_EMAIL")]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = true)]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[dmvLxStatusEmail];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_LOTE_MOV_EMAIL.LX_STATUS_EMAIL]")]
		public byte LxStatusEmail {
			get { return _LxStatusEmail; }
			set {
				if ((_LxStatusEmail != value)) {
					this.ValidateProperty("LxStatusEmail", value);
					this.RaiseDataMemberChanging("LxStatusEmail");
					_LxStatusEmail = value;
					this.RaiseDataMemberChanged("LxStatusEmail");
				}
			}
		}

		/// <summary>
		/// Backing field of the entity key. It starts as the default Guid until first read or
		/// assignment.
		/// </summary>
		private System.Guid _entityUniqueKey;
		/// <summary>
		/// No Metadata documentation available.
		/// </summary>
		[DataMember(Name="EntityUniqueKey", EmitDefaultValue=(true))]
		
		[Key()]
		[Editable(true)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		public System.Guid EntityUniqueKey {
			get {
				// When ObjectExtension.IsNullOrEmpty reports the field empty, the getter writes a
				// fresh Guid straight into the field. This bypasses validation and change events.
				// The first read therefore fixes the key for this instance, and later reads return
				// that same value.
				if (ObjectExtension.IsNullOrEmpty(_entityUniqueKey)) _entityUniqueKey = System.Guid.NewGuid();
				return _entityUniqueKey;
			}
			set {
				// Unlike the lazy assignment in the getter, explicit assignment goes through
				// validation and both change notifications.
				if ((_entityUniqueKey != value)) {
					this.ValidateProperty("EntityUniqueKey", value);
					this.RaiseDataMemberChanging("EntityUniqueKey");
					_entityUniqueKey = value;
					this.RaiseDataMemberChanged("EntityUniqueKey");
				}
			}
		}

		/// <summary>
		/// Runs through the setter, so any key produced earlier by a getter read is replaced and
		/// change events fire for the new Guid.
		/// </summary>
		public void OnAfterAdd() {
			EntityUniqueKey = Guid.NewGuid();
		}

		public void OnBeforeDelete() {
		}

		#endregion
		#region BusinessControl

		[IgnoreDataMember()]
		[XmlIgnore()]
		public IBusinessContextControl BusinessControl {
			// The getter always returns null, so callers of BusinessControl receive no context
			// object.
			get {
				IBusinessContextControl _bcc = null;
				return _bcc;
			}
		}
		
		#endregion
		#region Metadados

		/// <summary>
		/// Display state for the send date field. Like its three siblings, it is excluded from
		/// DataContract and XML serialization.
		/// </summary>
		private VisualStateRule _DataEnvioStateRule;
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule DataEnvioStateRule {
			get {
				return _DataEnvioStateRule;
			}
			set {
				// Reference comparison, so assigning the same VisualStateRule instance raises
				// nothing. Only RaisePropertyChanged fires here, with no validation and no
				// changing notification.
				if ((_DataEnvioStateRule != value)) {
					_DataEnvioStateRule = value;
					this.RaisePropertyChanged("DataEnvioStateRule");
				}
			}
		}

		/// <summary>
		/// Display state for the registration id field. Its setter follows the same equality check
		/// and single notification as the send date rule.
		/// </summary>
		private VisualStateRule _IdCadastroStateRule;
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule IdCadastroStateRule {
			get {
				return _IdCadastroStateRule;
			}
			set {
				if ((_IdCadastroStateRule != value)) {
					_IdCadastroStateRule = value;
					this.RaisePropertyChanged("IdCadastroStateRule");
				}
			}
		}

		/// <summary>
		/// Display state for the note id field, handled the same way.
		/// </summary>
		private VisualStateRule _IdNotaStateRule;
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule IdNotaStateRule {
			get {
				return _IdNotaStateRule;
			}
			set {
				if ((_IdNotaStateRule != value)) {
					_IdNotaStateRule = value;
					this.RaisePropertyChanged("IdNotaStateRule");
				}
			}
		}

		/// <summary>
		/// Display state for the status combo box, handled the same way.
		/// </summary>
		private VisualStateRule _LxStatusEmailStateRule;
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule LxStatusEmailStateRule {
			get {
				return _LxStatusEmailStateRule;
			}
			set {
				if ((_LxStatusEmailStateRule != value)) {
					_LxStatusEmailStateRule = value;
					this.RaisePropertyChanged("LxStatusEmailStateRule");
				}
			}
		}

		/// <summary>
		/// Define quais são os itens de domínio no formato Dicionário {chave, valor}
		/// </summary>
		public Dictionary<string, string> GetLxStatusEmailValues() {
			// Delegates to the domain class, so the string key/value pairs offered for
			// LxStatusEmail are defined entirely by dmvLxStatusEmail.GetValues.
			return dmvLxStatusEmail.GetValues();
		}

		#endregion
	}
}
