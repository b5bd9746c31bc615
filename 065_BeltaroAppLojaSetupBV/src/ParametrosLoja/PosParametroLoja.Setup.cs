namespace Beltaro.AppLojaSetup.BV.ParametrosLoja
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// The store setup columns of POS_SETUP_LOJA that the queries project into the store parameters and the
    /// other files of the class do not declare.
    /// </summary>
    public partial class PosParametroLoja
    {
        [DataMember(Name="BloqueiaCfeSat", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.BLOQCFESAT_DATA_INI")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.BLOQCFESAT_DATA_INI];IsMeasure[false]")]
        [Display(Name="BloqueiaCfeSat", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<bool> BloqueiaCfeSat { get; set; }

        [DataMember(Name="BloqueiaVendaNfceCnpj", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.BLOQUEIA_VENDA_NFCE_CNPJ")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.BLOQUEIA_VENDA_NFCE_CNPJ];IsMeasure[false]")]
        [Display(Name="BloqueiaVendaNfceCnpj", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<bool> BloqueiaVendaNfceCnpj { get; set; }

        [DataMember(Name="CodAdmPrivateLabel", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.COD_ADM_PRIVATE_LABEL")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.COD_ADM_PRIVATE_LABEL];IsMeasure[false]")]
        [Display(Name="CodAdmPrivateLabel", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string CodAdmPrivateLabel { get; set; }

        [DataMember(Name="CrmbonusSenha", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.CRMBONUS_SENHA")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.CRMBONUS_SENHA];IsMeasure[false]")]
        [Display(Name="CrmbonusSenha", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string CrmbonusSenha { get; set; }

        [DataMember(Name="CrmbonusUrlAuth", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.CRMBONUS_URL_AUTH")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.CRMBONUS_URL_AUTH];IsMeasure[false]")]
        [Display(Name="CrmbonusUrlAuth", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string CrmbonusUrlAuth { get; set; }

        [DataMember(Name="CrmbonusUrlOper", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.CRMBONUS_URL_OPER")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.CRMBONUS_URL_OPER];IsMeasure[false]")]
        [Display(Name="CrmbonusUrlOper", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string CrmbonusUrlOper { get; set; }

        [DataMember(Name="CrmbonusUsuario", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.CRMBONUS_USUARIO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.CRMBONUS_USUARIO];IsMeasure[false]")]
        [Display(Name="CrmbonusUsuario", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string CrmbonusUsuario { get; set; }

        [DataMember(Name="CrmbonusV2Habilita", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.CRMBONUS_HABILITA")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.CRMBONUS_HABILITA];IsMeasure[false]")]
        [Display(Name="CrmbonusV2Habilita", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<bool> CrmbonusV2Habilita { get; set; }

        [DataMember(Name="FidelidadeMinimoIxranoUtilizacao", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.FIDELIDADE_MINIMO_IXRANO_UTILIZACAO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.FIDELIDADE_MINIMO_IXRANO_UTILIZACAO];IsMeasure[false]")]
        [Display(Name="FidelidadeMinimoIxranoUtilizacao", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<decimal> FidelidadeMinimoIxranoUtilizacao { get; set; }

        [DataMember(Name="HabilitaBloqPromoBotItem", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.HABILITA_BLOQ_PROMO_BOT_ITEM")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.HABILITA_BLOQ_PROMO_BOT_ITEM];IsMeasure[false]")]
        [Display(Name="HabilitaBloqPromoBotItem", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<bool> HabilitaBloqPromoBotItem { get; set; }

        [DataMember(Name="HabilitaCrmBonusDesconto", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.HABILITA_CRMBONUS_DESCONT")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.HABILITA_CRMBONUS_DESCONT];IsMeasure[false]")]
        [Display(Name="HabilitaCrmBonusDesconto", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<bool> HabilitaCrmBonusDesconto { get; set; }

        [DataMember(Name="HabilitaDescontoItemDevolucao", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.HABILITA_DESCONTO_ITEM_DEVOLUCAO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.HABILITA_DESCONTO_ITEM_DEVOLUCAO];IsMeasure[false]")]
        [Display(Name="HabilitaDescontoItemDevolucao", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<bool> HabilitaDescontoItemDevolucao { get; set; }

        [DataMember(Name="HabilitaFaturamentoBrinde", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.HABILITA_FATURAMENTO_BRINDE")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.HABILITA_FATURAMENTO_BRINDE];IsMeasure[false]")]
        [Display(Name="HabilitaFaturamentoBrinde", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<bool> HabilitaFaturamentoBrinde { get; set; }

        [DataMember(Name="HabilitaLeituraCodigo2D", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.HABILITA_LEITURA_CODIGO_2D")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.HABILITA_LEITURA_CODIGO_2D];IsMeasure[false]")]
        [Display(Name="HabilitaLeituraCodigo2D", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<bool> HabilitaLeituraCodigo2D { get; set; }

        [DataMember(Name="HabilitaLeituraEPC", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.HABILITA_LEITURA_EPC")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.HABILITA_LEITURA_EPC];IsMeasure[false]")]
        [Display(Name="HabilitaLeituraEPC", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<bool> HabilitaLeituraEPC { get; set; }

        [DataMember(Name="HabilitaRemarcacaoReshop", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.REMARCACAO_RESHOP_HABILITA")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.REMARCACAO_RESHOP_HABILITA];IsMeasure[false]")]
        [Display(Name="HabilitaRemarcacaoReshop", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<bool> HabilitaRemarcacaoReshop { get; set; }

        [DataMember(Name="HabilitaReshopDesconto", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.HABILITA_RESHOP_DESCONT")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.HABILITA_RESHOP_DESCONT];IsMeasure[false]")]
        [Display(Name="HabilitaReshopDesconto", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<bool> HabilitaReshopDesconto { get; set; }

        [DataMember(Name="HabilitaSkuReshop", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.HABILITA_SKU_RESHOP")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.HABILITA_SKU_RESHOP];IsMeasure[false]")]
        [Display(Name="HabilitaSkuReshop", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<bool> HabilitaSkuReshop { get; set; }

        [DataMember(Name="IsDescontoItemVenda", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.IS_DESCONTO_ITEM_VENDA")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.IS_DESCONTO_ITEM_VENDA];IsMeasure[false]")]
        [Display(Name="IsDescontoItemVenda", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<bool> IsDescontoItemVenda { get; set; }

        [DataMember(Name="LimiteDesconto", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.LIMITE_DESCONTO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.LIMITE_DESCONTO];IsMeasure[false]")]
        [Display(Name="LimiteDesconto", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<decimal> LimiteDesconto { get; set; }

        [DataMember(Name="LimiteDescontoGerente", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.LIMITE_DESCONTO_GERENTE")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.LIMITE_DESCONTO_GERENTE];IsMeasure[false]")]
        [Display(Name="LimiteDescontoGerente", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<decimal> LimiteDescontoGerente { get; set; }

        [DataMember(Name="LimiteDescontoGerenteItem", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.LIMITE_DESCONTO_GERENTE_ITEM")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.LIMITE_DESCONTO_GERENTE_ITEM];IsMeasure[false]")]
        [Display(Name="LimiteDescontoGerenteItem", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<decimal> LimiteDescontoGerenteItem { get; set; }

        [DataMember(Name="LimiteDescontoItem", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.LIMITE_DESCONTO_ITEM")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.LIMITE_DESCONTO_ITEM];IsMeasure[false]")]
        [Display(Name="LimiteDescontoItem", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<decimal> LimiteDescontoItem { get; set; }

        [DataMember(Name="LimiteDiferencaTroca", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.LIMITE_DIFERENCA_TROCA")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.LIMITE_DIFERENCA_TROCA];IsMeasure[false]")]
        [Display(Name="LimiteDiferencaTroca", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<decimal> LimiteDiferencaTroca { get; set; }

        [DataMember(Name="Loja", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.LOJA")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.LOJA];IsMeasure[false]")]
        [Display(Name="Loja", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string Loja { get; set; }

        [DataMember(Name="LoyaltHabilita", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.LOYALT_HABILITA")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.LOYALT_HABILITA];IsMeasure[false]")]
        [Display(Name="LoyaltHabilita", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<bool> LoyaltHabilita { get; set; }

        [DataMember(Name="LoyaltId", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.LOYALT_ID")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.LOYALT_ID];IsMeasure[false]")]
        [Display(Name="LoyaltId", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string LoyaltId { get; set; }

        [DataMember(Name="LoyaltLocalService", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.LOYALT_LOCAL_SERVICE")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.LOYALT_LOCAL_SERVICE];IsMeasure[false]")]
        [Display(Name="LoyaltLocalService", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string LoyaltLocalService { get; set; }

        [DataMember(Name="LoyaltSecret", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.LOYALT_SECRET")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.LOYALT_SECRET];IsMeasure[false]")]
        [Display(Name="LoyaltSecret", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string LoyaltSecret { get; set; }

        [DataMember(Name="MobAltCliTipoBloq", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.MOB_ALT_CLI_TIPO_BLOQ")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.MOB_ALT_CLI_TIPO_BLOQ];IsMeasure[false]")]
        [Display(Name="MobAltCliTipoBloq", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<bool> MobAltCliTipoBloq { get; set; }

        [DataMember(Name="MobAtualizaCarrinho", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.MOB_ATUALIZA_CARRINHO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.MOB_ATUALIZA_CARRINHO];IsMeasure[false]")]
        [Display(Name="MobAtualizaCarrinho", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<bool> MobAtualizaCarrinho { get; set; }

        [DataMember(Name="MobChaveAppdynamics", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.MOB_CHAVE_APPDYNAMICS")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.MOB_CHAVE_APPDYNAMICS];IsMeasure[false]")]
        [Display(Name="MobChaveAppdynamics", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string MobChaveAppdynamics { get; set; }

        [DataMember(Name="MobCodEmpresaLanranix", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.MOB_COD_EMPRESA_LANRANIX")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.MOB_COD_EMPRESA_LANRANIX];IsMeasure[false]")]
        [Display(Name="MobCodEmpresaLanranix", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string MobCodEmpresaLanranix { get; set; }

        [DataMember(Name="MobEnsembleFidelidade", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.MOB_ENSEMBLE_FIDELIDADE")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.MOB_ENSEMBLE_FIDELIDADE];IsMeasure[false]")]
        [Display(Name="MobEnsembleFidelidade", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<bool> MobEnsembleFidelidade { get; set; }

        [DataMember(Name="MobExibeFilaVendedor", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.MOB_EXIBE_FILA_VENDEDOR")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.MOB_EXIBE_FILA_VENDEDOR];IsMeasure[false]")]
        [Display(Name="MobExibeFilaVendedor", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public bool MobExibeFilaVendedor { get; set; }

        [DataMember(Name="MobExibeFotos", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.MOB_EXIBE_FOTOS")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.MOB_EXIBE_FOTOS];IsMeasure[false]")]
        [Display(Name="MobExibeFotos", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<bool> MobExibeFotos { get; set; }

        [DataMember(Name="MobExibePopupArredondar", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.MOB_EXIBE_POPUP_ARREDONDAR")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.MOB_EXIBE_POPUP_ARREDONDAR];IsMeasure[false]")]
        [Display(Name="MobExibePopupArredondar", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<bool> MobExibePopupArredondar { get; set; }

        [DataMember(Name="MobExigeIdentificacaoPedido", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.MOB_EXIGE_IDENTIFICACAO_PEDIDO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.MOB_EXIGE_IDENTIFICACAO_PEDIDO];IsMeasure[false]")]
        [Display(Name="MobExigeIdentificacaoPedido", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<bool> MobExigeIdentificacaoPedido { get; set; }

        [DataMember(Name="MobGatilhoDescontoManualItem", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.MOB_GATILHO_DESCONTO_MANUAL_ITEM")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.MOB_GATILHO_DESCONTO_MANUAL_ITEM];IsMeasure[false]")]
        [Display(Name="MobGatilhoDescontoManualItem", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public bool MobGatilhoDescontoManualItem { get; set; }

        [DataMember(Name="MobGiftVlMaximo", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.MOB_GIFT_VL_MAXIMO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.MOB_GIFT_VL_MAXIMO];IsMeasure[false]")]
        [Display(Name="MobGiftVlMaximo", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<decimal> MobGiftVlMaximo { get; set; }

        [DataMember(Name="MobGiftVlMinimo", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.MOB_GIFT_VL_MINIMO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.MOB_GIFT_VL_MINIMO];IsMeasure[false]")]
        [Display(Name="MobGiftVlMinimo", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<decimal> MobGiftVlMinimo { get; set; }

        [DataMember(Name="MobGiftVlMultiplo", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.MOB_GIFT_VL_MULTIPLO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.MOB_GIFT_VL_MULTIPLO];IsMeasure[false]")]
        [Display(Name="MobGiftVlMultiplo", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<decimal> MobGiftVlMultiplo { get; set; }

        [DataMember(Name="MobHabValeomni", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.MOB_HAB_VALEOMNI")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.MOB_HAB_VALEOMNI];IsMeasure[false]")]
        [Display(Name="MobHabValeomni", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<bool> MobHabValeomni { get; set; }

        [DataMember(Name="MobHabilitaBalancaAgranel", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.MOB_HABILITA_BALANCA_AGRANEL")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.MOB_HABILITA_BALANCA_AGRANEL];IsMeasure[false]")]
        [Display(Name="MobHabilitaBalancaAgranel", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<bool> MobHabilitaBalancaAgranel { get; set; }

        [DataMember(Name="MobHabilitaCupomTroca", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.MOB_HABILITA_CUPOM_TROCA")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.MOB_HABILITA_CUPOM_TROCA];IsMeasure[false]")]
        [Display(Name="MobHabilitaCupomTroca", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<bool> MobHabilitaCupomTroca { get; set; }

        [DataMember(Name="MobHabilitaPromoBoti", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.MOB_HABILITA_PROMO_BOTI")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.MOB_HABILITA_PROMO_BOTI];IsMeasure[false]")]
        [Display(Name="MobHabilitaPromoBoti", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<bool> MobHabilitaPromoBoti { get; set; }

        [DataMember(Name="MobImprimeTicketPresente", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.MOB_IMPRIME_TICKET_PRESENTE")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.MOB_IMPRIME_TICKET_PRESENTE];IsMeasure[false]")]
        [Display(Name="MobImprimeTicketPresente", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<bool> MobImprimeTicketPresente { get; set; }

        [DataMember(Name="MobIpLanranix", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.MOB_IP_LANRANIX")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.MOB_IP_LANRANIX];IsMeasure[false]")]
        [Display(Name="MobIpLanranix", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string MobIpLanranix { get; set; }

        [DataMember(Name="MobIpLanranix1", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.MOB_IP_LANRANIX1")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.MOB_IP_LANRANIX1];IsMeasure[false]")]
        [Display(Name="MobIpLanranix1", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string MobIpLanranix1 { get; set; }

        [DataMember(Name="MobIpLanranix2", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.MOB_IP_LANRANIX2")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.MOB_IP_LANRANIX2];IsMeasure[false]")]
        [Display(Name="MobIpLanranix2", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string MobIpLanranix2 { get; set; }

        [DataMember(Name="MobIpLanranix3", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.MOB_IP_LANRANIX3")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.MOB_IP_LANRANIX3];IsMeasure[false]")]
        [Display(Name="MobIpLanranix3", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string MobIpLanranix3 { get; set; }

        [DataMember(Name="MobIpLanranix4", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.MOB_IP_LANRANIX4")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.MOB_IP_LANRANIX4];IsMeasure[false]")]
        [Display(Name="MobIpLanranix4", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string MobIpLanranix4 { get; set; }

        [DataMember(Name="MobIpServidorPos", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.MOB_IP_SERVIDOR_POS")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.MOB_IP_SERVIDOR_POS];IsMeasure[false]")]
        [Display(Name="MobIpServidorPos", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string MobIpServidorPos { get; set; }

        [DataMember(Name="MobLayoutBalancaAgranel", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.MOB_LAYOUT_BALANCA_AGRANEL")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.MOB_LAYOUT_BALANCA_AGRANEL];IsMeasure[false]")]
        [Display(Name="MobLayoutBalancaAgranel", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string MobLayoutBalancaAgranel { get; set; }

        [DataMember(Name="MobLayoutCadastro", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.MOB_LAYOUT_CADASTRO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.MOB_LAYOUT_CADASTRO];IsMeasure[false]")]
        [Display(Name="MobLayoutCadastro", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string MobLayoutCadastro { get; set; }

        [DataMember(Name="MobLayoutCadastroFid", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.MOB_LAYOUT_CADASTRO_FID")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.MOB_LAYOUT_CADASTRO_FID];IsMeasure[false]")]
        [Display(Name="MobLayoutCadastroFid", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string MobLayoutCadastroFid { get; set; }

        [DataMember(Name="MobLayoutCadastroPj", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.MOB_LAYOUT_CADASTRO_PJ")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.MOB_LAYOUT_CADASTRO_PJ];IsMeasure[false]")]
        [Display(Name="MobLayoutCadastroPj", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string MobLayoutCadastroPj { get; set; }

        [DataMember(Name="MobListaDominio", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.MOB_LISTA_DOMINIO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.MOB_LISTA_DOMINIO];IsMeasure[false]")]
        [Display(Name="MobListaDominio", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string MobListaDominio { get; set; }

        [DataMember(Name="MobListaUfNfce", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.MOB_LISTA_UF_NFCE")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.MOB_LISTA_UF_NFCE];IsMeasure[false]")]
        [Display(Name="MobListaUfNfce", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string MobListaUfNfce { get; set; }

        [DataMember(Name="MobLogReversaAgrupaDesc", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.MOB_LOG_REVERSA_AGRUPA_DESC")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.MOB_LOG_REVERSA_AGRUPA_DESC];IsMeasure[false]")]
        [Display(Name="MobLogReversaAgrupaDesc", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<bool> MobLogReversaAgrupaDesc { get; set; }

        [DataMember(Name="MobLogReversaHabilita", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.MOB_LOG_REVERSA_HABILITA")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.MOB_LOG_REVERSA_HABILITA];IsMeasure[false]")]
        [Display(Name="MobLogReversaHabilita", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<bool> MobLogReversaHabilita { get; set; }

        [DataMember(Name="MobNumEstab", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.MOB_NUM_ESTAB")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.MOB_NUM_ESTAB];IsMeasure[false]")]
        [Display(Name="MobNumEstab", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string MobNumEstab { get; set; }

        [DataMember(Name="MobOmsShPrecoLoja", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.MOB_OMS_SH_PRECO_LOJA")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.MOB_OMS_SH_PRECO_LOJA];IsMeasure[false]")]
        [Display(Name="MobOmsShPrecoLoja", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<bool> MobOmsShPrecoLoja { get; set; }

        [DataMember(Name="MobOmsShwCli", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.MOB_OMS_SHW_CLI")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.MOB_OMS_SHW_CLI];IsMeasure[false]")]
        [Display(Name="MobOmsShwCli", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string MobOmsShwCli { get; set; }

        [DataMember(Name="MobOmsShwCliChn", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.MOB_OMS_SHW_CLI_CHN")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.MOB_OMS_SHW_CLI_CHN];IsMeasure[false]")]
        [Display(Name="MobOmsShwCliChn", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string MobOmsShwCliChn { get; set; }

        [DataMember(Name="MobOmsShwCliPsw", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.MOB_OMS_SHW_CLI_PSW")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.MOB_OMS_SHW_CLI_PSW];IsMeasure[false]")]
        [Display(Name="MobOmsShwCliPsw", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string MobOmsShwCliPsw { get; set; }

        [DataMember(Name="MobOmsShwCliUsr", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.MOB_OMS_SHW_CLI_USR")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.MOB_OMS_SHW_CLI_USR];IsMeasure[false]")]
        [Display(Name="MobOmsShwCliUsr", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string MobOmsShwCliUsr { get; set; }

        [DataMember(Name="MobOmsShwClienteId", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.MOB_OMS_SHW_CLIENTE_ID")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.MOB_OMS_SHW_CLIENTE_ID];IsMeasure[false]")]
        [Display(Name="MobOmsShwClienteId", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string MobOmsShwClienteId { get; set; }

        [DataMember(Name="MobOmsShwDescManual", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.MOB_OMS_SHW_DESC_MANUAL")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.MOB_OMS_SHW_DESC_MANUAL];IsMeasure[false]")]
        [Display(Name="MobOmsShwDescManual", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<bool> MobOmsShwDescManual { get; set; }

        [DataMember(Name="MobOmsShwEstoqueFilial", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.MOB_OMS_SHW_ESTOQUE_FILIAL")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.MOB_OMS_SHW_ESTOQUE_FILIAL];IsMeasure[false]")]
        [Display(Name="MobOmsShwEstoqueFilial", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<bool> MobOmsShwEstoqueFilial { get; set; }

        [DataMember(Name="MobOmsShwExibeImagem", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.MOB_OMS_SHW_EXIBE_IMAGEM")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.MOB_OMS_SHW_EXIBE_IMAGEM];IsMeasure[false]")]
        [Display(Name="MobOmsShwExibeImagem", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<bool> MobOmsShwExibeImagem { get; set; }

        [DataMember(Name="MobOmsShwFretePromo", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.MOB_OMS_SHW_FRETE_PROMO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.MOB_OMS_SHW_FRETE_PROMO];IsMeasure[false]")]
        [Display(Name="MobOmsShwFretePromo", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<int> MobOmsShwFretePromo { get; set; }

        [DataMember(Name="MobOmsShwHabHibrida", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.MOB_OMS_SHW_HAB_HIBRIDA")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.MOB_OMS_SHW_HAB_HIBRIDA];IsMeasure[false]")]
        [Display(Name="MobOmsShwHabHibrida", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public bool? MobOmsShwHabHibrida { get; set; }

        [DataMember(Name="MobOmsShwHabilita", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.MOB_OMS_SHW_HABILITA")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.MOB_OMS_SHW_HABILITA];IsMeasure[false]")]
        [Display(Name="MobOmsShwHabilita", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<bool> MobOmsShwHabilita { get; set; }

        [DataMember(Name="MobOmsShwMinFreteGratis", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.MOB_OMS_SHW_MIN_FRETE_GRATIS")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.MOB_OMS_SHW_MIN_FRETE_GRATIS];IsMeasure[false]")]
        [Display(Name="MobOmsShwMinFreteGratis", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<decimal> MobOmsShwMinFreteGratis { get; set; }

        [DataMember(Name="MobOmsShwPwdCad", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.MOB_OMS_SHW_PWD_CAD")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.MOB_OMS_SHW_PWD_CAD];IsMeasure[false]")]
        [Display(Name="MobOmsShwPwdCad", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string MobOmsShwPwdCad { get; set; }

        [DataMember(Name="MobOmsShwSepSku", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.MOB_OMS_SHW_SEP_SKU")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.MOB_OMS_SHW_SEP_SKU];IsMeasure[false]")]
        [Display(Name="MobOmsShwSepSku", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string MobOmsShwSepSku { get; set; }

        [DataMember(Name="MobOmsShwUpdCad", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.MOB_OMS_SHW_UPD_CAD")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.MOB_OMS_SHW_UPD_CAD];IsMeasure[false]")]
        [Display(Name="MobOmsShwUpdCad", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<bool> MobOmsShwUpdCad { get; set; }

        [DataMember(Name="MobOmsShwUrlCad", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.MOB_OMS_SHW_URL_CAD")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.MOB_OMS_SHW_URL_CAD];IsMeasure[false]")]
        [Display(Name="MobOmsShwUrlCad", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string MobOmsShwUrlCad { get; set; }

        [DataMember(Name="MobOmsShwUrlImg", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.MOB_OMS_SHW_URL_IMG")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.MOB_OMS_SHW_URL_IMG];IsMeasure[false]")]
        [Display(Name="MobOmsShwUrlImg", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string MobOmsShwUrlImg { get; set; }

        [DataMember(Name="MobOmsShwUtilizaEan", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.MOB_OMS_SHW_UTILIZA_EAN")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.MOB_OMS_SHW_UTILIZA_EAN];IsMeasure[false]")]
        [Display(Name="MobOmsShwUtilizaEan", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<bool> MobOmsShwUtilizaEan { get; set; }

        [DataMember(Name="MobOmsShwValidaEan", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.MOB_OMS_SHW_VALIDA_EAN")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.MOB_OMS_SHW_VALIDA_EAN];IsMeasure[false]")]
        [Display(Name="MobOmsShwValidaEan", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<bool> MobOmsShwValidaEan { get; set; }

        [DataMember(Name="MobOmsShwVersao", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.MOB_OMS_SHW_VERSAO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.MOB_OMS_SHW_VERSAO];IsMeasure[false]")]
        [Display(Name="MobOmsShwVersao", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public short MobOmsShwVersao { get; set; }

        [DataMember(Name="MobOmsSkuComposicao", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.MOB_OMS_SKU_COMPOSICAO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.MOB_OMS_SKU_COMPOSICAO];IsMeasure[false]")]
        [Display(Name="MobOmsSkuComposicao", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string MobOmsSkuComposicao { get; set; }

        [DataMember(Name="MobOperacaoVendaCliente", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.MOB_OPERACAO_VENDA_CLIENTE")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.MOB_OPERACAO_VENDA_CLIENTE];IsMeasure[false]")]
        [Display(Name="MobOperacaoVendaCliente", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string MobOperacaoVendaCliente { get; set; }

        [DataMember(Name="MobParametersObject", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.MOB_PARAMETERS_OBJECT")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.MOB_PARAMETERS_OBJECT];IsMeasure[false]")]
        [Display(Name="MobParametersObject", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string MobParametersObject { get; set; }

        [DataMember(Name="MobPortaServidorPos", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.MOB_PORTA_SERVIDOR_POS")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.MOB_PORTA_SERVIDOR_POS];IsMeasure[false]")]
        [Display(Name="MobPortaServidorPos", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string MobPortaServidorPos { get; set; }

        [DataMember(Name="MobPortaServidorTef", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.MOB_PORTA_SERVIDOR_TEF")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.MOB_PORTA_SERVIDOR_TEF];IsMeasure[false]")]
        [Display(Name="MobPortaServidorTef", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string MobPortaServidorTef { get; set; }

        [DataMember(Name="MobPromoMotorSomaDescItem", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.MOB_PROMO_MOTOR_SOMA_DESC_ITEM")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.MOB_PROMO_MOTOR_SOMA_DESC_ITEM];IsMeasure[false]")]
        [Display(Name="MobPromoMotorSomaDescItem", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<bool> MobPromoMotorSomaDescItem { get; set; }

        [DataMember(Name="MobReshopCrmIntegracao", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.MOB_RESHOP_CRM_INTEGRACAO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.MOB_RESHOP_CRM_INTEGRACAO];IsMeasure[false]")]
        [Display(Name="MobReshopCrmIntegracao", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<bool> MobReshopCrmIntegracao { get; set; }

        [DataMember(Name="MobReshopLgpdHabilita", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.MOB_RESHOP_LGPD_HABILITA")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.MOB_RESHOP_LGPD_HABILITA];IsMeasure[false]")]
        [Display(Name="MobReshopLgpdHabilita", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<bool> MobReshopLgpdHabilita { get; set; }

        [DataMember(Name="MobSenhaTecnica", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.MOB_SENHA_TECNICA")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.MOB_SENHA_TECNICA];IsMeasure[false]")]
        [Display(Name="MobSenhaTecnica", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string MobSenhaTecnica { get; set; }

        [DataMember(Name="MobServiceHubHabilita", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.MOB_SERVICE_HUB_HABILITA")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.MOB_SERVICE_HUB_HABILITA];IsMeasure[false]")]
        [Display(Name="MobServiceHubHabilita", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<bool> MobServiceHubHabilita { get; set; }

        [DataMember(Name="MobSolicitaSenhaTecnica", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.MOB_SOLICITA_SENHA_TECNICA")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.MOB_SOLICITA_SENHA_TECNICA];IsMeasure[false]")]
        [Display(Name="MobSolicitaSenhaTecnica", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<bool> MobSolicitaSenhaTecnica { get; set; }

        [DataMember(Name="MobTefCartaoDigitado", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.MOB_TEF_CARTAO_DIGITADO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.MOB_TEF_CARTAO_DIGITADO];IsMeasure[false]")]
        [Display(Name="MobTefCartaoDigitado", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<bool> MobTefCartaoDigitado { get; set; }

        [DataMember(Name="MobTefGiftCard", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.MOB_TEF_GIFT_CARD")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.MOB_TEF_GIFT_CARD];IsMeasure[false]")]
        [Display(Name="MobTefGiftCard", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<bool> MobTefGiftCard { get; set; }

        [DataMember(Name="MobTipoDocumentoFiscal", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.MOB_TIPO_DOCUMENTO_FISCAL")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.MOB_TIPO_DOCUMENTO_FISCAL];IsMeasure[false]")]
        [Display(Name="MobTipoDocumentoFiscal", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public short MobTipoDocumentoFiscal { get; set; }

        [DataMember(Name="MobValidaCgc", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.VALIDA_CGC")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.VALIDA_CGC];IsMeasure[false]")]
        [Display(Name="MobValidaCgc", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<bool> MobValidaCgc { get; set; }

        [DataMember(Name="MotivoDesconto", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.MOTIVO_DESCONTO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.MOTIVO_DESCONTO];IsMeasure[false]")]
        [Display(Name="MotivoDesconto", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<bool> MotivoDesconto { get; set; }

        [DataMember(Name="ObrigaCadastroNfceUf", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.OBRIGA_CADASTRO_NFCE_UF")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.OBRIGA_CADASTRO_NFCE_UF];IsMeasure[false]")]
        [Display(Name="ObrigaCadastroNfceUf", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string ObrigaCadastroNfceUf { get; set; }

        [DataMember(Name="ObrigaNumeroTitulo", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.OBRIGA_NUMERO_TITULO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.OBRIGA_NUMERO_TITULO];IsMeasure[false]")]
        [Display(Name="ObrigaNumeroTitulo", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<bool> ObrigaNumeroTitulo { get; set; }

        [DataMember(Name="OmsGoogleGeolocationDistancia", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.OMS_GOOGLE_GEOLOCATION_DISTANCIA")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.OMS_GOOGLE_GEOLOCATION_DISTANCIA];IsMeasure[false]")]
        [Display(Name="OmsGoogleGeolocationDistancia", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<int> OmsGoogleGeolocationDistancia { get; set; }

        [DataMember(Name="OmsGoogleGeolocationHabilita", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.OMS_GOOGLE_GEOLOCATION_HABILITA")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.OMS_GOOGLE_GEOLOCATION_HABILITA];IsMeasure[false]")]
        [Display(Name="OmsGoogleGeolocationHabilita", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<bool> OmsGoogleGeolocationHabilita { get; set; }

        [DataMember(Name="OmsGoogleGeolocationToken", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.OMS_GOOGLE_GEOLOCATION_TOKEN")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.OMS_GOOGLE_GEOLOCATION_TOKEN];IsMeasure[false]")]
        [Display(Name="OmsGoogleGeolocationToken", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string OmsGoogleGeolocationToken { get; set; }

        [DataMember(Name="OmsShwObrigaCatalogo", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.OMS_SHW_OBRIGA_CATALOGO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.OMS_SHW_OBRIGA_CATALOGO];IsMeasure[false]")]
        [Display(Name="OmsShwObrigaCatalogo", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<bool> OmsShwObrigaCatalogo { get; set; }

        [DataMember(Name="OmsShwSfx", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.OMS_SHW_SFX")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.OMS_SHW_SFX];IsMeasure[false]")]
        [Display(Name="OmsShwSfx", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string OmsShwSfx { get; set; }

        [DataMember(Name="OmsValidaDiasShw", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.OMS_VALIDA_DIAS_SHW")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.OMS_VALIDA_DIAS_SHW];IsMeasure[false]")]
        [Display(Name="OmsValidaDiasShw", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<bool> OmsValidaDiasShw { get; set; }

        [DataMember(Name="PayHubs", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.PAY_HUBS")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.PAY_HUBS];IsMeasure[false]")]
        [Display(Name="PayHubs", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<int> PayHubs { get; set; }

        [DataMember(Name="PedeSenhaVendedor", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.PEDE_SENHA_VENDEDOR")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.PEDE_SENHA_VENDEDOR];IsMeasure[false]")]
        [Display(Name="PedeSenhaVendedor", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public bool PedeSenhaVendedor { get; set; }

        [DataMember(Name="PermiteAcrescimo", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.PERMITE_ACRESCIMO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.PERMITE_ACRESCIMO];IsMeasure[false]")]
        [Display(Name="PermiteAcrescimo", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<bool> PermiteAcrescimo { get; set; }

        [DataMember(Name="PermiteDesconto", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.PERMITE_DESCONTO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.PERMITE_DESCONTO];IsMeasure[false]")]
        [Display(Name="PermiteDesconto", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<bool> PermiteDesconto { get; set; }

        [DataMember(Name="PromocaoOrdem", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.PROMOCAO_ORDEM")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.PROMOCAO_ORDEM];IsMeasure[false]")]
        [Display(Name="PromocaoOrdem", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string PromocaoOrdem { get; set; }

        [DataMember(Name="QrBeltaroIdCredenciadoraCartao", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.QRLINX_ID_CREDENCIADORA_CARTAO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.QRLINX_ID_CREDENCIADORA_CARTAO];IsMeasure[false]")]
        [Display(Name="QrBeltaroIdCredenciadoraCartao", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<int> QrBeltaroIdCredenciadoraCartao { get; set; }

        [DataMember(Name="RequestTimeoutReshop", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.REQUEST_TIMEOUT_RESHOP")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.REQUEST_TIMEOUT_RESHOP];IsMeasure[false]")]
        [Display(Name="RequestTimeoutReshop", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public int RequestTimeoutReshop { get; set; }

        [DataMember(Name="Terminal", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.TERMINAL")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.TERMINAL];IsMeasure[false]")]
        [Display(Name="Terminal", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string Terminal { get; set; }

        [DataMember(Name="TipoEstoqueNegativo", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.TIPO_ESTOQUE_NEGATIVO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.TIPO_ESTOQUE_NEGATIVO];IsMeasure[false]")]
        [Display(Name="TipoEstoqueNegativo", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<int> TipoEstoqueNegativo { get; set; }

        [DataMember(Name="UfNotaItemNaoFiscal", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.UF_NOTA_ITEM_NFISCAL")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.UF_NOTA_ITEM_NFISCAL];IsMeasure[false]")]
        [Display(Name="UfNotaItemNaoFiscal", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string UfNotaItemNaoFiscal { get; set; }

        [DataMember(Name="UtilizaBeltaroOmniPromo", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.UTILIZA_BELTARO_OMNI_PROMO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.UTILIZA_BELTARO_OMNI_PROMO];IsMeasure[false]")]
        [Display(Name="UtilizaBeltaroOmniPromo", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<bool> UtilizaBeltaroOmniPromo { get; set; }

        [DataMember(Name="UtilizaPadraoDtef", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.UTILIZA_PADRAO_DTEF")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.UTILIZA_PADRAO_DTEF];IsMeasure[false]")]
        [Display(Name="UtilizaPadraoDtef", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<bool> UtilizaPadraoDtef { get; set; }

        [DataMember(Name="UtilizaPromoOmni", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.UTILIZA_PROMO_OMNI")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.UTILIZA_PROMO_OMNI];IsMeasure[false]")]
        [Display(Name="UtilizaPromoOmni", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<bool> UtilizaPromoOmni { get; set; }

        [DataMember(Name="ValidaCliente", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.MOB_VALIDA_CLIENTE")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.MOB_VALIDA_CLIENTE];IsMeasure[false]")]
        [Display(Name="ValidaCliente", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string ValidaCliente { get; set; }

        [DataMember(Name="ValidaClienteShw", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.MOB_VALIDA_CLIENTE_SHW")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.MOB_VALIDA_CLIENTE_SHW];IsMeasure[false]")]
        [Display(Name="ValidaClienteShw", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public string ValidaClienteShw { get; set; }

        [DataMember(Name="VisualizaCampanhaDisponivelReshop", EmitDefaultValue=true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="POS_SETUP_LOJA.VISUALIZA_CAMPANHA_DISPONIVEL_RESHOP")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[POS_SETUP_LOJA.VISUALIZA_CAMPANHA_DISPONIVEL_RESHOP];IsMeasure[false]")]
        [Display(Name="VisualizaCampanhaDisponivelReshop", AutoGenerateField=true)]
        [RoundtripOriginal()]
        public Nullable<bool> VisualizaCampanhaDisponivelReshop { get; set; }
    }
}
