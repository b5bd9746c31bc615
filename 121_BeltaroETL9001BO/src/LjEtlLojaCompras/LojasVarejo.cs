/*
 * Defines the LojasVarejo entity, a publication of rows from the POS9503 LOJAS_VAREJO table keyed
 * by FILIAL. Each of the nine data properties guards its backing field with an inequality check.
 * On a real change it runs ValidateProperty, RaiseDataMemberChanging, the assignment and
 * RaiseDataMemberChanged, in that order. CreateMetaDataMaps pairs each property with its column so
 * the Entity base class can relate this object to the LOJAS_VAREJO EDM type. A parallel set of
 * VisualStateRule properties holds per-field display state that is excluded from serialization and
 * raises only plain property-change notifications.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using System.Data.Objects;
using Beltaro.Data;
using System.Linq.Expressions;
using System.Data;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;


namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
	/// <summary>
	/// The class-level attributes name LOJAS_VAREJO.FILIAL as the primary key and set IsUpdatable =
	/// false. The injected client-side GetIdentity snippet turns a null _filial into String.Empty,
	/// which mirrors the server-side Filial getter, so both sides treat a missing key the same way.
	/// </summary>
	[DataContractAttribute(IsReference=false, Name="LojasVarejo"), Serializable]
	[BeltaroPublicationViewAttribute(PrimaryKeys = @"LOJAS_VAREJO.FILIAL", IsUpdatable = false, EdmName = "Beltaro.POS9503.EDM.POS9503")]
	[InjectClientsideCode("GetIdentity", "\r\n            if (_filial == null) _filial =  String.Empty;")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LojasVarejo];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LOJAS_VAREJO];EdmParentEntityName[];IsIQueryable[true]")]
	public class LojasVarejo : Entity
	{
		/// <summary>
		/// Backing fields for the nine persisted columns. The setters write them, and the Filial
		/// getter can also rewrite _Filial.
		/// </summary>
		private string _CodigoFilial;
		/// <summary>
		/// Nullable, so an absent DATA_PARA_TRANSFERENCIA value stays null instead of becoming
		/// DateTime.MinValue; its FunctionalPoint also declares IsNull[true].
		/// </summary>
		private System.Nullable<DateTime> _DataParaTransferencia;
		private string _Filial;
		private string _SenhaTecnica;
		private string _SequenciaClientes;
		private string _SequenciaEntradas;
		private string _SequenciaReserva;
		private string _SequenciaSaidas;
		private string _SequenciaTicket;
		
		/// <summary>
		/// Per-field display state, one rule per data property. The matching properties carry
		/// XmlIgnore and IgnoreDataMember, so these values stay with the local instance and are not
		/// serialized.
		/// </summary>
		private VisualStateRule _CodigoFilialStateRule;
		private VisualStateRule _DataParaTransferenciaStateRule;
		private VisualStateRule _FilialStateRule;
		private VisualStateRule _SenhaTecnicaStateRule;
		private VisualStateRule _SequenciaClientesStateRule;
		private VisualStateRule _SequenciaEntradasStateRule;
		private VisualStateRule _SequenciaReservaStateRule;
		private VisualStateRule _SequenciaSaidasStateRule;
		private VisualStateRule _SequenciaTicketStateRule;
		
		/// <summary>
		/// Required, at most 6 characters, first in display order. RoundtripOriginal makes the
		/// original value travel with the entity alongside the current one.
		/// </summary>
		[BeltaroStringLength(6)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"Codigo Filial", Description = @"", Order = (int)1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[RoundtripOriginalAttribute]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[EditableAttribute(true)]
		[DataMemberAttribute(Name="CodigoFilial", EmitDefaultValue=true, IsRequired = true), XmlAttribute]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.CODIGO_FILIAL]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LOJAS_VAREJO.CODIGO_FILIAL")]
		public string CodigoFilial
		{
			get
			{
				return this._CodigoFilial;
			}
			set
			{
				// String inequality compares contents, not references. Assigning "001" over an
				// existing "001" therefore skips validation and raises no events.
				if ((this._CodigoFilial != value))
				{
					// Validation sees the incoming value before the field changes, so the required
					// and 6-character rules are checked against the candidate rather than the
					// current value.
					this.ValidateProperty("CodigoFilial", value);
					// Changing fires while the old value is still in the field and Changed fires
					// only after assignment; moving the assignment above this call would show
					// handlers the new value too early.
					this.RaiseDataMemberChanging("CodigoFilial");
					this._CodigoFilial = value;
					this.RaiseDataMemberChanged("CodigoFilial");
				}
			}
		}
		
		/// <summary>
		/// Optional date with no required or length rule, second in display order and formatted
		/// with the short date pattern "d".
		/// </summary>
		[DataMemberAttribute(Name="DataParaTransferencia", EmitDefaultValue=true), XmlAttribute]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"Data Para Transferencia", Description = @"", Order = (int)2, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[RoundtripOriginalAttribute]
		[EditableAttribute(true)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.DATA_PARA_TRANSFERENCIA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LOJAS_VAREJO.DATA_PARA_TRANSFERENCIA")]
		public System.Nullable<DateTime> DataParaTransferencia
		{
			get
			{
				return this._DataParaTransferencia;
			}
			set
			{
				// The lifted != on Nullable<DateTime> treats two nulls as equal and null versus a
				// date as different. Clearing an already null value raises nothing, while setting
				// a date over null validates and raises both events.
				if ((this._DataParaTransferencia != value))
				{
					this.ValidateProperty("DataParaTransferencia", value);
					this.RaiseDataMemberChanging("DataParaTransferencia");
					this._DataParaTransferencia = value;
					this.RaiseDataMemberChanged("DataParaTransferencia");
				}
			}
		}
		
		/// <summary>
		/// The key property: required, up to 25 characters, and the only property whose
		/// FunctionalPoint sets IsAutomaticSequency[true]. CreateMetaDataMaps also marks it IsKey.
		/// </summary>
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"Filial", Description = @"", Order = (int)3, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[KeyAttribute]
		[RoundtripOriginalAttribute]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(25)]
		[EditableAttribute(true)]
		[DataMemberAttribute(Name="Filial", EmitDefaultValue=true, IsRequired = true), XmlAttribute]
		[FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.FILIAL]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LOJAS_VAREJO.FILIAL")]
		public string Filial
		{
			get
			{
				// The getter has a side effect. When ObjectExtension.IsNullOrEmpty reports the
				// field as null or empty, the field itself is overwritten with string.Empty, and
				// no change events are raised for that rewrite. After one read, _Filial holds
				// string.Empty instead of null until a setter assigns again.
				if (ObjectExtension.IsNullOrEmpty(this._Filial))
				{
					this._Filial = string.Empty;
				}
				return this._Filial;
			}
			set
			{
				// This compares against the raw field, not the getter. Setting string.Empty while
				// _Filial is still null counts as a change and raises both events; after a read
				// has normalised the field, the same assignment raises nothing.
				if ((this._Filial != value))
				{
					this.ValidateProperty("Filial", value);
					this.RaiseDataMemberChanging("Filial");
					this._Filial = value;
					this.RaiseDataMemberChanged("Filial");
				}
			}
		}
		
		/// <summary>
		/// Optional, up to 256 characters, and the only data property displayed with the EditBox
		/// object class instead of TextBox.
		/// </summary>
		[BeltaroStringLength(256)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"Senha Tecnica", Description = @"", Order = (int)4, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[RoundtripOriginalAttribute]
		[EditableAttribute(true)]
		[DataMemberAttribute(Name="SenhaTecnica", EmitDefaultValue=true), XmlAttribute]
		[FunctionalPoint("Precision[256:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.SENHA_TECNICA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LOJAS_VAREJO.SENHA_TECNICA")]
		public string SenhaTecnica
		{
			get
			{
				return this._SenhaTecnica;
			}
			set
			{
				if ((this._SenhaTecnica != value))
				{
					this.ValidateProperty("SenhaTecnica", value);
					this.RaiseDataMemberChanging("SenhaTecnica");
					this._SenhaTecnica = value;
					this.RaiseDataMemberChanged("SenhaTecnica");
				}
			}
		}
		
		/// <summary>
		/// First of five optional 8-character sequence columns (Clientes, Entradas, Reserva,
		/// Saidas, Ticket). All five share the same attributes apart from the name, the column key
		/// and the display order, which runs from 5 to 9.
		/// </summary>
		[BeltaroStringLength(8)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"Sequencia Clientes", Description = @"", Order = (int)5, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[RoundtripOriginalAttribute]
		[EditableAttribute(true)]
		[DataMemberAttribute(Name="SequenciaClientes", EmitDefaultValue=true), XmlAttribute]
		[FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.SEQUENCIA_CLIENTES]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LOJAS_VAREJO.SEQUENCIA_CLIENTES")]
		public string SequenciaClientes
		{
			get
			{
				return this._SequenciaClientes;
			}
			set
			{
				// A null value here passes the length rule as far as these attributes show, since
				// none of the five sequence properties is marked required.
				if ((this._SequenciaClientes != value))
				{
					this.ValidateProperty("SequenciaClientes", value);
					this.RaiseDataMemberChanging("SequenciaClientes");
					this._SequenciaClientes = value;
					this.RaiseDataMemberChanged("SequenciaClientes");
				}
			}
		}
		
		[BeltaroStringLength(8)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"Sequencia Entradas", Description = @"", Order = (int)6, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[RoundtripOriginalAttribute]
		[EditableAttribute(true)]
		[DataMemberAttribute(Name="SequenciaEntradas", EmitDefaultValue=true), XmlAttribute]
		[FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.SEQUENCIA_ENTRADAS]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LOJAS_VAREJO.SEQUENCIA_ENTRADAS")]
		public string SequenciaEntradas
		{
			get
			{
				return this._SequenciaEntradas;
			}
			set
			{
				if ((this._SequenciaEntradas != value))
				{
					this.ValidateProperty("SequenciaEntradas", value);
					this.RaiseDataMemberChanging("SequenciaEntradas");
					this._SequenciaEntradas = value;
					this.RaiseDataMemberChanged("SequenciaEntradas");
				}
			}
		}
		
		/// <summary>
		/// Display order 7. Like the other sequence properties, the column is nullable
		/// (IsNull[true]) and there is no default value.
		/// </summary>
		[BeltaroStringLength(8)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"Sequencia Reserva", Description = @"", Order = (int)7, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[RoundtripOriginalAttribute]
		[EditableAttribute(true)]
		[DataMemberAttribute(Name="SequenciaReserva", EmitDefaultValue=true), XmlAttribute]
		[FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.SEQUENCIA_RESERVA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LOJAS_VAREJO.SEQUENCIA_RESERVA")]
		public string SequenciaReserva
		{
			get
			{
				return this._SequenciaReserva;
			}
			set
			{
				if ((this._SequenciaReserva != value))
				{
					this.ValidateProperty("SequenciaReserva", value);
					this.RaiseDataMemberChanging("SequenciaReserva");
					this._SequenciaReserva = value;
					this.RaiseDataMemberChanged("SequenciaReserva");
				}
			}
		}
		
		[BeltaroStringLength(8)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"Sequencia Saidas", Description = @"", Order = (int)8, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[RoundtripOriginalAttribute]
		[EditableAttribute(true)]
		[DataMemberAttribute(Name="SequenciaSaidas", EmitDefaultValue=true), XmlAttribute]
		[FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.SEQUENCIA_SAIDAS]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LOJAS_VAREJO.SEQUENCIA_SAIDAS")]
		public string SequenciaSaidas
		{
			get
			{
				return this._SequenciaSaidas;
			}
			set
			{
				if ((this._SequenciaSaidas != value))
				{
					this.ValidateProperty("SequenciaSaidas", value);
					this.RaiseDataMemberChanging("SequenciaSaidas");
					this._SequenciaSaidas = value;
					this.RaiseDataMemberChanged("SequenciaSaidas");
				}
			}
		}
		
		/// <summary>
		/// Last data property, display order 9. Its setter follows the same compare, validate,
		/// notify, assign, notify pattern as every other data property.
		/// </summary>
		[BeltaroStringLength(8)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = @"Sequencia Ticket", Description = @"", Order = (int)9, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[RoundtripOriginalAttribute]
		[EditableAttribute(true)]
		[DataMemberAttribute(Name="SequenciaTicket", EmitDefaultValue=true), XmlAttribute]
		[FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.SEQUENCIA_TICKET]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LOJAS_VAREJO.SEQUENCIA_TICKET")]
		public string SequenciaTicket
		{
			get
			{
				return this._SequenciaTicket;
			}
			set
			{
				if ((this._SequenciaTicket != value))
				{
					this.ValidateProperty("SequenciaTicket", value);
					this.RaiseDataMemberChanging("SequenciaTicket");
					this._SequenciaTicket = value;
					this.RaiseDataMemberChanged("SequenciaTicket");
				}
			}
		}
		
		/// <summary>
		/// Extends the base list instead of replacing it. The method finds the entry for
		/// POS9503.LOJAS_VAREJO, creates and appends one if the base supplied none, then adds one
		/// property map per data property. The maps are appended to whichever entry was found, so
		/// any maps the base already placed there stay ahead of these nine.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			EdmEntityMetaData map;
			List<EdmEntityMetaData> metaDataMaps = base.CreateMetaDataMaps();
			// string.Equals with two strings is ordinal and case-sensitive, so an entry named
			// "pos9503.lojas_varejo" would not match and a second entry would be created.
			map = metaDataMaps.Where(e => string.Equals(e.QualifiedEntitySetName, "POS9503.LOJAS_VAREJO")).FirstOrDefault();
			
			if (map == null)
			{	
				// EdmEntityType ties the new entry to the LOJAS_VAREJO EDM class. CheckExistence =
				// false applies only to an entry created here; a found entry keeps whatever
				// setting the base gave it.
				map = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.POS9503.EDM.LOJAS_VAREJO), QualifiedEntitySetName = "POS9503.LOJAS_VAREJO" };
								metaDataMaps.Add(map);
						}
			// Filial
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Filial", Target = "FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9503.LOJAS_VAREJO", RelationPropertyName = "LOJAS_VAREJO" });
			// CodigoFilial
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoFilial", Target = "CODIGO_FILIAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJAS_VAREJO", RelationPropertyName = "LOJAS_VAREJO"});
			// SenhaTecnica
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "SenhaTecnica", Target = "SENHA_TECNICA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJAS_VAREJO", RelationPropertyName = "LOJAS_VAREJO"});
			// SequenciaSaidas
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "SequenciaSaidas", Target = "SEQUENCIA_SAIDAS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJAS_VAREJO", RelationPropertyName = "LOJAS_VAREJO"});
			// SequenciaTicket
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "SequenciaTicket", Target = "SEQUENCIA_TICKET", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJAS_VAREJO", RelationPropertyName = "LOJAS_VAREJO"});
			// SequenciaReserva
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "SequenciaReserva", Target = "SEQUENCIA_RESERVA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJAS_VAREJO", RelationPropertyName = "LOJAS_VAREJO"});
			// SequenciaClientes
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "SequenciaClientes", Target = "SEQUENCIA_CLIENTES", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJAS_VAREJO", RelationPropertyName = "LOJAS_VAREJO"});
			// SequenciaEntradas
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "SequenciaEntradas", Target = "SEQUENCIA_ENTRADAS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJAS_VAREJO", RelationPropertyName = "LOJAS_VAREJO"});
			// DataParaTransferencia
			map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJAS_VAREJO", RelationPropertyName = "LOJAS_VAREJO"});
			// Returns the same list object the base returned, now holding the LOJAS_VAREJO entry
			// with nine added property maps. Only Filial is mapped with IsKey true and an explicit
			// empty TargetKeyName; none of the nine is marked as a foreign key.
			return metaDataMaps;
		}
		
		public void OnAfterAdd()
		{
		}

		public void OnBeforeDelete()
		{
		}

		/// <summary>
		/// Always returns null and has no setter, so any code reading BusinessControl on this
		/// entity must cope with a null context. It is excluded from both XML and data-contract
		/// serialization.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public IBusinessContextControl BusinessControl
		{
			get
			{ 
				return null;
 			}
			
		}

		/// <summary>
		/// The state-rule setters skip ValidateProperty and the data-member changing and changed
		/// pair, raising only RaisePropertyChanged. Assigning a rule therefore does not go through
		/// the notifications the data setters use.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule CodigoFilialStateRule
		{
			get
			{
				return this._CodigoFilialStateRule;
			}
			set
			{
				// Any change of rule, including setting it to null, raises the notification.
				// Assigning the value already held raises nothing.
				if ((this._CodigoFilialStateRule != value))
				{
					this._CodigoFilialStateRule = value;
					this.RaisePropertyChanged("CodigoFilialStateRule");
				}
			}
		}
		
		[System.Xml.Serialization.XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule DataParaTransferenciaStateRule
		{
			get
			{
				return this._DataParaTransferenciaStateRule;
			}
			set
			{
				if ((this._DataParaTransferenciaStateRule != value))
				{
					this._DataParaTransferenciaStateRule = value;
					this.RaisePropertyChanged("DataParaTransferenciaStateRule");
				}
			}
		}
		
		/// <summary>
		/// Rule for the key property Filial. It is stored independently of the key value, and the
		/// Filial getter's normalisation does not touch it.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule FilialStateRule
		{
			get
			{
				return this._FilialStateRule;
			}
			set
			{
				if ((this._FilialStateRule != value))
				{
					this._FilialStateRule = value;
					this.RaisePropertyChanged("FilialStateRule");
				}
			}
		}
		
		[System.Xml.Serialization.XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule SenhaTecnicaStateRule
		{
			get
			{
				return this._SenhaTecnicaStateRule;
			}
			set
			{
				if ((this._SenhaTecnicaStateRule != value))
				{
					this._SenhaTecnicaStateRule = value;
					this.RaisePropertyChanged("SenhaTecnicaStateRule");
				}
			}
		}
		
		/// <summary>
		/// The state-rule properties follow the order of the data properties, one per field. Each
		/// has its own backing field, so a rule set on one sequence column has no effect on the
		/// others.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule SequenciaClientesStateRule
		{
			get
			{
				return this._SequenciaClientesStateRule;
			}
			set
			{
				if ((this._SequenciaClientesStateRule != value))
				{
					this._SequenciaClientesStateRule = value;
					this.RaisePropertyChanged("SequenciaClientesStateRule");
				}
			}
		}
		
		[System.Xml.Serialization.XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule SequenciaEntradasStateRule
		{
			get
			{
				return this._SequenciaEntradasStateRule;
			}
			set
			{
				if ((this._SequenciaEntradasStateRule != value))
				{
					this._SequenciaEntradasStateRule = value;
					this.RaisePropertyChanged("SequenciaEntradasStateRule");
				}
			}
		}
		
		[System.Xml.Serialization.XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule SequenciaReservaStateRule
		{
			get
			{
				return this._SequenciaReservaStateRule;
			}
			set
			{
				if ((this._SequenciaReservaStateRule != value))
				{
					this._SequenciaReservaStateRule = value;
					this.RaisePropertyChanged("SequenciaReservaStateRule");
				}
			}
		}
		
		[System.Xml.Serialization.XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule SequenciaSaidasStateRule
		{
			get
			{
				return this._SequenciaSaidasStateRule;
			}
			set
			{
				if ((this._SequenciaSaidasStateRule != value))
				{
					this._SequenciaSaidasStateRule = value;
					this.RaisePropertyChanged("SequenciaSaidasStateRule");
				}
			}
		}
		
		/// <summary>
		/// Last of the nine state-rule properties. Like the others, it is a plain holder with
		/// change notification and no validation of the assigned rule.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[IgnoreDataMember]
		public VisualStateRule SequenciaTicketStateRule
		{
			get
			{
				return this._SequenciaTicketStateRule;
			}
			set
			{
				if ((this._SequenciaTicketStateRule != value))
				{
					this._SequenciaTicketStateRule = value;
					this.RaisePropertyChanged("SequenciaTicketStateRule");
				}
			}
		}
	}
}
