namespace Beltaro.AppLojaSetup.BV.IndicadoresLoja
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// Entity of LJV_ATENDIMENTO_ITEM (LjvAtendimentoItem), as the domain service projects it.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=false, Name="LjvAtendimentoItem")]
    [BeltaroPublicationView(PrimaryKeys="LJV_ATENDIMENTO_ITEM.ID_ATENDIMENTO_ITEM", IsUpdatable=false, EdmName="Beltaro.POSConector.BM.ConectorPOS")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvAtendimentoItem];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LJV_ATENDIMENTO_ITEM];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    public partial class LjvAtendimentoItem : Entity
    {
        /// <summary>The entities to save: this one (it has no detail collections).</summary>
        public virtual List<object> GetFlatEntities()
        {
            return new List<object> { this };
        }

        public virtual void ResetDetails()
        {
        }

        [DataMember(Name="IdAtendimentoItem1", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_ITEM.ID_ATENDIMENTO_ITEM")]
        [FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.ID_ATENDIMENTO_ITEM];IsMeasure[false]")]
        [Key()]
        [Display(Name="IdAtendimentoItem1", Order=1, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string IdAtendimentoItem1 { get; set; }

        [DataMember(Name="IdAtendimentoItemRef", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_ITEM.ID_ATENDIMENTO_ITEM_REF")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.ID_ATENDIMENTO_ITEM_REF];IsMeasure[false]")]
        [Display(Name="IdAtendimentoItemRef", Order=2, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string IdAtendimentoItemRef { get; set; }

        [DataMember(Name="IdAtendimento", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_ITEM.ID_ATENDIMENTO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.ID_ATENDIMENTO];IsMeasure[false]")]
        [Display(Name="IdAtendimento", Order=3, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string IdAtendimento { get; set; }

        [DataMember(Name="IdBeltaro", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_ITEM.ID_BELTARO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.ID_BELTARO];IsMeasure[false]")]
        [Display(Name="IdBeltaro", Order=4, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public int IdBeltaro { get; set; }

        [DataMember(Name="IdSku", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_ITEM.ID_SKU")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.ID_SKU];IsMeasure[false]")]
        [Display(Name="IdSku", Order=5, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<int> IdSku { get; set; }

        [DataMember(Name="IdSkuPreco", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_ITEM.ID_SKU_PRECO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.ID_SKU_PRECO];IsMeasure[false]")]
        [Display(Name="IdSkuPreco", Order=6, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<int> IdSkuPreco { get; set; }

        [DataMember(Name="IdStkDeposito", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_ITEM.ID_STK_DEPOSITO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.ID_STK_DEPOSITO];IsMeasure[false]")]
        [Display(Name="IdStkDeposito", Order=7, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<int> IdStkDeposito { get; set; }

        [DataMember(Name="IdMotivoCancelamento", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_ITEM.ID_MOTIVO_CANCELAMENTO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.ID_MOTIVO_CANCELAMENTO];IsMeasure[false]")]
        [Display(Name="IdMotivoCancelamento", Order=8, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<short> IdMotivoCancelamento { get; set; }

        [DataMember(Name="IdPedido", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_ITEM.ID_PEDIDO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.ID_PEDIDO];IsMeasure[false]")]
        [Display(Name="IdPedido", Order=9, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string IdPedido { get; set; }

        [DataMember(Name="IndicaItemPedido", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_ITEM.INDICA_ITEM_PEDIDO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.INDICA_ITEM_PEDIDO];IsMeasure[false]")]
        [Display(Name="IndicaItemPedido", Order=10, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public bool IndicaItemPedido { get; set; }

        [DataMember(Name="IndicaItemVenda", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_ITEM.INDICA_ITEM_VENDA")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.INDICA_ITEM_VENDA];IsMeasure[false]")]
        [Display(Name="IndicaItemVenda", Order=11, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public bool IndicaItemVenda { get; set; }

        [DataMember(Name="IndicaItemFiscal", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_ITEM.INDICA_ITEM_FISCAL")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.INDICA_ITEM_FISCAL];IsMeasure[false]")]
        [Display(Name="IndicaItemFiscal", Order=12, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public bool IndicaItemFiscal { get; set; }

        [DataMember(Name="SeqItem", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_ITEM.SEQ_ITEM")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.SEQ_ITEM];IsMeasure[false]")]
        [Display(Name="SeqItem", Order=13, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public short SeqItem { get; set; }

        [DataMember(Name="SeqItemEcf", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_ITEM.SEQ_ITEM_ECF")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.SEQ_ITEM_ECF];IsMeasure[false]")]
        [Display(Name="SeqItemEcf", Order=14, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public short SeqItemEcf { get; set; }

        [DataMember(Name="CodigoBarra", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_ITEM.CODIGO_BARRA")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.CODIGO_BARRA];IsMeasure[false]")]
        [Display(Name="CodigoBarra", Order=15, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string CodigoBarra { get; set; }

        [DataMember(Name="NumeroSerie", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_ITEM.NUMERO_SERIE")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.NUMERO_SERIE];IsMeasure[false]")]
        [Display(Name="NumeroSerie", Order=16, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string NumeroSerie { get; set; }

        [DataMember(Name="LxTipoItem", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_ITEM.LX_TIPO_ITEM")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.LX_TIPO_ITEM];IsMeasure[false]")]
        [Display(Name="LxTipoItem", Order=17, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public byte LxTipoItem { get; set; }

        [DataMember(Name="QtdeItem", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_ITEM.QTDE_ITEM")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.QTDE_ITEM];IsMeasure[false]")]
        [Display(Name="QtdeItem", Order=18, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public decimal QtdeItem { get; set; }

        [DataMember(Name="PrecoBrutoItem", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_ITEM.PRECO_BRUTO_ITEM")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.PRECO_BRUTO_ITEM];IsMeasure[false]")]
        [Display(Name="PrecoBrutoItem", Order=19, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<decimal> PrecoBrutoItem { get; set; }

        [DataMember(Name="DescontoItem", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_ITEM.DESCONTO_ITEM")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.DESCONTO_ITEM];IsMeasure[false]")]
        [Display(Name="DescontoItem", Order=20, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<decimal> DescontoItem { get; set; }

        [DataMember(Name="ValorItem", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_ITEM.VALOR_ITEM")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.VALOR_ITEM];IsMeasure[false]")]
        [Display(Name="ValorItem", Order=21, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<decimal> ValorItem { get; set; }

        [DataMember(Name="ItemCancelado", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_ITEM.ITEM_CANCELADO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.ITEM_CANCELADO];IsMeasure[false]")]
        [Display(Name="ItemCancelado", Order=22, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public bool ItemCancelado { get; set; }

        [DataMember(Name="ItemCanceladoEcf", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_ITEM.ITEM_CANCELADO_ECF")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.ITEM_CANCELADO_ECF];IsMeasure[false]")]
        [Display(Name="ItemCanceladoEcf", Order=23, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public bool ItemCanceladoEcf { get; set; }

        [DataMember(Name="PorcentagemItemRateio", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_ITEM.PORCENTAGEM_ITEM_RATEIO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.PORCENTAGEM_ITEM_RATEIO];IsMeasure[false]")]
        [Display(Name="PorcentagemItemRateio", Order=24, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<decimal> PorcentagemItemRateio { get; set; }

        [DataMember(Name="ValorDescontoSubtotalRateio", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_ITEM.VALOR_DESCONTO_SUBTOTAL_RATEIO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.VALOR_DESCONTO_SUBTOTAL_RATEIO];IsMeasure[false]")]
        [Display(Name="ValorDescontoSubtotalRateio", Order=25, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<decimal> ValorDescontoSubtotalRateio { get; set; }

        [DataMember(Name="ValorAcrescimoSubtotalRateio", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_ITEM.VALOR_ACRESCIMO_SUBTOTAL_RATEIO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.VALOR_ACRESCIMO_SUBTOTAL_RATEIO];IsMeasure[false]")]
        [Display(Name="ValorAcrescimoSubtotalRateio", Order=26, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<decimal> ValorAcrescimoSubtotalRateio { get; set; }

        [DataMember(Name="ValorLiquidoPago", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_ITEM.VALOR_LIQUIDO_PAGO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.VALOR_LIQUIDO_PAGO];IsMeasure[false]")]
        [Display(Name="ValorLiquidoPago", Order=27, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<decimal> ValorLiquidoPago { get; set; }

        [DataMember(Name="CodCfop", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_ITEM.COD_CFOP")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.COD_CFOP];IsMeasure[false]")]
        [Display(Name="CodCfop", Order=28, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string CodCfop { get; set; }

        [DataMember(Name="CodClassifFiscal", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_ITEM.COD_CLASSIF_FISCAL")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.COD_CLASSIF_FISCAL];IsMeasure[false]")]
        [Display(Name="CodClassifFiscal", Order=29, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string CodClassifFiscal { get; set; }

        [DataMember(Name="CodFiscalOrigem", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_ITEM.COD_FISCAL_ORIGEM")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.COD_FISCAL_ORIGEM];IsMeasure[false]")]
        [Display(Name="CodFiscalOrigem", Order=30, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string CodFiscalOrigem { get; set; }

        [DataMember(Name="IdCaixaRecebimento", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_ITEM.ID_CAIXA_RECEBIMENTO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.ID_CAIXA_RECEBIMENTO];IsMeasure[false]")]
        [Display(Name="IdCaixaRecebimento", Order=31, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string IdCaixaRecebimento { get; set; }

        [DataMember(Name="IndicaPresente", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_ITEM.INDICA_PRESENTE")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.INDICA_PRESENTE];IsMeasure[false]")]
        [Display(Name="IndicaPresente", Order=32, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public bool IndicaPresente { get; set; }

        [DataMember(Name="CooOrigem", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_ITEM.COO_ORIGEM")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.COO_ORIGEM];IsMeasure[false]")]
        [Display(Name="CooOrigem", Order=33, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<int> CooOrigem { get; set; }

        [DataMember(Name="EcfOrigem", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_ITEM.ECF_ORIGEM")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.ECF_ORIGEM];IsMeasure[false]")]
        [Display(Name="EcfOrigem", Order=34, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<short> EcfOrigem { get; set; }

        [DataMember(Name="LxHash", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_ITEM.LX_HASH")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.LX_HASH];IsMeasure[false]")]
        [Display(Name="LxHash", Order=35, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string LxHash { get; set; }

        [DataMember(Name="IdSkuSolicitado", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_ITEM.ID_SKU_SOLICITADO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.ID_SKU_SOLICITADO];IsMeasure[false]")]
        [Display(Name="IdSkuSolicitado", Order=36, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<int> IdSkuSolicitado { get; set; }

        [DataMember(Name="DocumentoOrigem", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_ITEM.DOCUMENTO_ORIGEM")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.DOCUMENTO_ORIGEM];IsMeasure[false]")]
        [Display(Name="DocumentoOrigem", Order=37, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string DocumentoOrigem { get; set; }

        [DataMember(Name="CodCest", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_ITEM.COD_CEST")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.COD_CEST];IsMeasure[false]")]
        [Display(Name="CodCest", Order=38, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string CodCest { get; set; }

        [DataMember(Name="SeqKit", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_ITEM.SEQ_KIT")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.SEQ_KIT];IsMeasure[false]")]
        [Display(Name="SeqKit", Order=39, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<short> SeqKit { get; set; }

        [DataMember(Name="CodLojaDestino", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO_ITEM.COD_LOJA_DESTINO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ITEM.COD_LOJA_DESTINO];IsMeasure[false]")]
        [Display(Name="CodLojaDestino", Order=40, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string CodLojaDestino { get; set; }

        /// <summary>The service the item belongs to (its composition parent).</summary>
        [Include()]
        public LjvAtendimento LjvAtendimento { get; set; }
    }
}
