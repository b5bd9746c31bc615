using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlParametros
{
    /// <summary>
    /// The PARAMETROS row as the service's queries project it (POS9502 model); the members are the ones its
    /// queries and submits use.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false, Name = "Parametros")]
    [BeltaroPublicationView(PrimaryKeys = "PARAMETROS.PARAMETRO", IsUpdatable = false, EdmName = "Beltaro.POS9502.EDM.POS9502")]
    public class Parametros : Entity
    {
        private Nullable<DateTime> _DataParaTransferencia;

        [DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PARAMETROS.DATA_PARA_TRANSFERENCIA")]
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

        private string _DescParametro;

        [DataMember(Name = "DescParametro", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PARAMETROS.DESC_PARAMETRO")]
        public string DescParametro
        {
            get
            {
                return this._DescParametro;
            }
            set
            {
                if ((this._DescParametro != value))
                {
                    this.ValidateProperty("DescParametro", value);
                    this.RaiseDataMemberChanging("DescParametro");
                    this._DescParametro = value;
                    this.RaiseDataMemberChanged("DescParametro");
                }
            }
        }

        private bool _EnviaParaLoja;

        [DataMember(IsRequired = true, Name = "EnviaParaLoja", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PARAMETROS.ENVIA_PARA_LOJA")]
        public bool EnviaParaLoja
        {
            get
            {
                return this._EnviaParaLoja;
            }
            set
            {
                if ((this._EnviaParaLoja != value))
                {
                    this.ValidateProperty("EnviaParaLoja", value);
                    this.RaiseDataMemberChanging("EnviaParaLoja");
                    this._EnviaParaLoja = value;
                    this.RaiseDataMemberChanged("EnviaParaLoja");
                }
            }
        }

        private bool _EnviaParaRepresentante;

        [DataMember(IsRequired = true, Name = "EnviaParaRepresentante", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PARAMETROS.ENVIA_PARA_REPRESENTANTE")]
        public bool EnviaParaRepresentante
        {
            get
            {
                return this._EnviaParaRepresentante;
            }
            set
            {
                if ((this._EnviaParaRepresentante != value))
                {
                    this.ValidateProperty("EnviaParaRepresentante", value);
                    this.RaiseDataMemberChanging("EnviaParaRepresentante");
                    this._EnviaParaRepresentante = value;
                    this.RaiseDataMemberChanged("EnviaParaRepresentante");
                }
            }
        }

        private Nullable<int> _Escopo;

        [DataMember(Name = "Escopo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PARAMETROS.ESCOPO")]
        public Nullable<int> Escopo
        {
            get
            {
                return this._Escopo;
            }
            set
            {
                if ((this._Escopo != value))
                {
                    this.ValidateProperty("Escopo", value);
                    this.RaiseDataMemberChanging("Escopo");
                    this._Escopo = value;
                    this.RaiseDataMemberChanged("Escopo");
                }
            }
        }

        private bool _Global;

        [DataMember(IsRequired = true, Name = "Global", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PARAMETROS.GLOBAL")]
        public bool Global
        {
            get
            {
                return this._Global;
            }
            set
            {
                if ((this._Global != value))
                {
                    this.ValidateProperty("Global", value);
                    this.RaiseDataMemberChanging("Global");
                    this._Global = value;
                    this.RaiseDataMemberChanged("Global");
                }
            }
        }

        private string _NotaProgramador;

        [DataMember(Name = "NotaProgramador", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PARAMETROS.NOTA_PROGRAMADOR")]
        public string NotaProgramador
        {
            get
            {
                return this._NotaProgramador;
            }
            set
            {
                if ((this._NotaProgramador != value))
                {
                    this.ValidateProperty("NotaProgramador", value);
                    this.RaiseDataMemberChanging("NotaProgramador");
                    this._NotaProgramador = value;
                    this.RaiseDataMemberChanged("NotaProgramador");
                }
            }
        }

        private string _Parametro;

        [DataMember(IsRequired = true, Name = "Parametro", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Key()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PARAMETROS.PARAMETRO")]
        public string Parametro
        {
            get
            {
                return this._Parametro;
            }
            set
            {
                if ((this._Parametro != value))
                {
                    this.ValidateProperty("Parametro", value);
                    this.RaiseDataMemberChanging("Parametro");
                    this._Parametro = value;
                    this.RaiseDataMemberChanged("Parametro");
                }
            }
        }

        private DateTime _PenultAtualizacao;

        [DataMember(IsRequired = true, Name = "PenultAtualizacao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PARAMETROS.PENULT_ATUALIZACAO")]
        public DateTime PenultAtualizacao
        {
            get
            {
                return this._PenultAtualizacao;
            }
            set
            {
                if ((this._PenultAtualizacao != value))
                {
                    this.ValidateProperty("PenultAtualizacao", value);
                    this.RaiseDataMemberChanging("PenultAtualizacao");
                    this._PenultAtualizacao = value;
                    this.RaiseDataMemberChanged("PenultAtualizacao");
                }
            }
        }

        private bool _PermiteAlterarNaLoja;

        [DataMember(IsRequired = true, Name = "PermiteAlterarNaLoja", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PARAMETROS.PERMITE_ALTERAR_NA_LOJA")]
        public bool PermiteAlterarNaLoja
        {
            get
            {
                return this._PermiteAlterarNaLoja;
            }
            set
            {
                if ((this._PermiteAlterarNaLoja != value))
                {
                    this.ValidateProperty("PermiteAlterarNaLoja", value);
                    this.RaiseDataMemberChanging("PermiteAlterarNaLoja");
                    this._PermiteAlterarNaLoja = value;
                    this.RaiseDataMemberChanged("PermiteAlterarNaLoja");
                }
            }
        }

        private bool _PermiteAlterarNoRepresentante;

        [DataMember(IsRequired = true, Name = "PermiteAlterarNoRepresentante", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PARAMETROS.PERMITE_ALTERAR_NO_REPRESENTANTE")]
        public bool PermiteAlterarNoRepresentante
        {
            get
            {
                return this._PermiteAlterarNoRepresentante;
            }
            set
            {
                if ((this._PermiteAlterarNoRepresentante != value))
                {
                    this.ValidateProperty("PermiteAlterarNoRepresentante", value);
                    this.RaiseDataMemberChanging("PermiteAlterarNoRepresentante");
                    this._PermiteAlterarNoRepresentante = value;
                    this.RaiseDataMemberChanged("PermiteAlterarNoRepresentante");
                }
            }
        }

        private bool _PermiteAlterarNoTerminal;

        [DataMember(IsRequired = true, Name = "PermiteAlterarNoTerminal", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PARAMETROS.PERMITE_ALTERAR_NO_TERMINAL")]
        public bool PermiteAlterarNoTerminal
        {
            get
            {
                return this._PermiteAlterarNoTerminal;
            }
            set
            {
                if ((this._PermiteAlterarNoTerminal != value))
                {
                    this.ValidateProperty("PermiteAlterarNoTerminal", value);
                    this.RaiseDataMemberChanging("PermiteAlterarNoTerminal");
                    this._PermiteAlterarNoTerminal = value;
                    this.RaiseDataMemberChanged("PermiteAlterarNoTerminal");
                }
            }
        }

        private bool _PermitePorEmpresa;

        [DataMember(IsRequired = true, Name = "PermitePorEmpresa", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PARAMETROS.PERMITE_POR_EMPRESA")]
        public bool PermitePorEmpresa
        {
            get
            {
                return this._PermitePorEmpresa;
            }
            set
            {
                if ((this._PermitePorEmpresa != value))
                {
                    this.ValidateProperty("PermitePorEmpresa", value);
                    this.RaiseDataMemberChanging("PermitePorEmpresa");
                    this._PermitePorEmpresa = value;
                    this.RaiseDataMemberChanged("PermitePorEmpresa");
                }
            }
        }

        private bool _PermitePorLoja;

        [DataMember(IsRequired = true, Name = "PermitePorLoja", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PARAMETROS.PERMITE_POR_LOJA")]
        public bool PermitePorLoja
        {
            get
            {
                return this._PermitePorLoja;
            }
            set
            {
                if ((this._PermitePorLoja != value))
                {
                    this.ValidateProperty("PermitePorLoja", value);
                    this.RaiseDataMemberChanging("PermitePorLoja");
                    this._PermitePorLoja = value;
                    this.RaiseDataMemberChanged("PermitePorLoja");
                }
            }
        }

        private bool _PermitePorRepresentante;

        [DataMember(IsRequired = true, Name = "PermitePorRepresentante", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PARAMETROS.PERMITE_POR_REPRESENTANTE")]
        public bool PermitePorRepresentante
        {
            get
            {
                return this._PermitePorRepresentante;
            }
            set
            {
                if ((this._PermitePorRepresentante != value))
                {
                    this.ValidateProperty("PermitePorRepresentante", value);
                    this.RaiseDataMemberChanging("PermitePorRepresentante");
                    this._PermitePorRepresentante = value;
                    this.RaiseDataMemberChanged("PermitePorRepresentante");
                }
            }
        }

        private bool _PermitePorTerminal;

        [DataMember(IsRequired = true, Name = "PermitePorTerminal", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PARAMETROS.PERMITE_POR_TERMINAL")]
        public bool PermitePorTerminal
        {
            get
            {
                return this._PermitePorTerminal;
            }
            set
            {
                if ((this._PermitePorTerminal != value))
                {
                    this.ValidateProperty("PermitePorTerminal", value);
                    this.RaiseDataMemberChanging("PermitePorTerminal");
                    this._PermitePorTerminal = value;
                    this.RaiseDataMemberChanged("PermitePorTerminal");
                }
            }
        }

        private bool _PorUsuarioOk;

        [DataMember(IsRequired = true, Name = "PorUsuarioOk", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PARAMETROS.POR_USUARIO_OK")]
        public bool PorUsuarioOk
        {
            get
            {
                return this._PorUsuarioOk;
            }
            set
            {
                if ((this._PorUsuarioOk != value))
                {
                    this.ValidateProperty("PorUsuarioOk", value);
                    this.RaiseDataMemberChanging("PorUsuarioOk");
                    this._PorUsuarioOk = value;
                    this.RaiseDataMemberChanged("PorUsuarioOk");
                }
            }
        }

        private string _RangeValorAtual;

        [DataMember(Name = "RangeValorAtual", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PARAMETROS.RANGE_VALOR_ATUAL")]
        public string RangeValorAtual
        {
            get
            {
                return this._RangeValorAtual;
            }
            set
            {
                if ((this._RangeValorAtual != value))
                {
                    this.ValidateProperty("RangeValorAtual", value);
                    this.RaiseDataMemberChanging("RangeValorAtual");
                    this._RangeValorAtual = value;
                    this.RaiseDataMemberChanged("RangeValorAtual");
                }
            }
        }

        private string _TipoDado;

        [DataMember(Name = "TipoDado", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PARAMETROS.TIPO_DADO")]
        public string TipoDado
        {
            get
            {
                return this._TipoDado;
            }
            set
            {
                if ((this._TipoDado != value))
                {
                    this.ValidateProperty("TipoDado", value);
                    this.RaiseDataMemberChanging("TipoDado");
                    this._TipoDado = value;
                    this.RaiseDataMemberChanged("TipoDado");
                }
            }
        }

        private DateTime _UltAtualizacao;

        [DataMember(IsRequired = true, Name = "UltAtualizacao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PARAMETROS.ULT_ATUALIZACAO")]
        public DateTime UltAtualizacao
        {
            get
            {
                return this._UltAtualizacao;
            }
            set
            {
                if ((this._UltAtualizacao != value))
                {
                    this.ValidateProperty("UltAtualizacao", value);
                    this.RaiseDataMemberChanging("UltAtualizacao");
                    this._UltAtualizacao = value;
                    this.RaiseDataMemberChanged("UltAtualizacao");
                }
            }
        }

        private string _ValorAtual;

        [DataMember(IsRequired = true, Name = "ValorAtual", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PARAMETROS.VALOR_ATUAL")]
        public string ValorAtual
        {
            get
            {
                return this._ValorAtual;
            }
            set
            {
                if ((this._ValorAtual != value))
                {
                    this.ValidateProperty("ValorAtual", value);
                    this.RaiseDataMemberChanging("ValorAtual");
                    this._ValorAtual = value;
                    this.RaiseDataMemberChanged("ValorAtual");
                }
            }
        }

        private string _ValorDefault;

        [DataMember(Name = "ValorDefault", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PARAMETROS.VALOR_DEFAULT")]
        public string ValorDefault
        {
            get
            {
                return this._ValorDefault;
            }
            set
            {
                if ((this._ValorDefault != value))
                {
                    this.ValidateProperty("ValorDefault", value);
                    this.RaiseDataMemberChanging("ValorDefault");
                    this._ValorDefault = value;
                    this.RaiseDataMemberChanged("ValorDefault");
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

        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            List<EdmEntityMetaData> metaDataList = base.CreateMetaDataMaps();
            EdmEntityMetaData map = metaDataList.Where(e => e.QualifiedEntitySetName == "POS9502.PARAMETROS").FirstOrDefault();
            if (map == null)
            {
                map = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(global::Beltaro.POS9502.EDM.PARAMETROS), QualifiedEntitySetName = "POS9502.PARAMETROS" };
                metaDataList.Add(map);
            }
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.PARAMETROS", RelationPropertyName = "PARAMETROS" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DescParametro", Target = "DESC_PARAMETRO", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.PARAMETROS", RelationPropertyName = "PARAMETROS" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "EnviaParaLoja", Target = "ENVIA_PARA_LOJA", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.PARAMETROS", RelationPropertyName = "PARAMETROS" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "EnviaParaRepresentante", Target = "ENVIA_PARA_REPRESENTANTE", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.PARAMETROS", RelationPropertyName = "PARAMETROS" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Escopo", Target = "ESCOPO", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.PARAMETROS", RelationPropertyName = "PARAMETROS" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Global", Target = "GLOBAL", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.PARAMETROS", RelationPropertyName = "PARAMETROS" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "NotaProgramador", Target = "NOTA_PROGRAMADOR", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.PARAMETROS", RelationPropertyName = "PARAMETROS" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Parametro", Target = "PARAMETRO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.PARAMETROS", RelationPropertyName = "PARAMETROS" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PenultAtualizacao", Target = "PENULT_ATUALIZACAO", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.PARAMETROS", RelationPropertyName = "PARAMETROS" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PermiteAlterarNaLoja", Target = "PERMITE_ALTERAR_NA_LOJA", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.PARAMETROS", RelationPropertyName = "PARAMETROS" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PermiteAlterarNoRepresentante", Target = "PERMITE_ALTERAR_NO_REPRESENTANTE", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.PARAMETROS", RelationPropertyName = "PARAMETROS" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PermiteAlterarNoTerminal", Target = "PERMITE_ALTERAR_NO_TERMINAL", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.PARAMETROS", RelationPropertyName = "PARAMETROS" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PermitePorEmpresa", Target = "PERMITE_POR_EMPRESA", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.PARAMETROS", RelationPropertyName = "PARAMETROS" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PermitePorLoja", Target = "PERMITE_POR_LOJA", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.PARAMETROS", RelationPropertyName = "PARAMETROS" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PermitePorRepresentante", Target = "PERMITE_POR_REPRESENTANTE", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.PARAMETROS", RelationPropertyName = "PARAMETROS" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PermitePorTerminal", Target = "PERMITE_POR_TERMINAL", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.PARAMETROS", RelationPropertyName = "PARAMETROS" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PorUsuarioOk", Target = "POR_USUARIO_OK", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.PARAMETROS", RelationPropertyName = "PARAMETROS" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "RangeValorAtual", Target = "RANGE_VALOR_ATUAL", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.PARAMETROS", RelationPropertyName = "PARAMETROS" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "TipoDado", Target = "TIPO_DADO", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.PARAMETROS", RelationPropertyName = "PARAMETROS" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "UltAtualizacao", Target = "ULT_ATUALIZACAO", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.PARAMETROS", RelationPropertyName = "PARAMETROS" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ValorAtual", Target = "VALOR_ATUAL", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.PARAMETROS", RelationPropertyName = "PARAMETROS" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ValorDefault", Target = "VALOR_DEFAULT", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.PARAMETROS", RelationPropertyName = "PARAMETROS" });
            return metaDataList;
        }

        /// <summary>
        /// Narrows an export search to the rows the replication log names since the last read, as
        /// the other entities of the part do; a plain search, or a full load (CARGA), is left as it is.
        /// </summary>
        public static void OnSearching(ref IQueryable<Parametros> searchDefinition, bool noAssociations, List<EntitySearch> searchList = null)
        {
            var context = searchDefinition.GetPropertyValue("Context") as global::Beltaro.POS9502.EDM.ExtendedPOS9502;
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
                                      entityA0.TABELA == "PARAMETROS" &&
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
