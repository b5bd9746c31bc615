/*
 * Defines an entity for transfer-suggestion rows, published as a view marked not updatable, plus a
 * service provider that always hands out one domain service. Each data property keeps its value in
 * a private field. When a new value differs from the stored one, the setter validates it, raises a
 * changing notification, assigns it and raises a changed notification, in that order.
 * CreateMetaDataMaps links every data property to its column on the POS9508 entity set and makes
 * the transfer-suggestion code the sole key. The navigation and state-rule properties skip
 * validation and notify only through RaisePropertyChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.POS9508.EDM;
using Beltaro.Tools;
using System.Transactions;
using System.Runtime.Serialization;
using Beltaro.Business.Tools;

namespace Beltaro.ETL9004.BO.LorveRexEstoqueSugestaoProduto
{
    #region LorveRexEstoqueSugestaoProduto

    /// <summary>
    /// Representa uma EntityClientView de LorveRexEstoqueSugestaoProduto
    /// </summary>
    [BeltaroPublicationView(PrimaryKeys = "ESTOQUE_SUGESTAO_TRANSFERENCIA.SUGESTAO_TRANSFERENCIA", IsUpdatable = false, EdmName = "Beltaro.POS9508.EDM.POS9508")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From ESTOQUE_SUGESTAO_TRANSFERENCIA as #Alias#  where #Alias#.SUGESTAO_TRANSFERENCIA == #ParentAlias#.SUGESTAO_TRANSFERENCIA];EdmEntityName[ESTOQUE_SUGESTAO_TRANSFERENCIA];EdmParentEntityName[ESTOQUE_SUGESTAO_PRODUTO];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "EstoqueSugestaoTransferencia")]
    [Serializable]
    [InjectClientsideCode("GetIdentity", @"
            if (_sugestaoTransferencia == null) _sugestaoTransferencia =  String.Empty;")]
    public class EstoqueSugestaoTransferencia : Entity
    {




        #region Primitive Properties






        /// <summary>
        /// Nullable, so an unset limit date stays null; the publication metadata also marks the
        /// column as accepting null and formats it with the short date pattern.
        /// </summary>
        private System.Nullable<System.DateTime> _DataLimiteEfetivacao;
        /// <summary>
        /// Valor da propriedade DataLimiteEfetivacao
        /// </summary>
        [XmlAttribute()]
        [DataMember(Name = "DataLimiteEfetivacao", EmitDefaultValue = true)]
        [Display(Name = "Data Limite Efetivacao", Description = "", GroupName = "", ResourceType = null, AutoGenerateField = true, Order = 1)]
        [Editable(true)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_SUGESTAO_TRANSFERENCIA.DATA_LIMITE_EFETIVACAO]")]
        [BeltaroPublicationField(EdmKey = "ESTOQUE_SUGESTAO_TRANSFERENCIA.DATA_LIMITE_EFETIVACAO", LookUpInfo = "", IsSuggestion = false)]
        public System.Nullable<System.DateTime> DataLimiteEfetivacao
        {
            get
            {
                return this._DataLimiteEfetivacao;
            }
            set
            {
                // Lifted comparison on the nullable: two nulls count as equal and skip the block,
                // while null against any date, or two different dates, enters it.
                if ((this._DataLimiteEfetivacao != value))
                {
                    // Validation receives the incoming value while the old one is still in the
                    // field. The changing notification follows, and the field is written only
                    // after both, so handlers of the changed notification read the new value.
                    this.ValidateProperty("DataLimiteEfetivacao", value);
                    this.RaiseDataMemberChanging("DataLimiteEfetivacao");
                    this._DataLimiteEfetivacao = value;
                    this.RaiseDataMemberChanged("DataLimiteEfetivacao");
                }
            }
        }
        private string _DescSugestao;
        /// <summary>
        /// Valor da propriedade DescSugestao
        /// </summary>
        [DataMember(IsRequired = true, Name = "DescSugestao", EmitDefaultValue = true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Desc Sugestao", Description = "", GroupName = "", ResourceType = null, AutoGenerateField = true, Order = 3)]
        [RoundtripOriginal]
        [BeltaroStringLength(40)]
        [FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_SUGESTAO_TRANSFERENCIA.DESC_SUGESTAO]")]
        [BeltaroPublicationField(EdmKey = "ESTOQUE_SUGESTAO_TRANSFERENCIA.DESC_SUGESTAO", LookUpInfo = "", IsSuggestion = false)]
        public string DescSugestao
        {
            get
            {
                return this._DescSugestao;
            }
            set
            {
                // The description is required and limited to 40 characters, per BeltaroRequired
                // and BeltaroStringLength(40).
                if ((this._DescSugestao != value))
                {
                    this.ValidateProperty("DescSugestao", value);
                    this.RaiseDataMemberChanging("DescSugestao");
                    this._DescSugestao = value;
                    this.RaiseDataMemberChanged("DescSugestao");
                }
            }
        }
        /// <summary>
        /// Value type, so there is no null state: a new instance holds default(DateTime), which is
        /// DateTime.MinValue, until an emission date is assigned.
        /// </summary>
        private System.DateTime _Emissao;
        /// <summary>
        /// Valor da propriedade Emissao
        /// </summary>
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Editable(true)]
        [DataMember(IsRequired = true, Name = "Emissao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal]
        [BeltaroPublicationField(EdmKey = "ESTOQUE_SUGESTAO_TRANSFERENCIA.EMISSAO", LookUpInfo = "", IsSuggestion = false)]
        [Display(Name = "Emissao", Description = "", GroupName = "", ResourceType = null, AutoGenerateField = true, Order = 4)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_SUGESTAO_TRANSFERENCIA.EMISSAO]")]
        public System.DateTime Emissao
        {
            get
            {
                return this._Emissao;
            }
            set
            {
                // DateTime inequality compares the stored ticks, so reassigning the same instant
                // raises no notifications and runs no validation.
                if ((this._Emissao != value))
                {
                    this.ValidateProperty("Emissao", value);
                    this.RaiseDataMemberChanging("Emissao");
                    this._Emissao = value;
                    this.RaiseDataMemberChanged("Emissao");
                }
            }
        }
        /// <summary>
        /// Free-text note with no length attribute and a zero precision in its metadata, so this
        /// class imposes no size limit on it; it carries no BeltaroRequired and may be null.
        /// </summary>
        private string _Obs;
        /// <summary>
        /// Valor da propriedade Obs
        /// </summary>
        [Display(Name = "Obs", Description = "", GroupName = "", ResourceType = null, AutoGenerateField = true, Order = 5)]
        [BeltaroPublicationField(EdmKey = "ESTOQUE_SUGESTAO_TRANSFERENCIA.OBS", LookUpInfo = "", IsSuggestion = false)]
        [DataMember(Name = "Obs", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_SUGESTAO_TRANSFERENCIA.OBS]")]
        public string Obs
        {
            get
            {
                return this._Obs;
            }
            set
            {
                // String inequality compares content ordinally, and null differs from "": changing
                // Obs from null to "" enters the block and raises both notifications.
                if ((this._Obs != value))
                {
                    this.ValidateProperty("Obs", value);
                    this.RaiseDataMemberChanging("Obs");
                    this._Obs = value;
                    this.RaiseDataMemberChanged("Obs");
                }
            }
        }
        /// <summary>
        /// Responsavel is optional (no BeltaroRequired), so null is accepted, but any text is
        /// capped at 25 characters by BeltaroStringLength.
        /// </summary>
        private string _Responsavel;
        /// <summary>
        /// Valor da propriedade Responsavel
        /// </summary>
        [DataMember(Name = "Responsavel", EmitDefaultValue = true)]
        [BeltaroPublicationField(EdmKey = "ESTOQUE_SUGESTAO_TRANSFERENCIA.RESPONSAVEL", LookUpInfo = "", IsSuggestion = false)]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_SUGESTAO_TRANSFERENCIA.RESPONSAVEL]")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Responsavel", Description = "", GroupName = "", ResourceType = null, AutoGenerateField = true, Order = 6)]
        [RoundtripOriginal]
        [BeltaroStringLength(25)]
        public string Responsavel
        {
            get
            {
                return this._Responsavel;
            }
            set
            {
                if ((this._Responsavel != value))
                {
                    this.ValidateProperty("Responsavel", value);
                    this.RaiseDataMemberChanging("Responsavel");
                    this._Responsavel = value;
                    this.RaiseDataMemberChanged("Responsavel");
                }
            }
        }
        private string _StatusSugestao;
        /// <summary>
        /// Valor da propriedade StatusSugestao
        /// </summary>
        [BeltaroPublicationField(EdmKey = "ESTOQUE_SUGESTAO_TRANSFERENCIA.STATUS_SUGESTAO", LookUpInfo = "", IsSuggestion = false)]
        [DataMember(IsRequired = true, Name = "StatusSugestao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Editable(true)]
        [BeltaroStringLength(1)]
        [Display(Name = "Status Sugestao", Description = "", GroupName = "", ResourceType = null, AutoGenerateField = true, Order = 7)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_SUGESTAO_TRANSFERENCIA.STATUS_SUGESTAO]")]
        public string StatusSugestao
        {
            get
            {
                return this._StatusSugestao;
            }
            set
            {
                if ((this._StatusSugestao != value))
                {
                    // StatusSugestao is required and limited to a single character by
                    // BeltaroStringLength(1).
                    this.ValidateProperty("StatusSugestao", value);
                    this.RaiseDataMemberChanging("StatusSugestao");
                    this._StatusSugestao = value;
                    this.RaiseDataMemberChanged("StatusSugestao");
                }
            }
        }
        /// <summary>
        /// Key value of the row. It is used as [Key], as the publication view's primary key and as
        /// both ends of the association with EstoqueSugestaoProduto.
        /// </summary>
        private string _SugestaoTransferencia;
        /// <summary>
        /// Valor da propriedade SugestaoTransferencia
        /// </summary>
        [DataMember(IsRequired = true, Name = "SugestaoTransferencia", EmitDefaultValue = true)]
        [BeltaroPublicationField(EdmKey = "ESTOQUE_SUGESTAO_TRANSFERENCIA.SUGESTAO_TRANSFERENCIA", LookUpInfo = "", IsSuggestion = false)]
        [XmlAttribute()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Editable(true)]
        [BeltaroStringLength(5)]
        [Display(Name = "Sugestao Transferencia", Description = "", GroupName = "", ResourceType = null, AutoGenerateField = true, Order = 8)]
        [Key()]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ESTOQUE_SUGESTAO_TRANSFERENCIA.SUGESTAO_TRANSFERENCIA]")]
        public string SugestaoTransferencia
        {
            get
            {
                // IsNullOrEmpty is called as an extension on the field, so a null field reaches
                // the check instead of throwing; both null and "" lead to the assignment below.
                if ((this._SugestaoTransferencia.IsNullOrEmpty()))
                {
                    // Normalizes null to empty and stores it, so the getter never returns null: a
                    // fresh instance reads "", and from then on the field holds "". This write
                    // bypasses the setter, so no validation or change notification fires. The
                    // snippet injected for the client under GetIdentity applies the same rule.
                    this._SugestaoTransferencia = string.Empty;
                }
                return this._SugestaoTransferencia;
            }
            set
            {
                // The setter only runs when the value actually differs, so assigning the current
                // key again validates nothing and raises no change notifications. Keys are limited
                // to 5 characters by BeltaroStringLength(5) and are required.
                if ((this._SugestaoTransferencia != value))
                {
                    // Unlike the getter, the setter does not turn null into "". Assigning null
                    // stores null and validation sees null, yet the next read of the property
                    // returns "" and overwrites the field silently.
                    this.ValidateProperty("SugestaoTransferencia", value);
                    this.RaiseDataMemberChanging("SugestaoTransferencia");
                    this._SugestaoTransferencia = value;
                    this.RaiseDataMemberChanged("SugestaoTransferencia");
                }
            }
        }




        #endregion



        #region Navigation Properties





        /// <summary>
        /// Parent suggestion-product entity, linked through SugestaoTransferencia on both sides;
        /// [Include] lets it travel with this entity in domain-service results.
        /// </summary>
        private EstoqueSugestaoProduto _EstoqueSugestaoProduto;
        /// <summary>
        /// Valor da propriedade EstoqueSugestaoProduto
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "EstoqueSugestaoProduto")]
        [Association("FK_EstoqueSugestaoProduto_EstoqueSugestaoTransferencia", "SugestaoTransferencia", "SugestaoTransferencia", IsForeignKey = true)]
        [XmlAttribute()]
        [XmlIgnore()]
        [SoapIgnore()]
        [Display(AutoGenerateField = false)]
        [Include()]
        public EstoqueSugestaoProduto EstoqueSugestaoProduto
        {
            get
            {
                return this._EstoqueSugestaoProduto;
            }
            set
            {
                // There is no validation and no changing/changed data-member pair here, only a
                // plain property-changed notification. Setting the navigation does not alter
                // SugestaoTransferencia on this entity, so keeping the two consistent is left to
                // the caller.
                if ((this._EstoqueSugestaoProduto != value))
                {
                    // The field is replaced before the notification, so handlers read the new
                    // parent.
                    this._EstoqueSugestaoProduto = value;
                    this.RaisePropertyChanged("EstoqueSugestaoProduto");
                }
            }
        }

        /// <summary>
        /// Builds the entity-to-table map. It takes the list from the base class, finds or creates
        /// the entry for POS9508.ESTOQUE_SUGESTAO_TRANSFERENCIA, appends one property map per data
        /// property and returns that same list.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starting from the base result keeps whatever maps the base class defines; this
            // method only adds to them and removes nothing.
            List<EdmEntityMetaData> toReturn = base.CreateMetaDataMaps();

            EdmEntityMetaData bMap;
            // FirstOrDefault yields null when no entry has this exact set name, which triggers the
            // creation below. The string comparison is ordinal and case-sensitive, so a name that
            // differs only in case would not match.
            bMap = toReturn.Where(e => e.QualifiedEntitySetName == "POS9508.ESTOQUE_SUGESTAO_TRANSFERENCIA").FirstOrDefault();
            if (bMap == null)
            {
                // The new entry ties the set name to the ESTOQUE_SUGESTAO_TRANSFERENCIA EDM type
                // with CheckExistence turned off. It is added to the list before its property maps
                // are filled, which works because the list holds the same reference that is filled
                // afterwards.
                bMap = new EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(ESTOQUE_SUGESTAO_TRANSFERENCIA),
                    QualifiedEntitySetName = "POS9508.ESTOQUE_SUGESTAO_TRANSFERENCIA"
                };
                toReturn.Add(bMap);
            }

            // Source is the property name on this class and Target is the column name. All seven
            // entries repeat the set name and the same relation property name, and none is marked
            // as a foreign key.
            bMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Obs", Target = "OBS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_SUGESTAO_TRANSFERENCIA", RelationPropertyName = "ESTOQUE_SUGESTAO_TRANSFERENCIA" });
            bMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Emissao", Target = "EMISSAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_SUGESTAO_TRANSFERENCIA", RelationPropertyName = "ESTOQUE_SUGESTAO_TRANSFERENCIA" });
            bMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Responsavel", Target = "RESPONSAVEL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_SUGESTAO_TRANSFERENCIA", RelationPropertyName = "ESTOQUE_SUGESTAO_TRANSFERENCIA" });
            bMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DescSugestao", Target = "DESC_SUGESTAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_SUGESTAO_TRANSFERENCIA", RelationPropertyName = "ESTOQUE_SUGESTAO_TRANSFERENCIA" });
            bMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "StatusSugestao", Target = "STATUS_SUGESTAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_SUGESTAO_TRANSFERENCIA", RelationPropertyName = "ESTOQUE_SUGESTAO_TRANSFERENCIA" });
            bMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataLimiteEfetivacao", Target = "DATA_LIMITE_EFETIVACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_SUGESTAO_TRANSFERENCIA", RelationPropertyName = "ESTOQUE_SUGESTAO_TRANSFERENCIA" });
            // SugestaoTransferencia is the only entry with IsKey set. This matches the [Key]
            // attribute on that property and the PrimaryKeys value of the BeltaroPublicationView.
            // If the key changes, all three places have to change together.
            bMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "SugestaoTransferencia", Target = "SUGESTAO_TRANSFERENCIA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.ESTOQUE_SUGESTAO_TRANSFERENCIA", RelationPropertyName = "ESTOQUE_SUGESTAO_TRANSFERENCIA" });

            // Returns the base list with this entry included, so callers see any base maps
            // together with the one built or extended here.
            return toReturn;
        }

        /// <summary>
        /// OnAfterAdd and OnBeforeDelete have empty bodies, so adding or deleting runs no extra
        /// logic from this class.
        /// </summary>
        public void OnAfterAdd()
        {
        }

        public void OnBeforeDelete()
        {
        }

        #endregion


        /// <summary>
        /// Kept out of XML and data-contract serialization. The getter returns null, so callers
        /// must not assume a business context is available from this entity.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public Beltaro.Tools.IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }


        /// <summary>
        /// There is one VisualStateRule per data property. Each is excluded from serialization and
        /// notified via RaisePropertyChanged without validation, so a state rule never goes through
        /// the data-member changing/changed pair.
        /// </summary>
        private VisualStateRule _DataLimiteEfetivacaoStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DataLimiteEfetivacaoStateRule
        {
            get
            {
                return this._DataLimiteEfetivacaoStateRule;
            }
            set
            {
                // Assigning a value equal under != is skipped, so no property-changed notification
                // is raised for a repeated assignment.
                if ((this._DataLimiteEfetivacaoStateRule != value))
                {
                    this._DataLimiteEfetivacaoStateRule = value;
                    this.RaisePropertyChanged("DataLimiteEfetivacaoStateRule");
                }
            }
        }

        private VisualStateRule _DescSugestaoStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DescSugestaoStateRule
        {
            get
            {
                return this._DescSugestaoStateRule;
            }
            set
            {
                if ((this._DescSugestaoStateRule != value))
                {
                    this._DescSugestaoStateRule = value;
                    this.RaisePropertyChanged("DescSugestaoStateRule");
                }
            }
        }

        private VisualStateRule _EmissaoStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule EmissaoStateRule
        {
            get
            {
                return this._EmissaoStateRule;
            }
            set
            {
                if ((this._EmissaoStateRule != value))
                {
                    this._EmissaoStateRule = value;
                    this.RaisePropertyChanged("EmissaoStateRule");
                }
            }
        }

        private VisualStateRule _ObsStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule ObsStateRule
        {
            get
            {
                return this._ObsStateRule;
            }
            set
            {
                if ((this._ObsStateRule != value))
                {
                    this._ObsStateRule = value;
                    this.RaisePropertyChanged("ObsStateRule");
                }
            }
        }

        private VisualStateRule _ResponsavelStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule ResponsavelStateRule
        {
            get
            {
                return this._ResponsavelStateRule;
            }
            set
            {
                if ((this._ResponsavelStateRule != value))
                {
                    this._ResponsavelStateRule = value;
                    this.RaisePropertyChanged("ResponsavelStateRule");
                }
            }
        }

        private VisualStateRule _StatusSugestaoStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule StatusSugestaoStateRule
        {
            get
            {
                return this._StatusSugestaoStateRule;
            }
            set
            {
                if ((this._StatusSugestaoStateRule != value))
                {
                    this._StatusSugestaoStateRule = value;
                    this.RaisePropertyChanged("StatusSugestaoStateRule");
                }
            }
        }

        private VisualStateRule _SugestaoTransferenciaStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule SugestaoTransferenciaStateRule
        {
            get
            {
                return this._SugestaoTransferenciaStateRule;
            }
            set
            {
                if ((this._SugestaoTransferenciaStateRule != value))
                {
                    this._SugestaoTransferenciaStateRule = value;
                    this.RaisePropertyChanged("SugestaoTransferenciaStateRule");
                }
            }
        }

    }
    #endregion



}
namespace Beltaro.ETL9004.BO.LorveRexEstoqueSugestaoProduto
{

    #region Service provider
    /// <summary>
    /// Implements IServiceProvider over a single domain service captured at construction.
    /// </summary>
    public class LorveRexEstoqueSugestaoProdutoServiceProvider : IServiceProvider
    {
        /// <summary>
        /// Shared instance returned from every GetService call for the lifetime of this provider.
        /// </summary>
        LorveRexEstoqueSugestaoProdutoDomainService instance;

        /// <summary>
        /// Stores the given instance as is; nothing here checks it for null, so a null argument
        /// makes every lookup return null.
        /// </summary>
        public LorveRexEstoqueSugestaoProdutoServiceProvider(LorveRexEstoqueSugestaoProdutoDomainService serviceInstance)
        {
            instance = serviceInstance;
        }

        /// <summary>
        /// Ignores serviceType and returns the stored instance for every request. For example,
        /// GetService(typeof(string)) returns the domain service, not a string, so callers that
        /// cast the result to the requested type must ask only for types the domain service
        /// actually satisfies.
        /// </summary>
        public object GetService(Type serviceType)
        {
            return instance;
        }
    }
    #endregion
}
