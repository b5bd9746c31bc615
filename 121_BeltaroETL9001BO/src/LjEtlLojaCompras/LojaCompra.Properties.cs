using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
    /// <summary>
    /// LojaCompra's columns that its queries and saving use and no slice declares as properties (LOJA_COMPRA).
    /// </summary>
    public partial class LojaCompra
    {
        [DataMember(Name = "CodigoFilial", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA.CODIGO_FILIAL_ENTREGA")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_COMPRA.CODIGO_FILIAL_ENTREGA]")]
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

        [DataMember(Name = "CodigoFilialFranqueador", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA.CODIGO_FILIAL_FRANQUEADOR")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_COMPRA.CODIGO_FILIAL_FRANQUEADOR]")]
        public string CodigoFilialFranqueador
        {
            get
            {
                return this._CodigoFilialFranqueador;
            }
            set
            {
                if ((this._CodigoFilialFranqueador != value))
                {
                    this.ValidateProperty("CodigoFilialFranqueador", value);
                    this.RaiseDataMemberChanging("CodigoFilialFranqueador");
                    this._CodigoFilialFranqueador = value;
                    this.RaiseDataMemberChanged("CodigoFilialFranqueador");
                }
            }
        }

        [DataMember(Name = "ConfirmacaoFornecedor", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA.CONFIRMACAO_FORNECEDOR")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_COMPRA.CONFIRMACAO_FORNECEDOR]")]
        public DateTime? ConfirmacaoFornecedor
        {
            get
            {
                return this._ConfirmacaoFornecedor;
            }
            set
            {
                if ((this._ConfirmacaoFornecedor != value))
                {
                    this.ValidateProperty("ConfirmacaoFornecedor", value);
                    this.RaiseDataMemberChanging("ConfirmacaoFornecedor");
                    this._ConfirmacaoFornecedor = value;
                    this.RaiseDataMemberChanged("ConfirmacaoFornecedor");
                }
            }
        }

        [DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA.DATA_PARA_TRANSFERENCIA")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_COMPRA.DATA_PARA_TRANSFERENCIA]")]
        public DateTime? DataParaTransferencia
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

        [DataMember(Name = "DescCondPgto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA.DESC_COND_PGTO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_COMPRA.DESC_COND_PGTO]")]
        public string DescCondPgto
        {
            get
            {
                return this._DescCondPgto;
            }
            set
            {
                if ((this._DescCondPgto != value))
                {
                    this.ValidateProperty("DescCondPgto", value);
                    this.RaiseDataMemberChanging("DescCondPgto");
                    this._DescCondPgto = value;
                    this.RaiseDataMemberChanged("DescCondPgto");
                }
            }
        }

        [DataMember(Name = "DescPagamento", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA.DESC_PAGAMENTO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_COMPRA.DESC_PAGAMENTO]")]
        public string DescPagamento
        {
            get
            {
                return this._DescPagamento;
            }
            set
            {
                if ((this._DescPagamento != value))
                {
                    this.ValidateProperty("DescPagamento", value);
                    this.RaiseDataMemberChanging("DescPagamento");
                    this._DescPagamento = value;
                    this.RaiseDataMemberChanged("DescPagamento");
                }
            }
        }

        [DataMember(Name = "Desconto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA.DESCONTO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_COMPRA.DESCONTO]")]
        public decimal? Desconto
        {
            get
            {
                return this._Desconto;
            }
            set
            {
                if ((this._Desconto != value))
                {
                    this.ValidateProperty("Desconto", value);
                    this.RaiseDataMemberChanging("Desconto");
                    this._Desconto = value;
                    this.RaiseDataMemberChanged("Desconto");
                }
            }
        }

        [DataMember(IsRequired = true, Name = "Emissao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA.EMISSAO")]
        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[LOJA_COMPRA.EMISSAO]")]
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

        [DataMember(Name = "Encargo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA.ENCARGO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_COMPRA.ENCARGO]")]
        public decimal? Encargo
        {
            get
            {
                return this._Encargo;
            }
            set
            {
                if ((this._Encargo != value))
                {
                    this.ValidateProperty("Encargo", value);
                    this.RaiseDataMemberChanging("Encargo");
                    this._Encargo = value;
                    this.RaiseDataMemberChanged("Encargo");
                }
            }
        }

        [DataMember(Name = "LxStatusRegistro", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        public int? LxStatusRegistro
        {
            get
            {
                return this._LxStatusRegistro;
            }
            set
            {
                if ((this._LxStatusRegistro != value))
                {
                    this.ValidateProperty("LxStatusRegistro", value);
                    this.RaiseDataMemberChanging("LxStatusRegistro");
                    this._LxStatusRegistro = value;
                    this.RaiseDataMemberChanged("LxStatusRegistro");
                }
            }
        }

        [DataMember(Name = "LxTipoCompra", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA.LX_TIPO_COMPRA")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_COMPRA.LX_TIPO_COMPRA]")]
        public byte? LxTipoCompra
        {
            get
            {
                return this._LxTipoCompra;
            }
            set
            {
                if ((this._LxTipoCompra != value))
                {
                    this.ValidateProperty("LxTipoCompra", value);
                    this.RaiseDataMemberChanging("LxTipoCompra");
                    this._LxTipoCompra = value;
                    this.RaiseDataMemberChanged("LxTipoCompra");
                }
            }
        }

        [DataMember(IsRequired = true, Name = "Pedido", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Key()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA.PEDIDO")]
        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[LOJA_COMPRA.PEDIDO]")]
        public string Pedido
        {
            get
            {
                return this._Pedido;
            }
            set
            {
                if ((this._Pedido != value))
                {
                    this.ValidateProperty("Pedido", value);
                    this.RaiseDataMemberChanging("Pedido");
                    this._Pedido = value;
                    this.RaiseDataMemberChanged("Pedido");
                }
            }
        }

        [DataMember(Name = "PedidoFornecedor", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA.PEDIDO_FORNECEDOR")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_COMPRA.PEDIDO_FORNECEDOR]")]
        public string PedidoFornecedor
        {
            get
            {
                return this._PedidoFornecedor;
            }
            set
            {
                if ((this._PedidoFornecedor != value))
                {
                    this.ValidateProperty("PedidoFornecedor", value);
                    this.RaiseDataMemberChanging("PedidoFornecedor");
                    this._PedidoFornecedor = value;
                    this.RaiseDataMemberChanged("PedidoFornecedor");
                }
            }
        }

        [DataMember(Name = "QtdeEntregar", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA.QTDE_ENTREGAR")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_COMPRA.QTDE_ENTREGAR]")]
        public int? QtdeEntregar
        {
            get
            {
                return this._QtdeEntregar;
            }
            set
            {
                if ((this._QtdeEntregar != value))
                {
                    this.ValidateProperty("QtdeEntregar", value);
                    this.RaiseDataMemberChanging("QtdeEntregar");
                    this._QtdeEntregar = value;
                    this.RaiseDataMemberChanged("QtdeEntregar");
                }
            }
        }

        [DataMember(Name = "QtdeEntregue", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA.QTDE_ENTREGUE")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_COMPRA.QTDE_ENTREGUE]")]
        public int? QtdeEntregue
        {
            get
            {
                return this._QtdeEntregue;
            }
            set
            {
                if ((this._QtdeEntregue != value))
                {
                    this.ValidateProperty("QtdeEntregue", value);
                    this.RaiseDataMemberChanging("QtdeEntregue");
                    this._QtdeEntregue = value;
                    this.RaiseDataMemberChanged("QtdeEntregue");
                }
            }
        }

        [DataMember(Name = "QtdeOriginal", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA.QTDE_ORIGINAL")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_COMPRA.QTDE_ORIGINAL]")]
        public int? QtdeOriginal
        {
            get
            {
                return this._QtdeOriginal;
            }
            set
            {
                if ((this._QtdeOriginal != value))
                {
                    this.ValidateProperty("QtdeOriginal", value);
                    this.RaiseDataMemberChanging("QtdeOriginal");
                    this._QtdeOriginal = value;
                    this.RaiseDataMemberChanged("QtdeOriginal");
                }
            }
        }

        [DataMember(Name = "QtdeParcelas", EmitDefaultValue = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_COMPRA.QTDE_PARCELAS")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_COMPRA.QTDE_PARCELAS]")]
        public byte? QtdeParcelas
        {
            get
            {
                return this._QtdeParcelas;
            }
            set
            {
                if ((this._QtdeParcelas != value))
                {
                    this.ValidateProperty("QtdeParcelas", value);
                    this.RaiseDataMemberChanging("QtdeParcelas");
                    this._QtdeParcelas = value;
                    this.RaiseDataMemberChanged("QtdeParcelas");
                }
            }
        }
    }
}
