// The columns of CodBarraStkPreco whose fields stand in CodBarraStkPreco.cs but whose properties are in none of its files;
// written in the form of the other properties (validate, raise changing, assign, raise changed),
// those over a POS_PRECO_ESTOQUE column with its filter key.
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

namespace Beltaro.AppConsultaStkPreco.BV.CodBarraStkPreco {
    public partial class CodBarraStkPreco : Beltaro.Data.Entity {

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="IdSku", EmitDefaultValue=true)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_PRECO_ESTOQUE.ID_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.ID_SKU")]
        public int? IdSku {
            get {
                return _IdSku;
            }
            set {
                if (_IdSku != value) {
                    ValidateProperty("IdSku", value);
                    RaiseDataMemberChanging("IdSku");
                    _IdSku = value;
                    RaiseDataMemberChanged("IdSku");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="IdSkuWeb", EmitDefaultValue=true)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_PRECO_ESTOQUE.ID_SKU_WEB];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.ID_SKU_WEB")]
        public string IdSkuWeb {
            get {
                return _IdSkuWeb;
            }
            set {
                if (_IdSkuWeb != value) {
                    ValidateProperty("IdSkuWeb", value);
                    RaiseDataMemberChanging("IdSkuWeb");
                    _IdSkuWeb = value;
                    RaiseDataMemberChanged("IdSkuWeb");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="IdTabPreco", EmitDefaultValue=true)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_PRECO_ESTOQUE.ID_TAB_PRECO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.ID_TAB_PRECO")]
        public int? IdTabPreco {
            get {
                return _IdTabPreco;
            }
            set {
                if (_IdTabPreco != value) {
                    ValidateProperty("IdTabPreco", value);
                    RaiseDataMemberChanging("IdTabPreco");
                    _IdTabPreco = value;
                    RaiseDataMemberChanged("IdTabPreco");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="LimiteDesconto", EmitDefaultValue=true)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_PRECO_ESTOQUE.LIMITE_DESCONTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.LIMITE_DESCONTO")]
        public decimal? LimiteDesconto {
            get {
                return _LimiteDesconto;
            }
            set {
                if (_LimiteDesconto != value) {
                    ValidateProperty("LimiteDesconto", value);
                    RaiseDataMemberChanging("LimiteDesconto");
                    _LimiteDesconto = value;
                    RaiseDataMemberChanged("LimiteDesconto");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="Loja", EmitDefaultValue=true)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_PRECO_ESTOQUE.LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.LOJA")]
        public string Loja {
            get {
                return _Loja;
            }
            set {
                if (_Loja != value) {
                    ValidateProperty("Loja", value);
                    RaiseDataMemberChanging("Loja");
                    _Loja = value;
                    RaiseDataMemberChanged("Loja");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="LxEmbalagem", EmitDefaultValue=true)]
        [RoundtripOriginalAttribute()]
        public int LxEmbalagem {
            get {
                return _LxEmbalagem;
            }
            set {
                if (_LxEmbalagem != value) {
                    ValidateProperty("LxEmbalagem", value);
                    RaiseDataMemberChanging("LxEmbalagem");
                    _LxEmbalagem = value;
                    RaiseDataMemberChanged("LxEmbalagem");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="LxHash", EmitDefaultValue=true)]
        [RoundtripOriginalAttribute()]
        public string LxHash {
            get {
                return _LxHash;
            }
            set {
                if (_LxHash != value) {
                    ValidateProperty("LxHash", value);
                    RaiseDataMemberChanging("LxHash");
                    _LxHash = value;
                    RaiseDataMemberChanged("LxHash");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="Peso", EmitDefaultValue=true)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_PRECO_ESTOQUE.PESO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.PESO")]
        public decimal? Peso {
            get {
                return _Peso;
            }
            set {
                if (_Peso != value) {
                    ValidateProperty("Peso", value);
                    RaiseDataMemberChanging("Peso");
                    _Peso = value;
                    RaiseDataMemberChanged("Peso");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="Preco", EmitDefaultValue=true)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_PRECO_ESTOQUE.PRECO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.PRECO")]
        public decimal? Preco {
            get {
                return _Preco;
            }
            set {
                if (_Preco != value) {
                    ValidateProperty("Preco", value);
                    RaiseDataMemberChanging("Preco");
                    _Preco = value;
                    RaiseDataMemberChanged("Preco");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="PrecoOriginal", EmitDefaultValue=true)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_PRECO_ESTOQUE.PRECO_ORIGINAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.PRECO_ORIGINAL")]
        public decimal? PrecoOriginal {
            get {
                return _PrecoOriginal;
            }
            set {
                if (_PrecoOriginal != value) {
                    ValidateProperty("PrecoOriginal", value);
                    RaiseDataMemberChanging("PrecoOriginal");
                    _PrecoOriginal = value;
                    RaiseDataMemberChanged("PrecoOriginal");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="StkSaldoQtde", EmitDefaultValue=true)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_PRECO_ESTOQUE.STK_SALDO_QTDE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.STK_SALDO_QTDE")]
        public decimal? StkSaldoQtde {
            get {
                return _StkSaldoQtde;
            }
            set {
                if (_StkSaldoQtde != value) {
                    ValidateProperty("StkSaldoQtde", value);
                    RaiseDataMemberChanging("StkSaldoQtde");
                    _StkSaldoQtde = value;
                    RaiseDataMemberChanged("StkSaldoQtde");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="Tamanho", EmitDefaultValue=true)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_PRECO_ESTOQUE.TAMANHO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.TAMANHO")]
        public int Tamanho {
            get {
                return _Tamanho;
            }
            set {
                if (_Tamanho != value) {
                    ValidateProperty("Tamanho", value);
                    RaiseDataMemberChanging("Tamanho");
                    _Tamanho = value;
                    RaiseDataMemberChanged("Tamanho");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="UidDocumento", EmitDefaultValue=true)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_PRECO_ESTOQUE.UID_DOCUMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.UID_DOCUMENTO")]
        public string UidDocumento {
            get {
                return _UidDocumento;
            }
            set {
                if (_UidDocumento != value) {
                    ValidateProperty("UidDocumento", value);
                    RaiseDataMemberChanging("UidDocumento");
                    _UidDocumento = value;
                    RaiseDataMemberChanged("UidDocumento");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="VariaPreco", EmitDefaultValue=true)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_PRECO_ESTOQUE.VARIA_PRECO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.VARIA_PRECO")]
        public bool VariaPreco {
            get {
                return _VariaPreco;
            }
            set {
                if (_VariaPreco != value) {
                    ValidateProperty("VariaPreco", value);
                    RaiseDataMemberChanging("VariaPreco");
                    _VariaPreco = value;
                    RaiseDataMemberChanged("VariaPreco");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="Colecao", EmitDefaultValue=true)]
        [RoundtripOriginalAttribute()]
        public string Colecao {
            get {
                return _Colecao;
            }
            set {
                if (_Colecao != value) {
                    ValidateProperty("Colecao", value);
                    RaiseDataMemberChanging("Colecao");
                    _Colecao = value;
                    RaiseDataMemberChanged("Colecao");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="SubgrupoProduto", EmitDefaultValue=true)]
        [RoundtripOriginalAttribute()]
        public string SubgrupoProduto {
            get {
                return _SubgrupoProduto;
            }
            set {
                if (_SubgrupoProduto != value) {
                    ValidateProperty("SubgrupoProduto", value);
                    RaiseDataMemberChanging("SubgrupoProduto");
                    _SubgrupoProduto = value;
                    RaiseDataMemberChanged("SubgrupoProduto");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="GrupoProduto", EmitDefaultValue=true)]
        [RoundtripOriginalAttribute()]
        public string GrupoProduto {
            get {
                return _GrupoProduto;
            }
            set {
                if (_GrupoProduto != value) {
                    ValidateProperty("GrupoProduto", value);
                    RaiseDataMemberChanging("GrupoProduto");
                    _GrupoProduto = value;
                    RaiseDataMemberChanged("GrupoProduto");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(Name="Fabricante", EmitDefaultValue=true)]
        [RoundtripOriginalAttribute()]
        public string Fabricante {
            get {
                return _Fabricante;
            }
            set {
                if (_Fabricante != value) {
                    ValidateProperty("Fabricante", value);
                    RaiseDataMemberChanging("Fabricante");
                    _Fabricante = value;
                    RaiseDataMemberChanged("Fabricante");
                }
            }
        }
    }
}
