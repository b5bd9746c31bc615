/*
 * Represents one row of the view VW_ETL_CONTROLE_SALDO_ST as a data entity. The class attributes
 * name ID as the key and mark the view as not updatable, and CreateMetaDataMaps tells the data
 * layer which view column backs each property. Every data property setter skips equal values, then
 * validates, raises a changing notification, writes the field and raises a changed notification.
 * The StateRule properties only hold visual-state objects and raise a plain property-changed
 * event. FiltroRep and TabelaRep have no column map; their publication keys are expressions.
 * OnSearching joins on these two values so that, for an Exporting request whose CARGA flag is
 * false, only rows listed in LJ_ETL_REPOSITORIO are kept.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using Beltaro.Data;
using Beltaro.Tools;
using System.Data.Objects;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.POS9531.EDM;
using Beltaro.POS9502.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.POS9522.EDM;

namespace Beltaro.ETL9001.BO.LjEtlNfe
{
    /// <summary>
    /// The publication view attribute names VW_ETL_CONTROLE_SALDO_ST.ID as the primary key and sets
    /// IsUpdatable to false. The functional-point string names Id as the temporary key and lists
    /// VW_ETL_CONTROLE_SALDO_ST, keyed by Id, as the only entity behind this class.
    /// </summary>
    [System.Serializable]
    [DataContract(IsReference = false, Name = "VwEtlControleSaldoSt")]
    [BeltaroPublicationView(PrimaryKeys = "VW_ETL_CONTROLE_SALDO_ST.ID", IsUpdatable = false, EdmName = "Beltaro.POS9531.EDM.POS9531")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlNfeDomainService:LxStatusRegistro];CompositionHierarchy[VwEtlControleSaldoSt];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[Id];ReadOnly[false];Entities[VW_ETL_CONTROLE_SALDO_ST:Id];SubQueryInfo[];EdmEntityName[VW_ETL_CONTROLE_SALDO_ST];EdmParentEntityName[];IsIQueryable[true]")]
    public class VwEtlControleSaldoSt: Beltaro.Data.Entity
    {
        /// <summary>
        /// Backing fields for the data properties. Each field is normally written through its
        /// property setter, and that setter is where validation and change notifications happen, so
        /// a direct write to one of these fields bypasses both.
        /// </summary>
        private bool _AjusteManual;
        private decimal _BaseImposto;
        /// <summary>
        /// The decimal? and DateTime? fields back the only properties whose functional points say
        /// IsNull[true] and whose data members are not marked required. For these, null is a
        /// legitimate stored state and is distinct from 0 or any date.
        /// </summary>
        private decimal? _BaseImpostoUltNota;
        /// <summary>
        /// String fields start as null on a new instance. The setters compare strings by content,
        /// so assigning an equal string that was built elsewhere changes nothing and raises no
        /// events.
        /// </summary>
        private string _CodTabelaFilha;
        private string _CorItem;
        private DateTime? _DataFechamento;
        private DateTime? _DataParaTransferencia;
        private DateTime? _DataReprocessado;
        private int _Empresa;
        private string _Filial;
        private int _Id;
        /// <summary>
        /// A byte, so the tax identifier can only be 0 through 255. Assigning from an int needs an
        /// explicit cast, and in an unchecked context that cast wraps silently: (byte)300 gives 44.
        /// </summary>
        private byte _IdImposto;
        private string _Item;
        private decimal _MediaBaseImposto;
        private int _QtdeTotal;
        private string _Tamanho;
        private decimal? _ValorUnIcmsSubstituto;
        private decimal? _ValorUnIcmsSubstitutoUltNota;
        /// <summary>
        /// Its publication key builds "ID=" followed by the trimmed id. OnSearching compares this
        /// value with FILTRO in the repository.
        /// </summary>
        private string _FiltroRep;
        private string _TabelaRep;
        /// <summary>
        /// Filled from _Id by the TemporaryId getter the first time it is read while unset. Nothing
        /// validates it and it raises no notifications.
        /// </summary>
        private int _TemporaryId;
        /// <summary>
        /// Visual state rules, one for each data property, used only by the StateRule properties
        /// further down. None of them is serialized or mapped to a view column.
        /// </summary>
        private VisualStateRule _AjusteManualStateRule;
        private VisualStateRule _BaseImpostoStateRule;
        private VisualStateRule _BaseImpostoUltNotaStateRule;
        private VisualStateRule _CodTabelaFilhaStateRule;
        private VisualStateRule _CorItemStateRule;
        private VisualStateRule _DataFechamentoStateRule;
        private VisualStateRule _DataParaTransferenciaStateRule;
        private VisualStateRule _DataReprocessadoStateRule;
        private VisualStateRule _EmpresaStateRule;
        private VisualStateRule _FilialStateRule;
        private VisualStateRule _IdStateRule;
        private VisualStateRule _IdImpostoStateRule;
        private VisualStateRule _ItemStateRule;
        private VisualStateRule _MediaBaseImpostoStateRule;
        private VisualStateRule _QtdeTotalStateRule;
        private VisualStateRule _TamanhoStateRule;
        private VisualStateRule _ValorUnIcmsSubstitutoStateRule;
        private VisualStateRule _ValorUnIcmsSubstitutoUltNotaStateRule;
        private VisualStateRule _FiltroRepStateRule;
        private VisualStateRule _TabelaRepStateRule;

        #region InsertMethods

        
        /// <summary>
        /// Create entity CRUD methods and properties to be exposed in the domain service
        /// </summary>
        public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            Beltaro.Data.EdmEntityMetaData edmEntityMetaData;
            // Starts from the list the base class builds, so any entries the base contributes are
            // kept and returned. This override only adds or extends the entry for this view.
            System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> edmEntityMetaDataMaps = base.CreateMetaDataMaps();
            // Looks up this view's entry by its qualified entity set name. FirstOrDefault yields
            // null when the base list has no such entry, and the next block handles that case.
            edmEntityMetaData = edmEntityMetaDataMaps.Where(e => e.QualifiedEntitySetName == "POS9531.VW_ETL_CONTROLE_SALDO_ST").FirstOrDefault();
           // An entry is created only when none exists. If the base class already supplies one for
           // this view, that entry's own settings, such as CheckExistence, are kept and only
           // property maps are appended to it.
           if (edmEntityMetaData == null)
            {
                // A new entry gets CheckExistence set to false and is tied to the
                // VW_ETL_CONTROLE_SALDO_ST type of the EDM model, under the same qualified set
                // name used in the lookup above.
                edmEntityMetaData = new Beltaro.Data.EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.POS9531.EDM.VW_ETL_CONTROLE_SALDO_ST), QualifiedEntitySetName = "POS9531.VW_ETL_CONTROLE_SALDO_ST" };
                // The list holds a reference to the entry, so the property maps added below end up
                // in the returned list whether the entry was found or created here.
                edmEntityMetaDataMaps.Add(edmEntityMetaData);
            }
            // Source is the entity property name and Target the view column. Id is the only map
            // flagged IsKey, which matches the primary key named on the class attribute. It is
            // also the only map that sets TargetKeyName, and it sets it to an empty value.
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Id", Target = "ID", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.VW_ETL_CONTROLE_SALDO_ST", RelationPropertyName = "VW_ETL_CONTROLE_SALDO_ST" });
            // The remaining maps all have IsKey and IsFK set to false. Each maps a property to a
            // column whose name is the property name in upper case with underscores between words,
            // for example CorItem to COR_ITEM and QtdeTotal to QTDE_TOTAL.
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Item", Target = "ITEM", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.VW_ETL_CONTROLE_SALDO_ST", RelationPropertyName = "VW_ETL_CONTROLE_SALDO_ST" });
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Filial", Target = "FILIAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.VW_ETL_CONTROLE_SALDO_ST", RelationPropertyName = "VW_ETL_CONTROLE_SALDO_ST" });
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Empresa", Target = "EMPRESA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.VW_ETL_CONTROLE_SALDO_ST", RelationPropertyName = "VW_ETL_CONTROLE_SALDO_ST" });
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "Tamanho", Target = "TAMANHO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.VW_ETL_CONTROLE_SALDO_ST", RelationPropertyName = "VW_ETL_CONTROLE_SALDO_ST" });
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "CorItem", Target = "COR_ITEM", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.VW_ETL_CONTROLE_SALDO_ST", RelationPropertyName = "VW_ETL_CONTROLE_SALDO_ST" });
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "IdImposto", Target = "ID_IMPOSTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.VW_ETL_CONTROLE_SALDO_ST", RelationPropertyName = "VW_ETL_CONTROLE_SALDO_ST" });
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "QtdeTotal", Target = "QTDE_TOTAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.VW_ETL_CONTROLE_SALDO_ST", RelationPropertyName = "VW_ETL_CONTROLE_SALDO_ST" });
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "BaseImposto", Target = "BASE_IMPOSTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.VW_ETL_CONTROLE_SALDO_ST", RelationPropertyName = "VW_ETL_CONTROLE_SALDO_ST" });
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "AjusteManual", Target = "AJUSTE_MANUAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.VW_ETL_CONTROLE_SALDO_ST", RelationPropertyName = "VW_ETL_CONTROLE_SALDO_ST" });
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "DataFechamento", Target = "DATA_FECHAMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.VW_ETL_CONTROLE_SALDO_ST", RelationPropertyName = "VW_ETL_CONTROLE_SALDO_ST" });
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "CodTabelaFilha", Target = "COD_TABELA_FILHA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.VW_ETL_CONTROLE_SALDO_ST", RelationPropertyName = "VW_ETL_CONTROLE_SALDO_ST" });
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "DataReprocessado", Target = "DATA_REPROCESSADO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.VW_ETL_CONTROLE_SALDO_ST", RelationPropertyName = "VW_ETL_CONTROLE_SALDO_ST" });
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "MediaBaseImposto", Target = "MEDIA_BASE_IMPOSTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.VW_ETL_CONTROLE_SALDO_ST", RelationPropertyName = "VW_ETL_CONTROLE_SALDO_ST" });
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "BaseImpostoUltNota", Target = "BASE_IMPOSTO_ULT_NOTA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.VW_ETL_CONTROLE_SALDO_ST", RelationPropertyName = "VW_ETL_CONTROLE_SALDO_ST" });
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.VW_ETL_CONTROLE_SALDO_ST", RelationPropertyName = "VW_ETL_CONTROLE_SALDO_ST" });
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "ValorUnIcmsSubstituto", Target = "VALOR_UN_ICMS_SUBSTITUTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.VW_ETL_CONTROLE_SALDO_ST", RelationPropertyName = "VW_ETL_CONTROLE_SALDO_ST" });
            // That makes eighteen mapped properties in all. FiltroRep, TabelaRep and TemporaryId
            // get no map here, so they are not read from view columns through this list.
            edmEntityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source = "ValorUnIcmsSubstitutoUltNota", Target = "VALOR_UN_ICMS_SUBSTITUTO_ULT_NOTA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.VW_ETL_CONTROLE_SALDO_ST", RelationPropertyName = "VW_ETL_CONTROLE_SALDO_ST" });

            // Returns the whole list, including any entries for other entity sets that the base
            // class produced, not just this view's entry.
            return edmEntityMetaDataMaps;
        }
        #endregion InsertMethods
        #region PropChanged
        
        /// <summary>
        /// Called when [property changed].
        /// </summary>
        /// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only forwards the event to the base class. Property changes get no handling specific
            // to this view here.
            base.OnPropertyChanged(e);
        }
        #endregion PropChanged
        #region CommonMethods
        
        /// <summary>
        /// Called when [after add].
        /// </summary>
        public void OnAfterAdd()
        {
            // Assigns a random positive key to a newly added row. This key is generated locally
            // and has no link to any database sequence.
            Id = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }
        
        /// <summary>
        /// Called when [before delete].
        /// </summary>
        public void OnBeforeDelete()
        {
        }
        
        /// <summary>
        /// Gets the business control.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                // Always returns null, so any caller reading BusinessControl on this entity gets
                // no business context object and has to handle null.
                return null;
            }
        }
        #endregion CommonMethods

        #region PublicationFields
        /// <summary>
        /// A check-box field that is required and, in its functional point, not null. As a bool it
        /// always holds a value, and a new instance starts with false.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "VW_ETL_CONTROLE_SALDO_ST.AJUSTE_MANUAL")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Ajuste Manual", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[VW_ETL_CONTROLE_SALDO_ST.AJUSTE_MANUAL]")]
        [DataMember(IsRequired = true, Name = "AjusteManual", EmitDefaultValue = true)]
        public bool AjusteManual
        {
            // Returns the stored field as it is; nothing is computed or loaded on read.
            get
            {
                return _AjusteManual;
            }
            set
            {
                // Equality guard. Assigning the current value returns at once, with no validation
                // and no notifications, so repeated assignments of the same value cause no
                // changing or changed notification.
                if (_AjusteManual != value)
                {
                    // Validation runs before anything else. If ValidateProperty throws, the field
                    // keeps its old value and neither notification is raised.
                    ValidateProperty("AjusteManual", value);
                    // The changing notification is raised while the field still holds the old
                    // value, so listeners see the value as it was before the write.
                    RaiseDataMemberChanging("AjusteManual");
                    _AjusteManual = value;
                    // The changed notification comes after the write, so a listener reading the
                    // property at that point gets the new value.
                    RaiseDataMemberChanged("AjusteManual");
                }
            }
        }
        /// <summary>
        /// A decimal with Precision[14:2] and format N2. The precision is stated only in the
        /// attribute, so the setter itself accepts a decimal of any scale.
        /// </summary>
        [DataMember(IsRequired = true, Name = "BaseImposto", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Base Imposto", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[VW_ETL_CONTROLE_SALDO_ST.BASE_IMPOSTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "VW_ETL_CONTROLE_SALDO_ST.BASE_IMPOSTO")]
        public decimal BaseImposto
        {
            get
            {
                return _BaseImposto;
            }
            set
            {
                // The decimal != operator ignores trailing zeros. With 10.5 stored, assigning
                // 10.50 counts as equal, so nothing is validated or raised, and the field keeps
                // 10.5 with its original scale.
                if (_BaseImposto != value)
                {
                    ValidateProperty("BaseImposto", value);
                    RaiseDataMemberChanging("BaseImposto");
                    _BaseImposto = value;
                    RaiseDataMemberChanged("BaseImposto");
                }
            }
        }
        /// <summary>
        /// Nullable and not required. Unlike BaseImposto, its data member omits IsRequired and it
        /// carries no required attribute.
        /// </summary>
        [RoundtripOriginal]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Base Imposto Ult Nota", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "BaseImpostoUltNota", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[VW_ETL_CONTROLE_SALDO_ST.BASE_IMPOSTO_ULT_NOTA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "VW_ETL_CONTROLE_SALDO_ST.BASE_IMPOSTO_ULT_NOTA")]
        public decimal? BaseImpostoUltNota
        {
            get
            {
                return _BaseImpostoUltNota;
            }
            set
            {
                // This comparison is lifted to decimal?. Null against null is equal and skips the
                // write, while null against 0 differs, so clearing a stored 0 to null runs
                // validation and raises both notifications.
                if (_BaseImpostoUltNota != value)
                {
                    ValidateProperty("BaseImpostoUltNota", value);
                    RaiseDataMemberChanging("BaseImpostoUltNota");
                    _BaseImpostoUltNota = value;
                    RaiseDataMemberChanged("BaseImpostoUltNota");
                }
            }
        }
        /// <summary>
        /// A required code of at most one character: the string length attribute caps it at 1, and
        /// Precision[1:0] agrees with that.
        /// </summary>
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Cod Tabela Filha", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [DataMember(IsRequired = true, Name = "CodTabelaFilha", EmitDefaultValue = true)]
        [BeltaroStringLength(1)]
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[VW_ETL_CONTROLE_SALDO_ST.COD_TABELA_FILHA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "VW_ETL_CONTROLE_SALDO_ST.COD_TABELA_FILHA")]
        public string CodTabelaFilha
        {
            get
            {
                return _CodTabelaFilha;
            }
            set
            {
                // Strings are compared by content, ordinal and case-sensitive, so changing "a" to
                // "A" counts as a change and is validated.
                if (_CodTabelaFilha != value)
                {
                    ValidateProperty("CodTabelaFilha", value);
                    RaiseDataMemberChanging("CodTabelaFilha");
                    _CodTabelaFilha = value;
                    RaiseDataMemberChanged("CodTabelaFilha");
                }
            }
        }
        /// <summary>
        /// Required text of up to 10 characters.
        /// </summary>
        [DataMember(IsRequired = true, Name = "CorItem", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Cor Item", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(10)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[VW_ETL_CONTROLE_SALDO_ST.COR_ITEM]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "VW_ETL_CONTROLE_SALDO_ST.COR_ITEM")]
        public string CorItem
        {
            get
            {
                return _CorItem;
            }
            set
            {
                // An empty string and null are different values here, so replacing null with ""
                // passes the guard and goes through validation and both notifications.
                if (_CorItem != value)
                {
                    ValidateProperty("CorItem", value);
                    RaiseDataMemberChanging("CorItem");
                    _CorItem = value;
                    RaiseDataMemberChanged("CorItem");
                }
            }
        }
        /// <summary>
        /// A nullable date shown with format d. It is not required.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "VW_ETL_CONTROLE_SALDO_ST.DATA_FECHAMENTO")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Data Fechamento", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[VW_ETL_CONTROLE_SALDO_ST.DATA_FECHAMENTO]")]
        [DataMember(Name = "DataFechamento", EmitDefaultValue = true)]
        public DateTime? DataFechamento
        {
            get
            {
                return _DataFechamento;
            }
            set
            {
                // DateTime? equality compares the full value, including the time of day, and
                // ignores Kind. Two values on the same date with different times therefore count
                // as a change.
                if (_DataFechamento != value)
                {
                    ValidateProperty("DataFechamento", value);
                    RaiseDataMemberChanging("DataFechamento");
                    _DataFechamento = value;
                    RaiseDataMemberChanged("DataFechamento");
                }
            }
        }
        /// <summary>
        /// A nullable date with the same attribute set as DataFechamento except for its column and
        /// display order.
        /// </summary>
        [DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Data Para Transferencia", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[VW_ETL_CONTROLE_SALDO_ST.DATA_PARA_TRANSFERENCIA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "VW_ETL_CONTROLE_SALDO_ST.DATA_PARA_TRANSFERENCIA")]
        public DateTime? DataParaTransferencia
        {
            get
            {
                return _DataParaTransferencia;
            }
            set
            {
                // A null-to-date or date-to-null assignment always passes this guard, because a
                // lifted comparison between null and any date is unequal.
                if (_DataParaTransferencia != value)
                {
                    ValidateProperty("DataParaTransferencia", value);
                    RaiseDataMemberChanging("DataParaTransferencia");
                    _DataParaTransferencia = value;
                    RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }
        /// <summary>
        /// A third nullable date. As with the other two dates, this class keeps no ordering rule
        /// between it and DataFechamento or DataParaTransferencia.
        /// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[VW_ETL_CONTROLE_SALDO_ST.DATA_REPROCESSADO]")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Data Reprocessado", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [DataMember(Name = "DataReprocessado", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "VW_ETL_CONTROLE_SALDO_ST.DATA_REPROCESSADO")]
        public DateTime? DataReprocessado
        {
            get
            {
                return _DataReprocessado;
            }
            set
            {
                if (_DataReprocessado != value)
                {
                    ValidateProperty("DataReprocessado", value);
                    RaiseDataMemberChanging("DataReprocessado");
                    _DataReprocessado = value;
                    RaiseDataMemberChanged("DataReprocessado");
                }
            }
        }
        /// <summary>
        /// A required integer. Precision[12:0] allows more digits than an int holds, but the
        /// property type bounds values at int.MaxValue, 2147483647.
        /// </summary>
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Empresa", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [DataMember(IsRequired = true, Name = "Empresa", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[VW_ETL_CONTROLE_SALDO_ST.EMPRESA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "VW_ETL_CONTROLE_SALDO_ST.EMPRESA")]
        public int Empresa
        {
            get
            {
                return _Empresa;
            }
            set
            {
                // A new instance starts with 0 here, so assigning 0 as the first value raises
                // nothing.
                if (_Empresa != value)
                {
                    ValidateProperty("Empresa", value);
                    RaiseDataMemberChanging("Empresa");
                    _Empresa = value;
                    RaiseDataMemberChanged("Empresa");
                }
            }
        }
        /// <summary>
        /// Required text capped at 25 characters by the string length attribute.
        /// </summary>
        [DataMember(IsRequired = true, Name = "Filial", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Filial", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(25)]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[VW_ETL_CONTROLE_SALDO_ST.FILIAL]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "VW_ETL_CONTROLE_SALDO_ST.FILIAL")]
        public string Filial
        {
            get
            {
                return _Filial;
            }
            set
            {
                if (_Filial != value)
                {
                    ValidateProperty("Filial", value);
                    RaiseDataMemberChanging("Filial");
                    _Filial = value;
                    RaiseDataMemberChanged("Filial");
                }
            }
        }
        /// <summary>
        /// The entity key: it carries the Key attribute, matches the class's primary key and is the
        /// only IsKey map. Its functional point flags it as an automatic sequence, while OnAfterAdd
        /// assigns it locally for new rows.
        /// </summary>
        [RoundtripOriginal]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "VW_ETL_CONTROLE_SALDO_ST.ID")]
        [DataMember(IsRequired = true, Name = "Id", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[VW_ETL_CONTROLE_SALDO_ST.ID]")]
        public int Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // OnAfterAdd writes through this setter, so a freshly generated key is validated
                // and raises both notifications unless it happens to equal the current value.
                if (_Id != value)
                {
                    ValidateProperty("Id", value);
                    RaiseDataMemberChanging("Id");
                    // TemporaryId copies this field only while it is still unset. Once TemporaryId
                    // holds a value, changing Id here leaves TemporaryId as it was.
                    _Id = value;
                    RaiseDataMemberChanged("Id");
                }
            }
        }
        /// <summary>
        /// A required numeric code with Precision[3:0]. The attribute allows three digits, but the
        /// byte type limits values to 255.
        /// </summary>
        [Display(Name = "Id Imposto", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(IsRequired = true, Name = "IdImposto", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[VW_ETL_CONTROLE_SALDO_ST.ID_IMPOSTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "VW_ETL_CONTROLE_SALDO_ST.ID_IMPOSTO")]
        public byte IdImposto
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
        /// Required text capped at 12 characters.
        /// </summary>
        [DataMember(IsRequired = true, Name = "Item", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "VW_ETL_CONTROLE_SALDO_ST.ITEM")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Item", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(12)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[VW_ETL_CONTROLE_SALDO_ST.ITEM]")]
        public string Item
        {
            get
            {
                return _Item;
            }
            set
            {
                if (_Item != value)
                {
                    ValidateProperty("Item", value);
                    RaiseDataMemberChanging("Item");
                    _Item = value;
                    RaiseDataMemberChanged("Item");
                }
            }
        }
        /// <summary>
        /// A required decimal with the same precision and format as BaseImposto. Nothing in this
        /// class derives it from BaseImposto or QtdeTotal; it is read and written like any other
        /// column.
        /// </summary>
        [Editable(true)]
        [DataMember(IsRequired = true, Name = "MediaBaseImposto", EmitDefaultValue = true)]
        [XmlAttribute]
        [Display(Name = "Media Base Imposto", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[VW_ETL_CONTROLE_SALDO_ST.MEDIA_BASE_IMPOSTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "VW_ETL_CONTROLE_SALDO_ST.MEDIA_BASE_IMPOSTO")]
        public decimal MediaBaseImposto
        {
            get
            {
                return _MediaBaseImposto;
            }
            set
            {
                if (_MediaBaseImposto != value)
                {
                    ValidateProperty("MediaBaseImposto", value);
                    RaiseDataMemberChanging("MediaBaseImposto");
                    _MediaBaseImposto = value;
                    RaiseDataMemberChanged("MediaBaseImposto");
                }
            }
        }
        /// <summary>
        /// A required int quantity. The property itself sets no lower bound, so a negative total
        /// reaches the field if ValidateProperty accepts it.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "VW_ETL_CONTROLE_SALDO_ST.QTDE_TOTAL")]
        [DataMember(IsRequired = true, Name = "QtdeTotal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Qtde Total", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[VW_ETL_CONTROLE_SALDO_ST.QTDE_TOTAL]")]
        public int QtdeTotal
        {
            get
            {
                return _QtdeTotal;
            }
            set
            {
                if (_QtdeTotal != value)
                {
                    ValidateProperty("QtdeTotal", value);
                    RaiseDataMemberChanging("QtdeTotal");
                    _QtdeTotal = value;
                    RaiseDataMemberChanged("QtdeTotal");
                }
            }
        }
        /// <summary>
        /// Required text capped at 8 characters.
        /// </summary>
        [Display(Name = "Tamanho", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(IsRequired = true, Name = "Tamanho", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "VW_ETL_CONTROLE_SALDO_ST.TAMANHO")]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(8)]
        [FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[VW_ETL_CONTROLE_SALDO_ST.TAMANHO]")]
        public string Tamanho
        {
            get
            {
                return _Tamanho;
            }
            set
            {
                if (_Tamanho != value)
                {
                    ValidateProperty("Tamanho", value);
                    RaiseDataMemberChanging("Tamanho");
                    _Tamanho = value;
                    RaiseDataMemberChanged("Tamanho");
                }
            }
        }
        /// <summary>
        /// A nullable decimal with Precision[14:2], not required, read from
        /// VALOR_UN_ICMS_SUBSTITUTO.
        /// </summary>
        [DataMember(Name = "ValorUnIcmsSubstituto", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "VW_ETL_CONTROLE_SALDO_ST.VALOR_UN_ICMS_SUBSTITUTO")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Valor Un Icms Substituto", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[VW_ETL_CONTROLE_SALDO_ST.VALOR_UN_ICMS_SUBSTITUTO]")]
        public decimal? ValorUnIcmsSubstituto
        {
            get
            {
                return _ValorUnIcmsSubstituto;
            }
            set
            {
                if (_ValorUnIcmsSubstituto != value)
                {
                    ValidateProperty("ValorUnIcmsSubstituto", value);
                    RaiseDataMemberChanging("ValorUnIcmsSubstituto");
                    _ValorUnIcmsSubstituto = value;
                    RaiseDataMemberChanged("ValorUnIcmsSubstituto");
                }
            }
        }
        /// <summary>
        /// The nullable companion of ValorUnIcmsSubstituto, read from its own column. This class
        /// keeps no rule linking the two values.
        /// </summary>
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[VW_ETL_CONTROLE_SALDO_ST.VALOR_UN_ICMS_SUBSTITUTO_ULT_NOTA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "VW_ETL_CONTROLE_SALDO_ST.VALOR_UN_ICMS_SUBSTITUTO_ULT_NOTA")]
        [DataMember(Name = "ValorUnIcmsSubstitutoUltNota", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Valor Un Icms Substituto Ult Nota", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        public decimal? ValorUnIcmsSubstitutoUltNota
        {
            get
            {
                return _ValorUnIcmsSubstitutoUltNota;
            }
            set
            {
                if (_ValorUnIcmsSubstitutoUltNota != value)
                {
                    ValidateProperty("ValorUnIcmsSubstitutoUltNota", value);
                    RaiseDataMemberChanging("ValorUnIcmsSubstitutoUltNota");
                    _ValorUnIcmsSubstitutoUltNota = value;
                    RaiseDataMemberChanged("ValorUnIcmsSubstitutoUltNota");
                }
            }
        }
        /// <summary>
        /// The publication key is a query expression, not a column. It converts ID to decimal,
        /// turns that into text with StringConvert and trims it, so an ID of 42 yields "ID=42".
        /// StringConvert pads numbers on the left to a fixed width, so Trim is needed before the
        /// concatenation. The functional point marks the field as not editable and excluded as a
        /// filter. OnSearching matches it against FILTRO values in the repository, which must use
        /// exactly this text to match.
        /// </summary>
        [DataMember(IsRequired = true, Name = "FiltroRep", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"ID=\" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)VW_ETL_CONTROLE_SALDO_ST.ID)).Trim()")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['ID=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)VW_ETL_CONTROLE_SALDO_ST.ID)).Trim()]")]
        public string FiltroRep
        {
            // Returns only what was last loaded or assigned. The getter does not rebuild the "ID="
            // text from Id, so on a new instance it stays null until something sets it.
            get
            {
                return _FiltroRep;
            }
            set
            {
                // A plain setter like the others: an assignment is validated and raises both
                // notifications, although the property has no column map.
                if (_FiltroRep != value)
                {
                    ValidateProperty("FiltroRep", value);
                    RaiseDataMemberChanging("FiltroRep");
                    _FiltroRep = value;
                    RaiseDataMemberChanged("FiltroRep");
                }
            }
        }
        /// <summary>
        /// The publication key is the string constant "CONTROLE_SALDO_ST", so every row carries the
        /// same value. OnSearching filters the repository on the same literal, and the join only
        /// matches while both literals are identical.
        /// </summary>
        [XmlAttribute]
        [DataMember(IsRequired = true, Name = "TabelaRep", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['CONTROLE_SALDO_ST']")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"CONTROLE_SALDO_ST\"")]
        public string TabelaRep
        {
            get
            {
                return _TabelaRep;
            }
            set
            {
                if (_TabelaRep != value)
                {
                    ValidateProperty("TabelaRep", value);
                    RaiseDataMemberChanging("TabelaRep");
                    _TabelaRep = value;
                    RaiseDataMemberChanged("TabelaRep");
                }
            }
        }
        /// <summary>
        /// Serialized under the name EntityKeyLocalRelation rather than TemporaryId.
        /// AutoGenerateField false keeps it out of generated UI, and it has neither a publication
        /// field attribute nor a column map.
        /// </summary>
        [DataMember(Name = "EntityKeyLocalRelation", EmitDefaultValue = true)]
        [Display(Name = "Id (Tmp)", Description = "Temporary Key", Order = 10, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [XmlAttribute]
        [Editable(true)]
        public int TemporaryId
        {
            get
            {
                // Lazy fill: when the IsNullOrEmpty extension reports the temporary key as unset,
                // the getter copies the current Id. On a loaded row with Id 100, the first read
                // stores 100 and later reads return it.
                if (_TemporaryId.IsNullOrEmpty())
                {
                    // The copy happens only on a read. A read made before Id is assigned captures
                    // whatever Id holds at that moment, and later Id changes are not followed once
                    // a value the extension accepts is stored.
                    _TemporaryId = _Id;
                }
                return _TemporaryId;
            }
            set
            {
                // Unlike the data properties, this setter skips validation and raises no
                // notification, so bindings are not told when the value changes.
                if (_TemporaryId != value)
                {
                    _TemporaryId = value;
                }
            }
        }
        #endregion PublicationFields
        #region SearchQueryable
        // Campos adicionados para a pesquisa
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule AjusteManualStateRule
        {
            // Holds the visual state rule for AjusteManual. IgnoreDataMember and XmlIgnore keep it
            // out of both serializers, so the rule exists only on the instance where it was set.
            get
            {
                return _AjusteManualStateRule;
            }
            set
            {
                // The guard uses VisualStateRule's != operator. Unless that type overloads the
                // operator, this is a reference check, so assigning a different object with equal
                // content still raises the event.
                if (_AjusteManualStateRule != value)
                {
                    _AjusteManualStateRule = value;
                    // Raises only the plain property-changed event: there is no validation and no
                    // changing notification, unlike the data properties.
                    RaisePropertyChanged("AjusteManualStateRule");
                }
            }
        }
        /// <summary>
        /// Same pattern as AjusteManualStateRule, here for BaseImposto. Each StateRule property
        /// stands alone, and setting one does not touch its data property or its backing field.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule BaseImpostoStateRule
        {
            get
            {
                return _BaseImpostoStateRule;
            }
            set
            {
                if (_BaseImpostoStateRule != value)
                {
                    _BaseImpostoStateRule = value;
                    RaisePropertyChanged("BaseImpostoStateRule");
                }
            }
        }
        /// <summary>
        /// Null is an accepted value. A new instance starts with every rule null until one is
        /// assigned.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule BaseImpostoUltNotaStateRule
        {
            get
            {
                return _BaseImpostoUltNotaStateRule;
            }
            set
            {
                if (_BaseImpostoUltNotaStateRule != value)
                {
                    _BaseImpostoUltNotaStateRule = value;
                    RaisePropertyChanged("BaseImpostoUltNotaStateRule");
                }
            }
        }
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule CodTabelaFilhaStateRule
        {
            get
            {
                return _CodTabelaFilhaStateRule;
            }
            set
            {
                if (_CodTabelaFilhaStateRule != value)
                {
                    _CodTabelaFilhaStateRule = value;
                    RaisePropertyChanged("CodTabelaFilhaStateRule");
                }
            }
        }
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule CorItemStateRule
        {
            get
            {
                return _CorItemStateRule;
            }
            set
            {
                if (_CorItemStateRule != value)
                {
                    _CorItemStateRule = value;
                    RaisePropertyChanged("CorItemStateRule");
                }
            }
        }
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule DataFechamentoStateRule
        {
            get
            {
                return _DataFechamentoStateRule;
            }
            set
            {
                if (_DataFechamentoStateRule != value)
                {
                    _DataFechamentoStateRule = value;
                    RaisePropertyChanged("DataFechamentoStateRule");
                }
            }
        }
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule DataParaTransferenciaStateRule
        {
            get
            {
                return _DataParaTransferenciaStateRule;
            }
            set
            {
                if (_DataParaTransferenciaStateRule != value)
                {
                    _DataParaTransferenciaStateRule = value;
                    RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule DataReprocessadoStateRule
        {
            get
            {
                return _DataReprocessadoStateRule;
            }
            set
            {
                if (_DataReprocessadoStateRule != value)
                {
                    _DataReprocessadoStateRule = value;
                    RaisePropertyChanged("DataReprocessadoStateRule");
                }
            }
        }
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule EmpresaStateRule
        {
            get
            {
                return _EmpresaStateRule;
            }
            set
            {
                if (_EmpresaStateRule != value)
                {
                    _EmpresaStateRule = value;
                    RaisePropertyChanged("EmpresaStateRule");
                }
            }
        }
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule FilialStateRule
        {
            get
            {
                return _FilialStateRule;
            }
            set
            {
                if (_FilialStateRule != value)
                {
                    _FilialStateRule = value;
                    RaisePropertyChanged("FilialStateRule");
                }
            }
        }
        /// <summary>
        /// The rule for the key field. Like the others, it has no effect on the value of Id.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule IdStateRule
        {
            get
            {
                return _IdStateRule;
            }
            set
            {
                if (_IdStateRule != value)
                {
                    _IdStateRule = value;
                    RaisePropertyChanged("IdStateRule");
                }
            }
        }
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule IdImpostoStateRule
        {
            get
            {
                return _IdImpostoStateRule;
            }
            set
            {
                if (_IdImpostoStateRule != value)
                {
                    _IdImpostoStateRule = value;
                    RaisePropertyChanged("IdImpostoStateRule");
                }
            }
        }
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule ItemStateRule
        {
            get
            {
                return _ItemStateRule;
            }
            set
            {
                if (_ItemStateRule != value)
                {
                    _ItemStateRule = value;
                    RaisePropertyChanged("ItemStateRule");
                }
            }
        }
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule MediaBaseImpostoStateRule
        {
            get
            {
                return _MediaBaseImpostoStateRule;
            }
            set
            {
                if (_MediaBaseImpostoStateRule != value)
                {
                    _MediaBaseImpostoStateRule = value;
                    RaisePropertyChanged("MediaBaseImpostoStateRule");
                }
            }
        }
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule QtdeTotalStateRule
        {
            get
            {
                return _QtdeTotalStateRule;
            }
            set
            {
                if (_QtdeTotalStateRule != value)
                {
                    _QtdeTotalStateRule = value;
                    RaisePropertyChanged("QtdeTotalStateRule");
                }
            }
        }
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule TamanhoStateRule
        {
            get
            {
                return _TamanhoStateRule;
            }
            set
            {
                if (_TamanhoStateRule != value)
                {
                    _TamanhoStateRule = value;
                    RaisePropertyChanged("TamanhoStateRule");
                }
            }
        }
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule ValorUnIcmsSubstitutoStateRule
        {
            get
            {
                return _ValorUnIcmsSubstitutoStateRule;
            }
            set
            {
                if (_ValorUnIcmsSubstitutoStateRule != value)
                {
                    _ValorUnIcmsSubstitutoStateRule = value;
                    RaisePropertyChanged("ValorUnIcmsSubstitutoStateRule");
                }
            }
        }
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule ValorUnIcmsSubstitutoUltNotaStateRule
        {
            get
            {
                return _ValorUnIcmsSubstitutoUltNotaStateRule;
            }
            set
            {
                if (_ValorUnIcmsSubstitutoUltNotaStateRule != value)
                {
                    _ValorUnIcmsSubstitutoUltNotaStateRule = value;
                    RaisePropertyChanged("ValorUnIcmsSubstitutoUltNotaStateRule");
                }
            }
        }
        /// <summary>
        /// Rules exist for FiltroRep and TabelaRep as well, even though both fields are marked not
        /// editable in their functional points.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule FiltroRepStateRule
        {
            get
            {
                return _FiltroRepStateRule;
            }
            set
            {
                if (_FiltroRepStateRule != value)
                {
                    _FiltroRepStateRule = value;
                    RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule TabelaRepStateRule
        {
            get
            {
                return _TabelaRepStateRule;
            }
            set
            {
                if (_TabelaRepStateRule != value)
                {
                    _TabelaRepStateRule = value;
                    RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }
        
        /// <summary>
        /// Called when search entity
        /// </summary>
        /// <param name="searchDefinition">The selected query.</param>
        public static void OnSearching(ref IQueryable<VwEtlControleSaldoSt> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
            
            // Check if searchList contains exporting data and restrict the result to the repository entries
            var entity = searchDefinition.GetPropertyValue("Context") as Beltaro.POS9531.EDM.ExtendedPOS9531;
            // searchList may be null. The null-conditional operator then makes exporting null, and
            // FirstOrDefault gives null when no entry is named Exporting; in both cases the query
            // is left as received. Only the first Exporting entry is read.
            var exporting = searchList?.Where(e => e.EntityName == "Exporting").FirstOrDefault();
            // These defaults are used only when no Exporting entry exists, and in that case the
            // branch below is skipped by its first test, so their values do not reach the query.
            var carga = false;
            var take = 0;
            if (!exporting.IsNullOrEmpty())
            {
                // Both values are unboxed with direct casts, so the stored objects must be exactly
                // a boxed bool and a boxed int. A boxed long, a string or null throws here, before
                // any filtering.
                carga = (bool)exporting.GetExpressionValue("CARGA", 1);
                // PAGINACAO_TAKE is read even when CARGA is true and the value goes unused, so a
                // value that cannot be unboxed to int throws in that case too.
                take = (int)exporting.GetExpressionValue("PAGINACAO_TAKE", 1);
            }

            // Only an export whose CARGA flag is false narrows the query; with CARGA true, the
            // caller's query passes through unchanged. The branch also needs entity to be
            // non-null: the Context value above is read with an as cast, which yields null for any
            // other context type.
            if (!exporting.IsNullOrEmpty() && !carga)
            {
                // The cut-off creation time and the version come from the same Exporting entry.
                // DATA_HORA_CRIACAO must be a boxed DateTime, while the string cast of VERSAO
                // accepts null.
                var dtHrLeituraRepositorio = (DateTime)exporting.GetExpressionValue("DATA_HORA_CRIACAO", 1);
                var versao = (string)exporting.GetExpressionValue("VERSAO", 1);
                // Builds one row per distinct FILTRO and TABELA for this view's table
                // and the requested version, counting only entries created at or before the
                // cut-off. Grouping collapses repeated repository entries for the same record, so
                // the join cannot return a view row more than once, even when the record's
                // entries differ in ID_ETL_TIPO.
                var summaryRepo =
                           from z1 in entity.LJ_ETL_REPOSITORIO
                           where z1.TABELA == "CONTROLE_SALDO_ST" && z1.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio && z1.VERSAO == versao
                           orderby z1.ID
                           group z1 by new { FiltroRep = z1.FILTRO, TabelaRep = z1.TABELA } into g
                           select new { FILTRO = g.Key.FiltroRep, TABELA = g.Key.TabelaRep };

                // Take applies to the grouped pairs, so it limits distinct FILTRO/TABELA pairs
                // rather than raw entries. With entries ID=42, ID=42 and ID=7 and a take of 1, one
                // pair survives, so at most one view row matches. A take of 0 yields no rows at
                // all. The join is inner, so view rows without a pair drop out. Both key selectors
                // build anonymous types with the same property names and string types, which the
                // keys need in order to compare. Assigning the ref parameter replaces the caller's
                // query.
                searchDefinition = searchDefinition.Join(summaryRepo.Take(take), entity0 => new { entity0.FiltroRep, entity0.TabelaRep }, entity1 => new { FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA }, (entity0, entity1) => entity0);

            }    
        }
            
        #endregion SearchQueryable
    }
}
