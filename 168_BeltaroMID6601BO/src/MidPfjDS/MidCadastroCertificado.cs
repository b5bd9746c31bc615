/*
 * Defines a data entity for a certificate record tied to a parent MidPfj record through
 * IdCadastro. It carries content bytes, validity start and end dates, a serial number, a Senha
 * string, an inactive flag and a numeric kpiStatus. Each scalar property setter skips equal
 * values; otherwise it validates, raises a changing notification, stores the value and raises a
 * changed notification. When OnPropertyChanged sees kpiStatus, the value is looked up in a single
 * KPI definition shared by all instances, and the matching range description is stored in
 * kpiStatusKpiInfo. Non-serialized state-rule properties hold one visual rule per field, and
 * EntityUniqueKey supplies a Guid key that is generated on demand.
 */
namespace Beltaro.MID6601.BO.MidPfjDS {
    /// <summary>
    /// The SubQueryInfo metadata correlates this entity's ID_CADASTRO with the parent alias's
    /// ID_MID_PFJ under parent entity MID_PFJ. This is the same pairing the MidPfj association
    /// declares between IdCadastro and IdMidPfj, and LoadDetailsOnDemand is true while ReadOnly is
    /// false.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="MidCadastroCertificado")]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From  as #Alias#  where #Alias#.ID_CADASTRO == #ParentAlias#.ID_MID_PFJ];EdmEntityName[];EdmParentEntityName[MID_PFJ];IsIQueryable[true]")]
    public class MidCadastroCertificado : Beltaro.Data.Entity {
        
        /// <summary>
        /// Binary content held as a reference to the assigned array, not a copy; it is null on a
        /// new instance because the constructor assigns nothing.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO_CERTIFICADO.MCERTIFICADO.CONTEUDO]")]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="Conteudo", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Conteudo", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        public byte[] Conteudo {
            get {
                return this._Conteudo;
            }
            set {
                // For byte[] the != compares array references, not contents. Assigning a new array
                // with identical bytes still validates and raises both notifications, while
                // changing bytes inside the current array raises nothing at all.
                if ((this._Conteudo != value)) {
                    // Validation runs before the changing notification and before the field is
                    // written, so both see the old value still stored. The other scalar setters
                    // here use the same validate, changing, store, changed order.
                    this.ValidateProperty("Conteudo", value);
                    this.RaiseDataMemberChanging("Conteudo");
                    this._Conteudo = value;
                    // The property name is passed as a literal string to ValidateProperty and to
                    // both notifications. Renaming the property means updating all three strings
                    // in its setter, or validation and listeners will be keyed to the old name.
                    this.RaiseDataMemberChanged("Conteudo");
                }
            }
        }
        
        /// <summary>
        /// Starts as DateTime.MinValue because the constructor sets nothing, even though the
        /// required attribute is applied. DataFormatString[d] in the metadata asks for the standard
        /// short date pattern.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO_CERTIFICADO.MCERTIFICADO.DATA_VALIDADE_INICIO]")]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="DataValidadeInicio", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Data Validade Inicio", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        public System.DateTime DataValidadeInicio {
            get {
                return this._DataValidadeInicio;
            }
            set {
                // DateTime inequality compares ticks only and ignores Kind. Assigning the same
                // instant with a different Kind, such as Local instead of Unspecified, is treated
                // as no change, so the stored Kind stays as it was and nothing is raised.
                if ((this._DataValidadeInicio != value)) {
                    this.ValidateProperty("DataValidadeInicio", value);
                    this.RaiseDataMemberChanging("DataValidadeInicio");
                    this._DataValidadeInicio = value;
                    this.RaiseDataMemberChanged("DataValidadeInicio");
                }
            }
        }
        
        /// <summary>
        /// End of validity. The kpiStatus metadata names this column as the end point of its day
        /// count, but OnPropertyChanged only reacts to kpiStatus. Changing this date alone leaves
        /// kpiStatus and kpiStatusKpiInfo as they were until kpiStatus is assigned.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO_CERTIFICADO.MCERTIFICADO.DATA_VALIDADE_TERMINO]")]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="DataValidadeTermino", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Data Validade Termino", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        public System.DateTime DataValidadeTermino {
            get {
                return this._DataValidadeTermino;
            }
            set {
                if ((this._DataValidadeTermino != value)) {
                    this.ValidateProperty("DataValidadeTermino", value);
                    this.RaiseDataMemberChanging("DataValidadeTermino");
                    this._DataValidadeTermino = value;
                    this.RaiseDataMemberChanged("DataValidadeTermino");
                }
            }
        }
        
        /// <summary>
        /// Foreign key to the parent: the association on the MidPfj property pairs this value with
        /// MidPfj.IdMidPfj. This setter does not touch the MidPfj reference, and the MidPfj setter
        /// does not write this value, so this class never keeps the two in step.
        /// </summary>
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdCadastro", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO_CERTIFICADO.MCADASTRO.ID_CADASTRO]")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Cadastro", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        public int IdCadastro {
            get {
                return this._IdCadastro;
            }
            set {
                if ((this._IdCadastro != value)) {
                    this.ValidateProperty("IdCadastro", value);
                    this.RaiseDataMemberChanging("IdCadastro");
                    this._IdCadastro = value;
                    this.RaiseDataMemberChanged("IdCadastro");
                }
            }
        }
        
        /// <summary>
        /// Guid identifier that starts as Guid.Empty until assigned. It is separate from
        /// EntityUniqueKey, which is the property carrying KeyAttribute.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO_CERTIFICADO.MCERTIFICADO.ID_CERTIFICADO]")]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdCertificado", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id. Certificado", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        public System.Guid IdCertificado {
            get {
                return this._IdCertificado;
            }
            set {
                if ((this._IdCertificado != value)) {
                    this.ValidateProperty("IdCertificado", value);
                    this.RaiseDataMemberChanging("IdCertificado");
                    this._IdCertificado = value;
                    this.RaiseDataMemberChanged("IdCertificado");
                }
            }
        }
        
        /// <summary>
        /// Plain flag defaulting to false. Nothing in this class reads it, so it has no effect on
        /// kpiStatus or on its description.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO_CERTIFICADO.INATIVO]")]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="Inativo", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Inativo", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        public bool Inativo {
            get {
                return this._Inativo;
            }
            set {
                if ((this._Inativo != value)) {
                    this.ValidateProperty("Inativo", value);
                    this.RaiseDataMemberChanging("Inativo");
                    this._Inativo = value;
                    this.RaiseDataMemberChanged("Inativo");
                }
            }
        }
        
        /// <summary>
        /// Stored integer with no calculation in this class. The FilterDataKey metadata describes
        /// it as whole days from the current time to DATA_VALIDADE_TERMINO, so an end date ten days
        /// ahead gives 10 and one already passed gives a negative number.
        /// KpiName[kpiStatusCertificado] ties it to the KPI that GetkpiStatusKPI creates.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[kpiStatusCertificado];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[(int)EntityFunctions.DiffDays(DateTime.Now, entity0Al1.DATA_VALIDADE_TERMINO)]")]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="kpiStatus", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="kpiStatus", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        public int kpiStatus {
            get {
                return this._kpiStatus;
            }
            set {
                // A same-value assignment stops here with no notification raised. If the
                // description must be refreshed without a change of value, call
                // CalculatekpiStatusKpiInfo directly.
                if ((this._kpiStatus != value)) {
                    this.ValidateProperty("kpiStatus", value);
                    this.RaiseDataMemberChanging("kpiStatus");
                    this._kpiStatus = value;
                    this.RaiseDataMemberChanged("kpiStatus");
                }
            }
        }
        
        /// <summary>
        /// Strings compare by value with !=, so reassigning equal text raises nothing. The length
        /// attribute declares a maximum of 100, matching Precision[100:0] in the metadata.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[100:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO_CERTIFICADO.MCERTIFICADO.NR_SERIE]")]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="NrSerie", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Nr. Série", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [Beltaro.Tools.BeltaroStringLength(100)]
        public string NrSerie {
            get {
                return this._NrSerie;
            }
            set {
                if ((this._NrSerie != value)) {
                    this.ValidateProperty("NrSerie", value);
                    this.RaiseDataMemberChanging("NrSerie");
                    this._NrSerie = value;
                    this.RaiseDataMemberChanged("NrSerie");
                }
            }
        }
        
        /// <summary>
        /// Follows the same setter pattern and 100-character length attribute as NrSerie.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[100:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_CADASTRO_CERTIFICADO.MCERTIFICADO.SENHA]")]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="Senha", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Senha", Description="", Order=-1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [Beltaro.Tools.BeltaroStringLength(100)]
        public string Senha {
            get {
                return this._Senha;
            }
            set {
                if ((this._Senha != value)) {
                    this.ValidateProperty("Senha", value);
                    this.RaiseDataMemberChanging("Senha");
                    this._Senha = value;
                    this.RaiseDataMemberChanged("Senha");
                }
            }
        }
        
        /// <summary>
        /// Holds the description of the KPI range matching kpiStatus, written by
        /// CalculatekpiStatusKpiInfo. KpiRelatedAttribute[kpiStatus] links it to that value,
        /// ExcludedAsFilter[true] keeps it out of filtering, and it is the only property here with
        /// display Order 0 instead of -1. It remains an ordinary settable property, so a direct
        /// assignment is replaced the next time the description is recalculated.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="kpiStatusKpiInfo", EmitDefaultValue=true)]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[kpiStatus];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[KpiBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Status", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        public string kpiStatusKpiInfo {
            get {
                return this._kpiStatusKpiInfo;
            }
            set {
                // The field is null on a new instance, and the calculation returns string.Empty
                // when no range matches. Because null and the empty string differ under string
                // inequality, the first calculation still validates and raises a change even when
                // the result is empty.
                if ((this._kpiStatusKpiInfo != value)) {
                    this.ValidateProperty("kpiStatusKpiInfo", value);
                    this.RaiseDataMemberChanging("kpiStatusKpiInfo");
                    this._kpiStatusKpiInfo = value;
                    this.RaiseDataMemberChanged("kpiStatusKpiInfo");
                }
            }
        }
        
        /// <summary>
        /// This is the only property marked with KeyAttribute, so this per-instance Guid, rather
        /// than IdCertificado or IdCadastro, is what data-annotation consumers treat as the entity
        /// key.
        /// </summary>
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="EntityUniqueKey", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public System.Guid EntityUniqueKey {
            get {
                // The field starts as Guid.Empty. When the extension check reports it null or
                // empty, a new Guid is written straight into the field, bypassing the setter. The
                // first read therefore fixes the key without validation or change notifications,
                // and later reads return that same value.
                if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(this._entityUniqueKey)) {
                    this._entityUniqueKey = System.Guid.NewGuid();
                }
                return this._entityUniqueKey;
            }
            set {
                if ((this._entityUniqueKey != value)) {
                    this.ValidateProperty("EntityUniqueKey", value);
                    this.RaiseDataMemberChanging("EntityUniqueKey");
                    this._entityUniqueKey = value;
                    this.RaiseDataMemberChanged("EntityUniqueKey");
                }
            }
        }
        
		
        /// <summary>
        /// Navigation to the parent record. IncludeAttribute makes the domain service send the
        /// associated parent along with this entity, and the association marks IdCadastro as the
        /// foreign key matching MidPfj.IdMidPfj.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="MidPfj", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ServiceModel.DomainServices.Server.IncludeAttribute()]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Xml.Serialization.SoapIgnore()]
        [System.ComponentModel.DataAnnotations.AssociationAttribute("FK_MidPfj_MidCadastroCertificado", "IdCadastro", "IdMidPfj", IsForeignKey=true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        public MidPfj MidPfj {
            get {
                return this._MidPfj;
            }
            set {
                // Compares by reference and raises only RaisePropertyChanged. Unlike the scalar
                // properties, there is no validation and no changing/changed data-member pair, and
                // IdCadastro is left untouched.
                if ((object.ReferenceEquals(this._MidPfj, value) != true)) {
                    this._MidPfj = value;
                    this.RaisePropertyChanged("MidPfj");
                }
            }
        }
        
		/// <summary>
        /// Retorna o valor do KPI kpiStatus
        /// </summary>
        public string GetKpiForkpiStatus()
        {
            // Before every lookup, the shared static KPI definition is passed to
            // KpiManager.UpdateKpiInfo. Every call, and so every kpiStatus change on any instance,
            // works on the one object that all instances read from.
            Beltaro.Business.Tools.KpiManager.UpdateKpiInfo(GetkpiStatusKPI());
            // The lookup uses the stored kpiStatus exactly as assigned; nothing here recomputes it
            // from DataValidadeTermino first.
            var result = GetkpiStatusKPI().GetRangeByValue(this.kpiStatus);

            // When no range is returned, for example for a kpiStatus outside every range, the
            // method returns string.Empty rather than null. The description then ends up empty,
            // not null.
            if (!Beltaro.Tools.ObjectExtension.IsNull(result))
            {
                return result.Description;
            }

            return string.Empty;
        }

        /// <summary>
        /// Atualiza  o valor do KPI kpiStatusKpiInfo em função da proriedade kpiStatus
        /// </summary>
        public void CalculatekpiStatusKpiInfo()
        {
            // Writes through the property setter, so an unchanged description raises nothing. A
            // changed description goes through validation and both change notifications.
            this.kpiStatusKpiInfo = GetKpiForkpiStatus();
        }
		/// <summary>
        /// Recalcula os KPI(s) com relação de dependência à propriedade alteda
        /// </summary>
        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            // The base implementation runs first, so its handling of the event completes before
            // any KPI recalculation starts.
            base.OnPropertyChanged(e);
            // Membership test on a comma-wrapped list. For PropertyName kpiStatus, the probe
            // ",kpiStatus," is found at index 0 and the description is recalculated. For
            // kpiStatusKpiInfo, the probe ",kpiStatusKpiInfo," is not found, so writing the
            // description cannot re-enter this branch; a null name gives ",," which is also not
            // found. More dependent names can be added between the commas.
            if (",kpiStatus,".IndexOf("," + e.PropertyName + ",") >= 0)
            {
                this.CalculatekpiStatusKpiInfo();
            }
        }
		
		
        #region Class Events
        public void OnSavingChanges(Beltaro.MID6601.BO.MidPfjDS.MidPfjDSDomainService context, System.ServiceModel.DomainServices.Server.ChangeOperation changeOperation) {}
        
        
        public void OnAfterAdd()
        {
            
            // Assigns a fresh Guid through the setter, with validation and change notifications.
            // This replaces any key the getter had already generated lazily, so a key read before
            // the add no longer matches.
            this.EntityUniqueKey = System.Guid.NewGuid();
        }
        
        public void OnBeforeDelete() {}
        
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.IBusinessContextControl BusinessControl
        {
        	get{
                return null;
            }
        }
        
        #region Visibility State
        
        
        /// <summary>
        /// Per-field visual rule. IgnoreDataMember and XmlIgnore keep it out of both
        /// serializations, and the setter raises only RaisePropertyChanged with no validation. The
        /// following state-rule properties use the same pattern, one for each of the ten data
        /// properties other than EntityUniqueKey.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule ConteudoStateRule {
            get {
                return this._ConteudoStateRule;
            }
            set {
                if ((this._ConteudoStateRule != value)) {
                    this._ConteudoStateRule = value;
                    // As with the data setters, the notification name is a literal string and must
                    // be kept in step with the property name.
                    this.RaisePropertyChanged("ConteudoStateRule");
                }
            }
        }
        
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule DataValidadeInicioStateRule {
            get {
                return this._DataValidadeInicioStateRule;
            }
            set {
                if ((this._DataValidadeInicioStateRule != value)) {
                    this._DataValidadeInicioStateRule = value;
                    this.RaisePropertyChanged("DataValidadeInicioStateRule");
                }
            }
        }
        
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule DataValidadeTerminoStateRule {
            get {
                return this._DataValidadeTerminoStateRule;
            }
            set {
                if ((this._DataValidadeTerminoStateRule != value)) {
                    this._DataValidadeTerminoStateRule = value;
                    this.RaisePropertyChanged("DataValidadeTerminoStateRule");
                }
            }
        }
        
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule IdCadastroStateRule {
            get {
                return this._IdCadastroStateRule;
            }
            set {
                if ((this._IdCadastroStateRule != value)) {
                    this._IdCadastroStateRule = value;
                    this.RaisePropertyChanged("IdCadastroStateRule");
                }
            }
        }
        
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule IdCertificadoStateRule {
            get {
                return this._IdCertificadoStateRule;
            }
            set {
                if ((this._IdCertificadoStateRule != value)) {
                    this._IdCertificadoStateRule = value;
                    this.RaisePropertyChanged("IdCertificadoStateRule");
                }
            }
        }
        
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule InativoStateRule {
            get {
                return this._InativoStateRule;
            }
            set {
                if ((this._InativoStateRule != value)) {
                    this._InativoStateRule = value;
                    this.RaisePropertyChanged("InativoStateRule");
                }
            }
        }
        
        /// <summary>
        /// Rule for kpiStatus only; recalculating the KPI description changes neither this rule nor
        /// kpiStatusKpiInfoStateRule.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule kpiStatusStateRule {
            get {
                return this._kpiStatusStateRule;
            }
            set {
                if ((this._kpiStatusStateRule != value)) {
                    this._kpiStatusStateRule = value;
                    this.RaisePropertyChanged("kpiStatusStateRule");
                }
            }
        }
        
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule NrSerieStateRule {
            get {
                return this._NrSerieStateRule;
            }
            set {
                if ((this._NrSerieStateRule != value)) {
                    this._NrSerieStateRule = value;
                    this.RaisePropertyChanged("NrSerieStateRule");
                }
            }
        }
        
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule SenhaStateRule {
            get {
                return this._SenhaStateRule;
            }
            set {
                if ((this._SenhaStateRule != value)) {
                    this._SenhaStateRule = value;
                    this.RaisePropertyChanged("SenhaStateRule");
                }
            }
        }
        
        /// <summary>
        /// State rule for the derived description. CalculatekpiStatusKpiInfo never assigns it, so
        /// it keeps whatever value was set here.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.VisualStateRule kpiStatusKpiInfoStateRule {
            get {
                return this._kpiStatusKpiInfoStateRule;
            }
            set {
                if ((this._kpiStatusKpiInfoStateRule != value)) {
                    this._kpiStatusKpiInfoStateRule = value;
                    this.RaisePropertyChanged("kpiStatusKpiInfoStateRule");
                }
            }
        }
        #endregion
        #region KPIs Methods
        
        /// <summary>
        /// Creates the kpiStatusCertificado definition on the first call and caches it in a static
        /// field. From then on every instance and every call share one KpiInfo object, including
        /// whatever UpdateKpiInfo does to it.
        /// </summary>
        public static Beltaro.Tools.KpiInfo GetkpiStatusKPI()
        {
            if ((_kpiStatusKPI == null))
            {
                _kpiStatusKPI = new Beltaro.MID6601.BO.KPIs.kpiStatusCertificado();
            }
            return _kpiStatusKPI;
        }
        
        #endregion
        #region Class Data
        /// <summary>
        /// Leaves every field at its default: null for Conteudo, NrSerie, Senha, kpiStatusKpiInfo
        /// and MidPfj; DateTime.MinValue for both dates; 0 for IdCadastro and kpiStatus; false for
        /// Inativo; and Guid.Empty for both Guids. kpiStatusKpiInfo stays null until
        /// CalculatekpiStatusKpiInfo runs.
        /// </summary>
        public MidCadastroCertificado() {
        }
        
        
        #region Private KPIs Variables
        /// <summary>
        /// Static, so it is shared across all instances; it stays null until the first
        /// GetkpiStatusKPI call.
        /// </summary>
        private static Beltaro.Tools.KpiInfo _kpiStatusKPI;
        
        #endregion
        #region Private variables
        /// <summary>
        /// Holds the assigned array itself, and the getter returns that same reference. Edits made
        /// through it change this entity's content without going through the setter.
        /// </summary>
        private byte[] _Conteudo;
        
        private System.DateTime _DataValidadeInicio;
        
        private System.DateTime _DataValidadeTermino;
        
        private int _IdCadastro;
        
        private System.Guid _IdCertificado;
        
        private bool _Inativo;
        
        private int _kpiStatus;
        
        private string _NrSerie;
        
        private string _Senha;

        private string _kpiStatusKpiInfo;
        
        
        /// <summary>
        /// Starts as Guid.Empty, which the EntityUniqueKey getter treats as missing and replaces
        /// with a new Guid.
        /// </summary>
        private System.Guid _entityUniqueKey;
        
        
        /// <summary>
        /// Parent reference written only by the MidPfj setter and independent of _IdCadastro.
        /// </summary>
        private MidPfjDS.MidPfj _MidPfj;
        
        #region VisualState Rules Private Variables
        /// <summary>
        /// Backing fields for the state-rule properties. All of them start null, and none is
        /// serialized, because the properties that expose them are ignored by both serializers.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _ConteudoStateRule;
        
        private Beltaro.Tools.VisualStateRule _DataValidadeInicioStateRule;
        
        private Beltaro.Tools.VisualStateRule _DataValidadeTerminoStateRule;
        
        private Beltaro.Tools.VisualStateRule _IdCadastroStateRule;
        
        private Beltaro.Tools.VisualStateRule _IdCertificadoStateRule;
        
        private Beltaro.Tools.VisualStateRule _InativoStateRule;
        
        private Beltaro.Tools.VisualStateRule _kpiStatusStateRule;
        
        private Beltaro.Tools.VisualStateRule _NrSerieStateRule;
        
        private Beltaro.Tools.VisualStateRule _SenhaStateRule;

        private Beltaro.Tools.VisualStateRule _kpiStatusKpiInfoStateRule;
        
        #endregion
        #endregion
        #endregion
        #endregion
    }
}
