/*
 * Defines a publication entity for the TABELAS_IMPOSTO_FILIAIS table of the POS9531 model, keyed
 * by Filial. Each data property setter acts only when the value changes, and then runs
 * ValidateProperty, the changing notification, the assignment and the changed notification in that
 * order. CreateMetaDataMaps ties Filial, CodTabImposto and DataParaTransferencia to their columns.
 * FiltroRep and TabelaRep are not mapped there; instead they carry EdmKey expressions whose values
 * the OnSearching join compares with the repository's FILTRO and TABELA. The VisualStateRule
 * properties hold per-field UI state and are kept out of XML and data-contract serialization.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.POS9531.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9004.BO.LjEtlTabelasImpostoFiliais
{
    [Serializable,
     FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlTabelasImpostoFiliaisDomainService:LxStatusRegistro];CompositionHierarchy[TabelasImpostoFiliais];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[TABELAS_IMPOSTO_FILIAIS];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "TabelasImpostoFiliais"), BeltaroPublicationView(PrimaryKeys="TABELAS_IMPOSTO_FILIAIS.FILIAL",IsUpdatable=false, EdmName = "Beltaro.POS9531.EDM.POS9531"), InjectClientsideCode("GetIdentity", "\r\n            if (_filial == null) _filial =  String.Empty;")]
    public partial class TabelasImpostoFiliais : Entity
    {
        /// <summary>
        /// Backing fields for the five data properties. In this class only their setters assign
        /// them, apart from the Filial getter, which also writes its field.
        /// </summary>
        private string _CodTabImposto;
        private DateTime? _DataParaTransferencia;
        private string _Filial;
        private string _FiltroRep;
        private string _TabelaRep;

        public void OnAfterAdd()
        {
            //usar this para acessar este registro que esta sendo adicionado
        }

        // Metodo executado antes de remover um registro.
        public void OnBeforeDelete()
        {
            //usar this para acessar este registro que esta sendo removido
        }

        /// <summary>
        /// Holds a two-character required code, marked mandatory by both DataMember IsRequired and
        /// BeltaroRequired.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TABELAS_IMPOSTO_FILIAIS.COD_TAB_IMPOSTO"),
        BeltaroStringLength(2),
        BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false),
        DataMember(IsRequired = true, Name = "CodTabImposto", EmitDefaultValue = true),
        XmlAttribute,
        Display(Name = "Cod Tab Imposto", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null),
        RoundtripOriginal,
        Editable(true),
        FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_IMPOSTO_FILIAIS.COD_TAB_IMPOSTO]")]
        public string CodTabImposto
        {
            get
            {
                return _CodTabImposto;
            }
            set
            {
                // Because of the equality guard, assigning the current value raises no events and
                // skips validation. Validation runs before RaiseDataMemberChanging, so the
                // changing notification follows the check.
                if (_CodTabImposto != value)
                {
                    ValidateProperty("CodTabImposto", value);
                    RaiseDataMemberChanging("CodTabImposto");
                    _CodTabImposto = value;
                    RaiseDataMemberChanged("CodTabImposto");
                }
            }
        }

        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TABELAS_IMPOSTO_FILIAIS.DATA_PARA_TRANSFERENCIA"),
        DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true),
        XmlAttribute,
        Display(Name = "Data Para Transferencia", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null),
        RoundtripOriginal,
        Editable(true),
        FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_IMPOSTO_FILIAIS.DATA_PARA_TRANSFERENCIA]")]
        public DateTime? DataParaTransferencia
        {
            get
            {
                return _DataParaTransferencia;
            }
            set
            {
                // This is a nullable comparison: null against null counts as equal, while null
                // against any date counts as a change.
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
        /// This is the primary key, matching PrimaryKeys on the class attribute; it is required and
        /// holds up to 25 characters.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TABELAS_IMPOSTO_FILIAIS.FILIAL"),
        BeltaroStringLength(25),
        BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false),
        DataMember(IsRequired = true, Name = "Filial", EmitDefaultValue = true),
        XmlAttribute,
        Display(Name = "Filial", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null),
        RoundtripOriginal,
        Editable(true),
                Key,
        FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TABELAS_IMPOSTO_FILIAIS.FILIAL]")]
        public string Filial
        {
            get
            {
                // A value that the IsNullOrEmpty check accepts is replaced with String.Empty
                // before it is returned, so readers never see a null key; this mirrors the
                // GetIdentity code injected on the class. The setter compares against the raw
                // field, so setting an empty string while the field is still null raises both
                // events.
                if ((_Filial).IsNullOrEmpty()) _Filial =  String.Empty;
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
        /// FiltroRep carries an EdmKey expression instead of a column: the literal "FILIAL="
        /// followed by the FILIAL column, so a branch 01 gives FILIAL=01. OnSearching joins this
        /// value with LJ_ETL_REPOSITORIO.FILTRO. Its FunctionalPoint marks it as not editable and
        /// excluded as a filter.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"""FILIAL="" + TABELAS_IMPOSTO_FILIAIS.FILIAL"),
        DataMember(IsRequired = true, Name = "FiltroRep", EmitDefaultValue = true),
        XmlAttribute,
        BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null),
        RoundtripOriginal,
        Editable(true),
        FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['FILIAL=' + TABELAS_IMPOSTO_FILIAIS.FILIAL]")]
        public string FiltroRep
        {
            get
            {
                return _FiltroRep;
            }
            set
            {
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
        /// TabelaRep's EdmKey is the quoted constant TABELAS_IMPOSTO_FILIAIS. This is the same
        /// TABELA text that OnSearching filters the repository on, so both sides of the join's
        /// second key part hold the same string.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"TABELAS_IMPOSTO_FILIAIS\""),
        DataMember(IsRequired = true, Name = "TabelaRep", EmitDefaultValue = true),
        XmlAttribute,
        BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false),
        Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null),
        RoundtripOriginal,
        Editable(true),
        FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['TABELAS_IMPOSTO_FILIAIS']")]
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
        /// Extends the base metadata list with this entity's column map. An existing entry for
        /// POS9531.TABELAS_IMPOSTO_FILIAIS is reused; otherwise a new one is created and appended.
        /// Three property maps are then added to that entry.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData QualifiedEntity;
            List<EdmEntityMetaData> metaDataList = base.CreateMetaDataMaps();
            QualifiedEntity = metaDataList.Where(e => e.QualifiedEntitySetName == "POS9531.TABELAS_IMPOSTO_FILIAIS").FirstOrDefault();
            if (QualifiedEntity == null)
            {
                // A newly created entry has CheckExistence set to false, and its EDM type
                // TABELAS_IMPOSTO_FILIAIS is the target of the maps that follow.
                QualifiedEntity = new EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(TABELAS_IMPOSTO_FILIAIS),
                    QualifiedEntitySetName = "POS9531.TABELAS_IMPOSTO_FILIAIS"
                };
                metaDataList.Add(QualifiedEntity);
            }
            // Filial is the only map with IsKey true, matching the Key attribute on the property.
            // No map is added for FiltroRep or TabelaRep, which exist only through their EdmKey
            // expressions.
            QualifiedEntity.PropertiesMap.Add(new EdmEntityPropertydMap
			{
                Source = "Filial",
                Target = "FILIAL",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "POS9531.TABELAS_IMPOSTO_FILIAIS",
                RelationPropertyName = "TABELAS_IMPOSTO_FILIAIS"
			});
            QualifiedEntity.PropertiesMap.Add(new EdmEntityPropertydMap
			{
                Source = "CodTabImposto",
                Target = "COD_TAB_IMPOSTO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9531.TABELAS_IMPOSTO_FILIAIS",
                RelationPropertyName = "TABELAS_IMPOSTO_FILIAIS"
			});
            // Its FunctionalPoint marks the column as nullable, which matches the DateTime? type
            // of the property.
            QualifiedEntity.PropertiesMap.Add(new EdmEntityPropertydMap
			{
                Source = "DataParaTransferencia",
                Target = "DATA_PARA_TRANSFERENCIA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "POS9531.TABELAS_IMPOSTO_FILIAIS",
                RelationPropertyName = "TABELAS_IMPOSTO_FILIAIS"
			});
            // Returns the same list that came from the base call, which now holds the entry for
            // this entity.
            return metaDataList;
        }

        /// <summary>
        /// A callback method invoked when any attribute value is changed.
        /// </summary>
        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            // No entity-specific handling is added here, so every change notification follows the
            // base behaviour.
            base.OnPropertyChanged(e);
        }

        #region Injected from BeltaroBusinessControl - LjEtlTabelasImpostoFiliais_BusinessControl

        /// <summary>
        /// The getter returns null, and both serializers ignore the property, so callers of
        /// BusinessControl get no control object from this entity.
        /// </summary>
        [IgnoreDataMember,
        XmlIgnore]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }

        #endregion

        #region Injected from DataContextTool - LjEtlTabelasImpostoFiliais_VisualStateRule.cs
        #region Metodos de acesso: VisualStateRule

        /// <summary>
        /// Each StateRule property holds UI state for the data property with the same name. It
        /// raises RaisePropertyChanged rather than the data-member events and skips validation. It
        /// is also excluded from XML and data-contract serialization, so the rule is not sent with
        /// the entity.
        /// </summary>
        private VisualStateRule _CodTabImpostoStateRule;
        [XmlIgnore,
        IgnoreDataMember]
        public VisualStateRule CodTabImpostoStateRule
        {
            get { return _CodTabImpostoStateRule; }
            set
            {
                if (_CodTabImpostoStateRule != value)
                {
                    _CodTabImpostoStateRule = value;
                    RaisePropertyChanged("CodTabImpostoStateRule");
                }
            }
        }

        /// <summary>
        /// Follows the same pattern as the CodTabImposto rule: a notification is raised only when
        /// the != check sees a different rule.
        /// </summary>
        private VisualStateRule _DataParaTransferenciaStateRule;
        [XmlIgnore,
        IgnoreDataMember]
        public VisualStateRule DataParaTransferenciaStateRule
        {
            get { return _DataParaTransferenciaStateRule; }
            set
            {
                if (_DataParaTransferenciaStateRule != value)
                {
                    _DataParaTransferenciaStateRule = value;
                    RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }

        /// <summary>
        /// Holds the rule for the key field Filial, using the same assign-and-notify pattern.
        /// </summary>
        private VisualStateRule _FilialStateRule;
        [XmlIgnore,
        IgnoreDataMember]
        public VisualStateRule FilialStateRule
        {
            get { return _FilialStateRule; }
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
        /// Holds the rule for FiltroRep, whose FunctionalPoint marks it as not editable; it uses
        /// the same pattern.
        /// </summary>
        private VisualStateRule _FiltroRepStateRule;
        [XmlIgnore,
        IgnoreDataMember]
        public VisualStateRule FiltroRepStateRule
        {
            get { return _FiltroRepStateRule; }
            set
            {
                if (_FiltroRepStateRule != value)
                {
                    _FiltroRepStateRule = value;
                    RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }

        /// <summary>
        /// Holds the rule for TabelaRep, which is also not editable according to its
        /// FunctionalPoint; it uses the same pattern.
        /// </summary>
        private VisualStateRule _TabelaRepStateRule;
        [XmlIgnore,
        IgnoreDataMember]
        public VisualStateRule TabelaRepStateRule
        {
            get { return _TabelaRepStateRule; }
            set
            {
                if (_TabelaRepStateRule != value)
                {
                    _TabelaRepStateRule = value;
                    RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }
        #endregion
        #endregion

    }
}
