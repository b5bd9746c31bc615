namespace Beltaro.ETL9004.BO.LjMsgRFIDL
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects.DataClasses;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// Classe que representa a entidade MegaEpcMovLog.
    /// </summary>
    [Serializable]
    [BeltaroPublicationViewAttribute(PrimaryKeys = "MEGA_EPC_MOV_LOG.ID_LOG", IsUpdatable = false, EdmName = "Beltaro.POS9508.EDM.POS9508")]
    [InjectClientsideCodeAttribute("GetIdentity", @"
            if (_idLog == null) _idLog =  String.Empty;")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjMsgRFIDLDomainService:LxStatusRegistro];CompositionHierarchy[MegaEpcMovLog];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[MEGA_EPC_MOV_LOG];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "MegaEpcMovLog")]
    public class MegaEpcMovLog : Entity
    {
        #region Campos de persistência

        /// <summary>
        /// Campo que representa a propriedade de persistência Chave.
        /// </summary>
        private string _Chave;

        /// <summary>
        /// Campo que representa a propriedade de persistência CodFilial.
        /// </summary>
        private string _CodFilial;

        /// <summary>
        /// Campo que representa a propriedade de persistência Conteudo.
        /// </summary>
        private string _Conteudo;

        /// <summary>
        /// Campo que representa a propriedade de persistência Data.
        /// </summary>
        private Nullable<System.DateTime> _Data;

        /// <summary>
        /// Campo que representa a propriedade de persistência DataParaTransferencia.
        /// </summary>
        private Nullable<System.DateTime> _DataParaTransferencia;

        /// <summary>
        /// Campo que representa a propriedade de persistência IdLog.
        /// </summary>
        private string _IdLog;

        /// <summary>
        /// Campo que representa a propriedade de persistência Tipo.
        /// </summary>
        private string _Tipo;

        /// <summary>
        /// Campo que representa a propriedade de persistência Usuario.
        /// </summary>
        private string _Usuario;

        /// <summary>
        /// Campo que representa a propriedade de persistência FiltroRep.
        /// </summary>
        private string _FiltroRep;

        /// <summary>
        /// Campo que representa a propriedade de persistência TabelaRep.
        /// </summary>
        private string _TabelaRep;
        
        #endregion
        
        #region Campos de VisualStateRule
        
        /// <summary>
        /// Campo de, VisualState, controle visual da propriedade Chave.
        /// </summary>
        private VisualStateRule _ChaveStateRule;

        /// <summary>
        /// Campo de, VisualState, controle visual da propriedade CodFilial.
        /// </summary>
        private VisualStateRule _CodFilialStateRule;

        /// <summary>
        /// Campo de, VisualState, controle visual da propriedade Conteudo.
        /// </summary>
        private VisualStateRule _ConteudoStateRule;

        /// <summary>
        /// Campo de, VisualState, controle visual da propriedade Data.
        /// </summary>
        private VisualStateRule _DataStateRule;

        /// <summary>
        /// Campo de, VisualState, controle visual da propriedade DataParaTransferencia.
        /// </summary>
        private VisualStateRule _DataParaTransferenciaStateRule;

        /// <summary>
        /// Campo de, VisualState, controle visual da propriedade IdLog.
        /// </summary>
        private VisualStateRule _IdLogStateRule;

        /// <summary>
        /// Campo de, VisualState, controle visual da propriedade Tipo.
        /// </summary>
        private VisualStateRule _TipoStateRule;

        /// <summary>
        /// Campo de, VisualState, controle visual da propriedade Usuario.
        /// </summary>
        private VisualStateRule _UsuarioStateRule;

        /// <summary>
        /// Campo de, VisualState, controle visual da propriedade FiltroRep.
        /// </summary>
        private VisualStateRule _FiltroRepStateRule;

        /// <summary>
        /// Campo de, VisualState, controle visual da propriedade TabelaRep.
        /// </summary>
        private VisualStateRule _TabelaRepStateRule;
        #endregion
    
        #region DataMembers
        /// <summary>
        /// Obtém ou define a propriedade de persistência Chave.
        /// </summary>
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="MEGA_EPC_MOV_LOG.CHAVE")]
        [Editable(true)]
        [FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MEGA_EPC_MOV_LOG.CHAVE]")]
        [Display(Name = "Chave", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [DataMember(Name = "Chave", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal]
        [BeltaroStringLength(250)]
        public string Chave
        {
            get
            {
                return _Chave;
            }
            set
            {
                
                if (_Chave != value)
                {
                    
                    ValidateProperty("Chave", value);
                    RaiseDataMemberChanging("Chave");
                    _Chave = value;
                    RaiseDataMemberChanged("Chave");
                }
            }
        }
        /// <summary>
        /// Obtém ou define a propriedade de persistência CodFilial.
        /// </summary>
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="MEGA_EPC_MOV_LOG.COD_FILIAL")]
        [Editable(true)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MEGA_EPC_MOV_LOG.COD_FILIAL]")]
        [Display(Name = "Cod Filial", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [DataMember(Name = "CodFilial", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal]
        [BeltaroStringLength(6)]
        public string CodFilial
        {
            get
            {
                return _CodFilial;
            }
            set
            {
                
                if (_CodFilial != value)
                {
                    
                    ValidateProperty("CodFilial", value);
                    RaiseDataMemberChanging("CodFilial");
                    _CodFilial = value;
                    RaiseDataMemberChanged("CodFilial");
                }
            }
        }
        /// <summary>
        /// Obtém ou define a propriedade de persistência Conteudo.
        /// </summary>
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="MEGA_EPC_MOV_LOG.CONTEUDO")]
        [Editable(true)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MEGA_EPC_MOV_LOG.CONTEUDO]")]
        [Display(Name = "Conteudo", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [DataMember(Name = "Conteudo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal]
        public string Conteudo
        {
            get
            {
                return _Conteudo;
            }
            set
            {
                
                if (_Conteudo != value)
                {
                    
                    ValidateProperty("Conteudo", value);
                    RaiseDataMemberChanging("Conteudo");
                    _Conteudo = value;
                    RaiseDataMemberChanged("Conteudo");
                }
            }
        }
        /// <summary>
        /// Obtém ou define a propriedade de persistência Data.
        /// </summary>
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="MEGA_EPC_MOV_LOG.DATA")]
        [Editable(true)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MEGA_EPC_MOV_LOG.DATA]")]
        [Display(Name = "Data", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
        [DataMember(Name = "Data", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal]
        public Nullable<System.DateTime> Data
        {
            get
            {
                return _Data;
            }
            set
            {
                
                if (_Data != value)
                {
                    
                    ValidateProperty("Data", value);
                    RaiseDataMemberChanging("Data");
                    _Data = value;
                    RaiseDataMemberChanged("Data");
                }
            }
        }
        /// <summary>
        /// Obtém ou define a propriedade de persistência DataParaTransferencia.
        /// </summary>
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="MEGA_EPC_MOV_LOG.DATA_PARA_TRANSFERENCIA")]
        [Editable(true)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MEGA_EPC_MOV_LOG.DATA_PARA_TRANSFERENCIA]")]
        [Display(Name = "Data Para Transferencia", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
        [DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal]
        public Nullable<System.DateTime> DataParaTransferencia
        {
            get
            {
                return _DataParaTransferencia;
            }
            set
            {
                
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
        /// Obtém ou define a propriedade de persistência IdLog.
        /// </summary>
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="MEGA_EPC_MOV_LOG.ID_LOG")]
        [Editable(true)]
        [FunctionalPoint("Precision[36:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MEGA_EPC_MOV_LOG.ID_LOG]")]
        [Key()]
        [Display(Name = "Id Log", Description = "", Order = 6, AutoGenerateField = false, GroupName = "")]
        [DataMember(IsRequired = true, Name = "IdLog", EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroStringLength(36)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [RoundtripOriginal]
        public string IdLog
        {
            get
            {
                if (System.String.IsNullOrEmpty(_IdLog))
                {
                    _IdLog = String.Empty;
                }
                return _IdLog;
            }
            set
            {
                
                if (_IdLog != value)
                {
                    
                    ValidateProperty("IdLog", value);
                    RaiseDataMemberChanging("IdLog");
                    _IdLog = value;
                    RaiseDataMemberChanged("IdLog");
                }
            }
        }
        /// <summary>
        /// Obtém ou define a propriedade de persistência Tipo.
        /// </summary>
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="MEGA_EPC_MOV_LOG.TIPO")]
        [Editable(true)]
        [FunctionalPoint("Precision[50:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MEGA_EPC_MOV_LOG.TIPO]")]
        [Display(Name = "Tipo", Description = "", Order = 7, AutoGenerateField = true, GroupName = "")]
        [DataMember(Name = "Tipo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal]
        [BeltaroStringLength(50)]
        public string Tipo
        {
            get
            {
                return _Tipo;
            }
            set
            {
                
                if (_Tipo != value)
                {
                    
                    ValidateProperty("Tipo", value);
                    RaiseDataMemberChanging("Tipo");
                    _Tipo = value;
                    RaiseDataMemberChanged("Tipo");
                }
            }
        }
        /// <summary>
        /// Obtém ou define a propriedade de persistência Usuario.
        /// </summary>
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="MEGA_EPC_MOV_LOG.USUARIO")]
        [Editable(true)]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MEGA_EPC_MOV_LOG.USUARIO]")]
        [Display(Name = "Usuario", Description = "", Order = 8, AutoGenerateField = true, GroupName = "")]
        [DataMember(Name = "Usuario", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal]
        [BeltaroStringLength(25)]
        public string Usuario
        {
            get
            {
                return _Usuario;
            }
            set
            {
                
                if (_Usuario != value)
                {
                    
                    ValidateProperty("Usuario", value);
                    RaiseDataMemberChanging("Usuario");
                    _Usuario = value;
                    RaiseDataMemberChanged("Usuario");
                }
            }
        }
        /// <summary>
        /// Obtém ou define a propriedade de persistência FiltroRep.
        /// </summary>
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="\"ID_LOG=\" + MEGA_EPC_MOV_LOG.ID_LOG")]
        [Editable(true)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['ID_LOG=' + MEGA_EPC_MOV_LOG.ID_LOG]")]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [DataMember(IsRequired = true, Name = "FiltroRep", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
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
        /// Obtém ou define a propriedade de persistência TabelaRep.
        /// </summary>
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="\"MEGA_EPC_MOV_LOG\"")]
        [Editable(true)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['MEGA_EPC_MOV_LOG']")]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [DataMember(IsRequired = true, Name = "TabelaRep", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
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
        
        #region Métodos auxiliares de persistência

        /// <summary>
        /// Cria os meta dados que indicam as propriedades que compôem a entidade mapeada para o EntityFramework.
        /// </summary>
        /// <returns>Lista dos meta dados.</returns>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData entityMetadata;

            List<EdmEntityMetaData> retList = base.CreateMetaDataMaps();
            entityMetadata = retList.Where(e => e.QualifiedEntitySetName == "POS9508.MEGA_EPC_MOV_LOG").FirstOrDefault();

            if (entityMetadata == null)
            {
                entityMetadata = new EdmEntityMetaData { EdmEntityType = typeof(Beltaro.POS9508.EDM.MEGA_EPC_MOV_LOG), QualifiedEntitySetName = "POS9508.MEGA_EPC_MOV_LOG", CheckExistence = false };
                retList.Add(entityMetadata);
            }

            entityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Data", Target = "DATA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.MEGA_EPC_MOV_LOG", RelationPropertyName = "MEGA_EPC_MOV_LOG"});
            entityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Tipo", Target = "TIPO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.MEGA_EPC_MOV_LOG", RelationPropertyName = "MEGA_EPC_MOV_LOG"});
            entityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Chave", Target = "CHAVE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.MEGA_EPC_MOV_LOG", RelationPropertyName = "MEGA_EPC_MOV_LOG"});
            entityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdLog", Target = "ID_LOG", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.MEGA_EPC_MOV_LOG", RelationPropertyName = "MEGA_EPC_MOV_LOG"});
            entityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Usuario", Target = "USUARIO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.MEGA_EPC_MOV_LOG", RelationPropertyName = "MEGA_EPC_MOV_LOG"});
            entityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Conteudo", Target = "CONTEUDO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.MEGA_EPC_MOV_LOG", RelationPropertyName = "MEGA_EPC_MOV_LOG"});
            entityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodFilial", Target = "COD_FILIAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.MEGA_EPC_MOV_LOG", RelationPropertyName = "MEGA_EPC_MOV_LOG"});
            entityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.MEGA_EPC_MOV_LOG", RelationPropertyName = "MEGA_EPC_MOV_LOG"});
            
            return retList;
        }

        /// <summary>
        /// Método invocado, antes de propriedades associadas serem propagadas, em eventos PropertyChanged.
        /// </summary>
        /// <param name="e">Parâmetros da mudança da propriedade.</param>
        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
        }

        /// <summary>
        /// Método invocado, antes das operações de consulta, usado para aplicar eventuais regras de
        ///             personalização sobre a expressão de consulta.
        /// </summary>
        /// <param name="searchDefinition">Referência para expressão de consulta ser ajustada.</param>
        /// <param name="searchList">Lista de navegações ativas que originaram o evento.</param>
        /// <param name="noAssociations">Identifica se deve manter as associações.</param>
        public static void OnSearching(ref System.Linq.IQueryable<MegaEpcMovLog> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
            POS9508.EDM.ExtendedPOS9508 conn = searchDefinition.GetPropertyValue("Context") as POS9508.EDM.ExtendedPOS9508;

            EntitySearch exportinfSeach = (searchList ?? new List<EntitySearch>()).Where(e => e.EntityName == "Exporting").FirstOrDefault();
            bool carga = false;
            int take = 0;

            if (!exportinfSeach.IsNullOrEmpty())
            {
                carga = (bool)exportinfSeach.GetExpressionValue("CARGA");
                take = (int)exportinfSeach.GetExpressionValue("PAGINACAO_TAKE");
            }

            if (!exportinfSeach.IsNullOrEmpty() && carga == false)
            {
                DateTime dtHrLeituraRepositorio = (DateTime)exportinfSeach.GetExpressionValue("DATA_HORA_CRIACAO");
                string versao = (string)exportinfSeach.GetExpressionValue("VERSAO");

                IQueryable<POS9508.EDM.LJ_ETL_REPOSITORIO> retQuery = from entityA0 in conn.LJ_ETL_REPOSITORIO
                                                                      where ((entityA0.TABELA == "MEGA_EPC_MOV_LOG") &&
                                                                             (entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio) &&
                                                                             (entityA0.VERSAO == versao))
                                                                      orderby entityA0.ID
                                                                      select entityA0;

                var subQueryRg = (from entityA0 in retQuery
                                  group entityA0 by new { FiltroRep = entityA0.FILTRO, TabelaRep = entityA0.TABELA } into rg0
                                  select new
                                  {
                                      FILTRO = rg0.Key.FiltroRep,
                                      TABELA = rg0.Key.TabelaRep
                                  }).Take(take);

                searchDefinition = from entity0 in searchDefinition
                                   join entity1 in subQueryRg
                                       on new { FiltroRep = entity0.FiltroRep, TabelaRep = entity0.TabelaRep }
                                       equals new { FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA }
                                   where (entity1.TABELA == entity0.TabelaRep)
                                   select entity0;
            }
        }

        /// <summary>
        /// Método invocado em eventos de AddObject no dbContext.
        /// </summary>
        public void OnAfterAdd()
        {
        }

        /// <summary>
        /// Método invocado, antes de removida do dbContext.
        /// </summary>
        public void OnBeforeDelete()
        {
        }
        #endregion
        #region Controles Visuais

        /// <summary>
        /// Recupera o bussinesscontrol ativo para esta classe em questao.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Objeto VisualStateRule usado pelo silverlight em tempo de execução. 
        /// Permite injeção de lógicas no DataForm e FilterForm, possibilitando gerenciar campos readonly, invisíveis e enabled = false.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule ChaveStateRule
        {
            get
            {
                return _ChaveStateRule;
            }
            set
            {
                
                if(_ChaveStateRule != value)
                {
                    
                    _ChaveStateRule = value;
                    RaisePropertyChanged("ChaveStateRule");
                }
            }
        }

        /// <summary>
        /// Objeto VisualStateRule usado pelo silverlight em tempo de execução. 
        /// Permite injeção de lógicas no DataForm e FilterForm, possibilitando gerenciar campos readonly, invisíveis e enabled = false.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule CodFilialStateRule
        {
            get
            {
                return _CodFilialStateRule;
            }
            set
            {
                
                if(_CodFilialStateRule != value)
                {
                    
                    _CodFilialStateRule = value;
                    RaisePropertyChanged("CodFilialStateRule");
                }
            }
        }

        /// <summary>
        /// Objeto VisualStateRule usado pelo silverlight em tempo de execução. 
        /// Permite injeção de lógicas no DataForm e FilterForm, possibilitando gerenciar campos readonly, invisíveis e enabled = false.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule ConteudoStateRule
        {
            get
            {
                return _ConteudoStateRule;
            }
            set
            {
                
                if(_ConteudoStateRule != value)
                {
                    
                    _ConteudoStateRule = value;
                    RaisePropertyChanged("ConteudoStateRule");
                }
            }
        }

        /// <summary>
        /// Objeto VisualStateRule usado pelo silverlight em tempo de execução. 
        /// Permite injeção de lógicas no DataForm e FilterForm, possibilitando gerenciar campos readonly, invisíveis e enabled = false.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule DataStateRule
        {
            get
            {
                return _DataStateRule;
            }
            set
            {
                
                if(_DataStateRule != value)
                {
                    
                    _DataStateRule = value;
                    RaisePropertyChanged("DataStateRule");
                }
            }
        }

        /// <summary>
        /// Objeto VisualStateRule usado pelo silverlight em tempo de execução. 
        /// Permite injeção de lógicas no DataForm e FilterForm, possibilitando gerenciar campos readonly, invisíveis e enabled = false.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule DataParaTransferenciaStateRule
        {
            get
            {
                return _DataParaTransferenciaStateRule;
            }
            set
            {
                
                if(_DataParaTransferenciaStateRule != value)
                {
                    
                    _DataParaTransferenciaStateRule = value;
                    RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }

        /// <summary>
        /// Objeto VisualStateRule usado pelo silverlight em tempo de execução. 
        /// Permite injeção de lógicas no DataForm e FilterForm, possibilitando gerenciar campos readonly, invisíveis e enabled = false.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule IdLogStateRule
        {
            get
            {
                return _IdLogStateRule;
            }
            set
            {
                
                if(_IdLogStateRule != value)
                {
                    
                    _IdLogStateRule = value;
                    RaisePropertyChanged("IdLogStateRule");
                }
            }
        }

        /// <summary>
        /// Objeto VisualStateRule usado pelo silverlight em tempo de execução. 
        /// Permite injeção de lógicas no DataForm e FilterForm, possibilitando gerenciar campos readonly, invisíveis e enabled = false.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule TipoStateRule
        {
            get
            {
                return _TipoStateRule;
            }
            set
            {
                
                if(_TipoStateRule != value)
                {
                    
                    _TipoStateRule = value;
                    RaisePropertyChanged("TipoStateRule");
                }
            }
        }

        /// <summary>
        /// Objeto VisualStateRule usado pelo silverlight em tempo de execução. 
        /// Permite injeção de lógicas no DataForm e FilterForm, possibilitando gerenciar campos readonly, invisíveis e enabled = false.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule UsuarioStateRule
        {
            get
            {
                return _UsuarioStateRule;
            }
            set
            {
                
                if(_UsuarioStateRule != value)
                {
                    
                    _UsuarioStateRule = value;
                    RaisePropertyChanged("UsuarioStateRule");
                }
            }
        }

        /// <summary>
        /// Objeto VisualStateRule usado pelo silverlight em tempo de execução. 
        /// Permite injeção de lógicas no DataForm e FilterForm, possibilitando gerenciar campos readonly, invisíveis e enabled = false.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule FiltroRepStateRule
        {
            get
            {
                return _FiltroRepStateRule;
            }
            set
            {
                
                if(_FiltroRepStateRule != value)
                {
                    
                    _FiltroRepStateRule = value;
                    RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }

        /// <summary>
        /// Objeto VisualStateRule usado pelo silverlight em tempo de execução. 
        /// Permite injeção de lógicas no DataForm e FilterForm, possibilitando gerenciar campos readonly, invisíveis e enabled = false.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public VisualStateRule TabelaRepStateRule
        {
            get
            {
                return _TabelaRepStateRule;
            }
            set
            {
                
                if(_TabelaRepStateRule != value)
                {
                    
                    _TabelaRepStateRule = value;
                    RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }
        #endregion
    }
}
