/*
 * Defines the MidSolucao entity, a read-through view of the MID_SOLUCAO table that a domain
 * service publishes. It carries five scalar columns plus a composed child list of MidUrlSolucao
 * rows that share its IdSolucao. FillDetails loads the children through the domain service.
 * AdjustHierarchyForSaving links orphaned child entries in a change set back to this parent before
 * saving. CreateMetaDataMaps tells the data layer which property feeds which column, and
 * OnTransactedContextChanges hands committed changes to a generic audit log. Per-field
 * VisualStateRule properties, including a nested holder for the child grid's columns, carry UI
 * state that is never serialized.
 */
namespace Beltaro.MID6601.BO.MidSolucaoDS
{
    using Beltaro.MID6601.BO.Classes;
    using Beltaro.Data;
    using Beltaro.Tools;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Objects.DataClasses;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Security.Principal;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;

    /// <summary>
    /// Serializable entity keyed by ID_SOLUCAO; the FunctionalPoint text declares the MidSolucao to
    /// MidUrlSolucaoList composition and on-demand detail loading, which is why FillDetails exists
    /// as a separate call.
    /// </summary>
    [Serializable]
    [BeltaroPublicationViewAttribute(PrimaryKeys="MID_SOLUCAO.ID_SOLUCAO", IsUpdatable=false, EdmName="Beltaro.MID6601.EDM.MID6601")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[MidSolucao,MidSolucao.MidUrlSolucao];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[MID_SOLUCAO];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference=false, Name="MidSolucao")]
    public class MidSolucao : Entity
    {
        /// <summary>
        /// Backing fields for the scalar columns; write them only through their properties so
        /// validation and change notifications run.
        /// </summary>
        private string _Email;
        
        private string _EmailPd;
        
        private byte _IdSolucao;
        
        private string _Solucao;
        
        private string _Vertical;
                
        /// <summary>
        /// Null until first read or assignment; the getter then substitutes an empty List, so
        /// readers never receive null.
        /// </summary>
        private IEnumerable<MidUrlSolucao> _MidUrlSolucaoList;
        
        /// <summary>
        /// UI state per field, excluded from data contracts and XML, so it never travels with the
        /// entity.
        /// </summary>
        private VisualStateRule _EmailStateRule;
        
        private VisualStateRule _EmailPdStateRule;
        
        private VisualStateRule _IdSolucaoStateRule;
        
        private VisualStateRule _SolucaoStateRule;

        private VisualStateRule _VerticalStateRule;
        
        private MidUrlSolucaoVisualStateRule _MidUrlSolucaoListStateRule;
		
        /// <summary>
        /// Loads the child rows by running the service query with the caller's serialized search
        /// (passed through even when null), keeping only rows whose IdSolucao equals this entity's
        /// key, and materializing them into an array so the query does not rerun on each
        /// enumeration.
        /// </summary>
        public virtual void FillDetails(MidSolucaoDSDomainService context, string serializedEntitySearch = null)
        {
            MidUrlSolucaoList = context.GetMidUrlSolucaoByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.IdSolucao == this.IdSolucao).ToArray();
        }
        /// <summary>
        /// Before saving, repairs the link between this parent entry and child entries that arrived
        /// unlinked, and returns true only when it made links. Example: this entity at change-set
        /// index 0 and two matching children at 2 and 3: each child gets Associations["MidSolucao"]
        /// = [0], and this entry gets Associations["MidUrlSolucaoList"] = [2, 3]. The entry passed
        /// in must not already hold a "MidUrlSolucaoList" key, since Dictionary.Add throws on a
        /// duplicate key.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            bool status = false;
            // A child qualifies only if it has no parent reference, no current or original
            // associations, and the same IdSolucao as this entity, so children already wired to a
            // parent are left alone.
            var EntitiesFKToDel = changeSet.ChangeSetEntries.Where(e => e.Entity is MidUrlSolucao && ((MidUrlSolucao)e.Entity).MidSolucao == null && e.Associations == null && e.OriginalAssociations == null && ((MidUrlSolucao)e.Entity).IdSolucao == this.IdSolucao).ToList();
            // Runs only when this entity has no children loaded; Count() enumerates the list,
            // which the getter guarantees is not null. With no orphans or an existing child list,
            // nothing changes and false is returned.
            if (EntitiesFKToDel.Count > 0 && MidUrlSolucaoList.Count() == 0)
            {
                // Adopts the orphans as this entity's children so the in-memory graph matches the
                // associations written below.
                this.MidUrlSolucaoList = EntitiesFKToDel.Select(e => (MidUrlSolucao)e.Entity).ToList();
                List<int> associations = new List<int>();
                // Index of this parent's entry, used as the target of each child's "MidSolucao"
                // association.
                int position = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (var entityFK in EntitiesFKToDel)
                {
                    // Indexes are collected in the order the orphans appear in the change set, and
                    // that order becomes the order of the parent's association array.
                    associations.Add(changeSet.ChangeSetEntries.IndexOf(entityFK));
                    ((MidUrlSolucao)entityFK.Entity).MidSolucao = this;
                    // A fresh dictionary is safe here because the filter admitted only entries
                    // whose Associations was null.
                    entityFK.Associations = new Dictionary<string, int[]>();
                    entityFK.Associations.Add("MidSolucao",new int[]{ position});
                }
                status = true;
                // An existing dictionary is reused so other associations on this entry are kept.
                if (entity.Associations == null)
                {
                    entity.Associations = new Dictionary<string, int[]>();
                }
                entity.Associations.Add("MidUrlSolucaoList", associations.ToArray());
            }
            return status;                                  
        }
		
        /// <summary>
        /// Optional text column EMAIL, capped at 250 characters.
        /// </summary>
        [DataMember(Name="Email", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Email", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(250)]
        [FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SOLUCAO.EMAIL]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_SOLUCAO.EMAIL")]
        public string Email
        {
            get
            {
                return this._Email;
            }
            set
            {
                // String != compares values, so assigning an equal value skips validation and both
                // events. Otherwise validation runs first, Changing fires while the old value is
                // still stored, and Changed fires after the assignment.
                if ((this._Email != value))
                {
                    this.ValidateProperty("Email", value);
                    this.RaiseDataMemberChanging("Email");
                    this._Email = value;
                    this.RaiseDataMemberChanged("Email");
                }
            }
        }
        
        /// <summary>
        /// Optional text column EMAIL_PD, capped at 200 characters.
        /// </summary>
        [DataMember(Name="EmailPd", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Email Alertas", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(200)]
        [FunctionalPoint("Precision[200:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SOLUCAO.EMAIL_PD]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_SOLUCAO.EMAIL_PD")]
        public string EmailPd
        {
            get
            {
                return this._EmailPd;
            }
            set
            {
                // Same guarded order as Email: validate, Changing, assign, Changed.
                if ((this._EmailPd != value))
                {
                    this.ValidateProperty("EmailPd", value);
                    this.RaiseDataMemberChanging("EmailPd");
                    this._EmailPd = value;
                    this.RaiseDataMemberChanged("EmailPd");
                }
            }
        }
        
        /// <summary>
        /// Primary key, a byte and so limited to 0 through 255; the metadata flags it as required
        /// and automatically sequenced.
        /// </summary>
        [Key()]
        [DataMember(IsRequired=true, Name="IdSolucao", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Solucao", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SOLUCAO.ID_SOLUCAO]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_SOLUCAO.ID_SOLUCAO")]
        public byte IdSolucao
        {
            get
            {
                return this._IdSolucao;
            }
            set
            {
                // byte comparison; assigning the current key is a no-op.
                if ((this._IdSolucao != value))
                {
                    this.ValidateProperty("IdSolucao", value);
                    this.RaiseDataMemberChanging("IdSolucao");
                    this._IdSolucao = value;
                    this.RaiseDataMemberChanged("IdSolucao");
                }
            }
        }
        
        /// <summary>
        /// Required text column SOLUCAO, capped at 100 characters.
        /// </summary>
        [DataMember(IsRequired=true, Name="Solucao", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Solucao", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroStringLength(100)]
        [FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SOLUCAO.SOLUCAO]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_SOLUCAO.SOLUCAO")]
        public string Solucao
        {
            get
            {
                return this._Solucao;
            }
            set
            {
                // Same guarded validate, Changing, assign, Changed sequence.
                if ((this._Solucao != value))
                {
                    this.ValidateProperty("Solucao", value);
                    this.RaiseDataMemberChanging("Solucao");
                    this._Solucao = value;
                    this.RaiseDataMemberChanged("Solucao");
                }
            }
        }
        
        /// <summary>
        /// Optional text column VERTICAL, capped at 100 characters.
        /// </summary>
        [DataMember(Name="Vertical", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Vertical", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(100)]
        [FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SOLUCAO.VERTICAL]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="MID_SOLUCAO.VERTICAL")]
        public string Vertical
        {
            get
            {
                return this._Vertical;
            }
            set
            {
                // Same guarded sequence as the other scalar setters.
                if ((this._Vertical != value))
                {
                    this.ValidateProperty("Vertical", value);
                    this.RaiseDataMemberChanging("Vertical");
                    this._Vertical = value;
                    this.RaiseDataMemberChanged("Vertical");
                }
            }
        }

        /// <summary>
        /// Child rows joined on IdSolucao on both sides; as a composition they belong to this
        /// parent. They are excluded from XML and SOAP but kept in the data contract.
        /// </summary>
        [Include()]
        [Association("FK_MidSolucao_MidUrlSolucao", "IdSolucao", "IdSolucao", IsForeignKey=false)]
        [Composition()]
        [DataMember(Name="MidUrlSolucaoList", EmitDefaultValue=true)]
        [XmlAttribute()]
        [XmlIgnore()]
        [SoapIgnore()]
        [Display(AutoGenerateField=false)]
        public IEnumerable<MidUrlSolucao> MidUrlSolucaoList
        {
            get
            {
                // Lazy empty list; AdjustHierarchyForSaving and callers can enumerate without a
                // null check.
                if ((this._MidUrlSolucaoList == null))
                {
                    this._MidUrlSolucaoList = new List<MidUrlSolucao>();
                }
                return this._MidUrlSolucaoList;
            }
            set
            {
                // Reference comparison only, and unlike the scalar setters this one neither
                // validates nor raises the Changing event; it raises PropertyChanged alone.
                if ((this._MidUrlSolucaoList != value))
                {
                    this._MidUrlSolucaoList = value;
                    this.RaisePropertyChanged("MidUrlSolucaoList");
                }
            }
        }
        /// <summary>
        /// Starts from the base maps and adds or reuses the entry for "MID6601.MID_SOLUCAO", then
        /// appends one property map per scalar column, where Source is this class's property and
        /// Target is the table column.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData Map;
            List<EdmEntityMetaData> Mapdatalist = base.CreateMetaDataMaps();

            #region Campos EDM


            // Reuses an entry the base may already have produced, so the table ends up with a
            // single metadata entry in the returned list.
            Map = Mapdatalist.Where(e => e.QualifiedEntitySetName == "MID6601.MID_SOLUCAO").FirstOrDefault();            
            if(Map == null)
            {
                // New entry tied to the EDM type MID_SOLUCAO, with CheckExistence off.
                Map = new EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.MID6601.EDM.MID_SOLUCAO),
                    QualifiedEntitySetName = "MID6601.MID_SOLUCAO"
                };
                Mapdatalist.Add(Map);
            }
            // Each Add appends without checking for an existing map for the same Source.
            Map.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Email",
                Target = "EMAIL",
                IsKey = false,
                IsFK = false,                
                QualifiedEntitySetName = "MID6601.MID_SOLUCAO",
                RelationPropertyName = @"MID_SOLUCAO"
            });
            Map.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Solucao",
                Target = "SOLUCAO",
                IsKey = false,
                IsFK = false,                
                QualifiedEntitySetName = "MID6601.MID_SOLUCAO",
                RelationPropertyName = @"MID_SOLUCAO"
            });
            Map.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "EmailPd",
                Target = "EMAIL_PD",
                IsKey = false,
                IsFK = false,                
                QualifiedEntitySetName = "MID6601.MID_SOLUCAO",
                RelationPropertyName = @"MID_SOLUCAO"
            });
            Map.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "Vertical",
                Target = "VERTICAL",
                IsKey = false,
                IsFK = false,                
                QualifiedEntitySetName = "MID6601.MID_SOLUCAO",
                RelationPropertyName = @"MID_SOLUCAO"
            });
            // Only this map sets IsKey, matching the single ID_SOLUCAO primary key declared on the
            // class.
            Map.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "IdSolucao",
                Target = "ID_SOLUCAO",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,                
                QualifiedEntitySetName = "MID6601.MID_SOLUCAO",
                RelationPropertyName = @"MID_SOLUCAO"
            });
            #endregion
            return Mapdatalist;
        }
        /// <summary>
        /// Static hook that forwards the change-set entries to the generic logger with a fixed
        /// description and "IdSolucao" as the key property used to identify each record.
        /// </summary>
        public static void OnTransactedContextChanges(MidSolucaoDSDomainService context, ChangeSetEntry[] entities)
        {
            // The type arguments bind the logger to this domain service and this entity type.
            Util.SalvaLogModificacoesGeneric<MidSolucaoDSDomainService, MidSolucao>(context, entities, @"Modificação em Cadastro de Solução", "IdSolucao");
	    }

        /// <summary>
        /// Empty hook; adding an entity triggers no extra work here.
        /// </summary>
        public void OnAfterAdd()
        {
        }

        /// <summary>
        /// Empty hook; deleting runs no checks or cascades from this class.
        /// </summary>
        public void OnBeforeDelete()
        {
        }
        #region Extension Methods

        /// <summary>
        /// Always null; this entity supplies no business context control.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public IBusinessContextControl BusinessControl
        {
            get { return null; }
        }

        /// <summary>
        /// The remaining state-rule properties raise PropertyChanged only when a different instance
        /// is assigned, so reassigning the same rule object does not refresh bindings.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule EmailStateRule
        {
            get { return this._EmailStateRule; }
            set
            {
                if (this._EmailStateRule != value)
                {
                    this._EmailStateRule = value;
                    RaisePropertyChanged("EmailStateRule");
                }
            }
        }

        /// <summary>
        /// UI state for EmailPd; same reference-change notification as EmailStateRule.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule EmailPdStateRule
        {
            get { return this._EmailPdStateRule; }
            set
            {
                if (this._EmailPdStateRule != value)
                {
                    this._EmailPdStateRule = value;
                    RaisePropertyChanged("EmailPdStateRule");
                }
            }
        }

        /// <summary>
        /// UI state for the key field IdSolucao.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule IdSolucaoStateRule
        {
            get { return this._IdSolucaoStateRule; }
            set
            {
                if (this._IdSolucaoStateRule != value)
                {
                    this._IdSolucaoStateRule = value;
                    RaisePropertyChanged("IdSolucaoStateRule");
                }
            }
        }

        /// <summary>
        /// UI state for Solucao.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule SolucaoStateRule
        {
            get { return this._SolucaoStateRule; }
            set
            {
                if (this._SolucaoStateRule != value)
                {
                    this._SolucaoStateRule = value;
                    RaisePropertyChanged("SolucaoStateRule");
                }
            }
        }

        /// <summary>
        /// UI state for Vertical.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule VerticalStateRule
        {
            get { return this._VerticalStateRule; }
            set
            {
                if (this._VerticalStateRule != value)
                {
                    this._VerticalStateRule = value;
                    RaisePropertyChanged("VerticalStateRule");
                }
            }
        }
        
        /// <summary>
        /// No setter, created once on first read, so bindings to its inner properties keep pointing
        /// at the same object for this entity's lifetime.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public MidUrlSolucaoVisualStateRule MidUrlSolucaoListStateRule
        {
            get
            {
                if ((this._MidUrlSolucaoListStateRule == null))
                {
                    this._MidUrlSolucaoListStateRule = new MidUrlSolucaoVisualStateRule();
                }
                return this._MidUrlSolucaoListStateRule;
            }
        }
        /// <summary>
        /// Holds one VisualStateRule per MidUrlSolucao column plus All, and implements
        /// INotifyPropertyChanged itself so each rule change can be observed separately from the
        /// parent entity.
        /// </summary>
        public class MidUrlSolucaoVisualStateRule : System.ComponentModel.INotifyPropertyChanged
        {
            /// <summary>
            /// Rule aimed at the child grid as a whole, kept apart from the per-column rules.
            /// </summary>
            private VisualStateRule _All;
            
            private VisualStateRule _IdSolucao;

            private VisualStateRule _IdUrl;

            private VisualStateRule _IdUrlSolucao;

            private VisualStateRule _IndicaPde;

            private VisualStateRule _Ordem;

            private VisualStateRule _ServidorAtual;

            private VisualStateRule _TipoProcessamentoUrl;

            private VisualStateRule _TipoServidor;

            private VisualStateRule _Url;

            #region PropertyChanged
            /// <summary>
            /// Evento executado quando alguma propriedade entidade é alterada
            /// </summary>
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// Chama o evento associado a este métdo executando quaisquer ações da intergeface descritas no evento que o associa a este método
            /// </summary>
            /// <param name="e">Parâmetro de entrada a ser passado para o evento</param>
            protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
            {
                // The delegate is invoked only after the IsNull check on it, since calling a null
                // event delegate would throw.
                if (!PropertyChanged.IsNull())
                    PropertyChanged(this, e);
            }

            /// <summary>
            /// Chama o evento <code>PropertyChanged</code> passando parâmetros para que execute as ações do componente da interface gráfica
            /// </summary>
            /// <param name="propertyName">Nome da propriedade a ser passada para o evento PropertyChanged</param>
            protected void RaisePropertyChanged(string propertyName)
            {
                // Builds new event arguments on each call, carrying only the property name.
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            #endregion
            
            /// <summary>
            /// Same pattern for every rule below: assign and notify only when the reference
            /// changes.
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule All
            {
                get { return this._All; }
                set
                {
                    if (this._All != value)
                    {
                        this._All = value;
                        RaisePropertyChanged("All");
                    }
                }
            }
            
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule IdSolucao
            {
                get { return this._IdSolucao; }
                set
                {
                    // Reference inequality decides; an equal but distinct rule object still
                    // triggers notification.
                    if (this._IdSolucao != value)
                    {
                        this._IdSolucao = value;
                        RaisePropertyChanged("IdSolucao");
                    }
                }
            }

            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule IdUrl
            {
                get { return this._IdUrl; }
                set
                {
                    if (this._IdUrl != value)
                    {
                        this._IdUrl = value;
                        RaisePropertyChanged("IdUrl");
                    }
                }
            }

            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule IdUrlSolucao
            {
                get { return this._IdUrlSolucao; }
                set
                {
                    // The notification name matches the property name so bindings on IdUrlSolucao
                    // update.
                    if (this._IdUrlSolucao != value)
                    {
                        this._IdUrlSolucao = value;
                        RaisePropertyChanged("IdUrlSolucao");
                    }
                }
            }

            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule IndicaPde
            {
                get { return this._IndicaPde; }
                set
                {
                    if (this._IndicaPde != value)
                    {
                        this._IndicaPde = value;
                        RaisePropertyChanged("IndicaPde");
                    }
                }
            }

            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule Ordem
            {
                get { return this._Ordem; }
                set
                {
                    // Rule for the child column Ordem; same guarded notify.
                    if (this._Ordem != value)
                    {
                        this._Ordem = value;
                        RaisePropertyChanged("Ordem");
                    }
                }
            }

            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule ServidorAtual
            {
                get { return this._ServidorAtual; }
                set
                {
                    if (this._ServidorAtual != value)
                    {
                        this._ServidorAtual = value;
                        RaisePropertyChanged("ServidorAtual");
                    }
                }
            }

            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule TipoProcessamentoUrl
            {
                get { return this._TipoProcessamentoUrl; }
                set
                {
                    // Rule for TipoProcessamentoUrl; same guarded notify.
                    if (this._TipoProcessamentoUrl != value)
                    {
                        this._TipoProcessamentoUrl = value;
                        RaisePropertyChanged("TipoProcessamentoUrl");
                    }
                }
            }

            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule TipoServidor
            {
                get { return this._TipoServidor; }
                set
                {
                    if (this._TipoServidor != value)
                    {
                        this._TipoServidor = value;
                        RaisePropertyChanged("TipoServidor");
                    }
                }
            }

            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule Url
            {
                get { return this._Url; }
                set
                {
                    // Last column rule; like the others, setting null after a non-null value still
                    // notifies.
                    if (this._Url != value)
                    {
                        this._Url = value;
                        RaisePropertyChanged("Url");
                    }
                }
            }
        }
        #endregion
    }
}
