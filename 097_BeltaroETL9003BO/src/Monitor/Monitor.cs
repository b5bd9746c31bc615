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
    /// Entidade que representa o(a) Monitor: the monitor's row per store and day (LjEtlMonitor) with the time of the
    /// store's last ping (its ParametrosLoja value), as the monitor's queries compose it; child of Filtro, parent of
    /// MonitorDetalhes. No table of its own.
    /// </summary>
    [Serializable]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[Monitor,Monitor.MonitorDetalhes];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[];EdmParentEntityName[];IsIQueryable[false]")]
    [DataContract(IsReference = false, Name = "Monitor")]
    public class Monitor : Beltaro.Data.Entity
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
        [Display(Name = "DataHoraUltimoPing", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [XmlAttribute()]
        [DataMember(Name = "DataHoraUltimoPing", EmitDefaultValue = true)]
        public string DataHoraUltimoPing
        {
            get
            {
                return _DataHoraUltimoPing;
            }
            set
            {
                if (_DataHoraUltimoPing != value)
                {
                    ValidateProperty("DataHoraUltimoPing", value);
                    RaiseDataMemberChanging("DataHoraUltimoPing");
                    _DataHoraUltimoPing = value;
                    RaiseDataMemberChanged("DataHoraUltimoPing");
                }
            }
        }
        private string _DataHoraUltimoPing;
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
        [Display(Name = "Dia1", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [XmlAttribute()]
        [DataMember(Name = "Dia1", EmitDefaultValue = true)]
        public int Dia1
        {
            get
            {
                return _Dia1;
            }
            set
            {
                if (_Dia1 != value)
                {
                    ValidateProperty("Dia1", value);
                    RaiseDataMemberChanging("Dia1");
                    _Dia1 = value;
                    RaiseDataMemberChanged("Dia1");
                }
            }
        }
        private int _Dia1;
        [Display(Name = "Dia2", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [XmlAttribute()]
        [DataMember(Name = "Dia2", EmitDefaultValue = true)]
        public int Dia2
        {
            get
            {
                return _Dia2;
            }
            set
            {
                if (_Dia2 != value)
                {
                    ValidateProperty("Dia2", value);
                    RaiseDataMemberChanging("Dia2");
                    _Dia2 = value;
                    RaiseDataMemberChanged("Dia2");
                }
            }
        }
        private int _Dia2;
        [Display(Name = "Dia3", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [XmlAttribute()]
        [DataMember(Name = "Dia3", EmitDefaultValue = true)]
        public int Dia3
        {
            get
            {
                return _Dia3;
            }
            set
            {
                if (_Dia3 != value)
                {
                    ValidateProperty("Dia3", value);
                    RaiseDataMemberChanging("Dia3");
                    _Dia3 = value;
                    RaiseDataMemberChanged("Dia3");
                }
            }
        }
        private int _Dia3;
        [Display(Name = "Dia4", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [XmlAttribute()]
        [DataMember(Name = "Dia4", EmitDefaultValue = true)]
        public int Dia4
        {
            get
            {
                return _Dia4;
            }
            set
            {
                if (_Dia4 != value)
                {
                    ValidateProperty("Dia4", value);
                    RaiseDataMemberChanging("Dia4");
                    _Dia4 = value;
                    RaiseDataMemberChanged("Dia4");
                }
            }
        }
        private int _Dia4;
        [Display(Name = "Dia5", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [XmlAttribute()]
        [DataMember(Name = "Dia5", EmitDefaultValue = true)]
        public int Dia5
        {
            get
            {
                return _Dia5;
            }
            set
            {
                if (_Dia5 != value)
                {
                    ValidateProperty("Dia5", value);
                    RaiseDataMemberChanging("Dia5");
                    _Dia5 = value;
                    RaiseDataMemberChanged("Dia5");
                }
            }
        }
        private int _Dia5;
        [Display(Name = "Dia6", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [XmlAttribute()]
        [DataMember(Name = "Dia6", EmitDefaultValue = true)]
        public int Dia6
        {
            get
            {
                return _Dia6;
            }
            set
            {
                if (_Dia6 != value)
                {
                    ValidateProperty("Dia6", value);
                    RaiseDataMemberChanging("Dia6");
                    _Dia6 = value;
                    RaiseDataMemberChanged("Dia6");
                }
            }
        }
        private int _Dia6;
        [Display(Name = "Dia7", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [XmlAttribute()]
        [DataMember(Name = "Dia7", EmitDefaultValue = true)]
        public int Dia7
        {
            get
            {
                return _Dia7;
            }
            set
            {
                if (_Dia7 != value)
                {
                    ValidateProperty("Dia7", value);
                    RaiseDataMemberChanging("Dia7");
                    _Dia7 = value;
                    RaiseDataMemberChanged("Dia7");
                }
            }
        }
        private int _Dia7;
        [Display(Name = "Dia8", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [XmlAttribute()]
        [DataMember(Name = "Dia8", EmitDefaultValue = true)]
        public int Dia8
        {
            get
            {
                return _Dia8;
            }
            set
            {
                if (_Dia8 != value)
                {
                    ValidateProperty("Dia8", value);
                    RaiseDataMemberChanging("Dia8");
                    _Dia8 = value;
                    RaiseDataMemberChanged("Dia8");
                }
            }
        }
        private int _Dia8;
        [Display(Name = "Dia9", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [XmlAttribute()]
        [DataMember(Name = "Dia9", EmitDefaultValue = true)]
        public int Dia9
        {
            get
            {
                return _Dia9;
            }
            set
            {
                if (_Dia9 != value)
                {
                    ValidateProperty("Dia9", value);
                    RaiseDataMemberChanging("Dia9");
                    _Dia9 = value;
                    RaiseDataMemberChanged("Dia9");
                }
            }
        }
        private int _Dia9;
        [Display(Name = "Dia10", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [XmlAttribute()]
        [DataMember(Name = "Dia10", EmitDefaultValue = true)]
        public int Dia10
        {
            get
            {
                return _Dia10;
            }
            set
            {
                if (_Dia10 != value)
                {
                    ValidateProperty("Dia10", value);
                    RaiseDataMemberChanging("Dia10");
                    _Dia10 = value;
                    RaiseDataMemberChanged("Dia10");
                }
            }
        }
        private int _Dia10;
        [Display(Name = "Dia11", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [XmlAttribute()]
        [DataMember(Name = "Dia11", EmitDefaultValue = true)]
        public int Dia11
        {
            get
            {
                return _Dia11;
            }
            set
            {
                if (_Dia11 != value)
                {
                    ValidateProperty("Dia11", value);
                    RaiseDataMemberChanging("Dia11");
                    _Dia11 = value;
                    RaiseDataMemberChanged("Dia11");
                }
            }
        }
        private int _Dia11;
        [Display(Name = "Dia12", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [XmlAttribute()]
        [DataMember(Name = "Dia12", EmitDefaultValue = true)]
        public int Dia12
        {
            get
            {
                return _Dia12;
            }
            set
            {
                if (_Dia12 != value)
                {
                    ValidateProperty("Dia12", value);
                    RaiseDataMemberChanging("Dia12");
                    _Dia12 = value;
                    RaiseDataMemberChanged("Dia12");
                }
            }
        }
        private int _Dia12;
        [Display(Name = "Dia13", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [XmlAttribute()]
        [DataMember(Name = "Dia13", EmitDefaultValue = true)]
        public int Dia13
        {
            get
            {
                return _Dia13;
            }
            set
            {
                if (_Dia13 != value)
                {
                    ValidateProperty("Dia13", value);
                    RaiseDataMemberChanging("Dia13");
                    _Dia13 = value;
                    RaiseDataMemberChanged("Dia13");
                }
            }
        }
        private int _Dia13;
        [Display(Name = "Dia14", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [XmlAttribute()]
        [DataMember(Name = "Dia14", EmitDefaultValue = true)]
        public int Dia14
        {
            get
            {
                return _Dia14;
            }
            set
            {
                if (_Dia14 != value)
                {
                    ValidateProperty("Dia14", value);
                    RaiseDataMemberChanging("Dia14");
                    _Dia14 = value;
                    RaiseDataMemberChanged("Dia14");
                }
            }
        }
        private int _Dia14;
        [Display(Name = "Dia15", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [XmlAttribute()]
        [DataMember(Name = "Dia15", EmitDefaultValue = true)]
        public int Dia15
        {
            get
            {
                return _Dia15;
            }
            set
            {
                if (_Dia15 != value)
                {
                    ValidateProperty("Dia15", value);
                    RaiseDataMemberChanging("Dia15");
                    _Dia15 = value;
                    RaiseDataMemberChanged("Dia15");
                }
            }
        }
        private int _Dia15;
        [Display(Name = "Dia16", Description = "", Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [XmlAttribute()]
        [DataMember(Name = "Dia16", EmitDefaultValue = true)]
        public int Dia16
        {
            get
            {
                return _Dia16;
            }
            set
            {
                if (_Dia16 != value)
                {
                    ValidateProperty("Dia16", value);
                    RaiseDataMemberChanging("Dia16");
                    _Dia16 = value;
                    RaiseDataMemberChanged("Dia16");
                }
            }
        }
        private int _Dia16;
        [Display(Name = "Dia17", Description = "", Order = 21, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [XmlAttribute()]
        [DataMember(Name = "Dia17", EmitDefaultValue = true)]
        public int Dia17
        {
            get
            {
                return _Dia17;
            }
            set
            {
                if (_Dia17 != value)
                {
                    ValidateProperty("Dia17", value);
                    RaiseDataMemberChanging("Dia17");
                    _Dia17 = value;
                    RaiseDataMemberChanged("Dia17");
                }
            }
        }
        private int _Dia17;
        [Display(Name = "Dia18", Description = "", Order = 22, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [XmlAttribute()]
        [DataMember(Name = "Dia18", EmitDefaultValue = true)]
        public int Dia18
        {
            get
            {
                return _Dia18;
            }
            set
            {
                if (_Dia18 != value)
                {
                    ValidateProperty("Dia18", value);
                    RaiseDataMemberChanging("Dia18");
                    _Dia18 = value;
                    RaiseDataMemberChanged("Dia18");
                }
            }
        }
        private int _Dia18;
        [Display(Name = "Dia19", Description = "", Order = 23, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [XmlAttribute()]
        [DataMember(Name = "Dia19", EmitDefaultValue = true)]
        public int Dia19
        {
            get
            {
                return _Dia19;
            }
            set
            {
                if (_Dia19 != value)
                {
                    ValidateProperty("Dia19", value);
                    RaiseDataMemberChanging("Dia19");
                    _Dia19 = value;
                    RaiseDataMemberChanged("Dia19");
                }
            }
        }
        private int _Dia19;
        [Display(Name = "Dia20", Description = "", Order = 24, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [XmlAttribute()]
        [DataMember(Name = "Dia20", EmitDefaultValue = true)]
        public int Dia20
        {
            get
            {
                return _Dia20;
            }
            set
            {
                if (_Dia20 != value)
                {
                    ValidateProperty("Dia20", value);
                    RaiseDataMemberChanging("Dia20");
                    _Dia20 = value;
                    RaiseDataMemberChanged("Dia20");
                }
            }
        }
        private int _Dia20;
        [Display(Name = "Dia21", Description = "", Order = 25, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [XmlAttribute()]
        [DataMember(Name = "Dia21", EmitDefaultValue = true)]
        public int Dia21
        {
            get
            {
                return _Dia21;
            }
            set
            {
                if (_Dia21 != value)
                {
                    ValidateProperty("Dia21", value);
                    RaiseDataMemberChanging("Dia21");
                    _Dia21 = value;
                    RaiseDataMemberChanged("Dia21");
                }
            }
        }
        private int _Dia21;
        [Display(Name = "Dia22", Description = "", Order = 26, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [XmlAttribute()]
        [DataMember(Name = "Dia22", EmitDefaultValue = true)]
        public int Dia22
        {
            get
            {
                return _Dia22;
            }
            set
            {
                if (_Dia22 != value)
                {
                    ValidateProperty("Dia22", value);
                    RaiseDataMemberChanging("Dia22");
                    _Dia22 = value;
                    RaiseDataMemberChanged("Dia22");
                }
            }
        }
        private int _Dia22;
        [Display(Name = "Dia23", Description = "", Order = 27, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [XmlAttribute()]
        [DataMember(Name = "Dia23", EmitDefaultValue = true)]
        public int Dia23
        {
            get
            {
                return _Dia23;
            }
            set
            {
                if (_Dia23 != value)
                {
                    ValidateProperty("Dia23", value);
                    RaiseDataMemberChanging("Dia23");
                    _Dia23 = value;
                    RaiseDataMemberChanged("Dia23");
                }
            }
        }
        private int _Dia23;
        [Display(Name = "Dia24", Description = "", Order = 28, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [XmlAttribute()]
        [DataMember(Name = "Dia24", EmitDefaultValue = true)]
        public int Dia24
        {
            get
            {
                return _Dia24;
            }
            set
            {
                if (_Dia24 != value)
                {
                    ValidateProperty("Dia24", value);
                    RaiseDataMemberChanging("Dia24");
                    _Dia24 = value;
                    RaiseDataMemberChanged("Dia24");
                }
            }
        }
        private int _Dia24;
        [Display(Name = "Dia25", Description = "", Order = 29, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [XmlAttribute()]
        [DataMember(Name = "Dia25", EmitDefaultValue = true)]
        public int Dia25
        {
            get
            {
                return _Dia25;
            }
            set
            {
                if (_Dia25 != value)
                {
                    ValidateProperty("Dia25", value);
                    RaiseDataMemberChanging("Dia25");
                    _Dia25 = value;
                    RaiseDataMemberChanged("Dia25");
                }
            }
        }
        private int _Dia25;
        [Display(Name = "Dia26", Description = "", Order = 30, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [XmlAttribute()]
        [DataMember(Name = "Dia26", EmitDefaultValue = true)]
        public int Dia26
        {
            get
            {
                return _Dia26;
            }
            set
            {
                if (_Dia26 != value)
                {
                    ValidateProperty("Dia26", value);
                    RaiseDataMemberChanging("Dia26");
                    _Dia26 = value;
                    RaiseDataMemberChanged("Dia26");
                }
            }
        }
        private int _Dia26;
        [Display(Name = "Dia27", Description = "", Order = 31, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [XmlAttribute()]
        [DataMember(Name = "Dia27", EmitDefaultValue = true)]
        public int Dia27
        {
            get
            {
                return _Dia27;
            }
            set
            {
                if (_Dia27 != value)
                {
                    ValidateProperty("Dia27", value);
                    RaiseDataMemberChanging("Dia27");
                    _Dia27 = value;
                    RaiseDataMemberChanged("Dia27");
                }
            }
        }
        private int _Dia27;
        [Display(Name = "Dia28", Description = "", Order = 32, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [XmlAttribute()]
        [DataMember(Name = "Dia28", EmitDefaultValue = true)]
        public int Dia28
        {
            get
            {
                return _Dia28;
            }
            set
            {
                if (_Dia28 != value)
                {
                    ValidateProperty("Dia28", value);
                    RaiseDataMemberChanging("Dia28");
                    _Dia28 = value;
                    RaiseDataMemberChanged("Dia28");
                }
            }
        }
        private int _Dia28;
        [Display(Name = "Dia29", Description = "", Order = 33, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [XmlAttribute()]
        [DataMember(Name = "Dia29", EmitDefaultValue = true)]
        public int Dia29
        {
            get
            {
                return _Dia29;
            }
            set
            {
                if (_Dia29 != value)
                {
                    ValidateProperty("Dia29", value);
                    RaiseDataMemberChanging("Dia29");
                    _Dia29 = value;
                    RaiseDataMemberChanged("Dia29");
                }
            }
        }
        private int _Dia29;
        [Display(Name = "Dia30", Description = "", Order = 34, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [XmlAttribute()]
        [DataMember(Name = "Dia30", EmitDefaultValue = true)]
        public int Dia30
        {
            get
            {
                return _Dia30;
            }
            set
            {
                if (_Dia30 != value)
                {
                    ValidateProperty("Dia30", value);
                    RaiseDataMemberChanging("Dia30");
                    _Dia30 = value;
                    RaiseDataMemberChanged("Dia30");
                }
            }
        }
        private int _Dia30;
        [Display(Name = "Dia31", Description = "", Order = 35, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [XmlAttribute()]
        [DataMember(Name = "Dia31", EmitDefaultValue = true)]
        public int Dia31
        {
            get
            {
                return _Dia31;
            }
            set
            {
                if (_Dia31 != value)
                {
                    ValidateProperty("Dia31", value);
                    RaiseDataMemberChanging("Dia31");
                    _Dia31 = value;
                    RaiseDataMemberChanged("Dia31");
                }
            }
        }
        private int _Dia31;
        [Display(Name = "Empresa", Description = "", Order = 36, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [XmlAttribute()]
        [DataMember(Name = "Empresa", EmitDefaultValue = true)]
        public int Empresa
        {
            get
            {
                return _Empresa;
            }
            set
            {
                if (_Empresa != value)
                {
                    ValidateProperty("Empresa", value);
                    RaiseDataMemberChanging("Empresa");
                    _Empresa = value;
                    RaiseDataMemberChanged("Empresa");
                }
            }
        }
        private int _Empresa;
        [Key()]
        [Display(Name = "Filial", Description = "", Order = 37, AutoGenerateField = true, GroupName = "", ResourceType = null)]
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
        [Display(Name = "Id", Description = "", Order = 38, AutoGenerateField = true, GroupName = "", ResourceType = null)]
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
        [Key()]
        [Display(Name = "Mes", Description = "", Order = 39, AutoGenerateField = true, GroupName = "", ResourceType = null)]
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
        [Display(Name = "Ping", Description = "", Order = 40, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [XmlAttribute()]
        [DataMember(Name = "Ping", EmitDefaultValue = true)]
        public int Ping
        {
            get
            {
                return _Ping;
            }
            set
            {
                if (_Ping != value)
                {
                    ValidateProperty("Ping", value);
                    RaiseDataMemberChanging("Ping");
                    _Ping = value;
                    RaiseDataMemberChanged("Ping");
                }
            }
        }
        private int _Ping;
        [Display(Name = "Uf", Description = "", Order = 41, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [XmlAttribute()]
        [DataMember(Name = "Uf", EmitDefaultValue = true)]
        public string Uf
        {
            get
            {
                return _Uf;
            }
            set
            {
                if (_Uf != value)
                {
                    ValidateProperty("Uf", value);
                    RaiseDataMemberChanging("Uf");
                    _Uf = value;
                    RaiseDataMemberChanged("Uf");
                }
            }
        }
        private string _Uf;

        /// <summary>
        /// Ligação entre Monitor e MonitorDetalhes ('FK_Monitor_MonitorDetalhes')
        /// </summary>
        [Include()]
        [Association("FK_Monitor_MonitorDetalhes", "CodigoFilial,Filial,Dia,Mes,Ano,Id", "CodigoFilial,Filial,Dia,Mes,Ano,Id", IsForeignKey = false)]
        [SoapIgnore()]
        [XmlIgnore()]
        [DataMember(Name = "MonitorDetalhesList", EmitDefaultValue = true)]
        [Composition()]
        [Display(AutoGenerateField = false)]
        public List<MonitorDetalhes> MonitorDetalhesList
        {
            get
            {
                if (_MonitorDetalhesList == null)
                {
                    _MonitorDetalhesList = new List<MonitorDetalhes>();
                }
                return _MonitorDetalhesList;
            }
            set
            {
                if (_MonitorDetalhesList != value)
                {
                    _MonitorDetalhesList = value;
                    RaisePropertyChanged("MonitorDetalhesList");
                }
            }
        }
        private List<MonitorDetalhes> _MonitorDetalhesList;

        /// <summary>
        /// Ligação entre Filtro e Monitor ('FK_Filtro_Monitor')
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [Association("FK_Filtro_Monitor", "Ano,Mes", "Ano,Mes", IsForeignKey = true)]
        [Display(AutoGenerateField = false)]
        [IgnoreDataMember]
        public Filtro Filtro { get; set; }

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
