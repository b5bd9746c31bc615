using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas
{
    /// <summary>
    /// The LOJA_TRANSITO row as the service's queries project it (POS9503 model); the members are the ones its
    /// queries and submits use.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false, Name = "LojaTransitoEntradas")]
    [BeltaroPublicationView(PrimaryKeys = "LOJA_TRANSITO.ROMANEIO_PRODUTO,LOJA_TRANSITO.FILIAL", IsUpdatable = false, EdmName = "Beltaro.POS9503.EDM.POS9503")]
    public class LojaTransitoEntradas : Entity
    {
        private string _CgcFornecedor;

        [DataMember(Name = "CgcFornecedor", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.CGC_FORNECEDOR")]
        public string CgcFornecedor
        {
            get
            {
                return this._CgcFornecedor;
            }
            set
            {
                if ((this._CgcFornecedor != value))
                {
                    this.ValidateProperty("CgcFornecedor", value);
                    this.RaiseDataMemberChanging("CgcFornecedor");
                    this._CgcFornecedor = value;
                    this.RaiseDataMemberChanged("CgcFornecedor");
                }
            }
        }

        private string _ChaveNfe;

        [DataMember(Name = "ChaveNfe", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.CHAVE_NFE")]
        public string ChaveNfe
        {
            get
            {
                return this._ChaveNfe;
            }
            set
            {
                if ((this._ChaveNfe != value))
                {
                    this.ValidateProperty("ChaveNfe", value);
                    this.RaiseDataMemberChanging("ChaveNfe");
                    this._ChaveNfe = value;
                    this.RaiseDataMemberChanged("ChaveNfe");
                }
            }
        }

        private string _CodigoTabPreco;

        [DataMember(Name = "CodigoTabPreco", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.CODIGO_TAB_PRECO")]
        public string CodigoTabPreco
        {
            get
            {
                return this._CodigoTabPreco;
            }
            set
            {
                if ((this._CodigoTabPreco != value))
                {
                    this.ValidateProperty("CodigoTabPreco", value);
                    this.RaiseDataMemberChanging("CodigoTabPreco");
                    this._CodigoTabPreco = value;
                    this.RaiseDataMemberChanged("CodigoTabPreco");
                }
            }
        }

        private Nullable<DateTime> _DataParaTransferencia;

        [DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.DATA_PARA_TRANSFERENCIA")]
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

        private DateTime _Emissao;

        [DataMember(IsRequired = true, Name = "Emissao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.EMISSAO")]
        public DateTime Emissao
        {
            get
            {
                return this._Emissao;
            }
            set
            {
                if ((this._Emissao != value))
                {
                    this.ValidateProperty("Emissao", value);
                    this.RaiseDataMemberChanging("Emissao");
                    this._Emissao = value;
                    this.RaiseDataMemberChanged("Emissao");
                }
            }
        }

        private Nullable<int> _EntradaPor;

        [DataMember(Name = "EntradaPor", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.ENTRADA_POR")]
        public Nullable<int> EntradaPor
        {
            get
            {
                return this._EntradaPor;
            }
            set
            {
                if ((this._EntradaPor != value))
                {
                    this.ValidateProperty("EntradaPor", value);
                    this.RaiseDataMemberChanging("EntradaPor");
                    this._EntradaPor = value;
                    this.RaiseDataMemberChanged("EntradaPor");
                }
            }
        }

        private Nullable<decimal> _FatorPreco;

        [DataMember(Name = "FatorPreco", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.FATOR_PRECO")]
        public Nullable<decimal> FatorPreco
        {
            get
            {
                return this._FatorPreco;
            }
            set
            {
                if ((this._FatorPreco != value))
                {
                    this.ValidateProperty("FatorPreco", value);
                    this.RaiseDataMemberChanging("FatorPreco");
                    this._FatorPreco = value;
                    this.RaiseDataMemberChanged("FatorPreco");
                }
            }
        }

        private string _Filial;

        [DataMember(IsRequired = true, Name = "Filial", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Key()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.FILIAL")]
        public string Filial
        {
            get
            {
                return this._Filial;
            }
            set
            {
                if ((this._Filial != value))
                {
                    this.ValidateProperty("Filial", value);
                    this.RaiseDataMemberChanging("Filial");
                    this._Filial = value;
                    this.RaiseDataMemberChanged("Filial");
                }
            }
        }

        private string _FilialOrigem;

        [DataMember(Name = "FilialOrigem", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.FILIAL_ORIGEM")]
        public string FilialOrigem
        {
            get
            {
                return this._FilialOrigem;
            }
            set
            {
                if ((this._FilialOrigem != value))
                {
                    this.ValidateProperty("FilialOrigem", value);
                    this.RaiseDataMemberChanging("FilialOrigem");
                    this._FilialOrigem = value;
                    this.RaiseDataMemberChanged("FilialOrigem");
                }
            }
        }

        private string _Fornecedor;

        [DataMember(Name = "Fornecedor", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.FORNECEDOR")]
        public string Fornecedor
        {
            get
            {
                return this._Fornecedor;
            }
            set
            {
                if ((this._Fornecedor != value))
                {
                    this.ValidateProperty("Fornecedor", value);
                    this.RaiseDataMemberChanging("Fornecedor");
                    this._Fornecedor = value;
                    this.RaiseDataMemberChanged("Fornecedor");
                }
            }
        }

        private bool _LancadoLoja;

        [DataMember(IsRequired = true, Name = "LancadoLoja", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.LANCADO_LOJA")]
        public bool LancadoLoja
        {
            get
            {
                return this._LancadoLoja;
            }
            set
            {
                if ((this._LancadoLoja != value))
                {
                    this.ValidateProperty("LancadoLoja", value);
                    this.RaiseDataMemberChanging("LancadoLoja");
                    this._LancadoLoja = value;
                    this.RaiseDataMemberChanged("LancadoLoja");
                }
            }
        }

        private string _NumeroNfTransferencia;

        [DataMember(IsRequired = true, Name = "NumeroNfTransferencia", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.NUMERO_NF_TRANSFERENCIA")]
        public string NumeroNfTransferencia
        {
            get
            {
                return this._NumeroNfTransferencia;
            }
            set
            {
                if ((this._NumeroNfTransferencia != value))
                {
                    this.ValidateProperty("NumeroNfTransferencia", value);
                    this.RaiseDataMemberChanging("NumeroNfTransferencia");
                    this._NumeroNfTransferencia = value;
                    this.RaiseDataMemberChanged("NumeroNfTransferencia");
                }
            }
        }

        private string _Obs;

        [DataMember(Name = "Obs", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.OBS")]
        public string Obs
        {
            get
            {
                return this._Obs;
            }
            set
            {
                if ((this._Obs != value))
                {
                    this.ValidateProperty("Obs", value);
                    this.RaiseDataMemberChanging("Obs");
                    this._Obs = value;
                    this.RaiseDataMemberChanged("Obs");
                }
            }
        }

        private Nullable<int> _QtdeTotal;

        [DataMember(Name = "QtdeTotal", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.QTDE_TOTAL")]
        public Nullable<int> QtdeTotal
        {
            get
            {
                return this._QtdeTotal;
            }
            set
            {
                if ((this._QtdeTotal != value))
                {
                    this.ValidateProperty("QtdeTotal", value);
                    this.RaiseDataMemberChanging("QtdeTotal");
                    this._QtdeTotal = value;
                    this.RaiseDataMemberChanged("QtdeTotal");
                }
            }
        }

        private string _Responsavel;

        [DataMember(Name = "Responsavel", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.RESPONSAVEL")]
        public string Responsavel
        {
            get
            {
                return this._Responsavel;
            }
            set
            {
                if ((this._Responsavel != value))
                {
                    this.ValidateProperty("Responsavel", value);
                    this.RaiseDataMemberChanging("Responsavel");
                    this._Responsavel = value;
                    this.RaiseDataMemberChanged("Responsavel");
                }
            }
        }

        private string _RomaneioNfSaida;

        [DataMember(Name = "RomaneioNfSaida", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.ROMANEIO_NF_SAIDA")]
        public string RomaneioNfSaida
        {
            get
            {
                return this._RomaneioNfSaida;
            }
            set
            {
                if ((this._RomaneioNfSaida != value))
                {
                    this.ValidateProperty("RomaneioNfSaida", value);
                    this.RaiseDataMemberChanging("RomaneioNfSaida");
                    this._RomaneioNfSaida = value;
                    this.RaiseDataMemberChanged("RomaneioNfSaida");
                }
            }
        }

        private string _RomaneioProduto;

        [DataMember(IsRequired = true, Name = "RomaneioProduto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Key()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.ROMANEIO_PRODUTO")]
        public string RomaneioProduto
        {
            get
            {
                return this._RomaneioProduto;
            }
            set
            {
                if ((this._RomaneioProduto != value))
                {
                    this.ValidateProperty("RomaneioProduto", value);
                    this.RaiseDataMemberChanging("RomaneioProduto");
                    this._RomaneioProduto = value;
                    this.RaiseDataMemberChanged("RomaneioProduto");
                }
            }
        }

        private string _SerieNf;

        [DataMember(Name = "SerieNf", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.SERIE_NF")]
        public string SerieNf
        {
            get
            {
                return this._SerieNf;
            }
            set
            {
                if ((this._SerieNf != value))
                {
                    this.ValidateProperty("SerieNf", value);
                    this.RaiseDataMemberChanging("SerieNf");
                    this._SerieNf = value;
                    this.RaiseDataMemberChanged("SerieNf");
                }
            }
        }

        private string _SerieNfEntrada;

        [DataMember(Name = "SerieNfEntrada", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.SERIE_NF_ENTRADA")]
        public string SerieNfEntrada
        {
            get
            {
                return this._SerieNfEntrada;
            }
            set
            {
                if ((this._SerieNfEntrada != value))
                {
                    this.ValidateProperty("SerieNfEntrada", value);
                    this.RaiseDataMemberChanging("SerieNfEntrada");
                    this._SerieNfEntrada = value;
                    this.RaiseDataMemberChanged("SerieNfEntrada");
                }
            }
        }

        private string _TipoEntradaSaida;

        [DataMember(Name = "TipoEntradaSaida", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.TIPO_ENTRADA_SAIDA")]
        public string TipoEntradaSaida
        {
            get
            {
                return this._TipoEntradaSaida;
            }
            set
            {
                if ((this._TipoEntradaSaida != value))
                {
                    this.ValidateProperty("TipoEntradaSaida", value);
                    this.RaiseDataMemberChanging("TipoEntradaSaida");
                    this._TipoEntradaSaida = value;
                    this.RaiseDataMemberChanged("TipoEntradaSaida");
                }
            }
        }

        private Nullable<decimal> _ValorTotal;

        [DataMember(Name = "ValorTotal", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_TRANSITO.VALOR_TOTAL")]
        public Nullable<decimal> ValorTotal
        {
            get
            {
                return this._ValorTotal;
            }
            set
            {
                if ((this._ValorTotal != value))
                {
                    this.ValidateProperty("ValorTotal", value);
                    this.RaiseDataMemberChanging("ValorTotal");
                    this._ValorTotal = value;
                    this.RaiseDataMemberChanged("ValorTotal");
                }
            }
        }

        private IEnumerable<LojaTransitoEntradasProduto> _LojaTransitoEntradasProdutoList;

        [DataMember(Name = "LojaTransitoEntradasProdutoList", EmitDefaultValue = true)]
        [Display(AutoGenerateField = false)]
        [Composition()]
        [Association("FK_LojaTransitoEntradas_LojaTransitoEntradasProduto", "RomaneioProduto,Filial", "RomaneioProduto,Filial")]
        [Include()]
        [XmlIgnore()]
        [SoapIgnore()]
        public IEnumerable<LojaTransitoEntradasProduto> LojaTransitoEntradasProdutoList
        {
            get
            {
                if (this._LojaTransitoEntradasProdutoList == null)
                {
                    this._LojaTransitoEntradasProdutoList = new List<LojaTransitoEntradasProduto>();
                }
                return this._LojaTransitoEntradasProdutoList;
            }
            set
            {
                if ((this._LojaTransitoEntradasProdutoList != value))
                {
                    this._LojaTransitoEntradasProdutoList = value;
                    this.RaisePropertyChanged("LojaTransitoEntradasProdutoList");
                }
            }
        }

        private string _CodigoFilial;

        [DataMember(Name = "CodigoFilial", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        public string CodigoFilial
        {
            get
            {
                return this._CodigoFilial;
            }
            set
            {
                if ((this._CodigoFilial != value))
                {
                    this.ValidateProperty("CodigoFilial", value);
                    this.RaiseDataMemberChanging("CodigoFilial");
                    this._CodigoFilial = value;
                    this.RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }

        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            List<EdmEntityMetaData> metaDataList = base.CreateMetaDataMaps();
            EdmEntityMetaData map = metaDataList.Where(e => e.QualifiedEntitySetName == "POS9503.LOJA_TRANSITO").FirstOrDefault();
            if (map == null)
            {
                map = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(global::Beltaro.POS9503.EDM.LOJA_TRANSITO), QualifiedEntitySetName = "POS9503.LOJA_TRANSITO" };
                metaDataList.Add(map);
            }
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CgcFornecedor", Target = "CGC_FORNECEDOR", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO", RelationPropertyName = "LOJA_TRANSITO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ChaveNfe", Target = "CHAVE_NFE", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO", RelationPropertyName = "LOJA_TRANSITO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoTabPreco", Target = "CODIGO_TAB_PRECO", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO", RelationPropertyName = "LOJA_TRANSITO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO", RelationPropertyName = "LOJA_TRANSITO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Emissao", Target = "EMISSAO", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO", RelationPropertyName = "LOJA_TRANSITO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "EntradaPor", Target = "ENTRADA_POR", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO", RelationPropertyName = "LOJA_TRANSITO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "FatorPreco", Target = "FATOR_PRECO", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO", RelationPropertyName = "LOJA_TRANSITO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Filial", Target = "FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO", RelationPropertyName = "LOJA_TRANSITO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "FilialOrigem", Target = "FILIAL_ORIGEM", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO", RelationPropertyName = "LOJA_TRANSITO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Fornecedor", Target = "FORNECEDOR", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO", RelationPropertyName = "LOJA_TRANSITO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "LancadoLoja", Target = "LANCADO_LOJA", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO", RelationPropertyName = "LOJA_TRANSITO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "NumeroNfTransferencia", Target = "NUMERO_NF_TRANSFERENCIA", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO", RelationPropertyName = "LOJA_TRANSITO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Obs", Target = "OBS", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO", RelationPropertyName = "LOJA_TRANSITO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "QtdeTotal", Target = "QTDE_TOTAL", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO", RelationPropertyName = "LOJA_TRANSITO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Responsavel", Target = "RESPONSAVEL", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO", RelationPropertyName = "LOJA_TRANSITO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "RomaneioNfSaida", Target = "ROMANEIO_NF_SAIDA", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO", RelationPropertyName = "LOJA_TRANSITO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "RomaneioProduto", Target = "ROMANEIO_PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO", RelationPropertyName = "LOJA_TRANSITO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "SerieNf", Target = "SERIE_NF", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO", RelationPropertyName = "LOJA_TRANSITO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "SerieNfEntrada", Target = "SERIE_NF_ENTRADA", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO", RelationPropertyName = "LOJA_TRANSITO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "TipoEntradaSaida", Target = "TIPO_ENTRADA_SAIDA", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO", RelationPropertyName = "LOJA_TRANSITO" });
            map.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ValorTotal", Target = "VALOR_TOTAL", TargetKeyName = "", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.LOJA_TRANSITO", RelationPropertyName = "LOJA_TRANSITO" });
            return metaDataList;
        }
    }
}
