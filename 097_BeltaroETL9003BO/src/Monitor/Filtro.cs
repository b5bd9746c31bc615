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
    /// Entidade que representa o(a) Filtro: the monitor's filter (month and year), root of Monitor and MonitorDetalhes.
    /// No table of its own: its queries take their row from OnSearchingReplacement.
    /// </summary>
    [Serializable]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[Filtro,Filtro.Monitor,Filtro.Monitor.MonitorDetalhes];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[];EdmParentEntityName[];IsIQueryable[false]")]
    [DataContract(IsReference = false, Name = "Filtro")]
    public class Filtro : Beltaro.Data.Entity
    {
        [Key()]
        [Display(Name = "Ano", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [XmlAttribute()]
        [DataMember(IsRequired = true, Name = "Ano", EmitDefaultValue = true)]
        public int Ano
        {
            get
            {
                return _Ano;
            }
            set
            {
                if (_Ano != value)
                {
                    ValidateProperty("Ano", value);
                    RaiseDataMemberChanging("Ano");
                    _Ano = value;
                    RaiseDataMemberChanged("Ano");
                }
            }
        }
        private int _Ano;
        [Key()]
        [Display(Name = "Mes", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [XmlAttribute()]
        [DataMember(IsRequired = true, Name = "Mes", EmitDefaultValue = true)]
        public int Mes
        {
            get
            {
                return _Mes;
            }
            set
            {
                if (_Mes != value)
                {
                    ValidateProperty("Mes", value);
                    RaiseDataMemberChanging("Mes");
                    _Mes = value;
                    RaiseDataMemberChanged("Mes");
                }
            }
        }
        private int _Mes;

        /// <summary>
        /// Ligação entre Filtro e Monitor ('FK_Filtro_Monitor')
        /// </summary>
        [Include()]
        [Association("FK_Filtro_Monitor", "Ano,Mes", "Ano,Mes", IsForeignKey = false)]
        [SoapIgnore()]
        [XmlIgnore()]
        [DataMember(Name = "MonitorList", EmitDefaultValue = true)]
        [Composition()]
        [Display(AutoGenerateField = false)]
        public List<Monitor> MonitorList
        {
            get
            {
                if (_MonitorList == null)
                {
                    _MonitorList = new List<Monitor>();
                }
                return _MonitorList;
            }
            set
            {
                if (_MonitorList != value)
                {
                    _MonitorList = value;
                    RaisePropertyChanged("MonitorList");
                }
            }
        }
        private List<Monitor> _MonitorList;

        /// <summary>
        /// The filter has no table: whatever the search, its queries answer one fresh filter with its defaults, which
        /// the client fills in.
        /// </summary>
        public static IEnumerable<Filtro> OnSearchingReplacement(List<EntitySearch> entitySearchList)
        {
            return new List<Filtro> { new Filtro() };
        }

        /// <summary>
        /// Links the Monitor entries of the change set that came without associations and carry this
        /// entity's key to it, as LjEtlMonitor does with its detail lines.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            bool isReorganized = false;
            var childList = changeSet.ChangeSetEntries.Where(e => e.Entity is Monitor && ((Monitor)e.Entity).Filtro == null && e.Associations == null && e.OriginalAssociations == null && ((Monitor)e.Entity).Ano == this.Ano && ((Monitor)e.Entity).Mes == this.Mes).ToList();

            if (childList.Count > 0 && MonitorList.Count() == 0)
            {
                this.MonitorList = childList.Select(e => (Monitor)e.Entity).ToList();
                var childKeyList = new List<int>();
                int keyParentPosition = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (var item in childList)
                {
                    childKeyList.Add(changeSet.ChangeSetEntries.IndexOf(item));
                    ((Monitor)item.Entity).Filtro = this;
                    item.Associations = new Dictionary<string, int[]>();
                    item.Associations.Add("Filtro", new int[] { keyParentPosition });
                }
                isReorganized = true;
                if (entity.Associations == null)
                {
                    entity.Associations = new Dictionary<string, int[]>();
                }
                entity.Associations.Add("MonitorList", childKeyList.ToArray());
            }
            return isReorganized;
        }

        public void OnAfterAdd()
        {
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
