/*
 * Models one row of the POS9531 LOJA_OPERACOES_PGTOS entity set as a RIA Services entity. Its
 * identity is the pair CodFormaPgto plus OperacaoVenda, and it links to its parent
 * LojaOperacoesVenda through OperacaoVenda. All four data property setters follow the same path:
 * skip an equal value, validate the new value, raise the changing notification, store the value,
 * then raise the changed notification. CreateMetaDataMaps extends the base metadata list so each
 * data property is paired with its column name, with the two key columns flagged. The StateRule
 * properties hold per-field visual state beside the data and are excluded from both XML and data
 * contract serialization.
 */
namespace Beltaro.ETL9001.BO.LjEtlTabelasPreco
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.POS9531.EDM;
    using Beltaro.Tools;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Server;

        /// <summary>
        /// Representa uma view de publicação de forma de pagamento</summary>
    [Serializable()]
	[DataContractAttribute(IsReference = false, Name="LojaOperacoesPgtos")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From LOJA_OPERACOES_PGTOS as #Alias#  where #Alias#.OPERACAO_VENDA == #ParentAlias#.OPERACAO_VENDA];EdmEntityName[LOJA_OPERACOES_PGTOS];EdmParentEntityName[LOJA_OPERACOES_VENDA];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys="LOJA_OPERACOES_PGTOS.COD_FORMA_PGTO,LOJA_OPERACOES_PGTOS.OPERACAO_VENDA", IsUpdatable=false, EdmName="Beltaro.POS9531.EDM.POS9531")]
    [InjectClientsideCode("GetIdentity", @"
            if (_codFormaPgto == null) _codFormaPgto =  String.Empty;
            if (_operacaoVenda == null) _operacaoVenda =  String.Empty;")]
    
    public class LojaOperacoesPgtos : Entity
    {
        #region Private fields
        /// <summary>
        /// Backing fields for the four data columns. The two strings form the composite key and are
        /// read through getters that write String.Empty back into the field when the IsNullOrEmpty
        /// check passes.
        /// </summary>
        private String _CodFormaPgto;
        private Nullable<DateTime> _DataParaTransferencia;
        private Nullable<Decimal> _DescontoPgto;
        private String _OperacaoVenda;
        /// <summary>
        /// Visual state holders, one per data field. They live only in memory, because their public
        /// properties are marked XmlIgnore and IgnoreDataMember.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _CodFormaPgtoStateRule;
        private Beltaro.Tools.VisualStateRule _DataParaTransferenciaStateRule;
        private Beltaro.Tools.VisualStateRule _DescontoPgtoStateRule;
        private Beltaro.Tools.VisualStateRule _OperacaoVendaStateRule;
        #endregion
       
        #region ModelMember
        /// <summary>
        /// Gets or sets the _CodFormaPgto.
        /// </summary>
        [DataMemberAttribute(IsRequired=true, Name="CodFormaPgto", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "LOJA_OPERACOES_PGTOS.COD_FORMA_PGTO")]
        [Display(Name="Cod Forma Pgto",Description="",Order=1, AutoGenerateField=true, GroupName="", ResourceType =null)]
        [Key]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroStringLength(2)]
        [FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_OPERACOES_PGTOS.COD_FORMA_PGTO]")]
        public String CodFormaPgto 
        { 
            get 
            {
                // The getter writes back into the field whenever IsNullOrEmpty passes, so a plain
                // read can change stored state. BeltaroStringLength(2) above limits this key to
                // two characters.
                if (_CodFormaPgto.IsNullOrEmpty())
                {
                    _CodFormaPgto = String.Empty; 
                }
                return _CodFormaPgto; 
            }
            set 
            {
                // String != compares by content, so assigning the same text again skips validation
                // and raises no events.
                if (this._CodFormaPgto != value) 
                {
                    // Validation sees the incoming value before any notification. If
                    // ValidateProperty throws, the field keeps its old value and neither the
                    // changing nor the changed event fires.
                    ValidateProperty("CodFormaPgto", value);
                    // Changing is raised before the assignment and changed after it, so the field
                    // still holds the old value during the first notification and the new one
                    // during the second.
                    RaiseDataMemberChanging("CodFormaPgto");
                    this._CodFormaPgto = value;
                    RaiseDataMemberChanged("CodFormaPgto");
                } 
            } 
        }
                
        /// <summary>
        /// Gets or sets the _DataParaTransferencia.
        /// </summary>
        [DataMemberAttribute(Name="DataParaTransferencia", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "LOJA_OPERACOES_PGTOS.DATA_PARA_TRANSFERENCIA")]
        [Display(Name="Data Para Transferencia",Description="",Order=2, AutoGenerateField=true, GroupName="", ResourceType =null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_OPERACOES_PGTOS.DATA_PARA_TRANSFERENCIA]")]
        public Nullable<DateTime> DataParaTransferencia 
        { 
            get 
            {
                return _DataParaTransferencia; 
            }
            set 
            {
                // The lifted != on Nullable<DateTime> treats two nulls as equal and treats null
                // versus any date as different. Clearing an already empty date is therefore a
                // no-op, while clearing a set date runs the full validate and notify sequence.
                if (this._DataParaTransferencia != value) 
                {
                    ValidateProperty("DataParaTransferencia", value);
                    RaiseDataMemberChanging("DataParaTransferencia");
                    this._DataParaTransferencia = value;
                    RaiseDataMemberChanged("DataParaTransferencia");
                } 
            } 
        }
                
        /// <summary>
        /// Gets or sets the _DescontoPgto.
        /// </summary>
        [DataMemberAttribute(Name="DescontoPgto", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "LOJA_OPERACOES_PGTOS.DESCONTO_PGTO")]
        [Display(Name="Desconto Pgto",Description="",Order=3, AutoGenerateField=true, GroupName="", ResourceType =null)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_OPERACOES_PGTOS.DESCONTO_PGTO]")]
        public Nullable<Decimal> DescontoPgto 
        { 
            get 
            {
                return _DescontoPgto; 
            }
            set 
            {
                // Uses the same lifted comparison as the date. For example, setting 0.10 when the
                // field holds 0.1 does nothing, since decimal equality ignores trailing zeros.
                // FunctionalPoint declares a precision of 8 with 5 decimals for this column.
                if (this._DescontoPgto != value) 
                {
                    ValidateProperty("DescontoPgto", value);
                    RaiseDataMemberChanging("DescontoPgto");
                    this._DescontoPgto = value;
                    RaiseDataMemberChanged("DescontoPgto");
                } 
            } 
        }
                
        /// <summary>
        /// Gets or sets the _OperacaoVenda.
        /// </summary>
        [DataMemberAttribute(IsRequired=true, Name="OperacaoVenda", EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "LOJA_OPERACOES_PGTOS.OPERACAO_VENDA")]
        [Display(Name="Operacao Venda",Description="",Order=4, AutoGenerateField=true, GroupName="", ResourceType =null)]
        [Key]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroStringLength(3)]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_OPERACOES_PGTOS.OPERACAO_VENDA]")]
        public String OperacaoVenda 
        { 
            get 
            {
                // Uses the same write-back as CodFormaPgto. This key is also the value the
                // Association on LojaOperacoesVenda matches on both sides, and
                // BeltaroStringLength(3) caps it at three characters.
                if (_OperacaoVenda.IsNullOrEmpty())
                {
                    _OperacaoVenda = String.Empty; 
                }
                return _OperacaoVenda; 
            }
            set 
            {
                if (this._OperacaoVenda != value) 
                {
                    ValidateProperty("OperacaoVenda", value);
                    RaiseDataMemberChanging("OperacaoVenda");
                    this._OperacaoVenda = value;
                    RaiseDataMemberChanged("OperacaoVenda");
                } 
            } 
        }
                
        /// <summary>
        /// Holds the reference value for the property
        /// </summary>
                
        private LojaOperacoesVenda _LojaOperacoesVenda;

        /// <summary>
        /// Gets or sets the _LojaOperacoesVenda.
        /// </summary>
        [DataMemberAttribute(Name="LojaOperacoesVenda", EmitDefaultValue=true)]
        [XmlAttribute]
        [Association("FK_LojaOperacoesVenda_LojaOperacoesPgtos", "OperacaoVenda", "OperacaoVenda", IsForeignKey=true)]
        [IncludeAttribute()]
        [Display(AutoGenerateField=false)]
        [XmlIgnore]
        [SoapIgnore]
        public LojaOperacoesVenda LojaOperacoesVenda
        {
            get
            {
                return _LojaOperacoesVenda;
            }
            set
            {
                // Unlike the data setters, the navigation reference is stored without validation.
                // It is announced through RaisePropertyChanged rather than the data member
                // changing and changed pair.
                if ((this._LojaOperacoesVenda != value))
                {
                    _LojaOperacoesVenda = value;
                    this.RaisePropertyChanged("LojaOperacoesVenda");
                }
            }
        }
        #endregion
        
        /// <summary>
        /// Cria os metadados para o WCF RIA Services.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from whatever the base class has already mapped, then either reuses the entry
            // for POS9531.LOJA_OPERACOES_PGTOS or creates one.
            var edmEntities = base.CreateMetaDataMaps();
            // The query takes the first entry whose set name matches exactly and yields null when
            // none does, which leads into the creation branch.
            var edmMetaData =
                edmEntities.Where(e => e.QualifiedEntitySetName == "POS9531.LOJA_OPERACOES_PGTOS").FirstOrDefault();
            if (edmMetaData == null)
            {
                // A new entry binds the set to the LOJA_OPERACOES_PGTOS type with CheckExistence
                // disabled. It is appended so that the returned list contains it.
                edmMetaData = new EdmEntityMetaData
                    {
                        EdmEntityType = typeof(LOJA_OPERACOES_PGTOS),
                        QualifiedEntitySetName = "POS9531.LOJA_OPERACOES_PGTOS",
                        CheckExistence = false
                    };
                edmEntities.Add(edmMetaData);
            }
            // Each map pairs a property name (Source) with its column (Target). Only CodFormaPgto
            // and OperacaoVenda carry IsKey true, matching their Key attributes and the class
            // PrimaryKeys list. None of the four maps is flagged as a foreign key.
            edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DescontoPgto", Target = "DESCONTO_PGTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_OPERACOES_PGTOS", RelationPropertyName = "LOJA_OPERACOES_PGTOS"});
            edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodFormaPgto", Target = "COD_FORMA_PGTO", TargetKeyName="", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_OPERACOES_PGTOS", RelationPropertyName = "LOJA_OPERACOES_PGTOS"});
            edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "OperacaoVenda", Target = "OPERACAO_VENDA", TargetKeyName="", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_OPERACOES_PGTOS", RelationPropertyName = "LOJA_OPERACOES_PGTOS"});
            edmMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_OPERACOES_PGTOS", RelationPropertyName = "LOJA_OPERACOES_PGTOS"});
            // Returns the same list instance the base call produced, now holding the entry for
            // this set with its property maps added.
            return edmEntities;
        }
        

        public void OnAfterAdd()
        {
            
        }

        public void OnBeforeDelete()
        {
            
        }

        #region IBusinessEntity Members
        
        /// <summary>
        /// Identifica o contexto do registro na evolução do processo
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
		public IBusinessContextControl BusinessControl
        {
            get
            {
                // BusinessControl always returns null, so this entity supplies no process context
                // to callers.
                return null;
            }
        }
        
        
        /// <summary>
        ///  StateRule da propriedade CodFormaPgto
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule CodFormaPgtoStateRule
        {
            get
            {
                return _CodFormaPgtoStateRule;
            }
            set
            {
                // Assigning a rule that compares equal to the current one raises nothing. Any
                // other value is stored and announced under the name CodFormaPgtoStateRule.
                if (_CodFormaPgtoStateRule != value) 
                {
                    _CodFormaPgtoStateRule = value;
                    this.RaisePropertyChanged("CodFormaPgtoStateRule");
                }
            }
        }
        
        /// <summary>
        ///  StateRule da propriedade DataParaTransferencia
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule DataParaTransferenciaStateRule
        {
            get
            {
                return _DataParaTransferenciaStateRule;
            }
            set
            {
                // Follows the same compare, store and announce pattern, keyed to the
                // DataParaTransferencia field.
                if (_DataParaTransferenciaStateRule != value) 
                {
                    _DataParaTransferenciaStateRule = value;
                    this.RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }
        
        /// <summary>
        ///  StateRule da propriedade DescontoPgto
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule DescontoPgtoStateRule
        {
            get
            {
                return _DescontoPgtoStateRule;
            }
            set
            {
                // Follows the same pattern for DescontoPgto. These notifications use
                // RaisePropertyChanged, so rule changes never trigger ValidateProperty.
                if (_DescontoPgtoStateRule != value) 
                {
                    _DescontoPgtoStateRule = value;
                    this.RaisePropertyChanged("DescontoPgtoStateRule");
                }
            }
        }
        
        /// <summary>
        ///  StateRule da propriedade OperacaoVenda
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule OperacaoVendaStateRule
        {
            get
            {
                return _OperacaoVendaStateRule;
            }
            set
            {
                // Follows the same pattern for the OperacaoVenda key field. The announced name
                // must match the property name exactly for bound listeners to pick it up.
                if (_OperacaoVendaStateRule != value) 
                {
                    _OperacaoVendaStateRule = value;
                    this.RaisePropertyChanged("OperacaoVendaStateRule");
                }
            }
        }
        #endregion
    }
}
