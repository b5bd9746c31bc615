using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlMoedas
{
    /// <summary>
    /// The MOEDAS row as the service's queries project it (POS9531 model); the members are the ones its
    /// queries and submits use.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false, Name = "Moedas")]
    [BeltaroPublicationView(PrimaryKeys = "MOEDAS.MOEDA", IsUpdatable = false, EdmName = "Beltaro.POS9531.EDM.POS9531")]
    public class Moedas : Entity
    {
        private Nullable<DateTime> _DataParaTransferencia;

        [DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MOEDAS.DATA_PARA_TRANSFERENCIA")]
        public Nullable<DateTime> DataParaTransferencia
        {
            get
            {
                return this._DataParaTransferencia;
            }
            set
            {
                if ((this._DataParaTransferencia != value))
                {
                    this.ValidateProperty("DataParaTransferencia", value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    this._DataParaTransferencia = value;
                    this.RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }

        private bool _IndicaPadrao;

        [DataMember(IsRequired = true, Name = "IndicaPadrao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MOEDAS.INDICA_PADRAO")]
        public bool IndicaPadrao
        {
            get
            {
                return this._IndicaPadrao;
            }
            set
            {
                if ((this._IndicaPadrao != value))
                {
                    this.ValidateProperty("IndicaPadrao", value);
                    this.RaiseDataMemberChanging("IndicaPadrao");
                    this._IndicaPadrao = value;
                    this.RaiseDataMemberChanged("IndicaPadrao");
                }
            }
        }

        private string _Moeda;

        [DataMember(IsRequired = true, Name = "Moeda", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Key()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MOEDAS.MOEDA")]
        public string Moeda
        {
            get
            {
                return this._Moeda;
            }
            set
            {
                if ((this._Moeda != value))
                {
                    this.ValidateProperty("Moeda", value);
                    this.RaiseDataMemberChanging("Moeda");
                    this._Moeda = value;
                    this.RaiseDataMemberChanged("Moeda");
                }
            }
        }

        private string _NomeMoeda;

        [DataMember(Name = "NomeMoeda", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MOEDAS.NOME_MOEDA")]
        public string NomeMoeda
        {
            get
            {
                return this._NomeMoeda;
            }
            set
            {
                if ((this._NomeMoeda != value))
                {
                    this.ValidateProperty("NomeMoeda", value);
                    this.RaiseDataMemberChanging("NomeMoeda");
                    this._NomeMoeda = value;
                    this.RaiseDataMemberChanged("NomeMoeda");
                }
            }
        }

        private string _FiltroRep;

        [DataMember(Name = "FiltroRep", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        public string FiltroRep
        {
            get
            {
                return this._FiltroRep;
            }
            set
            {
                if ((this._FiltroRep != value))
                {
                    this.ValidateProperty("FiltroRep", value);
                    this.RaiseDataMemberChanging("FiltroRep");
                    this._FiltroRep = value;
                    this.RaiseDataMemberChanged("FiltroRep");
                }
            }
        }

        private string _TabelaRep;

        [DataMember(Name = "TabelaRep", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        public string TabelaRep
        {
            get
            {
                return this._TabelaRep;
            }
            set
            {
                if ((this._TabelaRep != value))
                {
                    this.ValidateProperty("TabelaRep", value);
                    this.RaiseDataMemberChanging("TabelaRep");
                    this._TabelaRep = value;
                    this.RaiseDataMemberChanged("TabelaRep");
                }
            }
        }

        private IEnumerable<MoedasConversao> _MoedasConversaoList;

        [DataMember(Name = "MoedasConversaoList", EmitDefaultValue = true)]
        [Display(AutoGenerateField = false)]
        [Composition()]
        [Association("FK_Moedas_MoedasConversao", "Moeda", "Moeda")]
        [Include()]
        [XmlIgnore()]
        [SoapIgnore()]
        public IEnumerable<MoedasConversao> MoedasConversaoList
        {
            get
            {
                if (this._MoedasConversaoList == null)
                {
                    this._MoedasConversaoList = new List<MoedasConversao>();
                }
                return this._MoedasConversaoList;
            }
            set
            {
                if ((this._MoedasConversaoList != value))
                {
                    this._MoedasConversaoList = value;
                    this.RaisePropertyChanged("MoedasConversaoList");
                }
            }
        }

        /// <summary>
        /// Links the conversions created in this change set to this currency, on both the objects and
        /// the change set entries, as the other parent rows do. Returns true when conversions were linked.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            bool newDetailsAdded = false;

            var newDetails = changeSet.ChangeSetEntries.Where(e =>
                 e.Entity is MoedasConversao && ((MoedasConversao)e.Entity).Moedas == null && e.Associations == null &&
                 e.OriginalAssociations == null && ((MoedasConversao)e.Entity).Moeda == this.Moeda).ToList();

            if (newDetails.Count > 0 && this.MoedasConversaoList.Count() == 0)
            {
                this.MoedasConversaoList = newDetails.Select(e => (MoedasConversao)e.Entity).ToList();
                var sortedList = new List<int>();
                int parentIndex = changeSet.ChangeSetEntries.IndexOf(entity);

                foreach (ChangeSetEntry newDetail in newDetails)
                {
                    sortedList.Add(changeSet.ChangeSetEntries.IndexOf(newDetail));
                    ((MoedasConversao)newDetail.Entity).Moedas = this;
                    newDetail.Associations = new Dictionary<string, int[]>();
                    ((Dictionary<string, int[]>)(newDetail.Associations)).Add("Moedas", new[] { parentIndex });
                }

                newDetailsAdded = true;

                if (entity.Associations == null)
                {
                    entity.Associations = new Dictionary<string, int[]>();
                }

                ((Dictionary<string, int[]>)(entity.Associations)).Add("MoedasConversaoList", sortedList.ToArray());
            }
            return newDetailsAdded;
        }

        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            List<EdmEntityMetaData> metaDataList = base.CreateMetaDataMaps();
            EdmEntityMetaData map = metaDataList.Where(e => e.QualifiedEntitySetName == "POS9531.MOEDAS").FirstOrDefault();
            if (map == null)
            {
                map = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(global::Beltaro.POS9531.EDM.MOEDAS), QualifiedEntitySetName = "POS9531.MOEDAS" };
                metaDataList.Add(map);
            }
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.MOEDAS", RelationPropertyName = "MOEDAS" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IndicaPadrao", Target = "INDICA_PADRAO", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.MOEDAS", RelationPropertyName = "MOEDAS" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Moeda", Target = "MOEDA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.MOEDAS", RelationPropertyName = "MOEDAS" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "NomeMoeda", Target = "NOME_MOEDA", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.MOEDAS", RelationPropertyName = "MOEDAS" });
            return metaDataList;
        }

        /// <summary>
        /// Narrows an export search to the rows the replication log names since the last read, as
        /// the other entities of the part do; a plain search, or a full load (CARGA), is left as it is.
        /// </summary>
        public static void OnSearching(ref IQueryable<Moedas> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
            var context = searchDefinition.GetPropertyValue("Context") as global::Beltaro.POS9531.EDM.ExtendedPOS9531;
            var exportingSearchList = searchList == null ? null : searchList.FirstOrDefault(e => e.EntityName == "Exporting");
            bool cargaTotal = false;
            int paginacaoTake = 0;

            if (exportingSearchList.IsNullOrEmpty() == false)
            {
                cargaTotal = (bool)exportingSearchList.GetExpressionValue("CARGA", 1);
                paginacaoTake = (int)exportingSearchList.GetExpressionValue("PAGINACAO_TAKE", 1);
            }

            if ((exportingSearchList.IsNullOrEmpty() == false) && (cargaTotal == false))
            {
                var dtHrLeituraRepositorio = (DateTime)exportingSearchList.GetExpressionValue("DATA_HORA_CRIACAO", 1);
                var versao = (string)exportingSearchList.GetExpressionValue("VERSAO", 1);

                var joinFilter = (from entityA0 in context.LJ_ETL_REPOSITORIO
                                  where
                                      entityA0.TABELA == "MOEDAS" &&
                                      entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio &&
                                      entityA0.VERSAO == versao
                                  select entityA0).OrderBy(entityA0 => entityA0.ID).GroupBy(entityA0 => new { entityA0.FILTRO, entityA0.TABELA }).Select(rg0 => new { rg0.Key.FILTRO, rg0.Key.TABELA }).Take(paginacaoTake);

                searchDefinition = searchDefinition.Join(
                        joinFilter,
                        entity0 => new { FiltroRep = entity0.FiltroRep, TabelaRep = entity0.TabelaRep },
                        entity1 => new { FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA },
                        (entity0, entity1) => entity0);
            }
        }
    }
}
