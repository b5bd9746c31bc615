using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.ETL9003.BO.Monitor
{
    /// <summary>
    /// Entidade que representa o(a) LjEtlArquivo do monitor (LJ_ETL_ARQUIVO), pai dos processos (LjEtlProcesso):
    /// the shape the monitor's queries project (the store under CodigoFilial, IdMsgEnsemble, LjEtlProcessoList).
    /// </summary>
    [Serializable]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjEtlArquivo,LjEtlArquivo.LjEtlProcesso];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdEtlArquivo];ReadOnly[false];Entities[LJ_ETL_ARQUIVO:IdEtlArquivo];SubQueryInfo[];EdmEntityName[LJ_ETL_ARQUIVO];EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys = @"LJ_ETL_ARQUIVO.ID_ETL_ARQUIVO", IsUpdatable = false, EdmName = "SolsaDex.EDM.ETL")]
    [DataContract(IsReference = false, Name = "LjEtlArquivo")]
    public class LjEtlArquivo : Beltaro.Data.Entity
    {
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ARQUIVO.CODIGO_FILIAL_FK")]
        [Display(Name = "Codigo Filial", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [XmlAttribute()]
        [DataMember(IsRequired = true, Name = "CodigoFilial", EmitDefaultValue = true)]
        public string CodigoFilial
        {
            get
            {
                return _CodigoFilial;
            }
            set
            {
                if (_CodigoFilial != value)
                {
                    ValidateProperty("CodigoFilial", value);
                    RaiseDataMemberChanging("CodigoFilial");
                    _CodigoFilial = value;
                    RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }
        private string _CodigoFilial;
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ARQUIVO.DATA_HORA_CRIACAO")]
        [Display(Name = "Data Hora Criacao", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [XmlAttribute()]
        [DataMember(IsRequired = true, Name = "DataHoraCriacao", EmitDefaultValue = true)]
        public System.DateTime DataHoraCriacao
        {
            get
            {
                return _DataHoraCriacao;
            }
            set
            {
                if (_DataHoraCriacao != value)
                {
                    ValidateProperty("DataHoraCriacao", value);
                    RaiseDataMemberChanging("DataHoraCriacao");
                    _DataHoraCriacao = value;
                    RaiseDataMemberChanged("DataHoraCriacao");
                }
            }
        }
        private System.DateTime _DataHoraCriacao;
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ARQUIVO.DATA_HORA_PROXIMO_PROCESSO")]
        [Display(Name = "Data Hora Proximo Processo", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [XmlAttribute()]
        [DataMember(Name = "DataHoraProximoProcesso", EmitDefaultValue = true)]
        public System.DateTime? DataHoraProximoProcesso
        {
            get
            {
                return _DataHoraProximoProcesso;
            }
            set
            {
                if (_DataHoraProximoProcesso != value)
                {
                    ValidateProperty("DataHoraProximoProcesso", value);
                    RaiseDataMemberChanging("DataHoraProximoProcesso");
                    _DataHoraProximoProcesso = value;
                    RaiseDataMemberChanged("DataHoraProximoProcesso");
                }
            }
        }
        private System.DateTime? _DataHoraProximoProcesso;
        [Key()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ARQUIVO.ID_ETL_ARQUIVO")]
        [Display(Name = "Id Etl Arquivo", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [XmlAttribute()]
        [DataMember(IsRequired = true, Name = "IdEtlArquivo", EmitDefaultValue = true)]
        public int IdEtlArquivo
        {
            get
            {
                return _IdEtlArquivo;
            }
            set
            {
                if (_IdEtlArquivo != value)
                {
                    ValidateProperty("IdEtlArquivo", value);
                    RaiseDataMemberChanging("IdEtlArquivo");
                    _IdEtlArquivo = value;
                    RaiseDataMemberChanged("IdEtlArquivo");
                }
            }
        }
        private int _IdEtlArquivo;
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ARQUIVO.ID_ETL_TIPO")]
        [Display(Name = "Id Etl Tipo", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [XmlAttribute()]
        [DataMember(IsRequired = true, Name = "IdEtlTipo", EmitDefaultValue = true)]
        public short IdEtlTipo
        {
            get
            {
                return _IdEtlTipo;
            }
            set
            {
                if (_IdEtlTipo != value)
                {
                    ValidateProperty("IdEtlTipo", value);
                    RaiseDataMemberChanging("IdEtlTipo");
                    _IdEtlTipo = value;
                    RaiseDataMemberChanged("IdEtlTipo");
                }
            }
        }
        private short _IdEtlTipo;
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ARQUIVO.ID_MSG_ENSEMBLE")]
        [Display(Name = "Id Msg Ensemble", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [XmlAttribute()]
        [DataMember(Name = "IdMsgEnsemble", EmitDefaultValue = true)]
        public int? IdMsgEnsemble
        {
            get
            {
                return _IdMsgEnsemble;
            }
            set
            {
                if (_IdMsgEnsemble != value)
                {
                    ValidateProperty("IdMsgEnsemble", value);
                    RaiseDataMemberChanging("IdMsgEnsemble");
                    _IdMsgEnsemble = value;
                    RaiseDataMemberChanged("IdMsgEnsemble");
                }
            }
        }
        private int? _IdMsgEnsemble;
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ARQUIVO.PREFIXO_ERP_ORIGEM")]
        [Display(Name = "Prefixo Erp Origem", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [XmlAttribute()]
        [DataMember(IsRequired = true, Name = "PrefixoErpOrigem", EmitDefaultValue = true)]
        public string PrefixoErpOrigem
        {
            get
            {
                return _PrefixoErpOrigem;
            }
            set
            {
                if (_PrefixoErpOrigem != value)
                {
                    ValidateProperty("PrefixoErpOrigem", value);
                    RaiseDataMemberChanging("PrefixoErpOrigem");
                    _PrefixoErpOrigem = value;
                    RaiseDataMemberChanged("PrefixoErpOrigem");
                }
            }
        }
        private string _PrefixoErpOrigem;
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ARQUIVO.PROCESSADO")]
        [Display(Name = "Processado", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [XmlAttribute()]
        [DataMember(IsRequired = true, Name = "Processado", EmitDefaultValue = true)]
        public short Processado
        {
            get
            {
                return _Processado;
            }
            set
            {
                if (_Processado != value)
                {
                    ValidateProperty("Processado", value);
                    RaiseDataMemberChanging("Processado");
                    _Processado = value;
                    RaiseDataMemberChanged("Processado");
                }
            }
        }
        private short _Processado;
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ARQUIVO.VERSAO")]
        [Display(Name = "Versao", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [XmlAttribute()]
        [DataMember(Name = "Versao", EmitDefaultValue = true)]
        public string Versao
        {
            get
            {
                return _Versao;
            }
            set
            {
                if (_Versao != value)
                {
                    ValidateProperty("Versao", value);
                    RaiseDataMemberChanging("Versao");
                    _Versao = value;
                    RaiseDataMemberChanged("Versao");
                }
            }
        }
        private string _Versao;
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ARQUIVO.XML_ARQUIVO")]
        [Display(Name = "Xml Arquivo", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [XmlAttribute()]
        [DataMember(IsRequired = true, Name = "XmlArquivo", EmitDefaultValue = true)]
        public string XmlArquivo
        {
            get
            {
                return _XmlArquivo;
            }
            set
            {
                if (_XmlArquivo != value)
                {
                    ValidateProperty("XmlArquivo", value);
                    RaiseDataMemberChanging("XmlArquivo");
                    _XmlArquivo = value;
                    RaiseDataMemberChanged("XmlArquivo");
                }
            }
        }
        private string _XmlArquivo;

        /// <summary>
        /// Chave temporária.
        /// </summary>
        [XmlAttribute]
        [DataMember(Name = "EntityKeyLocalRelation", EmitDefaultValue = true)]
        [Editable(true), Display(Name = "Id Etl Arquivo (Tmp)", Description = "Temporary Key", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        public int TemporaryIdEtlArquivo
        {
            get
            {
                if (_TemporaryIdEtlArquivo.IsNullOrEmpty())
                {
                    _TemporaryIdEtlArquivo = _IdEtlArquivo;
                }
                return _TemporaryIdEtlArquivo;
            }
            set
            {
                if (_TemporaryIdEtlArquivo != value)
                {
                    _TemporaryIdEtlArquivo = value;
                }
            }
        }
        private int _TemporaryIdEtlArquivo = 0;

        /// <summary>
        /// Ligação entre LjEtlArquivo [0..1] e LjEtlProcesso [N] ('FK_LjEtlArquivo_LjEtlProcesso')
        /// </summary>
        [Include()]
        [Association("FK_LjEtlArquivo_LjEtlProcesso", "IdEtlArquivo", "IdEtlArquivo", IsForeignKey = false)]
        [SoapIgnore()]
        [XmlIgnore()]
        [DataMember(Name = "LjEtlProcessoList", EmitDefaultValue = true)]
        [Composition()]
        [Display(AutoGenerateField = false)]
        public IEnumerable<LjEtlProcesso> LjEtlProcessoList
        {
            get
            {
                if (_LjEtlProcessoList == null)
                {
                    _LjEtlProcessoList = new List<LjEtlProcesso>();
                }
                return _LjEtlProcessoList;
            }
            set
            {
                if (_LjEtlProcessoList != value)
                {
                    _LjEtlProcessoList = value;
                    RaisePropertyChanged("LjEtlProcessoList");
                }
            }
        }
        private IEnumerable<LjEtlProcesso> _LjEtlProcessoList;

        /// <summary>
        /// Links the LjEtlProcesso entries of the change set that came without associations and carry this
        /// entity's key to it, as LjEtlMonitor does with its detail lines.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            bool isReorganized = false;
            var childList = changeSet.ChangeSetEntries.Where(e => e.Entity is LjEtlProcesso && ((LjEtlProcesso)e.Entity).LjEtlArquivo == null && e.Associations == null && e.OriginalAssociations == null && ((LjEtlProcesso)e.Entity).IdEtlArquivo == this.IdEtlArquivo).ToList();

            if (childList.Count > 0 && LjEtlProcessoList.Count() == 0)
            {
                this.LjEtlProcessoList = childList.Select(e => (LjEtlProcesso)e.Entity).ToList();
                var childKeyList = new List<int>();
                int keyParentPosition = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (var item in childList)
                {
                    childKeyList.Add(changeSet.ChangeSetEntries.IndexOf(item));
                    ((LjEtlProcesso)item.Entity).LjEtlArquivo = this;
                    item.Associations = new Dictionary<string, int[]>();
                    item.Associations.Add("LjEtlArquivo", new int[] { keyParentPosition });
                }
                isReorganized = true;
                if (entity.Associations == null)
                {
                    entity.Associations = new Dictionary<string, int[]>();
                }
                entity.Associations.Add("LjEtlProcessoList", childKeyList.ToArray());
            }
            return isReorganized;
        }

        /// <summary>
        /// Mapeamento semântico entre o(a) entidade [LjEtlArquivo] e o(a) tabela[LJ_ETL_ARQUIVO]
        /// </summary>
        public override List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            List<EdmEntityMetaData> edmMetadataMaps = base.CreateMetaDataMaps();
            var edmEntityMetaData = edmMetadataMaps.Where(e => e.QualifiedEntitySetName == "ETL.LJ_ETL_ARQUIVO").FirstOrDefault();
            if (edmEntityMetaData == null)
            {
                edmEntityMetaData = new EdmEntityMetaData();
                edmEntityMetaData.CheckExistence = false;
                edmEntityMetaData.EdmEntityType = typeof(SolsaDex.EDM.LJ_ETL_ARQUIVO);
                edmEntityMetaData.QualifiedEntitySetName = "ETL.LJ_ETL_ARQUIVO";
                edmMetadataMaps.Add(edmEntityMetaData);
            }
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoFilial", Target = "CODIGO_FILIAL_FK", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_ARQUIVO", RelationPropertyName = "LJ_ETL_ARQUIVO" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataHoraCriacao", Target = "DATA_HORA_CRIACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_ARQUIVO", RelationPropertyName = "LJ_ETL_ARQUIVO" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataHoraProximoProcesso", Target = "DATA_HORA_PROXIMO_PROCESSO", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_ARQUIVO", RelationPropertyName = "LJ_ETL_ARQUIVO" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdEtlArquivo", Target = "ID_ETL_ARQUIVO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_ARQUIVO", RelationPropertyName = "LJ_ETL_ARQUIVO" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdEtlTipo", Target = "ID_ETL_TIPO", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_ARQUIVO", RelationPropertyName = "LJ_ETL_ARQUIVO" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdMsgEnsemble", Target = "ID_MSG_ENSEMBLE", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_ARQUIVO", RelationPropertyName = "LJ_ETL_ARQUIVO" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "PrefixoErpOrigem", Target = "PREFIXO_ERP_ORIGEM", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_ARQUIVO", RelationPropertyName = "LJ_ETL_ARQUIVO" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Processado", Target = "PROCESSADO", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_ARQUIVO", RelationPropertyName = "LJ_ETL_ARQUIVO" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Versao", Target = "VERSAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_ARQUIVO", RelationPropertyName = "LJ_ETL_ARQUIVO" });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "XmlArquivo", Target = "XML_ARQUIVO", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_ARQUIVO", RelationPropertyName = "LJ_ETL_ARQUIVO" });
            return edmMetadataMaps;
        }

        public void OnAfterAdd()
        {
            IdEtlArquivo = BitConverter.ToInt32((Guid.NewGuid().ToByteArray()), 0) & int.MaxValue;
        }

        public void OnBeforeDelete()
        {
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }
    }
}
