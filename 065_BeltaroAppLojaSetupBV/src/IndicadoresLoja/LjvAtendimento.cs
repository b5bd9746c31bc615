namespace Beltaro.AppLojaSetup.BV.IndicadoresLoja
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// Entity of LJV_ATENDIMENTO (LjvAtendimento), as the domain service projects it.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=false, Name="LjvAtendimento")]
    [BeltaroPublicationView(PrimaryKeys="LJV_ATENDIMENTO.ID_ATENDIMENTO", IsUpdatable=false, EdmName="Beltaro.POSConector.BM.ConectorPOS")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvAtendimento];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LJV_ATENDIMENTO];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    public partial class LjvAtendimento : Entity
    {
        /// <summary>The entities to save: this one (it has no detail collections).</summary>
        public virtual List<object> GetFlatEntities()
        {
            return new List<object> { this };
        }

        public virtual void ResetDetails()
        {
        }

        [DataMember(Name="AtendimentoCancelado", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO.ATENDIMENTO_CANCELADO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO.ATENDIMENTO_CANCELADO];IsMeasure[false]")]
        [Display(Name="AtendimentoCancelado", Order=1, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public bool AtendimentoCancelado { get; set; }

        [DataMember(Name="AtendimentoCanceladoEcf", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO.ATENDIMENTO_CANCELADO_ECF")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO.ATENDIMENTO_CANCELADO_ECF];IsMeasure[false]")]
        [Display(Name="AtendimentoCanceladoEcf", Order=2, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public bool AtendimentoCanceladoEcf { get; set; }

        [DataMember(Name="CpfCnpj", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO.CPF_CNPJ")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO.CPF_CNPJ];IsMeasure[false]")]
        [Display(Name="CpfCnpj", Order=3, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string CpfCnpj { get; set; }

        [DataMember(Name="DataAtendimento", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO.DATA_ATENDIMENTO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO.DATA_ATENDIMENTO];IsMeasure[false]")]
        [Display(Name="DataAtendimento", Order=4, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public System.DateTime DataAtendimento { get; set; }

        [DataMember(Name="DataHoraAlteracao", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO.DATA_HORA_ALTERACAO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO.DATA_HORA_ALTERACAO];IsMeasure[false]")]
        [Display(Name="DataHoraAlteracao", Order=5, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<System.DateTime> DataHoraAlteracao { get; set; }

        [DataMember(Name="DataHoraCancelamento", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO.DATA_HORA_CANCELAMENTO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO.DATA_HORA_CANCELAMENTO];IsMeasure[false]")]
        [Display(Name="DataHoraCancelamento", Order=6, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<System.DateTime> DataHoraCancelamento { get; set; }

        [DataMember(Name="HoraFim", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO.HORA_FIM")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO.HORA_FIM];IsMeasure[false]")]
        [Display(Name="HoraFim", Order=7, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<System.DateTime> HoraFim { get; set; }

        [DataMember(Name="HoraInicio", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO.HORA_INICIO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO.HORA_INICIO];IsMeasure[false]")]
        [Display(Name="HoraInicio", Order=8, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<System.DateTime> HoraInicio { get; set; }

        [DataMember(Name="IdAtendimento", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO.ID_ATENDIMENTO")]
        [FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO.ID_ATENDIMENTO];IsMeasure[false]")]
        [Key()]
        [Display(Name="IdAtendimento", Order=9, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string IdAtendimento { get; set; }

        [DataMember(Name="IdCaixaCtrl", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO.ID_CAIXA_CTRL")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO.ID_CAIXA_CTRL];IsMeasure[false]")]
        [Display(Name="IdCaixaCtrl", Order=10, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string IdCaixaCtrl { get; set; }

        [DataMember(Name="IdCrmPfj", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO.ID_CRM_PFJ")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO.ID_CRM_PFJ];IsMeasure[false]")]
        [Display(Name="IdCrmPfj", Order=11, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<int> IdCrmPfj { get; set; }

        [DataMember(Name="IdEcfOperacao", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO.ID_ECF_OPERACAO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO.ID_ECF_OPERACAO];IsMeasure[false]")]
        [Display(Name="IdEcfOperacao", Order=12, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string IdEcfOperacao { get; set; }

        [DataMember(Name="IdFilialPfj", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO.ID_FILIAL_PFJ")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO.ID_FILIAL_PFJ];IsMeasure[false]")]
        [Display(Name="IdFilialPfj", Order=13, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public int IdFilialPfj { get; set; }

        [DataMember(Name="IdGpecon", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO.ID_GPECON")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO.ID_GPECON];IsMeasure[false]")]
        [Display(Name="IdGpecon", Order=14, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public int IdGpecon { get; set; }

        [DataMember(Name="IdLoja", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO.ID_LOJA")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO.ID_LOJA];IsMeasure[false]")]
        [Display(Name="IdLoja", Order=15, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public int IdLoja { get; set; }

        [DataMember(Name="IdMotivoCancelamento", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO.ID_MOTIVO_CANCELAMENTO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO.ID_MOTIVO_CANCELAMENTO];IsMeasure[false]")]
        [Display(Name="IdMotivoCancelamento", Order=16, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<short> IdMotivoCancelamento { get; set; }

        [DataMember(Name="IdMotivoDevolucao", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO.ID_MOTIVO_DEVOLUCAO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO.ID_MOTIVO_DEVOLUCAO];IsMeasure[false]")]
        [Display(Name="IdMotivoDevolucao", Order=17, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<short> IdMotivoDevolucao { get; set; }

        [DataMember(Name="IdOperacaoVenda", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO.ID_OPERACAO_VENDA")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO.ID_OPERACAO_VENDA];IsMeasure[false]")]
        [Display(Name="IdOperacaoVenda", Order=18, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<int> IdOperacaoVenda { get; set; }

        [DataMember(Name="IdTabPreco", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO.ID_TAB_PRECO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO.ID_TAB_PRECO];IsMeasure[false]")]
        [Display(Name="IdTabPreco", Order=19, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<int> IdTabPreco { get; set; }

        [DataMember(Name="LxHash", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO.LX_HASH")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO.LX_HASH];IsMeasure[false]")]
        [Display(Name="LxHash", Order=20, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string LxHash { get; set; }

        [DataMember(Name="LxStatusAtendimento", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO.LX_STATUS_ATENDIMENTO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO.LX_STATUS_ATENDIMENTO];IsMeasure[false]")]
        [Display(Name="LxStatusAtendimento", Order=21, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public byte LxStatusAtendimento { get; set; }

        [DataMember(Name="LxStatusRegistro", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO.LX_STATUS_REGISTRO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO.LX_STATUS_REGISTRO];IsMeasure[false]")]
        [Display(Name="LxStatusRegistro", Order=22, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public byte LxStatusRegistro { get; set; }

        [DataMember(Name="LxTipoAtendimento", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO.LX_TIPO_ATENDIMENTO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO.LX_TIPO_ATENDIMENTO];IsMeasure[false]")]
        [Display(Name="LxTipoAtendimento", Order=23, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public byte LxTipoAtendimento { get; set; }

        [DataMember(Name="LxTipoFiscal", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO.LX_TIPO_FISCAL")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO.LX_TIPO_FISCAL];IsMeasure[false]")]
        [Display(Name="LxTipoFiscal", Order=24, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public byte LxTipoFiscal { get; set; }

        [DataMember(Name="NomeClienteVarejo", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO.NOME_CLIENTE_VAREJO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO.NOME_CLIENTE_VAREJO];IsMeasure[false]")]
        [Display(Name="NomeClienteVarejo", Order=25, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string NomeClienteVarejo { get; set; }

        [DataMember(Name="NumeroAtendimento", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO.NUMERO_ATENDIMENTO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO.NUMERO_ATENDIMENTO];IsMeasure[false]")]
        [Display(Name="NumeroAtendimento", Order=26, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string NumeroAtendimento { get; set; }

        [DataMember(Name="QtdeMercadoriaServico", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO.QTDE_MERCADORIA_SERVICO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO.QTDE_MERCADORIA_SERVICO];IsMeasure[false]")]
        [Display(Name="QtdeMercadoriaServico", Order=27, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<decimal> QtdeMercadoriaServico { get; set; }

        [DataMember(Name="TempoTotal", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO.TEMPO_TOTAL")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO.TEMPO_TOTAL];IsMeasure[false]")]
        [Display(Name="TempoTotal", Order=28, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<int> TempoTotal { get; set; }

        [DataMember(Name="ValorAcrescimoSubtotal", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO.VALOR_ACRESCIMO_SUBTOTAL")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO.VALOR_ACRESCIMO_SUBTOTAL];IsMeasure[false]")]
        [Display(Name="ValorAcrescimoSubtotal", Order=29, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<decimal> ValorAcrescimoSubtotal { get; set; }

        [DataMember(Name="ValorCupomFiscal", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO.VALOR_CUPOM_FISCAL")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO.VALOR_CUPOM_FISCAL];IsMeasure[false]")]
        [Display(Name="ValorCupomFiscal", Order=30, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<decimal> ValorCupomFiscal { get; set; }

        [DataMember(Name="ValorDescontoItens", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO.VALOR_DESCONTO_ITENS")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO.VALOR_DESCONTO_ITENS];IsMeasure[false]")]
        [Display(Name="ValorDescontoItens", Order=31, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<decimal> ValorDescontoItens { get; set; }

        [DataMember(Name="ValorDescontoSubtotal", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO.VALOR_DESCONTO_SUBTOTAL")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO.VALOR_DESCONTO_SUBTOTAL];IsMeasure[false]")]
        [Display(Name="ValorDescontoSubtotal", Order=32, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<decimal> ValorDescontoSubtotal { get; set; }

        [DataMember(Name="ValorImpostoAgregado", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO.VALOR_IMPOSTO_AGREGADO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO.VALOR_IMPOSTO_AGREGADO];IsMeasure[false]")]
        [Display(Name="ValorImpostoAgregado", Order=33, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<decimal> ValorImpostoAgregado { get; set; }

        [DataMember(Name="ValorItensPedido", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO.VALOR_ITENS_PEDIDO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO.VALOR_ITENS_PEDIDO];IsMeasure[false]")]
        [Display(Name="ValorItensPedido", Order=34, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<decimal> ValorItensPedido { get; set; }

        [DataMember(Name="ValorItensRecebimento", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO.VALOR_ITENS_RECEBIMENTO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO.VALOR_ITENS_RECEBIMENTO];IsMeasure[false]")]
        [Display(Name="ValorItensRecebimento", Order=35, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<decimal> ValorItensRecebimento { get; set; }

        [DataMember(Name="ValorItensValePresente", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO.VALOR_ITENS_VALE_PRESENTE")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO.VALOR_ITENS_VALE_PRESENTE];IsMeasure[false]")]
        [Display(Name="ValorItensValePresente", Order=36, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<decimal> ValorItensValePresente { get; set; }

        [DataMember(Name="ValorMercadoriaServico", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO.VALOR_MERCADORIA_SERVICO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO.VALOR_MERCADORIA_SERVICO];IsMeasure[false]")]
        [Display(Name="ValorMercadoriaServico", Order=37, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<decimal> ValorMercadoriaServico { get; set; }

        [DataMember(Name="ValorTotal", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO.VALOR_TOTAL")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO.VALOR_TOTAL];IsMeasure[false]")]
        [Display(Name="ValorTotal", Order=38, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<decimal> ValorTotal { get; set; }

        [DataMember(Name="LxStatusAtendimentoName", EmitDefaultValue=true)]
        [Display(Name="LxStatusAtendimentoName", Order=39, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string LxStatusAtendimentoName { get; set; }

        [DataMember(Name="LxTipoAtendimentoName", EmitDefaultValue=true)]
        [Display(Name="LxTipoAtendimentoName", Order=40, AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string LxTipoAtendimentoName { get; set; }

        /// <summary>The items of the service (composition).</summary>
        [DataMember(Name="LjvAtendimentoItemList", EmitDefaultValue=true)]
        [Include()]
        public List<LjvAtendimentoItem> LjvAtendimentoItemList { get; set; } = new List<LjvAtendimentoItem>();

        /// <summary>
        /// Ties the change set's items of this service (same IdAtendimento, not yet associated) to it
        /// as its composition, so they are saved with it. True when the entry was touched.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            var r = false;
            var itemEntries = changeSet.ChangeSetEntries.Where(e => (e.Entity is LjvAtendimentoItem) && ((LjvAtendimentoItem)e.Entity).LjvAtendimento == null && e.Associations == null && e.OriginalAssociations == null && ((LjvAtendimentoItem)e.Entity).IdAtendimento == this.IdAtendimento).ToList();
            if (itemEntries.Count > 0 && LjvAtendimentoItemList.Count() == 0)
            {
                LjvAtendimentoItemList = itemEntries.Select(e => ((LjvAtendimentoItem)e.Entity)).ToList();
                var itemIndexes = new List<int>();
                var thisIndexOnList = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (var item in itemEntries)
                {
                    itemIndexes.Add(changeSet.ChangeSetEntries.IndexOf(item));
                    ((LjvAtendimentoItem)item.Entity).LjvAtendimento = this;
                    item.Associations = new Dictionary<string, int[]>();
                    item.Associations.Add("LjvAtendimento", new int[] { thisIndexOnList });
                }
                r = true;
                if (entity.Associations == null)
                    entity.Associations = new Dictionary<string, int[]>();
                entity.Associations.Add("LjvAtendimentoItemList", itemIndexes.ToArray());
            }
            return r;
        }
    }
}
