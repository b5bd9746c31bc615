/*
 * Defines a client-side Entity that links a TcsArquivo, through IdArquivo, to a group identified
 * by IdArquivoGrupo, with code, description, Inativo and Ordem values. It also defines an empty
 * ComplexObject class for visual state rules. Each scalar property setter follows the same
 * sequence: skip an unchanged value, announce the change, validate, store, then announce
 * completion. The TcsArquivo navigation property lazily builds an EntityRef that resolves the
 * parent by matching IdArquivo. Its setter keeps that foreign key and the parent's
 * TcsArquivoGrupoVinculoList in step. The entity's identity is the pair of both ids, so changing
 * either one changes the key.
 */
namespace Beltaro.TCS0101.BO.TcsLayoutArquivo {
    using System;
    using System.ServiceModel.DomainServices.Client;
    

    /// <summary>
    /// The 'TcsArquivoGrupoVinculo' entity class.
    /// </summary>
    [Beltaro.Tools.BeltaroPublicationView(EdmName="Beltaro.TCS0101.EDM.TCS0101", PrimaryKeys="TCS_ARQUIVO_GRUPO_VINCULO.ID_ARQUIVO,TCS_ARQUIVO_GRUPO_VINCULO.TCS_ARQUIVO_GRUPO.ID_ARQUIVO_GRUPO")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsLayoutArquivo", Name="TcsArquivoGrupoVinculo")]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsAggregationView[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdArquivo];ReadOnly[false];Entities[TCS_ARQUIVO_GRUPO_VINCULO:IdArquivo|TCS_ARQUIVO_GRUPO:IdArquivoGrupo];SubQueryInfo[Select 1 From TCS_ARQUIVO_GRUPO_VINCULO as #Alias#  where #Alias#.ID_ARQUIVO == #ParentAlias#.ID_ARQUIVO];EdmEntityName[TCS_ARQUIVO_GRUPO_VINCULO];EdmParentEntityName[TCS_ARQUIVO];IsIQueryable[true]")]
    public sealed class TcsArquivoGrupoVinculo : Entity {
        
        /// <summary>
        /// Backing field for CodArquivoGrupo; it stays null until assigned, and within this class
        /// only its setter writes it.
        /// </summary>
        private string _codArquivoGrupo;
        
        private string _descArquivoGrupo;
        
        /// <summary>
        /// First half of the composite key returned by GetIdentity and the value FilterTcsArquivo
        /// compares against; the TcsArquivo setter also rewrites it through the IdArquivo property.
        /// </summary>
        private int _idArquivo;
        
        /// <summary>
        /// Second half of the composite key; starts at 0 until set.
        /// </summary>
        private int _idArquivoGrupo;
        
        /// <summary>
        /// Starts false until assigned.
        /// </summary>
        private bool _inativo;
        
        private int _ordem;
        
        /// <summary>
        /// Left null until the TcsArquivo getter first runs; the setter reads through that getter
        /// before touching this field, so it is not dereferenced while null.
        /// </summary>
        private EntityRef<TcsArquivo> _tcsArquivo;
        
        /// <summary>
        /// GetIdentity reads only _idArquivo and _idArquivoGrupo, so changing this value leaves the
        /// entity key unchanged.
        /// </summary>
        private int _temporaryIdArquivo;

        /// <summary>
        /// Gets or sets the 'CodArquivoGrupo' value.
        /// </summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Grupo de Arquivo", Order=3)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_ARQUIVO_GRUPO_VINCULO.TCS_ARQUIVO_GRUPO.COD_ARQUIVO_GRUPO]")]
        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo="System.String#CodArquivoGrupo#false#::LookUpTcsArquivoGrupo##false#false#TCS_ARQUIVO_GRUPO#TCS_ARQUIVO_GRUPO#Beltaro.TCS0101.BO.TcsLayoutArquivo#IQueryable", EdmKey="TCS_ARQUIVO_GRUPO_VINCULO.TCS_ARQUIVO_GRUPO.COD_ARQUIVO_GRUPO")]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage")]
        [Beltaro.Tools.BeltaroStringLength(10)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CodArquivoGrupo {
            get {
                return this._codArquivoGrupo;
            }
            set {
                // The guard skips events and re-validation when the same value is written back;
                // string != compares contents, so a different instance holding the same text is
                // also skipped.
                if ((this._codArquivoGrupo != value)) {
                    // Raised while the old value is still in the field, before validation and
                    // assignment.
                    this.RaiseDataMemberChanging("CodArquivoGrupo");
                    // Validation runs before the assignment, so a value it rejects with an
                    // exception never reaches the field and no changed event is raised.
                    this.ValidateProperty("CodArquivoGrupo", value);
                    this._codArquivoGrupo = value;
                    // Raised only after the store, so listeners that read the property see the new
                    // value.
                    this.RaiseDataMemberChanged("CodArquivoGrupo");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'DescArquivoGrupo' value.
        /// </summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Descrição do Grupo de Arquivo", Order=2)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[90:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodArquivoGrupo];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_ARQUIVO_GRUPO_VINCULO.TCS_ARQUIVO_GRUPO.DESC_ARQUIVO_GRUPO]")]
        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo="System.String#DescArquivoGrupo#false#::LookUpTcsArquivoGrupo##false#false#TCS_ARQUIVO_GRUPO#TCS_ARQUIVO_GRUPO#Beltaro.TCS0101.BO.TcsLayoutArquivo#IQueryable", EdmKey="TCS_ARQUIVO_GRUPO_VINCULO.TCS_ARQUIVO_GRUPO.DESC_ARQUIVO_GRUPO")]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage")]
        [Beltaro.Tools.BeltaroStringLength(90)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DescArquivoGrupo {
            get {
                return this._descArquivoGrupo;
            }
            set {
                // Same guard, notify, validate, store and notify order as CodArquivoGrupo; keep
                // that order when editing any of these setters.
                if ((this._descArquivoGrupo != value)) {
                    this.RaiseDataMemberChanging("DescArquivoGrupo");
                    this.ValidateProperty("DescArquivoGrupo", value);
                    this._descArquivoGrupo = value;
                    this.RaiseDataMemberChanged("DescArquivoGrupo");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'IdArquivo' value.
        /// </summary>
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false, Name="ID", Order=1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_ARQUIVO_GRUPO_VINCULO.ID_ARQUIVO]")]
        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo="", EdmKey="TCS_ARQUIVO_GRUPO_VINCULO.ID_ARQUIVO")]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int IdArquivo {
            get {
                return this._idArquivo;
            }
            set {
                // IdArquivo is a key member, so a change here also changes what GetIdentity
                // returns and which TcsArquivo FilterTcsArquivo matches. The TcsArquivo setter
                // calls this setter, so that path also gets these notifications and this
                // validation.
                if ((this._idArquivo != value)) {
                    this.RaiseDataMemberChanging("IdArquivo");
                    this.ValidateProperty("IdArquivo", value);
                    this._idArquivo = value;
                    this.RaiseDataMemberChanged("IdArquivo");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'IdArquivoGrupo' value.
        /// </summary>
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false, Name="Id Arquivo Grupo", Order=1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_ARQUIVO_GRUPO_VINCULO.TCS_ARQUIVO_GRUPO.ID_ARQUIVO_GRUPO]")]
        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo="Int32#IdArquivoGrupo#true#::LookUpTcsArquivoGrupo##false#false#TCS_ARQUIVO_GRUPO#TCS_ARQUIVO_GRUPO#Beltaro.TCS0101.BO.TcsLayoutArquivo#IQueryable", EdmKey="TCS_ARQUIVO_GRUPO_VINCULO.TCS_ARQUIVO_GRUPO.ID_ARQUIVO_GRUPO")]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int IdArquivoGrupo {
            get {
                return this._idArquivoGrupo;
            }
            set {
                // For an int the guard means that writing the same number, for example 5 over 5,
                // raises nothing and does not validate.
                if ((this._idArquivoGrupo != value)) {
                    this.RaiseDataMemberChanging("IdArquivoGrupo");
                    this.ValidateProperty("IdArquivoGrupo", value);
                    this._idArquivoGrupo = value;
                    this.RaiseDataMemberChanged("IdArquivoGrupo");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Inativo' value.
        /// </summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Inativo", Order=3)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_ARQUIVO_GRUPO_VINCULO.INATIVO]")]
        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo="", EdmKey="TCS_ARQUIVO_GRUPO_VINCULO.INATIVO")]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Inativo {
            get {
                return this._inativo;
            }
            set {
                // Only a real flip between true and false reaches the notifications below.
                if ((this._inativo != value)) {
                    this.RaiseDataMemberChanging("Inativo");
                    this.ValidateProperty("Inativo", value);
                    this._inativo = value;
                    this.RaiseDataMemberChanged("Inativo");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Ordem' value.
        /// </summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Name="Ordem do Elemento", Order=4)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_ARQUIVO_GRUPO_VINCULO.ORDEM]")]
        [Beltaro.Tools.BeltaroPublicationField(LookUpInfo="", EdmKey="TCS_ARQUIVO_GRUPO_VINCULO.ORDEM")]
        [Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage")]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Ordem {
            get {
                return this._ordem;
            }
            set {
                // Same sequence as the other scalar setters; a repeated value is ignored.
                if ((this._ordem != value)) {
                    this.RaiseDataMemberChanging("Ordem");
                    this.ValidateProperty("Ordem", value);
                    this._ordem = value;
                    this.RaiseDataMemberChanged("Ordem");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'TcsArquivo' value.
        /// </summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.AssociationAttribute("FK_TcsArquivo_TcsArquivoGrupoVinculo", "IdArquivo", "IdArquivo", IsForeignKey=true)]
        public TcsArquivo TcsArquivo {
            get {
                // The reference is created on first read rather than when the object is built. It
                // receives this entity, the association name and FilterTcsArquivo so it can
                // resolve the parent by matching IdArquivo.
                if ((this._tcsArquivo == null)) {
                    this._tcsArquivo = new EntityRef<TcsArquivo>(this, "TcsArquivo", this.FilterTcsArquivo);
                }
                // Returns whatever the reference currently resolves, which is null when no
                // matching TcsArquivo is available.
                return this._tcsArquivo.Entity;
            }
            set {
                // Reading through the getter rather than the field ensures _tcsArquivo exists
                // before the lines below dereference it.
                TcsArquivo previousValue = this.TcsArquivo;
                if ((previousValue != value)) {
                    // Validation happens before any state is changed, so a rejected value leaves
                    // the old parent, key and collections as they were.
                    this.ValidateProperty("TcsArquivo", value);
                    // The old parent is detached first and this entity is then taken out of its
                    // TcsArquivoGrupoVinculoList, so the old collection no longer lists it.
                    if ((previousValue != null)) {
                        this._tcsArquivo.Entity = null;
                        previousValue.TcsArquivoGrupoVinculoList.Remove(this);
                    }
                    if ((value != null)) {
                        // The foreign key is copied before the reference is set, so
                        // FilterTcsArquivo already matches the new parent. For example, assigning
                        // a TcsArquivo with IdArquivo 42 makes this IdArquivo 42.
                        this.IdArquivo = value.IdArquivo;
                    }
                    else {
                        // Clearing the parent resets IdArquivo to 0, which also changes the key
                        // GetIdentity returns.
                        this.IdArquivo = default(int);
                    }
                    // The new value is stored only after the key update, so the reference and the
                    // IdArquivo it is filtered on agree.
                    this._tcsArquivo.Entity = value;
                    if ((value != null)) {
                        // Adding to the new parent's collection last keeps both sides consistent:
                        // the entity leaves the old list and joins the new one in a single
                        // assignment.
                        value.TcsArquivoGrupoVinculoList.Add(this);
                    }
                    // Only PropertyChanged is raised for the navigation; the IdArquivo change
                    // above has already raised its own changing and changed events.
                    this.RaisePropertyChanged("TcsArquivo");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'TemporaryIdArquivo' value.
        /// </summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false, Name="ID (Tmp)", Order=1, Description="Temporary Key")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int TemporaryIdArquivo {
            get {
                return this._temporaryIdArquivo;
            }
            set {
                // Same sequence as the other setters, but the value plays no part in GetIdentity
                // or in FilterTcsArquivo.
                if ((this._temporaryIdArquivo != value)) {
                    this.RaiseDataMemberChanging("TemporaryIdArquivo");
                    this.ValidateProperty("TemporaryIdArquivo", value);
                    this._temporaryIdArquivo = value;
                    this.RaiseDataMemberChanged("TemporaryIdArquivo");
                }
            }
        }
        
        /// <summary>
        /// Filter the 'TcsArquivo' value.
        /// </summary>
        private bool FilterTcsArquivo(TcsArquivo entity) {
            // Predicate handed to the EntityRef. A candidate TcsArquivo matches when its IdArquivo
            // equals this entity's current IdArquivo, and the live value is read on each call.
            return (entity.IdArquivo == this.IdArquivo);
        }
        
        /// <summary>
        /// Returns the key of this entity.
        /// </summary>
        /// <returns>A new EntityKey object.</returns>
        public override object GetIdentity() {
            // Builds the composite key from the backing fields in the order IdArquivo,
            // IdArquivoGrupo. For example, 7 and 3 give a key of (7, 3), and two instances holding
            // the same pair produce equal keys.
            return EntityKey.Create(_idArquivo, _idArquivoGrupo);
        }
    }

    /// <summary>
    /// The 'TcsArquivoGrupoVinculoVisualStateRule' domain object class.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsLayoutArquivo")]
    public sealed class TcsArquivoGrupoVinculoVisualStateRule : ComplexObject {
    }
}
