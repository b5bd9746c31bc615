/*
 * Defines an entity for rows of LJV_ATENDIMENTO_IMPOSTO: seventeen data properties backed by
 * private fields, a temporary key, a reference to its Etl01_LjvAtendimentoItem parent, and a
 * method that maps properties to columns. Each data property setter acts only when the new value
 * differs, and then runs ValidateProperty, RaiseDataMemberChanging, the assignment and
 * RaiseDataMemberChanged in that order. LoadParent fills the parent reference by querying the
 * domain service with IdAtendimentoItem, so that property must be set before the call.
 * TemporaryIdAtendimentoImposto falls back to IdAtendimentoImposto while it is empty.
 * CreateMetaDataMaps adds one property map for each column it maps to the entity set's metadata
 * entry.
 */
namespace SolsaDex.BV.LjvEtlAtendimento
{
    #region Dependency Injection
    using Beltaro.Business;
    using Beltaro.Data;
    using Beltaro.Tools;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using SolsaDex.BM;

    #endregion


    /// <summary>
    /// The view is published with IsUpdatable false and keyed on
    /// LJV_ATENDIMENTO_IMPOSTO.ID_ATENDIMENTO_IMPOSTO. The FunctionalPoint string names
    /// IdAtendimentoImposto as the temporary key and LJV_ATENDIMENTO_ITEM as the parent entity,
    /// which matches the TemporaryIdAtendimentoImposto property and the foreign-key map that
    /// CreateMetaDataMaps adds.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "LjvAtendimentoImposto")]
    [BeltaroPublicationView(PrimaryKeys = "LJV_ATENDIMENTO_IMPOSTO.ID_ATENDIMENTO_IMPOSTO", IsUpdatable = false, EdmName = "SolsaDex.BM.SolsaDex")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdAtendimentoImposto];ReadOnly[false];Entities[LJV_ATENDIMENTO_IMPOSTO:IdAtendimentoImposto];SubQueryInfo[Select 1 From #ParentAlias#.LJV_ATENDIMENTO_IMPOSTO_LISTA as #Alias#];EdmEntityName[LJV_ATENDIMENTO_IMPOSTO];EntityRelations[LJV_ATENDIMENTO_ITEM(LJV_ATENDIMENTO_ITEM)#LJV_ATENDIMENTO(LJV_ATENDIMENTO)#LJV_ATENDIMENTO_ITEM1(LJV_ATENDIMENTO_ITEM)];EdmParentEntityName[LJV_ATENDIMENTO_ITEM];IsIQueryable[true]")]
    public class LjvAtendimentoImposto : Entity
    {

        #region Primitive Properties
    
        /// <summary>
        /// Backing fields hold the raw values. Nullable types match IsNull[true] in each property's
        /// FunctionalPoint string, while short, Guid and required strings match IsNull[false].
        /// Write through the properties rather than these fields; a direct field write skips
        /// ValidateProperty and raises no change events.
        /// </summary>
        private Nullable<decimal> _BaseImposto;
    
        private string _CodModalidadeBase;
    
        private string _CodSituacaoTributaria;
    
        /// <summary>
        /// Starts as null; the default constructor sets it to 0 through the property, so only
        /// instances built with setDefaults false keep null.
        /// </summary>
        private Nullable<decimal> _FatorUnidadeTributavel;
    
        /// <summary>
        /// Guid.Empty until assigned. The TemporaryIdAtendimentoImposto getter copies this value
        /// when its own field is empty.
        /// </summary>
        private Guid _IdAtendimentoImposto;
    
        /// <summary>
        /// Foreign key that LoadParent uses as the search value. No code in this class keeps it in
        /// step with the _Etl01_LjvAtendimentoItem reference.
        /// </summary>
        private Guid _IdAtendimentoItem;
    
        /// <summary>
        /// A plain short, so it is 0 until assigned and can never be null.
        /// </summary>
        private short _IdImposto;
    
        /// <summary>
        /// This field and _IdImpostoModalidadeBase are the two values that CreateMetaDataMaps gives
        /// no column map.
        /// </summary>
        private short _IdImpostoCst;
    
        private short _IdImpostoModalidadeBase;
    
        /// <summary>
        /// Nullable long; a new instance leaves it null, since the constructor sets only
        /// FatorUnidadeTributavel.
        /// </summary>
        private Nullable<long> _IdImpostoRegra;
    
        private Nullable<short> _IdUnidadeTributavel;
    
        private string _LegendaFiscal;
    
        private Nullable<decimal> _PorcMargemAgregada;
    
        private Nullable<decimal> _PorcReducaoBase;
    
        private Nullable<decimal> _TaxaImposto;
    
        private string _TextoLegalComplementarNf;
    
        private Nullable<decimal> _ValorImposto;

        #endregion
                 
        #region Temporary Key Implementation
    
        /// <summary>
        /// Stays empty until the getter copies IdAtendimentoImposto into it or the setter assigns
        /// it.
        /// </summary>
        private Guid _TemporaryIdAtendimentoImposto;

        #endregion
        /// <summary>
        /// Parent reference filled by LoadParent or by the setter. It stays null until then, and
        /// LoadParent also leaves it null when the search finds no match.
        /// </summary>
        private Etl01_LjvAtendimentoItem _Etl01_LjvAtendimentoItem;


        /// <summary>
        /// Initializes a new instance of the LjvAtendimentoImposto class.
        /// </summary>
        public LjvAtendimentoImposto()
            : this(true)
        {
        }

        /// <summary>
        /// Initializes a new instance of the LjvAtendimentoImposto class.
        /// </summary>
        public LjvAtendimentoImposto(bool setDefaults)
            : base()
        {
            // The parameterless constructor passes true, so new LjvAtendimentoImposto() starts
            // with FatorUnidadeTributavel 0 instead of null, matching DefaultValue[0] in that
            // property's FunctionalPoint string. Passing false keeps it null.
            if (setDefaults)
            {
                // Goes through the setter rather than the field. Because null != 0, the setter
                // runs ValidateProperty and raises both data member events while the object is
                // still being constructed.
                FatorUnidadeTributavel = 0;
            }
        }
        #region Load Parents


        /// <summary>
        /// Loads this instance with its parent(s) referenced classe(s).
        /// </summary>
        /// <param name="context">Context used to get the server instance</param>
        public void LoadParent(LjvEtlAtendimentoDomainService context)
        {
            #region Parent Load
            // The search is a list holding one EntitySearch against Etl01_LjvAtendimentoItem. Its
            // three expressions, in the order field, operator and value, form the filter
            // IdAtendimentoItem == this.IdAtendimentoItem.
            List<EntitySearch> beltaroEntitySearchs = new List<EntitySearch>();
            EntitySearch beltaroEntitySearch = new EntitySearch("Etl01_LjvAtendimentoItem");
            beltaroEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdAtendimentoItem"));
            beltaroEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            // Read when the method is called. If IdAtendimentoItem is still Guid.Empty, the search
            // runs with Guid.Empty.
            beltaroEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdAtendimentoItem));
            beltaroEntitySearchs.Add(beltaroEntitySearch);
            // The domain service method takes the search as a string, so SerializationManager
            // serializes the list before the call.
            string entitysearchexpression = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(beltaroEntitySearchs);
            // The empty second argument is passed as is, and Select(r => r) returns each element
            // unchanged. FirstOrDefault keeps the first result, or null when nothing matches. The
            // assignment goes through the navigation setter, which raises a change only if the
            // reference differs.
            this.Etl01_LjvAtendimentoItem = context.GetEtl01_LjvAtendimentoItemByEntitySearchNoAssociations(entitysearchexpression, "").Select(r => r).FirstOrDefault();

            #endregion

        }

        #endregion

        #region GetFlatEntities

        /// <summary>
        /// Returns a new list containing only this instance. The method is virtual, so a subclass
        /// can return more objects.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            List<object> result = new List<object>() { this    }; ;
            return result;
        }

        #endregion

        #region Reset Details

        /// <summary>
        /// Has no body here, so calling it changes nothing. It is virtual and can be overridden.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        #endregion

        #region Primitive Properties

    
        /// <summary>
        /// Precision[14:2] and the N2 format describe twelve integer and two decimal digits, e.g.
        /// 123.45. The setter does no rounding itself; it passes the value to ValidateProperty
        /// unchanged.
        /// </summary>
        [DataMember(Name = "BaseImposto", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Base Imposto", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_IMPOSTO.BASE_IMPOSTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_IMPOSTO.BASE_IMPOSTO")]
        public Nullable<decimal> BaseImposto
        {
            get
            {
                return _BaseImposto;
            }
            set
            {
                // The lifted != treats null to null as no change, but null to 0 as a change.
                // Assigning the current value again runs no validation and raises no events.
                if (_BaseImposto != value)
                {
                    // Validation comes before the changing event and the assignment. If
                    // ValidateProperty throws, the field keeps its old value and neither event is
                    // raised.
                    ValidateProperty("BaseImposto", value);
                    // Changing is raised before the write and Changed after it, so handlers of the
                    // first still see the old value and handlers of the second see the new one.
                    RaiseDataMemberChanging("BaseImposto");
                    _BaseImposto = value;
                    RaiseDataMemberChanged("BaseImposto");
                }
            }
        }

    
        /// <summary>
        /// IsRequired together with BeltaroStringLength(5): the value must be present when
        /// deserialized, and the column holds at most 5 characters.
        /// </summary>
        [DataMember(IsRequired = true, Name = "CodModalidadeBase", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Cod Modalidade Base", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal]
        [BeltaroStringLength(5)]
        [FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_IMPOSTO.COD_MODALIDADE_BASE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_IMPOSTO.COD_MODALIDADE_BASE")]
        public string CodModalidadeBase
        {
            get
            {
                return _CodModalidadeBase;
            }
            set
            {
                // String != compares content, so an equal string from another instance is no
                // change, but null and an empty string differ and trigger the full setter
                // sequence.
                if (_CodModalidadeBase != value)
                {
                    ValidateProperty("CodModalidadeBase", value);
                    RaiseDataMemberChanging("CodModalidadeBase");
                    _CodModalidadeBase = value;
                    RaiseDataMemberChanged("CodModalidadeBase");
                }
            }
        }

    
        /// <summary>
        /// Required in the data contract like CodModalidadeBase and marked IsNull[false], with a
        /// declared length of 5 in both BeltaroStringLength and Precision[5:0].
        /// </summary>
        [DataMember(IsRequired = true, Name = "CodSituacaoTributaria", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Cod Situacao Tributaria", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal]
        [BeltaroStringLength(5)]
        [FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_IMPOSTO.COD_SITUACAO_TRIBUTARIA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_IMPOSTO.COD_SITUACAO_TRIBUTARIA")]
        public string CodSituacaoTributaria
        {
            get
            {
                return _CodSituacaoTributaria;
            }
            set
            {
                if (_CodSituacaoTributaria != value)
                {
                    ValidateProperty("CodSituacaoTributaria", value);
                    RaiseDataMemberChanging("CodSituacaoTributaria");
                    _CodSituacaoTributaria = value;
                    RaiseDataMemberChanged("CodSituacaoTributaria");
                }
            }
        }

    
        /// <summary>
        /// Precision[18:6] with the N6 format. The DataMember is not IsRequired, and
        /// DataContractSerializer does not run constructors, so a deserialized instance that lacks
        /// this member keeps null rather than the constructor's 0.
        /// </summary>
        [DataMember(Name = "FatorUnidadeTributavel", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Fator Unidade Tributavel", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[18:6];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_IMPOSTO.FATOR_UNIDADE_TRIBUTAVEL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_IMPOSTO.FATOR_UNIDADE_TRIBUTAVEL")]
        public Nullable<decimal> FatorUnidadeTributavel
        {
            get
            {
                return _FatorUnidadeTributavel;
            }
            set
            {
                // Because the constructor already set 0, assigning 0 again later raises nothing,
                // while assigning null counts as a change.
                if (_FatorUnidadeTributavel != value)
                {
                    ValidateProperty("FatorUnidadeTributavel", value);
                    RaiseDataMemberChanging("FatorUnidadeTributavel");
                    _FatorUnidadeTributavel = value;
                    RaiseDataMemberChanged("FatorUnidadeTributavel");
                }
            }
        }

    
        /// <summary>
        /// [Key] marks this as the entity's identity, and FunctionalPoint sets
        /// IsAutomaticSequency[true]. It is the only property that CreateMetaDataMaps maps with
        /// IsKey true.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdAtendimentoImposto", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Id Atendimento Imposto", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Key]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[36:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_IMPOSTO.ID_ATENDIMENTO_IMPOSTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_IMPOSTO.ID_ATENDIMENTO_IMPOSTO")]
        public Guid IdAtendimentoImposto
        {
            get
            {
                return _IdAtendimentoImposto;
            }
            set
            {
                // Changing this after a first read of TemporaryIdAtendimentoImposto does not
                // update the temporary key, which has already kept a copy of the old value.
                if (_IdAtendimentoImposto != value)
                {
                    ValidateProperty("IdAtendimentoImposto", value);
                    RaiseDataMemberChanging("IdAtendimentoImposto");
                    _IdAtendimentoImposto = value;
                    RaiseDataMemberChanged("IdAtendimentoImposto");
                }
            }
        }

    
        /// <summary>
        /// Foreign key to the parent item, shown as a LookUpTextBox. Its EdmKey has three parts
        /// (table, related table, column), and CreateMetaDataMaps maps it with IsFK true.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdAtendimentoItem", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Id Atendimento Item", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[36:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_IMPOSTO.LJV_ATENDIMENTO_ITEM.ID_ATENDIMENTO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_IMPOSTO.LJV_ATENDIMENTO_ITEM.ID_ATENDIMENTO_ITEM")]
        public Guid IdAtendimentoItem
        {
            get
            {
                return _IdAtendimentoItem;
            }
            set
            {
                // Changing this value leaves Etl01_LjvAtendimentoItem pointing at the old parent
                // until LoadParent runs again.
                if (_IdAtendimentoItem != value)
                {
                    ValidateProperty("IdAtendimentoItem", value);
                    RaiseDataMemberChanging("IdAtendimentoItem");
                    _IdAtendimentoItem = value;
                    RaiseDataMemberChanged("IdAtendimentoItem");
                }
            }
        }

    
        /// <summary>
        /// A short holds -32768 to 32767. Unset it is 0, which the setter treats as the current
        /// value, so assigning 0 to a new instance raises nothing.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdImposto", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Id Imposto", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_IMPOSTO.ID_IMPOSTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_IMPOSTO.ID_IMPOSTO")]
        public short IdImposto
        {
            get
            {
                return _IdImposto;
            }
            set
            {
                if (_IdImposto != value)
                {
                    ValidateProperty("IdImposto", value);
                    RaiseDataMemberChanging("IdImposto");
                    _IdImposto = value;
                    RaiseDataMemberChanged("IdImposto");
                }
            }
        }

    
        /// <summary>
        /// Its FunctionalPoint string sets IsEditable[false], ExcludedAsFilter[true] and
        /// FilterDataKey -1, and its publication EdmKey is -1. It still takes part in data contract
        /// serialization, because DataMember sets IsRequired true.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdImpostoCst", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Imposto Cst", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[-1];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "-1")]
        public short IdImpostoCst
        {
            get
            {
                return _IdImpostoCst;
            }
            set
            {
                if (_IdImpostoCst != value)
                {
                    ValidateProperty("IdImpostoCst", value);
                    RaiseDataMemberChanging("IdImpostoCst");
                    _IdImpostoCst = value;
                    RaiseDataMemberChanged("IdImpostoCst");
                }
            }
        }

    
        /// <summary>
        /// Carries the same -1 keys and the same non-editable, excluded-from-filter flags as
        /// IdImpostoCst.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdImpostoModalidadeBase", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Imposto Modalidade Base", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[-1];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "-1")]
        public short IdImpostoModalidadeBase
        {
            get
            {
                return _IdImpostoModalidadeBase;
            }
            set
            {
                if (_IdImpostoModalidadeBase != value)
                {
                    ValidateProperty("IdImpostoModalidadeBase", value);
                    RaiseDataMemberChanging("IdImpostoModalidadeBase");
                    _IdImpostoModalidadeBase = value;
                    RaiseDataMemberChanged("IdImpostoModalidadeBase");
                }
            }
        }

    
        /// <summary>
        /// Precision[24:0] and IsNull[true]. Null and 0 are different values to the setter, so
        /// moving between them raises the events.
        /// </summary>
        [DataMember(Name = "IdImpostoRegra", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Id Imposto Regra", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_IMPOSTO.ID_IMPOSTO_REGRA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_IMPOSTO.ID_IMPOSTO_REGRA")]
        public Nullable<long> IdImpostoRegra
        {
            get
            {
                return _IdImpostoRegra;
            }
            set
            {
                if (_IdImpostoRegra != value)
                {
                    ValidateProperty("IdImpostoRegra", value);
                    RaiseDataMemberChanging("IdImpostoRegra");
                    _IdImpostoRegra = value;
                    RaiseDataMemberChanged("IdImpostoRegra");
                }
            }
        }

    
        /// <summary>
        /// A nullable short. Null means no value, and it is distinct from 0 for the setter's
        /// comparison.
        /// </summary>
        [DataMember(Name = "IdUnidadeTributavel", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Id Unidade Tributavel", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_IMPOSTO.ID_UNIDADE_TRIBUTAVEL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_IMPOSTO.ID_UNIDADE_TRIBUTAVEL")]
        public Nullable<short> IdUnidadeTributavel
        {
            get
            {
                return _IdUnidadeTributavel;
            }
            set
            {
                // The lifted comparison treats two nulls as equal, so clearing an already null
                // value does nothing.
                if (_IdUnidadeTributavel != value)
                {
                    ValidateProperty("IdUnidadeTributavel", value);
                    RaiseDataMemberChanging("IdUnidadeTributavel");
                    _IdUnidadeTributavel = value;
                    RaiseDataMemberChanged("IdUnidadeTributavel");
                }
            }
        }

    
        /// <summary>
        /// Optional in the contract (not IsRequired, IsNull[true]), with a declared length of 15 in
        /// both BeltaroStringLength and Precision[15:0].
        /// </summary>
        [DataMember(Name = "LegendaFiscal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Legenda Fiscal", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal]
        [BeltaroStringLength(15)]
        [FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_IMPOSTO.LEGENDA_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_IMPOSTO.LEGENDA_FISCAL")]
        public string LegendaFiscal
        {
            get
            {
                return _LegendaFiscal;
            }
            set
            {
                if (_LegendaFiscal != value)
                {
                    ValidateProperty("LegendaFiscal", value);
                    RaiseDataMemberChanging("LegendaFiscal");
                    _LegendaFiscal = value;
                    RaiseDataMemberChanged("LegendaFiscal");
                }
            }
        }

    
        /// <summary>
        /// Precision[13:10] leaves three integer digits and ten decimals, e.g. 123.4567890123 fits
        /// the declared shape. The N10 format shows ten decimals.
        /// </summary>
        [DataMember(Name = "PorcMargemAgregada", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Porc Margem Agregada", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[13:10];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N10];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_IMPOSTO.PORC_MARGEM_AGREGADA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_IMPOSTO.PORC_MARGEM_AGREGADA")]
        public Nullable<decimal> PorcMargemAgregada
        {
            get
            {
                return _PorcMargemAgregada;
            }
            set
            {
                if (_PorcMargemAgregada != value)
                {
                    ValidateProperty("PorcMargemAgregada", value);
                    RaiseDataMemberChanging("PorcMargemAgregada");
                    _PorcMargemAgregada = value;
                    RaiseDataMemberChanged("PorcMargemAgregada");
                }
            }
        }

    
        /// <summary>
        /// Declares the same 13:10 shape as PorcMargemAgregada. The setter passes the value to
        /// ValidateProperty as given, without scaling or rounding.
        /// </summary>
        [DataMember(Name = "PorcReducaoBase", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Porc Reducao Base", Description="", Order=10, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[13:10];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N10];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_IMPOSTO.PORC_REDUCAO_BASE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_IMPOSTO.PORC_REDUCAO_BASE")]
        public Nullable<decimal> PorcReducaoBase
        {
            get
            {
                return _PorcReducaoBase;
            }
            set
            {
                if (_PorcReducaoBase != value)
                {
                    ValidateProperty("PorcReducaoBase", value);
                    RaiseDataMemberChanging("PorcReducaoBase");
                    _PorcReducaoBase = value;
                    RaiseDataMemberChanged("PorcReducaoBase");
                }
            }
        }

    
        /// <summary>
        /// Declares the same 13:10 shape and N10 display as the other two percentage-like decimals
        /// here.
        /// </summary>
        [DataMember(Name = "TaxaImposto", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Taxa Imposto", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[13:10];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N10];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_IMPOSTO.TAXA_IMPOSTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_IMPOSTO.TAXA_IMPOSTO")]
        public Nullable<decimal> TaxaImposto
        {
            get
            {
                return _TaxaImposto;
            }
            set
            {
                if (_TaxaImposto != value)
                {
                    ValidateProperty("TaxaImposto", value);
                    RaiseDataMemberChanging("TaxaImposto");
                    _TaxaImposto = value;
                    RaiseDataMemberChanged("TaxaImposto");
                }
            }
        }

    
        /// <summary>
        /// The property name and the column differ. The EdmKey and FilterDataKey point to
        /// TEXTO_LEGAL, and CreateMetaDataMaps maps Source TextoLegalComplementarNf to Target
        /// TEXTO_LEGAL, so renaming either side means changing both. The declared length is 250.
        /// </summary>
        [DataMember(Name = "TextoLegalComplementarNf", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Texto Legal Complementar Nf", Description="", Order=12, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal]
        [BeltaroStringLength(250)]
        [FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_IMPOSTO.TEXTO_LEGAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_IMPOSTO.TEXTO_LEGAL")]
        public string TextoLegalComplementarNf
        {
            get
            {
                return _TextoLegalComplementarNf;
            }
            set
            {
                if (_TextoLegalComplementarNf != value)
                {
                    ValidateProperty("TextoLegalComplementarNf", value);
                    RaiseDataMemberChanging("TextoLegalComplementarNf");
                    _TextoLegalComplementarNf = value;
                    RaiseDataMemberChanged("TextoLegalComplementarNf");
                }
            }
        }

    
        /// <summary>
        /// Precision[14:4] with the N4 format, e.g. 1234567890.1234 has ten integer and four
        /// decimal digits.
        /// </summary>
        [DataMember(Name = "ValorImposto", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Valor Imposto", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[14:4];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N4];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_IMPOSTO.VALOR_IMPOSTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ATENDIMENTO_IMPOSTO.VALOR_IMPOSTO")]
        public Nullable<decimal> ValorImposto
        {
            get
            {
                return _ValorImposto;
            }
            set
            {
                if (_ValorImposto != value)
                {
                    ValidateProperty("ValorImposto", value);
                    RaiseDataMemberChanging("ValorImposto");
                    _ValorImposto = value;
                    RaiseDataMemberChanged("ValorImposto");
                }
            }
        }

        #endregion
		#region  Temporary Key Implementation
       
        /// <summary>
        /// Has no RoundtripOriginal or publication attribute and no entry in CreateMetaDataMaps.
        /// AutoGenerateField false keeps it out of generated fields.
        /// </summary>
        [DataMember(Name = "TemporaryIdAtendimentoImposto", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Atendimento Imposto (Tmp)", Description = "Temporary Key", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        public Guid TemporaryIdAtendimentoImposto
        {
            get
            {
                // Lazy fallback: while ObjectExtension.IsNullOrEmpty reports the field empty, a
                // read copies _IdAtendimentoImposto into it. For example, with the field empty and
                // IdAtendimentoImposto X, the first read stores and returns X. Later changes to
                // IdAtendimentoImposto are not followed, and the read itself writes state without
                // raising events.
                if (ObjectExtension.IsNullOrEmpty( _TemporaryIdAtendimentoImposto))
                    _TemporaryIdAtendimentoImposto = _IdAtendimentoImposto;
                return _TemporaryIdAtendimentoImposto;
            }
            set
            {
                // Unlike the data properties, this setter skips ValidateProperty and raises no
                // change events; it only writes the field when the value differs.
                if (_TemporaryIdAtendimentoImposto != value)
                    _TemporaryIdAtendimentoImposto = value;
            }
        }

		#endregion

        #region Navigation Properties
    
    /// <summary>
    /// Etl01_LjvAtendimentoItem
    /// </summary>
    [DataMember(Name = "Etl01_LjvAtendimentoItem", EmitDefaultValue = true)]
    [XmlAttribute]
    [XmlIgnore]
    [SoapIgnore]
    [Display(AutoGenerateField = false)]
    [Include]
    [Association("FK_Etl01_LjvAtendimentoItem_LjvAtendimentoImposto", "IdAtendimentoItem", "IdAtendimentoItem", IsForeignKey = true)]
    public Etl01_LjvAtendimentoItem Etl01_LjvAtendimentoItem
    {
        // XmlIgnore and SoapIgnore keep this out of XML and SOAP serialization, while DataMember
        // keeps it in data contract serialization. The Association pairs IdAtendimentoItem on both
        // sides and sets IsForeignKey.
        get
        {
            return _Etl01_LjvAtendimentoItem;
        }
        set
        {
            // Compared by reference, so assigning a different instance with equal data still
            // counts as a change. Only RaisePropertyChanged fires, with no validation and no data
            // member events.
            if (!ReferenceEquals(_Etl01_LjvAtendimentoItem, value))
            {
                _Etl01_LjvAtendimentoItem = value;
                RaisePropertyChanged("Etl01_LjvAtendimentoItem");
            }
        }
    }
        #endregion
	
        /// <summary>
        /// Builds on the base class list and reuses the entry for SolsaDex.LJV_ATENDIMENTO_IMPOSTO,
        /// or creates that entry, then attaches the column maps for this entity's properties.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var result = base.CreateMetaDataMaps();

            // FirstOrDefault gives null when no entry matches. If the base list holds several
            // matching entries, only the first one receives the maps.
            var entityMap = result.Where(e => e.QualifiedEntitySetName == "SolsaDex.LJV_ATENDIMENTO_IMPOSTO").FirstOrDefault();
            if (entityMap == null )
            {
                // A new entry uses CheckExistence false and the generated LJV_ATENDIMENTO_IMPOSTO
                // type. It is added to result so the maps below reach the caller whether the entry
                // was found or created.
                entityMap = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(global::SolsaDex.BM.LJV_ATENDIMENTO_IMPOSTO), QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_IMPOSTO" };
                result.Add(entityMap);
            }
            // Each entry links a property (Source) to a column (Target); EdmKey must equal the
            // EdmKey in that property's BeltaroPublicationField attribute. IdImpostoCst and
            // IdImpostoModalidadeBase carry EdmKey "-1" and have no entry here.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LJV_ATENDIMENTO_IMPOSTO.ID_IMPOSTO",
                Source = "IdImposto",
                Target = "ID_IMPOSTO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_IMPOSTO",
                RelationPropertyName = "LJV_ATENDIMENTO_IMPOSTO"
            });
            // Entries are appended without checking for existing ones, so each call adds all
            // fifteen maps to the entry chosen above.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LJV_ATENDIMENTO_IMPOSTO.TEXTO_LEGAL",
                Source = "TextoLegalComplementarNf",
                Target = "TEXTO_LEGAL",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_IMPOSTO",
                RelationPropertyName = "LJV_ATENDIMENTO_IMPOSTO"
            });
            // Like most entries, this one sets NoUpdatable, IsKey and IsFK false and names
            // LJV_ATENDIMENTO_IMPOSTO for both the set and the relation property.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LJV_ATENDIMENTO_IMPOSTO.BASE_IMPOSTO",
                Source = "BaseImposto",
                Target = "BASE_IMPOSTO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_IMPOSTO",
                RelationPropertyName = "LJV_ATENDIMENTO_IMPOSTO"
            });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LJV_ATENDIMENTO_IMPOSTO.TAXA_IMPOSTO",
                Source = "TaxaImposto",
                Target = "TAXA_IMPOSTO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_IMPOSTO",
                RelationPropertyName = "LJV_ATENDIMENTO_IMPOSTO"
            });
            // For these plain columns, the EdmKey is table.COLUMN, the same text as FilterDataKey
            // in the property's FunctionalPoint string.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LJV_ATENDIMENTO_IMPOSTO.VALOR_IMPOSTO",
                Source = "ValorImposto",
                Target = "VALOR_IMPOSTO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_IMPOSTO",
                RelationPropertyName = "LJV_ATENDIMENTO_IMPOSTO"
            });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LJV_ATENDIMENTO_IMPOSTO.LEGENDA_FISCAL",
                Source = "LegendaFiscal",
                Target = "LEGENDA_FISCAL",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_IMPOSTO",
                RelationPropertyName = "LJV_ATENDIMENTO_IMPOSTO"
            });
            // The map carries only names and flags, not types; the nullable long type comes from
            // the property itself.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LJV_ATENDIMENTO_IMPOSTO.ID_IMPOSTO_REGRA",
                Source = "IdImpostoRegra",
                Target = "ID_IMPOSTO_REGRA",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_IMPOSTO",
                RelationPropertyName = "LJV_ATENDIMENTO_IMPOSTO"
            });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LJV_ATENDIMENTO_IMPOSTO.PORC_REDUCAO_BASE",
                Source = "PorcReducaoBase",
                Target = "PORC_REDUCAO_BASE",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_IMPOSTO",
                RelationPropertyName = "LJV_ATENDIMENTO_IMPOSTO"
            });
            // CodModalidadeBase is IsRequired in its DataMember, but its map uses the same flags
            // as optional columns.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LJV_ATENDIMENTO_IMPOSTO.COD_MODALIDADE_BASE",
                Source = "CodModalidadeBase",
                Target = "COD_MODALIDADE_BASE",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_IMPOSTO",
                RelationPropertyName = "LJV_ATENDIMENTO_IMPOSTO"
            });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LJV_ATENDIMENTO_IMPOSTO.PORC_MARGEM_AGREGADA",
                Source = "PorcMargemAgregada",
                Target = "PORC_MARGEM_AGREGADA",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_IMPOSTO",
                RelationPropertyName = "LJV_ATENDIMENTO_IMPOSTO"
            });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LJV_ATENDIMENTO_IMPOSTO.ID_UNIDADE_TRIBUTAVEL",
                Source = "IdUnidadeTributavel",
                Target = "ID_UNIDADE_TRIBUTAVEL",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_IMPOSTO",
                RelationPropertyName = "LJV_ATENDIMENTO_IMPOSTO"
            });
            // The only entry with IsKey true, matching the [Key] attribute and the PrimaryKeys of
            // the class attribute. This entry and the foreign-key entry are the two that set
            // TargetKeyName, both to an empty string.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LJV_ATENDIMENTO_IMPOSTO.ID_ATENDIMENTO_IMPOSTO",
                Source = "IdAtendimentoImposto",
                Target = "ID_ATENDIMENTO_IMPOSTO",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_IMPOSTO",
                RelationPropertyName = "LJV_ATENDIMENTO_IMPOSTO"
            });
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LJV_ATENDIMENTO_IMPOSTO.COD_SITUACAO_TRIBUTARIA",
                Source = "CodSituacaoTributaria",
                Target = "COD_SITUACAO_TRIBUTARIA",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_IMPOSTO",
                RelationPropertyName = "LJV_ATENDIMENTO_IMPOSTO"
            });
            // The constructor's default of 0 is not expressed in the map; it lives only in the
            // constructor and the FunctionalPoint DefaultValue.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LJV_ATENDIMENTO_IMPOSTO.FATOR_UNIDADE_TRIBUTAVEL",
                Source = "FatorUnidadeTributavel",
                Target = "FATOR_UNIDADE_TRIBUTAVEL",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_IMPOSTO",
                RelationPropertyName = "LJV_ATENDIMENTO_IMPOSTO"
            });
            // The foreign-key entry differs from the rest: IsFK is true, and its
            // QualifiedEntitySetName and RelationPropertyName name LJV_ATENDIMENTO_ITEM. Its
            // three-part EdmKey matches the IdAtendimentoItem publication attribute. It is still
            // added to the LJV_ATENDIMENTO_IMPOSTO entry.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LJV_ATENDIMENTO_IMPOSTO.LJV_ATENDIMENTO_ITEM.ID_ATENDIMENTO_ITEM",
                Source = "IdAtendimentoItem",
                Target = "ID_ATENDIMENTO_ITEM",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM",
                RelationPropertyName = "LJV_ATENDIMENTO_ITEM"
            });

            // Returns the same list the base call produced, now holding the filled entry, rather
            // than a copy.
            return result;

        }
    }
}
