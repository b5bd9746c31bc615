using Beltaro.Data;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.EDM;
using Beltaro.Tools;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.Xml.Serialization;

#region DataContext

namespace Beltaro.MID6601.BO.MidProcessoServidorDS
{
    #region Entities

    /// <summary>
    /// 'MidProcessoServidorGpcon' entity
    /// </summary>
    [Serializable()]
    [Beltaro.Tools.FunctionalPointAttribute("ClassDescription[ ];DisplayName[Grupo Econômico];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdProcessoServidorGpcon];ReadOnly[false];Entities[MID_PROCESSO_SERVIDOR_GPCON:IdProcessoServidorGpcon];SubQueryInfo[Select 1 From MID_PROCESSO_SERVIDOR_GPCON as #Alias#  where #Alias#.ID_PROCESSO_SERVIDOR == #ParentAlias#.ID_PROCESSO_SERVIDOR];EdmEntityName[MID_PROCESSO_SERVIDOR_GPCON];EdmParentEntityName[MID_PROCESSO_SERVIDOR];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "MidProcessoServidorGpcon")]
    [Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys = "MID_PROCESSO_SERVIDOR_GPCON.ID_PROCESSO_SERVIDOR_GPCON", IsUpdatable = false, EdmName = "Beltaro.MID6601.EDM.MID6601")]
    public class MidProcessoServidorGpcon : global::Beltaro.Data.Entity
    {
        #region Private Fields

        #region Data Values

        private int _IdGpecon;

        private int _IdProcessoServidor;

        private int _IdProcessoServidorGpcon;

        private string _DescGpecon;

        private int _TemporaryIdProcessoServidorGpcon;


        #endregion

        #region Navigation Properties

        private MidProcessoServidor _MidProcessoServidor;

        #endregion

        #region VisualStates

        private Beltaro.Tools.VisualStateRule _IdGpeconStateRule;
        private Beltaro.Tools.VisualStateRule _IdProcessoServidorStateRule;
        private Beltaro.Tools.VisualStateRule _IdProcessoServidorGpconStateRule;
        private Beltaro.Tools.VisualStateRule _DescGpeconStateRule;

        #endregion

        #endregion

        #region Public Properties

        #region Scalar Properties

        /// <summary>
        /// There are no comments for IdGpecon in the schema.
        /// </summary>
        [Beltaro.Tools.FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PROCESSO_SERVIDOR_GPCON.ID_GPECON]")]
        [DataMember(IsRequired = true, Name = "IdGpecon", EmitDefaultValue = true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "Int32#IdGpecon#true#::LookUpTbcGrupoEconomico##false#false#TBC_GRUPO_ECONOMICO#TBC_GRUPO_ECONOMICO#Beltaro.MID6601.BO.MidProcessoServidorDS#IQueryable", EdmKey = "MID_PROCESSO_SERVIDOR_GPCON.ID_GPECON")]
        [global::System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
        public int IdGpecon
        {
            get
            {
                return this._IdGpecon;
            }
            set
            {
                if ((this._IdGpecon != value))
                {
                    this.ValidateProperty("IdGpecon", value);
                    this.RaiseDataMemberChanging("IdGpecon");
                    this._IdGpecon = value;
                    this.RaiseDataMemberChanged("IdGpecon");
                }
            }
        }

        /// <summary>
        /// There are no comments for IdProcessoServidor in the schema.
        /// </summary>
        [Beltaro.Tools.FunctionalPointAttribute("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PROCESSO_SERVIDOR_GPCON.ID_PROCESSO_SERVIDOR]")]
        [DataMember(IsRequired = true, Name = "IdProcessoServidor", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute]
        [BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
        [Editable(true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_PROCESSO_SERVIDOR_GPCON.ID_PROCESSO_SERVIDOR")]
        [Display(Name = "Id. Processo/Servidor", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        public int IdProcessoServidor
        {
            get
            {
                return this._IdProcessoServidor;
            }
            set
            {
                if ((this._IdProcessoServidor != value))
                {
                    this.ValidateProperty("IdProcessoServidor", value);
                    this.RaiseDataMemberChanging("IdProcessoServidor");
                    this._IdProcessoServidor = value;
                    this.RaiseDataMemberChanged("IdProcessoServidor");
                }
            }
        }

        /// <summary>
        /// There are no comments for IdProcessoServidorGpcon in the schema.
        /// </summary>
        [Beltaro.Tools.FunctionalPointAttribute("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_PROCESSO_SERVIDOR_GPCON.ID_PROCESSO_SERVIDOR_GPCON]")]
        [DataMember(IsRequired = true, Name = "IdProcessoServidorGpcon", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute]
        [Key()]
        [RoundtripOriginal]
        [Editable(true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "MID_PROCESSO_SERVIDOR_GPCON.ID_PROCESSO_SERVIDOR_GPCON")]
        [Display(Name = "Id Processo Servidor Gpcon", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
        public int IdProcessoServidorGpcon
        {
            get
            {
                return this._IdProcessoServidorGpcon;
            }
            set
            {
                if ((this._IdProcessoServidorGpcon != value))
                {
                    this.ValidateProperty("IdProcessoServidorGpcon", value);
                    this.RaiseDataMemberChanging("IdProcessoServidorGpcon");
                    this._IdProcessoServidorGpcon = value;
                    this.RaiseDataMemberChanged("IdProcessoServidorGpcon");
                }
            }
        }

        /// <summary>
        /// There are no comments for DescGpecon in the schema.
        /// </summary>
        [Beltaro.Tools.FunctionalPointAttribute("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[0];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdGpecon];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['']")]
        [DataMember(IsRequired = true, Name = "DescGpecon", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute]
        [BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
        [Editable(true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
        [Display(Name = "Descrição", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        public string DescGpecon
        {
            get
            {
                return this._DescGpecon;
            }
            set
            {
                if ((this._DescGpecon != value))
                {
                    this.ValidateProperty("DescGpecon", value);
                    this.RaiseDataMemberChanging("DescGpecon");
                    this._DescGpecon = value;
                    this.RaiseDataMemberChanged("DescGpecon");
                }
            }
        }

        /// <summary>
        /// There are no comments for TemporaryIdProcessoServidorGpcon in the schema.
        /// </summary>
        [DataMember(Name = "EntityKeyLocalRelation", EmitDefaultValue = true)]
        [global::System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Processo Servidor Gpcon (Tmp)", Description = "Temporary Key", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        public int TemporaryIdProcessoServidorGpcon
        {
            get
            {
                if ((this._TemporaryIdProcessoServidorGpcon.IsNullOrEmpty() == true))
                {
                    this._TemporaryIdProcessoServidorGpcon = this._IdProcessoServidorGpcon;
                }
                return this._TemporaryIdProcessoServidorGpcon;
            }
            set
            {
                if ((this._TemporaryIdProcessoServidorGpcon != value))
                {
                    this._TemporaryIdProcessoServidorGpcon = value;
                }
            }
        }


        #endregion

        #region Navigation Properties



        /// <summary>
        /// There are no comments for MidProcessoServidor in the schema.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.ServiceModel.DomainServices.Server.Include()]
        [DataMemberAttribute(Name = "MidProcessoServidor", EmitDefaultValue = true)]
        [Display(AutoGenerateField = false)]
        [System.Xml.Serialization.XmlIgnore()]
        [Association("FK_MidProcessoServidor_MidProcessoServidorGpcon", "IdProcessoServidor", "IdProcessoServidor", IsForeignKey = true)]
        public MidProcessoServidor MidProcessoServidor
        {
            get
            {
                return this._MidProcessoServidor;
            }
            set
            {
                if ((this._MidProcessoServidor != value))
                {
                    this._MidProcessoServidor = value;
                    this.RaisePropertyChanged("MidProcessoServidor");
                }
            }
        }

        #endregion

        #endregion

        #region Mapping Functions
        public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> baseMaps = base.CreateMetaDataMaps();
            Beltaro.Data.EdmEntityMetaData edmEntityMap = baseMaps.Where(e => (e.QualifiedEntitySetName == "MID6601.MID_PROCESSO_SERVIDOR_GPCON")).FirstOrDefault();
            if ((edmEntityMap == null))
            {
                edmEntityMap = new Beltaro.Data.EdmEntityMetaData() {
                        CheckExistence = false,
                        EdmEntityType = typeof(Beltaro.MID6601.EDM.MID_PROCESSO_SERVIDOR_GPCON),
                        QualifiedEntitySetName = "MID6601.MID_PROCESSO_SERVIDOR_GPCON"};
                baseMaps.Add(edmEntityMap);
            }
            edmEntityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                        Source = "IdGpecon",
                        Target = "ID_GPECON",
                        IsKey = false,
                        IsFK = false,
                        QualifiedEntitySetName = "MID6601.MID_PROCESSO_SERVIDOR_GPCON",
                        RelationPropertyName = "MID_PROCESSO_SERVIDOR_GPCON"});
            edmEntityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                        Source = "IdProcessoServidor",
                        Target = "ID_PROCESSO_SERVIDOR",
                        IsKey = false,
                        IsFK = false,
                        QualifiedEntitySetName = "MID6601.MID_PROCESSO_SERVIDOR_GPCON",
                        RelationPropertyName = "MID_PROCESSO_SERVIDOR_GPCON"});
            edmEntityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {
                        Source = "IdProcessoServidorGpcon",
                        Target = "ID_PROCESSO_SERVIDOR_GPCON",
                        TargetKeyName = "",
                        IsKey = true,
                        IsFK = false,
                        QualifiedEntitySetName = "MID6601.MID_PROCESSO_SERVIDOR_GPCON",
                        RelationPropertyName = "MID_PROCESSO_SERVIDOR_GPCON"});
            return baseMaps;
        }
        #endregion

        #region Custom Services


        ///  <summary> 
        ///  Metodo chamado no momento da pesquisa de uma MidProcessoServidorGpcon.
        ///  </summary> 
        ///  <param name="searchDefinition">Enumeration a ser pesquisada.</param> 
        ///  <param name="noAssociations">Indica se exigirá que tenha enumerações associadas.</param> 
        ///  <param name="searchList">Lista de critérios de pesquisa.</param>         
        public static void OnSearching(ref System.Linq.IQueryable<MidProcessoServidorGpcon> searchDefinition, bool noAssociations, List<Beltaro.Tools.EntitySearch> searchList)
        {
            using (var context = new ExtendedMID6601())
            {
                var midProcessoerServisor = searchDefinition.ToList();

                var idsFilter = midProcessoerServisor.Select(o => o.IdGpecon).ToList();
                var grupoEconnomico = context.TBC_GRUPO_ECONOMICO.Where(o => idsFilter.Contains(o.ID_GPECON)).ToList();
                
                foreach (MidProcessoServidorGpcon item in midProcessoerServisor)
                {
                    item.DescGpecon = grupoEconnomico.First(o => o.ID_GPECON == item.IdGpecon).DESC_GRUPO_ECONOMICO;  
                }

                searchDefinition = midProcessoerServisor.AsQueryable();
            }            
        }

        ///  <summary>
        ///  Metodo chamado no momento de um lookup para customizar o critério de lookup de IdGpecon
        ///  </summary> 
        ///  <param name="searchDefinition">Enumeração a ser pesquisada.</param> 
        ///  <param name="propertyName">Nome da propriedade associada</param> 
        ///  <param name="entitySearch">Critério de pesquisa para a enumerações a ser pesquisada.</param>         
        public static void OnLookUpingLookUpTbcGrupoEconomico(ref IQueryable<LookUpTbcGrupoEconomico> searchDefinition, string propertyName, Beltaro.Tools.EntitySearch entitySearch)
        {
            searchDefinition = searchDefinition.OrderBy(o => o.DescGrupoEconomico);
        }

        ///  <summary>
        ///  Metodo chamado depois que a consulta IdGpecon retorna um único valor.
        ///  </summary> 
        ///  <param name="lookUpElement">Entidade encontrada na consulta.</param>         
        public void OnLookUpedLookUpTbcGrupoEconomico(object lookUpElement)
        {
            this.DescGpecon = ((global::Beltaro.MID6601.BO.MidProcessoServidorDS.LookUpTbcGrupoEconomico)(lookUpElement)).DescGrupoEconomico;
        }

        public void OnAfterAdd()
        {
            this.IdProcessoServidorGpcon = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }

        public void OnBeforeDelete()
        {

	    }
        #endregion

        [IgnoreDataMember()]
        [XmlIgnore()]
        public global::Beltaro.Tools.IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
        public global::Beltaro.Tools.VisualStateRule IdGpeconStateRule
        {
            get
            {
                return this._IdGpeconStateRule;
            }
            set
            {
                if ((this._IdGpeconStateRule != value))
                {
                    this._IdGpeconStateRule = value;
                    this.RaisePropertyChanged("IdGpeconStateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
        public global::Beltaro.Tools.VisualStateRule IdProcessoServidorStateRule
        {
            get
            {
                return this._IdProcessoServidorStateRule;
            }
            set
            {
                if ((this._IdProcessoServidorStateRule != value))
                {
                    this._IdProcessoServidorStateRule = value;
                    this.RaisePropertyChanged("IdProcessoServidorStateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
        public global::Beltaro.Tools.VisualStateRule IdProcessoServidorGpconStateRule
        {
            get
            {
                return this._IdProcessoServidorGpconStateRule;
            }
            set
            {
                if ((this._IdProcessoServidorGpconStateRule != value))
                {
                    this._IdProcessoServidorGpconStateRule = value;
                    this.RaisePropertyChanged("IdProcessoServidorGpconStateRule");
                }
            }
        }

        [IgnoreDataMember()]
        [XmlIgnore()]
        public global::Beltaro.Tools.VisualStateRule DescGpeconStateRule
        {
            get
            {
                return this._DescGpeconStateRule;
            }
            set
            {
                if ((this._DescGpeconStateRule != value))
                {
                    this._DescGpeconStateRule = value;
                    this.RaisePropertyChanged("DescGpeconStateRule");
                }
            }
        }
    }
    #endregion

    #region Load Operations

    public class MidProcessoServidorDSServiceProvider : IServiceProvider
    {
        MidProcessoServidorDSDomainService instance;
        public MidProcessoServidorDSServiceProvider(MidProcessoServidorDSDomainService serviceInstance)
        {
            instance = serviceInstance;
        }

        public object GetService(Type serviceType)
        {
            return instance;
        }
    }
    #endregion
}
#endregion
