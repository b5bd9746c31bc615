/*
 * Holds one row of the TBC_GRUPO_ECONOMICO table as a client-side RIA Services entity, with a
 * description, a key, an optional link to a superior row and a temporary key. Every property
 * setter follows the same path: an unchanged value returns at once; otherwise the entity is told
 * the member is changing, the new value is validated, the backing field is written, and the change
 * is announced. Identity for change tracking and matching comes from IdGpecon alone, and the class
 * attributes name that column as the primary key for publication.
 */
namespace Beltaro.TCS0101.BO.TbcGrupoEconomico
{
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Xml.Serialization;
    using Beltaro.Tools;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// Class generated for the TBC_GRUPO_ECONOMICO table.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TbcGrupoEconomico", Name="EconomicGroupView")]
    [BeltaroPublicationView(EdmName="Beltaro.TCS0101.EDM.TCS0101", PrimaryKeys="TBC_GRUPO_ECONOMICO.ID_GPECON")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[EconomicGroupView];IsAggregationView[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdGpecon];ReadOnly[false];Entities[TBC_GRUPO_ECONOMICO:IdGpecon|TBC_GRUPO_ECONOMICO:IdGpeconSuperior];SubQueryInfo[];EdmEntityName[TBC_GRUPO_ECONOMICO];EdmParentEntityName[];IsIQueryable[true]")]
    public sealed class EconomicGroupView : Entity
    {
        /// <summary>
        /// Backing store for DescGrupoEconomico; in this class it is written only through its
        /// setter, so the change notifications stay paired with the write.
        /// </summary>
        private string _descGrupoEconomico;

        private int _idGpecon;

        /// <summary>
        /// Null means no superior row; its publication key reaches the ID_GPECON column of this
        /// same table through GPECON_SUPERIOR.
        /// </summary>
        private int? _idGpeconSuperior;

        /// <summary>
        /// Backs the property named as TemporaryKeyName in the class metadata; it is not part of
        /// the identity returned by GetIdentity.
        /// </summary>
        private int _temporaryIdGpecon;

        /// <summary>
        /// Initializes a new instance of the EconomicGroupView class.
        /// </summary>
        public EconomicGroupView()
        {
        }

        /// <summary>
        /// Gets or sets the 'DescGrupoEconomico' value.
        /// </summary>
        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO]")]
        [XmlAttribute()]
        [Display(AutoGenerateField=true, Name="Descrição", Order=2)]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey="TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO", LookUpInfo="")]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [BeltaroStringLength(60)]
        [RoundtripOriginal]
        public string DescGrupoEconomico
        {
            get
            {
                return this._descGrupoEconomico;
            }
            set
            {
                // Strings compare by value here, so assigning equal text skips validation and both
                // notifications, while a null is unequal to any non-null text.
                if ((this._descGrupoEconomico != value))
                {
                    // Raised before the field changes so the entity can note the member while it
                    // still holds the old value, which RoundtripOriginal keeps for the round trip.
                    this.RaiseDataMemberChanging("DescGrupoEconomico");
                    // Validation runs against the incoming value before it is stored, using the
                    // rules declared on the property, which name a required value and a
                    // 60-character length; a 61-character text is checked here, not after the
                    // write.
                    this.ValidateProperty("DescGrupoEconomico", value);
                    this._descGrupoEconomico = value;
                    // Announced only after the field holds the new value, so listeners reading the
                    // property see the new text.
                    this.RaiseDataMemberChanged("DescGrupoEconomico");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IdGpecon' value.
        /// </summary>
        [Editable(true)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_GRUPO_ECONOMICO.ID_GPECON]")]
        [XmlAttribute()]
        [Display(AutoGenerateField=true, Name="Id Gpecon", Order=1)]
        [Key()]
        [BeltaroPublicationField(EdmKey="TBC_GRUPO_ECONOMICO.ID_GPECON", LookUpInfo="")]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [RoundtripOriginal]
        public int IdGpecon
        {
            get
            {
                return this._idGpecon;
            }
            set
            {
                // Setting the current key again does nothing; a different key goes through the
                // same changing, validate, write and changed order as the other setters.
                if ((this._idGpecon != value))
                {
                    this.RaiseDataMemberChanging("IdGpecon");
                    this.ValidateProperty("IdGpecon", value);
                    this._idGpecon = value;
                    this.RaiseDataMemberChanged("IdGpecon");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'IdGpeconSuperior' value.
        /// </summary>
        [Editable(true)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_GRUPO_ECONOMICO.GPECON_SUPERIOR.ID_GPECON]")]
        [XmlAttribute()]
        [Display(AutoGenerateField=false, Name="Id Gpecon Superior", Order=1)]
        [BeltaroPublicationField(EdmKey="TBC_GRUPO_ECONOMICO.GPECON_SUPERIOR.ID_GPECON", LookUpInfo="")]
        [RoundtripOriginal]
        public int? IdGpeconSuperior
        {
            get
            {
                return this._idGpeconSuperior;
            }
            set
            {
                // Nullable comparison: null against null counts as equal and skips the update,
                // while null against 0 is a change.
                if ((this._idGpeconSuperior != value))
                {
                    this.RaiseDataMemberChanging("IdGpeconSuperior");
                    this.ValidateProperty("IdGpeconSuperior", value);
                    this._idGpeconSuperior = value;
                    this.RaiseDataMemberChanged("IdGpeconSuperior");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TemporaryIdGpecon' value.
        /// </summary>
        [Display(AutoGenerateField=false, Name="Id Gpecon (Tmp)", Description="Temporary Key", Order=1)]
        [Editable(true)]
        [XmlAttribute()]
        public int TemporaryIdGpecon
        {
            get
            {
                return this._temporaryIdGpecon;
            }
            set
            {
                if ((this._temporaryIdGpecon != value))
                {
                    this.RaiseDataMemberChanging("TemporaryIdGpecon");
                    this.ValidateProperty("TemporaryIdGpecon", value);
                    this._temporaryIdGpecon = value;
                    this.RaiseDataMemberChanged("TemporaryIdGpecon");
                }
            }
        }

        /// <summary>
        /// Gets the object's identity value.
        /// </summary>
        /// <returns>
        /// The identity value.
        /// </returns>
        public override object GetIdentity()
        {
            // Returns the boxed key, so two instances with the same IdGpecon share one identity
            // even if their TemporaryIdGpecon or other values differ.
            return this._idGpecon;
        }
    }
}
