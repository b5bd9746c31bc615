/*
 * Defines a domain-service entity for the MID_URL table. It has six scalar properties (a short
 * key, two nullable flags, two nullable integers and a required string) and a composed list of
 * MidCadastroUrl children linked by IdUrl. FillDetails loads the children through the domain
 * service, and AdjustHierarchyForSaving rewires a change set so that child entries sent without
 * association data point back to this parent by index. CreateMetaDataMaps tells the persistence
 * layer which property feeds which column. Per-property and child-grid VisualStateRule slots hold
 * visual state and raise change notifications when replaced.
 */
using System;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using System.Collections;
using Beltaro.MID6601.EDM;
using Beltaro.TCS0101.BO;
using Beltaro.MID6601.BO;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using System.Data.Objects;
using System.Data.Objects;
                                                                                    
                       


namespace Beltaro.MID6601.BO.MidCadastroUrlDS
{
    /// <summary>
    /// These attributes publish MID_URL.ID_URL as the primary key, set the view as not updatable
    /// through the publication, and declare a hierarchy where MidCadastroUrl sits under MidUrl,
    /// with details loaded on demand.
    /// </summary>
    [Serializable()]
    [BeltaroPublicationView(PrimaryKeys = @"MID_URL.ID_URL", IsUpdatable = false, EdmName = "Beltaro.MID6601.EDM.MID6601")]
    [DataContract(IsReference = false, Name = "MidUrl")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[MidUrl,MidUrl.MidCadastroUrl];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[MID_URL];EdmParentEntityName[];IsIQueryable[true]")]
    public class MidUrl : Entity
    {
		/// <summary>
		/// Replaces the child list with the MidCadastroUrl rows returned by the domain service's
		/// association-free search, keeping only those whose IdUrl equals this entity's key. Each
		/// call rebuilds the list, so children held in memory before the call are dropped.
		/// </summary>
		public virtual void FillDetails(MidCadastroUrlDSDomainService context, string serializedEntitySearch = null)
		{
			// ToArray fixes the result at call time, so later data changes do not reach this list
			// until FillDetails runs again.
			this.MidCadastroUrlList = context.GetMidCadastroUrlByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.IdUrl == this.IdUrl).ToArray();
		}

		/// <summary>
		/// Links child entries of a change set to this parent when the client sent them without
		/// association data, and returns true only if it changed anything. Example: with this
		/// parent at index 0 and matching children at indexes 2 and 5, each child gets
		/// Associations["MidUrl"] = [0], and the parent gets Associations["MidCadastroUrlList"] =
		/// [2, 5].
		/// </summary>
		public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
		{
			bool adjusted = false;
			// The filter skips entries that already have a MidUrl reference or any current or
			// original association data, because those already carry their link to a parent.
			List<ChangeSetEntry> adjustList = changeSet.ChangeSetEntries.Where(e => e.Entity is Beltaro.MID6601.BO.MidCadastroUrlDS.MidCadastroUrl && ((MidCadastroUrl)e.Entity).MidUrl == null && e.Associations == null && e.OriginalAssociations == null && (((MidCadastroUrl)e.Entity).IdUrl == this.IdUrl)).ToList();
			// The empty-list check keeps already loaded children from being overwritten. A second
			// call on the same change set finds no candidates, because the first pass set each
			// child's MidUrl and Associations.
			if (adjustList.Count > 0 && this.MidCadastroUrlList.Count() == 0)
			{
				// The children are taken from the change set itself, so the parent's list and the
				// change-set entries share the same objects.
				this.MidCadastroUrlList = adjustList.Select(e => (MidCadastroUrl)e.Entity).ToList();
				List<int> updatedAssociations = new List<int>();
				// Association maps refer to entries by their position in ChangeSetEntries, so each
				// child records the parent's index. If entity is not in the list, IndexOf gives -1
				// and that value is stored.
				int parentIndex = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach (ChangeSetEntry updateParentAssociation in adjustList)
				{
					// Child indexes are collected in the order the children appear in adjustList,
					// and that order becomes the parent's association array.
					updatedAssociations.Add(changeSet.ChangeSetEntries.IndexOf(updateParentAssociation));
					((MidCadastroUrl)updateParentAssociation.Entity).MidUrl = this;
					// A fresh dictionary is safe here because the filter already required
					// Associations to be null.
					updateParentAssociation.Associations = new Dictionary<string, int[]>();
					updateParentAssociation.Associations.Add("MidUrl", new int[] { parentIndex });
				}
				adjusted = true;
				// The parent may already carry associations for other relations, so an existing
				// dictionary is reused. Add throws if a MidCadastroUrlList key is already present.
				if (entity.Associations == null)
				{
					entity.Associations = new Dictionary<string, int[]>();
				}
				entity.Associations.Add("MidCadastroUrlList", updatedAssociations.ToArray());
			}
			return adjusted;
		}

		/// <summary>
		/// IdUrl is the key mapped to MID_URL.ID_URL: it is required, has six-digit precision and
		/// is marked as an automatic sequence. RoundtripOriginal sends the original value back with
		/// updates, and OnAfterAdd assigns the value when an entity is added.
		/// </summary>
		[EditableAttribute(true)]
		[BeltaroRequiredAttribute(ErrorMessage = @"RequiredMessage", ForceAlways = false)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_URL.ID_URL")]
		[DataMember(EmitDefaultValue = true, IsRequired = true, Name = "IdUrl")]
		[XmlAttribute()]
		[Display(Name = "Id URL", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
		[Key()]
		[RoundtripOriginal()]
		[FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_URL.ID_URL]")]
		public short IdUrl
        {
            get
            {
                return this._IdUrl;
            }
            set
            {
                // Assigning an equal value does nothing. On a real change, ValidateProperty runs
                // before the changing notification and the write, so the check happens while the
                // old value is still in place.
                if ((this._IdUrl != value))
                {
                    this.ValidateProperty("IdUrl", value);
                    this.RaiseDataMemberChanging("IdUrl");
                    this._IdUrl = value;
                    this.RaiseDataMemberChanged("IdUrl");
                }
            }
        }
        /// <summary>
        /// Holds 0 until OnAfterAdd or the setter assigns a key.
        /// </summary>
        private short _IdUrl;

		[XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_URL.INDICA_PDE")]
		[DataMember(EmitDefaultValue = true, Name = "IndicaPde")]
		[Display(Name = "Indica PDE", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
		[EditableAttribute(true)]
		[RoundtripOriginal()]
		[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_URL.INDICA_PDE]")]
		public Nullable<bool> IndicaPde
        {
            get
            {
                return this._IndicaPde;
            }
            set
            {
                // Nullable comparison treats null and a value as different, so going from null to
                // false counts as a change and raises both events.
                if ((this._IndicaPde != value))
                {
                    this.ValidateProperty("IndicaPde", value);
                    this.RaiseDataMemberChanging("IndicaPde");
                    this._IndicaPde = value;
                    this.RaiseDataMemberChanged("IndicaPde");
                }
            }
        }
        private Nullable<bool> _IndicaPde;

		[XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_URL.SERVIDOR_ATUAL")]
		[DataMember(EmitDefaultValue = true, Name = "ServidorAtual")]
		[Display(Name = "Servidor Atual", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
		[EditableAttribute(true)]
		[RoundtripOriginal()]
		[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_URL.SERVIDOR_ATUAL]")]
		public Nullable<bool> ServidorAtual
        {
            get
            {
                return this._ServidorAtual;
            }
            set
            {
                if ((this._ServidorAtual != value))
                {
                    this.ValidateProperty("ServidorAtual", value);
                    this.RaiseDataMemberChanging("ServidorAtual");
                    this._ServidorAtual = value;
                    this.RaiseDataMemberChanged("ServidorAtual");
                }
            }
        }
        private Nullable<bool> _ServidorAtual;

		[XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_URL.TIPO_PROCESSAMENTO_URL")]
		[DataMember(EmitDefaultValue = true, Name = "TipoProcessamentoUrl")]
		[Display(Name = "Tipo Processamento URL", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
		[EditableAttribute(true)]
		[RoundtripOriginal()]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_URL.TIPO_PROCESSAMENTO_URL]")]
		public Nullable<int> TipoProcessamentoUrl
        {
            get
            {
                return this._TipoProcessamentoUrl;
            }
            set
            {
                // For nullable ints, null and 0 are different, so clearing a stored 0 to null
                // still runs validation and notifications.
                if ((this._TipoProcessamentoUrl != value))
                {
                    this.ValidateProperty("TipoProcessamentoUrl", value);
                    this.RaiseDataMemberChanging("TipoProcessamentoUrl");
                    this._TipoProcessamentoUrl = value;
                    this.RaiseDataMemberChanged("TipoProcessamentoUrl");
                }
            }
        }
        private Nullable<int> _TipoProcessamentoUrl;

		[XmlAttribute()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_URL.TIPO_SERVIDOR")]
		[DataMember(EmitDefaultValue = true, Name = "TipoServidor")]
		[Display(Name = "Tipo Servidor", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
		[EditableAttribute(true)]
		[RoundtripOriginal()]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_URL.TIPO_SERVIDOR]")]
		public Nullable<int> TipoServidor
        {
            get
            {
                return this._TipoServidor;
            }
            set
            {
                if ((this._TipoServidor != value))
                {
                    this.ValidateProperty("TipoServidor", value);
                    this.RaiseDataMemberChanging("TipoServidor");
                    this._TipoServidor = value;
                    this.RaiseDataMemberChanged("TipoServidor");
                }
            }
        }
        private Nullable<int> _TipoServidor;

		/// <summary>
		/// Url is required and capped at 100 characters by BeltaroStringLength, which matches the
		/// column precision recorded in FunctionalPoint.
		/// </summary>
		[EditableAttribute(true)]
		[BeltaroRequiredAttribute(ErrorMessage = @"RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(100)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_URL.URL")]
		[DataMember(EmitDefaultValue = true, IsRequired = true, Name = "Url")]
		[XmlAttribute()]
		[Display(Name = "URL", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
		[RoundtripOriginal()]
		[FunctionalPoint(@"Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_URL.URL]")]
		public string Url
        {
            get
            {
                return this._Url;
            }
            set
            {
                // String inequality compares by value, so assigning an equal string from another
                // source is ignored.
                if ((this._Url != value))
                {
                    this.ValidateProperty("Url", value);
                    this.RaiseDataMemberChanging("Url");
                    this._Url = value;
                    this.RaiseDataMemberChanged("Url");
                }
            }
        }
        private string _Url;

		/// <summary>
		/// This is a composition association on IdUrl to the child type. Include sends the children
		/// with the parent in query results, XmlIgnore keeps the list out of XML serialization, and
		/// DataMember keeps it in data-contract output.
		/// </summary>
		[System.ServiceModel.DomainServices.Server.IncludeAttribute()]
        [Association("FK_MidUrl_MidCadastroUrl", "IdUrl", "IdUrl", IsForeignKey = false)]
		[SoapIgnore]
        [System.ComponentModel.DataAnnotations.Display(AutoGenerateField = false)]
        [DataMember(EmitDefaultValue = true, Name = "MidCadastroUrlList")]
		[Composition()]
		[XmlAttribute()]
		[XmlIgnore()]
		public System.Collections.Generic.IEnumerable<MidCadastroUrl> MidCadastroUrlList
        {
			get
            {
				// The getter never returns null: a missing list becomes an empty List, which lets
				// AdjustHierarchyForSaving call Count() without a null check.
				if (_MidCadastroUrlList == null)
                {
					_MidCadastroUrlList = new System.Collections.Generic.List<MidCadastroUrl>();
                }
                return _MidCadastroUrlList;
            }
			set
            {
				// This is a reference comparison, so assigning a new sequence that holds the same
				// children still raises the notification. A null assignment is stored, but the
				// next read turns it into an empty list.
				if ((_MidCadastroUrlList != value))
                {
					_MidCadastroUrlList = value;
					this.RaisePropertyChanged("MidCadastroUrlList");
                }
            }
        }

		/// <summary>
		/// Stays null until the first read or assignment; the getter fills it in.
		/// </summary>
		private IEnumerable<MidCadastroUrl> _MidCadastroUrlList;
        


		#region Metadata

        /// <summary>
        /// Extends the base maps with the entry for MID6601.MID_URL, reusing that entry if the base
        /// already has one. It then appends one property-to-column pair for each of the six scalar
        /// properties, flagging only IdUrl as a key.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var maps = base.CreateMetaDataMaps();
            // Entries are matched by qualified set name, and FirstOrDefault yields null when the
            // base list has none.
            var map = maps.Where(e => e.QualifiedEntitySetName == "MID6601.MID_URL").FirstOrDefault();
			if (map == null)
			{
				// A new map is created only when the base list had none, and its CheckExistence is
				// set to false.
				map = new EdmEntityMetaData { EdmEntityType = typeof(MID_URL), QualifiedEntitySetName = @"MID6601.MID_URL", CheckExistence = false };
				maps.Add( map );
			}
			map.PropertiesMap.Add(new EdmEntityPropertydMap { IsFK = false, IsKey = false, QualifiedEntitySetName = @"MID6601.MID_URL", RelationPropertyName = "MID_URL", Source = "Url", Target = "URL" });
			// Only this pair is marked IsKey and given an explicit empty TargetKeyName.
			map.PropertiesMap.Add(new EdmEntityPropertydMap { IsFK = false, IsKey = true, QualifiedEntitySetName = @"MID6601.MID_URL", RelationPropertyName = "MID_URL", Source = "IdUrl", Target = "ID_URL", TargetKeyName = @"" });
			map.PropertiesMap.Add(new EdmEntityPropertydMap { IsFK = false, IsKey = false, QualifiedEntitySetName = @"MID6601.MID_URL", RelationPropertyName = "MID_URL", Source = "IndicaPde", Target = "INDICA_PDE" });
			map.PropertiesMap.Add(new EdmEntityPropertydMap { IsFK = false, IsKey = false, QualifiedEntitySetName = @"MID6601.MID_URL", RelationPropertyName = "MID_URL", Source = "TipoServidor", Target = "TIPO_SERVIDOR" });
			map.PropertiesMap.Add(new EdmEntityPropertydMap { IsFK = false, IsKey = false, QualifiedEntitySetName = @"MID6601.MID_URL", RelationPropertyName = "MID_URL", Source = "ServidorAtual", Target = "SERVIDOR_ATUAL" });
			map.PropertiesMap.Add(new EdmEntityPropertydMap { IsFK = false, IsKey = false, QualifiedEntitySetName = @"MID6601.MID_URL", RelationPropertyName = "MID_URL", Source = "TipoProcessamentoUrl", Target = "TIPO_PROCESSAMENTO_URL" });
			return maps;
		}

		#endregion Metadata

		
		#region Extensibility Method

		/// <summary>
		/// Called on transction save scope
		/// </summary>
		public static void OnTransactedContextChanges(MidCadastroUrlDSDomainService context, ChangeSetEntry[] entities)
		{
			// Passes all change-set entries to the shared change-log helper, with a fixed
			// description text and IdUrl named as the property that identifies each record.
			Beltaro.MID6601.BO.Classes.Util.SalvaLogModificacoesGeneric<MidCadastroUrlDSDomainService, MidUrl>(context, entities, "Modificação em Cadastro de URL", "IdUrl");
		}

		public void OnAfterAdd()
		{
			// The key is drawn from the first two bytes of a new Guid, then made non-negative by
			// masking off the sign bit, so values fall in 0..32767. Uniqueness is not checked here, so two entities can draw the same
			// key.
			IdUrl = (short)(BitConverter.ToInt16(Guid.NewGuid().ToByteArray(), 0) & short.MaxValue);
		}

		/// <summary>
		/// No checks or cleanup run before a delete.
		/// </summary>
		public void OnBeforeDelete()
		{
		}

		#endregion Extensibility Method

		#region Business behavior control support
        /// <summary>
        /// Retorna a interface de comportamento de negocio adequada
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
		public IBusinessContextControl BusinessControl
		{
			get
			{
				// Returns null on every read, so callers get no business behavior interface from
				// this entity.
				return null;
			}
		}
		#endregion Business behavior control support

		 #region VisualState Support
		/// <summary>
		/// Each scalar property has a matching VisualStateRule slot. These slots are excluded from
		/// both data-contract and XML serialization, so they are not sent with the entity.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule IdUrlStateRule
        {
            get
            {
                return _IdUrlStateRule;
            }
            set
            {
				// This compares by reference, so only replacing the rule object raises a
				// notification; changes inside the same rule object do not.
				if (_IdUrlStateRule != value)
				{
				   _IdUrlStateRule = value;
				   this.RaisePropertyChanged("IdUrlStateRule");
				}
			}
		}
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule IndicaPdeStateRule
        {
            get
            {
                return _IndicaPdeStateRule;
            }
            set
            {
				if (_IndicaPdeStateRule != value)
				{
				   _IndicaPdeStateRule = value;
				   this.RaisePropertyChanged("IndicaPdeStateRule");
				}
			}
		}
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule ServidorAtualStateRule
        {
            get
            {
                return _ServidorAtualStateRule;
            }
            set
            {
				if (_ServidorAtualStateRule != value)
				{
				   _ServidorAtualStateRule = value;
				   this.RaisePropertyChanged("ServidorAtualStateRule");
				}
			}
		}
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule TipoProcessamentoUrlStateRule
        {
            get
            {
                return _TipoProcessamentoUrlStateRule;
            }
            set
            {
				if (_TipoProcessamentoUrlStateRule != value)
				{
				   _TipoProcessamentoUrlStateRule = value;
				   this.RaisePropertyChanged("TipoProcessamentoUrlStateRule");
				}
			}
		}
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule TipoServidorStateRule
        {
            get
            {
                return _TipoServidorStateRule;
            }
            set
            {
				if (_TipoServidorStateRule != value)
				{
				   _TipoServidorStateRule = value;
				   this.RaisePropertyChanged("TipoServidorStateRule");
				}
			}
		}
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule UrlStateRule
        {
            get
            {
                return _UrlStateRule;
            }
            set
            {
				if (_UrlStateRule != value)
				{
				   _UrlStateRule = value;
				   this.RaisePropertyChanged("UrlStateRule");
				}
			}
		}
		/// <summary>
		/// The rule fields start null, so a property has no visual rule until a caller assigns one.
		/// </summary>
		private VisualStateRule _IdUrlStateRule;
		private VisualStateRule _IndicaPdeStateRule;
		private VisualStateRule _ServidorAtualStateRule;
		private VisualStateRule _TipoProcessamentoUrlStateRule;
		private VisualStateRule _TipoServidorStateRule;
		private VisualStateRule _UrlStateRule;
    	#endregion VisualState Support

		#region Composition Rule

		/// <summary>
		/// Backing field for the child-grid rules; it is filled on first read of
		/// MidCadastroUrlListStateRule.
		/// </summary>
		private MidCadastroUrlVisualStateRule _MidCadastroUrlListStateRule;

        [XmlIgnore()]
		[IgnoreDataMember()]
        public MidCadastroUrlVisualStateRule MidCadastroUrlListStateRule
		{
			// The rule object is created lazily on first read and cannot be replaced, since there
			// is no setter, so callers change its properties instead.
			get
            {
				if (_MidCadastroUrlListStateRule == null)
                      {
					_MidCadastroUrlListStateRule = new MidCadastroUrlVisualStateRule();
                }

				return _MidCadastroUrlListStateRule;
            }
		}
		
		/// <summary>
		/// Holds one visual rule per named child-grid column plus the All rule, and notifies
		/// listeners through its own PropertyChanged event whenever a rule object is replaced.
		/// </summary>
		public class MidCadastroUrlVisualStateRule : System.ComponentModel.INotifyPropertyChanged
		{


			#region INotifyPropertyChanged Members
            /// <summary>
            /// Ocorre na mudança do objeto da classe
            /// </summary>
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// Método gerado para agilizar a criação de um dispachante de evento PropertyChanged.
            /// </summary>
            /// <param name="e">Argumentos do evento a ser lançado.</param>
            protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
            {
                // Handlers are invoked only after the IsNull check on the event's handler list.
                if (!PropertyChanged.IsNull()) PropertyChanged(this, e);
            }
            /// <summary>
            /// Método gerado para agilizar a criação de um dispachante de evento PropertyChanged.
            /// </summary>
            /// <param name="propertyName">Nome da propriedade alterada.</param>
            protected void RaisePropertyChanged(string propertyName)
            {
                // Every setter routes through here into OnPropertyChanged, so a derived class can
                // override that method to see each notification.
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            #endregion

			   /// <summary>
			   /// Regra a ser aplicada em todas as propriedades
			   /// </summary>
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule All
			{
				get
				{
					return _All;
				}
				set
				{
					// This compares by reference, like the entity's own rule setters, so
					// reassigning the same object raises nothing.
					if (_All != value)
                  {
						_All = value;
						this.RaisePropertyChanged("All");
					}
				}
			}
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule CnpjCpf
			{
				get
				{
					return _CnpjCpf;
				}
				set
				{
					if (_CnpjCpf != value)
                  {
						_CnpjCpf = value;
						this.RaisePropertyChanged("CnpjCpf");
					}
				}
			}
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule IdCadastro
			{
				get
				{
					return _IdCadastro;
				}
				set
				{
					if (_IdCadastro != value)
                  {
						_IdCadastro = value;
						this.RaisePropertyChanged("IdCadastro");
					}
				}
			}
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule IdCadastroUrl
			{
				get
				{
					return _IdCadastroUrl;
				}
				set
				{
					if (_IdCadastroUrl != value)
                  {
						_IdCadastroUrl = value;
						this.RaisePropertyChanged("IdCadastroUrl");
					}
				}
			}
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule IdUrl
			{
				get
				{
					return _IdUrl;
				}
				set
				{
					if (_IdUrl != value)
                  {
						_IdUrl = value;
						this.RaisePropertyChanged("IdUrl");
					}
				}
			}
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule NomeFantasiaApelido
			{
				get
				{
					return _NomeFantasiaApelido;
				}
				set
				{
					if (_NomeFantasiaApelido != value)
                  {
						_NomeFantasiaApelido = value;
						this.RaisePropertyChanged("NomeFantasiaApelido");
					}
				}
			}
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule Ordem
			{
				get
				{
					return _Ordem;
				}
				set
				{
					if (_Ordem != value)
                  {
						_Ordem = value;
						this.RaisePropertyChanged("Ordem");
					}
				}
			}
			[IgnoreDataMember()]
			[XmlIgnore()]
			public VisualStateRule TipoProcessamentoUrl
			{
				get
				{
					return _TipoProcessamentoUrl;
				}
				set
				{
					if (_TipoProcessamentoUrl != value)
                  {
						_TipoProcessamentoUrl = value;
						this.RaisePropertyChanged("TipoProcessamentoUrl");
					}
				}
			}
			/// <summary>
			/// These fields start null, so every column rule, All included, is unset until
			/// assigned.
			/// </summary>
			private VisualStateRule _All;
			private VisualStateRule _CnpjCpf;
			private VisualStateRule _IdCadastro;
			private VisualStateRule _IdCadastroUrl;
			private VisualStateRule _IdUrl;
			private VisualStateRule _NomeFantasiaApelido;
			private VisualStateRule _Ordem;
			private VisualStateRule _TipoProcessamentoUrl;
		}
#endregion Composition Rule
	}
}
