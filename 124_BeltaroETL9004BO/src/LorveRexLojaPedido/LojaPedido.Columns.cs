namespace Beltaro.ETL9004.BO.LorveRexLojaPedido
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Tools;

    /// <summary>
    /// The column properties of LojaPedido (LOJA_PEDIDO) that its generated files declare a field for, or that the
    /// service reads, but whose property is not in the tree: written in the generated shape of its others.
    /// </summary>
    public partial class LojaPedido
    {
        /// <summary>
        /// Column LOJA_PEDIDO.CODIGO_FILIAL_RETIRADA.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"CodigoFilialRetirada")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PEDIDO.CODIGO_FILIAL_RETIRADA")]
        [DisplayAttribute(Name="CodigoFilialRetirada", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[LOJA_PEDIDO.CODIGO_FILIAL_RETIRADA]")]
        public string CodigoFilialRetirada
        {
            get { return this._CodigoFilialRetirada; }
            set
            {
                if (this._CodigoFilialRetirada != value)
                {
                    this.ValidateProperty("CodigoFilialRetirada", value);
                    this.RaiseDataMemberChanging("CodigoFilialRetirada");
                    this._CodigoFilialRetirada = value;
                    this.RaiseDataMemberChanged("CodigoFilialRetirada");
                }
            }
        }

        /// <summary>
        /// Column LOJA_PEDIDO.CODIGO_TAB_PRECO.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"CodigoTabPreco")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PEDIDO.CODIGO_TAB_PRECO")]
        [DisplayAttribute(Name="CodigoTabPreco", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[LOJA_PEDIDO.CODIGO_TAB_PRECO]")]
        public string CodigoTabPreco
        {
            get { return this._CodigoTabPreco; }
            set
            {
                if (this._CodigoTabPreco != value)
                {
                    this.ValidateProperty("CodigoTabPreco", value);
                    this.RaiseDataMemberChanging("CodigoTabPreco");
                    this._CodigoTabPreco = value;
                    this.RaiseDataMemberChanged("CodigoTabPreco");
                }
            }
        }

        /// <summary>
        /// Column LOJA_PEDIDO.COO_DAV.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"CooDav")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PEDIDO.COO_DAV")]
        [DisplayAttribute(Name="CooDav", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[LOJA_PEDIDO.COO_DAV]")]
        public System.Nullable<int> CooDav
        {
            get { return this._CooDav; }
            set
            {
                if (this._CooDav != value)
                {
                    this.ValidateProperty("CooDav", value);
                    this.RaiseDataMemberChanging("CooDav");
                    this._CooDav = value;
                    this.RaiseDataMemberChanged("CooDav");
                }
            }
        }

        /// <summary>
        /// Column LOJA_PEDIDO.COO_VENDA.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"CooVenda")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PEDIDO.COO_VENDA")]
        [DisplayAttribute(Name="CooVenda", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[LOJA_PEDIDO.COO_VENDA]")]
        public System.Nullable<int> CooVenda
        {
            get { return this._CooVenda; }
            set
            {
                if (this._CooVenda != value)
                {
                    this.ValidateProperty("CooVenda", value);
                    this.RaiseDataMemberChanging("CooVenda");
                    this._CooVenda = value;
                    this.RaiseDataMemberChanged("CooVenda");
                }
            }
        }

        /// <summary>
        /// Column LOJA_PEDIDO.CPF_CGC_ECF.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"CpfCgcEcf")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PEDIDO.CPF_CGC_ECF")]
        [DisplayAttribute(Name="CpfCgcEcf", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[LOJA_PEDIDO.CPF_CGC_ECF]")]
        public string CpfCgcEcf
        {
            get { return this._CpfCgcEcf; }
            set
            {
                if (this._CpfCgcEcf != value)
                {
                    this.ValidateProperty("CpfCgcEcf", value);
                    this.RaiseDataMemberChanging("CpfCgcEcf");
                    this._CpfCgcEcf = value;
                    this.RaiseDataMemberChanged("CpfCgcEcf");
                }
            }
        }

        /// <summary>
        /// Column LOJA_PEDIDO.CRE.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Cre")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PEDIDO.CRE")]
        [DisplayAttribute(Name="Cre", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[LOJA_PEDIDO.CRE]")]
        public System.Nullable<int> Cre
        {
            get { return this._Cre; }
            set
            {
                if (this._Cre != value)
                {
                    this.ValidateProperty("Cre", value);
                    this.RaiseDataMemberChanging("Cre");
                    this._Cre = value;
                    this.RaiseDataMemberChanged("Cre");
                }
            }
        }

        /// <summary>
        /// Column LOJA_PEDIDO.DAV_IMPRESSO.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"DavImpresso")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PEDIDO.DAV_IMPRESSO")]
        [DisplayAttribute(Name="DavImpresso", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[LOJA_PEDIDO.DAV_IMPRESSO]")]
        public System.Nullable<bool> DavImpresso
        {
            get { return this._DavImpresso; }
            set
            {
                if (this._DavImpresso != value)
                {
                    this.ValidateProperty("DavImpresso", value);
                    this.RaiseDataMemberChanging("DavImpresso");
                    this._DavImpresso = value;
                    this.RaiseDataMemberChanged("DavImpresso");
                }
            }
        }

        /// <summary>
        /// Column LOJA_PEDIDO.DESCONTO.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Desconto")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PEDIDO.DESCONTO")]
        [DisplayAttribute(Name="Desconto", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[LOJA_PEDIDO.DESCONTO]")]
        public System.Nullable<decimal> Desconto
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
        /// Column LOJA_PEDIDO.DIGITACAO_ENCERRADA.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(IsRequired = true, Name = @"DigitacaoEncerrada")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PEDIDO.DIGITACAO_ENCERRADA")]
        [DisplayAttribute(Name="DigitacaoEncerrada", Description="", GroupName="", AutoGenerateField=true)]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint(@"IsNull[false];FilterDataKey[LOJA_PEDIDO.DIGITACAO_ENCERRADA]")]
        public bool DigitacaoEncerrada
        {
            get { return this._DigitacaoEncerrada; }
            set
            {
                if (this._DigitacaoEncerrada != value)
                {
                    this.ValidateProperty("DigitacaoEncerrada", value);
                    this.RaiseDataMemberChanging("DigitacaoEncerrada");
                    this._DigitacaoEncerrada = value;
                    this.RaiseDataMemberChanged("DigitacaoEncerrada");
                }
            }
        }

        /// <summary>
        /// Column LOJA_PEDIDO.ENTREGUE.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(IsRequired = true, Name = @"Entregue")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PEDIDO.ENTREGUE")]
        [DisplayAttribute(Name="Entregue", Description="", GroupName="", AutoGenerateField=true)]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint(@"IsNull[false];FilterDataKey[LOJA_PEDIDO.ENTREGUE]")]
        public bool Entregue
        {
            get { return this._Entregue; }
            set
            {
                if (this._Entregue != value)
                {
                    this.ValidateProperty("Entregue", value);
                    this.RaiseDataMemberChanging("Entregue");
                    this._Entregue = value;
                    this.RaiseDataMemberChanged("Entregue");
                }
            }
        }

        /// <summary>
        /// Column LOJA_PEDIDO.ID_ACAO_CAMPANHA.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"IdAcaoCampanha")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PEDIDO.ID_ACAO_CAMPANHA")]
        [DisplayAttribute(Name="IdAcaoCampanha", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[LOJA_PEDIDO.ID_ACAO_CAMPANHA]")]
        public System.Nullable<int> IdAcaoCampanha
        {
            get { return this._IdAcaoCampanha; }
            set
            {
                if (this._IdAcaoCampanha != value)
                {
                    this.ValidateProperty("IdAcaoCampanha", value);
                    this.RaiseDataMemberChanging("IdAcaoCampanha");
                    this._IdAcaoCampanha = value;
                    this.RaiseDataMemberChanged("IdAcaoCampanha");
                }
            }
        }

        /// <summary>
        /// Column LOJA_PEDIDO.ID_ENTREGA_ORIGEM.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"IdEntregaOrigem")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PEDIDO.ID_ENTREGA_ORIGEM")]
        [DisplayAttribute(Name="IdEntregaOrigem", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[LOJA_PEDIDO.ID_ENTREGA_ORIGEM]")]
        public string IdEntregaOrigem
        {
            get { return this._IdEntregaOrigem; }
            set
            {
                if (this._IdEntregaOrigem != value)
                {
                    this.ValidateProperty("IdEntregaOrigem", value);
                    this.RaiseDataMemberChanging("IdEntregaOrigem");
                    this._IdEntregaOrigem = value;
                    this.RaiseDataMemberChanged("IdEntregaOrigem");
                }
            }
        }

        /// <summary>
        /// Column LOJA_PEDIDO.ID_EQUIPAMENTO_DAV.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"IdEquipamentoDav")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PEDIDO.ID_EQUIPAMENTO_DAV")]
        [DisplayAttribute(Name="IdEquipamentoDav", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[LOJA_PEDIDO.ID_EQUIPAMENTO_DAV]")]
        public string IdEquipamentoDav
        {
            get { return this._IdEquipamentoDav; }
            set
            {
                if (this._IdEquipamentoDav != value)
                {
                    this.ValidateProperty("IdEquipamentoDav", value);
                    this.RaiseDataMemberChanging("IdEquipamentoDav");
                    this._IdEquipamentoDav = value;
                    this.RaiseDataMemberChanged("IdEquipamentoDav");
                }
            }
        }

        /// <summary>
        /// Column LOJA_PEDIDO.ID_INTERMEDIADOR.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"IdIntermediador")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PEDIDO.ID_INTERMEDIADOR")]
        [DisplayAttribute(Name="IdIntermediador", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[LOJA_PEDIDO.ID_INTERMEDIADOR]")]
        public System.Nullable<int> IdIntermediador
        {
            get { return this._IdIntermediador; }
            set
            {
                if (this._IdIntermediador != value)
                {
                    this.ValidateProperty("IdIntermediador", value);
                    this.RaiseDataMemberChanging("IdIntermediador");
                    this._IdIntermediador = value;
                    this.RaiseDataMemberChanged("IdIntermediador");
                }
            }
        }

        /// <summary>
        /// Column LOJA_PEDIDO.IDENTIFICACAO_CLIENTE.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"IdentificacaoCliente")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PEDIDO.IDENTIFICACAO_CLIENTE")]
        [DisplayAttribute(Name="IdentificacaoCliente", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[LOJA_PEDIDO.IDENTIFICACAO_CLIENTE]")]
        public string IdentificacaoCliente
        {
            get { return this._IdentificacaoCliente; }
            set
            {
                if (this._IdentificacaoCliente != value)
                {
                    this.ValidateProperty("IdentificacaoCliente", value);
                    this.RaiseDataMemberChanging("IdentificacaoCliente");
                    this._IdentificacaoCliente = value;
                    this.RaiseDataMemberChanged("IdentificacaoCliente");
                }
            }
        }

        /// <summary>
        /// Column LOJA_PEDIDO.LX_PEDIDO_ORIGEM.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"LxPedidoOrigem")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PEDIDO.LX_PEDIDO_ORIGEM")]
        [DisplayAttribute(Name="LxPedidoOrigem", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[LOJA_PEDIDO.LX_PEDIDO_ORIGEM]")]
        public System.Nullable<byte> LxPedidoOrigem
        {
            get { return this._LxPedidoOrigem; }
            set
            {
                if (this._LxPedidoOrigem != value)
                {
                    this.ValidateProperty("LxPedidoOrigem", value);
                    this.RaiseDataMemberChanging("LxPedidoOrigem");
                    this._LxPedidoOrigem = value;
                    this.RaiseDataMemberChanged("LxPedidoOrigem");
                }
            }
        }

        /// <summary>
        /// Column LOJA_PEDIDO.LX_STATUS_PEDIDO.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"LxStatusPedido")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PEDIDO.LX_STATUS_PEDIDO")]
        [DisplayAttribute(Name="LxStatusPedido", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[LOJA_PEDIDO.LX_STATUS_PEDIDO]")]
        public System.Nullable<byte> LxStatusPedido
        {
            get { return this._LxStatusPedido; }
            set
            {
                if (this._LxStatusPedido != value)
                {
                    this.ValidateProperty("LxStatusPedido", value);
                    this.RaiseDataMemberChanging("LxStatusPedido");
                    this._LxStatusPedido = value;
                    this.RaiseDataMemberChanged("LxStatusPedido");
                }
            }
        }

        /// <summary>
        /// Column LOJA_PEDIDO.LX_TIPO_PRE_VENDA.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"LxTipoPreVenda")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PEDIDO.LX_TIPO_PRE_VENDA")]
        [DisplayAttribute(Name="LxTipoPreVenda", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[LOJA_PEDIDO.LX_TIPO_PRE_VENDA]")]
        public System.Nullable<byte> LxTipoPreVenda
        {
            get { return this._LxTipoPreVenda; }
            set
            {
                if (this._LxTipoPreVenda != value)
                {
                    this.ValidateProperty("LxTipoPreVenda", value);
                    this.RaiseDataMemberChanging("LxTipoPreVenda");
                    this._LxTipoPreVenda = value;
                    this.RaiseDataMemberChanged("LxTipoPreVenda");
                }
            }
        }

        /// <summary>
        /// Column LOJA_PEDIDO.MARCA.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Marca")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PEDIDO.MARCA")]
        [DisplayAttribute(Name="Marca", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[LOJA_PEDIDO.MARCA]")]
        public string Marca
        {
            get { return this._Marca; }
            set
            {
                if (this._Marca != value)
                {
                    this.ValidateProperty("Marca", value);
                    this.RaiseDataMemberChanging("Marca");
                    this._Marca = value;
                    this.RaiseDataMemberChanged("Marca");
                }
            }
        }

        /// <summary>
        /// Column LOJA_PEDIDO.MF_ADICIONAL.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"MfAdicional")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PEDIDO.MF_ADICIONAL")]
        [DisplayAttribute(Name="MfAdicional", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[LOJA_PEDIDO.MF_ADICIONAL]")]
        public string MfAdicional
        {
            get { return this._MfAdicional; }
            set
            {
                if (this._MfAdicional != value)
                {
                    this.ValidateProperty("MfAdicional", value);
                    this.RaiseDataMemberChanging("MfAdicional");
                    this._MfAdicional = value;
                    this.RaiseDataMemberChanged("MfAdicional");
                }
            }
        }

        /// <summary>
        /// Column LOJA_PEDIDO.MODELO.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Modelo")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PEDIDO.MODELO")]
        [DisplayAttribute(Name="Modelo", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[LOJA_PEDIDO.MODELO]")]
        public string Modelo
        {
            get { return this._Modelo; }
            set
            {
                if (this._Modelo != value)
                {
                    this.ValidateProperty("Modelo", value);
                    this.RaiseDataMemberChanging("Modelo");
                    this._Modelo = value;
                    this.RaiseDataMemberChanged("Modelo");
                }
            }
        }

        /// <summary>
        /// Column LOJA_PEDIDO.NAO_GRAVA_CPF_ECF.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"NaoGravaCpfEcf")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PEDIDO.NAO_GRAVA_CPF_ECF")]
        [DisplayAttribute(Name="NaoGravaCpfEcf", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[LOJA_PEDIDO.NAO_GRAVA_CPF_ECF]")]
        public System.Nullable<bool> NaoGravaCpfEcf
        {
            get { return this._NaoGravaCpfEcf; }
            set
            {
                if (this._NaoGravaCpfEcf != value)
                {
                    this.ValidateProperty("NaoGravaCpfEcf", value);
                    this.RaiseDataMemberChanging("NaoGravaCpfEcf");
                    this._NaoGravaCpfEcf = value;
                    this.RaiseDataMemberChanged("NaoGravaCpfEcf");
                }
            }
        }

        /// <summary>
        /// Column LOJA_PEDIDO.NF_NUMERO_VENDA.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"NfNumeroVenda")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PEDIDO.NF_NUMERO_VENDA")]
        [DisplayAttribute(Name="NfNumeroVenda", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[LOJA_PEDIDO.NF_NUMERO_VENDA]")]
        public string NfNumeroVenda
        {
            get { return this._NfNumeroVenda; }
            set
            {
                if (this._NfNumeroVenda != value)
                {
                    this.ValidateProperty("NfNumeroVenda", value);
                    this.RaiseDataMemberChanging("NfNumeroVenda");
                    this._NfNumeroVenda = value;
                    this.RaiseDataMemberChanged("NfNumeroVenda");
                }
            }
        }

        /// <summary>
        /// Column LOJA_PEDIDO.OBS.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Obs")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PEDIDO.OBS")]
        [DisplayAttribute(Name="Obs", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[LOJA_PEDIDO.OBS]")]
        public string Obs
        {
            get { return this._Obs; }
            set
            {
                if (this._Obs != value)
                {
                    this.ValidateProperty("Obs", value);
                    this.RaiseDataMemberChanging("Obs");
                    this._Obs = value;
                    this.RaiseDataMemberChanged("Obs");
                }
            }
        }

        /// <summary>
        /// Column LOJA_PEDIDO.OBSERVACOES.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Observacoes")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PEDIDO.OBSERVACOES")]
        [DisplayAttribute(Name="Observacoes", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[LOJA_PEDIDO.OBSERVACOES]")]
        public string Observacoes
        {
            get { return this._Observacoes; }
            set
            {
                if (this._Observacoes != value)
                {
                    this.ValidateProperty("Observacoes", value);
                    this.RaiseDataMemberChanging("Observacoes");
                    this._Observacoes = value;
                    this.RaiseDataMemberChanged("Observacoes");
                }
            }
        }

        /// <summary>
        /// Column LOJA_PEDIDO.OPERACAO_VENDA.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"OperacaoVenda")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PEDIDO.OPERACAO_VENDA")]
        [DisplayAttribute(Name="OperacaoVenda", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[LOJA_PEDIDO.OPERACAO_VENDA]")]
        public string OperacaoVenda
        {
            get { return this._OperacaoVenda; }
            set
            {
                if (this._OperacaoVenda != value)
                {
                    this.ValidateProperty("OperacaoVenda", value);
                    this.RaiseDataMemberChanging("OperacaoVenda");
                    this._OperacaoVenda = value;
                    this.RaiseDataMemberChanged("OperacaoVenda");
                }
            }
        }

        /// <summary>
        /// Column LOJA_PEDIDO.CODIGO_FILIAL_ORIGEM.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(IsRequired = true, Name = @"CodigoFilialOrigem")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PEDIDO.CODIGO_FILIAL_ORIGEM")]
        [DisplayAttribute(Name="CodigoFilialOrigem", Description="", GroupName="", AutoGenerateField=true)]
        [BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint(@"IsNull[false];FilterDataKey[LOJA_PEDIDO.CODIGO_FILIAL_ORIGEM]")]
        [Key()]
        public string CodigoFilialOrigem
        {
            get
            {
                if (ObjectExtension.IsNullOrEmpty(this._CodigoFilialOrigem))
                    this._CodigoFilialOrigem = String.Empty;
                return this._CodigoFilialOrigem;
            }
            set
            {
                if (this._CodigoFilialOrigem != value)
                {
                    this.ValidateProperty("CodigoFilialOrigem", value);
                    this.RaiseDataMemberChanging("CodigoFilialOrigem");
                    this._CodigoFilialOrigem = value;
                    this.RaiseDataMemberChanged("CodigoFilialOrigem");
                }
            }
        }

        /// <summary>
        /// Column LOJA_PEDIDO.DATA_ENTREGA.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"DataEntrega")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PEDIDO.DATA_ENTREGA")]
        [DisplayAttribute(Name="DataEntrega", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[LOJA_PEDIDO.DATA_ENTREGA]")]
        public System.Nullable<System.DateTime> DataEntrega
        {
            get { return this._DataEntrega; }
            set
            {
                if (this._DataEntrega != value)
                {
                    this.ValidateProperty("DataEntrega", value);
                    this.RaiseDataMemberChanging("DataEntrega");
                    this._DataEntrega = value;
                    this.RaiseDataMemberChanged("DataEntrega");
                }
            }
        }

        /// <summary>
        /// Column LOJA_PEDIDO.DATA_PARA_TRANSFERENCIA.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"DataParaTransferencia")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PEDIDO.DATA_PARA_TRANSFERENCIA")]
        [DisplayAttribute(Name="DataParaTransferencia", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[LOJA_PEDIDO.DATA_PARA_TRANSFERENCIA]")]
        public System.Nullable<System.DateTime> DataParaTransferencia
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
        /// Column LOJA_PEDIDO.FRETE.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"Frete")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PEDIDO.FRETE")]
        [DisplayAttribute(Name="Frete", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[LOJA_PEDIDO.FRETE]")]
        public System.Nullable<decimal> Frete
        {
            get { return this._Frete; }
            set
            {
                if (this._Frete != value)
                {
                    this.ValidateProperty("Frete", value);
                    this.RaiseDataMemberChanging("Frete");
                    this._Frete = value;
                    this.RaiseDataMemberChanged("Frete");
                }
            }
        }

        /// <summary>
        /// Column LOJA_PEDIDO.ID_PEDIDO_ORIGEM.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"IdPedidoOrigem")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PEDIDO.ID_PEDIDO_ORIGEM")]
        [DisplayAttribute(Name="IdPedidoOrigem", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[LOJA_PEDIDO.ID_PEDIDO_ORIGEM]")]
        public string IdPedidoOrigem
        {
            get { return this._IdPedidoOrigem; }
            set
            {
                if (this._IdPedidoOrigem != value)
                {
                    this.ValidateProperty("IdPedidoOrigem", value);
                    this.RaiseDataMemberChanging("IdPedidoOrigem");
                    this._IdPedidoOrigem = value;
                    this.RaiseDataMemberChanged("IdPedidoOrigem");
                }
            }
        }

        /// <summary>
        /// Column LOJA_PEDIDO.LX_HASH.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"LxHash")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PEDIDO.LX_HASH")]
        [DisplayAttribute(Name="LxHash", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[LOJA_PEDIDO.LX_HASH]")]
        public byte[] LxHash
        {
            get { return this._LxHash; }
            set
            {
                if (this._LxHash != value)
                {
                    this.ValidateProperty("LxHash", value);
                    this.RaiseDataMemberChanging("LxHash");
                    this._LxHash = value;
                    this.RaiseDataMemberChanged("LxHash");
                }
            }
        }

        /// <summary>
        /// Column LOJA_PEDIDO.OUTRAS_DESPESAS.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name = @"OutrasDespesas")]
        [RoundtripOriginalAttribute()]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LOJA_PEDIDO.OUTRAS_DESPESAS")]
        [DisplayAttribute(Name="OutrasDespesas", Description="", GroupName="", AutoGenerateField=true)]
        [FunctionalPoint(@"IsNull[true];FilterDataKey[LOJA_PEDIDO.OUTRAS_DESPESAS]")]
        public System.Nullable<decimal> OutrasDespesas
        {
            get { return this._OutrasDespesas; }
            set
            {
                if (this._OutrasDespesas != value)
                {
                    this.ValidateProperty("OutrasDespesas", value);
                    this.RaiseDataMemberChanging("OutrasDespesas");
                    this._OutrasDespesas = value;
                    this.RaiseDataMemberChanged("OutrasDespesas");
                }
            }
        }
    }
}
