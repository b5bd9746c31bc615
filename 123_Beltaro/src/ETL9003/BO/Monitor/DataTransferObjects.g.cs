#pragma warning disable 1591

namespace Beltaro.ETL9003.BO.Monitor
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;
    using System.Windows.Media;
    using System.Xml.Serialization;
    using Beltaro.Tools;
    
    
    /// <summary>
    /// The 'LjEtlArquivo' entity class.
    /// </summary>
    /// <remarks>
    /// There are no comments for LjEtlArquivo in the schema.
    /// </remarks>
    [BeltaroPublicationView(EdmName="SolsaDex.EDM.ETL", PrimaryKeys="LJ_ETL_ARQUIVO.ID_ETL_ARQUIVO")]
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.ETL9003.BO.Monitor", Name="LjEtlArquivo")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjEtlArquivo,LjEtlArquivo.LjEtlProcesso];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdEtlArquivo];ReadOnly[false];Entities[LJ_ETL_ARQUIVO:IdEtlArquivo];SubQueryInfo[];EdmEntityName[LJ_ETL_ARQUIVO];EdmParentEntityName[];IsIQueryable[true]")]
    public sealed class LjEtlArquivo : Entity
    {
        private string _codigoFilial;
        private DateTime _dataHoraCriacao;
        private DateTime? _dataHoraProximoProcesso;
        private int _idEtlArquivo;
        private short _idEtlTipo;
        private int? _idMsgEnsemble;
        private EntityCollection<LjEtlProcesso> _ljEtlProcessoList;
        private string _prefixoErpOrigem;
        private short _processado;
        private int _temporaryIdEtlArquivo;
        private string _versao;
        private string _xmlArquivo;
        private PagedCollectionView _ljEtlProcessoPagedList;
        private bool isLjEtlProcessoLoaded;
        private VisualStateRule _CodigoFilialStateRule;
        private VisualStateRule _DataHoraCriacaoStateRule;
        private VisualStateRule _DataHoraProximoProcessoStateRule;
        private VisualStateRule _IdEtlArquivoStateRule;
        private VisualStateRule _IdEtlTipoStateRule;
        private VisualStateRule _IdMsgEnsembleStateRule;
        private VisualStateRule _PrefixoErpOrigemStateRule;
        private VisualStateRule _ProcessadoStateRule;
        private VisualStateRule _VersaoStateRule;
        private VisualStateRule _XmlArquivoStateRule;
        private LjEtlProcessoVisualStateRule _LjEtlProcessoListStateRule;
        private MonitorDomainContext _clientContext;
        
        public LjEtlArquivo()
        {
        }
        
        /// <summary>
        /// Gets or sets the 'CodigoFilial' value.
        /// </summary>
        [XmlAttribute()]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ARQUIVO.CODIGO_FILIAL_FK]")]
        [BeltaroPublicationField(EdmKey="LJ_ETL_ARQUIVO.CODIGO_FILIAL_FK", LookUpInfo="")]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [EditableAttribute(true)]
        [Display(AutoGenerateField=true, Name="Codigo Filial Fk", Order=1)]
        public string CodigoFilial
        {
            get
            {
                return this._codigoFilial;
            }
            set
            {
                if ((this._codigoFilial != value))
                {
                    this.RaiseDataMemberChanging("CodigoFilial");
                    this.ValidateProperty("CodigoFilial", value);
                    this._codigoFilial = value;
                    this.RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'DataHoraCriacao' value.
        /// </summary>
        [XmlAttribute()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ARQUIVO.DATA_HORA_CRIACAO]")]
        [BeltaroPublicationField(EdmKey="LJ_ETL_ARQUIVO.DATA_HORA_CRIACAO", LookUpInfo="")]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [EditableAttribute(true)]
        [Display(AutoGenerateField=true, Name="Data Hora Criacao", Order=2)]
        public DateTime DataHoraCriacao
        {
            get
            {
                return this._dataHoraCriacao;
            }
            set
            {
                if ((this._dataHoraCriacao != value))
                {
                    this.RaiseDataMemberChanging("DataHoraCriacao");
                    this.ValidateProperty("DataHoraCriacao", value);
                    this._dataHoraCriacao = value;
                    this.RaiseDataMemberChanged("DataHoraCriacao");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'DataHoraProximoProcesso' value.
        /// </summary>
        [XmlAttribute()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ARQUIVO.DATA_HORA_PROXIMO_PROCESSO]")]
        [BeltaroPublicationField(EdmKey="LJ_ETL_ARQUIVO.DATA_HORA_PROXIMO_PROCESSO", LookUpInfo="")]
        [RoundtripOriginal()]
        [EditableAttribute(true)]
        [Display(AutoGenerateField=true, Name="Data Hora Proximo Processo", Order=3)]
        public DateTime? DataHoraProximoProcesso
        {
            get
            {
                return this._dataHoraProximoProcesso;
            }
            set
            {
                if ((this._dataHoraProximoProcesso != value))
                {
                    this.RaiseDataMemberChanging("DataHoraProximoProcesso");
                    this.ValidateProperty("DataHoraProximoProcesso", value);
                    this._dataHoraProximoProcesso = value;
                    this.RaiseDataMemberChanged("DataHoraProximoProcesso");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'IdEtlArquivo' value.
        /// </summary>
        [Key()]
        [XmlAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ARQUIVO.ID_ETL_ARQUIVO]")]
        [BeltaroPublicationField(EdmKey="LJ_ETL_ARQUIVO.ID_ETL_ARQUIVO", LookUpInfo="")]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [EditableAttribute(true)]
        [Display(AutoGenerateField=true, Name="Id Etl Arquivo", Order=4)]
        public int IdEtlArquivo
        {
            get
            {
                return this._idEtlArquivo;
            }
            set
            {
                if ((this._idEtlArquivo != value))
                {
                    this.RaiseDataMemberChanging("IdEtlArquivo");
                    this.ValidateProperty("IdEtlArquivo", value);
                    this._idEtlArquivo = value;
                    this.RaiseDataMemberChanged("IdEtlArquivo");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'IdEtlTipo' value.
        /// </summary>
        [XmlAttribute()]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ARQUIVO.ID_ETL_TIPO]")]
        [BeltaroPublicationField(EdmKey="LJ_ETL_ARQUIVO.ID_ETL_TIPO", LookUpInfo="")]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [EditableAttribute(true)]
        [Display(AutoGenerateField=true, Name="Id Etl Tipo", Order=5)]
        public short IdEtlTipo
        {
            get
            {
                return this._idEtlTipo;
            }
            set
            {
                if ((this._idEtlTipo != value))
                {
                    this.RaiseDataMemberChanging("IdEtlTipo");
                    this.ValidateProperty("IdEtlTipo", value);
                    this._idEtlTipo = value;
                    this.RaiseDataMemberChanged("IdEtlTipo");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'IdMsgEnsemble' value.
        /// </summary>
        [XmlAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ARQUIVO.ID_MSG_ENSEMBLE]")]
        [BeltaroPublicationField(EdmKey="LJ_ETL_ARQUIVO.ID_MSG_ENSEMBLE", LookUpInfo="")]
        [RoundtripOriginal()]
        [EditableAttribute(true)]
        [Display(AutoGenerateField=true, Name="Id Msg Ensemble", Order=6)]
        public int? IdMsgEnsemble
        {
            get
            {
                return this._idMsgEnsemble;
            }
            set
            {
                if ((this._idMsgEnsemble != value))
                {
                    this.RaiseDataMemberChanging("IdMsgEnsemble");
                    this.ValidateProperty("IdMsgEnsemble", value);
                    this._idMsgEnsemble = value;
                    this.RaiseDataMemberChanged("IdMsgEnsemble");
                }
            }
        }

        /// <summary>
        /// Gets the 'LjEtlProcessoList' value.
        /// </summary>
        [XmlIgnore()]
        [XmlAttribute()]
        [Association("FK_LjEtlArquivo_LjEtlProcesso", "IdEtlArquivo", "IdEtlArquivo")]
        [Composition()]
        [Display(AutoGenerateField=false)]
        public EntityCollection<LjEtlProcesso> LjEtlProcessoList
        {
            get
            {
                if ((this._ljEtlProcessoList == null))
                {
                    this._ljEtlProcessoList = new EntityCollection<LjEtlProcesso>(this, "LjEtlProcessoList", this.FilterLjEtlProcessoList, this.AttachLjEtlProcessoList, this.DetachLjEtlProcessoList);
                }
                return this._ljEtlProcessoList;
            }
        }

        /// <summary>
        /// Gets or sets the 'PrefixoErpOrigem' value.
        /// </summary>
        [XmlAttribute()]
        [FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ARQUIVO.PREFIXO_ERP_ORIGEM]")]
        [BeltaroPublicationField(EdmKey="LJ_ETL_ARQUIVO.PREFIXO_ERP_ORIGEM", LookUpInfo="")]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [BeltaroStringLength(5)]
        [EditableAttribute(true)]
        [Display(AutoGenerateField=true, Name="Prefixo Erp Origem", Order=7)]
        public string PrefixoErpOrigem
        {
            get
            {
                return this._prefixoErpOrigem;
            }
            set
            {
                if ((this._prefixoErpOrigem != value))
                {
                    this.RaiseDataMemberChanging("PrefixoErpOrigem");
                    this.ValidateProperty("PrefixoErpOrigem", value);
                    this._prefixoErpOrigem = value;
                    this.RaiseDataMemberChanged("PrefixoErpOrigem");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Processado' value.
        /// </summary>
        [XmlAttribute()]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ARQUIVO.PROCESSADO]")]
        [BeltaroPublicationField(EdmKey="LJ_ETL_ARQUIVO.PROCESSADO", LookUpInfo="")]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [EditableAttribute(true)]
        [Display(AutoGenerateField=true, Name="Processado", Order=8)]
        public short Processado
        {
            get
            {
                return this._processado;
            }
            set
            {
                if ((this._processado != value))
                {
                    this.RaiseDataMemberChanging("Processado");
                    this.ValidateProperty("Processado", value);
                    this._processado = value;
                    this.RaiseDataMemberChanged("Processado");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'TemporaryIdEtlArquivo' value.
        /// </summary>
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(AutoGenerateField=false, Description="Temporary Key", Name="Id Etl Arquivo (Tmp)", Order=4)]
        public int TemporaryIdEtlArquivo
        {
            get
            {
                return this._temporaryIdEtlArquivo;
            }
            set
            {
                if ((this._temporaryIdEtlArquivo != value))
                {
                    this.RaiseDataMemberChanging("TemporaryIdEtlArquivo");
                    this.ValidateProperty("TemporaryIdEtlArquivo", value);
                    this._temporaryIdEtlArquivo = value;
                    this.RaiseDataMemberChanged("TemporaryIdEtlArquivo");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Versao' value.
        /// </summary>
        [XmlAttribute()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ARQUIVO.VERSAO]")]
        [BeltaroPublicationField(EdmKey="LJ_ETL_ARQUIVO.VERSAO", LookUpInfo="")]
        [RoundtripOriginal()]
        [BeltaroStringLength(10)]
        [EditableAttribute(true)]
        [Display(AutoGenerateField=true, Name="Versao", Order=9)]
        public string Versao
        {
            get
            {
                return this._versao;
            }
            set
            {
                if ((this._versao != value))
                {
                    this.RaiseDataMemberChanging("Versao");
                    this.ValidateProperty("Versao", value);
                    this._versao = value;
                    this.RaiseDataMemberChanged("Versao");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'XmlArquivo' value.
        /// </summary>
        [XmlAttribute()]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_ARQUIVO.XML_ARQUIVO]")]
        [BeltaroPublicationField(EdmKey="LJ_ETL_ARQUIVO.XML_ARQUIVO", LookUpInfo="")]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [EditableAttribute(true)]
        [Display(AutoGenerateField=true, Name="Xml Arquivo", Order=10)]
        public string XmlArquivo
        {
            get
            {
                return this._xmlArquivo;
            }
            set
            {
                if ((this._xmlArquivo != value))
                {
                    this.RaiseDataMemberChanging("XmlArquivo");
                    this.ValidateProperty("XmlArquivo", value);
                    this._xmlArquivo = value;
                    this.RaiseDataMemberChanged("XmlArquivo");
                }
            }
        }
        
        private void AttachLjEtlProcessoList(LjEtlProcesso entity)
        {
            entity.LjEtlArquivo = this;
        }
        
        private void DetachLjEtlProcessoList(LjEtlProcesso entity)
        {
            entity.LjEtlArquivo = null;
        }
        
        private bool FilterLjEtlProcessoList(LjEtlProcesso entity)
        {
            return (entity.IdEtlArquivo == this.IdEtlArquivo);
        }
        
        public override object GetIdentity()
        {
            return this._idEtlArquivo;
        }
        
        /// <summary>
        /// Gets the entity instance given the name of an entity in its object graph.
        /// </summary>
        /// <param name="entityName">
        /// The name of an entity in the object graph.
        /// </param>
        /// <returns>
        /// The entity instance.
        /// </returns>
        public Entity GetEntityInstanceByName(string entityName)
        {
            Entity entity = null;
            switch (entityName)
            {
                case "LjEtlArquivo":
                    entity = this;
                    break;
                case "LjEtlProcesso":
                    entity = this.LjEtlProcessoList.FirstOrDefault();
                    break;
            }
            return entity;
        }
        
        /// <summary>
        /// Gets a view of the related LjEtlProcesso.
        /// </summary>
        [XmlIgnore()]
        [Display(AutoGenerateField=false)]
        public PagedCollectionView LjEtlProcessoPagedList
        {
            get
            {
                this.LoadDetails(null, "LjEtlProcesso", false);
                if (((this.LjEtlProcessoList != null) 
                            && ((this._ljEtlProcessoPagedList == null) 
                                || ((this._ljEtlProcessoPagedList.SourceCollection == null) 
                                    || (this._ljEtlProcessoPagedList.SourceCollection != this.LjEtlProcessoList)))))
                {
            if(_ljEtlProcessoPagedList!=null)
                _ljEtlProcessoPagedList.CollectionChanged-=new global::System.Collections.Specialized.NotifyCollectionChangedEventHandler(_ljEtlProcessoPagedList_CollectionChanged);
                    this._ljEtlProcessoPagedList = new PagedCollectionView(this.LjEtlProcessoList);
                    _ljEtlProcessoPagedList.CollectionChanged+=new global::System.Collections.Specialized.NotifyCollectionChangedEventHandler(_ljEtlProcessoPagedList_CollectionChanged);
                }
    _ljEtlProcessoPagedList_CollectionChanged(this,null);
                return this._ljEtlProcessoPagedList;
            }
        }

    void _ljEtlProcessoPagedList_CollectionChanged(object sender, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
    {
    if(_ljEtlProcessoPagedList!=null&&_ljEtlProcessoPagedList.Count>0&&_ljEtlProcessoPagedList.CurrentItem==null)
        _ljEtlProcessoPagedList.MoveCurrentToFirst();
        }
        

        /// <summary>
        /// Called after the entity has been added. It is responsible for
        /// implementing some biusness rule after the method OnAfterAdd is called on the client.
        /// </summary>
        public void OnAfterAdd()
        {
            if (ApplicationExtension.GetMainModule(Application.Current) != null)
                ApplicationExtension.GetMainModule(Application.Current).SetBusinessValues(this);
            this.IdEtlArquivo = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }

        /// <summary>
        /// Called before the entity has been deleted. It is responsible for
        /// implementing some biusness rule before the method OnBeforeDelete
        /// is called on the client.
        /// </summary>
        public void OnBeforeDelete()
        {
        }

        /// <summary>
        /// A reference to the <Application>DomainContext</Application> instance that
        /// is responsible for sending commands to the layer server tier and
        /// handling asynchronous responses by calling approprite callback methods.
        /// </summary>
        [XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public MonitorDomainContext ClientContext { get => this._clientContext; set => this._clientContext = value; }

        /// <summary>
        /// Loads the details on demand associated with this entity.
        /// </summary>
        /// <param name="context">
        /// The <Application>DomainContext</Application> instance responsible for
        /// sending asynchronous commands to the server and handling 
        /// responses by calling approprite callback methods.
        /// </param>
        /// <param name="detailName">
        /// The name of the detail that needs to be loaded. An empty value loads all details.
        /// </param>
        /// <param name="force">
        /// True if the detail needs to be queried again from the server. The default value is False.
        /// </param>
        public void LoadDetails(MonitorDomainContext context = null, string detailName = "", bool force = false)
        {
            if (context == null)
                context = this.ClientContext;

            IActivity activity = context != null && context.BusinessControl != null ? context.BusinessControl : null;

            if (activity != null && context != null)
            {
                if ((detailName.IsNullOrEmpty() || detailName == "LjEtlProcesso") && (force || ((!this.isLjEtlProcessoLoaded && (this.EntityState == EntityState.Unmodified || this.EntityState == EntityState.Modified)) && this.LjEtlProcessoList.Count == 0)))
                {
                    List<EntitySearch> entitySearchs = new List<EntitySearch>() { new EntitySearch("LjEtlProcesso") };
                    var entitySearch = entitySearchs.First();
                    entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ExpressionStartOperand, "IdEtlArquivo"));
                    entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ExpressionOperator, "=="));
                    entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ExpressionEndOperand, this.IdEtlArquivo));
                    context.Load(context.GetLjEtlProcessoByEntitySearchNoAssociationsQuery(SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchs)).Select(r => r), r =>
                    {
                        if (r.HasError)
                        {
                            r.MarkErrorAsHandled();
                            Application.Current.ShowException(r.Error);
                        }
                    }, null);
                    this.isLjEtlProcessoLoaded = true;
                }
            }
        }
        
        /// <summary>
        /// Called after the entity has been selected. It is responsible for
        /// comercial implementation related with entity loading, having to do
        /// with calling LoadDetails to load details associated with the 
        /// entity being selected. It is also useful for any other initialization procedure.
        /// </summary>
        /// <param name="context">
        /// The <Application>DomainContext</Application> instance responsible for
        /// sending asynchronous commands to the server and handling 
        /// responses by calling approprite callback methods.
        /// </param>
        public void OnAfterSelect(MonitorDomainContext context)
        {
        }

        /// <summary>
        /// Requeries the details associated with the entity.
        /// </summary>
        /// <param name="context">
        /// The <Application>DomainContext</Application> instance responsible for
        /// sending asynchronous commands to the server and handling 
        /// responses by calling approprite callback methods.
        /// </param>
        public void RequeryDetails(MonitorDomainContext context)
        {
        }

    /// <summary>
    /// Gets the singleton IBusinessContextControl instance associated with this entity.
    /// </summary>
        [XmlIgnore()]
[global::System.Runtime.Serialization.IgnoreDataMember()]
    public IBusinessContextControl BusinessControl
    {
        get
        {
            return this.ClientContext == null ? null : this.ClientContext.BusinessControl;
        }
    }
    
        /// <summary>
        /// Gets or sets the 'CodigoFilialStateRule' additional value.
        /// </summary>
[global::System.Runtime.Serialization.IgnoreDataMember()]
[XmlIgnore()]
public VisualStateRule CodigoFilialStateRule
	{
            get
            {
                return this._CodigoFilialStateRule;
            }
            set
            {
				if ((this._CodigoFilialStateRule != value))
				{
					this._CodigoFilialStateRule = value;
					this.RaisePropertyChanged("CodigoFilialStateRule");
				}
			}	
	}

        /// <summary>
        /// Gets or sets the 'DataHoraCriacaoStateRule' additional value.
        /// </summary>
[XmlIgnore()]
[global::System.Runtime.Serialization.IgnoreDataMember()]
public VisualStateRule DataHoraCriacaoStateRule
	{
            get
            {
                return this._DataHoraCriacaoStateRule;
            }
            set
            {
				if ((this._DataHoraCriacaoStateRule != value))
				{
					this._DataHoraCriacaoStateRule = value;
					this.RaisePropertyChanged("DataHoraCriacaoStateRule");
				}
			}	
	}

        /// <summary>
        /// Gets or sets the 'DataHoraProximoProcessoStateRule' additional value.
        /// </summary>
[global::System.Runtime.Serialization.IgnoreDataMember()]
[XmlIgnore()]
public VisualStateRule DataHoraProximoProcessoStateRule
	{
            get
            {
                return this._DataHoraProximoProcessoStateRule;
            }
            set
            {
				if ((this._DataHoraProximoProcessoStateRule != value))
				{
					this._DataHoraProximoProcessoStateRule = value;
					this.RaisePropertyChanged("DataHoraProximoProcessoStateRule");
				}
			}	
	}

        /// <summary>
        /// Gets or sets the 'IdEtlArquivoStateRule' additional value.
        /// </summary>
[global::System.Runtime.Serialization.IgnoreDataMember()]
[XmlIgnore()]
public VisualStateRule IdEtlArquivoStateRule
	{
            get
            {
                return this._IdEtlArquivoStateRule;
            }
            set
            {
				if ((this._IdEtlArquivoStateRule != value))
				{
					this._IdEtlArquivoStateRule = value;
					this.RaisePropertyChanged("IdEtlArquivoStateRule");
				}
			}	
	}

        /// <summary>
        /// Gets or sets the 'IdEtlTipoStateRule' additional value.
        /// </summary>
[global::System.Runtime.Serialization.IgnoreDataMember()]
[XmlIgnore()]
public VisualStateRule IdEtlTipoStateRule
	{
            get
            {
                return this._IdEtlTipoStateRule;
            }
            set
            {
				if ((this._IdEtlTipoStateRule != value))
				{
					this._IdEtlTipoStateRule = value;
					this.RaisePropertyChanged("IdEtlTipoStateRule");
				}
			}	
	}

        /// <summary>
        /// Gets or sets the 'IdMsgEnsembleStateRule' additional value.
        /// </summary>
[global::System.Runtime.Serialization.IgnoreDataMember()]
[XmlIgnore()]
public VisualStateRule IdMsgEnsembleStateRule
	{
            get
            {
                return this._IdMsgEnsembleStateRule;
            }
            set
            {
				if ((this._IdMsgEnsembleStateRule != value))
				{
					this._IdMsgEnsembleStateRule = value;
					this.RaisePropertyChanged("IdMsgEnsembleStateRule");
				}
			}	
	}
	    /// <summary>
        /// Gets or sets the 'PrefixoErpOrigemStateRule' additional value.
        /// </summary>
[global::System.Runtime.Serialization.IgnoreDataMember()]
[XmlIgnore()]
public VisualStateRule PrefixoErpOrigemStateRule
	{
            get
            {
                return this._PrefixoErpOrigemStateRule;
            }
            set
            {
				if ((this._PrefixoErpOrigemStateRule != value))
				{
					this._PrefixoErpOrigemStateRule = value;
					this.RaisePropertyChanged("PrefixoErpOrigemStateRule");
				}
			}	
	}

        /// <summary>
        /// Gets or sets the 'ProcessadoStateRule' additional value.
        /// </summary>
[global::System.Runtime.Serialization.IgnoreDataMember()]
[XmlIgnore()]
public VisualStateRule ProcessadoStateRule
	{
            get
            {
                return this._ProcessadoStateRule;
            }
            set
            {
				if ((this._ProcessadoStateRule != value))
				{
					this._ProcessadoStateRule = value;
					this.RaisePropertyChanged("ProcessadoStateRule");
				}
			}	
	}

        /// <summary>
        /// Gets or sets the 'VersaoStateRule' additional value.
        /// </summary>
[global::System.Runtime.Serialization.IgnoreDataMember()]
[XmlIgnore()]
public VisualStateRule VersaoStateRule
	{
            get
            {
                return this._VersaoStateRule;
            }
            set
            {
				if ((this._VersaoStateRule != value))
				{
					this._VersaoStateRule = value;
					this.RaisePropertyChanged("VersaoStateRule");
				}
			}	
	}

        /// <summary>
        /// Gets or sets the 'XmlArquivoStateRule' additional value.
        /// </summary>
[XmlIgnore()]
[global::System.Runtime.Serialization.IgnoreDataMember()]
public VisualStateRule XmlArquivoStateRule
	{
            get
            {
                return this._XmlArquivoStateRule;
            }
            set
            {
				if ((this._XmlArquivoStateRule != value))
				{
					this._XmlArquivoStateRule = value;
					this.RaisePropertyChanged("XmlArquivoStateRule");
				}
			}	
	}

        /// <summary>
        /// Gets the 'LjEtlProcessoListStateRule' additional value.
        /// </summary>
[global::System.Runtime.Serialization.IgnoreDataMember()]
[XmlIgnore()]
public LjEtlProcessoVisualStateRule LjEtlProcessoListStateRule
	{
            get
            {
		        if (this._LjEtlProcessoListStateRule == null)
			         this._LjEtlProcessoListStateRule = new LjEtlArquivo.LjEtlProcessoVisualStateRule();
			return this._LjEtlProcessoListStateRule;
            }
	}

        /// <summary>
        /// Class that holds the Visual State Rule for each property of the 'LjEtlArquivo LjEtlProcesso' association.
        /// </summary>
        public class LjEtlProcessoVisualStateRule : global::System.ComponentModel.INotifyPropertyChanged
        {
            private VisualStateRule _All;
            private VisualStateRule _CodRetorno;
            private VisualStateRule _CriticaProcesso;
            private VisualStateRule _DataHoraProcesso;
            private VisualStateRule _IdEtlArquivo;
            private VisualStateRule _IdEtlProcesso;
            
            public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
            
            /// <summary>
            /// Called when property changes its value.
            /// </summary>
            protected virtual void OnPropertyChanged(global::System.ComponentModel.PropertyChangedEventArgs e)
            {
                if(!ObjectExtension.IsNull(PropertyChanged))
                    PropertyChanged(this, e);
            }
            
            /// <summary>
            /// Raises the PropertyChanged event.
            /// </summary>
            /// <param name="propertyName">The property name.</param>
            protected void RaisePropertyChanged(string propertyName)
            {
                this.OnPropertyChanged(new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
                    /// <summary>
        /// Gets or sets the 'All' additional value.
        /// </summary>
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public VisualStateRule All
        {
            get
            {
                return this._All;
            }
            set
            {
                if ((this._All != value))
                {
                    this._All = value;
                    this.RaisePropertyChanged("All");
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'CodRetorno' additional value.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public VisualStateRule CodRetorno
        {
            get
            {
                return this._CodRetorno;
            }
            set
            {
                if ((this._CodRetorno != value))
                {
                    this._CodRetorno = value;
                    this.RaisePropertyChanged("CodRetorno");
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'CriticaProcesso' additional value.
        /// </summary>
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public VisualStateRule CriticaProcesso
        {
            get
            {
                return this._CriticaProcesso;
            }
            set
            {
                if ((this._CriticaProcesso != value))
                {
                    this._CriticaProcesso = value;
                    this.RaisePropertyChanged("CriticaProcesso");
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'DataHoraProcesso' additional value.
        /// </summary>
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public VisualStateRule DataHoraProcesso
        {
            get
            {
                return this._DataHoraProcesso;
            }
            set
            {
                if ((this._DataHoraProcesso != value))
                {
                    this._DataHoraProcesso = value;
                    this.RaisePropertyChanged("DataHoraProcesso");
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'IdEtlArquivo' additional value.
        /// </summary>
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public VisualStateRule IdEtlArquivo
        {
            get
            {
                return this._IdEtlArquivo;
            }
            set
            {
                if ((this._IdEtlArquivo != value))
                {
                    this._IdEtlArquivo = value;
                    this.RaisePropertyChanged("IdEtlArquivo");
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'IdEtlProcesso' additional value.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public VisualStateRule IdEtlProcesso
        {
            get
            {
                return this._IdEtlProcesso;
            }
            set
            {
                if ((this._IdEtlProcesso != value))
                {
                    this._IdEtlProcesso = value;
                    this.RaisePropertyChanged("IdEtlProcesso");
                }
            }
        }
    }
    }
}

#pragma warning restore 1591
