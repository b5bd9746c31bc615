namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Tools;

    /// <summary>
    /// The column properties of LojaCompra (LOJA_COMPRA) that its generated files declare a field for, or that the
    /// service reads, but whose property is not in the tree: written in the generated shape of its others.
    /// </summary>
    public partial class LojaCompra
    {
        /// <summary>
        /// Column LOJA_COMPRA.CODIGO_FILIAL_ENTREGA.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"CodigoFilialEntrega")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA.CODIGO_FILIAL_ENTREGA")]
        [DisplayAttribute(Name="CodigoFilialEntrega", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[LOJA_COMPRA.CODIGO_FILIAL_ENTREGA]")]
        public string CodigoFilialEntrega
        {
            get { return this._CodigoFilialEntrega; }
            set
            {
                if (this._CodigoFilialEntrega != value)
                {
                    this.ValidateProperty("CodigoFilialEntrega", value);
                    this.RaiseDataMemberChanging("CodigoFilialEntrega");
                    this._CodigoFilialEntrega = value;
                    this.RaiseDataMemberChanged("CodigoFilialEntrega");
                }
            }
        }

        /// <summary>
        /// Column LOJA_COMPRA.CODIGO_FILIAL_FRANQUEADOR.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"CodigoFilialFranqueador")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA.CODIGO_FILIAL_FRANQUEADOR")]
        [DisplayAttribute(Name="CodigoFilialFranqueador", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[LOJA_COMPRA.CODIGO_FILIAL_FRANQUEADOR]")]
        public string CodigoFilialFranqueador
        {
            get { return this._CodigoFilialFranqueador; }
            set
            {
                if (this._CodigoFilialFranqueador != value)
                {
                    this.ValidateProperty("CodigoFilialFranqueador", value);
                    this.RaiseDataMemberChanging("CodigoFilialFranqueador");
                    this._CodigoFilialFranqueador = value;
                    this.RaiseDataMemberChanged("CodigoFilialFranqueador");
                }
            }
        }

        /// <summary>
        /// Column LOJA_COMPRA.CONFIRMACAO_FORNECEDOR.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"ConfirmacaoFornecedor")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA.CONFIRMACAO_FORNECEDOR")]
        [DisplayAttribute(Name="ConfirmacaoFornecedor", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[LOJA_COMPRA.CONFIRMACAO_FORNECEDOR]")]
        public DateTime? ConfirmacaoFornecedor
        {
            get { return this._ConfirmacaoFornecedor; }
            set
            {
                if (this._ConfirmacaoFornecedor != value)
                {
                    this.ValidateProperty("ConfirmacaoFornecedor", value);
                    this.RaiseDataMemberChanging("ConfirmacaoFornecedor");
                    this._ConfirmacaoFornecedor = value;
                    this.RaiseDataMemberChanged("ConfirmacaoFornecedor");
                }
            }
        }

        /// <summary>
        /// Column LOJA_COMPRA.DESC_COND_PGTO.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"DescCondPgto")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA.DESC_COND_PGTO")]
        [DisplayAttribute(Name="DescCondPgto", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[LOJA_COMPRA.DESC_COND_PGTO]")]
        public string DescCondPgto
        {
            get { return this._DescCondPgto; }
            set
            {
                if (this._DescCondPgto != value)
                {
                    this.ValidateProperty("DescCondPgto", value);
                    this.RaiseDataMemberChanging("DescCondPgto");
                    this._DescCondPgto = value;
                    this.RaiseDataMemberChanged("DescCondPgto");
                }
            }
        }

        /// <summary>
        /// Column LOJA_COMPRA.DESC_PAGAMENTO.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"DescPagamento")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA.DESC_PAGAMENTO")]
        [DisplayAttribute(Name="DescPagamento", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[LOJA_COMPRA.DESC_PAGAMENTO]")]
        public string DescPagamento
        {
            get { return this._DescPagamento; }
            set
            {
                if (this._DescPagamento != value)
                {
                    this.ValidateProperty("DescPagamento", value);
                    this.RaiseDataMemberChanging("DescPagamento");
                    this._DescPagamento = value;
                    this.RaiseDataMemberChanged("DescPagamento");
                }
            }
        }

        /// <summary>
        /// Column LOJA_COMPRA.DESCONTO.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Desconto")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA.DESCONTO")]
        [DisplayAttribute(Name="Desconto", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[LOJA_COMPRA.DESCONTO]")]
        public decimal? Desconto
        {
            get { return this._Desconto; }
            set
            {
                if (this._Desconto != value)
                {
                    this.ValidateProperty("Desconto", value);
                    this.RaiseDataMemberChanging("Desconto");
                    this._Desconto = value;
                    this.RaiseDataMemberChanged("Desconto");
                }
            }
        }

        /// <summary>
        /// Column LOJA_COMPRA.EMISSAO.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(IsRequired = true, Name = @"Emissao")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA.EMISSAO")]
        [DisplayAttribute(Name="Emissao", Description="", GroupName="", AutoGenerateField=true)]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint(@"IsNull[false];FilterDataKey[LOJA_COMPRA.EMISSAO]")]
        public System.DateTime Emissao
        {
            get { return this._Emissao; }
            set
            {
                if (this._Emissao != value)
                {
                    this.ValidateProperty("Emissao", value);
                    this.RaiseDataMemberChanging("Emissao");
                    this._Emissao = value;
                    this.RaiseDataMemberChanged("Emissao");
                }
            }
        }

        /// <summary>
        /// Column LOJA_COMPRA.ENCARGO.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Encargo")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA.ENCARGO")]
        [DisplayAttribute(Name="Encargo", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[LOJA_COMPRA.ENCARGO]")]
        public decimal? Encargo
        {
            get { return this._Encargo; }
            set
            {
                if (this._Encargo != value)
                {
                    this.ValidateProperty("Encargo", value);
                    this.RaiseDataMemberChanging("Encargo");
                    this._Encargo = value;
                    this.RaiseDataMemberChanged("Encargo");
                }
            }
        }

        /// <summary>
        /// Column LOJA_COMPRA.LX_TIPO_COMPRA.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"LxTipoCompra")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA.LX_TIPO_COMPRA")]
        [DisplayAttribute(Name="LxTipoCompra", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[LOJA_COMPRA.LX_TIPO_COMPRA]")]
        public byte? LxTipoCompra
        {
            get { return this._LxTipoCompra; }
            set
            {
                if (this._LxTipoCompra != value)
                {
                    this.ValidateProperty("LxTipoCompra", value);
                    this.RaiseDataMemberChanging("LxTipoCompra");
                    this._LxTipoCompra = value;
                    this.RaiseDataMemberChanged("LxTipoCompra");
                }
            }
        }

        /// <summary>
        /// Column LOJA_COMPRA.PEDIDO_FORNECEDOR.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"PedidoFornecedor")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA.PEDIDO_FORNECEDOR")]
        [DisplayAttribute(Name="PedidoFornecedor", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[LOJA_COMPRA.PEDIDO_FORNECEDOR]")]
        public string PedidoFornecedor
        {
            get { return this._PedidoFornecedor; }
            set
            {
                if (this._PedidoFornecedor != value)
                {
                    this.ValidateProperty("PedidoFornecedor", value);
                    this.RaiseDataMemberChanging("PedidoFornecedor");
                    this._PedidoFornecedor = value;
                    this.RaiseDataMemberChanged("PedidoFornecedor");
                }
            }
        }

        /// <summary>
        /// Column LOJA_COMPRA.QTDE_PARCELAS.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"QtdeParcelas")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA.QTDE_PARCELAS")]
        [DisplayAttribute(Name="QtdeParcelas", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[LOJA_COMPRA.QTDE_PARCELAS]")]
        public byte? QtdeParcelas
        {
            get { return this._QtdeParcelas; }
            set
            {
                if (this._QtdeParcelas != value)
                {
                    this.ValidateProperty("QtdeParcelas", value);
                    this.RaiseDataMemberChanging("QtdeParcelas");
                    this._QtdeParcelas = value;
                    this.RaiseDataMemberChanged("QtdeParcelas");
                }
            }
        }

        /// <summary>
        /// Column LOJA_COMPRA.STATUS_COMPRA.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(IsRequired = true, Name = @"StatusCompra")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA.STATUS_COMPRA")]
        [DisplayAttribute(Name="StatusCompra", Description="", GroupName="", AutoGenerateField=true)]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint(@"IsNull[false];FilterDataKey[LOJA_COMPRA.STATUS_COMPRA]")]
        public string StatusCompra
        {
            get { return this._StatusCompra; }
            set
            {
                if (this._StatusCompra != value)
                {
                    this.ValidateProperty("StatusCompra", value);
                    this.RaiseDataMemberChanging("StatusCompra");
                    this._StatusCompra = value;
                    this.RaiseDataMemberChanged("StatusCompra");
                }
            }
        }

        /// <summary>
        /// Column LOJA_COMPRA.DATA_PARA_TRANSFERENCIA.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"DataParaTransferencia")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA.DATA_PARA_TRANSFERENCIA")]
        [DisplayAttribute(Name="DataParaTransferencia", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[LOJA_COMPRA.DATA_PARA_TRANSFERENCIA]")]
        public DateTime? DataParaTransferencia
        {
            get { return this._DataParaTransferencia; }
            set
            {
                if (this._DataParaTransferencia != value)
                {
                    this.ValidateProperty("DataParaTransferencia", value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    this._DataParaTransferencia = value;
                    this.RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }

        /// <summary>
        /// Column LOJA_COMPRA.PEDIDO.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(IsRequired = true, Name = @"Pedido")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA.PEDIDO")]
        [DisplayAttribute(Name="Pedido", Description="", GroupName="", AutoGenerateField=true)]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint(@"IsNull[false];FilterDataKey[LOJA_COMPRA.PEDIDO]")]
        [Key()]
        public string Pedido
        {
            get
            {
                if (ObjectExtension.IsNullOrEmpty(this._Pedido))
                    this._Pedido = String.Empty;
                return this._Pedido;
            }
            set
            {
                if (this._Pedido != value)
                {
                    this.ValidateProperty("Pedido", value);
                    this.RaiseDataMemberChanging("Pedido");
                    this._Pedido = value;
                    this.RaiseDataMemberChanged("Pedido");
                }
            }
        }

        /// <summary>
        /// Column LOJA_COMPRA.QTDE_ENTREGAR.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"QtdeEntregar")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA.QTDE_ENTREGAR")]
        [DisplayAttribute(Name="QtdeEntregar", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[LOJA_COMPRA.QTDE_ENTREGAR]")]
        public decimal? QtdeEntregar
        {
            get { return this._QtdeEntregar; }
            set
            {
                if (this._QtdeEntregar != value)
                {
                    this.ValidateProperty("QtdeEntregar", value);
                    this.RaiseDataMemberChanging("QtdeEntregar");
                    this._QtdeEntregar = value;
                    this.RaiseDataMemberChanged("QtdeEntregar");
                }
            }
        }

        /// <summary>
        /// Column LOJA_COMPRA.QTDE_ENTREGUE.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"QtdeEntregue")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA.QTDE_ENTREGUE")]
        [DisplayAttribute(Name="QtdeEntregue", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[LOJA_COMPRA.QTDE_ENTREGUE]")]
        public decimal? QtdeEntregue
        {
            get { return this._QtdeEntregue; }
            set
            {
                if (this._QtdeEntregue != value)
                {
                    this.ValidateProperty("QtdeEntregue", value);
                    this.RaiseDataMemberChanging("QtdeEntregue");
                    this._QtdeEntregue = value;
                    this.RaiseDataMemberChanged("QtdeEntregue");
                }
            }
        }

        /// <summary>
        /// Column LOJA_COMPRA.QTDE_ORIGINAL.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"QtdeOriginal")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_COMPRA.QTDE_ORIGINAL")]
        [DisplayAttribute(Name="QtdeOriginal", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[LOJA_COMPRA.QTDE_ORIGINAL]")]
        public decimal? QtdeOriginal
        {
            get { return this._QtdeOriginal; }
            set
            {
                if (this._QtdeOriginal != value)
                {
                    this.ValidateProperty("QtdeOriginal", value);
                    this.RaiseDataMemberChanging("QtdeOriginal");
                    this._QtdeOriginal = value;
                    this.RaiseDataMemberChanged("QtdeOriginal");
                }
            }
        }
    }
}
