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
    /// Entidade que representa o(a) MonitorDetalhes: a detail line of the monitor (LjEtlMonitorDetalhes) as the monitor's
    /// queries compose it; child of Monitor. No table of its own.
    /// </summary>
    [Serializable]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "MonitorDetalhes")]
    public class MonitorDetalhes : Beltaro.Data.Entity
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
        [Display(Name = "CodigoFilial", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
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
        [Display(Name = "DataProcesso", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [XmlAttribute()]
        [DataMember(Name = "DataProcesso", EmitDefaultValue = true)]
        public DateTime? DataProcesso
        {
            get
            {
                return _DataProcesso;
            }
            set
            {
                if (_DataProcesso != value)
                {
                    ValidateProperty("DataProcesso", value);
                    RaiseDataMemberChanging("DataProcesso");
                    _DataProcesso = value;
                    RaiseDataMemberChanged("DataProcesso");
                }
            }
        }
        private DateTime? _DataProcesso;
        [Key()]
        [Display(Name = "Dia", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [XmlAttribute()]
        [DataMember(IsRequired = true, Name = "Dia", EmitDefaultValue = true)]
        public int Dia
        {
            get
            {
                return _Dia;
            }
            set
            {
                if (_Dia != value)
                {
                    ValidateProperty("Dia", value);
                    RaiseDataMemberChanging("Dia");
                    _Dia = value;
                    RaiseDataMemberChanged("Dia");
                }
            }
        }
        private int _Dia;
        [Key()]
        [Display(Name = "Filial", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [XmlAttribute()]
        [DataMember(IsRequired = true, Name = "Filial", EmitDefaultValue = true)]
        public string Filial
        {
            get
            {
                return _Filial;
            }
            set
            {
                if (_Filial != value)
                {
                    ValidateProperty("Filial", value);
                    RaiseDataMemberChanging("Filial");
                    _Filial = value;
                    RaiseDataMemberChanged("Filial");
                }
            }
        }
        private string _Filial;
        [Key()]
        [Display(Name = "Id", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [XmlAttribute()]
        [DataMember(IsRequired = true, Name = "Id", EmitDefaultValue = true)]
        public int Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if (_Id != value)
                {
                    ValidateProperty("Id", value);
                    RaiseDataMemberChanging("Id");
                    _Id = value;
                    RaiseDataMemberChanged("Id");
                }
            }
        }
        private int _Id;
        [Display(Name = "IdEtlArquivo", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [XmlAttribute()]
        [DataMember(Name = "IdEtlArquivo", EmitDefaultValue = true)]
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
        [Display(Name = "IdEtlProcesso", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [XmlAttribute()]
        [DataMember(Name = "IdEtlProcesso", EmitDefaultValue = true)]
        public int IdEtlProcesso
        {
            get
            {
                return _IdEtlProcesso;
            }
            set
            {
                if (_IdEtlProcesso != value)
                {
                    ValidateProperty("IdEtlProcesso", value);
                    RaiseDataMemberChanging("IdEtlProcesso");
                    _IdEtlProcesso = value;
                    RaiseDataMemberChanged("IdEtlProcesso");
                }
            }
        }
        private int _IdEtlProcesso;
        [Display(Name = "LancamentoCaixa", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [XmlAttribute()]
        [DataMember(Name = "LancamentoCaixa", EmitDefaultValue = true)]
        public string LancamentoCaixa
        {
            get
            {
                return _LancamentoCaixa;
            }
            set
            {
                if (_LancamentoCaixa != value)
                {
                    ValidateProperty("LancamentoCaixa", value);
                    RaiseDataMemberChanging("LancamentoCaixa");
                    _LancamentoCaixa = value;
                    RaiseDataMemberChanged("LancamentoCaixa");
                }
            }
        }
        private string _LancamentoCaixa;
        [Display(Name = "Mensagem", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [XmlAttribute()]
        [DataMember(Name = "Mensagem", EmitDefaultValue = true)]
        public string Mensagem
        {
            get
            {
                return _Mensagem;
            }
            set
            {
                if (_Mensagem != value)
                {
                    ValidateProperty("Mensagem", value);
                    RaiseDataMemberChanging("Mensagem");
                    _Mensagem = value;
                    RaiseDataMemberChanged("Mensagem");
                }
            }
        }
        private string _Mensagem;
        [Key()]
        [Display(Name = "Mes", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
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
        [Display(Name = "Origem", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [XmlAttribute()]
        [DataMember(Name = "Origem", EmitDefaultValue = true)]
        public string Origem
        {
            get
            {
                return _Origem;
            }
            set
            {
                if (_Origem != value)
                {
                    ValidateProperty("Origem", value);
                    RaiseDataMemberChanging("Origem");
                    _Origem = value;
                    RaiseDataMemberChanged("Origem");
                }
            }
        }
        private string _Origem;
        [Display(Name = "StatusMovimento", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [XmlAttribute()]
        [DataMember(Name = "StatusMovimento", EmitDefaultValue = true)]
        public int? StatusMovimento
        {
            get
            {
                return _StatusMovimento;
            }
            set
            {
                if (_StatusMovimento != value)
                {
                    ValidateProperty("StatusMovimento", value);
                    RaiseDataMemberChanging("StatusMovimento");
                    _StatusMovimento = value;
                    RaiseDataMemberChanged("StatusMovimento");
                }
            }
        }
        private int? _StatusMovimento;
        [Display(Name = "Terminal", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [XmlAttribute()]
        [DataMember(Name = "Terminal", EmitDefaultValue = true)]
        public string Terminal
        {
            get
            {
                return _Terminal;
            }
            set
            {
                if (_Terminal != value)
                {
                    ValidateProperty("Terminal", value);
                    RaiseDataMemberChanging("Terminal");
                    _Terminal = value;
                    RaiseDataMemberChanged("Terminal");
                }
            }
        }
        private string _Terminal;
        [Display(Name = "Ticket", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [XmlAttribute()]
        [DataMember(Name = "Ticket", EmitDefaultValue = true)]
        public string Ticket
        {
            get
            {
                return _Ticket;
            }
            set
            {
                if (_Ticket != value)
                {
                    ValidateProperty("Ticket", value);
                    RaiseDataMemberChanging("Ticket");
                    _Ticket = value;
                    RaiseDataMemberChanged("Ticket");
                }
            }
        }
        private string _Ticket;

        /// <summary>
        /// Ligação entre Monitor e MonitorDetalhes ('FK_Monitor_MonitorDetalhes')
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [Association("FK_Monitor_MonitorDetalhes", "CodigoFilial,Filial,Dia,Mes,Ano,Id", "CodigoFilial,Filial,Dia,Mes,Ano,Id", IsForeignKey = true)]
        [Display(AutoGenerateField = false)]
        [IgnoreDataMember]
        public Monitor Monitor { get; set; }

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
