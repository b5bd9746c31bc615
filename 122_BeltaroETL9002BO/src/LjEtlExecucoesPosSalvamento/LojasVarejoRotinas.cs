/*
 * Defines an editable entity for one row of the POS9508 LOJAS_VAREJO entity set, keyed by
 * CodigoFilial, plus a small service provider for a domain service. Each data property setter does
 * nothing when the new value equals the stored one; otherwise it validates the value, raises a
 * changing notification, stores the value and raises a changed notification. CreateMetaDataMaps
 * adds to the base metadata list a map that ties each data property to its LOJAS_VAREJO column.
 * The VisualStateRule properties hold per-field display rules outside serialization and raise only
 * a plain property-changed notification. The provider hands back one domain service instance for
 * every request.
 */
using System;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Xml;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;


namespace Beltaro.ETL9002.BO.LjEtlExecucoesPosSalvamento
{
    /// <summary>
    /// Tabela de controle das execucoes de rotinas das LJs
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false, Name = @"LojasVarejoRotinas")]
    [BeltaroPublicationView(IsUpdatable=false, PrimaryKeys="LOJAS_VAREJO.CODIGO_FILIAL", EdmName="Beltaro.POS9508.EDM.POS9508")]
    [InjectClientsideCode(@"GetIdentity", @"
            if (_codigoFilial == null) _codigoFilial =  String.Empty;")]
    [global::Beltaro.Tools.FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LojasVarejoRotinas];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LOJAS_VAREJO];EdmParentEntityName[];IsIQueryable[true]")]
    public class LojasVarejoRotinas : Beltaro.Data.Entity
    {
        /// <summary>
        /// These backing fields use the limits declared on their properties: CodigoFilial 6
        /// characters, Filial 25, SenhaTecnica 128, and each Sequencia field 8. Only CodigoFilial
        /// and Filial are marked IsNull[false] and carry BeltaroRequired.
        /// </summary>
        private string _CodigoFilial;
        /// <summary>
        /// The date is nullable and its getter returns the field as stored, so unlike CodigoFilial
        /// no substitute value is ever produced on read.
        /// </summary>
        private Nullable<DateTime> _DataParaTransferencia;
        private string _Filial;
        private string _SenhaTecnica;
        private string _SequenciaClientes;
        private string _SequenciaEntradas;
        private string _SequenciaReserva;
        private string _SequenciaSaidas;
        private string _SequenciaTicket;
      	
		/// <summary>
		/// Código da filial
		/// </summary>
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.CODIGO_FILIAL]")]
        [BeltaroStringLength(6)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJAS_VAREJO.CODIGO_FILIAL")]
		[DataMember(Name=@"CodigoFilial", EmitDefaultValue=true, IsRequired=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(AutoGenerateField=true, Description=@"", GroupName=@"", Name=@"Codigo Filial", Order=1, ResourceType=null)]
		[Key]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage=@"RequiredMessage", ForceAlways=false)]
		public string CodigoFilial 
		{
			// When the IsNullOrEmpty extension reports the field null or empty, the getter writes
			// String.Empty back into the field, so a plain read changes state without raising any
			// change notification; this mirrors the GetIdentity snippet injected at class level.
			get
			{
				if (_CodigoFilial.IsNullOrEmpty()) _CodigoFilial = String.Empty;
				return _CodigoFilial;
			}
			set
			{
				// The setter compares against the raw field, not the normalised getter value.
				// Example: on a fresh instance the field is null, so assigning "" counts as a
				// change and runs validation and both notifications; once a read has stored "",
				// assigning "" again does nothing.
				if (_CodigoFilial != value)
				{
					// The order is fixed: validation sees the incoming value while the old one is
					// still stored, Changing is raised before assignment so listeners can still
					// read the old value, and Changed follows so they read the new one; swapping
					// steps would hand listeners the wrong value.
					ValidateProperty(@"CodigoFilial", value);
					RaiseDataMemberChanging(@"CodigoFilial");
					_CodigoFilial = value;
					RaiseDataMemberChanged(@"CodigoFilial");
				}
			}
		}
		
		/// <summary>
		/// Próxima data para que não seja preciso usar o '#temptrasnfer{}'
		/// </summary>
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.DATA_PARA_TRANSFERENCIA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJAS_VAREJO.DATA_PARA_TRANSFERENCIA")]
		[DataMember(Name=@"DataParaTransferencia", IsRequired=false, EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(AutoGenerateField=true, Description=@"", GroupName=@"", Name=@"Data Para Transferencia", Order=2, ResourceType=null)]
		[RoundtripOriginal]
		public Nullable<DateTime> DataParaTransferencia 
		{
			get
			{
				return _DataParaTransferencia;
			}
			set
			{
				// Nullable comparison is lifted: null against null is equal and skips everything,
				// while null against a date or a date against null differs, so both setting and
				// clearing the date raise the full validate and notify sequence.
				if (_DataParaTransferencia != value)
				{
					ValidateProperty(@"DataParaTransferencia", value);
					RaiseDataMemberChanging(@"DataParaTransferencia");
					_DataParaTransferencia = value;
					RaiseDataMemberChanged(@"DataParaTransferencia");
				}
			}
		}
		
		/// <summary>
		/// Filial para transferências (USO INTERNO)
		/// </summary>
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.FILIAL]")]
        [BeltaroStringLength(25)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJAS_VAREJO.FILIAL")]
		[DataMember(Name=@"Filial", EmitDefaultValue=true, IsRequired=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(AutoGenerateField=true, Description=@"", GroupName=@"", Name=@"Filial", Order=26, ResourceType=null)]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage=@"RequiredMessage", ForceAlways=false)]
		public string Filial 
		{
			get
			{
				// Unlike CodigoFilial, this getter returns the raw field, so a new instance
				// reports null here even though the property is marked required; nothing in this
				// class enforces the requirement on read.
				return _Filial;
			}
			set
			{
				if (_Filial != value)
				{
					ValidateProperty(@"Filial", value);
					RaiseDataMemberChanging(@"Filial");
					_Filial = value;
					RaiseDataMemberChanged(@"Filial");
				}
			}
		}
		
        /// <summary>
        /// Nullable text of up to 128 characters shown in an EditBox; it is mapped to SENHA_TECNICA
        /// in CreateMetaDataMaps and uses the same setter sequence as the other data properties.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[128:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.SENHA_TECNICA]")]
        [BeltaroStringLength(128)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJAS_VAREJO.SENHA_TECNICA")]
		[DataMember(Name=@"SenhaTecnica", IsRequired=false, EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(AutoGenerateField=true, Description=@"", GroupName=@"", Name=@"Senha Tecnica", Order=4, ResourceType=null)]
		[RoundtripOriginal]
		public string SenhaTecnica 
		{
			get
			{
				return _SenhaTecnica;
			}
			set
			{
				// Same equality check and validate, Changing, assign, Changed order as the other
				// data setters; equal strings compare by value, so re-assigning identical text is
				// silent.
				if (_SenhaTecnica != value)
				{
					ValidateProperty(@"SenhaTecnica", value);
					RaiseDataMemberChanging(@"SenhaTecnica");
					_SenhaTecnica = value;
					RaiseDataMemberChanged(@"SenhaTecnica");
				}
			}
		}
		
		/// <summary>
		/// Numeração dos documentos. Usado na transferência
		/// </summary>
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.SEQUENCIA_CLIENTES]")]
        [BeltaroStringLength(8)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJAS_VAREJO.SEQUENCIA_CLIENTES")]
		[DataMember(Name=@"SequenciaClientes", IsRequired=false, EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(AutoGenerateField=true, Description=@"", GroupName=@"", Name=@"Sequencia Clientes", Order=5, ResourceType=null)]
		[RoundtripOriginal]
		public string SequenciaClientes 
		{
			// Like the other four sequence properties, the value is a string capped at 8
			// characters rather than a number, so any numeric handling belongs to the caller.
			get
			{
				return _SequenciaClientes;
			}
			set
			{
				// String equality is ordinal and case-sensitive, so "00000001" and "1" count as
				// different values and trigger validation and both notifications.
				if (_SequenciaClientes != value)
				{
					ValidateProperty(@"SequenciaClientes", value);
					RaiseDataMemberChanging(@"SequenciaClientes");
					_SequenciaClientes = value;
					RaiseDataMemberChanged(@"SequenciaClientes");
				}
			}
		}
		
        /// <summary>
        /// Sequence for entries, stored as nullable text of at most 8 characters and mapped to
        /// SEQUENCIA_ENTRADAS.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.SEQUENCIA_ENTRADAS]")]
        [BeltaroStringLength(8)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJAS_VAREJO.SEQUENCIA_ENTRADAS")]
		[DataMember(Name=@"SequenciaEntradas", IsRequired=false, EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(AutoGenerateField=true, Description=@"", GroupName=@"", Name=@"Sequencia Entradas", Order=6, ResourceType=null)]
		[RoundtripOriginal]
		public string SequenciaEntradas 
		{
			get
			{
				return _SequenciaEntradas;
			}
			set
			{
				if (_SequenciaEntradas != value)
				{
					ValidateProperty(@"SequenciaEntradas", value);
					RaiseDataMemberChanging(@"SequenciaEntradas");
					_SequenciaEntradas = value;
					RaiseDataMemberChanged(@"SequenciaEntradas");
				}
			}
		}
		
        /// <summary>
        /// Sequence for reservations, same 8-character nullable text rule, mapped to
        /// SEQUENCIA_RESERVA.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.SEQUENCIA_RESERVA]")]
        [BeltaroStringLength(8)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJAS_VAREJO.SEQUENCIA_RESERVA")]
		[DataMember(Name=@"SequenciaReserva", IsRequired=false, EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(AutoGenerateField=true, Description=@"", GroupName=@"", Name=@"Sequencia Reserva", Order=7, ResourceType=null)]
		[RoundtripOriginal]
		public string SequenciaReserva 
		{
			get
			{
				return _SequenciaReserva;
			}
			set
			{
				if (_SequenciaReserva != value)
				{
					ValidateProperty(@"SequenciaReserva", value);
					RaiseDataMemberChanging(@"SequenciaReserva");
					_SequenciaReserva = value;
					RaiseDataMemberChanged(@"SequenciaReserva");
				}
			}
		}
		
        /// <summary>
        /// Sequence for outgoing documents, same 8-character nullable text rule, mapped to
        /// SEQUENCIA_SAIDAS.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.SEQUENCIA_SAIDAS]")]
        [BeltaroStringLength(8)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJAS_VAREJO.SEQUENCIA_SAIDAS")]
		[DataMember(Name=@"SequenciaSaidas", IsRequired=false, EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(AutoGenerateField=true, Description=@"", GroupName=@"", Name=@"Sequencia Saidas", Order=8, ResourceType=null)]
		[RoundtripOriginal]
		public string SequenciaSaidas 
		{
			get
			{
				return _SequenciaSaidas;
			}
			set
			{
				if (_SequenciaSaidas != value)
				{
					ValidateProperty(@"SequenciaSaidas", value);
					RaiseDataMemberChanging(@"SequenciaSaidas");
					_SequenciaSaidas = value;
					RaiseDataMemberChanged(@"SequenciaSaidas");
				}
			}
		}
		
        /// <summary>
        /// Sequence for tickets, same 8-character nullable text rule, mapped to SEQUENCIA_TICKET.
        /// </summary>
        [global::Beltaro.Tools.FunctionalPoint(@"Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJAS_VAREJO.SEQUENCIA_TICKET]")]
        [BeltaroStringLength(8)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJAS_VAREJO.SEQUENCIA_TICKET")]
		[DataMember(Name=@"SequenciaTicket", IsRequired=false, EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(AutoGenerateField=true, Description=@"", GroupName=@"", Name=@"Sequencia Ticket", Order=9, ResourceType=null)]
		[RoundtripOriginal]
		public string SequenciaTicket 
		{
			get
			{
				return _SequenciaTicket;
			}
			set
			{
				if (_SequenciaTicket != value)
				{
					ValidateProperty(@"SequenciaTicket", value);
					RaiseDataMemberChanging(@"SequenciaTicket");
					_SequenciaTicket = value;
					RaiseDataMemberChanged(@"SequenciaTicket");
				}
			}
		}

		/// <summary>
		/// Builds on the base list: it finds or creates the map for POS9508.LOJAS_VAREJO and then
		/// appends one property entry per data property to it, returning the same list object it
		/// received from the base call.
		/// </summary>
		public override System.Collections.Generic.List< Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
		{
			System.Collections.Generic.List< Beltaro.Data.EdmEntityMetaData> maps = base.CreateMetaDataMaps();
			// If several maps share this qualified name, only the first is extended; if none does,
			// FirstOrDefault yields null and the branch below creates one.
			Beltaro.Data.EdmEntityMetaData map = maps.Where(e => e.QualifiedEntitySetName == "POS9508.LOJAS_VAREJO").FirstOrDefault();
			if (map == null)
			{
				// A newly created map is tied to the LOJAS_VAREJO EDM type with CheckExistence set
				// to true, and carries the same qualified name used in the lookup, so a later
				// search finds it.
				map = new Beltaro.Data.EdmEntityMetaData 
				{
					CheckExistence = true,
				EdmEntityType = typeof (global::Beltaro.POS9508.EDM.LOJAS_VAREJO),
				QualifiedEntitySetName = "POS9508.LOJAS_VAREJO"
				};
				// The list is changed only when the map is new; a map found by the lookup is
				// already in the list and is extended in place.
				maps.Add(map);
			}
            // Entries are appended without checking whether an entry with the same Source already
            // exists in the map, so the map's contents depend on what the base call returned.
            map.PropertiesMap.Add( new Beltaro.Data.EdmEntityPropertydMap{ Source = "Filial", Target = "FILIAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJAS_VAREJO", RelationPropertyName = "LOJAS_VAREJO" }); 
            // CodigoFilial is the only entry with IsKey true, matching its Key attribute and the
            // PrimaryKeys value on the class, and the only one that sets TargetKeyName.
            map.PropertiesMap.Add( new Beltaro.Data.EdmEntityPropertydMap{ Source = "CodigoFilial", Target = "CODIGO_FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.LOJAS_VAREJO", RelationPropertyName = "LOJAS_VAREJO" }); 
            map.PropertiesMap.Add( new Beltaro.Data.EdmEntityPropertydMap{ Source = "SenhaTecnica", Target = "SENHA_TECNICA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJAS_VAREJO", RelationPropertyName = "LOJAS_VAREJO" }); 
            map.PropertiesMap.Add( new Beltaro.Data.EdmEntityPropertydMap{ Source = "SequenciaSaidas", Target = "SEQUENCIA_SAIDAS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJAS_VAREJO", RelationPropertyName = "LOJAS_VAREJO" }); 
            map.PropertiesMap.Add( new Beltaro.Data.EdmEntityPropertydMap{ Source = "SequenciaTicket", Target = "SEQUENCIA_TICKET", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJAS_VAREJO", RelationPropertyName = "LOJAS_VAREJO" }); 
            map.PropertiesMap.Add( new Beltaro.Data.EdmEntityPropertydMap{ Source = "SequenciaReserva", Target = "SEQUENCIA_RESERVA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJAS_VAREJO", RelationPropertyName = "LOJAS_VAREJO" }); 
            map.PropertiesMap.Add( new Beltaro.Data.EdmEntityPropertydMap{ Source = "SequenciaClientes", Target = "SEQUENCIA_CLIENTES", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJAS_VAREJO", RelationPropertyName = "LOJAS_VAREJO" }); 
            map.PropertiesMap.Add( new Beltaro.Data.EdmEntityPropertydMap{ Source = "SequenciaEntradas", Target = "SEQUENCIA_ENTRADAS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJAS_VAREJO", RelationPropertyName = "LOJAS_VAREJO" }); 
            // Nine entries are added in total, one for each data property; Source is the property
            // name and Target the column name, and none is marked as a foreign key.
            map.PropertiesMap.Add( new Beltaro.Data.EdmEntityPropertydMap{ Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.LOJAS_VAREJO", RelationPropertyName = "LOJAS_VAREJO" }); 
			// The caller receives the base list itself with the map added or extended, not a copy.
			return maps;
		}
		
        public void OnAfterAdd()
        {

        }
        
        public void OnBeforeDelete()
        {

        }
        
        /// <summary>
        /// Every backing field starts null; CodigoFilial alone turns into String.Empty, and only on
        /// its first read.
        /// </summary>
        public LojasVarejoRotinas(){}

		/// <summary>
		/// The getter always returns null, and the property is hidden from both the data contract
		/// and XML serializers.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		public IBusinessContextControl BusinessControl
		{
			get
			{
				return null;
			}
		}
		
		/// <summary>
		/// The state rule backing fields are never serialized, so their values do not travel with
		/// the entity's data.
		/// </summary>
		private VisualStateRule _CodigoFilialStateRule;
		/// <summary>
		/// VisualStateRule para CodigoFilial
		/// </summary> 
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule CodigoFilialStateRule
		{
			get
			{
				return _CodigoFilialStateRule;
			}
			set
			{
				// Reassigning the rule already held raises nothing; a different rule is stored
				// without ValidateProperty and without the data-member Changing and Changed pair,
				// so it is not treated as a data edit.
				if (_CodigoFilialStateRule != value)
				{
					_CodigoFilialStateRule = value;
					// The notification name must equal the property name exactly, or bindings
					// watching this property will not refresh.
					RaisePropertyChanged("CodigoFilialStateRule");
				}
			}
		}
		
		/// <summary>
		/// Same pattern as CodigoFilialStateRule: a display rule for DataParaTransferencia that is
		/// not serialized and raises only a property-changed notification.
		/// </summary>
		private VisualStateRule _DataParaTransferenciaStateRule;
		/// <summary>
		/// VisualStateRule para DataParaTransferencia
		/// </summary> 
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
					RaisePropertyChanged("DataParaTransferenciaStateRule");
				}
			}
		}
		
		/// <summary>
		/// Display rule for Filial, with the same change check and single notification as the other
		/// rule properties.
		/// </summary>
		private VisualStateRule _FilialStateRule;
		/// <summary>
		/// VisualStateRule para Filial
		/// </summary> 
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule FilialStateRule
		{
			get
			{
				return _FilialStateRule;
			}
			set
			{
				if (_FilialStateRule != value)
				{
					_FilialStateRule = value;
					RaisePropertyChanged("FilialStateRule");
				}
			}
		}
		
		/// <summary>
		/// Display rule for SenhaTecnica; like the other rules, it does not affect the value,
		/// validation or the metadata map.
		/// </summary>
		private VisualStateRule _SenhaTecnicaStateRule;
		/// <summary>
		/// VisualStateRule para SenhaTecnica
		/// </summary> 
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule SenhaTecnicaStateRule
		{
			get
			{
				return _SenhaTecnicaStateRule;
			}
			set
			{
				if (_SenhaTecnicaStateRule != value)
				{
					_SenhaTecnicaStateRule = value;
					RaisePropertyChanged("SenhaTecnicaStateRule");
				}
			}
		}
		
		/// <summary>
		/// Display rule for SequenciaClientes; the string passed to RaisePropertyChanged below must
		/// stay in step with this property's name.
		/// </summary>
		private VisualStateRule _SequenciaClientesStateRule;
		/// <summary>
		/// VisualStateRule para SequenciaClientes
		/// </summary> 
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule SequenciaClientesStateRule
		{
			get
			{
				return _SequenciaClientesStateRule;
			}
			set
			{
				if (_SequenciaClientesStateRule != value)
				{
					_SequenciaClientesStateRule = value;
					RaisePropertyChanged("SequenciaClientesStateRule");
				}
			}
		}
		
		/// <summary>
		/// Display rule for SequenciaEntradas, following the same set-if-different and notify
		/// pattern.
		/// </summary>
		private VisualStateRule _SequenciaEntradasStateRule;
		/// <summary>
		/// VisualStateRule para SequenciaEntradas
		/// </summary> 
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule SequenciaEntradasStateRule
		{
			get
			{
				return _SequenciaEntradasStateRule;
			}
			set
			{
				if (_SequenciaEntradasStateRule != value)
				{
					_SequenciaEntradasStateRule = value;
					RaisePropertyChanged("SequenciaEntradasStateRule");
				}
			}
		}
		
		/// <summary>
		/// Display rule for SequenciaReserva, following the same set-if-different and notify
		/// pattern.
		/// </summary>
		private VisualStateRule _SequenciaReservaStateRule;
		/// <summary>
		/// VisualStateRule para SequenciaReserva
		/// </summary> 
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule SequenciaReservaStateRule
		{
			get
			{
				return _SequenciaReservaStateRule;
			}
			set
			{
				if (_SequenciaReservaStateRule != value)
				{
					_SequenciaReservaStateRule = value;
					RaisePropertyChanged("SequenciaReservaStateRule");
				}
			}
		}
		
		/// <summary>
		/// Display rule for SequenciaSaidas, following the same set-if-different and notify
		/// pattern.
		/// </summary>
		private VisualStateRule _SequenciaSaidasStateRule;
		/// <summary>
		/// VisualStateRule para SequenciaSaidas
		/// </summary> 
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule SequenciaSaidasStateRule
		{
			get
			{
				return _SequenciaSaidasStateRule;
			}
			set
			{
				if (_SequenciaSaidasStateRule != value)
				{
					_SequenciaSaidasStateRule = value;
					RaisePropertyChanged("SequenciaSaidasStateRule");
				}
			}
		}
		
		/// <summary>
		/// Display rule for SequenciaTicket, the last of the nine rules, one for each data
		/// property.
		/// </summary>
		private VisualStateRule _SequenciaTicketStateRule;
		/// <summary>
		/// VisualStateRule para SequenciaTicket
		/// </summary> 
		[IgnoreDataMember]
		[XmlIgnore]
		public VisualStateRule SequenciaTicketStateRule
		{
			get
			{
				return _SequenciaTicketStateRule;
			}
			set
			{
				if (_SequenciaTicketStateRule != value)
				{
					_SequenciaTicketStateRule = value;
					RaisePropertyChanged("SequenciaTicketStateRule");
				}
			}
		}
    }
    
    #pragma warning disable 1591    
    /// <summary>
    /// Wraps one domain service instance behind the standard IServiceProvider interface.
    /// </summary>
    public class LjEtlExecucoesPosSalvamentoServiceProvider : System.IServiceProvider
    {
        /// <summary>
        /// Set once by the constructor and never replaced; the constructor does not check it, so a
        /// null argument leads GetService to return null.
        /// </summary>
        LjEtlExecucoesPosSalvamentoDomainService instance;

        public LjEtlExecucoesPosSalvamentoServiceProvider(LjEtlExecucoesPosSalvamentoDomainService serviceInstance)
        {
            instance = serviceInstance;
        }

        /// <summary>
        /// The requested type is ignored: every call, for any type, returns the same stored
        /// instance, so callers must ask only for the domain service type or cast the result
        /// themselves.
        /// </summary>
        public object GetService(Type serviceType)
        {
            return instance;
        }
    }
    #pragma warning restore 1591
}
