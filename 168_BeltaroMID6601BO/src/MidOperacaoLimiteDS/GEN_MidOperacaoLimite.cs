namespace Beltaro.MID6601.BO.MidOperacaoLimiteDS
{
	using Beltaro.MID6601.BO.MidOperacaoLimiteDS;
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Runtime.InteropServices;
	using System.Web;
	using System.Web.Configuration;
	using System.Xml.Serialization;
	using System.ComponentModel.DataAnnotations;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using Beltaro.Tools;
    using Beltaro.Data;
    using Beltaro.MID6601.EDM;
    using System.Data;
    using System.Data.Objects;
    using System.Data.EntityClient;
    using System.Transactions;
    using Beltaro.MID6601.BO.Classes;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Classe que representa a entidade de negócio: Operacao Limite
    /// </summary>
    [BeltaroPublicationView(PrimaryKeys = MidOperacaoLimite.Metadata.SketChPrimaryKeys, IsUpdatable = false, EdmName = MidOperacaoLimite.Metadata.EntitySetClassEdmName)]
    [DataContract(IsReference = false, Name=MidOperacaoLimite.Metadata.CustomName)]
    [Serializable()]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[MidOperacaoLimite];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdOperacaoLimite];ReadOnly[false];Entities[MID_OPERACAO_LIMITE:IdOperacaoLimite];SubQueryInfo[];EdmEntityName[MID_OPERACAO_LIMITE];EdmParentEntityName[];IsIQueryable[true]")]
    public class MidOperacaoLimite : Beltaro.Data.Entity
    {
        #region Propriedades
        
        /// <summary>
        /// Gets or Sets private field mapping the property 
        /// </summary>
        private Int32 _DiasLimpeza;
        
        /// <summary>
        /// Gets or Sets Dias Limpeza (em dias) for User
        /// Mapped to: DiasLimpeza
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey=MidOperacaoLimite.Metadata.DiasLimpezaKey)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_OPERACAO_LIMITE.DIAS_LIMPEZA]")]
        [Editable(true)]
        
        [XmlAttribute]
        [DataMember(Name=MidOperacaoLimite.Metadata.DiasLimpezaDataMemberName, IsRequired=true, EmitDefaultValue=true)]
        [DisplayAttribute(Description="", Name="Dias Limpeza (em dias)", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        public Int32 DiasLimpeza
        {
            get
            {
                return this._DiasLimpeza;
            }
            set
            {
                // Assigning the same value does nothing: no validation and no change events, so
                // the record is not marked as changed.
                if ((this._DiasLimpeza != value))
                {
                    // Validation runs before the field is written, so a value that fails the check
                    // leaves the old value in place.
                    base.ValidateProperty(MidOperacaoLimite.Metadata.DiasLimpezaPropertyName, value);
                    // Changing is raised before the write and Changed after it, so change tracking
                    // sees the original value first; keep this order.
                    this.RaiseDataMemberChanging(MidOperacaoLimite.Metadata.DiasLimpezaPropertyName);
                    this._DiasLimpeza = value;
                    this.RaiseDataMemberChanged(MidOperacaoLimite.Metadata.DiasLimpezaPropertyName);
                }
            }
        }
        
        /// <summary>
        /// Gets or Sets private field mapping the property 
        /// </summary>
        private Int32 _IdOperacaoLimite;
        
        /// <summary>
        /// Gets or Sets Id Operacao Limite for User
        /// Mapped to: IdOperacaoLimite
        /// </summary>
        [Key]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_OPERACAO_LIMITE.ID_OPERACAO_LIMITE]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey=MidOperacaoLimite.Metadata.IdOperacaoLimiteKey)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [DataMember(Name=MidOperacaoLimite.Metadata.IdOperacaoLimiteDataMemberName, IsRequired=true, EmitDefaultValue=true)]
        [XmlAttribute]
        [Editable(true)]
        [DisplayAttribute(Description="", Name="Id Operacao Limite", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        public Int32 IdOperacaoLimite
        {
            get
            {
                return this._IdOperacaoLimite;
            }
            set
            {
                // Changing the key goes through the same validate and notify steps as the other
                // fields, so a key set in OnAfterAdd is tracked as a change.
                if ((this._IdOperacaoLimite != value))
                {
                    base.ValidateProperty(MidOperacaoLimite.Metadata.IdOperacaoLimitePropertyName, value);
                    this.RaiseDataMemberChanging(MidOperacaoLimite.Metadata.IdOperacaoLimitePropertyName);
                    this._IdOperacaoLimite = value;
                    this.RaiseDataMemberChanged(MidOperacaoLimite.Metadata.IdOperacaoLimitePropertyName);
                }
            }
        }
        
        /// <summary>
        /// Gets or Sets private field mapping the property 
        /// </summary>
        private Byte _LxGrupoServico;
        
        /// <summary>
        /// Gets or Sets Lx Grupo Servico for User
        /// Mapped to: LxGrupoServico
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey=MidOperacaoLimite.Metadata.LxGrupoServicoKey)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=true)]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[dmvLxGrupoServico];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_OPERACAO_LIMITE.LX_GRUPO_SERVICO]")]
        [DataMember(Name=MidOperacaoLimite.Metadata.LxGrupoServicoDataMemberName, IsRequired=true, EmitDefaultValue=true)]
        
        [XmlAttribute]
        [Editable(true)]
        [DisplayAttribute(Description="", Name="Lx Grupo Servico", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        public Byte LxGrupoServico
        {
            get
            {
                return this._LxGrupoServico;
            }
            set
            {
                // The service group is the field the save check compares, so changing it on an
                // existing record can make the save fail when another record already uses that
                // group.
                if ((this._LxGrupoServico != value))
                {
                    // The service group is required with ForceAlways set, so the check applies
                    // even to the default value of zero.
                    base.ValidateProperty(MidOperacaoLimite.Metadata.LxGrupoServicoPropertyName, value);
                    this.RaiseDataMemberChanging(MidOperacaoLimite.Metadata.LxGrupoServicoPropertyName);
                    this._LxGrupoServico = value;
                    this.RaiseDataMemberChanged(MidOperacaoLimite.Metadata.LxGrupoServicoPropertyName);
                }
            }
        }
        
        /// <summary>
        /// Gets or Sets private field mapping the property 
        /// </summary>
        private Int32 _Qtde;
        
        /// <summary>
        /// Gets or Sets Quantidade for User
        /// Mapped to: Qtde
        /// </summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_OPERACAO_LIMITE.QTDE]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey=MidOperacaoLimite.Metadata.QtdeKey)]
        [Editable(true)]
        [XmlAttribute]
        [RoundtripOriginalAttribute()]
        [DataMember(Name=MidOperacaoLimite.Metadata.QtdeDataMemberName, IsRequired=true, EmitDefaultValue=true)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [DisplayAttribute(Description="", Name="Quantidade", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public Int32 Qtde
        {
            get
            {
                return this._Qtde;
            }
            set
            {
                if ((this._Qtde != value))
                {
                    base.ValidateProperty(MidOperacaoLimite.Metadata.QtdePropertyName, value);
                    this.RaiseDataMemberChanging(MidOperacaoLimite.Metadata.QtdePropertyName);
                    this._Qtde = value;
                    this.RaiseDataMemberChanged(MidOperacaoLimite.Metadata.QtdePropertyName);
                }
            }
        }
        
        /// <summary>
        /// Gets or Sets private field mapping the property 
        /// </summary>
        private Int32 _TempoBloqueio;
        
        /// <summary>
        /// Gets or Sets Tempo Bloqueio (em minutos) for User
        /// Mapped to: TempoBloqueio
        /// </summary>
        [Editable(true)]
        [XmlAttribute]
        [DataMember(Name=MidOperacaoLimite.Metadata.TempoBloqueioDataMemberName, IsRequired=true, EmitDefaultValue=true)]
        [DisplayAttribute(Description="", Name="Tempo Bloqueio (em minutos)", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey=MidOperacaoLimite.Metadata.TempoBloqueioKey)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_OPERACAO_LIMITE.TEMPO_BLOQUEIO]")]
        public Int32 TempoBloqueio
        {
            get
            {
                return this._TempoBloqueio;
            }
            set
            {
                if ((this._TempoBloqueio != value))
                {
                    base.ValidateProperty(MidOperacaoLimite.Metadata.TempoBloqueioPropertyName, value);
                    this.RaiseDataMemberChanging(MidOperacaoLimite.Metadata.TempoBloqueioPropertyName);
                    this._TempoBloqueio = value;
                    this.RaiseDataMemberChanged(MidOperacaoLimite.Metadata.TempoBloqueioPropertyName);
                }
            }
        }
        
        /// <summary>
        /// Gets or Sets private field mapping the property 
        /// </summary>
        private Int32 _TemporaryIdOperacaoLimite;
        
        /// <summary>
        /// Gets or Sets Id Operacao Limite (Tmp) for Temporary Key for User
        /// Mapped to: TemporaryIdOperacaoLimite
        /// </summary>
        [Editable(true)]
        [XmlAttribute]
        [DataMember(Name="EntityKeyLocalRelation", EmitDefaultValue=true)]
        [DisplayAttribute(AutoGenerateField=false, Order=2, Description="Temporary Key", Name="Id Operacao Limite (Tmp)", GroupName="", ResourceType=null)]
        public Int32 TemporaryIdOperacaoLimite
        {
            get
            {
                // Until a temporary key is set, the getter copies the real key into it on first
                // read, so a new record exposes the same number under both names.
                if (this._TemporaryIdOperacaoLimite.IsNullOrEmpty())
                {
                    // The copy happens once, on the read that finds the temporary key empty; later
                    // changes to IdOperacaoLimite do not flow into it.
                    this._TemporaryIdOperacaoLimite = this._IdOperacaoLimite;
                }
                return this._TemporaryIdOperacaoLimite;
            }
            set
            {
                // Unlike the mapped properties, this setter neither validates nor raises change
                // notification, so setting it is not tracked as a data change.
                if ((this._TemporaryIdOperacaoLimite != value))
                {
                    this._TemporaryIdOperacaoLimite = value;
                }
            }
        }
        #endregion
        #region Métodos Virtuais
        
        /// <summary>
        /// Create meta data entity's maps.
        /// Note that entity's maps are used to export e deploy features.
        /// </summary>
        /// <returns>Entity List: Meta data entity's maps.</returns>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData edmEntityMetaData;
            List<EdmEntityMetaData> edmEntityMetaDataList;
            
            edmEntityMetaDataList = base.CreateMetaDataMaps();
            // Reuses the map the base class may already hold for this entity set, so the property
            // maps below are added to one entry rather than a duplicate.
            edmEntityMetaData = edmEntityMetaDataList.Where(e=> e.QualifiedEntitySetName == "MID6601.MID_OPERACAO_LIMITE").FirstOrDefault();
            // When the base class has no entry, a new one is built for the EDM type with existence
            // checking turned off.
            if (edmEntityMetaData == null)
            {
                edmEntityMetaData = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.MID6601.EDM.MID_OPERACAO_LIMITE), QualifiedEntitySetName = "MID6601.MID_OPERACAO_LIMITE" };
                edmEntityMetaDataList.Add(edmEntityMetaData);
            }
            
            // Each mapping ties a property name from Metadata to its column name. Renaming a
            // property or column means changing both sides here, or export and deploy will miss
            // the column.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() {
									Source = Metadata.QtdePropertyName,
									Target = "QTDE",
									IsKey = false,
									IsFK = false,
									QualifiedEntitySetName = "MID6601.MID_OPERACAO_LIMITE",
									RelationPropertyName = "MID_OPERACAO_LIMITE",
								});
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() {
									Source = Metadata.DiasLimpezaPropertyName,
									Target = "DIAS_LIMPEZA",
									IsKey = false,
									IsFK = false,
									QualifiedEntitySetName = "MID6601.MID_OPERACAO_LIMITE",
									RelationPropertyName = "MID_OPERACAO_LIMITE",
								});
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() {
									Source = Metadata.TempoBloqueioPropertyName,
									Target = "TEMPO_BLOQUEIO",
									IsKey = false,
									IsFK = false,
									QualifiedEntitySetName = "MID6601.MID_OPERACAO_LIMITE",
									RelationPropertyName = "MID_OPERACAO_LIMITE",
								});
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() {
									Source = Metadata.LxGrupoServicoPropertyName,
									Target = "LX_GRUPO_SERVICO",
									IsKey = false,
									IsFK = false,
									QualifiedEntitySetName = "MID6601.MID_OPERACAO_LIMITE",
									RelationPropertyName = "MID_OPERACAO_LIMITE",
								});
            // ID_OPERACAO_LIMITE is the only mapping flagged as key, matching the Key attribute on
            // IdOperacaoLimite and SketChPrimaryKeys.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() {
									Source = Metadata.IdOperacaoLimitePropertyName,
									Target = "ID_OPERACAO_LIMITE",
									TargetKeyName = "",
									IsKey = true,
									IsFK = false,
									QualifiedEntitySetName = "MID6601.MID_OPERACAO_LIMITE",
									RelationPropertyName = "MID_OPERACAO_LIMITE",
								});
            
            // The list holds the base entries plus this entity's entry, which now carries the five
            // column maps.
            return edmEntityMetaDataList;
        }
        #endregion
        #region Métodos de Validação
        
        /// <summary>
        /// Action executed on save button, after save its changes.
        /// </summary>
        /// <param name="context">
        /// Current Domain Service.
        /// </param>
        /// <param name="entities">
        /// List of changed entity in set.
        /// </param>
        public static void OnTransactedContextChanges(MidOperacaoLimiteDSDomainService context, ChangeSetEntry[] entities)
        {
            // Runs after the transacted changes and writes one log entry per changed record under
            // the given description, using IdOperacaoLimite to identify each record.
            Util.SalvaLogModificacoesGeneric<MidOperacaoLimiteDSDomainService,MidOperacaoLimite>(context, entities, "Modificação em Cadastro de Operação Limite", MidOperacaoLimite.Metadata.IdOperacaoLimitePropertyName);
        }
        
        /// <summary>
        /// Action executed on save button, after the check of mandatory fields.
        /// </summary>
        /// <param name="context">
        /// Current Domain Service.
        /// </param>
        /// <param name="changeOperation">
        /// Data Service operation: Insert, Update or Delete.
        /// </param>
        public void OnSavingChanges(MidOperacaoLimiteDSDomainService context, ChangeOperation changeOperation)
        {
        	// Only inserts and updates are checked against the one-record-per-service-group rule;
        	// deletes pass through untouched.
        	if (changeOperation.Equals(ChangeOperation.Insert) || changeOperation.Equals(ChangeOperation.Update))
            {
                // The query runs against the data the domain service returns, so a record being
                // inserted in the same change set is not seen here unless the service already
                // includes it.
                var query = context.GetMidOperacaoLimite().Where(x => x.LxGrupoServico == this.LxGrupoServico);
            	// On update the record itself is left out, otherwise saving an unchanged record
            	// would always match itself and be refused.
            	if(changeOperation.Equals(ChangeOperation.Update))
                    query = query.Where(x => x.IdOperacaoLimite != this.IdOperacaoLimite);
            	// Any other record with the same service group stops the save with a plain
            	// Exception; the message tells the user to search for the existing record and edit
            	// it instead.
            	if (query.Count() > 0)
            	    throw new Exception("A operação com este grupo de serviço já foi adicionada. Faça a pesquisa para a edição da mesma!");
            }
        }
        
        /// <summary>
        /// Action executed after add a new entity.
        /// </summary>
        public void OnAfterAdd()
        {
            // The key is drawn from a fresh Guid: its first four bytes are read as an Int32 and
            // made non-negative, so the key is a positive number or zero. Uniqueness is only as
            // likely as a random 31-bit draw; two records can get the same key.
            IdOperacaoLimite = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue; 
        }
        
        /// <summary>
        /// Action executed before delete a entity.
        /// </summary>
        public void OnBeforeDelete()
        {
        
        }
        #endregion
        #region Métodos Appends no Business
        
        /// <summary>
        /// Gets or Sets Control to Sketch Class: Operacao Limite
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                // This always returns null, so callers that use BusinessControl must handle a null
                // value.
                return null;
            }
        }
        #endregion
        #region Metadata
        /// <summary>
        /// MidOperacaoLimite.Metadata declares the name constants of the MidOperacaoLimite class.
        /// This class cannot be inherited.
        /// </summary>
        public static new class Metadata
        {
            #region Constantes: Nomes
            /// <summary>
            /// Constante: Custom name of entity multiple objetc.
            /// </summary>
            public const string CustomName = "MidOperacaoLimite";
            
            /// <summary>
            /// Constante: Entity name of sketch entity.
            /// </summary>
            public const string SketChEntityName = "MidOperacaoLimite";
            
            /// <summary>
            /// Constante: Plural name of sketch entity multiple objects.
            /// </summary>
            public const string PluralSketChEntityName = "Operacao Limite";
            
            /// <summary>
            /// Constante: Singular name of sketch entity multiple objects.
            /// </summary>
            public const string SingularSketChEntityName = "Operacao Limite";
            
            /// <summary>
            /// Constante: Description of sketch class entity.
            /// </summary>
            public const string SketChClassDescription = "";
            
            /// <summary>
            /// Constante: SketCh class primary key.
            /// </summary>
            public const string SketChPrimaryKeys = "MID_OPERACAO_LIMITE.ID_OPERACAO_LIMITE";
            #endregion
            #region Constantes: Propriedades
            /// <summary>
            /// Constante: Property Dias Limpeza (DiasLimpeza) key.
            /// </summary>
            public const string DiasLimpezaKey = "MID_OPERACAO_LIMITE.DIAS_LIMPEZA";
            
            /// <summary>
            /// Constante: Property Dias Limpeza (DiasLimpeza) property name.
            /// </summary>
            public const string DiasLimpezaPropertyName = "DiasLimpeza";
            
            /// <summary>
            /// Constante: Property Dias Limpeza (DiasLimpeza) data member name.
            /// </summary>
            public const string DiasLimpezaDataMemberName = "DiasLimpeza";
            
            /// <summary>
            /// Constante: Property Id Operacao Limite (IdOperacaoLimite) key.
            /// </summary>
            public const string IdOperacaoLimiteKey = "MID_OPERACAO_LIMITE.ID_OPERACAO_LIMITE";
            
            /// <summary>
            /// Constante: Property Id Operacao Limite (IdOperacaoLimite) property name.
            /// </summary>
            public const string IdOperacaoLimitePropertyName = "IdOperacaoLimite";
            
            /// <summary>
            /// Constante: Property Id Operacao Limite (IdOperacaoLimite) data member name.
            /// </summary>
            public const string IdOperacaoLimiteDataMemberName = "IdOperacaoLimite";
            
            /// <summary>
            /// Constante: Property Lx Grupo Servico (LxGrupoServico) key.
            /// </summary>
            public const string LxGrupoServicoKey = "MID_OPERACAO_LIMITE.LX_GRUPO_SERVICO";
            
            /// <summary>
            /// Constante: Property Lx Grupo Servico (LxGrupoServico) property name.
            /// </summary>
            public const string LxGrupoServicoPropertyName = "LxGrupoServico";
            
            /// <summary>
            /// Constante: Property Lx Grupo Servico (LxGrupoServico) data member name.
            /// </summary>
            public const string LxGrupoServicoDataMemberName = "LxGrupoServico";
            
            /// <summary>
            /// Constante: Property Quantidade (Qtde) key.
            /// </summary>
            public const string QtdeKey = "MID_OPERACAO_LIMITE.QTDE";
            
            /// <summary>
            /// Constante: Property Quantidade (Qtde) property name.
            /// </summary>
            public const string QtdePropertyName = "Qtde";
            
            /// <summary>
            /// Constante: Property Quantidade (Qtde) data member name.
            /// </summary>
            public const string QtdeDataMemberName = "Qtde";
            
            /// <summary>
            /// Constante: Property Tempo Bloqueio (em minutos) (TempoBloqueio) key.
            /// </summary>
            public const string TempoBloqueioKey = "MID_OPERACAO_LIMITE.TEMPO_BLOQUEIO";
            
            /// <summary>
            /// Constante: Property Tempo Bloqueio (em minutos) (TempoBloqueio) property name.
            /// </summary>
            public const string TempoBloqueioPropertyName = "TempoBloqueio";
            
            /// <summary>
            /// Constante: Property Tempo Bloqueio (em minutos) (TempoBloqueio) data member name.
            /// </summary>
            public const string TempoBloqueioDataMemberName = "TempoBloqueio";
            #endregion
            #region Constantes da Classe
            /// <summary>
            /// Constante:  Entity Set class edm name.
            /// </summary>
            public const string EntitySetClassEdmName = "Beltaro.MID6601.EDM.MID6601";
            #endregion
        }
        #endregion
        #region Attributes
        
        /// <summary>
        /// Gets or Sets field mapping the property with VisualStateRule type.
        /// </summary>
        private VisualStateRule _DiasLimpezaStateRule;
        /// <summary>
        /// Get or Set DiasLimpezaStateRule.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule DiasLimpezaStateRule
        {
            get
            {
                return this._DiasLimpezaStateRule;
            }
            set
            {
                // State rules are for display only. They are kept out of serialization and raise
                // only PropertyChanged, so changing them never marks the record as changed.
                if ((this._DiasLimpezaStateRule != value))
                {
                    this._DiasLimpezaStateRule = value;
					this.RaisePropertyChanged("DiasLimpezaStateRule");
                }
            }
        }
        
        /// <summary>
        /// Gets or Sets field mapping the property with VisualStateRule type.
        /// </summary>
        private VisualStateRule _IdOperacaoLimiteStateRule;
        /// <summary>
        /// Get or Set IdOperacaoLimiteStateRule.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule IdOperacaoLimiteStateRule
        {
            get
            {
                return this._IdOperacaoLimiteStateRule;
            }
            set
            {
                if ((this._IdOperacaoLimiteStateRule != value))
                {
                    this._IdOperacaoLimiteStateRule = value;
					this.RaisePropertyChanged("IdOperacaoLimiteStateRule");
                }
            }
        }
        
        /// <summary>
        /// Gets or Sets field mapping the property with VisualStateRule type.
        /// </summary>
        private VisualStateRule _LxGrupoServicoStateRule;
        /// <summary>
        /// Get or Set LxGrupoServicoStateRule.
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
        /// Method to get Lx Grupo Servico values.
        /// </summary>
        public Dictionary<String,String> GetLxGrupoServicoValues()
        {
            // The values offered for the service group come from the dmvLxGrupoServico domain, as
            // a dictionary of text keys and text labels.
            return Beltaro.MID6601.BO.Domains.dmvLxGrupoServico.GetValues();
        }
        
        /// <summary>
        /// Gets or Sets field mapping the property with VisualStateRule type.
        /// </summary>
        private VisualStateRule _QtdeStateRule;
        /// <summary>
        /// Get or Set QtdeStateRule.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule QtdeStateRule
        {
            get
            {
                return this._QtdeStateRule;
            }
            set
            {
                if ((this._QtdeStateRule != value))
                {
                    this._QtdeStateRule = value;
					this.RaisePropertyChanged("QtdeStateRule");
                }
            }
        }
        
        /// <summary>
        /// Gets or Sets field mapping the property with VisualStateRule type.
        /// </summary>
        private VisualStateRule _TempoBloqueioStateRule;
        /// <summary>
        /// Get or Set TempoBloqueioStateRule.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule TempoBloqueioStateRule
        {
            get
            {
                return this._TempoBloqueioStateRule;
            }
            set
            {
                if ((this._TempoBloqueioStateRule != value))
                {
                    this._TempoBloqueioStateRule = value;
					this.RaisePropertyChanged("TempoBloqueioStateRule");
                }
            }
        }
        #endregion
    }
    
    /// <summary>
    /// Classe MidOperacaoLimiteDSServiceProvider.
    /// </summary>
    public class MidOperacaoLimiteDSServiceProvider : IServiceProvider
    {
        private MidOperacaoLimiteDSDomainService instance;
        
        public MidOperacaoLimiteDSServiceProvider(MidOperacaoLimiteDSDomainService serviceInstance)
        {
            instance = serviceInstance;
        }
        
        /// <summary>
        /// Every request gets the same domain service, whatever the serviceType asked for, so
        /// callers must expect that one instance.
        /// </summary>
        public object GetService(System.Type serviceType)
        {
            return instance;
        }
    }
}
