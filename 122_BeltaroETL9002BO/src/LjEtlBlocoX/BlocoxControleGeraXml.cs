using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using Xml = System.Xml;

namespace Beltaro.ETL9002.BO.LjEtlBlocoX
{
    /// <summary>
    /// A Bloco X file control record (BLOCOX_CONTROLE_GERA_XML of the POS9502 model, not the LJ_BLOCOX_* tables of LjEtlLjBlocoX), parent of its XML files, as the service's queries project it, in the generated shape of the part's other entities: the members are the ones its queries and submits use.
    /// </summary>
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[BlocoxControleGeraXml];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[BLOCOX_CONTROLE_GERA_XML];EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationViewAttribute(PrimaryKeys = "BLOCOX_CONTROLE_GERA_XML.CODIGO_FILIAL,BLOCOX_CONTROLE_GERA_XML.ID_BLOCOX", IsUpdatable = false, EdmName = "Beltaro.POS9502.EDM.POS9502")]
    [DataContract(IsReference = false, Name = "BlocoxControleGeraXml")]
    public partial class BlocoxControleGeraXml : Data.Entity
    {
        #region Data storage fields
        private int? _CodRetSefaz;
        private string _CodigoFilial;
        private short? _Cro;
        private short? _Crz;
        private DateTime _DataMes;
        private DateTime? _DataParaTransferencia;
        private int _IdBlocox;
        private string _IdEquipamento;
        private string _MsgRetSefaz;
        private string _Recibo;
        private int? _Situacao;
        private string _TipoArquivo;
        private string _FiltroRep;
        private string _TabelaRep;
        #endregion Data storage fields

        #region Public Properties

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[BLOCOX_CONTROLE_GERA_XML.COD_RET_SEFAZ]")]
        [DataMember(Name = "CodRetSefaz", EmitDefaultValue = true), Editable(true), Display(Name = "Cod Ret Sefaz", Description = "", Order = 1, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "BLOCOX_CONTROLE_GERA_XML.COD_RET_SEFAZ")]
        public int? CodRetSefaz
        {
            get
            {
                return _CodRetSefaz;
            }
            set
            {
                if (_CodRetSefaz != value)
                {
                    this.ValidateProperty("CodRetSefaz", value);
                    this.RaiseDataMemberChanging("CodRetSefaz");
                    _CodRetSefaz = value;
                    this.RaiseDataMemberChanged("CodRetSefaz");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[BLOCOX_CONTROLE_GERA_XML.CODIGO_FILIAL]")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DataMember(IsRequired = true, Name = "CodigoFilial", EmitDefaultValue = true), Editable(true), Display(Name = "Codigo Filial", Description = "", Order = 2, AutoGenerateField = true, GroupName = ""), Key, RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "BLOCOX_CONTROLE_GERA_XML.CODIGO_FILIAL")]
        public string CodigoFilial
        {
            get
            {
                if (_CodigoFilial.IsNullOrEmpty())
                {
                    _CodigoFilial = String.Empty;
                }
                return _CodigoFilial;
            }
            set
            {
                if (_CodigoFilial != value)
                {
                    this.ValidateProperty("CodigoFilial", value);
                    this.RaiseDataMemberChanging("CodigoFilial");
                    _CodigoFilial = value;
                    this.RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[BLOCOX_CONTROLE_GERA_XML.CRO]")]
        [DataMember(Name = "Cro", EmitDefaultValue = true), Editable(true), Display(Name = "Cro", Description = "", Order = 3, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "BLOCOX_CONTROLE_GERA_XML.CRO")]
        public short? Cro
        {
            get
            {
                return _Cro;
            }
            set
            {
                if (_Cro != value)
                {
                    this.ValidateProperty("Cro", value);
                    this.RaiseDataMemberChanging("Cro");
                    _Cro = value;
                    this.RaiseDataMemberChanged("Cro");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[BLOCOX_CONTROLE_GERA_XML.CRZ]")]
        [DataMember(Name = "Crz", EmitDefaultValue = true), Editable(true), Display(Name = "Crz", Description = "", Order = 4, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "BLOCOX_CONTROLE_GERA_XML.CRZ")]
        public short? Crz
        {
            get
            {
                return _Crz;
            }
            set
            {
                if (_Crz != value)
                {
                    this.ValidateProperty("Crz", value);
                    this.RaiseDataMemberChanging("Crz");
                    _Crz = value;
                    this.RaiseDataMemberChanged("Crz");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[BLOCOX_CONTROLE_GERA_XML.DATA_MES]")]
        [DataMember(Name = "DataMes", EmitDefaultValue = true), Editable(true), Display(Name = "Data Mes", Description = "", Order = 5, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "BLOCOX_CONTROLE_GERA_XML.DATA_MES")]
        public DateTime DataMes
        {
            get
            {
                return _DataMes;
            }
            set
            {
                if (_DataMes != value)
                {
                    this.ValidateProperty("DataMes", value);
                    this.RaiseDataMemberChanging("DataMes");
                    _DataMes = value;
                    this.RaiseDataMemberChanged("DataMes");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[BLOCOX_CONTROLE_GERA_XML.DATA_PARA_TRANSFERENCIA]")]
        [DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true), Editable(true), Display(Name = "Data Para Transferencia", Description = "", Order = 6, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "BLOCOX_CONTROLE_GERA_XML.DATA_PARA_TRANSFERENCIA")]
        public DateTime? DataParaTransferencia
        {
            get
            {
                return _DataParaTransferencia;
            }
            set
            {
                if (_DataParaTransferencia != value)
                {
                    this.ValidateProperty("DataParaTransferencia", value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    _DataParaTransferencia = value;
                    this.RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[BLOCOX_CONTROLE_GERA_XML.ID_BLOCOX]")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DataMember(IsRequired = true, Name = "IdBlocox", EmitDefaultValue = true), Editable(true), Display(Name = "Id Blocox", Description = "", Order = 7, AutoGenerateField = true, GroupName = ""), Key, RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "BLOCOX_CONTROLE_GERA_XML.ID_BLOCOX")]
        public int IdBlocox
        {
            get
            {
                return _IdBlocox;
            }
            set
            {
                if (_IdBlocox != value)
                {
                    this.ValidateProperty("IdBlocox", value);
                    this.RaiseDataMemberChanging("IdBlocox");
                    _IdBlocox = value;
                    this.RaiseDataMemberChanged("IdBlocox");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[BLOCOX_CONTROLE_GERA_XML.ID_EQUIPAMENTO]")]
        [DataMember(Name = "IdEquipamento", EmitDefaultValue = true), Editable(true), Display(Name = "Id Equipamento", Description = "", Order = 8, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "BLOCOX_CONTROLE_GERA_XML.ID_EQUIPAMENTO")]
        public string IdEquipamento
        {
            get
            {
                return _IdEquipamento;
            }
            set
            {
                if (_IdEquipamento != value)
                {
                    this.ValidateProperty("IdEquipamento", value);
                    this.RaiseDataMemberChanging("IdEquipamento");
                    _IdEquipamento = value;
                    this.RaiseDataMemberChanged("IdEquipamento");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[BLOCOX_CONTROLE_GERA_XML.MSG_RET_SEFAZ]")]
        [DataMember(Name = "MsgRetSefaz", EmitDefaultValue = true), Editable(true), Display(Name = "Msg Ret Sefaz", Description = "", Order = 9, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "BLOCOX_CONTROLE_GERA_XML.MSG_RET_SEFAZ")]
        public string MsgRetSefaz
        {
            get
            {
                return _MsgRetSefaz;
            }
            set
            {
                if (_MsgRetSefaz != value)
                {
                    this.ValidateProperty("MsgRetSefaz", value);
                    this.RaiseDataMemberChanging("MsgRetSefaz");
                    _MsgRetSefaz = value;
                    this.RaiseDataMemberChanged("MsgRetSefaz");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[BLOCOX_CONTROLE_GERA_XML.RECIBO]")]
        [DataMember(Name = "Recibo", EmitDefaultValue = true), Editable(true), Display(Name = "Recibo", Description = "", Order = 10, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "BLOCOX_CONTROLE_GERA_XML.RECIBO")]
        public string Recibo
        {
            get
            {
                return _Recibo;
            }
            set
            {
                if (_Recibo != value)
                {
                    this.ValidateProperty("Recibo", value);
                    this.RaiseDataMemberChanging("Recibo");
                    _Recibo = value;
                    this.RaiseDataMemberChanged("Recibo");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[BLOCOX_CONTROLE_GERA_XML.SITUACAO]")]
        [DataMember(Name = "Situacao", EmitDefaultValue = true), Editable(true), Display(Name = "Situacao", Description = "", Order = 11, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "BLOCOX_CONTROLE_GERA_XML.SITUACAO")]
        public int? Situacao
        {
            get
            {
                return _Situacao;
            }
            set
            {
                if (_Situacao != value)
                {
                    this.ValidateProperty("Situacao", value);
                    this.RaiseDataMemberChanging("Situacao");
                    _Situacao = value;
                    this.RaiseDataMemberChanged("Situacao");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[BLOCOX_CONTROLE_GERA_XML.TIPO_ARQUIVO]")]
        [DataMember(Name = "TipoArquivo", EmitDefaultValue = true), Editable(true), Display(Name = "Tipo Arquivo", Description = "", Order = 12, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "BLOCOX_CONTROLE_GERA_XML.TIPO_ARQUIVO")]
        public string TipoArquivo
        {
            get
            {
                return _TipoArquivo;
            }
            set
            {
                if (_TipoArquivo != value)
                {
                    this.ValidateProperty("TipoArquivo", value);
                    this.RaiseDataMemberChanging("TipoArquivo");
                    _TipoArquivo = value;
                    this.RaiseDataMemberChanged("TipoArquivo");
                }
            }
        }

        [DataMember(Name = "FiltroRep", EmitDefaultValue = true), Editable(true), Display(Name = "Filtro Rep", Description = "", Order = 13, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute]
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
                    this.ValidateProperty("FiltroRep", value);
                    this.RaiseDataMemberChanging("FiltroRep");
                    _FiltroRep = value;
                    this.RaiseDataMemberChanged("FiltroRep");
                }
            }
        }

        [DataMember(Name = "TabelaRep", EmitDefaultValue = true), Editable(true), Display(Name = "Tabela Rep", Description = "", Order = 14, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute]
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
                    this.ValidateProperty("TabelaRep", value);
                    this.RaiseDataMemberChanging("TabelaRep");
                    _TabelaRep = value;
                    this.RaiseDataMemberChanged("TabelaRep");
                }
            }
        }
        #endregion Public Properties

        #region Associations
        private IEnumerable<BlocoxXml> _BlocoxXmlList;

        /// <summary>The control record's XML files, joined on its two keys; never null.</summary>
        [DataMember(Name = "BlocoxXmlList", EmitDefaultValue = true),
        Display(AutoGenerateField = false),
        Association("FK_BlocoxControleGeraXml_BlocoxXml", "IdBlocox,CodigoFilial", "IdBlocox,CodigoFilial", IsForeignKey = false),
        Xml.Serialization.XmlIgnore, Xml.Serialization.SoapIgnore, Include, Composition]
        public IEnumerable<BlocoxXml> BlocoxXmlList
        {
            get
            {
                if (_BlocoxXmlList == null)
                {
                    _BlocoxXmlList = new List<BlocoxXml>();
                }
                return _BlocoxXmlList;
            }
            set
            {
                if (_BlocoxXmlList != value)
                {
                    _BlocoxXmlList = value;
                    this.RaisePropertyChanged("BlocoxXmlList");
                }
            }
        }
        #endregion

        #region Adjust Hierarchy For Saving
        /// <summary>
        /// Links to this control record the XML files of the change set that carry its keys and no parent yet (as the
        /// part's other parents do): each gets this record as parent, and the record lists them.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            bool returnValue = false;
            var childrenEntities = changeSet.ChangeSetEntries.Where(e => e.Entity is BlocoxXml && ((BlocoxXml)e.Entity).BlocoxControleGeraXml == null && e.Associations == null && e.OriginalAssociations == null
                && ((BlocoxXml)e.Entity).IdBlocox == this.IdBlocox && ((BlocoxXml)e.Entity).CodigoFilial == this.CodigoFilial).ToList();
            if (childrenEntities.Count > 0 && BlocoxXmlList.Count() == 0)
            {
                BlocoxXmlList = childrenEntities.Select(e => (BlocoxXml)e.Entity).ToList();
                var childrenEntitiesIndexList = new List<int>();
                var parentIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (var childEntity in childrenEntities)
                {
                    childrenEntitiesIndexList.Add(changeSet.ChangeSetEntries.IndexOf(childEntity));
                    ((BlocoxXml)childEntity.Entity).BlocoxControleGeraXml = this;
                    childEntity.Associations = new Dictionary<string, int[]>();
                    childEntity.Associations.Add("BlocoxControleGeraXml", new int[] { parentIndex });
                }
                returnValue = true;
                if (entity.Associations == null)
                {
                    entity.Associations = new Dictionary<string, int[]>();
                }
                entity.Associations.Add("BlocoxXmlList", childrenEntitiesIndexList.ToArray());
            }
            return returnValue;
        }
        #endregion

        #region Class MetaData

        /// <summary>
        /// The entity's properties and the BLOCOX_CONTROLE_GERA_XML columns they are saved to (the replication fields have none).
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var metaDataList = base.CreateMetaDataMaps();
            var metaDataEntity = metaDataList.Where(e => e.QualifiedEntitySetName == "POS9502.BLOCOX_CONTROLE_GERA_XML").FirstOrDefault();
            if (metaDataEntity == null)
            {
                metaDataEntity = new EdmEntityMetaData()
                {
                    CheckExistence = true,
                    EdmEntityType = typeof(global::Beltaro.POS9502.EDM.BLOCOX_CONTROLE_GERA_XML),
                    QualifiedEntitySetName = "POS9502.BLOCOX_CONTROLE_GERA_XML"
                };
                metaDataList.Add(metaDataEntity);
            }
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodRetSefaz", Target = "COD_RET_SEFAZ", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.BLOCOX_CONTROLE_GERA_XML", RelationPropertyName = "BLOCOX_CONTROLE_GERA_XML" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoFilial", Target = "CODIGO_FILIAL", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.BLOCOX_CONTROLE_GERA_XML", RelationPropertyName = "BLOCOX_CONTROLE_GERA_XML" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Cro", Target = "CRO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.BLOCOX_CONTROLE_GERA_XML", RelationPropertyName = "BLOCOX_CONTROLE_GERA_XML" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Crz", Target = "CRZ", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.BLOCOX_CONTROLE_GERA_XML", RelationPropertyName = "BLOCOX_CONTROLE_GERA_XML" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataMes", Target = "DATA_MES", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.BLOCOX_CONTROLE_GERA_XML", RelationPropertyName = "BLOCOX_CONTROLE_GERA_XML" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.BLOCOX_CONTROLE_GERA_XML", RelationPropertyName = "BLOCOX_CONTROLE_GERA_XML" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdBlocox", Target = "ID_BLOCOX", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.BLOCOX_CONTROLE_GERA_XML", RelationPropertyName = "BLOCOX_CONTROLE_GERA_XML" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdEquipamento", Target = "ID_EQUIPAMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.BLOCOX_CONTROLE_GERA_XML", RelationPropertyName = "BLOCOX_CONTROLE_GERA_XML" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "MsgRetSefaz", Target = "MSG_RET_SEFAZ", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.BLOCOX_CONTROLE_GERA_XML", RelationPropertyName = "BLOCOX_CONTROLE_GERA_XML" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Recibo", Target = "RECIBO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.BLOCOX_CONTROLE_GERA_XML", RelationPropertyName = "BLOCOX_CONTROLE_GERA_XML" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Situacao", Target = "SITUACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.BLOCOX_CONTROLE_GERA_XML", RelationPropertyName = "BLOCOX_CONTROLE_GERA_XML" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "TipoArquivo", Target = "TIPO_ARQUIVO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.BLOCOX_CONTROLE_GERA_XML", RelationPropertyName = "BLOCOX_CONTROLE_GERA_XML" });
            return metaDataList;
        }
        #endregion

        #region Metodo_Search

        /// <summary>
        /// Runs for searches only: an export that is not a full load (CARGA false) takes the rows the ETL
        /// repository lists for BLOCOX_CONTROLE_GERA_XML up to its read time and version, a page of PAGINACAO_TAKE keys, as the
        /// other entities of the part do; any other search (or none, as the full queries pass) is left as it came.
        /// </summary>
        public static void OnSearching(ref IQueryable<BlocoxControleGeraXml> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
            var context = searchDefinition.GetPropertyValue("Context") as global::Beltaro.POS9502.EDM.ExtendedPOS9502;
            var filterExporting = searchList == null ? null : searchList.Where(e => e.EntityName == "Exporting").FirstOrDefault();
            var carga = false;
            int paginacao = 0;
            if (!filterExporting.IsNullOrEmpty())
            {
                carga = (bool)filterExporting.GetExpressionValue("CARGA");
                paginacao = (int)filterExporting.GetExpressionValue("PAGINACAO_TAKE");
            }
            if (!filterExporting.IsNullOrEmpty() && !carga)
            {
                DateTime dtHrLeituraRepositorio = (DateTime)filterExporting.GetExpressionValue("DATA_HORA_CRIACAO");
                string versao = (string)filterExporting.GetExpressionValue("VERSAO");
                searchDefinition = searchDefinition.Join(
                                    context.LJ_ETL_REPOSITORIO.Where(entityR => entityR.TABELA == "BLOCOX_CONTROLE_GERA_XML" && entityR.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio && entityR.VERSAO == versao).OrderBy(entityA0 => entityA0.ID)
                                        .GroupBy(entityA0 => new { FiltroRep = entityA0.FILTRO, TabelaRep = entityA0.TABELA })
                                        .Select(rg0 => new { FILTRO = rg0.Key.FiltroRep, TABELA = rg0.Key.TabelaRep }).Take(paginacao),
                                    entity0 => new { FiltroRep = entity0.FiltroRep, TabelaRep = entity0.TabelaRep },
                                    entity1 => new { FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA },
                                    (entity0, entity1) => entity0);
            }
        }
        #endregion
    }
}
