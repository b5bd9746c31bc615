/*
 * Holds one row of the MID_NOTA_NFC_EVENTO table as a serializable entity derived from
 * Beltaro.Data.Entity, with six data members, a GUID key and a link to the MidNotaNfcAux entity
 * that shares its IdNota. Every data-member setter follows one path: it returns early when the
 * value is unchanged, otherwise it calls ValidateProperty, raises the changing notification,
 * stores the field and raises the changed notification. The key is created lazily on first read
 * and replaced again by OnAfterAdd, so a key read before the add hook runs differs from the one
 * read afterwards. Each data member has a VisualStateRule companion that is excluded from XML and
 * data-contract serialization and raises only PropertyChanged.
 */
namespace Beltaro.MID6601.BO.MidNotaNfcDS {
    /// <summary>
    /// The SubQueryInfo in the FunctionalPoint below ties this entity to a parent by comparing the
    /// event's MNOTA_NFC.ID_NOTA with the parent alias's ID_NOTA, and LoadDetailsOnDemand is true
    /// for it.
    /// </summary>
    [System.Serializable()]
    [global::Beltaro.Tools.FunctionalPoint(@"ClassDescription[ ];DisplayName[MidNotaNfcEvento];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From MID_NOTA_NFC_EVENTO as #Alias#  where #Alias#.MNOTA_NFC.ID_NOTA == #ParentAlias#.ID_NOTA];EdmEntityName[MID_NOTA_NFC_EVENTO];EdmParentEntityName[];IsIQueryable[true]")]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="MidNotaNfcEvento")]    public class MidNotaNfcEvento : global::Beltaro.Data.Entity, Beltaro.MID6601.BO.Classes.IEventosNotaEspecifica {
        
        #region Declarations
        
        /// <summary>
        /// Backing fields for the six data members; inside this class they are changed only in
        /// their property setters, which is where validation and notifications happen.
        /// </summary>
        private string _DescrServicoTipo;
        private int _IdNota;
        private int _IdServicoDetalhe;
        /// <summary>
        /// Being a byte, LxGrupoServico can only hold 0 to 255, which fits the three-digit
        /// precision declared on the property.
        /// </summary>
        private byte _LxGrupoServico;
        private string _ProtocoloEvento;
        private string _XmlEventoDistribuicao;
        /// <summary>
        /// _entityUniqueKey starts as Guid.Empty and is filled by the EntityUniqueKey getter;
        /// _MidNotaNfcAux holds the associated entity. The VisualStateRule fields that follow back
        /// properties marked XmlIgnore and IgnoreDataMember, so their values do not travel with the
        /// entity.
        /// </summary>
        private global::System.Guid _entityUniqueKey;        private  MidNotaNfcAux _MidNotaNfcAux;        private Beltaro.Tools.VisualStateRule _DescrServicoTipoStateRule;
        private Beltaro.Tools.VisualStateRule _IdNotaStateRule;
        private Beltaro.Tools.VisualStateRule _IdServicoDetalheStateRule;
        private Beltaro.Tools.VisualStateRule _LxGrupoServicoStateRule;
        private Beltaro.Tools.VisualStateRule _ProtocoloEventoStateRule;
        private Beltaro.Tools.VisualStateRule _XmlEventoDistribuicaoStateRule;
        
        #endregion

        #region Expose Properties
        
        /// <summary>
        /// Its FilterDataKey reaches through the same MSERVICO_DETALHE relation as IdServicoDetalhe
        /// and then through MSERVICO_TIPO, and the text is capped at 90 characters by both
        /// BeltaroStringLength and Precision[90:0].
        /// </summary>
        [global::System.Xml.Serialization.XmlAttribute()]
[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Tipo de Serviço", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
[global::Beltaro.Tools.BeltaroStringLength(90)]
[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]

[global::Beltaro.Tools.FunctionalPoint(@"Precision[90:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC_EVENTO.MSERVICO_DETALHE.MSERVICO_TIPO.DESCR_SERVICO_TIPO]")]
[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="DescrServicoTipo", EmitDefaultValue=true)]
[global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
public string DescrServicoTipo {
    get {
        return this._DescrServicoTipo;
    }
    set {
        // String != compares contents, so assigning an equal string skips validation and raises
        // nothing, while going from null to any string counts as a change.
        if ((this._DescrServicoTipo != value)) {
            // Validation runs before the changing notification and before the store, so handlers
            // of the changing notification still read the old value from the getter.
            this.ValidateProperty("DescrServicoTipo", value);
            this.RaiseDataMemberChanging("DescrServicoTipo");
            this._DescrServicoTipo = value;
            this.RaiseDataMemberChanged("DescrServicoTipo");
        }
    }
}



/// <summary>
/// IdNota is the value the MidNotaNfcAux association matches on; as an int it already holds 0 on a
/// new entity.
/// </summary>
[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
[global::System.Xml.Serialization.XmlAttribute()]
[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdNota", EmitDefaultValue=true)]
[global::Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC_EVENTO.MNOTA_NFC.ID_NOTA]")]
[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Nota", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
[global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
public int IdNota {
    get {
        return this._IdNota;
    }
    set {
        if ((this._IdNota != value)) {
            this.ValidateProperty("IdNota", value);
            this.RaiseDataMemberChanging("IdNota");
            // The setter does not touch _MidNotaNfcAux, so after IdNota changes the navigation
            // property still refers to whatever entity was assigned before.
            this._IdNota = value;
            this.RaiseDataMemberChanged("IdNota");
        }
    }
}



/// <summary>
/// Marked as a LookUpTextBox whose FilterDataKey points at MSERVICO_DETALHE.ID_SERVICO_DETALHE, so
/// the number is an identifier of that related row.
/// </summary>
[global::System.Xml.Serialization.XmlAttribute()]
[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id. Servico Detalhe", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
[global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]

[global::Beltaro.Tools.FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC_EVENTO.MSERVICO_DETALHE.ID_SERVICO_DETALHE]")]
[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdServicoDetalhe", EmitDefaultValue=true)]
public int IdServicoDetalhe {
    get {
        return this._IdServicoDetalhe;
    }
    set {
        if ((this._IdServicoDetalhe != value)) {
            this.ValidateProperty("IdServicoDetalhe", value);
            this.RaiseDataMemberChanging("IdServicoDetalhe");
            this._IdServicoDetalhe = value;
            this.RaiseDataMemberChanged("IdServicoDetalhe");
        }
    }
}



/// <summary>
/// The only data member whose required attribute sets ForceAlways=true; its FunctionalPoint names
/// the domain dmvLxGrupoServico and a ComboBox, whose entries GetLxGrupoServicoValues returns.
/// </summary>
[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
[global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=true)]
[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Grupo Serviço", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
[global::System.Xml.Serialization.XmlAttribute()]

[global::Beltaro.Tools.FunctionalPoint(@"Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[dmvLxGrupoServico];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC_EVENTO.MSERVICO_DETALHE.MSERVICO_TIPO.LX_GRUPO_SERVICO]")]
[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="LxGrupoServico", EmitDefaultValue=true)]
public byte LxGrupoServico {
    get {
        return this._LxGrupoServico;
    }
    set {
        // A byte comparison, so for example setting 3 while the field holds 3 raises no
        // notifications.
        if ((this._LxGrupoServico != value)) {
            this.ValidateProperty("LxGrupoServico", value);
            this.RaiseDataMemberChanging("LxGrupoServico");
            this._LxGrupoServico = value;
            this.RaiseDataMemberChanged("LxGrupoServico");
        }
    }
}



/// <summary>
/// Protocol text, required and limited to 100 characters by both BeltaroStringLength and Precision.
/// </summary>
[global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
[global::Beltaro.Tools.BeltaroStringLength(100)]
[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]

[global::Beltaro.Tools.FunctionalPoint(@"Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC_EVENTO.PROTOCOLO_EVENTO]")]
[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="ProtocoloEvento", EmitDefaultValue=true)]
[global::System.Xml.Serialization.XmlAttribute()]
[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Protocolo", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
public string ProtocoloEvento {
    get {
        return this._ProtocoloEvento;
    }
    set {
        if ((this._ProtocoloEvento != value)) {
            this.ValidateProperty("ProtocoloEvento", value);
            this.RaiseDataMemberChanging("ProtocoloEvento");
            this._ProtocoloEvento = value;
            this.RaiseDataMemberChanged("ProtocoloEvento");
        }
    }
}



/// <summary>
/// No BeltaroStringLength is declared here and the precision is 0:0, so unlike the other two text
/// members no maximum length is stated for this XML text, which is edited in an EditBox.
/// </summary>
[global::System.Xml.Serialization.XmlAttribute()]
[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Xml Evento Distribuicao", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]

[global::Beltaro.Tools.FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC_EVENTO.XML_EVENTO_DISTRIBUICAO]")]
[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
[global::Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage")]
[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="XmlEventoDistribuicao", EmitDefaultValue=true)]
public string XmlEventoDistribuicao {
    get {
        return this._XmlEventoDistribuicao;
    }
    set {
        if ((this._XmlEventoDistribuicao != value)) {
            this.ValidateProperty("XmlEventoDistribuicao", value);
            this.RaiseDataMemberChanging("XmlEventoDistribuicao");
            this._XmlEventoDistribuicao = value;
            this.RaiseDataMemberChanged("XmlEventoDistribuicao");
        }
    }
}
        /// <summary>
        /// The Key attribute makes this GUID, not IdNota, the identity of the entity; its
        /// DataMember does not set IsRequired, unlike the six data members.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttribute()]
[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
[global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
[global::System.ComponentModel.DataAnnotations.KeyAttribute()]
[System.Runtime.Serialization.DataMemberAttribute(Name="EntityUniqueKey", EmitDefaultValue=true)]
public global::System.Guid EntityUniqueKey {
    get {
        // When the field counts as empty, a new Guid is written straight into the field, bypassing
        // the setter, so the first read runs no validation and raises no notifications; later
        // reads return that same Guid until it is set.
        if (global::Beltaro.Tools.ObjectExtension.IsNullOrEmpty(_entityUniqueKey)) {
            _entityUniqueKey = global::System.Guid.NewGuid();
        }
        return this._entityUniqueKey;
    }
    set {
        // Guid != compares values, so reassigning the current key is a no-op.
        if ((this._entityUniqueKey != value)) {
            this.ValidateProperty("EntityUniqueKey", value);
            this.RaiseDataMemberChanging("EntityUniqueKey");
            this._entityUniqueKey = value;
            this.RaiseDataMemberChanged("EntityUniqueKey");
        }
    }
}
        /// <summary>
        /// The association named FK_MidNotaNfcAux_MidNotaNfcEvento matches this entity's IdNota
        /// with MidNotaNfcAux.IdNota, and IsForeignKey marks this side as holding the key.
        /// IncludeAttribute tells the domain service to send the associated entity with query
        /// results, while XmlIgnore and SoapIgnore keep it out of those serializers.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="MidNotaNfcAux", EmitDefaultValue=true)]
[global::System.Xml.Serialization.XmlIgnore()]
[global::System.Xml.Serialization.SoapIgnore()]
[global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
[global::System.ComponentModel.DataAnnotations.AssociationAttribute("FK_MidNotaNfcAux_MidNotaNfcEvento", "IdNota", "IdNota", IsForeignKey=true)]
[global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
[global::System.Xml.Serialization.XmlAttribute()]
public MidNotaNfcAux MidNotaNfcAux {
    get {
        return this._MidNotaNfcAux;
    }
    set {
        if ((this._MidNotaNfcAux != value)) {
            this._MidNotaNfcAux = value;
            // Unlike the data members, this setter does not validate and raises no
            // changing/changed pair.
            this.RaisePropertyChanged("MidNotaNfcAux");
        }
    }
}
        
        #endregion
        #region Members for Metadata Builders
        
        /// <summary>
        /// Assigns through the setter, so it replaces any key generated lazily by an earlier read
        /// and raises the changing and changed notifications; anything that stored the earlier key
        /// must read it again.
        /// </summary>
        public void OnAfterAdd() {
            this.EntityUniqueKey = global::System.Guid.NewGuid();
        }
        
        
        /// <summary>
        /// Empty body, so deleting runs no entity-specific step here and leaves MidNotaNfcAux as it
        /// was.
        /// </summary>
        public void OnBeforeDelete() {
        }
        
        #endregion

        /// <summary>
        /// Returns null on every read and is excluded from XML and data-contract serialization, so
        /// callers get no business context control from this entity.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.IBusinessContextControl BusinessControl {
            get {
                return null;
            }
        }
        /// <summary>
        /// Setting the same rule again raises nothing; any other value raises PropertyChanged with
        /// this property's name, with no validation and no changing notification.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public global::Beltaro.Tools.VisualStateRule DescrServicoTipoStateRule {
            get {
                return this._DescrServicoTipoStateRule;
            }
            set {
                if ((this._DescrServicoTipoStateRule != value)) {
                    this._DescrServicoTipoStateRule = value;
                    this.RaisePropertyChanged("DescrServicoTipoStateRule");
                }
            }
        }
        
        /// <summary>
        /// Same pattern as the other state rules: excluded from serialization and notified only
        /// through PropertyChanged.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public global::Beltaro.Tools.VisualStateRule IdNotaStateRule {
            get {
                return this._IdNotaStateRule;
            }
            set {
                if ((this._IdNotaStateRule != value)) {
                    this._IdNotaStateRule = value;
                    this.RaisePropertyChanged("IdNotaStateRule");
                }
            }
        }
        
        /// <summary>
        /// State rule for IdServicoDetalhe, set and notified the same way as the other state rules.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public global::Beltaro.Tools.VisualStateRule IdServicoDetalheStateRule {
            get {
                return this._IdServicoDetalheStateRule;
            }
            set {
                if ((this._IdServicoDetalheStateRule != value)) {
                    this._IdServicoDetalheStateRule = value;
                    this.RaisePropertyChanged("IdServicoDetalheStateRule");
                }
            }
        }
        
        /// <summary>
        /// State rule for LxGrupoServico, set and notified the same way as the other state rules.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public global::Beltaro.Tools.VisualStateRule LxGrupoServicoStateRule {
            get {
                return this._LxGrupoServicoStateRule;
            }
            set {
                if ((this._LxGrupoServicoStateRule != value)) {
                    this._LxGrupoServicoStateRule = value;
                    this.RaisePropertyChanged("LxGrupoServicoStateRule");
                }
            }
        }
        
        /// <summary>
        /// Delegates to dmvLxGrupoServico.GetValues, the domain named in the FunctionalPoint on
        /// LxGrupoServico; nothing is cached here, so each call returns whatever that method
        /// returns at the time.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> GetLxGrupoServicoValues()
        {

            return global::Beltaro.MID6601.BO.Domains.dmvLxGrupoServico.GetValues();
        }
        
        /// <summary>
        /// State rule for ProtocoloEvento, set and notified the same way as the other state rules.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public global::Beltaro.Tools.VisualStateRule ProtocoloEventoStateRule {
            get {
                return this._ProtocoloEventoStateRule;
            }
            set {
                if ((this._ProtocoloEventoStateRule != value)) {
                    this._ProtocoloEventoStateRule = value;
                    this.RaisePropertyChanged("ProtocoloEventoStateRule");
                }
            }
        }
        
        /// <summary>
        /// State rule for XmlEventoDistribuicao, the last companion property; like the others it is
        /// never serialized with the entity.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public global::Beltaro.Tools.VisualStateRule XmlEventoDistribuicaoStateRule {
            get {
                return this._XmlEventoDistribuicaoStateRule;
            }
            set {
                if ((this._XmlEventoDistribuicaoStateRule != value)) {
                    this._XmlEventoDistribuicaoStateRule = value;
                    this.RaisePropertyChanged("XmlEventoDistribuicaoStateRule");
                }
            }
        }
    }
}
