/*
 * Defines one terminal row of a store, keyed by branch code and terminal, as a data entity, and a
 * service provider that hands out one fixed domain service. Each scalar property keeps its value
 * in a private field, and its setter runs four steps in order: validation, a changing
 * notification, the assignment, then a changed notification. The two key properties never return
 * null, because reading them replaces a null field with an empty string. CreateMetaDataMaps links
 * each property to a column of the LOJA_TERMINAIS entity set so the base class can map rows. The
 * parent store is held as a navigation reference that shares the branch code.
 */
namespace Beltaro.ETL9001.BO.LjEtlFiliais
{
	using System;
	using System.Data;
    using System.Data.Common;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
	using System.ServiceModel.DomainServices.Server;
	using System.Transactions;
	using System.Xml.Serialization;
	using System.Linq;
    using System.Linq.Expressions;
	using Beltaro.Data;
	using Beltaro.Tools;
    using Beltaro.ETL9001.BO;

    /// <summary>
    /// The key is the pair CodigoFilial and Terminal, named both in PrimaryKeys and by the two
    /// [Key] properties, so both must be set to identify a row. The publication view is marked not
    /// updatable. SubQueryInfo ties each row to its parent store through CODIGO_FILIAL. The
    /// injected client-side GetIdentity code turns null key fields into empty strings, which
    /// matches what the key getters below do on the server side.
    /// </summary>
    [Serializable]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From LOJA_TERMINAIS as #Alias#  where #Alias#.CODIGO_FILIAL == #ParentAlias#.CODIGO_FILIAL];EdmEntityName[LOJA_TERMINAIS];EdmParentEntityName[LOJAS_VAREJO];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "LojaTerminais")]
	[BeltaroPublicationView(PrimaryKeys = "LOJA_TERMINAIS.CODIGO_FILIAL,LOJA_TERMINAIS.TERMINAL", IsUpdatable = false, EdmName = "Beltaro.POS9531.EDM.POS9531")]
	[InjectClientsideCode("GetIdentity", @"
            if (_codigoFilial == null) _codigoFilial =  String.Empty;
            if (_terminal == null) _terminal =  String.Empty;")]
	public class LojaTerminais : global::Beltaro.Data.Entity
	{
		/// <summary>
		/// These fields back the data-member properties. The two key fields can hold null until
		/// their getter is first read.
		/// </summary>
		private string _CodigoFilial;
		private global::System.Nullable<global::System.DateTime> _DataParaTransferencia;
		private global::System.Nullable<global::System.DateTime> _DataUltimoStatus;
		private string _SequencialLancCaixa;
		private global::System.Nullable<byte> _Status;
		private string _Terminal;
		private string _TipoTerminal;
		
		/// <summary>
		/// This field holds the parent store reference. It is not a data member, so changing it
		/// skips validation and the changing/changed pair.
		/// </summary>
		private LojasVarejo _LojasVarejo;

		/// <summary>
		/// This is the first half of the composite key. It is required and at most 6 characters
		/// long, and its metadata marks it as not nullable.
		/// </summary>
		[DisplayAttribute(Name = @"Codigo Filial", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(6)]
		[FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TERMINAIS.CODIGO_FILIAL]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LOJA_TERMINAIS.CODIGO_FILIAL")]
		[DataMember(EmitDefaultValue = true, Name = "CodigoFilial", IsRequired = true)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		[Key()]
		public string CodigoFilial
		{
			get
			{
				// The getter writes back into the field and raises no notification. On a new
				// entity, reading CodigoFilial turns a null field into "", so later reads and
				// comparisons see "" and not null.
				if (_CodigoFilial.IsNullOrEmpty()){_CodigoFilial = string.Empty;}
				return _CodigoFilial;
			}
			set
			{
				// String != compares by value, so assigning the same text is a no-op with no
				// validation or events. On a new entity the field is still null, so assigning ""
				// before any read counts as a change and raises both notifications.
				if ( _CodigoFilial != value)
				{
					// Validation and the changing notification both run while the field still
					// holds the old value. The changed notification runs only after the new value
					// is stored.
					ValidateProperty("CodigoFilial", value);
					RaiseDataMemberChanging("CodigoFilial");
					this._CodigoFilial = value;
					RaiseDataMemberChanged("CodigoFilial");
				}
			}
		}
	
		/// <summary>
		/// This date is nullable, and its metadata sets the short date format "d".
		/// </summary>
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TERMINAIS.DATA_PARA_TRANSFERENCIA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LOJA_TERMINAIS.DATA_PARA_TRANSFERENCIA")]
		[DisplayAttribute(Name = @"Data Para Transferencia", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[DataMember(EmitDefaultValue = true, Name = "DataParaTransferencia", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public global::System.Nullable<global::System.DateTime> DataParaTransferencia
		{
			get
			{
				return _DataParaTransferencia;
			}
			set
			{
				// Comparing two Nullable<DateTime> values counts two nulls as equal, and counts
				// null as different from any date. Setting null on an empty field therefore raises
				// nothing.
				if ( _DataParaTransferencia != value)
				{
					ValidateProperty("DataParaTransferencia", value);
					RaiseDataMemberChanging("DataParaTransferencia");
					this._DataParaTransferencia = value;
					RaiseDataMemberChanged("DataParaTransferencia");
				}
			}
		}
	
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TERMINAIS.DATA_ULTIMO_STATUS]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LOJA_TERMINAIS.DATA_ULTIMO_STATUS")]
		[DisplayAttribute(Name = @"Data Ultimo Status", Description = @"", Order = 3, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[DataMember(EmitDefaultValue = true, Name = "DataUltimoStatus", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public global::System.Nullable<global::System.DateTime> DataUltimoStatus
		{
			get
			{
				return _DataUltimoStatus;
			}
			set
			{
				if ( _DataUltimoStatus != value)
				{
					ValidateProperty("DataUltimoStatus", value);
					RaiseDataMemberChanging("DataUltimoStatus");
					this._DataUltimoStatus = value;
					RaiseDataMemberChanged("DataUltimoStatus");
				}
			}
		}
	
		/// <summary>
		/// This field allows at most 7 characters. Unlike the key fields, it returns null as
		/// stored, so callers must handle null.
		/// </summary>
		[DisplayAttribute(Name = @"Sequencial Lanc Caixa", Description = @"", Order = 4, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroStringLength(7)]
		[FunctionalPoint(@"Precision[7:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TERMINAIS.SEQUENCIAL_LANC_CAIXA]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LOJA_TERMINAIS.SEQUENCIAL_LANC_CAIXA")]
		[DataMember(EmitDefaultValue = true, Name = "SequencialLancCaixa", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public string SequencialLancCaixa
		{
			get
			{
				return _SequencialLancCaixa;
			}
			set
			{
				if ( _SequencialLancCaixa != value)
				{
					ValidateProperty("SequencialLancCaixa", value);
					RaiseDataMemberChanging("SequencialLancCaixa");
					this._SequencialLancCaixa = value;
					RaiseDataMemberChanged("SequencialLancCaixa");
				}
			}
		}
	
		/// <summary>
		/// The value is a nullable byte, so it ranges from 0 to 255 and the column precision is 3.
		/// Null means no status is stored.
		/// </summary>
		[FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TERMINAIS.STATUS]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LOJA_TERMINAIS.STATUS")]
		[DisplayAttribute(Name = @"Status", Description = @"", Order = 5, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[DataMember(EmitDefaultValue = true, Name = "Status", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public global::System.Nullable<byte> Status
		{
			get
			{
				return _Status;
			}
			set
			{
				// The Nullable<byte> comparison works like the date properties: null to null is
				// not a change, and null to 0 is a change.
				if ( _Status != value)
				{
					ValidateProperty("Status", value);
					RaiseDataMemberChanging("Status");
					this._Status = value;
					RaiseDataMemberChanged("Status");
				}
			}
		}
	
		/// <summary>
		/// This is the second half of the composite key, at most 3 characters and required. Its
		/// metadata flags IsAutomaticSequency as true, unlike every other property here.
		/// </summary>
		[FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TERMINAIS.TERMINAL]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LOJA_TERMINAIS.TERMINAL")]
		[DisplayAttribute(Name = @"Terminal", Description = @"", Order = 6, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(3)]
		[DataMember(EmitDefaultValue = true, Name = "Terminal", IsRequired = true)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		[Key()]
		public string Terminal
		{
			get
			{
				// This applies the same null-to-empty normalization as CodigoFilial, so a terminal
				// that was never set reads as "".
				if (_Terminal.IsNullOrEmpty()){_Terminal = string.Empty;}
				return _Terminal;
			}
			set
			{
				if ( _Terminal != value)
				{
					ValidateProperty("Terminal", value);
					RaiseDataMemberChanging("Terminal");
					this._Terminal = value;
					RaiseDataMemberChanged("Terminal");
				}
			}
		}
	
		/// <summary>
		/// This field is limited to a single character and may be null.
		/// </summary>
		[BeltaroStringLength(1)]
		[FunctionalPoint(@"Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_TERMINAIS.TIPO_TERMINAL]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LOJA_TERMINAIS.TIPO_TERMINAL")]
		[DisplayAttribute(Name = @"Tipo Terminal", Description = @"", Order = 7, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[DataMember(EmitDefaultValue = true, Name = "TipoTerminal", IsRequired = false)]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[RoundtripOriginal()]
		public string TipoTerminal
		{
			get
			{
				return _TipoTerminal;
			}
			set
			{
				if ( _TipoTerminal != value)
				{
					ValidateProperty("TipoTerminal", value);
					RaiseDataMemberChanging("TipoTerminal");
					this._TipoTerminal = value;
					RaiseDataMemberChanged("TipoTerminal");
				}
			}
		}
		
		/// <summary>
		/// The association joins on CodigoFilial on both sides and marks this side as the foreign
		/// key. Include asks for the parent to be sent with this entity.
		/// </summary>
		[Association("FK_LojasVarejo_LojaTerminais", "CodigoFilial", "CodigoFilial", IsForeignKey=true)]
		[DataMember(Name = "LojasVarejo")]
		[XmlAttribute()]
		[Include()]
		[DisplayAttribute(AutoGenerateField=false)]
		[XmlIgnore(), SoapIgnore()]
		public LojasVarejo LojasVarejo
		{
			get
			{
				return _LojasVarejo;
			}
			set
			{
				// The setter only raises RaisePropertyChanged and runs no validation. Setting a
				// new parent does not change CodigoFilial, so the caller must keep the two
				// consistent.
				if (this._LojasVarejo != value)
				{
					this._LojasVarejo = value;
					this.RaisePropertyChanged("LojasVarejo");
				}
			}
		}
	
		/// <summary>
		/// The method takes the base list and looks for the entry whose QualifiedEntitySetName is
		/// "POS9531.LOJA_TERMINAIS", using the first one if there are several. If none is found, it
		/// adds a new entry with CheckExistence off. It then appends one property map per scalar
		/// property to that entry.
		/// </summary>
		public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			var lsMapped = base.CreateMetaDataMaps();
			var oEdmMd = lsMapped.Where(e => e.QualifiedEntitySetName == "POS9531.LOJA_TERMINAIS").FirstOrDefault();
			if(oEdmMd == null)
			{
			    oEdmMd = new EdmEntityMetaData { 
			            EdmEntityType= typeof(Beltaro.POS9531.EDM.LOJA_TERMINAIS),
						CheckExistence = false,
			            QualifiedEntitySetName = "POS9531.LOJA_TERMINAIS"
			        };
			    lsMapped.Add(oEdmMd);
			}
			// Source is the entity property name and Target is the column name. Only Terminal and
			// CodigoFilial set IsKey, which matches the [Key] attributes. IsFK is false in every
			// map, even for CodigoFilial, which the association uses.
			oEdmMd.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Status", Target = "STATUS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_TERMINAIS", RelationPropertyName="LOJA_TERMINAIS"});
			oEdmMd.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "Terminal", Target = "TERMINAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_TERMINAIS", RelationPropertyName="LOJA_TERMINAIS"});
			oEdmMd.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "CodigoFilial", Target = "CODIGO_FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_TERMINAIS", RelationPropertyName="LOJA_TERMINAIS"});
			oEdmMd.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "TipoTerminal", Target = "TIPO_TERMINAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_TERMINAIS", RelationPropertyName="LOJA_TERMINAIS"});
			oEdmMd.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "DataUltimoStatus", Target = "DATA_ULTIMO_STATUS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_TERMINAIS", RelationPropertyName="LOJA_TERMINAIS"});
			oEdmMd.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "SequencialLancCaixa", Target = "SEQUENCIAL_LANC_CAIXA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_TERMINAIS", RelationPropertyName="LOJA_TERMINAIS"});
			oEdmMd.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_TERMINAIS", RelationPropertyName="LOJA_TERMINAIS"});
			// The same list comes back, now holding the LOJA_TERMINAIS entry and its seven
			// property maps. The navigation property LojasVarejo has no map.
			return lsMapped;
		}


		#region OnAfterAdd
		public void OnAfterAdd()
		{
			
		}
		#endregion

		#region OnBeforeDelete
		public void OnBeforeDelete()
		{
			
		}
		#endregion
    
		/// <summary>
		/// This getter returns null on every call. It is kept out of both data-contract and XML
		/// serialization.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public IBusinessContextControl BusinessControl
		{
			get
			{
				return null;
			}
		}

		/// <summary>
		/// Each scalar property has a VisualStateRule holder like this one. None of them are
		/// serialized, and they only raise RaisePropertyChanged on a real change.
		/// </summary>
		private VisualStateRule _CodigoFilialStateRule;
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule CodigoFilialStateRule
		{
			get
			{
				return this._CodigoFilialStateRule;
			}
			set
			{
				// Assigning the same rule again does nothing, so bindings are notified only when
				// the rule actually changes.
				if (this._CodigoFilialStateRule != value)
				{
					this._CodigoFilialStateRule = value;
					this.RaisePropertyChanged("CodigoFilialStateRule");
				}
			}
		}
		private VisualStateRule _DataParaTransferenciaStateRule;
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule DataParaTransferenciaStateRule
		{
			get
			{
				return this._DataParaTransferenciaStateRule;
			}
			set
			{
				if (this._DataParaTransferenciaStateRule != value)
				{
					this._DataParaTransferenciaStateRule = value;
					this.RaisePropertyChanged("DataParaTransferenciaStateRule");
				}
			}
		}
		private VisualStateRule _DataUltimoStatusStateRule;
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule DataUltimoStatusStateRule
		{
			get
			{
				return this._DataUltimoStatusStateRule;
			}
			set
			{
				if (this._DataUltimoStatusStateRule != value)
				{
					this._DataUltimoStatusStateRule = value;
					this.RaisePropertyChanged("DataUltimoStatusStateRule");
				}
			}
		}
		private VisualStateRule _SequencialLancCaixaStateRule;
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule SequencialLancCaixaStateRule
		{
			get
			{
				return this._SequencialLancCaixaStateRule;
			}
			set
			{
				if (this._SequencialLancCaixaStateRule != value)
				{
					this._SequencialLancCaixaStateRule = value;
					this.RaisePropertyChanged("SequencialLancCaixaStateRule");
				}
			}
		}
		private VisualStateRule _StatusStateRule;
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule StatusStateRule
		{
			get
			{
				return this._StatusStateRule;
			}
			set
			{
				if (this._StatusStateRule != value)
				{
					this._StatusStateRule = value;
					this.RaisePropertyChanged("StatusStateRule");
				}
			}
		}
		/// <summary>
		/// This holds the rule for the Terminal key field. It follows the same set-if-different
		/// pattern as the other rule properties.
		/// </summary>
		private VisualStateRule _TerminalStateRule;
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule TerminalStateRule
		{
			get
			{
				return this._TerminalStateRule;
			}
			set
			{
				if (this._TerminalStateRule != value)
				{
					this._TerminalStateRule = value;
					this.RaisePropertyChanged("TerminalStateRule");
				}
			}
		}
		/// <summary>
		/// This holds the rule for TipoTerminal, the last of the seven scalar properties that have
		/// a state rule.
		/// </summary>
		private VisualStateRule _TipoTerminalStateRule;
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule TipoTerminalStateRule
		{
			get
			{
				return this._TipoTerminalStateRule;
			}
			set
			{
				if (this._TipoTerminalStateRule != value)
				{
					this._TipoTerminalStateRule = value;
					this.RaisePropertyChanged("TipoTerminalStateRule");
				}
			}
		}


        /// <summary>
        /// The constructor does no work of its own beyond the base constructor. Fields therefore
        /// start as null or empty until they are set or read.
        /// </summary>
        public LojaTerminais()
            : base()
        {
        }
    }

    /// <summary>
    /// This provider holds a single domain service and returns it for every request.
    /// </summary>
    public class LjEtlFiliaisServiceProvider : global::System.IServiceProvider
    {
        /// <summary>
        /// The instance is fixed when the provider is constructed and never replaced.
        /// </summary>
        LjEtlFiliaisDomainService instance;

        public LjEtlFiliaisServiceProvider(LjEtlFiliaisDomainService serviceInstance)
		{
            this.instance = serviceInstance;
        }    

        /// <summary>
        /// The requested type is ignored. Asking for any type, such as typeof(string), returns the
        /// same domain service object, or null if the provider was built with null.
        /// </summary>
        public object GetService(Type serviceType)
        {
            return this.instance;
        }
    }
}
