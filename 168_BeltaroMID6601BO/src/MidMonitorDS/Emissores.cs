/*
 * Defines the Emissores entity. It carries an issuer key (IdMidPfj), its display text (Emissor),
 * an ID that links it to a MidMonitor, and an ID_GPECON value; each has a change-checked setter
 * that validates the value and raises data-member events. Lookup works in two steps:
 * BeforeGetLookUpMidPfjQuery packs the current Emissor into a field/operator/value search, and
 * OnLookUpingLookUpMidPfj reads that value back by position. It then replaces the caller's query
 * with one over MID_PFJ joined to MID_CLIENT. The per-field VisualStateRule properties are kept
 * out of serialization and only raise property-changed notices.
 */
using System;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.MID6601.EDM;
using Beltaro.Data;
using Beltaro.Tools;
using System.Data.Objects;
namespace Beltaro.MID6601.BO.MidMonitorDS
{
   [Serializable]
   [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From  as #Alias# ];EdmEntityName[];EdmParentEntityName[];IsIQueryable[true]")]
   [DataContract(IsReference = false, Name = "Emissores")]
   public class Emissores : Entity
    {
        private int _IdMidPfj;
        private string _Emissor;
        private int _ID;
        private int _ID_GPECON;
        private MidMonitor _MidMonitor;
        private VisualStateRule _IdMidPfjStateRule;
        private VisualStateRule _EmissorStateRule;
        private VisualStateRule _IDStateRule;
        private VisualStateRule _ID_GPECONStateRule;

        /// <summary>
        /// Marked [Key], so IdMidPfj is this entity's identity; its FunctionalPoint flags it as
        /// automatically sequenced and shown as a LookUpTextBox, the field that the LookUpMidPfj
        /// lookup below fills.
        /// </summary>
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        [Editable(true)]
        [DataMember(IsRequired = true, Name = "IdMidPfj", EmitDefaultValue = true)]
        [XmlAttribute]
        [Key]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Display(Name = "IdMidPfj", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        public int IdMidPfj
        {
            get { return _IdMidPfj; }
            set
            {
                // Assigning the current value does nothing: no validation runs and no events fire.
                // Otherwise the steps run in a fixed order: validate, raise changing, store, raise
                // changed.
                if (_IdMidPfj != value)
                {
                    this.ValidateProperty("IdMidPfj", value);
                    this.RaiseDataMemberChanging("IdMidPfj");
                    _IdMidPfj = value;
                    this.RaiseDataMemberChanged("IdMidPfj");
                }
            }
        }

        [RoundtripOriginal]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        [XmlAttribute]
        [DataMember(IsRequired = true, Name = "Emissor", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(Name = "Emissor", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public string Emissor
        {
            get { return _Emissor; }
            set
            {
                // String != compares by value, so assigning equal text raises nothing; a real
                // change follows the same validate, changing, store, changed order as IdMidPfj.
                if (_Emissor != value)
                {
                    this.ValidateProperty("Emissor", value);
                    this.RaiseDataMemberChanging("Emissor");
                    _Emissor = value;
                    this.RaiseDataMemberChanged("Emissor");
                }
            }
        }

        /// <summary>
        /// ID is the value matched against MidMonitor's ID through the FK_MidMonitor_Emissores
        /// association below.
        /// </summary>
        [Display(Name = "ID", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        [XmlAttribute]
        [DataMember(IsRequired = true, Name = "ID", EmitDefaultValue = true)]
        [Editable(true)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public int ID
        {
            get { return _ID; }
            set
            {
                if (_ID != value)
                {
                    this.ValidateProperty("ID", value);
                    this.RaiseDataMemberChanging("ID");
                    _ID = value;
                    this.RaiseDataMemberChanged("ID");
                }
            }
        }

        /// <summary>
        /// Unlike the other scalar fields, this one has an empty Display name.
        /// </summary>
        [DataMember(IsRequired = true, Name = "ID_GPECON", EmitDefaultValue = true)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public int ID_GPECON
        {
            get { return _ID_GPECON; }
            set
            {
                if (_ID_GPECON != value)
                {
                    this.ValidateProperty("ID_GPECON", value);
                    this.RaiseDataMemberChanging("ID_GPECON");
                    _ID_GPECON = value;
                    this.RaiseDataMemberChanged("ID_GPECON");
                }
            }
        }

        /// <summary>
        /// The association matches this entity's ID to MidMonitor's ID, and [Include] asks for the
        /// related MidMonitor to be sent along with query results.
        /// </summary>
        [DataMember(Name = "MidMonitor", EmitDefaultValue = true)]
        [Association("FK_MidMonitor_Emissores", "ID", "ID", IsForeignKey = true)]
        [XmlAttribute]
        [Include]
        [Display(AutoGenerateField = false)]
        [XmlIgnore]
        [SoapIgnore]
        public MidMonitor MidMonitor
        {
            get { return _MidMonitor; }
            set
            {
                // The object casts force a reference comparison, so a different instance with
                // equal data still counts as a change; unlike the scalar fields, there is no
                // validation and only a plain property-changed notice.
                if ((object)_MidMonitor != (object)value)
                {
                    _MidMonitor = value;
                    this.RaisePropertyChanged("MidMonitor");
                }
            }
        }

        #region ON LOOKINGUP

        /// <summary>
        /// Assigns a new query to searchDefinition through ref instead of narrowing it, so whatever
        /// query the caller passed in is replaced.
        /// </summary>
        public static void OnLookUpingLookUpMidPfj(ref IQueryable<LookUpMidPfj> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
            ExtendedMID6601 contextoMid = new ExtendedMID6601();
            string emissor = string.Empty;
            // Index 2 is the value slot in the order BeforeGetLookUpMidPfjQuery builds (field,
            // operator, value). With no expressions, emissor stays empty and the exact-match
            // branch runs.
            if (entitySearch.Expressions.Count > 0)
                emissor = entitySearch.Expressions[2].Value.ToString();

            // A % anywhere switches to a substring search: every % is stripped and the rest is
            // matched with Contains. For example, "%Sul%" becomes Contains("Sul"), while a bare
            // "%" leaves filtro empty and returns all joined rows unfiltered.
            if (emissor.Contains("%"))
            {
                // The inner join keeps only MID_PFJ rows that have a MID_CLIENT whose
                // ID_CADASTRO_EMISSOR_FK equals their ID_MID_PFJ.
                searchDefinition = from n in contextoMid.MID_PFJ
                                   join c in contextoMid.MID_CLIENT on n.ID_MID_PFJ equals c.ID_CADASTRO_EMISSOR_FK
                                   select new LookUpMidPfj
                                   {
                                       IdMidPfj = n.ID_MID_PFJ,
                                       Emissor = n.NOME_FANTASIA_APELIDO,
                                   };
                string filtro = emissor.Replace("%", "");
                if (!String.IsNullOrEmpty(filtro))
                    searchDefinition = searchDefinition.Where(x => x.Emissor.Contains(filtro));
            }
            else
                searchDefinition = from n in contextoMid.MID_PFJ
                                   join c in contextoMid.MID_CLIENT on n.ID_MID_PFJ equals c.ID_CADASTRO_EMISSOR_FK
                                   where n.NOME_FANTASIA_APELIDO == emissor
                                   select new LookUpMidPfj
                                   {
                                       IdMidPfj = n.ID_MID_PFJ,
                                       Emissor = n.NOME_FANTASIA_APELIDO,
                                   };
        }

        public EntitySearch BeforeGetLookUpMidPfjQuery()
        {
            // Builds the three-expression search whose third entry OnLookUpingLookUpMidPfj reads.
            // The operator is always "like", but the lookup chooses substring or exact matching
            // only by whether Emissor itself contains %.
            return new EntitySearch { Expressions = { new EntitySearchExpression(EntitySearchExpressionName.Field, "Emissor"), new EntitySearchExpression(EntitySearchExpressionName.Operator, "like"), new EntitySearchExpression(EntitySearchExpressionName.Value, this.Emissor)} };
        }
        #endregion
        #region UPDATE ON ADD
        public void OnAfterAdd()
        {
        }
        #endregion
        #region BEFORE DELETE
     
        public void OnBeforeDelete()
        {
        }
        #endregion

        #region IBusinessContext Propriedades
        [XmlIgnore]
        [IgnoreDataMember]
        public IBusinessContextControl BusinessControl
        {
            // Always returns null, so no business context is attached to this entity.
            get { return null; }
        }
        #endregion

        /// <summary>
        /// The state rules are skipped by both XML and data-contract serialization, so they live
        /// only on this instance and do not round-trip.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule IdMidPfjStateRule
        {
            get { return _IdMidPfjStateRule; }
            set
            {
                // Raises PropertyChanged only when != reports a change; the other three rule
                // properties below repeat this pattern.
                if (_IdMidPfjStateRule != value)
                {
                    _IdMidPfjStateRule = value;
                    this.RaisePropertyChanged("IdMidPfjStateRule");
                }
            }
        }
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule EmissorStateRule
        {
            get { return _EmissorStateRule; }
            set
            {
                if (_EmissorStateRule != value)
                {
                    _EmissorStateRule = value;
                    this.RaisePropertyChanged("EmissorStateRule");
                }
            }
        }
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule IDStateRule
        {
            get { return _IDStateRule; }
            set
            {
                if (_IDStateRule != value)
                {
                    _IDStateRule = value;
                    this.RaisePropertyChanged("IDStateRule");
                }
            }
        }
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule ID_GPECONStateRule
        {
            get { return _ID_GPECONStateRule; }
            set
            {
                if (_ID_GPECONStateRule != value)
                {
                    _ID_GPECONStateRule = value;
                    this.RaisePropertyChanged("ID_GPECONStateRule");
                }
            }
        }
   
    }
}
