/*
 * Server-side entity for one row of MID_SAT_PROCESSAR: an authorization date, an optional
 * processing date, an integer key and a byte status, plus a composed collection of
 * MidSatProcessarMov children. FillDetails loads those children from the domain service by
 * matching IdSatProcessar. AdjustHierarchyForSaving links child change-set entries that arrived
 * without association data back to this parent before a save. CreateMetaDataMaps binds each scalar
 * property to its column, and OnAfterAdd assigns a random non-negative key to new instances. The
 * VisualStateRule members, including the nested rule class for the child grid, carry per-field
 * display state that is excluded from data-contract and XML serialization.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.MID6601.BO;
using Beltaro.Tools;
using Beltaro.MID6601.EDM;


using Beltaro.TCS0101.EDM;
using Beltaro.TCS0101_AUTORIZACAO.EDM;

namespace Beltaro.MID6601.BO.MidSatProcessarDS {
	/// <summary>
	/// Objeto de entrada para a consulta do processamento de autorizacao do sat na tela de monitoramento.
	/// </summary>
	[BeltaroPublicationView(EdmName = "Beltaro.MID6601.EDM.MID6601", IsUpdatable = true, PrimaryKeys = "MID_SAT_PROCESSAR.ID_SAT_PROCESSAR")]
	[Serializable, DataContract(IsReference = false, Name = "MidSatProcessar"), FunctionalPoint("ClassDescription[ ];DisplayName[Consultas];SizeGridConfigurations[];ReplicationKey[MidSatProcessarDSDomainService:LxStatusEtl];CompositionHierarchy[MidSatProcessar,MidSatProcessar.MidSatProcessarMov];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdSatProcessar];ReadOnly[false];Entities[MID_SAT_PROCESSAR:IdSatProcessar];SubQueryInfo[];EdmEntityName[MID_SAT_PROCESSAR];EdmParentEntityName[];IsIQueryable[true]")]
	public class MidSatProcessar : Beltaro.Data.Entity {

		/// <summary>
		/// Backing fields for the mapped columns. Each public setter writes its field only after
		/// the value actually changes, so setting an equal value raises no change events.
		/// </summary>
		private System.DateTime _DataAutorizacao;
		private System.Nullable<System.DateTime> _DataProcessamento;
		private int _IdSatProcessar;
		private byte _LxStatusSat;
		private int _TemporaryIdSatProcessar;

		/// <summary>
		/// Child collection behind MidSatProcessarMovList. It stays null until the getter first
		/// runs or a value is assigned.
		/// </summary>
		private IEnumerable<MidSatProcessarMov> _MidSatProcessarMovList;

        #region Artefatos usados pelo IDE
		private VisualStateRule _DataAutorizacaoStateRule;
		private VisualStateRule _DataProcessamentoStateRule;
		private VisualStateRule _IdSatProcessarStateRule;
		private VisualStateRule _LxStatusSatStateRule;
		/// <summary>
		/// Created on first read of MidSatProcessarMovListStateRule, because that property has no
		/// setter.
		/// </summary>
		private MidSatProcessarMovVisualStateRule _MidSatProcessarMovListStateRule;
        #endregion

        /// <summary>
        /// Permite preencher as propriedades 'navegação' de um objeto.
        /// </summary>
        /// <param name="context">Contexto populado na camada de serviços que manipulará o objeto associado</param>
        /// <param name="serializedEntitySearch">Informação sobre o objeto principal corrente, tipicamente usado quando um FillDetails é chamado a partir da carga de um campo Lookup</param>
        public virtual void FillDetails(MidSatProcessarDSDomainService context, string serializedEntitySearch = null) {
            // Fetches children through the service, using serializedEntitySearch as the search
            // input, then keeps only those whose IdSatProcessar equals this record's key. ToArray
            // materializes the result so later reads do not re-run the query. If the key is
            // changed afterwards, the list is not refreshed.
            this.MidSatProcessarMovList = context.GetMidSatProcessarMovByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.IdSatProcessar == this.IdSatProcessar).ToArray();
        }

        /// <summary>
        /// Returns true only when it rewrote association data, that is, when orphan children for
        /// this parent were found and this parent's list was still empty. Otherwise it leaves the
        /// change set untouched and returns false.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet) {
            // Stays false unless the linking branch below runs, so callers can tell whether the
            // change set was modified.
            bool associationOverridden = false;
            // Associations de Aggregate Roots já preenchidas no client-side
            // Associations (client-side) de entidade 'Detalhe' para contabilizar Parents que sejam Aggregate Root ou Detalhe
            List<ChangeSetEntry> midSatProcessarMovOranges =
                changeSet.ChangeSetEntries.Where(
                    e =>
                    e.Entity is MidSatProcessarMov && ((MidSatProcessarMov)e.Entity).MidSatProcessar == null && e.Associations == null && e.OriginalAssociations == null &&
                    ((MidSatProcessarMov)e.Entity).IdSatProcessar == this.IdSatProcessar).ToList();

            // Linking runs only when the parent has no children loaded yet, so a list already
            // filled by FillDetails or by the client is never overwritten. The
            // MidSatProcessarMovList getter never yields null here because it lazily creates an
            // empty list.
            if (midSatProcessarMovOranges.Count > 0 && this.MidSatProcessarMovList.Count() == 0) {
                // The parent's collection becomes exactly the orphan children found in this change
                // set, in change-set order.
                this.MidSatProcessarMovList = midSatProcessarMovOranges.Select(e => (MidSatProcessarMov)e.Entity).ToList();
                // Collects each child's position in ChangeSetEntries so the parent's association
                // can point back to them by index.
                List<int> indexes = new List<int>();
                // Association arrays refer to entries by their position in ChangeSetEntries. For
                // example, a parent at index 0 with orphan children at indexes 2 and 5 gives each
                // child "MidSatProcessar" = [0] and the parent "MidSatProcessarMovList" = [2, 5].
                int parentEntityIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (ChangeSetEntry childEntity in midSatProcessarMovOranges) {
                    // IndexOf uses the entry itself, so each child contributes the index of its
                    // own entry.
                    indexes.Add(changeSet.ChangeSetEntries.IndexOf(childEntity));
                    ((MidSatProcessarMov)childEntity.Entity).MidSatProcessar = this;
                    // A fresh dictionary is safe here because the filter above selected only
                    // children whose Associations and OriginalAssociations were both null.
                    childEntity.Associations = new Dictionary<string, int[]>();
                    childEntity.Associations.Add("MidSatProcessar", new int[] { parentEntityIndex });
                }
                // Marks that the change set was changed, so the caller sees true.
                associationOverridden = true;
                // The parent entry may arrive without any associations, so the dictionary is
                // created before the key is added.
                if (entity.Associations == null) {
                    entity.Associations = new Dictionary<string, int[]>();
                }
                // Dictionary.Add throws if the parent entry already has a "MidSatProcessarMovList"
                // key, so this step relies on that key being absent.
                entity.Associations.Add("MidSatProcessarMovList", indexes.ToArray());
            }
            return associationOverridden;
        }
        /// <summary>
        /// Required authorization date. RoundtripOriginal sends its original value back with
        /// updates, and FunctionalPoint maps it to MID_SAT_PROCESSAR.DATA_AUTORIZACAO.
        /// </summary>
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "DataAutorizacao")]
        [Editable(true), RoundtripOriginal, Display(Name = "Data Autorização", Description = "", GroupName = "", Order = 1, AutoGenerateField = true)]
        [XmlAttribute]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SAT_PROCESSAR.DATA_AUTORIZACAO]")]
        [BeltaroPublicationField(EdmKey = "MID_SAT_PROCESSAR.DATA_AUTORIZACAO", IsSuggestion = false, LookUpInfo = "")]
        public System.DateTime DataAutorizacao {
            get {
                return this._DataAutorizacao;
            }
            // Setter order: compare, validate, raise changing, store, raise changed. The changing
            // notification therefore sees the old value, and validation runs before anything is
            // stored.
            set {
                if ((this._DataAutorizacao != value)) {
                    ValidateProperty("DataAutorizacao", value);
                    RaiseDataMemberChanging("DataAutorizacao");
                    this._DataAutorizacao = value;
                    RaiseDataMemberChanged("DataAutorizacao");
                }
            }
        }

        /// <summary>
        /// Optional processing date. Null stands for no value, matching IsNull[true] in its
        /// FunctionalPoint.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "DataProcessamento")]
        [Editable(true), RoundtripOriginal, Display(Name = "Data Processamento", Description = "", GroupName = "", Order = 2, AutoGenerateField = true)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey = "MID_SAT_PROCESSAR.DATA_PROCESSAMENTO", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SAT_PROCESSAR.DATA_PROCESSAMENTO]")]
        public System.Nullable<System.DateTime> DataProcessamento {
            get {
                return this._DataProcessamento;
            }
            set {
                // The nullable comparison treats null and a date as different, so switching
                // between them raises the change events.
                if ((this._DataProcessamento != value)) {
                    ValidateProperty("DataProcessamento", value);
                    RaiseDataMemberChanging("DataProcessamento");
                    this._DataProcessamento = value;
                    RaiseDataMemberChanged("DataProcessamento");
                }
            }
        }
        /// <summary>
        /// Primary key, marked with Key and listed in the class's PrimaryKeys. OnAfterAdd assigns
        /// it for new instances through this setter, so validation and change events also run for
        /// generated keys.
        /// </summary>
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "IdSatProcessar")]
        [Editable(true), RoundtripOriginal, Key, Display(Name = "Id", Description = "", GroupName = "", Order = 4, AutoGenerateField = true)]
        [XmlAttribute]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SAT_PROCESSAR.ID_SAT_PROCESSAR]")]
        [BeltaroPublicationField(EdmKey = "MID_SAT_PROCESSAR.ID_SAT_PROCESSAR", IsSuggestion = false, LookUpInfo = "")]
        public int IdSatProcessar {
            get {
                return this._IdSatProcessar;
            }
            set {
                if ((this._IdSatProcessar != value)) {
                    ValidateProperty("IdSatProcessar", value);
                    RaiseDataMemberChanging("IdSatProcessar");
                    this._IdSatProcessar = value;
                    RaiseDataMemberChanged("IdSatProcessar");
                }
            }
        }
        /// <summary>
        /// Status stored as a byte. Its allowed values come from the dmvLxStatusSat domain, which
        /// GetLxStatusSatValues exposes.
        /// </summary>
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "LxStatusSat")]
        [Editable(true), RoundtripOriginal, Display(Name = "Status", Description = "", GroupName = "", Order = 5, AutoGenerateField = true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[dmvLxStatusSat];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SAT_PROCESSAR.LX_STATUS_SAT]")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = true)]
        [BeltaroPublicationField(EdmKey = "MID_SAT_PROCESSAR.LX_STATUS_SAT", IsSuggestion = false, LookUpInfo = "")]
        public byte LxStatusSat {
            get {
                return this._LxStatusSat;
            }
            set {
                if ((this._LxStatusSat != value)) {
                    ValidateProperty("LxStatusSat", value);
                    RaiseDataMemberChanging("LxStatusSat");
                    this._LxStatusSat = value;
                    RaiseDataMemberChanged("LxStatusSat");
                }
            }
        }
        /// <summary>
        /// Serialized under the contract name "EntityKeyLocalRelation" instead of the property
        /// name. It is not in the metadata map, so it never reaches a database column.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "EntityKeyLocalRelation")]
        [Editable(true), Display(Name = "Id (Tmp)", Description = "Temporary Key", GroupName = "", Order = 4, AutoGenerateField=false)]
        [XmlAttribute]
        public int TemporaryIdSatProcessar {
            get {
                // When the Beltaro.Tools IsNullOrEmpty extension reports the stored temporary key
                // as empty, the key is copied from IdSatProcessar. That copy is kept even if
                // IdSatProcessar changes later.
                if ((this._TemporaryIdSatProcessar.IsNullOrEmpty())) {
                    this._TemporaryIdSatProcessar = this._IdSatProcessar;
                }
                return this._TemporaryIdSatProcessar;
            }
            // Unlike the mapped properties, this setter neither validates nor raises change
            // notifications.
            set {
                if ((this._TemporaryIdSatProcessar != value)) {
                    this._TemporaryIdSatProcessar = value;
                }
            }
        }

        /// <summary>
        /// Composition child collection associated on IdSatProcessar at both ends. It is included
        /// with the parent when serialized, and its XML attributes mark it as ignored for XML.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "MidSatProcessarMovList")]
                [Include, Composition,
         Association("FK_MidSatProcessar_MidSatProcessarMov", "IdSatProcessar", "IdSatProcessar")]
                [Display(AutoGenerateField = false), SoapIgnore, XmlIgnore, XmlAttribute]
                public IEnumerable<MidSatProcessarMov> MidSatProcessarMovList {
                    get {
                        // Lazy creation means readers such as AdjustHierarchyForSaving can call
                        // Count() without a null check, even after null has been assigned through
                        // the setter.
                        if (this._MidSatProcessarMovList == null) {
                            this._MidSatProcessarMovList = new List<MidSatProcessarMov>();
                        }
                        return this._MidSatProcessarMovList;
                    }
                    set {
                        // The comparison is by reference, so assigning a different collection that
                        // holds the same children still raises PropertyChanged.
                        if ((this._MidSatProcessarMovList != value)) {
                            this._MidSatProcessarMovList = value;
                            this.RaisePropertyChanged("MidSatProcessarMovList");
                        }
                    }
                }

        /// <summary>
        /// Extends the base metadata with one entry for the MID6601.MID_SAT_PROCESSAR entity set,
        /// adding one property-to-column map for each of the four scalar properties.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps() {
            List<EdmEntityMetaData> myMaps = base.CreateMetaDataMaps();
            // An existing entry for the same entity set is reused rather than duplicated. It
            // receives the property maps below.
            EdmEntityMetaData result = myMaps.Where(e => e.QualifiedEntitySetName == "MID6601.MID_SAT_PROCESSAR").FirstOrDefault();

            // When the base returns no entry for this set, a new one bound to the
            // MID_SAT_PROCESSAR EDM type is created. CheckExistence is set to false for it.
            if (result == null) {
                result = new EdmEntityMetaData() {
                    CheckExistence = false,
                    EdmEntityType = typeof(MID_SAT_PROCESSAR),
                    QualifiedEntitySetName = "MID6601.MID_SAT_PROCESSAR"
                };
                myMaps.Add(result);
            }

                                        result.PropertiesMap.Add(new EdmEntityPropertydMap {
                                                Source = "LxStatusSat",
                        Target = "LX_STATUS_SAT",
                        IsKey = false,
                        IsFK = false,
                        QualifiedEntitySetName = "MID6601.MID_SAT_PROCESSAR",
                        RelationPropertyName = "MID_SAT_PROCESSAR"
                });
                                        result.PropertiesMap.Add(new EdmEntityPropertydMap {
                                                Source = "DataAutorizacao",
                        Target = "DATA_AUTORIZACAO",
                        IsKey = false,
                        IsFK = false,
                        QualifiedEntitySetName = "MID6601.MID_SAT_PROCESSAR",
                        RelationPropertyName = "MID_SAT_PROCESSAR"
                });
                                        // The only map flagged IsKey, matching the Key attribute
                                        // on IdSatProcessar. No map here is flagged as a foreign
                                        // key.
                                        result.PropertiesMap.Add(new EdmEntityPropertydMap {
                                                Source = "IdSatProcessar",
                        Target = "ID_SAT_PROCESSAR",
                        TargetKeyName ="",
                        IsKey = true,
                        IsFK = false,
                        QualifiedEntitySetName = "MID6601.MID_SAT_PROCESSAR",
                        RelationPropertyName = "MID_SAT_PROCESSAR"
                });
                                        result.PropertiesMap.Add(new EdmEntityPropertydMap {
                                                Source = "DataProcessamento",
                        Target = "DATA_PROCESSAMENTO",
                        IsKey = false,
                        IsFK = false,
                        QualifiedEntitySetName = "MID6601.MID_SAT_PROCESSAR",
                        RelationPropertyName = "MID_SAT_PROCESSAR"
                });

                // Returns the base list, extended in place. Callers get both the inherited maps
                // and this entity's maps.
                return myMaps;
        }

		/// <summary>
		/// Este método é automaticamente invocado depois que uma instância de MidSatProcessar é inserida no contexto.
		/// </summary>
		public void OnAfterAdd() {
			// Takes the first four bytes of a new Guid as an int and masks off its sign bit, so
			// the generated key is non-negative. It is random, not sequential, so two records are
			// not guaranteed distinct keys.
			this.IdSatProcessar = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
		}

		/// <summary>
		/// Este método é automaticamente invocado antes que uma instância de MidSatProcessar é deletada do contexto.
		/// </summary>
		public void OnBeforeDelete() {
		}

		                /// <summary>
		                /// This property always returns null, and it is excluded from both
		                /// data-contract and XML serialization.
		                /// </summary>
		                [IgnoreDataMember, XmlIgnore]
                public Beltaro.Tools.IBusinessContextControl BusinessControl {
                    get {
                        return null;
                    }
                }
		#region Artefatos usados pelo IDE
		/// <summary>
		/// Display-state rules for each scalar field. Each setter raises PropertyChanged only when
		/// a different rule object is assigned.
		/// </summary>
		[XmlIgnore,IgnoreDataMember]
		public VisualStateRule DataAutorizacaoStateRule {
			get {
				return _DataAutorizacaoStateRule;
			}
			set {
				if ((_DataAutorizacaoStateRule != value)) {
					_DataAutorizacaoStateRule = value;
					this.RaisePropertyChanged("DataAutorizacaoStateRule");
				}
			}
		}

		[XmlIgnore,IgnoreDataMember]
		public VisualStateRule DataProcessamentoStateRule {
			get {
				return _DataProcessamentoStateRule;
			}
			set {
				if ((_DataProcessamentoStateRule != value)) {
					_DataProcessamentoStateRule = value;
					this.RaisePropertyChanged("DataProcessamentoStateRule");
				}
			}
		}

		[XmlIgnore,IgnoreDataMember]
		public VisualStateRule IdSatProcessarStateRule {
			get {
				return _IdSatProcessarStateRule;
			}
			set {
				if ((_IdSatProcessarStateRule != value)) {
					_IdSatProcessarStateRule = value;
					this.RaisePropertyChanged("IdSatProcessarStateRule");
				}
			}
		}

		[XmlIgnore,IgnoreDataMember]
		public VisualStateRule LxStatusSatStateRule {
			get {
				return _LxStatusSatStateRule;
			}
			set {
				if ((_LxStatusSatStateRule != value)) {
					_LxStatusSatStateRule = value;
					this.RaisePropertyChanged("LxStatusSatStateRule");
				}
			}
		}
		#endregion
                        /// <summary>
                        /// Delegates to the dmvLxStatusSat domain and returns its value/description
                        /// dictionary, used for the status combo box.
                        /// </summary>
                        public System.Collections.Generic.Dictionary<System.String, System.String> GetLxStatusSatValues() {
            return Beltaro.MID6601.BO.Domains.dmvLxStatusSat.GetValues();
        }

        /// <summary>
        /// Holds display-state rules for the child grid: one for the whole grid (All) and one per
        /// child column. It raises its own PropertyChanged, because it is not an Entity.
        /// </summary>
        public class MidSatProcessarMovVisualStateRule : INotifyPropertyChanged {
            private VisualStateRule _All;
            private VisualStateRule _IdSatProcessar;
            private VisualStateRule _IdSatProcessarMov;
            private VisualStateRule _XmlEnviado;
            private VisualStateRule _XmlRetorno;

            public event PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// Virtual so subclasses can intercept notifications. It skips raising the event when
            /// no handler is attached.
            /// </summary>
            protected virtual void OnPropertyChanged(PropertyChangedEventArgs e) {
                if ((this.PropertyChanged != null)) {
                    this.PropertyChanged(this, e);
                }
            }

            protected void RaisePropertyChanged(string propertyName) {
                this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
            }
                        #region Artefatos usados pelo IDE
            /// <summary>
            /// Rule applied to the child grid as a whole, alongside the per-column rules below.
            /// </summary>
            [XmlIgnore,IgnoreDataMember]
            public VisualStateRule All {
                get {
                    return this._All;
                }
                set {
                    if ((this._All != value)) {
                        this._All = value;
                        this.RaisePropertyChanged("All");
                    }
                }
            }

            [XmlIgnore,IgnoreDataMember]
            public VisualStateRule IdSatProcessar {
                get {
                    return this._IdSatProcessar;
                }
                set {
                    if ((this._IdSatProcessar != value)) {
                        this._IdSatProcessar = value;
                        this.RaisePropertyChanged("IdSatProcessar");
                    }
                }
            }

            [XmlIgnore,IgnoreDataMember]
            public VisualStateRule IdSatProcessarMov {
                get {
                    return this._IdSatProcessarMov;
                }
                set {
                    if ((this._IdSatProcessarMov != value)) {
                        this._IdSatProcessarMov = value;
                        this.RaisePropertyChanged("IdSatProcessarMov");
                    }
                }
            }

            [XmlIgnore,IgnoreDataMember]
            public VisualStateRule XmlEnviado {
                get {
                    return this._XmlEnviado;
                }
                set {
                    if ((this._XmlEnviado != value)) {
                        this._XmlEnviado = value;
                        this.RaisePropertyChanged("XmlEnviado");
                    }
                }
            }

            [XmlIgnore,IgnoreDataMember]
            public VisualStateRule XmlRetorno {
                get {
                    return this._XmlRetorno;
                }
                set {
                    if ((this._XmlRetorno != value)) {
                        this._XmlRetorno = value;
                        this.RaisePropertyChanged("XmlRetorno");
                    }
                }
            }
                        #endregion
        }

		#region Artefatos usados pelo IDE
	    /// <summary>
	    /// Read-only and created on first access, so bindings always receive the same non-null
	    /// instance for the child grid's rules.
	    /// </summary>
	    [XmlIgnore, IgnoreDataMember]
            public MidSatProcessarMovVisualStateRule MidSatProcessarMovListStateRule {
                    get {
                            if ((_MidSatProcessarMovListStateRule == null)) {
                                    _MidSatProcessarMovListStateRule = new MidSatProcessarMovVisualStateRule();
                            }

                            return _MidSatProcessarMovListStateRule;
                    }
            }

		#endregion
	}
}
