/*
 * Builds the point-of-sale store setup record as an Entity Framework query and describes the
 * columns of that record. GetQuery hands an empty predicate to GetQueryByParam. GetQueryByParam
 * casts the context to ConectorPOS and keeps the LJV_LOJA rows whose ID_LOJA equals
 * ContextStartEvents._IdLoja. It projects each of those rows into a POS_SETUP_LOJA, where a few
 * identity columns come from the store row and nearly every other setting comes from a static
 * ContextStartEvents member or a fixed literal. A caller-supplied dynamic predicate is then
 * converted and applied as a further Where, so the result is a deferred query that the caller
 * enumerates.
 */
namespace Beltaro.POSConector.BM
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;
    using System.Linq;
    using LinqExtensions.Dynamic;
    using Beltaro.Tools;
    using Beltaro.LinqExtensions;
    
#pragma warning disable 1591
    
    /// <summary>
    /// The Table attribute names dbo.POS_SETUP_LOJA, but GetQueryByParam reads only LJV_LOJA and
    /// static ContextStartEvents values. Objects from that query therefore reflect the store row
    /// plus the current start-up values, not a stored row of this table.
    /// </summary>
    [Table("POS_SETUP_LOJA", Schema = "dbo")]
    public class POS_SETUP_LOJA
    {
        //POS_SETUP_LOJA
    
        public void RefreshComposedKeys()
        {}
    
        /// <summary>
        /// Passes an empty predicate and no ObjectParameter values to GetQueryByParam, so callers
        /// get the same deferred, store-filtered projection without writing a filter of their own.
        /// No database work happens until the returned query is enumerated.
        /// </summary>
        public static IQueryable<POS_SETUP_LOJA> GetQuery(DbContext ctx)
        {
            return GetQueryByParam(ctx, "");
        }
    
        /// <summary>
        /// ctx must be a ConectorPOS: the cast throws InvalidCastException for any other DbContext
        /// type, and a null ctx makes the LJV_LOJA access throw NullReferenceException. The
        /// predicate is converted against typeof(POS_SETUP_LOJA) and applied to the projected
        /// query, so it names POS_SETUP_LOJA properties, not LJV_LOJA columns. The parameters array
        /// goes into that conversion with it.
        /// </summary>
        public static IQueryable<POS_SETUP_LOJA> GetQueryByParam(DbContext ctx, string predicate, params ObjectParameter[] parameters)
        {
            #region Entity Framework newbd Query
            // Each LJV_LOJA row whose ID_LOJA equals ContextStartEvents._IdLoja yields one setup
            // object; with no match the query is empty, and if several rows share that ID each
            // gives its own object. Store data feeds only the identity columns: COD_LOJA fills
            // both COD_LOJA and COD_FILIAL, and DESC_LOJA fills both LOJA and FILIAL. For example,
            // a row with COD_LOJA "000123" and DESC_LOJA "Centro" gives COD_FILIAL "000123" and
            // FILIAL "Centro". The rest are ContextStartEvents values or literals such as "-" and
            // 2.
            IQueryable<POS_SETUP_LOJA> result =
               ((ConectorPOS)ctx).LJV_LOJA.Where(A => A.ID_LOJA == ContextStartEvents._IdLoja)
                   .Select(A => new POS_SETUP_LOJA
                   {
                       ALTERA_DESCONTO        = true,
                       AMBIENTE               = ContextStartEvents._Ambiente,
                       CNPJ_CPF               = A.CNPJ_CPF,
                       COD_BANDEIRA_REDE      = A.COD_BANDEIRA_REDE,
                       COD_FILIAL             = A.COD_LOJA,
                       COD_LOJA               = A.COD_LOJA,
                       CODIGO_TAB_PRECO       = null,
                       CRM_BONUS_HABILITA     = ContextStartEvents._HabilitaCrmBonus,
                       DESC_BANDEIRA_REDE     = A.DESC_BANDEIRA_REDE,
                       DESCONTO_OPERACAO_VENDA = ContextStartEvents._Desconto_Operacao_Venda,
                       DESC_DEFINICAO_VARIANTE_01="-", 
                       DESC_DEFINICAO_VARIANTE_02="-",
                       DESC_DEFINICAO_VARIANTE_03="-",
                       DESC_DEFINICAO_VARIANTE_04="-",
                       DESC_DEFINICAO_VARIANTE_05="-",
                       DESC_OPERACAO_VENDA    = ContextStartEvents._NomeOperacaoDefault,
                       EMAIL                  = ContextStartEvents._EmailLoja ,
                       EMISSAO_RECIBO_LOJA    = ContextStartEvents._TefEmisReciboLoja,
                       FILIAL                 = A.DESC_LOJA,
                       GERENTE_LOJA           = ContextStartEvents._CodGerenteLoja,
                       HABILITA_VALE_CREDITO_RESHOP = ContextStartEvents._HabilitaValeCredito,
                       ID_BANDEIRA_REDE       = A.ID_BANDEIRA_REDE,
                       ID_FILIAL_PFJ          = ContextStartEvents._IdFilialPfj,
                       ID_GERENTE_LOJA        = ContextStartEvents._GerenteLoja,
                       ID_LOJA                = A.ID_LOJA,
                       ID_OPERACAO_VENDA      = ContextStartEvents._OperacaoDefault,
                       ID_TAB_PRECO           = ContextStartEvents._TabPrecoDefault,
                       ID_TERMINAL            = ContextStartEvents._Terminal,
                       IS_DESCONTO_ITEM_VENDA = false,
                       LIMITE_DESCONTO        = ContextStartEvents._LimiteDesconto,
                       LIMITE_DESCONTO_GERENTE= ContextStartEvents._Limite_Desconto_Gerente,
                       LIMITE_DESCONTO_GERENTE_ITEM = ContextStartEvents._Limite_Desconto_Gerente_item,
                       LIMITE_DESCONTO_ITEM   = ContextStartEvents._LimiteDescontoItem,
                       LOJA                   = A.DESC_LOJA,
                       MOB_ALT_CLI_TIPO_BLOQ  = false,
                       MOB_ATUALIZA_CARRINHO  = false,
                       MOB_CHAVE_APPDYNAMICS  = ContextStartEvents._ChaveAppDynamics,
                       MOB_COD_EMPRESA_LANRANIX  = ContextStartEvents._TefEmpresa,
                       MOB_ENSEMBLE_FIDELIDADE = ContextStartEvents._EnsembleFidelidade,
                       MOB_EXIBE_FILA_VENDEDOR= false,
                       MOB_EXIBE_FOTOS        = ContextStartEvents._MobExibeFotos,
                       MOB_EXIBE_POPUP_ARREDONDAR = false,
                       MOB_EXIGE_IDENTIFICACAO_PEDIDO = ContextStartEvents._ExigeIdentificacaoPedido,
                       MOB_GATILHO_DESCONTO_MANUAL_ITEM = true,
                       MOB_GIFT_VL_MAXIMO     = ContextStartEvents._GiftVlMax,
                       MOB_GIFT_VL_MINIMO     = ContextStartEvents._GiftVlMin,
                       MOB_GIFT_VL_MULTIPLO   = ContextStartEvents._GiftVlMult,
                       MOB_HAB_VALEOMNI       = false,
                       MOB_HABILITA_BALANCA_AGRANEL   = ContextStartEvents._HabilitaBalancaAgranel,
                       MOB_HABILITA_PROMO_BOTI = ContextStartEvents._HabilitaPromoBoti,
                       MOB_ID_MOEDA_PADRAO    = ContextStartEvents._IdMoedaPadrao,
                       MOB_IMPRIME_TICKET_PRESENTE = ContextStartEvents._Imprime_Ticket_presente,
                       MOB_IP_SERVIDOR_POS    = "",
                       MOB_IP_LANRANIX           = ContextStartEvents._IpLanranix,
                       MOB_IP_LANRANIX1          = ContextStartEvents._Ip1Lanranix,
                       MOB_IP_LANRANIX2          = ContextStartEvents._Ip2Lanranix,
                       MOB_IP_LANRANIX3          = ContextStartEvents._Ip3Lanranix,
                       MOB_IP_LANRANIX4          = ContextStartEvents._Ip4Lanranix,
                       MOB_LAYOUT_BALANCA_AGRANEL = ContextStartEvents._LayoutBalancaAgranel,
                       MOB_LAYOUT_CADASTRO    = ContextStartEvents._MobLayoutCadastro,
                       MOB_LAYOUT_CADASTRO_PJ = ContextStartEvents._MobLayoutCadastroPJ,
                       MOB_LAYOUT_CADASTRO_FID=ContextStartEvents._MobLayoutCadastroFID,
                       MOB_LISTA_DOMINIO      = ContextStartEvents._StrListaDominios,
                       MOB_LISTA_UF_NFCE      = "",
                       MOB_LOG_REVERSA_AGRUPA_DESC = ContextStartEvents._LogReversaAgrupaDesc,
                       MOB_LOG_REVERSA_HABILITA = ContextStartEvents._LogReversaHabilita,
                       MOB_NUM_ESTAB          = "",
                       MOB_OMS_SH_PRECO_LOJA  = ContextStartEvents._OmsShPrecoLoja,
                       MOB_OMS_SHW_CLI        = ContextStartEvents._OmsShwCli,
                       MOB_OMS_SHW_CLI_CHN    = ContextStartEvents._OmsShwCliChn,
                       MOB_OMS_SHW_CLI_PSW    = ContextStartEvents._OmsShwCliPsw,
                       MOB_OMS_SHW_CLI_USR    = ContextStartEvents._OmsShwCliUsr,
                       MOB_OMS_SHW_CLIENTE_ID = ContextStartEvents._OmsShwClienteID,
                       MOB_OMS_SHW_DESC_MANUAL= ContextStartEvents._OmsShwDescManual,
                       MOB_OMS_SHW_ESTOQUE_FILIAL = ContextStartEvents._OmsShwEstoqueFilial,
                       MOB_OMS_SHW_EXIBE_IMAGEM   = true,
                       MOB_OMS_SHW_FRETE_PROMO= ContextStartEvents._OmsShwFretePromo,
                       MOB_OMS_SHW_HAB_HIBRIDA= ContextStartEvents._OmsShwHabHibrida,
                       MOB_OMS_SHW_HABILITA   = ContextStartEvents._MobOmsShwHabilita,
                       MOB_OMS_SHW_MIN_FRETE_GRATIS = ContextStartEvents._OmsShwMinFreteGratis,
                       MOB_OMS_SHW_PWD_CAD    = ContextStartEvents._OmsShwPwdCad,
                       MOB_OMS_SHW_SEP_SKU    = "",
                       MOB_OMS_SHW_UPD_CAD    = ContextStartEvents._OmsShwUpdCad,
                       MOB_OMS_SHW_URL_CAD    = ContextStartEvents._OmsShwUrlCad,
                       MOB_OMS_SHW_URL_IMG    = ContextStartEvents._OmsShwUrlImg,
                       MOB_OMS_SHW_UTILIZA_EAN= false,
                       MOB_OMS_SHW_VALIDA_EAN = false,
                       MOB_OMS_SHW_VERSAO     = 2,
                       MOB_OMS_SKU_COMPOSICAO = ContextStartEvents._OmsComposicaoSku,
                       MOB_OPERACAO_VENDA_CLIENTE = "",
                       MOB_PARAMETERS_OBJECT  = ContextStartEvents._JsonMobParamaterObject,
                       MOB_PORTA_SERVIDOR_POS = "",
                       MOB_PORTA_SERVIDOR_TEF = "",
                       MOB_PROMO_MOTOR_SOMA_DESC_ITEM = false,
                       MOB_RESHOP_LGPD_HABILITA = ContextStartEvents._Reshop_Lgpd,
                       MOB_SENHA_TECNICA      = ContextStartEvents._SenhaTecnica,
                       MOB_SERVICE_HUB_HABILITA = ContextStartEvents._ServiceHubHabilita,
                       MOB_SERVICO_MIDE_CLIENT= ContextStartEvents._ServicoMidEClient,
                       MOB_SOLICITA_SENHA_TECNICA = ContextStartEvents._SolicitaSenhaTecnica,
                       MOB_TEF_CARTAO_DIGITADO= ContextStartEvents._TefCartaoDigitado,
                       MOB_TEF_GIFT_CARD      = ContextStartEvents._TefGiftCard,
                       MOB_TIPO_DOCUMENTO_FISCAL = ContextStartEvents._TipoDocumentoFiscal,
                       MOB_UF_EXIGE_IDCLI_NFCE_CONTI = ContextStartEvents._MobUfExigeIdCliNfceConti ,
                       MOB_UF_LOJA                   = ContextStartEvents._MobUfLoja ,
                       MOB_UNICO_CAMPANHA     = ContextStartEvents._Unico_Campanha,
                       MOB_UNICO_HABILITA     = ContextStartEvents._Unico_Habilita,
                       MOB_UNICO_OFICINA      = ContextStartEvents._Unico_Oficiona_Habilita,
                       MOB_UNICO_PASSWORD     = ContextStartEvents._UnicoPassword,
                       MOB_UNICO_URL          = ContextStartEvents._UnicoUrl,
                       MOB_UNICO_USERNAME     = ContextStartEvents._UnicoUserName,
                       MOB_UNICO_VC_MAIS      = ContextStartEvents._Unico_Vc_Mais,
                       MOB_UNICO_VITRINE      = ContextStartEvents._Unico_Vitrine,
                       MOB_URL_MIDE_CLIENT    = ContextStartEvents._UrlMideClient,
                       MOB_URL_PROMO          = ContextStartEvents._UrlPromo,
                       MOB_VALIDA_CADASTRO_CLIENTE = true,
                       MOB_VALIDA_CLIENTE     = ContextStartEvents._MobValidaCliente,
                       MOB_VALIDA_CLIENTE_SHW = ContextStartEvents._MobValidaClienteShw,
                       OBRIGA_NUMERO_TITULO   = ContextStartEvents._ObrigaNumeroTitulo,
                       OPERACAO_VENDA         = ContextStartEvents._CodOperacaoVenda ,
                       OPERACAO_VENDA_OBG_CLIENTE = false,
                       PAY_HUBS               = ContextStartEvents._LxPayHubs,
                       PEDE_SENHA_VENDEDOR    = ContextStartEvents._PedeSenhaVendedor,
                       TERMINAL               = ContextStartEvents._CodTerminal,
                       TIPO_ESTOQUE_NEGATIVO  = ContextStartEvents._EstoqueNegativo,
                       TIPO_VENDA_VENDEDOR    = ContextStartEvents._TipoVendaVendedor,
                       UTILIZA_BELTARO_OMNI_PROMO= ContextStartEvents._HabilitaPromo,
                       UTILIZA_PADRAO_DTEF    = false,
                       UTILIZA_PROMO_OMNI     = false,
                       HABILITA_LEITURA_EPC   = ContextStartEvents._HabilitaLeituraEPC,
                       MOB_HABILITA_CUPOM_TROCA = ContextStartEvents._MobHabilitaCupomTroca ,
                       OMS_VALIDA_DIAS_SHW    = ContextStartEvents._OmsValidaDiasShw,
                       REMARCACAO_RESHOP_HABILITA = ContextStartEvents._HabilitaRemarcacaoReshop,
                       OMS_GOOGLE_GEOLOCATION_HABILITA = ContextStartEvents._OmsGoogleGeolocationHabilita ,
                       OMS_GOOGLE_GEOLOCATION_TOKEN    = ContextStartEvents._OmsGoogleGeolocationToken,
                       OMS_GOOGLE_GEOLOCATION_DISTANCIA= ContextStartEvents._OmsGoogleGeolocationDistancia ,
                       VALIDA_CGC = ContextStartEvents._MobValidaCgc,
                       HABILITA_CRMBONUS_DESCONT = ContextStartEvents._HabilitaCrmBonusDesconto ,
                       HABILITA_RESHOP_DESCONT   = ContextStartEvents._HabilitaReshopDesconto,
                       HABILITA_SKU_RESHOP       = ContextStartEvents._HabilitaSkuReshop,
                       OMS_SHW_SFX               = ContextStartEvents._OmsShwSfx,
                       HABILITA_FATURAMENTO_BRINDE = ContextStartEvents._HabilitaFaturamentoBrinde,
                       OBRIGA_CADASTRO_NFCE_UF     = ContextStartEvents._ObrigaCadastroNfceUf,
                       MOB_DIAS_EXPURGO_LOG        = ContextStartEvents._MobDiasExpurgoLog,
                       HABILITA_DESCONTO_ITEM_DEVOLUCAO = ContextStartEvents._HabilitaDescontoItemDevolucao,
                       UF_NOTA_ITEM_NFISCAL        = ContextStartEvents._UfNotaItemNaoFiscal,
                       QRLINX_ID_CREDENCIADORA_CARTAO = ContextStartEvents._QrBeltaroIdCredenciadoraCartao ,
                       MOTIVO_DESCONTO             = null,
                       LIMITE_DIFERENCA_TROCA      = ContextStartEvents._LimiteDiferencaTroca ,
                       MOB_RESHOP_CRM_INTEGRACAO   = ContextStartEvents._MobReshopCrmIntegracao,
                       PERMITE_DESCONTO            = ContextStartEvents._PermiteDesconto ,
                       PERMITE_ACRESCIMO           = ContextStartEvents._PermiteAcrescimo,
                       LOYALT_HABILITA             = ContextStartEvents._LoyaltHabilita ,
                       LOYALT_LOCAL_SERVICE        = ContextStartEvents._LoyaltLocalService ,
                       LOYALT_ID                   = ContextStartEvents._LoyaltId,
                       LOYALT_SECRET               = ContextStartEvents._LoyaltSecret,
                       OMS_SHW_OBRIGA_CATALOGO     = ContextStartEvents._OmsShwObrigaCatalogo,
                       FIDELIDADE_MINIMO_IXRANO_UTILIZACAO = ContextStartEvents._FidelidadeMinimoIxranoUtilizacao ,
                       CRMBONUS_HABILITA           = ContextStartEvents._CrmbonusV2Habilita,
                       CRMBONUS_URL_AUTH           = ContextStartEvents._CrmbonusUrlAuth,
                       CRMBONUS_URL_OPER           = ContextStartEvents._CrmbonusUrlOper,
                       CRMBONUS_USUARIO            = ContextStartEvents._CrmbonusUsuario,
                       CRMBONUS_SENHA              = ContextStartEvents._CrmbonusSenha,
                       PROMOCAO_ORDEM              = ContextStartEvents._PromocaoOrdem,
                       HABILITA_LEITURA_CODIGO_2D  = ContextStartEvents._HabilitaLeituraCodigo2D,
                       COD_ADM_PRIVATE_LABEL       = ContextStartEvents._CodAdmPrivateLabel,
                       VISUALIZA_CAMPANHA_DISPONIVEL_RESHOP = ContextStartEvents._VisualizaCampanhaDisponivelReshop,
                       BLOQUEIA_VENDA_NFCE_CNPJ    = ContextStartEvents._BloqueiaVendaNfceCnpj,
                       BLOQCFESAT_DATA_INI         = ContextStartEvents._BloqueiaCfeSat ,
                       HABILITA_BLOQ_PROMO_BOT_ITEM= ContextStartEvents._HabilitaBloqPromoBotItem,
                       REQUEST_TIMEOUT_RESHOP      = ContextStartEvents._RequestTimeoutReshop
                   });
            #endregion
            // parameterList starts empty and is handed to the conversion below. Whatever it holds
            // afterwards becomes the argument array of the dynamic Where.
            List<object> parameterList = new List<object>();
            // The variable is reused for the converted text, so the caller's original predicate
            // string is no longer available after this step. The supplied ObjectParameter array
            // travels into the conversion alongside it.
            predicate = predicate.ToDynamicLinqExpression(typeof(POS_SETUP_LOJA), parameters, parameterList);
            // Applying the dynamic predicate as a second Where on top of the ID_LOJA filter means
            // it can only narrow the result and never add rows from other stores. The returned
            // value is still a deferred query, so the database runs it only when the caller
            // enumerates it.
            return result.Where(predicate, parameterList.ToArray());
        }
    
        #region Columns
        /// <summary>
        /// Filled from LJV_LOJA.COD_LOJA, as the column name's prefix shows. Required with
        /// AllowEmptyStrings lets an empty code pass DataAnnotations validation while still
        /// rejecting null, and MaxLength 6 bounds the code.
        /// </summary>
        [Column("LJV_LOJA.COD_LOJA", Order = 0)]
        [Required(AllowEmptyStrings = true)]
        [Precision(6)]
        [MaxLength(6)]
        public string COD_LOJA { get; set; }

        /// <summary>
        /// Taken from ContextStartEvents._Ambiente, not from the store row. The projection does not
        /// shorten a value longer than the 4-character MaxLength.
        /// </summary>
        [Column("AMBIENTE", Order = 1)]
        [MaxLength(4)]
        public string AMBIENTE { get; set; }

        /// <summary>
        /// Copied from LJV_LOJA.DESC_LOJA, the same source as LOJA, so the two hold identical text
        /// in every GetQueryByParam result. Only LOJA's Column name carries the LJV_LOJA prefix.
        /// </summary>
        [Column("FILIAL", Order = 2)]
        [MaxLength(60)]
        public string FILIAL { get; set; }

        
		/// <remarks>
		/// Loja a que se refere o Maestro, em LJV_LOJA
		/// </remarks>
        
        [Key]
        [Column("LJV_LOJA.ID_LOJA", Order = 3)]
        [Required]
        [Precision(10)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID_LOJA { get; set; }

        /// <summary>
        /// Copied from LJV_LOJA.DESC_LOJA. Required with AllowEmptyStrings accepts an empty
        /// description but not null, and projected rows hold the same value here as in FILIAL.
        /// </summary>
        [Column("LJV_LOJA.DESC_LOJA", Order = 4)]
        [Required(AllowEmptyStrings = true)]
        [Precision(60)]
        [MaxLength(60)]
        public string LOJA { get; set; }

        /// <summary>
        /// Filled from LJV_LOJA.COD_LOJA, so in projected rows it always equals COD_LOJA. Both are
        /// limited to 6 characters.
        /// </summary>
        [Column("COD_FILIAL", Order = 5)]
        [MaxLength(6)]
        public string COD_FILIAL { get; set; }

        /// <remarks>
		/// Terminal conectado no NetPOS
		/// </remarks>
        [Column("TERMINAL", Order = 6)]
        [MaxLength(3)]
        public string TERMINAL { get; set; }

        
		/// <remarks>
		/// Terminal conectado no NetPOS, em ERP.TERMINAL_PDV 
		/// </remarks>
        [Column("ID_TERMINAL", Order = 7)]
        public Nullable<int> ID_TERMINAL { get; set; }

        /// <summary>
        /// Comes from ContextStartEvents._CodGerenteLoja, while ID_GERENTE_LOJA reads the separate
        /// _GerenteLoja member. The projection sets the code and the ID independently of each
        /// other.
        /// </summary>
        [Column("GERENTE_LOJA", Order = 8)]
        [Precision(12)]
        [MaxLength(12)]
        public string GERENTE_LOJA { get; set; }

        [Column("ID_GERENTE_LOJA", Order = 9)]
        public Nullable<int> ID_GERENTE_LOJA { get; set; }

        /// <summary>
        /// Always null in GetQueryByParam results. The price table reaches callers only through
        /// ID_TAB_PRECO, which the projection takes from ContextStartEvents._TabPrecoDefault.
        /// </summary>
        [Column("CODIGO_TAB_PRECO", Order = 10)]
        [MaxLength(2)]
        public string CODIGO_TAB_PRECO { get; set; }

        
		/// <remarks>
		/// Tabela de Preco em ERP.TAB_PRECO
		/// </remarks>
        
        [Column("ID_TAB_PRECO", Order = 11)]
        public Nullable<int> ID_TAB_PRECO { get; set; }

        /// <summary>
        /// Set from ContextStartEvents._CodOperacaoVenda, whereas ID_OPERACAO_VENDA uses
        /// _OperacaoDefault and DESC_OPERACAO_VENDA uses _NomeOperacaoDefault. The three are filled
        /// independently, so keeping code, ID and description consistent depends entirely on those
        /// start-up values.
        /// </summary>
        [Column("OPERACAO_VENDA", Order = 12)]
        [MaxLength(3)]
        public string OPERACAO_VENDA { get; set; }

        
		/// <remarks>
		/// Operacao de Venda, em ERP.OPERACAO_VENDA
		/// </remarks>
        [Column("ID_OPERACAO_VENDA", Order = 13)]
        public Nullable<int> ID_OPERACAO_VENDA { get; set; }

        /// <summary>
        /// From ContextStartEvents._LimiteDesconto. LIMITE_DESCONTO_ITEM, LIMITE_DESCONTO_GERENTE
        /// and LIMITE_DESCONTO_GERENTE_ITEM each read their own start-up member, so every limit can
        /// differ from the others.
        /// </summary>
        [Column("LIMITE_DESCONTO", Order = 14)]
        [Precision(15)]
        [Scale(2)]
        public Nullable<decimal> LIMITE_DESCONTO { get; set; }

        /// <summary>
        /// This column and the next four variant descriptions are always the literal "-" in
        /// projected rows. That value is one character, well under MaxLength 10.
        /// </summary>
        [Column("DESC_DEFINICAO_VARIANTE_01", Order = 15)]
        [MaxLength(10)]
        public string DESC_DEFINICAO_VARIANTE_01 { get; set; }

        [Column("DESC_DEFINICAO_VARIANTE_02", Order = 16)]
        [MaxLength(10)]
        public string DESC_DEFINICAO_VARIANTE_02 { get; set; }

        [Column("DESC_DEFINICAO_VARIANTE_03", Order = 17)]
        [MaxLength(10)]
        public string DESC_DEFINICAO_VARIANTE_03 { get; set; }

        [Column("DESC_DEFINICAO_VARIANTE_04", Order = 18)]
        [MaxLength(10)]
        public string DESC_DEFINICAO_VARIANTE_04 { get; set; }

        [Column("DESC_DEFINICAO_VARIANTE_05", Order = 19)]
        [MaxLength(10)]
        public string DESC_DEFINICAO_VARIANTE_05 { get; set; }

        // LJV_LOJA
        [Column("LJV_LOJA.CNPJ_CPF", Order = 20)]
        [Precision(20)]
        [MaxLength(20)]
        public string CNPJ_CPF { get; set; }

        /// <summary>
        /// Comes from ContextStartEvents._NomeOperacaoDefault; unlike the LJV_LOJA-prefixed
        /// columns, it never depends on the queried store row.
        /// </summary>
        [Column("DESC_OPERACAO_VENDA", Order = 21)]
        [Precision(60)]
        [MaxLength(60)]
        public string DESC_OPERACAO_VENDA { get; set; }

        
		/// <remarks>
		/// Branco PF, Contra PJ
		/// </remarks>
        
        [Column("ID_FILIAL_PFJ", Order = 22)]
        public Nullable<int> ID_FILIAL_PFJ { get; set; }

        
		/// <remarks>
		/// Chave Primaria da Tabela de Banderia, em LJV_BANDEIRA_REDE
		/// </remarks>
        
        // LJV_LOJA
        [Column("LJV_LOJA.ID_BANDEIRA_REDE", Order = 23)]
        [Precision(10)]
        public Nullable<int> ID_BANDEIRA_REDE { get; set; }

        
		/// <remarks>
		/// Identificador dad Bandeira de Rede, em LJV_BANDEIRA_REDE
		/// </remarks>
        
        // LJV_LOJA
        [Column("LJV_LOJA.COD_BANDEIRA_REDE", Order = 24)]
        [Precision(25)]
        [MaxLength(25)]
        public string COD_BANDEIRA_REDE { get; set; }

        /// <summary>
        /// Nullable int read from ContextStartEvents._TipoVendaVendedor and passed through without
        /// any range check.
        /// </summary>
        [Column("TIPO_VENDA_VENDEDOR", Order = 25)]
        public Nullable<int> TIPO_VENDA_VENDEDOR { get; set; }

        /// <summary>
        /// Non-nullable bool set from ContextStartEvents._TefEmisReciboLoja. The assignment
        /// compiles only if that member converts implicitly to a plain bool.
        /// </summary>
        [Column("EMISSAO_RECIBO_LOJA", Order = 26)]
        [Required]
        public bool EMISSAO_RECIBO_LOJA { get; set; }

        /// <summary>
        /// Read from ContextStartEvents._EstoqueNegativo, a member whose name differs from the
        /// property, which matters when tracing the value.
        /// </summary>
        [Column("TIPO_ESTOQUE_NEGATIVO", Order = 27)]
        public Nullable<int> TIPO_ESTOQUE_NEGATIVO { get; set; }

        /// <summary>
        /// From ContextStartEvents._IpLanranix. The numbered MOB_IP_LANRANIX1 to MOB_IP_LANRANIX4
        /// read _Ip1Lanranix through _Ip4Lanranix.
        /// </summary>
        [Column("MOB_IP_LANRANIX", Order = 28)]
        [MaxLength(20)]
        public string MOB_IP_LANRANIX { get; set; }

        /// <summary>
        /// Always an empty string in projected rows, as are MOB_PORTA_SERVIDOR_POS,
        /// MOB_IP_SERVIDOR_POS and MOB_NUM_ESTAB. None of these four is read from the store row or
        /// from start-up values.
        /// </summary>
        [Column("MOB_PORTA_SERVIDOR_TEF", Order = 29)]
        [MaxLength(4)]
        public string MOB_PORTA_SERVIDOR_TEF { get; set; }

        /// <summary>
        /// Filled from ContextStartEvents._TefEmpresa, not from a member named after the column;
        /// MaxLength 10.
        /// </summary>
        [Column("MOB_COD_EMPRESA_LANRANIX", Order = 30)]
        [MaxLength(10)]
        public string MOB_COD_EMPRESA_LANRANIX { get; set; }

        [Column("MOB_PORTA_SERVIDOR_POS", Order = 31)]
        [MaxLength(4)]
        public string MOB_PORTA_SERVIDOR_POS { get; set; }

        [Column("MOB_IP_SERVIDOR_POS", Order = 32)]
        [MaxLength(20)]
        public string MOB_IP_SERVIDOR_POS { get; set; }

        [Column("MOB_NUM_ESTAB", Order = 33)]
        [MaxLength(8)]
        public string MOB_NUM_ESTAB { get; set; }

        /// <summary>
        /// From ContextStartEvents._TefCartaoDigitado. MOB_TEF_GIFT_CARD beside it reads
        /// _TefGiftCard.
        /// </summary>
        [Column("MOB_TEF_CARTAO_DIGITADO", Order = 34)]
        public Nullable<bool> MOB_TEF_CARTAO_DIGITADO { get; set; }

        [Column("MOB_TEF_GIFT_CARD", Order = 35)]
        public Nullable<bool> MOB_TEF_GIFT_CARD { get; set; }

        /// <summary>
        /// The three gift values come from separate start-up members, _GiftVlMin, _GiftVlMax and
        /// _GiftVlMult. The projection does not compare them, so, for example, a minimum of 500
        /// with a maximum of 100 passes through unchanged.
        /// </summary>
        [Column("MOB_GIFT_VL_MINIMO", Order = 36)]
        public Nullable<decimal> MOB_GIFT_VL_MINIMO { get; set; }

        [Column("MOB_GIFT_VL_MAXIMO", Order = 37)]
        public Nullable<decimal> MOB_GIFT_VL_MAXIMO { get; set; }

        [Column("MOB_GIFT_VL_MULTIPLO", Order = 38)]
        public Nullable<decimal> MOB_GIFT_VL_MULTIPLO { get; set; }

        /// <summary>
        /// From _SolicitaSenhaTecnica. MOB_SENHA_TECNICA is filled independently from _SenhaTecnica
        /// and allows up to 250 characters.
        /// </summary>
        [Column("MOB_SOLICITA_SENHA_TECNICA", Order = 39)]
        public Nullable<bool> MOB_SOLICITA_SENHA_TECNICA { get; set; }

        [Column("MOB_SENHA_TECNICA", Order = 40)]
        [MaxLength(250)]
        public string MOB_SENHA_TECNICA { get; set; }

        /// <summary>
        /// From ContextStartEvents._UrlMideClient, limited to 250 characters.
        /// MOB_SERVICO_MIDE_CLIENT comes from _ServicoMidEClient with a 100-character limit.
        /// </summary>
        [Column("MOB_URL_MIDE_CLIENT", Order = 41)]
        [MaxLength(250)]
        public string MOB_URL_MIDE_CLIENT { get; set; }

        /// <summary>
        /// Layout text from _MobLayoutCadastro. Its MaxLength of 8000 is the largest here, shared
        /// with the PJ and FID layouts and with MOB_LISTA_UF_NFCE.
        /// </summary>
        [Column("MOB_LAYOUT_CADASTRO", Order = 42)]
        [MaxLength(8000)]
        public string MOB_LAYOUT_CADASTRO { get; set; }

        [Column("MOB_EXIGE_IDENTIFICACAO_PEDIDO", Order = 43)]
        public Nullable<bool> MOB_EXIGE_IDENTIFICACAO_PEDIDO { get; set; }

        /// <summary>
        /// This column and the USR, PSW and CHN columns come from four separate ContextStartEvents
        /// members, each limited to 100 characters.
        /// </summary>
        [Column("MOB_OMS_SHW_CLI", Order = 44)]
        [MaxLength(100)]
        public string MOB_OMS_SHW_CLI { get; set; }

        [Column("MOB_OMS_SHW_CLI_USR", Order = 45)]
        [MaxLength(100)]
        public string MOB_OMS_SHW_CLI_USR { get; set; }

        [Column("MOB_OMS_SHW_CLI_PSW", Order = 46)]
        [MaxLength(100)]
        public string MOB_OMS_SHW_CLI_PSW { get; set; }

        [Column("MOB_OMS_SHW_CLI_CHN", Order = 47)]
        [MaxLength(100)]
        public string MOB_OMS_SHW_CLI_CHN { get; set; }

        /// <summary>
        /// Always an empty string in projected rows despite its 1000-character limit.
        /// </summary>
        [Column("MOB_OPERACAO_VENDA_CLIENTE", Order = 48)]
        [MaxLength(1000)]
        public string MOB_OPERACAO_VENDA_CLIENTE { get; set; }

        /// <summary>
        /// Fixed false in the projection, like MOB_ATUALIZA_CARRINHO and
        /// MOB_EXIBE_POPUP_ARREDONDAR. Changing these results needs an edit to GetQueryByParam, not
        /// to start-up values.
        /// </summary>
        [Column("MOB_ALT_CLI_TIPO_BLOQ", Order = 49)]
        public Nullable<bool> MOB_ALT_CLI_TIPO_BLOQ { get; set; }

        /// <summary>
        /// Fixed true in the projection, whatever the store or start-up state.
        /// </summary>
        [Column("MOB_VALIDA_CADASTRO_CLIENTE", Order = 50)]
        public Nullable<bool> MOB_VALIDA_CADASTRO_CLIENTE { get; set; }

        /// <summary>
        /// From ContextStartEvents._LimiteDescontoItem, independent of the order-level
        /// LIMITE_DESCONTO.
        /// </summary>
        [Column("LIMITE_DESCONTO_ITEM", Order = 51)]
        [Precision(15)]
        [Scale(2)]
        public Nullable<decimal> LIMITE_DESCONTO_ITEM { get; set; }

        [Column("MOB_LAYOUT_CADASTRO_PJ", Order = 52)]
        [MaxLength(8000)]
        public string MOB_LAYOUT_CADASTRO_PJ { get; set; }

        /// <summary>
        /// Non-nullable short set from _TipoDocumentoFiscal. Required never fails for a value type,
        /// because the property cannot be null.
        /// </summary>
        [Column("MOB_TIPO_DOCUMENTO_FISCAL", Order = 53)]
        [Required]
        public short MOB_TIPO_DOCUMENTO_FISCAL { get; set; }

        [Column("MOB_ATUALIZA_CARRINHO", Order = 54)]
        public Nullable<bool> MOB_ATUALIZA_CARRINHO { get; set; }

        /// <summary>
        /// Fixed at 2 by the projection; no start-up value or store column changes it in query
        /// results.
        /// </summary>
        [Column("MOB_OMS_SHW_VERSAO", Order = 55)]
        [Required]
        public short MOB_OMS_SHW_VERSAO { get; set; }

        /// <summary>
        /// Plain bool read from ContextStartEvents._PedeSenhaVendedor, so it never comes back null.
        /// </summary>
        [Column("PEDE_SENHA_VENDEDOR", Order = 56)]
        [Required]
        public bool PEDE_SENHA_VENDEDOR { get; set; }

        /// <summary>
        /// Fixed false in projected rows.
        /// </summary>
        [Column("OPERACAO_VENDA_OBG_CLIENTE", Order = 57)]
        public Nullable<bool> OPERACAO_VENDA_OBG_CLIENTE { get; set; }

        /// <summary>
        /// From _ChaveAppDynamics, up to 50 characters.
        /// </summary>
        [Column("MOB_CHAVE_APPDYNAMICS", Order = 58)]
        [MaxLength(50)]
        public string MOB_CHAVE_APPDYNAMICS { get; set; }

        /// <summary>
        /// From _Limite_Desconto_Gerente, while the item variant below reads
        /// _Limite_Desconto_Gerente_item. Unlike LIMITE_DESCONTO, neither carries Precision or
        /// Scale attributes.
        /// </summary>
        [Column("LIMITE_DESCONTO_GERENTE", Order = 59)]
        public Nullable<decimal> LIMITE_DESCONTO_GERENTE { get; set; }

        [Column("LIMITE_DESCONTO_GERENTE_ITEM", Order = 60)]
        public Nullable<decimal> LIMITE_DESCONTO_GERENTE_ITEM { get; set; }

        /// <summary>
        /// From _OmsShwClienteID, at most 50 characters.
        /// </summary>
        [Column("MOB_OMS_SHW_CLIENTE_ID", Order = 61)]
        [MaxLength(50)]
        public string MOB_OMS_SHW_CLIENTE_ID { get; set; }

        [Column("MOB_IMPRIME_TICKET_PRESENTE", Order = 62)]
        public Nullable<bool> MOB_IMPRIME_TICKET_PRESENTE { get; set; }

        /// <summary>
        /// Non-nullable and fixed false in the projection.
        /// </summary>
        [Column("MOB_EXIBE_FILA_VENDEDOR", Order = 63)]
        [Required]
        public bool MOB_EXIBE_FILA_VENDEDOR { get; set; }

        [Column("MOB_EXIBE_POPUP_ARREDONDAR", Order = 64)]
        public Nullable<bool> MOB_EXIBE_POPUP_ARREDONDAR { get; set; }

        /// <summary>
        /// Fixed true in projected rows, although the property itself is nullable.
        /// </summary>
        [Column("ALTERA_DESCONTO", Order = 65)]
        public Nullable<bool> ALTERA_DESCONTO { get; set; }

        [Column("MOB_ENSEMBLE_FIDELIDADE", Order = 66)]
        public Nullable<bool> MOB_ENSEMBLE_FIDELIDADE { get; set; }

        /// <summary>
        /// Non-nullable bool fixed true by the projection.
        /// </summary>
        [Column("MOB_GATILHO_DESCONTO_MANUAL_ITEM", Order = 67)]
        [Required]
        public bool MOB_GATILHO_DESCONTO_MANUAL_ITEM { get; set; }

        [Column("MOB_OMS_SH_PRECO_LOJA", Order = 68)]
        public Nullable<bool> MOB_OMS_SH_PRECO_LOJA { get; set; }

        /// <summary>
        /// The URL, password and image URL columns read _OmsShwUrlCad, _OmsShwPwdCad and
        /// _OmsShwUrlImg, each capped at 100 characters. MOB_OMS_SHW_UPD_CAD reads _OmsShwUpdCad.
        /// </summary>
        [Column("MOB_OMS_SHW_URL_CAD", Order = 69)]
        [MaxLength(100)]
        public string MOB_OMS_SHW_URL_CAD { get; set; }

        [Column("MOB_OMS_SHW_PWD_CAD", Order = 70)]
        [MaxLength(100)]
        public string MOB_OMS_SHW_PWD_CAD { get; set; }

        [Column("MOB_OMS_SHW_UPD_CAD", Order = 71)]
        public Nullable<bool> MOB_OMS_SHW_UPD_CAD { get; set; }

        [Column("MOB_OMS_SHW_URL_IMG", Order = 72)]
        [MaxLength(100)]
        public string MOB_OMS_SHW_URL_IMG { get; set; }

        /// <summary>
        /// From ContextStartEvents._EmailLoja, not from LJV_LOJA.
        /// </summary>
        [Column("EMAIL", Order = 73)]
        [MaxLength(100)]
        public string EMAIL { get; set; }

        /// <summary>
        /// Fixed false, while the related UTILIZA_BELTARO_OMNI_PROMO reads _HabilitaPromo.
        /// </summary>
        [Column("UTILIZA_PROMO_OMNI", Order = 74)]
        public Nullable<bool> UTILIZA_PROMO_OMNI { get; set; }

        [Column("UTILIZA_BELTARO_OMNI_PROMO", Order = 75)]
        public Nullable<bool> UTILIZA_BELTARO_OMNI_PROMO { get; set; }

        /// <summary>
        /// Always an empty string in projected rows.
        /// </summary>
        [Column("MOB_OMS_SHW_SEP_SKU", Order = 76)]
        [MaxLength(100)]
        public string MOB_OMS_SHW_SEP_SKU { get; set; }

        [Column("MOB_SERVICE_HUB_HABILITA", Order = 77)]
        public Nullable<bool> MOB_SERVICE_HUB_HABILITA { get; set; }

        /// <summary>
        /// The UNICO URL, user name and password read _UnicoUrl, _UnicoUserName and _UnicoPassword.
        /// The flags that follow read _Unico_Habilita, _Unico_Campanha, _Unico_Vitrine and
        /// _Unico_Vc_Mais.
        /// </summary>
        [Column("MOB_UNICO_URL", Order = 78)]
        [MaxLength(100)]
        public string MOB_UNICO_URL { get; set; }

        [Column("MOB_UNICO_USERNAME", Order = 79)]
        [MaxLength(100)]
        public string MOB_UNICO_USERNAME { get; set; }

        [Column("MOB_UNICO_PASSWORD", Order = 80)]
        [MaxLength(100)]
        public string MOB_UNICO_PASSWORD { get; set; }

        [Column("MOB_UNICO_HABILITA", Order = 81)]
        public Nullable<bool> MOB_UNICO_HABILITA { get; set; }

        [Column("MOB_UNICO_CAMPANHA", Order = 82)]
        public Nullable<bool> MOB_UNICO_CAMPANHA { get; set; }

        [Column("MOB_UNICO_VITRINE", Order = 83)]
        public Nullable<bool> MOB_UNICO_VITRINE { get; set; }

        [Column("MOB_UNICO_VC_MAIS", Order = 84)]
        public Nullable<bool> MOB_UNICO_VC_MAIS { get; set; }

        /// <summary>
        /// From _MobUfExigeIdCliNfceConti, while MOB_UF_LOJA reads _MobUfLoja. Both allow 10
        /// characters.
        /// </summary>
        [Column("MOB_UF_EXIGE_IDCLI_NFCE_CONTI", Order = 85)]
        [MaxLength(10)]
        public string MOB_UF_EXIGE_IDCLI_NFCE_CONTI { get; set; }

        [Column("MOB_UF_LOJA", Order = 86)]
        [MaxLength(10)]
        public string MOB_UF_LOJA { get; set; }

        /// <summary>
        /// Filled from ContextStartEvents._Unico_Oficiona_Habilita.
        /// </summary>
        [Column("MOB_UNICO_OFICINA", Order = 87)]
        public Nullable<bool> MOB_UNICO_OFICINA { get; set; }

        /// <summary>
        /// Fixed false, as are MOB_OMS_SHW_UTILIZA_EAN, MOB_OMS_SHW_VALIDA_EAN and
        /// MOB_HAB_VALEOMNI.
        /// </summary>
        [Column("MOB_PROMO_MOTOR_SOMA_DESC_ITEM", Order = 88)]
        public Nullable<bool> MOB_PROMO_MOTOR_SOMA_DESC_ITEM { get; set; }

        [Column("MOB_OMS_SHW_UTILIZA_EAN", Order = 89)]
        public Nullable<bool> MOB_OMS_SHW_UTILIZA_EAN { get; set; }

        /// <summary>
        /// From _HabilitaPromoBoti; MOB_URL_PROMO reads _UrlPromo.
        /// </summary>
        [Column("MOB_HABILITA_PROMO_BOTI", Order = 90)]
        public Nullable<bool> MOB_HABILITA_PROMO_BOTI { get; set; }

        [Column("MOB_URL_PROMO", Order = 91)]
        [MaxLength(100)]
        public string MOB_URL_PROMO { get; set; }

        [Column("MOB_HAB_VALEOMNI", Order = 92)]
        public Nullable<bool> MOB_HAB_VALEOMNI { get; set; }

        /// <summary>
        /// Nullable decimal from _Desconto_Operacao_Venda.
        /// </summary>
        [Column("DESCONTO_OPERACAO_VENDA", Order = 93)]
        public Nullable<decimal> DESCONTO_OPERACAO_VENDA { get; set; }

        /// <summary>
        /// From _StrListaDominios, up to 1000 characters.
        /// </summary>
        [Column("MOB_LISTA_DOMINIO", Order = 94)]
        [MaxLength(1000)]
        public string MOB_LISTA_DOMINIO { get; set; }

        /// <summary>
        /// From _HabilitaValeCredito.
        /// </summary>
        [Column("HABILITA_VALE_CREDITO_RESHOP", Order = 95)]
        public Nullable<bool> HABILITA_VALE_CREDITO_RESHOP { get; set; }

        /// <summary>
        /// Always an empty string in projected rows despite its 8000-character limit.
        /// </summary>
        [Column("MOB_LISTA_UF_NFCE", Order = 96)]
        [MaxLength(8000)]
        public string MOB_LISTA_UF_NFCE { get; set; }

        /// <summary>
        /// Reads _HabilitaCrmBonus. CRMBONUS_HABILITA further down is a separate column fed by
        /// _CrmbonusV2Habilita, so the two flags can disagree.
        /// </summary>
        [Column("CRM_BONUS_HABILITA", Order = 97)]
        public Nullable<bool> CRM_BONUS_HABILITA { get; set; }

        /// <summary>
        /// Fixed false in projected rows.
        /// </summary>
        [Column("IS_DESCONTO_ITEM_VENDA", Order = 98)]
        public Nullable<bool> IS_DESCONTO_ITEM_VENDA { get; set; }

        /// <summary>
        /// Fixed true in projected rows.
        /// </summary>
        [Column("MOB_OMS_SHW_EXIBE_IMAGEM", Order = 99)]
        public Nullable<bool> MOB_OMS_SHW_EXIBE_IMAGEM { get; set; }

        /// <summary>
        /// Text from ContextStartEvents._JsonMobParamaterObject, limited by MaxLength 1000.
        /// </summary>
        [Column("MOB_PARAMETERS_OBJECT", Order = 100)]
        [MaxLength(1000)]
        public string MOB_PARAMETERS_OBJECT { get; set; }

        /// <summary>
        /// Fixed false.
        /// </summary>
        [Column("UTILIZA_PADRAO_DTEF", Order = 101)]
        public Nullable<bool> UTILIZA_PADRAO_DTEF { get; set; }

        /// <summary>
        /// From _OmsComposicaoSku.
        /// </summary>
        [Column("MOB_OMS_SKU_COMPOSICAO", Order = 102)]
        [MaxLength(10)]
        public string MOB_OMS_SKU_COMPOSICAO { get; set; }

        /// <summary>
        /// Copied from LJV_LOJA.DESC_BANDEIRA_REDE, one of the few columns that depend on the store
        /// row.
        /// </summary>
        [Column("LJV_LOJA.DESC_BANDEIRA_REDE", Order = 103)]
        [Precision(60)]
        [MaxLength(60)]
        public string DESC_BANDEIRA_REDE { get; set; }

        /// <summary>
        /// From _Reshop_Lgpd.
        /// </summary>
        [Column("MOB_RESHOP_LGPD_HABILITA", Order = 104)]
        public Nullable<bool> MOB_RESHOP_LGPD_HABILITA { get; set; }

        /// <summary>
        /// Nullable int from ContextStartEvents._LxPayHubs.
        /// </summary>
        [Column("PAY_HUBS", Order = 105)]
        public Nullable<int> PAY_HUBS { get; set; }

        [Column("MOB_OMS_SHW_VALIDA_EAN", Order = 106)]
        public Nullable<bool> MOB_OMS_SHW_VALIDA_EAN { get; set; }

        /// <summary>
        /// From _ObrigaNumeroTitulo.
        /// </summary>
        [Column("OBRIGA_NUMERO_TITULO", Order = 107)]
        public Nullable<bool> OBRIGA_NUMERO_TITULO { get; set; }

        /// <summary>
        /// MOB_IP_LANRANIX1 to MOB_IP_LANRANIX4 are separate start-up values, each limited to 20
        /// characters like MOB_IP_LANRANIX.
        /// </summary>
        [Column("MOB_IP_LANRANIX1", Order = 108)]
        [MaxLength(20)]
        public string MOB_IP_LANRANIX1 { get; set; }

        [Column("MOB_IP_LANRANIX2", Order = 109)]
        [MaxLength(20)]
        public string MOB_IP_LANRANIX2 { get; set; }

        [Column("MOB_IP_LANRANIX3", Order = 110)]
        [MaxLength(20)]
        public string MOB_IP_LANRANIX3 { get; set; }

        [Column("MOB_IP_LANRANIX4", Order = 111)]
        [MaxLength(20)]
        public string MOB_IP_LANRANIX4 { get; set; }

        /// <summary>
        /// Nullable int from _IdMoedaPadrao.
        /// </summary>
        [Column("MOB_ID_MOEDA_PADRAO", Order = 112)]
        public Nullable<int> MOB_ID_MOEDA_PADRAO { get; set; }

        /// <summary>
        /// The enable flag and the 50-character layout read _HabilitaBalancaAgranel and
        /// _LayoutBalancaAgranel separately.
        /// </summary>
        [Column("MOB_HABILITA_BALANCA_AGRANEL", Order = 113)]
        public Nullable<bool> MOB_HABILITA_BALANCA_AGRANEL { get; set; }

        [Column("MOB_LAYOUT_BALANCA_AGRANEL", Order = 114)]
        [MaxLength(50)]
        public string MOB_LAYOUT_BALANCA_AGRANEL { get; set; }

        /// <summary>
        /// Reads _LogReversaHabilita; the grouping flag below reads _LogReversaAgrupaDesc.
        /// </summary>
        [Column("MOB_LOG_REVERSA_HABILITA", Order = 115)]
        public Nullable<bool> MOB_LOG_REVERSA_HABILITA { get; set; }

        [Column("MOB_LOG_REVERSA_AGRUPA_DESC", Order = 116)]
        public Nullable<bool> MOB_LOG_REVERSA_AGRUPA_DESC { get; set; }

        /// <summary>
        /// From _OmsShwEstoqueFilial.
        /// </summary>
        [Column("MOB_OMS_SHW_ESTOQUE_FILIAL", Order = 117)]
        public Nullable<bool> MOB_OMS_SHW_ESTOQUE_FILIAL { get; set; }

        /// <summary>
        /// Nullable int from _OmsShwFretePromo. The MIN_FRETE_GRATIS value below is a decimal from
        /// _OmsShwMinFreteGratis.
        /// </summary>
        [Column("MOB_OMS_SHW_FRETE_PROMO", Order = 118)]
        public Nullable<int> MOB_OMS_SHW_FRETE_PROMO { get; set; }

        [Column("MOB_OMS_SHW_MIN_FRETE_GRATIS", Order = 119)]
        public Nullable<decimal> MOB_OMS_SHW_MIN_FRETE_GRATIS { get; set; }

        /// <summary>
        /// A string of up to 100 characters, not a flag, read from _MobValidaCliente. The SHW
        /// variant reads _MobValidaClienteShw.
        /// </summary>
        [Column("MOB_VALIDA_CLIENTE", Order = 120)]
        [MaxLength(100)]
        public string MOB_VALIDA_CLIENTE { get; set; }

        [Column("MOB_VALIDA_CLIENTE_SHW", Order = 121)]
        [MaxLength(100)]
        public string MOB_VALIDA_CLIENTE_SHW { get; set; }

        /// <summary>
        /// From _MobExibeFotos.
        /// </summary>
        [Column("MOB_EXIBE_FOTOS", Order = 122)]
        public Nullable<bool> MOB_EXIBE_FOTOS { get; set; }

        [Column("MOB_OMS_SHW_DESC_MANUAL", Order = 123)]
        public Nullable<bool> MOB_OMS_SHW_DESC_MANUAL { get; set; }

        [Column("MOB_SERVICO_MIDE_CLIENT", Order = 124)]
        [MaxLength(100)]
        public string MOB_SERVICO_MIDE_CLIENT { get; set; }

        /// <summary>
        /// Non-nullable bool from _OmsShwHabHibrida.
        /// </summary>
        [Column("MOB_OMS_SHW_HAB_HIBRIDA", Order = 125)]
        [Required]
        public bool MOB_OMS_SHW_HAB_HIBRIDA { get; set; }

        /// <summary>
        /// From _MobLayoutCadastroFID.
        /// </summary>
        [Column("MOB_LAYOUT_CADASTRO_FID", Order = 126)]
        [MaxLength(8000)]
        public string MOB_LAYOUT_CADASTRO_FID { get; set; }

        /// <summary>
        /// From _HabilitaLeituraEPC.
        /// </summary>
        [Column("HABILITA_LEITURA_EPC", Order = 127)]
        public Nullable<bool> HABILITA_LEITURA_EPC { get; set; }

        [Column("MOB_HABILITA_CUPOM_TROCA", Order = 128)]
        public Nullable<bool> MOB_HABILITA_CUPOM_TROCA { get; set; }

        [Column("OMS_VALIDA_DIAS_SHW", Order = 129)]
        public Nullable<bool> OMS_VALIDA_DIAS_SHW { get; set; }

        /// <summary>
        /// From _MobOmsShwHabilita.
        /// </summary>
        [Column("MOB_OMS_SHW_HABILITA", Order = 130)]
        public Nullable<bool> MOB_OMS_SHW_HABILITA { get; set; }

        [Column("REMARCACAO_RESHOP_HABILITA", Order = 131)]
        public Nullable<bool> REMARCACAO_RESHOP_HABILITA { get; set; }

        /// <summary>
        /// The flag, token and distance come from three separate start-up members. The token column
        /// has no MaxLength, so this model puts no bound on its length.
        /// </summary>
        [Column("OMS_GOOGLE_GEOLOCATION_HABILITA", Order = 132)]
        public Nullable<bool> OMS_GOOGLE_GEOLOCATION_HABILITA { get; set; }

        [Column("OMS_GOOGLE_GEOLOCATION_TOKEN", Order = 133)]
        public string OMS_GOOGLE_GEOLOCATION_TOKEN { get; set; }

        [Column("OMS_GOOGLE_GEOLOCATION_DISTANCIA", Order = 134)]
        public Nullable<int> OMS_GOOGLE_GEOLOCATION_DISTANCIA { get; set; }

        /// <summary>
        /// From _MobValidaCgc.
        /// </summary>
        [Column("VALIDA_CGC", Order = 135)]
        public Nullable<bool> VALIDA_CGC { get; set; }

        /// <summary>
        /// From _HabilitaCrmBonusDesconto.
        /// </summary>
        [Column("HABILITA_CRMBONUS_DESCONT", Order = 136)]
        public Nullable<bool> HABILITA_CRMBONUS_DESCONT { get; set; }

        /// <summary>
        /// From _HabilitaReshopDesconto.
        /// </summary>
        [Column("HABILITA_RESHOP_DESCONT", Order = 142)]
        public Nullable<bool> HABILITA_RESHOP_DESCONT { get; set; }

        /// <summary>
        /// From _HabilitaSkuReshop.
        /// </summary>
        [Column("HABILITA_SKU_RESHOP", Order = 137)]
        public Nullable<bool> HABILITA_SKU_RESHOP { get; set; }

        /// <summary>
        /// String from _OmsShwSfx, with no MaxLength.
        /// </summary>
        [Column("OMS_SHW_SFX", Order = 138)]
        public string OMS_SHW_SFX { get; set; }

        [Column("HABILITA_FATURAMENTO_BRINDE", Order = 139)]
        public Nullable<bool> HABILITA_FATURAMENTO_BRINDE { get; set; }

        /// <summary>
        /// A string rather than a flag, read from _ObrigaCadastroNfceUf.
        /// </summary>
        [Column("OBRIGA_CADASTRO_NFCE_UF", Order = 140)]
        public string OBRIGA_CADASTRO_NFCE_UF { get; set; }

        /// <summary>
        /// Nullable int from _MobDiasExpurgoLog.
        /// </summary>
        [Column("MOB_DIAS_EXPURGO_LOG", Order = 141)]
        public Nullable<int> MOB_DIAS_EXPURGO_LOG { get; set; }

        [Column("HABILITA_DESCONTO_ITEM_DEVOLUCAO", Order = 142)]
        public Nullable<bool> HABILITA_DESCONTO_ITEM_DEVOLUCAO { get; set; }

        /// <summary>
        /// Filled from _UfNotaItemNaoFiscal.
        /// </summary>
        [Column("UF_NOTA_ITEM_NFISCAL", Order = 143)]
        public string UF_NOTA_ITEM_NFISCAL { get; set; }

        /// <summary>
        /// Filled from _QrBeltaroIdCredenciadoraCartao.
        /// </summary>
        [Column("QRLINX_ID_CREDENCIADORA_CARTAO", Order = 144)]
        public Nullable<int> QRLINX_ID_CREDENCIADORA_CARTAO { get; set; }

        /// <summary>
        /// TypeName bit maps this nullable bool to a SQL bit column. The projection always sets it
        /// to null.
        /// </summary>
        [Column("MOTIVO_DESCONTO", TypeName = "bit", Order = 145)]
        public Nullable<bool> MOTIVO_DESCONTO { get; set; }

        /// <summary>
        /// Nullable decimal from _LimiteDiferencaTroca.
        /// </summary>
        [Column("LIMITE_DIFERENCA_TROCA", Order = 146)]
        public Nullable<decimal> LIMITE_DIFERENCA_TROCA { get; set; }

        [Column("MOB_RESHOP_CRM_INTEGRACAO", TypeName = "bit", Order = 147)]
        public Nullable<bool> MOB_RESHOP_CRM_INTEGRACAO { get; set; }

        /// <summary>
        /// This column and PERMITE_ACRESCIMO read _PermiteDesconto and _PermiteAcrescimo. Both are
        /// declared as SQL bit columns.
        /// </summary>
        [Column("PERMITE_DESCONTO", TypeName = "bit", Order = 148)]
        public Nullable<bool> PERMITE_DESCONTO { get; set; }

        [Column("PERMITE_ACRESCIMO", TypeName = "bit", Order = 149)]
        public Nullable<bool> PERMITE_ACRESCIMO { get; set; }

        /// <summary>
        /// The LOYALT flag, local service, ID and secret come from four separate ContextStartEvents
        /// members. The string columns among them have no MaxLength.
        /// </summary>
        [Column("LOYALT_HABILITA", Order = 150)]
        public Nullable<bool> LOYALT_HABILITA { get; set; }

        [Column("LOYALT_LOCAL_SERVICE", Order = 151)]
        public string LOYALT_LOCAL_SERVICE { get; set; }

        [Column("LOYALT_ID", Order = 152)]
        public string LOYALT_ID { get; set; }

        [Column("LOYALT_SECRET", Order = 153)]
        public string LOYALT_SECRET { get; set; }

        [Column("OMS_SHW_OBRIGA_CATALOGO", Order = 154)]
        public Nullable<bool> OMS_SHW_OBRIGA_CATALOGO { get; set; }

        /// <summary>
        /// Nullable decimal from _FidelidadeMinimoIxranoUtilizacao.
        /// </summary>
        [Column("FIDELIDADE_MINIMO_IXRANO_UTILIZACAO", Order = 155)]
        public Nullable<decimal> FIDELIDADE_MINIMO_IXRANO_UTILIZACAO { get; set; }

        /// <summary>
        /// Reads _CrmbonusV2Habilita, independent of CRM_BONUS_HABILITA. The URL, user and password
        /// columns below read their own _Crmbonus members.
        /// </summary>
        [Column("CRMBONUS_HABILITA", Order = 156)]
        public Nullable<bool> CRMBONUS_HABILITA { get; set; }

        [Column("CRMBONUS_URL_AUTH", Order = 157)]
        public string CRMBONUS_URL_AUTH { get; set; }

        [Column("CRMBONUS_URL_OPER", Order = 158)]
        public string CRMBONUS_URL_OPER { get; set; }

        [Column("CRMBONUS_USUARIO", Order = 159)]
        public string CRMBONUS_USUARIO { get; set; }

        [Column("CRMBONUS_SENHA", Order = 160)]
        public string CRMBONUS_SENHA { get; set; }

        /// <summary>
        /// String from _PromocaoOrdem.
        /// </summary>
        [Column("PROMOCAO_ORDEM", Order = 161)]
        public string PROMOCAO_ORDEM { get; set; }

        [Column("HABILITA_LEITURA_CODIGO_2D", Order = 162)]
        public Nullable<bool> HABILITA_LEITURA_CODIGO_2D { get; set; }

        /// <summary>
        /// String from _CodAdmPrivateLabel.
        /// </summary>
        [Column("COD_ADM_PRIVATE_LABEL", Order = 163)]
        public string COD_ADM_PRIVATE_LABEL { get; set; }

        [Column("VISUALIZA_CAMPANHA_DISPONIVEL_RESHOP", Order = 164)]
        public Nullable<bool> VISUALIZA_CAMPANHA_DISPONIVEL_RESHOP { get; set; }

        [Column("BLOQUEIA_VENDA_NFCE_CNPJ", Order = 165)]
        public Nullable<bool> BLOQUEIA_VENDA_NFCE_CNPJ { get; set; }

        /// <summary>
        /// Despite the DATA_INI suffix this is a nullable bool, filled from
        /// ContextStartEvents._BloqueiaCfeSat.
        /// </summary>
        [Column("BLOQCFESAT_DATA_INI", Order = 166)]
        public Nullable<bool> BLOQCFESAT_DATA_INI { get; set; }

        [Column("HABILITA_BLOQ_PROMO_BOT_ITEM", Order = 167)]
        public Nullable<bool> HABILITA_BLOQ_PROMO_BOT_ITEM { get; set; }

        /// <summary>
        /// Non-nullable int from _RequestTimeoutReshop, so query results never carry null here.
        /// </summary>
        [Column("REQUEST_TIMEOUT_RESHOP", Order = 168)]
        public int REQUEST_TIMEOUT_RESHOP { get; set; }

        #endregion
    }
    #pragma warning restore 1591
}
