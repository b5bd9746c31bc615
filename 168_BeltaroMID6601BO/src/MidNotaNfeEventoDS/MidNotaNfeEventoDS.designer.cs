namespace Beltaro.MID6601.BO.MidNotaNfeEventoDS
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.MID6601.EDM;
    using Beltaro.Resources.Localization;
    using Beltaro.Tools;
    
    
    #region Metadata
    
    [DataContract(IsReference=false, Name="MidNotaNfeEvento")]
    [BeltaroPublicationViewAttribute(PrimaryKeys="MID_NOTA_NFE_EVENTO.MNOTA_NFE.ID_NOTA,MID_NOTA_NFE_EVENTO.MSERVICO_DETALHE.ID_SERVICO_DE" +
        "TALHE", IsUpdatable=true, EdmName="Beltaro.MID6601.EDM.MID6601")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[MidNotaNfeEvento];" +
        "IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];" +
        "TemporaryKeyName[];ReadOnly[false];Entities[MID_NOTA_NFE:IdNota|MID_SERVICO_DETALHE:IdServicoDetalhe];SubQueryInfo[];" +
        "EdmEntityName[MID_NOTA_NFE_EVENTO];EdmParentEntityName[];IsIQueryable[true]")]
    [Serializable()]
    public class MidNotaNfeEvento : Entity
    {
        private string _DescrServicoTipo;
        private int _IdNota;
        private int _IdServicoDetalhe;
        private byte _LxGrupoServico;
        private string _ProtocoloEvento;
        private string _XmlEventoDistribuicao;
        private VisualStateRule _DescrServicoTipoStateRule;
        private VisualStateRule _IdNotaStateRule;
        private VisualStateRule _IdServicoDetalheStateRule;
        private VisualStateRule _LxGrupoServicoStateRule;
        private VisualStateRule _ProtocoloEventoStateRule;
        private VisualStateRule _XmlEventoDistribuicaoStateRule;
        
        #region Properties
        
        [BeltaroStringLength(90)]
        [FunctionalPoint("Precision[90:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];" +
            "KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
            "ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE_EVENTO.MSERVICO_DETALHE.MSERVICO_TIPO.DESCR_SERVICO_TIPO]")]
        [XmlAttribute()]
        [DisplayAttribute(Name="Descr Servico Tipo", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(IsRequired=true, Name="DescrServicoTipo", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="System.String#DescrServicoTipo#false#::LookUpMservicoDetalhe##false#false#MSERVICO_DET" +
            "ALHE#MID_SERVICO_DETALHE#Beltaro.MID6601.BO.MidNotaNfeEventoDS#IQueryable", EdmKey="MID_NOTA_NFE_EVENTO.MSERVICO_DETALHE.MSERVICO_TIPO.DESCR_SERVICO_TIPO")]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [RoundtripOriginalAttribute()]
        public string DescrServicoTipo
        {
            get
            {
                return this._DescrServicoTipo;
            }
            set
            {
                if ((this._DescrServicoTipo != value))
                {
                    this.ValidateProperty("DescrServicoTipo", value);
                    this.RaiseDataMemberChanging("DescrServicoTipo");
                    this._DescrServicoTipo = value;
                    this.RaiseDataMemberChanged("DescrServicoTipo");
                }
            }
        }
        
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];" +
            "KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
            "ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE_EVENTO.MNOTA_NFE.ID_NOTA]")]
        [KeyAttribute()]
        [XmlAttribute()]
        [DisplayAttribute(Name="Id Nota", Description="", Order=15, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(IsRequired=true, Name="IdNota", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="Int32#IdNota#true#::LookUpMnotaNfe##false#false#MNOTA_NFE#MID_NOTA_NFE#Beltaro.MID6601.BO.MidNotaNfeEventoDS#IQueryable", EdmKey="MID_NOTA_NFE_EVENTO.MNOTA_NFE.ID_NOTA")]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [RoundtripOriginalAttribute()]
        public int IdNota
        {
            get
            {
                return this._IdNota;
            }
            set
            {
                if ((this._IdNota != value))
                {
                    this.ValidateProperty("IdNota", value);
                    this.RaiseDataMemberChanging("IdNota");
                    this._IdNota = value;
                    this.RaiseDataMemberChanged("IdNota");
                }
            }
        }
        
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];" +
            "KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
            "ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE_EVENTO.MSERVICO_DETALHE.ID_SERVICO_DETALHE]")]
        [KeyAttribute()]
        [XmlAttribute()]
        [DisplayAttribute(Name="Id Servico Detalhe", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(IsRequired=true, Name="IdServicoDetalhe", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="Int32#IdServicoDetalhe#true#::LookUpMservicoDetalhe##false#false#MSERVICO_DETALHE#M" +
            "ID_SERVICO_DETALHE#Beltaro.MID6601.BO.MidNotaNfeEventoDS#IQueryable", EdmKey="MID_NOTA_NFE_EVENTO.MSERVICO_DETALHE.ID_SERVICO_DETALHE")]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [RoundtripOriginalAttribute()]
        public int IdServicoDetalhe
        {
            get
            {
                return this._IdServicoDetalhe;
            }
            set
            {
                if ((this._IdServicoDetalhe != value))
                {
                    this.ValidateProperty("IdServicoDetalhe", value);
                    this.RaiseDataMemberChanging("IdServicoDetalhe");
                    this._IdServicoDetalhe = value;
                    this.RaiseDataMemberChanged("IdServicoDetalhe");
                }
            }
        }
        
        [FunctionalPoint("Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];" +
            "KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
            "ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE_EVENTO.MSERVICO_DETALHE.MSERVICO_TIPO.LX_GRUPO_SERVICO]")]
        [XmlAttribute()]
        [DisplayAttribute(Name="Lx Grupo Servico", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(IsRequired=true, Name="LxGrupoServico", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="Byte#LxGrupoServico#false#::LookUpMservicoDetalhe##false#false#MSERVICO_DETALHE#MID_S" +
            "ERVICO_DETALHE#Beltaro.MID6601.BO.MidNotaNfeEventoDS#IQueryable", EdmKey="MID_NOTA_NFE_EVENTO.MSERVICO_DETALHE.MSERVICO_TIPO.LX_GRUPO_SERVICO")]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [RoundtripOriginalAttribute()]
        public byte LxGrupoServico
        {
            get
            {
                return this._LxGrupoServico;
            }
            set
            {
                if ((this._LxGrupoServico != value))
                {
                    this.ValidateProperty("LxGrupoServico", value);
                    this.RaiseDataMemberChanging("LxGrupoServico");
                    this._LxGrupoServico = value;
                    this.RaiseDataMemberChanged("LxGrupoServico");
                }
            }
        }
        
        [BeltaroStringLength(100)]
        [FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];" +
            "KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
            "ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE_EVENTO.PROTOCOLO_EVENTO]")]
        [XmlAttribute()]
        [DisplayAttribute(Name="Protocolo Evento", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [DataMember(IsRequired=true, Name="ProtocoloEvento", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="MID_NOTA_NFE_EVENTO.PROTOCOLO_EVENTO")]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [RoundtripOriginalAttribute()]
        public string ProtocoloEvento
        {
            get
            {
                return this._ProtocoloEvento;
            }
            set
            {
                if ((this._ProtocoloEvento != value))
                {
                    this.ValidateProperty("ProtocoloEvento", value);
                    this.RaiseDataMemberChanging("ProtocoloEvento");
                    this._ProtocoloEvento = value;
                    this.RaiseDataMemberChanged("ProtocoloEvento");
                }
            }
        }
        
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];" +
            "KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
            "ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE_EVENTO.XML_EVENTO_DISTRIBUICAO]")]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [RoundtripOriginalAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="MID_NOTA_NFE_EVENTO.XML_EVENTO_DISTRIBUICAO")]
        [DataMember(IsRequired=true, Name="XmlEventoDistribuicao", EmitDefaultValue=true)]
        [DisplayAttribute(Name="Xml Evento Distribuicao", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        public string XmlEventoDistribuicao
        {
            get
            {
                return this._XmlEventoDistribuicao;
            }
            set
            {
                if ((this._XmlEventoDistribuicao != value))
                {
                    this.ValidateProperty("XmlEventoDistribuicao", value);
                    this.RaiseDataMemberChanging("XmlEventoDistribuicao");
                    this._XmlEventoDistribuicao = value;
                    this.RaiseDataMemberChanged("XmlEventoDistribuicao");
                }
            }
        }
        #endregion
        
        #region Methods
        
        /// <summary>
        /// Método que retorna uma lista do tipo <see cref="Beltaro.Data.EdmEntityMetaData" /> que serão utilizados
        /// pelo método <see cref="Beltaro.Data.Entity.OnCreateMetaDataMaps" /> para a criação dos metadados
        /// </summary>
        /// <returns>Retorna uma lista do tipo <see cref="Beltaro.Data.EdmEntityMetaData" /> com os metadados da entidade.</returns>
        public override global::System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData entityMetaData;
            List<Beltaro.Data.EdmEntityMetaData> metaData = base.CreateMetaDataMaps();
            
            // Create Entity Map
            entityMetaData = metaData.Where(e => e.QualifiedEntitySetName == "MID6601.MID_NOTA_NFE_EVENTO").FirstOrDefault();
            if ((entityMetaData == null))
            {
                entityMetaData = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(MID_NOTA_NFE_EVENTO), QualifiedEntitySetName = "MID6601.MID_NOTA_NFE_EVENTO" };
                metaData.Add(entityMetaData);
            }            
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ProtocoloEvento", Target = "PROTOCOLO_EVENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFE_EVENTO", RelationPropertyName = "MID_NOTA_NFE_EVENTO" });
            
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdNota", Target = "ID_NOTA", TargetKeyName = "ID_NOTA", IsKey = true, IsFK = true, QualifiedEntitySetName = "MID6601.MID_NOTA_NFE", RelationPropertyName = "MNOTA_NFE" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "XmlEventoDistribuicao", Target = "XML_EVENTO_DISTRIBUICAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFE_EVENTO", RelationPropertyName = "MID_NOTA_NFE_EVENTO" });
            
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdServicoDetalhe", Target = "ID_SERVICO_DETALHE", TargetKeyName = "ID_SERVICO_DETALHE", IsKey = true, IsFK = true, QualifiedEntitySetName = "MID6601.MID_SERVICO_DETALHE", RelationPropertyName = "MSERVICO_DETALHE" });
            
            return metaData;
        }
        
        /// <summary>
        /// Método que executa ações após o item ser adicionado ao banco de dados pelo método <see cref="Beltaro.Data.BusinessModelHandler.ExecuteChanges" />
        /// </summary>
        public void OnAfterAdd()
        {
        }
        
        /// <summary>
        /// Método que executa ações antes que o item seja excluído do banco de dados pelo método <see cref="Beltaro.Data.BusinessModelHandler.ExecuteChanges" />
        /// </summary>
        public void OnBeforeDelete()
        {
        }
        #endregion
        
        #region Functions
        /// <summary>
        /// Controle vinculado ao formulário utilizado para controlar estados da página automaticamente
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }
        #endregion
        
        #region Change States
        
        /// <summary>
        /// Estado de controle da propriedade de edição
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule DescrServicoTipoStateRule
        {
            get
            {
                return this._DescrServicoTipoStateRule;
            }
            set
            {
                if ((this._DescrServicoTipoStateRule != value))
                {
                    this._DescrServicoTipoStateRule = value;
                    this.RaisePropertyChanged("DescrServicoTipoStateRule");
                }
            }
        }
        
        /// <summary>
        /// Estado de controle da propriedade de edição
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule IdNotaStateRule
        {
            get
            {
                return this._IdNotaStateRule;
            }
            set
            {
                if ((this._IdNotaStateRule != value))
                {
                    this._IdNotaStateRule = value;
                    this.RaisePropertyChanged("IdNotaStateRule");
                }
            }
        }
        
        /// <summary>
        /// Estado de controle da propriedade de edição
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdServicoDetalheStateRule
        {
            get
            {
                return this._IdServicoDetalheStateRule;
            }
            set
            {
                if ((this._IdServicoDetalheStateRule != value))
                {
                    this._IdServicoDetalheStateRule = value;
                    this.RaisePropertyChanged("IdServicoDetalheStateRule");
                }
            }
        }
        
        /// <summary>
        /// Estado de controle da propriedade de edição
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule LxGrupoServicoStateRule
        {
            get
            {
                return this._LxGrupoServicoStateRule;
            }
            set
            {
                if ((this._LxGrupoServicoStateRule != value))
                {
                    this._LxGrupoServicoStateRule = value;
                    this.RaisePropertyChanged("LxGrupoServicoStateRule");
                }
            }
        }
        
        /// <summary>
        /// Estado de controle da propriedade de edição
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule ProtocoloEventoStateRule
        {
            get
            {
                return this._ProtocoloEventoStateRule;
            }
            set
            {
                if ((this._ProtocoloEventoStateRule != value))
                {
                    this._ProtocoloEventoStateRule = value;
                    this.RaisePropertyChanged("ProtocoloEventoStateRule");
                }
            }
        }
        
        /// <summary>
        /// Estado de controle da propriedade de edição
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule XmlEventoDistribuicaoStateRule
        {
            get
            {
                return this._XmlEventoDistribuicaoStateRule;
            }
            set
            {
                if ((this._XmlEventoDistribuicaoStateRule != value))
                {
                    this._XmlEventoDistribuicaoStateRule = value;
                    this.RaisePropertyChanged("XmlEventoDistribuicaoStateRule");
                }
            }
        }
        #endregion
    }
    #endregion
    
    public class MidNotaNfeEventoDSServiceProvider : IServiceProvider
    {
        private MidNotaNfeEventoDSDomainService instance;
        
        public MidNotaNfeEventoDSServiceProvider(MidNotaNfeEventoDSDomainService serviceInstance)
        {
            this.instance = serviceInstance;
        }
        
        public object GetService(Type serviceType)
        {
            return this.instance;
        }
    }
}
