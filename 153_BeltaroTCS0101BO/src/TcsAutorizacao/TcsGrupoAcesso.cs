/*
 * Represents one access group, keyed by a Guid and holding a description, that owns a collection
 * of TcsGrupoAcessoConexaoDb child records linked through the shared UidGrupoAcesso value.
 * FillDetails loads the children from the domain service. AdjustHierarchyForSaving ties new
 * children found in a save change set to this parent through index-based associations.
 * CreateMetaDataMaps maps the two scalar properties onto the TCS_GRUPO_ACESSO columns. OnAfterAdd
 * must assign the key before any child copies it, since loading and save linking both match
 * children on that value. The visual state rule properties and the nested rule class carry
 * per-field display rules and raise change notifications when a rule reference is replaced.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Resources.Localization;
using Beltaro.Tools;

namespace Beltaro.TCS0101.BO.TcsAutorizacao
{
    /// <summary>
    /// The composition hierarchy and temporary key name listed here match the Composition-marked
    /// child list and the TemporaryUidGrupoAcesso property declared below.
    /// </summary>
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[TcsGrupoAcesso,TcsGrupoAcesso.TcsGrupoAcessoConexaoDb];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[UidGrupoAcesso];ReadOnly[false];Entities[TCS_GRUPO_ACESSO:UidGrupoAcesso];SubQueryInfo[];EdmEntityName[TCS_GRUPO_ACESSO];EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationView(IsUpdatable = false, PrimaryKeys = "TCS_GRUPO_ACESSO.UID_GRUPO_ACESSO", EdmName = "Beltaro.TCS0101_AUTORIZACAO.EDM.TCS0101_AUTORIZACAO")]
    [Serializable()]
    [DataContract(IsReference = false, Name = "TcsGrupoAcesso")]
    public class TcsGrupoAcesso : Beltaro.Data.Entity
    {
        #region Campos

        /// <summary>
        /// Backing value for DescricaoGrupo, written only through the validating property setter.
        /// </summary>
        private String _DescricaoGrupo;

        /// <summary>
        /// Backing key value, filled by OnAfterAdd for new entities and compared against each
        /// child's UidGrupoAcesso when loading or saving.
        /// </summary>
        private Guid _UidGrupoAcesso;

        /// <summary>
        /// Stays empty until the TemporaryUidGrupoAcesso getter first copies the real key into it.
        /// </summary>
        private Guid _TemporaryUidGrupoAcesso;

        /// <summary>
        /// Null until the property getter first runs and replaces it with an empty list.
        /// </summary>
        private IEnumerable<TcsGrupoAcessoConexaoDb> _TcsGrupoAcessoConexaoDbList;

        /// <summary>
        /// Visual Rule generated to the Descricao Grupo property
        /// </summary>
        private VisualStateRule _DescricaoGrupoStateRule;

        /// <summary>
        /// Visual Rule generated to the Uid Grupo Acesso property
        /// </summary>
        private VisualStateRule _UidGrupoAcessoStateRule;

        /// <summary>
        /// Visual Rule generated to the Tcs Grupo Acesso Conexao Db List collection
        /// </summary>
        private TcsGrupoAcessoConexaoDbVisualStateRule _TcsGrupoAcessoConexaoDbListStateRule;

        #endregion

        #region Serviço

        /// <summary>
        /// Fetches children through the service's no-associations query, filters them in memory to
        /// those whose UidGrupoAcesso equals this key, and materializes the result with ToArray so
        /// later Count calls don't rerun the query. The optional search string is passed through to
        /// the service untouched.
        /// </summary>
        public virtual void FillDetails(TcsAutorizacaoDomainService context, string serializedEntitySearch = null)
        {
            TcsGrupoAcessoConexaoDbList = context.GetTcsGrupoAcessoConexaoDbByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.UidGrupoAcesso == UidGrupoAcesso).ToArray();
        }

        /// <summary>
        /// Returns true only when new children were linked to this parent; otherwise the change set
        /// is left unchanged and false is returned.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            var HasAdjustments = false;

            // Get new items bound to "TcsGrupoAcessoConexaoDbList".
            var TcsGrupoAcessoConexaoDbListItems = changeSet.ChangeSetEntries.Where(e => e.Entity is TcsGrupoAcessoConexaoDb && ((TcsGrupoAcessoConexaoDb)e.Entity).TcsGrupoAcesso == null && e.Associations == null && e.OriginalAssociations == null && ((TcsGrupoAcessoConexaoDb)e.Entity).UidGrupoAcesso == this.UidGrupoAcesso).ToList();
            // Runs only when matching children exist and the current list is empty, so a parent
            // whose children were already loaded or linked is left as it is.
            if (TcsGrupoAcessoConexaoDbListItems.Count > 0 && this.TcsGrupoAcessoConexaoDbList.Count() == 0)
            {
                // Filling the list here makes the empty-list guard fail on any later call for the
                // same parent, which keeps the association keys below from being added twice.
                this.TcsGrupoAcessoConexaoDbList = TcsGrupoAcessoConexaoDbListItems.Select(e => (TcsGrupoAcessoConexaoDb)e.Entity).ToList();

                // Relate the entities.
                var TcsGrupoAcessoConexaoDbListData = new List<int>();
                // Position of this parent's own entry; each child's association points back to it.
                var selfIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                // Example: with entries [group at 0, childA at 1, childB at 2], each child gets
                // {"TcsGrupoAcesso": [0]} and the group gets {"TcsGrupoAcessoConexaoDbList": [1,
                // 2]}.
                foreach (var TcsGrupoAcessoConexaoDbItem in TcsGrupoAcessoConexaoDbListItems)
                {
                    // Collects each child's position in the change set for the parent-side
                    // association array.
                    TcsGrupoAcessoConexaoDbListData.Add(changeSet.ChangeSetEntries.IndexOf(TcsGrupoAcessoConexaoDbItem));
                    ((TcsGrupoAcessoConexaoDb)(TcsGrupoAcessoConexaoDbItem.Entity)).TcsGrupoAcesso = this;

                    // Set association.
                    TcsGrupoAcessoConexaoDbItem.Associations = new Dictionary<string, int[]>();
                    // Replacing the child's Associations outright is possible because the
                    // selection above required it to be null.
                    TcsGrupoAcessoConexaoDbItem.Associations.Add("TcsGrupoAcesso", new int[]{selfIndex});
                }

                // Set after every child has been linked, so the caller learns the change set was
                // modified.
                HasAdjustments = true;

                // The parent may already carry associations for other relations, so a dictionary
                // is created only when none exists and otherwise extended.
                if (entity.Associations == null)
                    entity.Associations = new Dictionary<string, int[]>();
                entity.Associations.Add("TcsGrupoAcessoConexaoDbList", TcsGrupoAcessoConexaoDbListData.ToArray());
            }

            return HasAdjustments;
        }

        #endregion


        #region Properties

        /// <summary>
        /// Required, with 60 carried by both the length attribute and the Precision entry; Display
        /// places it first with the label "Grupo".
        /// </summary>
        [XmlAttribute()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_GRUPO_ACESSO.DESCRICAO_GRUPO")]
        [DataMember(IsRequired = true, Name = "DescricaoGrupo", EmitDefaultValue = true)]
        [Display(Name = "Grupo", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_GRUPO_ACESSO.DESCRICAO_GRUPO]")]
        public String DescricaoGrupo
        {
            get
            {				
				return _DescricaoGrupo;
            }

            set
            {
                // Assigning the current value again skips validation and both notifications.
                if (_DescricaoGrupo != value)
                {
                    // Validation runs before the changing notification, so the field is written
                    // only after the new value has been checked.
                    ValidateProperty("DescricaoGrupo", value);
                    RaiseDataMemberChanging("DescricaoGrupo");
                    _DescricaoGrupo = value;
                    RaiseDataMemberChanged("DescricaoGrupo");
                }
            }
        }

        /// <summary>
        /// Key marks this as the entity identity; AutoGenerateField false keeps it out of generated
        /// forms even though it is editable.
        /// </summary>
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "UidGrupoAcesso")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_GRUPO_ACESSO.UID_GRUPO_ACESSO")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Uid Grupo Acesso", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [Key()]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_GRUPO_ACESSO.UID_GRUPO_ACESSO]")]
        public Guid UidGrupoAcesso
        {
            get
            {				
				return _UidGrupoAcesso;
            }

            set
            {
                // Same order as DescricaoGrupo: validate, announce changing, store, announce
                // changed.
                if (_UidGrupoAcesso != value)
                {
                    ValidateProperty("UidGrupoAcesso", value);
                    RaiseDataMemberChanging("UidGrupoAcesso");
                    _UidGrupoAcesso = value;
                    RaiseDataMemberChanged("UidGrupoAcesso");
                }
            }
        }

        /// <summary>
        /// Serialized under the name EntityKeyLocalRelation rather than the property name.
        /// </summary>
        [Display(Name = "Uid Grupo Acesso (Tmp)", Description = "Temporary Key", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [DataMember(Name = "EntityKeyLocalRelation", EmitDefaultValue = true)]
        [XmlAttribute()]
        public Guid TemporaryUidGrupoAcesso
        {
            // Trace: when read before OnAfterAdd, it copies the empty key and stays empty, so a
            // later read copies again; once OnAfterAdd sets K, the first read stores K, and a
            // later change of UidGrupoAcesso to K2 leaves this at K.
            get
            {
                /// If the identity key is null or empty then this property receives the same value of the entity key.
                if (_TemporaryUidGrupoAcesso.IsNullOrEmpty())
                    _TemporaryUidGrupoAcesso = _UidGrupoAcesso;

                return _TemporaryUidGrupoAcesso;
            }

            // Unlike the other properties, the setter raises no change notification and runs no
            // validation.
            set
            {
                if (_TemporaryUidGrupoAcesso != value)
                    _TemporaryUidGrupoAcesso = value;
            }
        }

		/// <summary>
		/// The Association attribute joins parent and children on UidGrupoAcesso on both sides;
		/// Include and Composition make WCF RIA Services send the children with the parent and
		/// treat them as part of its change set.
		/// </summary>
		[DataMember(Name = "TcsGrupoAcessoConexaoDbList", EmitDefaultValue = true)]
		[XmlIgnore()]
		[XmlAttribute()]
		[Include()]
		[Composition()]
		[Display(AutoGenerateField = false)]
		[SoapIgnore()]
		[Association("FK_TcsGrupoAcesso_TcsGrupoAcessoConexaoDb", "UidGrupoAcesso", "UidGrupoAcesso", IsForeignKey=false)]
		public IEnumerable<TcsGrupoAcessoConexaoDb> TcsGrupoAcessoConexaoDbList
		{
			// Never returns null, so callers such as AdjustHierarchyForSaving can call Count
			// without a null check.
			get
			{
                if (_TcsGrupoAcessoConexaoDbList == null)
                    _TcsGrupoAcessoConexaoDbList = new List<TcsGrupoAcessoConexaoDb>();
                return _TcsGrupoAcessoConexaoDbList;
			}
			// Raises only PropertyChanged, not the data-member changing and changed pair, and
			// performs no validation.
			set
			{
                if (_TcsGrupoAcessoConexaoDbList != value)
                {
                    _TcsGrupoAcessoConexaoDbList = value;
                    RaisePropertyChanged("TcsGrupoAcessoConexaoDbList");
                }
			}
		}			

        #endregion

		#region Métodos generos

        /// <summary>
        /// Takes the base class's map list, finds or creates the map for this entity set, then
        /// appends the two column mappings and returns the same list.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var entityScript = base.CreateMetaDataMaps();            

            // Matches on the fully qualified entity set name; the first match is used when several
            // exist.
            var entityMap = entityScript.Where(e => e.QualifiedEntitySetName == "TCS0101_AUTORIZACAO.TCS_GRUPO_ACESSO").FirstOrDefault();
            // Null means the base list held no map for this set, so a new one is created with
            // CheckExistence false and added to the list.
            if (entityMap == null)            
            {                
                entityMap = new EdmEntityMetaData() 
                        {
                            CheckExistence = false 
                            , EdmEntityType = typeof(Beltaro.TCS0101_AUTORIZACAO.EDM.TCS_GRUPO_ACESSO)
                            , QualifiedEntitySetName = "TCS0101_AUTORIZACAO.TCS_GRUPO_ACESSO"
                        };
                entityScript.Add(entityMap);
            }

            // Description maps to DESCRICAO_GRUPO as an ordinary column, neither key nor foreign
            // key.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DescricaoGrupo", Target = "DESCRICAO_GRUPO", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101_AUTORIZACAO.TCS_GRUPO_ACESSO", RelationPropertyName = "TCS_GRUPO_ACESSO"});
            // The Guid maps to UID_GRUPO_ACESSO and is flagged as the key, with an empty
            // TargetKeyName.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "UidGrupoAcesso", Target = "UID_GRUPO_ACESSO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "TCS0101_AUTORIZACAO.TCS_GRUPO_ACESSO", RelationPropertyName = "TCS_GRUPO_ACESSO"});

            return entityScript;
        }

        /// <summary>
        /// Assigns through the property setter, so validation and data-member notifications fire
        /// for the new Guid; children created afterwards can copy this value into their own
        /// UidGrupoAcesso.
        /// </summary>
        public void OnAfterAdd()
        {
			/// Initializes the identity key.
			UidGrupoAcesso = Guid.NewGuid();

        }

        public void OnBeforeDelete()
        {

        }

		#endregion		
		
		#region Controle de Negócio
		/// <summary>
		/// Business control instance. 
		/// </summary>		
		[IgnoreDataMember()]
        [XmlIgnore()]
		public IBusinessContextControl BusinessControl
		{
			// Returns null on every read, so callers get no business control object from this
			// entity.
			get
			{
				return null;
			}
		}

		#endregion
				
		#region VisualStateRule

        /// <summary>
        /// Visual Rule generated to the Descricao Grupo property
        /// </summary>
		[XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DescricaoGrupoStateRule 
        {
            // Both state rule properties are excluded from XML and data contract serialization and
            // exist only on the instance that holds them.
            get
            {
                return _DescricaoGrupoStateRule;
            }

            set
            {
                // PropertyChanged fires only when a different rule reference is assigned, so
                // reassigning the same rule stays silent.
                if (_DescricaoGrupoStateRule != value)
                {
                    _DescricaoGrupoStateRule = value;
                    RaisePropertyChanged("DescricaoGrupoStateRule");
                }
            }
        }

        /// <summary>
        /// Visual Rule generated to the Uid Grupo Acesso property
        /// </summary>
		[XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule UidGrupoAcessoStateRule 
        {
            get
            {
                return _UidGrupoAcessoStateRule;
            }

            set
            {
                if (_UidGrupoAcessoStateRule != value)
                {
                    _UidGrupoAcessoStateRule = value;
                    RaisePropertyChanged("UidGrupoAcessoStateRule");
                }
            }
        }

        /// <summary>
        /// Visual Rule generated to the Tcs Grupo Acesso Conexao Db List collection
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public TcsGrupoAcessoConexaoDbVisualStateRule TcsGrupoAcessoConexaoDbListStateRule
        {
            // There is no setter; the rule object is created on first read and then kept for the
            // entity's lifetime, so consumers change its members instead of replacing it.
            get
            {
                if (_TcsGrupoAcessoConexaoDbListStateRule == null)
                    _TcsGrupoAcessoConexaoDbListStateRule = new TcsGrupoAcessoConexaoDbVisualStateRule();

                return _TcsGrupoAcessoConexaoDbListStateRule;
            }
        }

        /// <summary>
        /// Visual Rule generated to the Tcs Grupo Acesso Conexao Db entity
        /// </summary>
        public class TcsGrupoAcessoConexaoDbVisualStateRule : INotifyPropertyChanged
        {
            /// <summary>
            /// Subscribers receive the name of whichever rule property was replaced.
            /// </summary>
            public event PropertyChangedEventHandler PropertyChanged;

            protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
            {
                // The null check through the IsNull extension avoids invoking the event when
                // nothing is subscribed.
                if (!PropertyChanged.IsNull()) PropertyChanged(this, e);
            }

            /// <summary>
            /// Every rule setter in this class routes through this helper with its own property
            /// name.
            /// </summary>
            protected void RaisePropertyChanged(string propertyName)
            {
                OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
            }
            
            /// <summary>
            /// Each field below holds one rule for one child field, and all start as null until a
            /// caller assigns them.
            /// </summary>
            private VisualStateRule _All;

            private VisualStateRule _NomeConexao;

            private VisualStateRule _StringConexao;

            private VisualStateRule _UidConexaoDb;

            private VisualStateRule _UidGrupoAcesso;

            private VisualStateRule _NomeEdm;

            private VisualStateRule _Servidor;

            private VisualStateRule _BancoDeDados;

            private VisualStateRule _Usuario;

            private VisualStateRule _Senha;

            private VisualStateRule _SegurancaIntegrada;

            /// <summary>
            /// Visual Rule generated to the Tcs Grupo Acesso Conexao Db entity
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule All
            {
                // All is a rule for the child entity as a whole, while the remaining properties
                // each cover a single child field.
                get
                {
                    return _All;	
                }

                set
                {
                    // Reference comparison, so a different rule object with identical contents
                    // still raises the notification.
                    if (_All != value)
                    {
                        _All = value;
                        RaisePropertyChanged("All");
                    }
                }
            }

            /// <summary>
            /// Visual Rule generated to the Tcs Autorizacao Nome Conexao property
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule NomeConexao 
            {
                get
                {
                    return _NomeConexao;
                }

                set
                {
                    // Each setter follows the same pattern: compare, store, then notify with its
                    // own name.
                    if (_NomeConexao != value)
                    {
                        _NomeConexao = value;
                        RaisePropertyChanged("NomeConexao");
                    }
                }
            }

            /// <summary>
            /// Visual Rule generated to the Tcs Autorizacao String Conexao property
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule StringConexao 
            {
                get
                {
                    return _StringConexao;
                }

                set
                {
                    if (_StringConexao != value)
                    {
                        _StringConexao = value;
                        RaisePropertyChanged("StringConexao");
                    }
                }
            }

            /// <summary>
            /// Visual Rule generated to the Uid Conexao Db property
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule UidConexaoDb 
            {
                get
                {
                    return _UidConexaoDb;
                }

                set
                {
                    // The property names mirror the child entity's fields, so a binding can look
                    // up a rule by field name.
                    if (_UidConexaoDb != value)
                    {
                        _UidConexaoDb = value;
                        RaisePropertyChanged("UidConexaoDb");
                    }
                }
            }

            /// <summary>
            /// Visual Rule generated to the Uid Grupo Acesso property
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule UidGrupoAcesso 
            {
                get
                {
                    return _UidGrupoAcesso;
                }

                set
                {
                    // Shares its name with the outer entity's key property but holds a
                    // VisualStateRule, not a Guid.
                    if (_UidGrupoAcesso != value)
                    {
                        _UidGrupoAcesso = value;
                        RaisePropertyChanged("UidGrupoAcesso");
                    }
                }
            }

            /// <summary>
            /// Visual Rule generated to the Tcs Autorizacao Nome Edm property
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule NomeEdm 
            {
                get
                {
                    return _NomeEdm;
                }

                set
                {
                    if (_NomeEdm != value)
                    {
                        _NomeEdm = value;
                        RaisePropertyChanged("NomeEdm");
                    }
                }
            }

            /// <summary>
            /// Visual Rule generated to the Tcs Autorizacao Servidor property
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule Servidor 
            {
                get
                {
                    return _Servidor;
                }

                set
                {
                    if (_Servidor != value)
                    {
                        _Servidor = value;
                        RaisePropertyChanged("Servidor");
                    }
                }
            }

            /// <summary>
            /// Visual Rule generated to the Tcs Autorizacao Banco de Dados property
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule BancoDeDados 
            {
                get
                {
                    return _BancoDeDados;
                }

                set
                {
                    if (_BancoDeDados != value)
                    {
                        _BancoDeDados = value;
                        RaisePropertyChanged("BancoDeDados");
                    }
                }
            }

            /// <summary>
            /// Visual Rule generated to the Tcs Autorizacao Usuario property
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule Usuario 
            {
                get
                {
                    return _Usuario;
                }

                set
                {
                    if (_Usuario != value)
                    {
                        _Usuario = value;
                        RaisePropertyChanged("Usuario");
                    }
                }
            }

            /// <summary>
            /// Visual Rule generated to the Tcs Autorizacao Senha property
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule Senha 
            {
                get
                {
                    return _Senha;
                }

                set
                {
                    // Only the rule object is stored here; no field value passes through this
                    // class.
                    if (_Senha != value)
                    {
                        _Senha = value;
                        RaisePropertyChanged("Senha");
                    }
                }
            }

            /// <summary>
            /// Visual Rule generated to the Tcs Autorizacao Seguranca Integrada property
            /// </summary>
            [XmlIgnore()]
            [IgnoreDataMember()]
            public VisualStateRule SegurancaIntegrada 
            {
                get
                {
                    return _SegurancaIntegrada;
                }

                set
                {
                    // Last of the per-field rules; like the others, it is excluded from
                    // serialization.
                    if (_SegurancaIntegrada != value)
                    {
                        _SegurancaIntegrada = value;
                        RaisePropertyChanged("SegurancaIntegrada");
                    }
                }
            }
        }
        #endregion
    }
}
