/*
 * Defines the LojaOperacaoFilial entity, which maps the POS9531 table LOJA_OPERACAO_FILIAL through
 * a composite key of CodigoFilial and OperacaoVenda plus a nullable DataParaTransferencia. Two
 * more fields, FiltroRep and TabelaRep, take their publication values from expressions rather than
 * columns. Data-member setters validate, raise changing and changed events, and skip everything
 * when the value is unchanged. CreateMetaDataMaps links the three column properties to the EDM
 * entity set. A VisualStateRule per field carries UI state outside serialization. An allow-all
 * authorization attribute and an IServiceProvider that hands back one fixed domain service
 * instance complete the file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.ETL9001.BO.LjEtlLojaOperacaoFilial;
using Beltaro.POS9531.EDM;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;


namespace Beltaro.ETL9001.BO.LjEtlLojaOperacaoFilial {
    /// <summary>
    /// Returns Allowed for every principal and context. Nothing else runs.
    /// </summary>
    public class LjEtlLojaOperacaoFilialDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute {

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
			
			return AuthorizationResult.Allowed;
        }
    }
}

namespace Beltaro.ETL9001.BO.LjEtlLojaOperacaoFilial {
    
    /// <summary>
    /// The injected client-side GetIdentity code replaces null key fields with empty strings,
    /// matching the server getters below, so both sides build the identity from the same values.
    /// </summary>
    [DataContract(Name = "LojaOperacaoFilial", IsReference = false)]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlLojaOperacaoFilialDomainService:LxStatusRegistro];CompositionHierarchy[LojaOperacaoFilial];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LOJA_OPERACAO_FILIAL];EdmParentEntityName[];IsIQueryable[true]")]
    [InjectClientsideCodeAttribute("GetIdentity", @"
            if (_codigoFilial == null) _codigoFilial =  String.Empty;
            if (_operacaoVenda == null) _operacaoVenda =  String.Empty;")]
    [BeltaroPublicationView(EdmName = "Beltaro.POS9531.EDM.POS9531", IsUpdatable = false, PrimaryKeys = "LOJA_OPERACAO_FILIAL.CODIGO_FILIAL,LOJA_OPERACAO_FILIAL.OPERACAO_VENDA")]
    [Serializable]
    public class LojaOperacaoFilial : Entity{

    #region Propriedades

        /// <summary>
        /// First part of the composite key. It is required and limited to 6 characters by the
        /// attributes.
        /// </summary>
        private string _CodigoFilial;
        [Key()]    
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [DataMember(IsRequired=true, Name="CodigoFilial", EmitDefaultValue=true)]
        [BeltaroStringLength(6)]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_OPERACAO_FILIAL.CODIGO_FILIAL")]
        [Editable(true)]
        [Display(Name="Codigo Filial", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_OPERACAO_FILIAL.CODIGO_FILIAL]")]
        public string CodigoFilial
        {
            get
            {
                // A null or empty backing value is replaced with string.Empty and written back
                // directly, without validation or change events. For example, a fresh entity
                // returns "" instead of null, so key comparisons never see null.
                if(_CodigoFilial.IsNullOrEmpty())
                {
                    _CodigoFilial = string.Empty;
                }
                return _CodigoFilial;
            }
            set
            {
                // Assigning the current value does nothing. Otherwise validation runs first, and
                // the field changes only between the changing and changed notifications, so
                // changing-event listeners still see the old value.
                if (_CodigoFilial != value)
                {
                    ValidateProperty("CodigoFilial", value);
                    RaiseDataMemberChanging("CodigoFilial");
                    _CodigoFilial = value;
                    RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }

        /// <summary>
        /// Nullable date with no normalization. Null is kept and returned as-is.
        /// </summary>
        private System.Nullable<DateTime> _DataParaTransferencia;
        [DataMember(Name="DataParaTransferencia", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_OPERACAO_FILIAL.DATA_PARA_TRANSFERENCIA")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Data Para Transferencia", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_OPERACAO_FILIAL.DATA_PARA_TRANSFERENCIA]")]
        public System.Nullable<DateTime> DataParaTransferencia
        {
            get
            {
                return _DataParaTransferencia;
            }
            set
            {
                // Nullable equality treats two nulls as equal, so setting null over null raises no
                // events.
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
        /// Second part of the composite key. It is required and limited to 3 characters by the
        /// attributes.
        /// </summary>
        private string _OperacaoVenda;
        [Key()]    
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [DataMember(IsRequired=true, Name="OperacaoVenda", EmitDefaultValue=true)]
        [BeltaroStringLength(3)]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_OPERACAO_FILIAL.OPERACAO_VENDA")]
        [Editable(true)]
        [Display(Name="Operacao Venda", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]   
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_OPERACAO_FILIAL.OPERACAO_VENDA]")]
        public string OperacaoVenda
        {
            get
            {
                // Same normalization as CodigoFilial: null becomes string.Empty silently on read.
                if(_OperacaoVenda.IsNullOrEmpty())
                {
                    _OperacaoVenda = string.Empty;
                }
                return _OperacaoVenda;
            }
            set
            {
                if (_OperacaoVenda != value)
                {
                    ValidateProperty("OperacaoVenda", value);
                    RaiseDataMemberChanging("OperacaoVenda");
                    _OperacaoVenda = value;
                    RaiseDataMemberChanged("OperacaoVenda");
                }
            }
        }

        /// <summary>
        /// Its publication value is built from the two key columns. For example, CodigoFilial
        /// "000001" and OperacaoVenda "V01" give "CODIGO_FILIAL=000001{#}OPERACAO_VENDA=V01". It is
        /// excluded as a filter and has no column map in CreateMetaDataMaps.
        /// </summary>
        private string _FiltroRep;
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [DataMember(IsRequired=true, Name="FiltroRep", EmitDefaultValue=true)]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"CODIGO_FILIAL=\" + LOJA_OPERACAO_FILIAL.CODIGO_FILIAL + \"{#}OPERACAO_VENDA=\" + LOJA_OPERACAO_FILIAL.OPERACAO_VENDA")]
        [Editable(true)]
        [Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]         
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['CODIGO_FILIAL=' + LOJA_OPERACAO_FILIAL.CODIGO_FILIAL + '{#}OPERACAO_VENDA=' + LOJA_OPERACAO_FILIAL.OPERACAO_VENDA]")]
        public string FiltroRep
        {
            get
            {
                // Unlike the key getters, this returns null when unset, even though the field is
                // marked required.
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
        /// Its publication value is the literal table name "LOJA_OPERACAO_FILIAL". Like FiltroRep,
        /// it is not mapped in CreateMetaDataMaps.
        /// </summary>
        private string _TabelaRep;
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [DataMember(IsRequired=true, Name="TabelaRep", EmitDefaultValue=true)]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"LOJA_OPERACAO_FILIAL\"")]
        [Editable(true)]
        [Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]     
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['LOJA_OPERACAO_FILIAL']")]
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
    #endregion

        /// <summary>
        /// Reuses the base map for entity set "POS9531.LOJA_OPERACAO_FILIAL" if one exists and
        /// creates it otherwise. Then it appends this class's property maps to that single entry,
        /// so all three properties point at the same EDM entity.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps() {
            List<EdmEntityMetaData> maps = base.CreateMetaDataMaps();
            // The local named CODIGO_FILIAL holds the map for the whole entity set, not for a
            // single column.
            EdmEntityMetaData CODIGO_FILIAL = (maps.Where(e => e.QualifiedEntitySetName == "POS9531.LOJA_OPERACAO_FILIAL")).FirstOrDefault();
            if (CODIGO_FILIAL == null) {
                // The new map is created with CheckExistence false and typed as
                // LOJA_OPERACAO_FILIAL. It is added to the list so the returned maps contain it.
                CODIGO_FILIAL = new EdmEntityMetaData { CheckExistence=false, EdmEntityType = typeof(LOJA_OPERACAO_FILIAL), QualifiedEntitySetName = "POS9531.LOJA_OPERACAO_FILIAL" };
                maps.Add(CODIGO_FILIAL);
            }
            // The two key properties are mapped with IsKey true, matching the PrimaryKeys on the
            // class attribute. DataParaTransferencia is mapped next as a non-key column.
            // FiltroRep, TabelaRep and the state rules get no map.
            CODIGO_FILIAL.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoFilial", Target = "CODIGO_FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_OPERACAO_FILIAL", RelationPropertyName = "LOJA_OPERACAO_FILIAL"});
            CODIGO_FILIAL.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "OperacaoVenda", Target = "OPERACAO_VENDA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_OPERACAO_FILIAL", RelationPropertyName = "LOJA_OPERACAO_FILIAL"});
            CODIGO_FILIAL.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_OPERACAO_FILIAL", RelationPropertyName = "LOJA_OPERACAO_FILIAL"});
            return maps;
        }


        /// <summary>
        /// Only delegates to the base, so property-change behaviour is entirely inherited.
        /// </summary>
        protected override void OnPropertyChanged(PropertyChangedEventArgs e) {
            base.OnPropertyChanged(e);
        }

        public void OnAfterAdd() {
            
        }

        public void OnBeforeDelete() {
            
        }

        /// <summary>
        /// Excluded from both data-contract and XML serialization, and its getter returns null.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public IBusinessContextControl BusinessControl {
            get {
                return null;
            }
        }




        /// <summary>
        /// The state-rule properties are marked IgnoreDataMember and XmlIgnore and skip
        /// ValidateProperty. Their setters raise only RaisePropertyChanged, not the data-member
        /// changing and changed pair used by the mapped fields.
        /// </summary>
        private VisualStateRule _CodigoFilialStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule CodigoFilialStateRule
        {
            get
            {
                return _CodigoFilialStateRule;
            }
            set
            {
                if (_CodigoFilialStateRule != value)
                {
                    // Setting the same rule instance again raises no notification, because the
                    // reference check above fails first.
                    _CodigoFilialStateRule = value;
                    RaisePropertyChanged("CodigoFilialStateRule");
                }
            }
        }

        private VisualStateRule _DataParaTransferenciaStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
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

        private VisualStateRule _OperacaoVendaStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule OperacaoVendaStateRule
        {
            get
            {
                return _OperacaoVendaStateRule;
            }
            set
            {
                if (_OperacaoVendaStateRule != value)
                {
                    _OperacaoVendaStateRule = value;
                    RaisePropertyChanged("OperacaoVendaStateRule");
                }
            }
        }

        private VisualStateRule _FiltroRepStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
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

        private VisualStateRule _TabelaRepStateRule;
        [IgnoreDataMember()]
        [XmlIgnore()]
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
    }
    /// <summary>
    /// Wraps one LjEtlLojaOperacaoFilialDomainService so it can be supplied wherever an
    /// IServiceProvider is expected.
    /// </summary>
    public class LjEtlLojaOperacaoFilialServiceProvider : IServiceProvider {
        private LjEtlLojaOperacaoFilialDomainService instance;

        public LjEtlLojaOperacaoFilialServiceProvider(LjEtlLojaOperacaoFilialDomainService serviceInstance) {
            this.instance = serviceInstance;
        }

        public object GetService(Type serviceType) {
            // Returns the stored instance whatever type is requested, including null if it was
            // constructed with null.
            return instance;
        }
    }
}
