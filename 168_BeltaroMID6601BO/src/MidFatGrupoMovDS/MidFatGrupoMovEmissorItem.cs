/*
 * Declares two change-tracked entities, a plain row class and a service-provider wrapper.
 * MidFatGrupoMovEmissorItem and MidCadastro derive from Entity. In their data property setters, an
 * equal value is ignored; any other value is validated, announced as changing, stored and
 * announced as changed. Navigation and visual-state properties raise only a property-changed
 * event. Both entities override CreateMetaDataMaps to add property-to-column maps to the list the
 * base builds, and their OnAfterAdd fills the key with a random non-negative number. Notas has
 * plain setters with no notification, and MidFatGrupoMovDSServiceProvider returns one stored
 * domain service for every service request.
 */
namespace Beltaro.MID6601.BO.MidFatGrupoMovDS
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;

    /// <summary>
    /// The entity maps to MID_FAT_GRUPO_MOV_EMISSOR_ITEM with MID_FAT_GRUPO_MOV_EMISSOR as its
    /// parent, and its key is IdFatGrupoMovEmissorItem. The SubQueryInfo text joins a child row to
    /// its parent on ID_FAT_GRUPO_MOV_EMISSOR, which matches the foreign key named in the
    /// association on the MidFatGrupoMovEmissor property below.
    /// </summary>
    [DataContract(Name = "MidFatGrupoMovEmissorItem", IsReference = false)]
    [Serializable]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];Entities[MID_NOTA:IdNota];SubQueryInfo[Select 1 From MID_FAT_GRUPO_MOV_EMISSOR_ITEM as #Alias#  where #Alias#.MFAT_GRUPO_MOV_EMISSOR.ID_FAT_GRUPO_MOV_EMISSOR == #ParentAlias#.ID_FAT_GRUPO_MOV_EMISSOR];EdmEntityName[MID_FAT_GRUPO_MOV_EMISSOR_ITEM];EdmParentEntityName[MID_FAT_GRUPO_MOV_EMISSOR];IsIQueryable[true]")]
    public class MidFatGrupoMovEmissorItem : Entity
    {
        #region Private Fields

        /// <summary>
        /// Backing fields for the data properties. They are written only through the property
        /// setters below, which keeps every change on the validate-and-notify path; assigning a
        /// field directly would skip validation and change events.
        /// </summary>
        private Int32 _IdFatGrupoMovEmissor;

        private Int64 _IdFatGrupoMovEmissorItem;

        private Int32 _IdNota;

        private Int64 _NfNumero;

        private Nullable<Int64> _NfNumeroFinal;

        private String _NfSerie;

        /// <summary>
        /// Holds the parent object exposed by the MidFatGrupoMovEmissor navigation property;
        /// setting it does not change _IdFatGrupoMovEmissor.
        /// </summary>
        private MidFatGrupoMovEmissor _MidFatGrupoMovEmissor;

        /// <summary>
        /// Per-property visual state, one field for each data property. These are exposed by the
        /// StateRule properties and are kept out of data-contract and XML serialization there.
        /// </summary>
        private VisualStateRule _IdFatGrupoMovEmissorStateRule;

        private VisualStateRule _IdFatGrupoMovEmissorItemStateRule;

        private VisualStateRule _IdNotaStateRule;

        private VisualStateRule _NfNumeroStateRule;

        private VisualStateRule _NfNumeroFinalStateRule;

        private VisualStateRule _NfSerieStateRule;

        #endregion

        #region Validation
        #endregion

        #region Public Properties


        /// <summary>
        /// Property: IdFatGrupoMovEmissor
        /// IdFatGrupoMovEmissor Foreign Key Property:
        /// </summary>
        ///
        [Display(Order = 2, Name ="Id Fat Grupo Mov Emissor", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(IsRequired = true, Name = "IdFatGrupoMovEmissor" , EmitDefaultValue = true)]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [XmlAttribute]
        [RoundtripOriginal]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_FAT_GRUPO_MOV_EMISSOR_ITEM.MFAT_GRUPO_MOV_EMISSOR.ID_FAT_GRUPO_MOV_EMISSOR]")]
    [EditableAttribute(true)]
        public Int32 IdFatGrupoMovEmissor
        {
            get
            {
                return this._IdFatGrupoMovEmissor;
            }

            set
            {
                // An equal value returns at once, so re-assigning the current foreign key causes
                // no validation and no changing or changed events.
                if (_IdFatGrupoMovEmissor != value)
                {
                    // Validation sees the new value before the field changes, and the changing
                    // event fires before assignment, so any listener still reads the old value
                    // while the change is announced.
                    this.ValidateProperty("IdFatGrupoMovEmissor", value);
                    this.RaiseDataMemberChanging("IdFatGrupoMovEmissor");
                    this._IdFatGrupoMovEmissor = value;
                    this.RaiseDataMemberChanged("IdFatGrupoMovEmissor");
                }
			}
        }
        /// <summary>
        /// Property: IdFatGrupoMovEmissorItem
        /// IdFatGrupoMovEmissorItem property info:
        /// </summary>
        ///
        [Display(Order = 2, Name ="Id Fat Grupo Mov Emissor Item", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(IsRequired = true, Name = "IdFatGrupoMovEmissorItem" , EmitDefaultValue = true)]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [XmlAttribute]
        [RoundtripOriginal]
        [FunctionalPoint(@"Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_FAT_GRUPO_MOV_EMISSOR_ITEM.ID_FAT_GRUPO_MOV_EMISSOR_ITEM]")]
        [System.ComponentModel.DataAnnotations.Key]
        [EditableAttribute(true)]
        public Int64 IdFatGrupoMovEmissorItem
        {
            get
            {
                return this._IdFatGrupoMovEmissorItem;
            }

            set
            {
                // This is the entity key, and OnAfterAdd writes it through this setter, so a
                // generated key is validated and raises the same changing and changed pair as a
                // manual edit.
                if (_IdFatGrupoMovEmissorItem != value)
                {
                    this.ValidateProperty("IdFatGrupoMovEmissorItem", value);
                    this.RaiseDataMemberChanging("IdFatGrupoMovEmissorItem");
                    this._IdFatGrupoMovEmissorItem = value;
                    this.RaiseDataMemberChanged("IdFatGrupoMovEmissorItem");
                }
			}
        }
        /// <summary>
        /// Property: IdNota
        /// IdNota Foreign Key Property:
        /// </summary>
        ///
        [Display(Order = 2, Name ="Id Nota", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(IsRequired = true, Name = "IdNota" , EmitDefaultValue = true)]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [XmlAttribute]
        [RoundtripOriginal]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_FAT_GRUPO_MOV_EMISSOR_ITEM.MNOTA.ID_NOTA]")]
    [EditableAttribute(true)]
        public Int32 IdNota
        {
            get
            {
                return this._IdNota;
            }

            set
            {
                // The same equality gate applies to the IdNota foreign key; CreateMetaDataMaps
                // maps this property to ID_NOTA on MID_NOTA.
                if (_IdNota != value)
                {
                    this.ValidateProperty("IdNota", value);
                    this.RaiseDataMemberChanging("IdNota");
                    this._IdNota = value;
                    this.RaiseDataMemberChanged("IdNota");
                }
			}
        }
        /// <summary>
        /// Property: NfNumero
        /// NfNumero property info:
        /// </summary>
        ///
        [Display(Order = 7, Name ="Nf Numero", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(IsRequired = true, Name = "NfNumero" , EmitDefaultValue = true)]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [XmlAttribute]
        [RoundtripOriginal]
        [FunctionalPoint(@"Precision[24:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_FAT_GRUPO_MOV_EMISSOR_ITEM.MNOTA.NF_NUMERO]")]
    [EditableAttribute(true)]
        public Int64 NfNumero
        {
            get
            {
                return this._NfNumero;
            }

            set
            {
                // NfNumero is an Int64, so the comparison is a plain numeric check; for example,
                // 1500 replaced by 1500 raises nothing, while 1500 replaced by 1501 runs the full
                // sequence.
                if (_NfNumero != value)
                {
                    this.ValidateProperty("NfNumero", value);
                    this.RaiseDataMemberChanging("NfNumero");
                    this._NfNumero = value;
                    this.RaiseDataMemberChanged("NfNumero");
                }
			}
        }
        /// <summary>
        /// Property: NfNumeroFinal
        /// NfNumeroFinal property info:
        /// </summary>
        ///
        [Display(Order = 8, Name ="Nf Numero Final", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "NfNumeroFinal" , EmitDefaultValue = true)]
        [XmlAttribute]
        [RoundtripOriginal]
        [FunctionalPoint(@"Precision[24:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_FAT_GRUPO_MOV_EMISSOR_ITEM.MNOTA.NF_NUMERO_FINAL]")]
    [EditableAttribute(true)]
        public Nullable<Int64> NfNumeroFinal
        {
            get
            {
                return this._NfNumeroFinal;
            }

            set
            {
                // The comparison uses lifted nullable inequality: null to null counts as equal and
                // is skipped, but null to 10, or 10 to null, runs validation and both events.
                if (_NfNumeroFinal != value)
                {
                    this.ValidateProperty("NfNumeroFinal", value);
                    this.RaiseDataMemberChanging("NfNumeroFinal");
                    this._NfNumeroFinal = value;
                    this.RaiseDataMemberChanged("NfNumeroFinal");
                }
			}
        }
        /// <summary>
        /// Property: NfSerie
        /// NfSerie property info:
        /// </summary>
        ///
        [Display(Order = 9, Name ="Nf Serie", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(IsRequired = true, Name = "NfSerie" , EmitDefaultValue = true)]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [XmlAttribute]
        [RoundtripOriginal]
        [FunctionalPoint(@"Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_FAT_GRUPO_MOV_EMISSOR_ITEM.MNOTA.NF_SERIE]")]
    [BeltaroStringLength(6)]
    [EditableAttribute(true)]
        public String NfSerie
        {
            get
            {
                return this._NfSerie;
            }

            set
            {
                // String != compares contents, not references, so assigning an equal string held
                // in a different instance raises no events. The property carries a six-character
                // length attribute, which is applied by ValidateProperty rather than by this
                // setter.
                if (_NfSerie != value)
                {
                    this.ValidateProperty("NfSerie", value);
                    this.RaiseDataMemberChanging("NfSerie");
                    this._NfSerie = value;
                    this.RaiseDataMemberChanged("NfSerie");
                }
			}
        }

        #endregion

        #region Navigation Properties


        /// <summary>
        /// The association links this item to its parent by IdFatGrupoMovEmissor on both sides, and
        /// Include marks the parent to be sent along with the item.
        /// </summary>
        [DataMember(Name = "MidFatGrupoMovEmissor" , EmitDefaultValue = true)]
        [Include]
    [System.ComponentModel.DataAnnotations.Association("FK_MidFatGrupoMovEmissor_MidFatGrupoMovEmissorItem", "IdFatGrupoMovEmissor", "IdFatGrupoMovEmissor", IsForeignKey = true)]
    [Display(AutoGenerateField = false)]
    [XmlIgnore]
    [SoapIgnore]
    [XmlAttribute]
    public MidFatGrupoMovEmissor MidFatGrupoMovEmissor
        {
            get
            {
                return this._MidFatGrupoMovEmissor;
            }

            set
            {
                // Only the object reference is stored, and only RaisePropertyChanged fires. There
                // is no validation and no data-member changing or changed pair, and
                // IdFatGrupoMovEmissor is left as it was, so the foreign key must be set
                // separately to match.
                if (this._MidFatGrupoMovEmissor != value)
                {
                    _MidFatGrupoMovEmissor = value;
                    this.RaisePropertyChanged("MidFatGrupoMovEmissor");
				}
			}
        }
        #endregion

        /// <summary>
        /// "Inizalizacao do MarkAttribute de Publicacao - Versao 2010
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData metaDataToBeEdited;
            // The base builds the starting list; this override only adds to it, so entries
            // contributed by the base are kept.
            List<EdmEntityMetaData> metaDataMaps = base.CreateMetaDataMaps();
            metaDataToBeEdited = metaDataMaps
                            .Where(e => e.QualifiedEntitySetName == "MID6601.MID_FAT_GRUPO_MOV_EMISSOR_ITEM")
                            .FirstOrDefault();

            // If the base list has no entry for this entity set, a new one is created and
            // appended, so the property maps below always have a target. When several entries
            // share the name, FirstOrDefault picks the first.
            if (metaDataToBeEdited == null)
            {
                // The new entry is bound to the EDM type with the same table name and is created
                // with CheckExistence set to false.
                metaDataToBeEdited = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(EDM.MID_FAT_GRUPO_MOV_EMISSOR_ITEM), QualifiedEntitySetName = "MID6601.MID_FAT_GRUPO_MOV_EMISSOR_ITEM" } ;
                metaDataMaps.Add(metaDataToBeEdited);
            }

            // IdNota maps to column ID_NOTA as a foreign key (IsFK true, IsKey false) into
            // MID6601.MID_NOTA, reached through relation MNOTA.
            metaDataToBeEdited.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdNota", Target = "ID_NOTA", TargetKeyName = "", IsKey=false, IsFK=true, QualifiedEntitySetName = "MID6601.MID_NOTA", RelationPropertyName = "MNOTA"  });
            // This is the only key map for the entity: IdFatGrupoMovEmissorItem maps to
            // ID_FAT_GRUPO_MOV_EMISSOR_ITEM with IsKey true. This matches the Key attribute on
            // that property.
            metaDataToBeEdited.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdFatGrupoMovEmissorItem", Target = "ID_FAT_GRUPO_MOV_EMISSOR_ITEM", TargetKeyName = "", IsKey=true, IsFK=false, QualifiedEntitySetName = "MID6601.MID_FAT_GRUPO_MOV_EMISSOR_ITEM", RelationPropertyName = "MID_FAT_GRUPO_MOV_EMISSOR_ITEM"  });
            // IdFatGrupoMovEmissor maps as a foreign key into MID6601.MID_FAT_GRUPO_MOV_EMISSOR
            // through relation MFAT_GRUPO_MOV_EMISSOR, which is the same column the SubQueryInfo
            // join uses.
            metaDataToBeEdited.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdFatGrupoMovEmissor", Target = "ID_FAT_GRUPO_MOV_EMISSOR", TargetKeyName = "", IsKey=false, IsFK=true, QualifiedEntitySetName = "MID6601.MID_FAT_GRUPO_MOV_EMISSOR", RelationPropertyName = "MFAT_GRUPO_MOV_EMISSOR"  });

            // The same list object returned by the base is returned, now holding the added or
            // completed entry for this entity.
            return metaDataMaps;
        }

        /// <summary>
        /// Any key already present is replaced with the generated one, and the new value passes
        /// through the IdFatGrupoMovEmissorItem setter, which validates it and raises its events.
        /// </summary>
        public void OnAfterAdd()
        {
            // Builds the key from the first 8 bytes of a new Guid, so keys are random rather than
            // sequential. Masking off the sign bit keeps the result in 0..Int64.MaxValue.
            IdFatGrupoMovEmissorItem = BitConverter.ToInt64(Guid.NewGuid().ToByteArray(), 0) & long.MaxValue;
        }
        public void OnBeforeDelete()
        {
        }

        #region Status Properties
        #region Visual State
        /// <summary>
        /// Apply Visual States for Entity Itens
        /// </summary>

        #region Version 2009

        [XmlIgnore]
        [IgnoreDataMember]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }
        #endregion

        #region Version 2010
        /// <summary>
        /// The StateRule properties below share one pattern. They are excluded from serialization
        /// by IgnoreDataMember and XmlIgnore, skip equal values, and raise only
        /// RaisePropertyChanged with their own name, never the data-member changing and changed
        /// pair.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule IdFatGrupoMovEmissorStateRule
        {
            get
            {
                return this._IdFatGrupoMovEmissorStateRule;
            }

            set
            {
                if (_IdFatGrupoMovEmissorStateRule != value)
                {
                    this._IdFatGrupoMovEmissorStateRule = value;
                    this.RaisePropertyChanged("IdFatGrupoMovEmissorStateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule IdFatGrupoMovEmissorItemStateRule
        {
            get
            {
                return this._IdFatGrupoMovEmissorItemStateRule;
            }

            set
            {
                if (_IdFatGrupoMovEmissorItemStateRule != value)
                {
                    this._IdFatGrupoMovEmissorItemStateRule = value;
                    this.RaisePropertyChanged("IdFatGrupoMovEmissorItemStateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule IdNotaStateRule
        {
            get
            {
                return this._IdNotaStateRule;
            }

            set
            {
                if (_IdNotaStateRule != value)
                {
                    this._IdNotaStateRule = value;
                    this.RaisePropertyChanged("IdNotaStateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule NfNumeroStateRule
        {
            get
            {
                return this._NfNumeroStateRule;
            }

            set
            {
                if (_NfNumeroStateRule != value)
                {
                    this._NfNumeroStateRule = value;
                    this.RaisePropertyChanged("NfNumeroStateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule NfNumeroFinalStateRule
        {
            get
            {
                return this._NfNumeroFinalStateRule;
            }

            set
            {
                if (_NfNumeroFinalStateRule != value)
                {
                    this._NfNumeroFinalStateRule = value;
                    this.RaisePropertyChanged("NfNumeroFinalStateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule NfSerieStateRule
        {
            get
            {
                return this._NfSerieStateRule;
            }

            set
            {
                if (_NfSerieStateRule != value)
                {
                    this._NfSerieStateRule = value;
                    this.RaisePropertyChanged("NfSerieStateRule");
                }
            }
        }

        #endregion
        #endregion
        #endregion

    }

    /// <summary>
    /// The entity maps to MID_CADASTRO with no parent table. IdCadastro is both its key and the
    /// temporary key name, and TemporaryIdCadastro carries that key under the serialized name
    /// EntityKeyLocalRelation.
    /// </summary>
    [DataContract(Name = "MidCadastro", IsReference = false)]
    [Serializable]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[MidCadastro];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdCadastro];ReadOnly[false];Entities[MID_CADASTRO:IdCadastro];SubQueryInfo[];EdmEntityName[MID_CADASTRO];EdmParentEntityName[];IsIQueryable[true]")]
    public class MidCadastro : Entity
    {
        #region Private Fields

        /// <summary>
        /// The key backing field; TemporaryIdCadastro copies from it when the temporary value is
        /// empty.
        /// </summary>
        private Int32 _IdCadastro;

        private String _NomeFantasiaApelido;

        /// <summary>
        /// A separate copy of the key for local relations. It does not follow later changes to
        /// _IdCadastro once it holds a value that IsNullOrEmpty does not treat as empty.
        /// </summary>
        private Int32 _TemporaryIdCadastro;

        private VisualStateRule _IdCadastroStateRule;

        private VisualStateRule _NomeFantasiaApelidoStateRule;

        #endregion

        #region Validation
        #endregion

        #region Public Properties


        /// <summary>
        /// Property: IdCadastro
        /// Identifier property info:
        /// </summary>
        ///
        [Display(Order = 2, Name ="Id Cadastro", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(IsRequired = true, Name = "IdCadastro" , EmitDefaultValue = true)]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [XmlAttribute]
        [RoundtripOriginal]
        [FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO.ID_CADASTRO]")]
    [System.ComponentModel.DataAnnotations.Key]
    [EditableAttribute(true)]
        public Int32 IdCadastro
        {
            get
            {
                return this._IdCadastro;
            }

            set
            {
                // IdCadastro is the key, and OnAfterAdd overwrites it through this setter, so the
                // generated key is validated and announced like any other change.
                if (_IdCadastro != value)
                {
                    this.ValidateProperty("IdCadastro", value);
                    this.RaiseDataMemberChanging("IdCadastro");
                    this._IdCadastro = value;
                    this.RaiseDataMemberChanged("IdCadastro");
                }
			}
        }
        /// <summary>
        /// Property: NomeFantasiaApelido
        /// NomeFantasiaApelido property info:
        /// </summary>
        ///
        [Display(Order = 0, Name ="", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(IsRequired = true, Name = "NomeFantasiaApelido" , EmitDefaultValue = true)]
        [BeltaroRequired(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [XmlAttribute]
        [RoundtripOriginal]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['']")]
    [EditableAttribute(true)]
        public String NomeFantasiaApelido
        {
            get
            {
                return this._NomeFantasiaApelido;
            }

            set
            {
                // The string comparison is by content, so re-assigning an equal name raises no
                // events.
                if (_NomeFantasiaApelido != value)
                {
                    this.ValidateProperty("NomeFantasiaApelido", value);
                    this.RaiseDataMemberChanging("NomeFantasiaApelido");
                    this._NomeFantasiaApelido = value;
                    this.RaiseDataMemberChanged("NomeFantasiaApelido");
                }
			}
        }

        #endregion

        #region Navigation Properties
        #endregion

        /// <summary>
        /// Temporary Id Itens
        /// </summary>

        #region Version 2010
        [DataMember(Name = "EntityKeyLocalRelation" , EmitDefaultValue = true)]
        [Display(Order = 2, Name ="Id Cadastro (Tmp)", Description = "Temporary Key" , AutoGenerateField = false, GroupName = "", ResourceType = null)]
    [XmlAttribute]
    [EditableAttribute(true)]
        public Int32 TemporaryIdCadastro
        {
            // The getter fills the temporary key lazily from the current IdCadastro and keeps that
            // value. For example, if IdCadastro is 42 at the first read, later reads return 42
            // even after IdCadastro becomes 99, because the stored value is no longer empty.
            get
            {
                if (_TemporaryIdCadastro.IsNullOrEmpty())
                {
                    _TemporaryIdCadastro = _IdCadastro;
                }
                return this._TemporaryIdCadastro;
            }

            // The setter stores the value without ValidateProperty or any change event. Storing a
            // value that IsNullOrEmpty treats as empty makes the next read copy IdCadastro again.
            set
            {
                if (_TemporaryIdCadastro != value)
                {
                    this._TemporaryIdCadastro = value;
                }
            }
        }
        #endregion

        /// <summary>
        /// "Inizalizacao do MarkAttribute de Publicacao - Versao 2010
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData metaDataToBeEdited;
            // As in the item entity, the base list is extended rather than replaced, and a missing
            // MID_CADASTRO entry is created with CheckExistence false.
            List<EdmEntityMetaData> metaDataMaps = base.CreateMetaDataMaps();
            metaDataToBeEdited = metaDataMaps
                            .Where(e => e.QualifiedEntitySetName == "MID6601.MID_CADASTRO")
                            .FirstOrDefault();

            if (metaDataToBeEdited == null)
            {
                metaDataToBeEdited = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(EDM.MID_CADASTRO), QualifiedEntitySetName = "MID6601.MID_CADASTRO" } ;
                metaDataMaps.Add(metaDataToBeEdited);
            }

            // IdCadastro is the only mapped property and is marked as the key of
            // MID6601.MID_CADASTRO. NomeFantasiaApelido gets no column map here.
            metaDataToBeEdited.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdCadastro", Target = "ID_CADASTRO", TargetKeyName = "", IsKey=true, IsFK=false, QualifiedEntitySetName = "MID6601.MID_CADASTRO", RelationPropertyName = "MID_CADASTRO"  });

            return metaDataMaps;
        }

        /// <summary>
        /// The generated value replaces the current key. If TemporaryIdCadastro was already filled
        /// by an earlier read, it keeps the old key and not this new one.
        /// </summary>
        public void OnAfterAdd()
        {
            // Takes the first 4 bytes of a new Guid as the key, so the result is random in
            // 0..Int32.MaxValue.
            IdCadastro = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }
        public void OnBeforeDelete()
        {
        }

        #region Status Properties
        #region Visual State
        /// <summary>
        /// Apply Visual States for Entity Itens
        /// </summary>

        #region Version 2009

        [IgnoreDataMember]
        [XmlIgnore]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }
        #endregion

        #region Version 2010
        /// <summary>
        /// Visual-state holders for the two MidCadastro properties, excluded from serialization and
        /// raising only RaisePropertyChanged on a real change.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule IdCadastroStateRule
        {
            get
            {
                return this._IdCadastroStateRule;
            }

            set
            {
                if (_IdCadastroStateRule != value)
                {
                    this._IdCadastroStateRule = value;
                    this.RaisePropertyChanged("IdCadastroStateRule");
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule NomeFantasiaApelidoStateRule
        {
            get
            {
                return this._NomeFantasiaApelidoStateRule;
            }

            set
            {
                if (_NomeFantasiaApelidoStateRule != value)
                {
                    this._NomeFantasiaApelidoStateRule = value;
                    this.RaisePropertyChanged("NomeFantasiaApelidoStateRule");
                }
            }
        }

        #endregion
        #endregion
        #endregion

    }

    /// <summary>
    /// A plain row type that does not derive from Entity. The publication view declares it not
    /// updatable, with Notas.EntityUniqueKey as its primary key, and IdNota carries the Key
    /// attribute.
    /// </summary>
    [DataContract(Name = "Notas", IsReference = false)]
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "Notas.EntityUniqueKey", IsUpdatable = false, EdmName = "")]
    public class Notas
    {
        #region Fields

        /// <summary>
        /// Plain backing fields for the row values, with no validation or change tracking.
        /// </summary>
        private Int32 _IdCadastro;

        private Int32 _IdNota;

        private Int32 _IdProduto;

        private Int32 _IdGpecon;

        private Int32 _Qtd;

        #endregion

        #region Public Properties

        [DataMember(Name = "IdCadastro" , EmitDefaultValue = true)]
        [Display(Order = 0, Name ="", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [EditableAttribute(true)]
        public Int32 IdCadastro
        {
            get
            {
                return this._IdCadastro;
            }

            // Setters in this class assign unconditionally and raise no events, so a bound view is
            // not told when a value changes.
            set
            {
                _IdCadastro = value;
            }
        }
        /// <summary>
        /// IdNota is the key of this row type, and the same IdNota name appears as a foreign key on
        /// MidFatGrupoMovEmissorItem.
        /// </summary>
        [Display(Order = 0, Name ="", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "IdNota" , EmitDefaultValue = true)]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
    [System.ComponentModel.DataAnnotations.Key]
    [EditableAttribute(true)]
        public Int32 IdNota
        {
            get
            {
                return this._IdNota;
            }

            set
            {
                _IdNota = value;
            }
        }
        [DataMember(Name = "IdProduto" , EmitDefaultValue = true)]
        [Display(Order = 0, Name ="", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [EditableAttribute(true)]
        public Int32 IdProduto
        {
            get
            {
                return this._IdProduto;
            }

            set
            {
                _IdProduto = value;
            }
        }
        [DataMember(Name = "IdGpecon" , EmitDefaultValue = true)]
        [Display(Order = 0, Name ="", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [EditableAttribute(true)]
        public Int32 IdGpecon
        {
            get
            {
                return this._IdGpecon;
            }

            set
            {
                _IdGpecon = value;
            }
        }
        [Display(Order = 0, Name ="", Description = "", AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "Qtd" , EmitDefaultValue = true)]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [EditableAttribute(true)]
        public Int32 Qtd
        {
            get
            {
                return this._Qtd;
            }

            set
            {
                _Qtd = value;
            }
        }
        #endregion
    }

    /// <summary>
    /// MIDFATGRUPOMOVDSDomainService extended Provider Interface Implementation
    /// </summary>
	public class MidFatGrupoMovDSServiceProvider  : IServiceProvider
	{
		/// <summary>
		/// The domain service handed out by GetService, fixed at construction.
		/// </summary>
		private MidFatGrupoMovDSDomainService instance;

		/// <summary>
		/// Initializes a new instance of the MIDFATGRUPOMOVDSServiceProvider class.
		/// </summary>
		/// <param name="serviceInstance">MIDFATGRUPOMOVDSDomainService Service Instance</param>
		public MidFatGrupoMovDSServiceProvider(MidFatGrupoMovDSDomainService serviceInstance)
		{
			// The reference is stored as given, so a null argument makes GetService return null.
			instance = serviceInstance;
		}

        /// <summary>
        /// The serviceType argument is not consulted; every request returns the same stored domain
        /// service instance, whatever type is asked for.
        /// </summary>
        public object GetService(Type serviceType)
        {
			return instance;
        }
	}
}
