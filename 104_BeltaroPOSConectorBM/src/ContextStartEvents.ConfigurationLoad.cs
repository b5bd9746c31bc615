/*
 * Reads the store's configuration from the POS database into static fields of ContextStartEvents,
 * then purges old logs and may start the cash service. Load casts the given DbContext to
 * ConectorPOS. On a full load it reads the store and terminal rows, pings the store, and queries a
 * fixed list of parameter titles. It converts each value into a typed field with its own default,
 * then resolves the manager, the sale operation and the registration layouts. Three JSON strings
 * are built along the way: the mobile parameters, the store flags, and the combined
 * additional-parameter object, which must be serialized last. Later passes only refresh the TEF
 * server entries and TEF_EMPRESA.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Beltaro.LinqExtensions;
using Beltaro.MobHelper;
using Beltaro.MobService.Service;
using Beltaro.MobService.Service.Service;
using Beltaro.MobService.Service.UX;
using Beltaro.MobService.Service.Workarea;
using Beltaro.Tools;
using log4net;
using Newtonsoft.Json;

namespace Beltaro.POSConector.BM
{
    public partial class ContextStartEvents
    {
        #region Static Methods
        /// <summary>
        /// Carrega os parametros de configuração para a Aplicação.
        /// </summary>
        public static void Load(DbContext context)
        {
            Log.Info("Parametros - Etapa 1");
            // The first call, while _IdLoja is still empty, loads every setting; a failed load
            // empties it again, so the next call loads every setting again. Every other call
            // (also the contexts made while the first load runs) takes the else branch, which only
            // rereads the TEF server addresses and TEF_EMPRESA.
            // Both paths then purge logs and may start the cash service.
            if (_IdLoja.IsNullOrEmpty())
            {
                // Any exception thrown inside this try, from a cast, a query, a parse or an
                // explicit throw, reaches the catch below. That catch logs it, resets _IdLoja and
                // rethrows a generic exception, so the load is all-or-nothing as far as the
                // full-load branch is concerned.
                try
                {
                    // GetLoja and GetTerminal supply the two keys used by every lookup below.
                    // _IdLoja becomes non-empty here, before any row is read, and stays non-empty
                    // unless the outer catch resets it to 0.
                    _IdLoja = GetLoja();
                    _Terminal = GetTerminal();

                    // The cast throws InvalidCastException if the context is of another type. That
                    // exception is caught below like any other, so it also fails the load and
                    // resets _IdLoja.
                    ConectorPOS conectorPOS = (ConectorPOS)context;

                    // Called before any table below is queried. An exception from it aborts the
                    // whole load through the outer catch.
                    UpdateDatabase(conectorPOS);

                    AjustaUpdateXml();

                    // FirstOrDefault yields null when no store row has this id. The member access
                    // on the next line then throws NullReferenceException, which the outer catch
                    // turns into the generic error and an _IdLoja reset.
                    LJV_LOJA loja = conectorPOS.LJV_LOJA.FirstOrDefault(p => p.ID_LOJA == _IdLoja);
                    _IdFilialPfj = loja.ID_FILIAL_PFJ;
                    // _Loja is the numeric store id rendered as text, not the store code, which
                    // goes to _CodLoja on the next line.
                    _Loja = _IdLoja.ToString();
                    _CodLoja = loja.COD_LOJA;
                    _EmailLoja = loja.EMAIL;
                    _IdBeltaro = loja.ID_BELTARO;

                    // The same null rule applies as for the store lookup: a terminal id with no
                    // row makes the next line throw, and the whole load fails.
                    LJV_TERMINAL terminal = conectorPOS.LJV_TERMINAL.FirstOrDefault(p => p.ID_TERMINAL == _Terminal);
                    _CodTerminal = terminal.COD_TERMINAL;
                    _IdTerminal = terminal.ID_TERMINAL;

                    // The ping runs before any parameter is read, so an exception from it stops
                    // the load just as a missing parameter would.
                    WorkareaService serviceWorkarea = new WorkareaService();
                    serviceWorkarea.EnviaPingLoja();

                    Log.Info("Parametros - Etapa 2");
                    // Only titles in this list reach listParametros. A lookup below for a title
                    // missing from this list always gets null and falls back to its default, so a
                    // new setting needs its title added both here and in its own lookup.
                    List<string> filter = new List<string>
                                          {
                                              "BASE_ADDRESS_RESHOP",
                                              "CAIXA_FECHAMENTO_CONFERENCIA",
                                              "CHAVE_APPDYNAMICS",
                                              "CRMBONUS_HABILITA_V2",
                                              "CRMBONUS_SENHA_V2",
                                              "CRMBONUS_URL_AUTH_V2",
                                              "CRMBONUS_URL_OPER_V2",
                                              "CRMBONUS_USUARIO_V2",
                                              "DESABILITA_DESCONTO_TAB_PRECO",
                                              "DOMINIOS_EMAIL_SUGESTAO_1",
                                              "DOMINIOS_EMAIL_SUGESTAO_2",
                                              "DOMINIOS_EMAIL_SUGESTAO_3",
                                              "ENSEMBLE_FIDELIDADE",
                                              "FIDELIDADE_MINIMO_IXRANO_UTILIZACAO",
                                              "GIFT_CARD_VALOR_MAXIMO",
                                              "GIFT_CARD_VALOR_MINIMO",
                                              "GIFT_CARD_VALOR_MULTIPLO",
                                              "HABILITA_BALANCA_AGRANEL",
                                              "HABILITA_CAMPANHAS_RESHOP",
                                              "HABILITA_CRMBONUS_DESCONT",
                                              "HABILITA_CRM_BONUS",
                                              "HABILITA_DESCONTO_ITEM_DEVOLUCAO",
                                              "HABILITA_FACA_VOCE",
                                              "HABILITA_FATURAMENTO_BRINDE",
                                              "HABILITA_FIDELIDADE_RESHOP",
                                              "HABILITA_LEITURA_EPC",
                                              "HABILITA_OFICINA",
                                              "HABILITA_ONETRUST_LGPD",
                                              "HABILITA_PROMO",
                                              "HABILITA_PROMO_BOT",
                                              "HABILITA_RESHOP_LGPD",
                                              "HABILITA_SERVICE_HUB",
                                              "HABILITA_SKU_RESHOP",
                                              "HABILITA_VALE_CREDITO_RESHOP",
                                              "HABILITA_VITRINE",
                                              "IDENTIFICACAO_PEDIDO",
                                              "ID_GERENTE_LOJA",
                                              "ID_LAYOUT_CAD_CLIENTE",
                                              "ID_LAYOUT_CAD_CLIENTE_FID",
                                              "ID_LAYOUT_CAD_CLIENTE_PJ",
                                              "ID_MOEDA_PADRAO",
                                              "ID_OPERACAO_VENDA",
                                              "IMPRESSORA_MOBILE",
                                              "IMPRIME_COMPROVANTE_PRESENTE",
                                              "INTERMEDIADOR_CNPJ_OMS_PADRAO",
                                              "INTERMEDIADOR_HABILITA",
                                              "LAYOUT_BALANCA_AGRANEL",
                                              "LIMITE_DIFERENCA_TROCA",
                                              "LINXPAY_BRANDS",
                                              "LINXPAY_CATEGORY",
                                              "LINXPAY_CHAVESECRETA",
                                              "LINXPAY_EMAIL",
                                              "LINXPAY_EMAIL_AUTENTICA",
                                              "LINXPAY_EMAIL_PORTA",
                                              "LINXPAY_EMAIL_SENHA",
                                              "LINXPAY_HABILITA",
                                              "LINXPAY_HABILITA_COBRANCA_FRETE",
                                              "LINXPAY_PARCELA_PGTO",
                                              "LINXPAY_SENHA",
                                              "LINXPAY_SERVIDOR_EMAIL",
                                              "LINXPAY_URL",
                                              "LINXPAY_URL_NOTIFICATION",
                                              "LINXPAY_URL_PAYMENT",
                                              "LINXPAY_URL_RETURN",
                                              "LINXPAY_URL_SHOPPING",
                                              "LINXPAY_USUARIO",
                                              "MCKOUT_EMISSAO_TEF_EMPRESA",
                                              "MOB_ALTERA_LOGIN",
                                              "MOB_DESABILITA_TROCA_DE_VENDEDOR",
                                              "MOB_DIAS_EXPURGO_LOG",
                                              "MOB_EXIBE_FOTOS",
                                              "MOB_HABILITA_CUPOM_TROCA",
                                              "MOB_OMS_SHW_HABILITA",
                                              "MOB_PERMITE_DEVOLUCAO",
                                              "MOB_POSMANUAL_SMARTPOS",
                                              "MOB_TELEMETRIA_HABILITA",
                                              "MOB_TELEMETRIA_INSTRUMENTATION_KEY",
                                              "MOB_VALIDA_CLIENTE",
                                              "MOB_VALIDA_CLIENTE_SHW",
                                              "NFCE_CLIENT_URL",
                                              "OBRIGA_CADASTRO_NFCE_UF",
                                              "OBRIGA_IDCLIENTE_NFCE_CONTING_UF",
                                              "OBRIGA_NUMERO_TITULO",
                                              "OMS_CLIENT_ID",
                                              "OMS_GOOGLE_GEOLOCATION_DISTANCIA",
                                              "OMS_GOOGLE_GEOLOCATION_HABILITA",
                                              "OMS_GOOGLE_GEOLOCATION_TOKEN",
                                              "OMS_PASS",
                                              "OMS_SHW_CLI",
                                              "OMS_SHW_CLI_CHN",
                                              "OMS_SHW_DESC_MANUAL",
                                              "OMS_SHW_ESTOQUE_FILIAL",
                                              "OMS_SHW_FRETE_PROMO",
                                              "OMS_SHW_HAB_HIBRIDA",
                                              "OMS_SHW_MIN_FRETE_GRATIS",
                                              "OMS_SHW_PRECO_LOJA",
                                              "OMS_SHW_PWD_CAD",
                                              "OMS_SHW_SFX",
                                              "OMS_SHW_SEP_SKU",
                                              "OMS_SHW_TIPO_ORDERID",
                                              "OMS_SHW_UPD_CAD",
                                              "OMS_SHW_URL_CAD",
                                              "OMS_SHW_URL_IMG",
                                              "OMS_SHW_UTILIZA_EAN",
                                              "OMS_SKU_COMPOSICAO",
                                              "OMS_USER",
                                              "OMS_VALIDA_DIAS_SHW",
                                              "OMS_SHW_MODALIDADES",
                                              "ONETRUST_URL_CONSENTIMENTOS",
                                              "PASSWORD_RESHOP",
                                              "PAY_HUBS",
                                              "PERMITE_ACRESCIMO",
                                              "PERMITE_DESCONTO",
                                              "PROMOCAO_ORDEM_V2",
                                              "QRLINX_ID_CREDENCIADORA_CARTAO",
                                              "QRLINX_URL",
                                              "REMARCACAO_RESHOP_HABILITA",
                                              "SENHA_TECNICA",
                                              "SERVICE_HUB_CHAVE_INTEGRACAO",
                                              "SERVICE_HUB_CODIGO_LOJA",
                                              "SERVICE_HUB_URL",
                                              "SOLICITA_SENHA_TECNICA",
                                              "TEF_CARTAO_DIGITADO",
                                              "TEF_EMPRESA",
                                              "TEF_GIFT_CARD",
                                              "TEF_SERVIDOR",
                                              "TEF_SERVIDOR_01",
                                              "TEF_SERVIDOR_02",
                                              "TEF_SERVIDOR_03",
                                              "TEF_SERVIDOR_04",
                                              "TIPO_ESTOQUE_NEGATIVO",
                                              "TIPO_VENDA_VENDEDOR",
                                              "URL_PROMO",
                                              "USER_NAME_RESHOP",
                                              "UTILIZA_CANAL_VENDA_ORIGEM",
                                              "VALE_OMNI_CHAVE_INTEGRACAO",
                                              "VALE_OMNI_CODIGO_LOJA",
                                              "VALE_OMNI_HABILITA",
                                              "VALE_OMNI_URL",
                                              "VALIDA_CGC",
                                              "HABILITA_LEITURA_CODIGO_2D",
                                              "VISUALIZA_CAMPANHA_DISPONIVEL_RESHOP",
                                              "BLOQUEIA_VENDA_NFCE_CNPJ",
                                              "HABILITA_BLOQ_PROMO_BOT_ITEM",
                                              "REQUEST_TIMEOUT_RESHOP"
                                          };

                    // The trimmed title is matched against the list inside the database query. The
                    // lookups below, however, compare TITULO_PARAMETRO exactly, so a row whose
                    // title carries surrounding spaces passes this query but is not found by those
                    // lookups.
                    List<LJV_PARAMETRO> listParametros = conectorPOS.LJV_PARAMETRO.Where(it => (filter.Contains(it.TITULO_PARAMETRO.Trim()))).ToList();

                    Log.Info("Parametros - Etapa 3");
                    // An empty result skips every conversion and reaches the throw in the else
                    // branch. The outer catch then turns it into the generic error and resets
                    // _IdLoja.
                    if (!listParametros.IsNullOrEmpty())
                    {
                        // When several rows share a title, FirstOrDefault takes the first in the
                        // order the query returned them. A missing title gives null, which each
                        // conversion further down maps to its default.
                        LJV_PARAMETRO parametroIdGerente = listParametros.FirstOrDefault(t => t.TITULO_PARAMETRO == "ID_GERENTE_LOJA");
                        LJV_PARAMETRO parametroIdOperacaoVenda = listParametros.FirstOrDefault(t => t.TITULO_PARAMETRO == "ID_OPERACAO_VENDA");
                        LJV_PARAMETRO parametroTipoVendaVendedor = listParametros.FirstOrDefault(t => t.TITULO_PARAMETRO == "TIPO_VENDA_VENDEDOR");
                        // This row is read under MOB_POSMANUAL_SMARTPOS and feeds
                        // _TefEmisReciboLoja through Convert.ToBoolean with a default of false.
                        // The same title is read again further down for _MobPosManualSmartpos with
                        // a default of true, so a missing row gives false for one field and true
                        // for the other.
                        LJV_PARAMETRO parameterEmiteReciboLoja = listParametros.FirstOrDefault(t => t.TITULO_PARAMETRO == "MOB_POSMANUAL_SMARTPOS");
                        LJV_PARAMETRO parameterEstoqueNegativo = listParametros.FirstOrDefault(t => t.TITULO_PARAMETRO == "TIPO_ESTOQUE_NEGATIVO");
                        // The five TEF server rows are only looked up here. They are turned into
                        // addresses further down, and the refresh branch repeats the same reads on
                        // every later call.
                        LJV_PARAMETRO parameterPersistenceUnitOrigin = listParametros.FirstOrDefault(t => t.TITULO_PARAMETRO == "TEF_SERVIDOR");
                        LJV_PARAMETRO parameterPersistenceUnit01 = listParametros.FirstOrDefault(t => t.TITULO_PARAMETRO == "TEF_SERVIDOR_01");
                        LJV_PARAMETRO parameterPersistenceUnit02 = listParametros.FirstOrDefault(t => t.TITULO_PARAMETRO == "TEF_SERVIDOR_02");
                        LJV_PARAMETRO parameterPersistenceUnit03 = listParametros.FirstOrDefault(t => t.TITULO_PARAMETRO == "TEF_SERVIDOR_03");
                        LJV_PARAMETRO parameterPersistenceUnit04 = listParametros.FirstOrDefault(t => t.TITULO_PARAMETRO == "TEF_SERVIDOR_04");
                        LJV_PARAMETRO parameterHubs = listParametros.FirstOrDefault(t => t.TITULO_PARAMETRO == "PAY_HUBS");

                        LJV_PARAMETRO parameterTefEmpresa = listParametros.FirstOrDefault(t => t.TITULO_PARAMETRO == "TEF_EMPRESA");

                        LJV_PARAMETRO parameterTefCartaoDigitado = listParametros.FirstOrDefault(t => t.TITULO_PARAMETRO == "TEF_CARTAO_DIGITADO");

                        LJV_PARAMETRO parameterTefGiftCard = listParametros.FirstOrDefault(t => t.TITULO_PARAMETRO == "TEF_GIFT_CARD");

                        LJV_PARAMETRO parameterGiftVlMin = listParametros.FirstOrDefault(t => t.TITULO_PARAMETRO == "GIFT_CARD_VALOR_MINIMO");

                        LJV_PARAMETRO parameterGiftVlMax = listParametros.FirstOrDefault(t => t.TITULO_PARAMETRO == "GIFT_CARD_VALOR_MAXIMO");

                        LJV_PARAMETRO parameterGiftVlMult = listParametros.FirstOrDefault(t => t.TITULO_PARAMETRO == "GIFT_CARD_VALOR_MULTIPLO");

                        LJV_PARAMETRO parameterExibeFotos = listParametros.FirstOrDefault(t => t.TITULO_PARAMETRO == "MOB_EXIBE_FOTOS");

                        Log.Info("Parametros - Etapa 4");

                        bool auxMobOmsShwHabilita;
                        // Three list scans find the same row: Exists, then Find to test the value,
                        // then Find to read it. Only a value equal to "true" after Trim and
                        // ToLower gives true, so " TRUE " enables the flag while "1" or "yes" does
                        // not. A missing row or an empty value gives false.
                        if (listParametros.Exists(t => t.TITULO_PARAMETRO == "MOB_OMS_SHW_HABILITA")
                            && !listParametros.Find(t => t.TITULO_PARAMETRO == "MOB_OMS_SHW_HABILITA").VALOR_PARAMETRO.IsNullOrEmpty())
                            auxMobOmsShwHabilita = listParametros.Find(t => t.TITULO_PARAMETRO == "MOB_OMS_SHW_HABILITA").VALOR_PARAMETRO.Trim().ToLower() == "true" ? true : false;
                        else
                            auxMobOmsShwHabilita = false;
                        _MobOmsShwHabilita = auxMobOmsShwHabilita;

                        bool auxCaixaConferencia;
                        // The closing-check flag follows the same rule: "True" in any case enables
                        // it, while any other text, a missing row or an empty value leaves it
                        // false.
                        if (listParametros.Exists(t => t.TITULO_PARAMETRO == "CAIXA_FECHAMENTO_CONFERENCIA")
                            && !listParametros.Find(t => t.TITULO_PARAMETRO == "CAIXA_FECHAMENTO_CONFERENCIA").VALOR_PARAMETRO.IsNullOrEmpty())
                            auxCaixaConferencia = listParametros.Find(t => t.TITULO_PARAMETRO == "CAIXA_FECHAMENTO_CONFERENCIA").VALOR_PARAMETRO.Trim().ToLower() == "true" ? true : false;
                        else
                            auxCaixaConferencia = false;
                        _CaixaConferenciaHabilitada = auxCaixaConferencia;

                        Log.Info("Parametros - Etapa 5");
                        LJV_PARAMETRO parametroWmsGoogGeolocHabilita = listParametros.FirstOrDefault(t => t.TITULO_PARAMETRO == "OMS_GOOGLE_GEOLOCATION_HABILITA");

                        LJV_PARAMETRO parametroWmsGoogGeolocToken = listParametros.FirstOrDefault(t => t.TITULO_PARAMETRO == "OMS_GOOGLE_GEOLOCATION_TOKEN");

                        LJV_PARAMETRO parametroWmsGoogGeolocDistancia = listParametros.FirstOrDefault(t => t.TITULO_PARAMETRO == "OMS_GOOGLE_GEOLOCATION_DISTANCIA");

                        Log.Info("Parametros - Etapa 6");
                        LJV_PARAMETRO parametroMobValidaCgc = listParametros.FirstOrDefault(t => t.TITULO_PARAMETRO == "VALIDA_CGC");

                        LJV_PARAMETRO parametroHabilitaSkuReshop = listParametros.FirstOrDefault(t => t.TITULO_PARAMETRO == "HABILITA_SKU_RESHOP");

                        Log.Info("Parametros - Etapa 7");
                        LJV_PARAMETRO parametroHabilitaFaturamentoBrinde = listParametros.FirstOrDefault(t => t.TITULO_PARAMETRO == "HABILITA_FATURAMENTO_BRINDE");

                        LJV_PARAMETRO parametroObrigaCadastroNfceUf = listParametros.FirstOrDefault(t => t.TITULO_PARAMETRO == "OBRIGA_CADASTRO_NFCE_UF");

                        Log.Info("Parametros - Etapa 8");
                        LJV_PARAMETRO parametroDiasExpurgoLog = listParametros.FirstOrDefault(t => t.TITULO_PARAMETRO == "MOB_DIAS_EXPURGO_LOG");

                        Log.Info("Parametros - Etapa 9");
                        LJV_PARAMETRO parametroHabilitaValeDesconto = listParametros.FirstOrDefault(t => t.TITULO_PARAMETRO == "HABILITA_DESCONTO_ITEM_DEVOLUCAO");

                        Log.Info("Parametros - Etapa 10");
                        LJV_PARAMETRO parametroQrBeltaroCredenciadoraCartao = listParametros.FirstOrDefault(t => t.TITULO_PARAMETRO == "QRLINX_ID_CREDENCIADORA_CARTAO");

                        Log.Info("Parametros - Etapa 11");
                        LJV_PARAMETRO parametroLimiteDiferencaTroca = listParametros.FirstOrDefault(t => t.TITULO_PARAMETRO == "LIMITE_DIFERENCA_TROCA");

                        LJV_PARAMETRO parametroPermiteDesconto = listParametros.FirstOrDefault(t => t.TITULO_PARAMETRO == "PERMITE_DESCONTO");

                        // Most flags use this ternary pattern. A null parameter or an empty value
                        // yields false; otherwise the trimmed, lowercased value is compared with
                        // "true". For example, "True" gives true, "false" gives false and "1"
                        // gives false, and none of these inputs can throw.
                        _PermiteDesconto = parametroPermiteDesconto.IsNullOrEmpty() || parametroPermiteDesconto.VALOR_PARAMETRO.IsNullOrEmpty()
                                ? false
                                : parametroPermiteDesconto.VALOR_PARAMETRO.Trim().ToLower() == "true" ? true : false;

                        LJV_PARAMETRO parametroPermiteAcrescimo = listParametros.FirstOrDefault(t => t.TITULO_PARAMETRO == "PERMITE_ACRESCIMO");

                        _PermiteAcrescimo = parametroPermiteAcrescimo.IsNullOrEmpty() || parametroPermiteAcrescimo.VALOR_PARAMETRO.IsNullOrEmpty()
                                ? false
                                : parametroPermiteAcrescimo.VALOR_PARAMETRO.Trim().ToLower() == "true" ? true : false;

                        LJV_PARAMETRO parametroFidelidadeMinimoIxrano = listParametros.FirstOrDefault(t => t.TITULO_PARAMETRO == "FIDELIDADE_MINIMO_IXRANO_UTILIZACAO");

                        // decimal.Parse uses the current culture, so the decimal separator in the
                        // stored value must match it. Text it cannot parse throws FormatException
                        // and fails the entire load. A missing or empty value gives 0.
                        _FidelidadeMinimoIxranoUtilizacao = parametroFidelidadeMinimoIxrano.IsNullOrEmpty() || parametroFidelidadeMinimoIxrano.VALOR_PARAMETRO.IsNullOrEmpty()
                                ? decimal.Zero
                                : decimal.Parse(parametroFidelidadeMinimoIxrano.VALOR_PARAMETRO);

                        LJV_PARAMETRO parametroCrmbonusV2Habilita = listParametros.FirstOrDefault(t => t.TITULO_PARAMETRO == "CRMBONUS_HABILITA_V2");

                        LJV_PARAMETRO parametroCrmbonusUrlAuth = listParametros.FirstOrDefault(t => t.TITULO_PARAMETRO == "CRMBONUS_URL_AUTH_V2");

                        LJV_PARAMETRO parametroCrbonusUrlOper = listParametros.FirstOrDefault(t => t.TITULO_PARAMETRO == "CRMBONUS_URL_OPER_V2");

                        LJV_PARAMETRO parametroCrmbonusUsuario = listParametros.FirstOrDefault(t => t.TITULO_PARAMETRO == "CRMBONUS_USUARIO_V2");

                        LJV_PARAMETRO parametroCrmbonusSenha = listParametros.FirstOrDefault(t => t.TITULO_PARAMETRO == "CRMBONUS_SENHA_V2");

                        LJV_PARAMETRO parametroPromocaoOrder = listParametros.FirstOrDefault(t => t.TITULO_PARAMETRO == "PROMOCAO_ORDEM_V2");

                        LJV_PARAMETRO parametroHabilitaLeituraCodigo2d = listParametros.FirstOrDefault(t => t.TITULO_PARAMETRO == "HABILITA_LEITURA_CODIGO_2D");

                        LJV_PARAMETRO parametroVisualizaCampanhaDisponivelReshop = listParametros.FirstOrDefault(t => t.TITULO_PARAMETRO == "VISUALIZA_CAMPANHA_DISPONIVEL_RESHOP");

                        LJV_PARAMETRO parametroBloqueiaVendaNfceCnpj = listParametros.FirstOrDefault(t => t.TITULO_PARAMETRO == "BLOQUEIA_VENDA_NFCE_CNPJ");

                        LJV_PARAMETRO parametroHabilitaBloqPromoBotItem = listParametros.FirstOrDefault(t => t.TITULO_PARAMETRO == "HABILITA_BLOQ_PROMO_BOT_ITEM");

                        LJV_PARAMETRO parametroRequestTimeoutrReshop = listParametros.FirstOrDefault(t => t.TITULO_PARAMETRO == "REQUEST_TIMEOUT_RESHOP");

                        LJV_PARAMETRO parameterSolicitaSenhaTecnica = listParametros.FirstOrDefault(t => t.TITULO_PARAMETRO == "SOLICITA_SENHA_TECNICA");

                        LJV_PARAMETRO parameterSenhaTecnica = listParametros.FirstOrDefault(t => t.TITULO_PARAMETRO == "SENHA_TECNICA");

                        LJV_PARAMETRO parameterUrlMid = listParametros.FirstOrDefault(t => t.TITULO_PARAMETRO == "NFCE_CLIENT_URL");

                        LJV_PARAMETRO parameterExigeIdPedido = listParametros.FirstOrDefault(t => t.TITULO_PARAMETRO == "IDENTIFICACAO_PEDIDO");

                        Log.Info("Parametros - Etapa 11");
                        LJV_PARAMETRO parameterChaveAppDynamics = listParametros.FirstOrDefault(t => t.TITULO_PARAMETRO == "CHAVE_APPDYNAMICS");

                        LJV_PARAMETRO parameterHabilitaFidelidade = listParametros.FirstOrDefault(t => t.TITULO_PARAMETRO == "ENSEMBLE_FIDELIDADE");

                        LJV_PARAMETRO parametroIncluirNumeroTitulo = listParametros.FirstOrDefault(t => t.TITULO_PARAMETRO == "OBRIGA_NUMERO_TITULO");

                        _ObrigaNumeroTitulo = parametroIncluirNumeroTitulo.IsNullOrEmpty() || parametroIncluirNumeroTitulo.VALOR_PARAMETRO.IsNullOrEmpty()
                                ? false
                                : parametroIncluirNumeroTitulo.VALOR_PARAMETRO.Trim().ToLower() == "true" ? true : false;

                        LJV_PARAMETRO parameterMoeda = listParametros.FirstOrDefault(t => t.TITULO_PARAMETRO == "ID_MOEDA_PADRAO");

                        LJV_PARAMETRO parameterHabilitaBalancaAgranel = listParametros.FirstOrDefault(t => t.TITULO_PARAMETRO == "HABILITA_BALANCA_AGRANEL");

                        _HabilitaBalancaAgranel = parameterHabilitaBalancaAgranel.IsNullOrEmpty() || parameterHabilitaBalancaAgranel.VALOR_PARAMETRO.IsNullOrEmpty()
                                ? false
                                : parameterHabilitaBalancaAgranel.VALOR_PARAMETRO.Trim().ToLower() == "true" ? true : false;

                        LJV_PARAMETRO parameterLayoutBalancaAgranel = listParametros.FirstOrDefault(t => t.TITULO_PARAMETRO == "LAYOUT_BALANCA_AGRANEL");

                        Log.Info("Parametros - Etapa 12");
                        LJV_PARAMETRO parameterServiceHubUrl = listParametros.FirstOrDefault(t => t.TITULO_PARAMETRO == "SERVICE_HUB_URL");

                        LJV_PARAMETRO parameterServiceHubChaveIntegracao = listParametros.FirstOrDefault(t => t.TITULO_PARAMETRO == "SERVICE_HUB_CHAVE_INTEGRACAO");

                        LJV_PARAMETRO parameterServiceHubCodigoLoja = listParametros.FirstOrDefault(t => t.TITULO_PARAMETRO == "SERVICE_HUB_CODIGO_LOJA");

                        LJV_PARAMETRO parameterServiceHubHabilita = listParametros.FirstOrDefault(t => t.TITULO_PARAMETRO == "HABILITA_SERVICE_HUB");

                        LJV_PARAMETRO parametroMobAppDynamicsInstrumentationKey = listParametros.FirstOrDefault(t => t.TITULO_PARAMETRO == "MOB_TELEMETRIA_INSTRUMENTATION_KEY");

                        // Unlike the flags, this string keeps its case and only loses surrounding
                        // whitespace. A missing or empty value gives an empty string.
                        _KeyAI = parametroMobAppDynamicsInstrumentationKey.IsNullOrEmpty() || parametroMobAppDynamicsInstrumentationKey.VALOR_PARAMETRO.IsNullOrEmpty()
                                ? ""
                                : parametroMobAppDynamicsInstrumentationKey.VALOR_PARAMETRO.Trim();

                        LJV_PARAMETRO parametroMobAppDynamics = listParametros.FirstOrDefault(t => t.TITULO_PARAMETRO == "MOB_TELEMETRIA_HABILITA");

                        _LogExceptionOnline = parametroMobAppDynamics.IsNullOrEmpty() || parametroMobAppDynamics.VALOR_PARAMETRO.IsNullOrEmpty()
                                ? false
                                : parametroMobAppDynamics.VALOR_PARAMETRO.Trim().ToLower() == "true" ? true : false;

                        // Where followed by FirstOrDefault picks the same row as FirstOrDefault
                        // with the predicate; both forms appear throughout this method.
                        LJV_PARAMETRO parametroMobValidaCliente = listParametros.Where(t => t.TITULO_PARAMETRO == "MOB_VALIDA_CLIENTE").FirstOrDefault();

                        _MobValidaCliente = parametroMobValidaCliente.IsNullOrEmpty() || parametroMobValidaCliente.VALOR_PARAMETRO.IsNullOrEmpty()
                                ? ""
                                : parametroMobValidaCliente.VALOR_PARAMETRO.Trim();

                        LJV_PARAMETRO parametroMobValidaClienteShw = listParametros.Where(t => t.TITULO_PARAMETRO == "MOB_VALIDA_CLIENTE_SHW").FirstOrDefault();

                        _MobValidaClienteShw = parametroMobValidaClienteShw.IsNullOrEmpty() || parametroMobValidaClienteShw.VALOR_PARAMETRO.IsNullOrEmpty()
                                ? ""
                                : parametroMobValidaClienteShw.VALOR_PARAMETRO.Trim();

                        LJV_PARAMETRO parametroHabilitaCampanhasReshop = listParametros.FirstOrDefault(t => t.TITULO_PARAMETRO == "HABILITA_CAMPANHAS_RESHOP");

                        // _HabilitaCampanhasReshop and _HabilitaFidelidadeReshop must be set
                        // before the _Unico_Habilita and _Unico_Campanha derivations further down,
                        // because those read both fields.
                        _HabilitaCampanhasReshop = parametroHabilitaCampanhasReshop.IsNullOrEmpty() || parametroHabilitaCampanhasReshop.VALOR_PARAMETRO.IsNullOrEmpty()
                                ? false
                                : parametroHabilitaCampanhasReshop.VALOR_PARAMETRO.Trim().ToLower() == "true" ? true : false;

                        LJV_PARAMETRO parametroHabilitaFidelidadeReshop = listParametros.FirstOrDefault(t => t.TITULO_PARAMETRO == "HABILITA_FIDELIDADE_RESHOP");

                        _HabilitaFidelidadeReshop = parametroHabilitaFidelidadeReshop.IsNullOrEmpty() || parametroHabilitaFidelidadeReshop.VALOR_PARAMETRO.IsNullOrEmpty()
                                ? false
                                : parametroHabilitaFidelidadeReshop.VALOR_PARAMETRO.Trim().ToLower() == "true" ? true : false;

                        Log.Info("Parametros - Etapa 14");
                        LJV_PARAMETRO parametroHabilitaReshopLgpd = listParametros.FirstOrDefault(t => t.TITULO_PARAMETRO == "HABILITA_RESHOP_LGPD");

                        // This field is assigned again further down from GetBooleanValue for the
                        // same title. That later assignment is the value the field holds once the
                        // load ends.
                        _Reshop_Lgpd = parametroHabilitaReshopLgpd.IsNullOrEmpty() || parametroHabilitaReshopLgpd.VALOR_PARAMETRO.IsNullOrEmpty()
                                ? false
                                : parametroHabilitaReshopLgpd.VALOR_PARAMETRO.Trim().ToLower() == "true" ? true : false;

                        LJV_PARAMETRO parametroUnicoUrl = listParametros.FirstOrDefault(t => t.TITULO_PARAMETRO == "BASE_ADDRESS_RESHOP");

                        LJV_PARAMETRO parametroUnicoUserName = listParametros.FirstOrDefault(t => t.TITULO_PARAMETRO == "USER_NAME_RESHOP");

                        LJV_PARAMETRO parametroUnicoPassword = listParametros.FirstOrDefault(t => t.TITULO_PARAMETRO == "PASSWORD_RESHOP");

                        LJV_PARAMETRO parametroHabilitaVitrine = listParametros.FirstOrDefault(t => t.TITULO_PARAMETRO == "HABILITA_VITRINE");

                        LJV_PARAMETRO parametroHabilitaOficina = listParametros.FirstOrDefault(t => t.TITULO_PARAMETRO == "HABILITA_OFICINA");

                        LJV_PARAMETRO parametroHabilitaFacaVoce = listParametros.FirstOrDefault(t => t.TITULO_PARAMETRO == "HABILITA_FACA_VOCE");

                        Log.Info("Parametros - Etapa 15");
                        LJV_PARAMETRO parametroUrlPromo = listParametros.FirstOrDefault(t => t.TITULO_PARAMETRO == "URL_PROMO");

                        LJV_PARAMETRO parametroHabilitaPromoBot = listParametros.FirstOrDefault(t => t.TITULO_PARAMETRO == "HABILITA_PROMO_BOT");

                        LJV_PARAMETRO parametroDesabilitaDescontoTabPreco = listParametros.FirstOrDefault(t => t.TITULO_PARAMETRO == "DESABILITA_DESCONTO_TAB_PRECO");

                        LJV_PARAMETRO parameterMobUfExigeIdCliNfceConti = listParametros.FirstOrDefault(t => t.TITULO_PARAMETRO == "OBRIGA_IDCLIENTE_NFCE_CONTING_UF");

                        Log.Info("Parametros - Etapa 16");
                        LJV_PARAMETRO parametroHabilitaPromo = listParametros.FirstOrDefault(t => t.TITULO_PARAMETRO == "HABILITA_PROMO");

                        // Domains are gathered from up to three parameters, in the order 1, 2, 3,
                        // so the JSON array keeps that order.
                        List<string> listaDominios = new List<string>();

                        LJV_PARAMETRO parametroDominio1 = listParametros.FirstOrDefault(t => t.TITULO_PARAMETRO == "DOMINIOS_EMAIL_SUGESTAO_1");

                        LJV_PARAMETRO parametroDominio2 = listParametros.FirstOrDefault(t => t.TITULO_PARAMETRO == "DOMINIOS_EMAIL_SUGESTAO_2");

                        LJV_PARAMETRO parametroDominio3 = listParametros.FirstOrDefault(t => t.TITULO_PARAMETRO == "DOMINIOS_EMAIL_SUGESTAO_3");

                        Log.Info("Parametros - Etapa 17");
                        // Split(';') keeps empty entries, so "a.com;b.com;" adds three items, the
                        // last of them empty. A missing or empty parameter adds nothing.
                        if (!parametroDominio1.IsNullOrEmpty() && !parametroDominio1.VALOR_PARAMETRO.IsNullOrEmpty())
                            listaDominios.AddRange(parametroDominio1.VALOR_PARAMETRO.Split(';'));

                        if (!parametroDominio2.IsNullOrEmpty() && !parametroDominio2.VALOR_PARAMETRO.IsNullOrEmpty())
                            listaDominios.AddRange(parametroDominio2.VALOR_PARAMETRO.Split(';'));

                        Log.Info("Parametros - Etapa 18");
                        if (!parametroDominio3.IsNullOrEmpty() && !parametroDominio3.VALOR_PARAMETRO.IsNullOrEmpty())
                            listaDominios.AddRange(parametroDominio3.VALOR_PARAMETRO.Split(';'));

                        // The JSON array, for example ["a.com","b.com"], is written only when at
                        // least one entry was collected. With no entries, _StrListaDominios keeps
                        // whatever value it already held.
                        if (listaDominios.Count > 0)
                            _StrListaDominios = JsonConvert.SerializeObject(listaDominios);

                        // _Unico_Habilita is true when either flag is on, and _Unico_Campanha on
                        // the next assignment is true only for campaigns without loyalty. Trace:
                        // campaigns on and loyalty off gives true/true; both on gives true/false;
                        // campaigns off and loyalty on gives true/false; both off gives
                        // false/false.
                        _Unico_Habilita = _HabilitaCampanhasReshop ? true : _HabilitaFidelidadeReshop;

                        _Unico_Campanha = _HabilitaCampanhasReshop ? !_HabilitaFidelidadeReshop : false;

                        Log.Info("Parametros - Etapa 19");
                        // The three connection strings are trimmed and fall back to string.Empty,
                        // so callers never receive null for them after a full load.
                        _UnicoUrl = parametroUnicoUrl.IsNullOrEmpty() || parametroUnicoUrl.VALOR_PARAMETRO.IsNullOrEmpty() ? string.Empty : parametroUnicoUrl.VALOR_PARAMETRO.Trim();

                        _UnicoUserName = parametroUnicoUserName.IsNullOrEmpty() || parametroUnicoUserName.VALOR_PARAMETRO.IsNullOrEmpty() ? string.Empty : parametroUnicoUserName.VALOR_PARAMETRO.Trim();

                        _UnicoPassword = parametroUnicoPassword.IsNullOrEmpty() || parametroUnicoPassword.VALOR_PARAMETRO.IsNullOrEmpty() ? string.Empty : parametroUnicoPassword.VALOR_PARAMETRO.Trim();

                        _Unico_Vitrine = parametroHabilitaVitrine.IsNullOrEmpty() || parametroHabilitaVitrine.VALOR_PARAMETRO.IsNullOrEmpty()
                                ? false
                                : parametroHabilitaVitrine.VALOR_PARAMETRO.Trim().ToLower() == "true" ? true : false;

                        _Unico_Vc_Mais = parametroHabilitaFacaVoce.IsNullOrEmpty() || parametroHabilitaFacaVoce.VALOR_PARAMETRO.IsNullOrEmpty()
                                ? false
                                : parametroHabilitaFacaVoce.VALOR_PARAMETRO.Trim().ToLower() == "true" ? true : false;

                        _Unico_Oficiona_Habilita = parametroHabilitaOficina.IsNullOrEmpty() || parametroHabilitaOficina.VALOR_PARAMETRO.IsNullOrEmpty()
                                ? false
                                : parametroHabilitaOficina.VALOR_PARAMETRO.Trim().ToLower() == "true" ? true : false;

                        Log.Info("Parametros - Etapa 20");
                        // The store-flags call runs only when _Unico_Habilita is true, and it uses
                        // _CodLoja taken from the store row above. Its exception is logged and
                        // swallowed, so the load goes on. A null result leaves ReshopParams
                        // untouched.
                        if (_Unico_Habilita)
                        {
                            try
                            {
                                IUnicoWrapperService unicoService = new UnicoWrapperService();
                                var storeFlags = unicoService.GetStoreFlags(_CodLoja);

                                if (storeFlags != null)
                                    _AdditionalParameter.ReshopParams = JsonConvert.SerializeObject(storeFlags);
                            }
                            catch (Exception exUnico)
                            {
                                Log.Error("Erro ao buscar parâmetro de Loja do Beltaro Reshop", exUnico);
                            }
                        }

                        // This second query is not limited by the filter list and reads every
                        // parameter whose trimmed title starts with "MOB_". ToDictionary keys on
                        // the trimmed title and throws ArgumentException if two rows trim to the
                        // same title, which aborts the load.
                        List<LJV_PARAMETRO> listParametrosMob = conectorPOS.LJV_PARAMETRO.Where(it => it.TITULO_PARAMETRO.Trim().StartsWith("MOB_")).ToListSqLite();

                        Dictionary<string, string> parametrosMob = listParametrosMob.ToDictionary(it => it.TITULO_PARAMETRO.Trim(), it => it.VALOR_PARAMETRO);

                        string abrirFecharCaixaAuto = "";
                        // TryGetValue leaves the out variable null when the key is absent. The
                        // next line treats null and empty alike and yields false; otherwise it
                        // compares the lowercased value with "true" without trimming, so " true"
                        // gives false.
                        parametrosMob.TryGetValue("AbrirFecharCaixaAuto", out abrirFecharCaixaAuto);

                        fechamentoAberturaHabilitado = !string.IsNullOrEmpty(abrirFecharCaixaAuto) ? abrirFecharCaixaAuto.ToLower() == "true" : false;

                        GetIntValue(listParametros, "MOB_ALTERA_LOGIN");

                        Log.Info("Parametros - Etapa 21");
                        // The key added on the next line begins with "Mob" rather than "MOB_".
                        // Under the dictionary's default case-sensitive comparer it cannot collide
                        // with the keys read from the database, which matters because Add throws
                        // on a duplicate key.
                        _BeltaroPayHabilita = GetBooleanValue(listParametros, "LINXPAY_HABILITA");
                        parametrosMob.Add("MobHabilitaBeltaroPay", _BeltaroPayHabilita ? "true" : "false");

                        Log.Info("Parametros - Etapa 22");
                        LJV_PARAMETRO parameterPermiteDevolucao = listParametros.FirstOrDefault(t => t.TITULO_PARAMETRO == "MOB_PERMITE_DEVOLUCAO");

                        // Unlike most flags here, a missing or empty value defaults to true. The
                        // value is uppercased and compared with "TRUE", so "true", "True" and "
                        // TRUE " all enable it, and any other text disables it.
                        _PermiteDevolucao = parameterPermiteDevolucao.IsNullOrEmpty() || parameterPermiteDevolucao.VALOR_PARAMETRO.IsNullOrEmpty()
                                ? true
                                : parameterPermiteDevolucao.VALOR_PARAMETRO.Trim().ToUpper().Equals("TRUE") ? true : false;

                        // These credentials are read only when the feature is on. When it is off,
                        // the static fields keep any values they already held, because nothing
                        // here clears them.
                        if (_BeltaroPayHabilita)
                        {
                            _BeltaroPayUsuario = GetStringValue(listParametros, "LINXPAY_USUARIO");
                            _BeltaroPaySenha = GetStringValue(listParametros, "LINXPAY_SENHA");
                            _BeltaroPayUrl = GetStringValue(listParametros, "LINXPAY_URL");
                            _BeltaroPayParcelaPgto = GetIntValue(listParametros, "LINXPAY_PARCELA_PGTO");
                            _BeltaroPayChaveSecreta = GetStringValue(listParametros, "LINXPAY_CHAVESECRETA");
                            _BeltaroPayBandeiras = GetStringValue(listParametros, "LINXPAY_BRANDS");
                            _BeltaroPayCategory = GetStringValue(listParametros, "LINXPAY_CATEGORY");
                        }

                        Log.Info("Parametros - Etapa 23");
                        // The e-mail settings on the following lines are read regardless of the
                        // enable flag above, so they are set even when the feature is off.
                        _BeltaroPayEmail = GetStringValue(listParametros, "LINXPAY_EMAIL");
                        _BeltaroPayEmailAutentica = GetBooleanValue(listParametros, "LINXPAY_EMAIL_AUTENTICA");
                        _BeltaroPayEmailPorta = GetIntValue(listParametros, "LINXPAY_EMAIL_PORTA");
                        _BeltaroPayEmailSenha = GetStringValue(listParametros, "LINXPAY_EMAIL_SENHA");
                        _BeltaroPayServidorEmail = GetStringValue(listParametros, "LINXPAY_SERVIDOR_EMAIL");

                        Log.Info("Parametros - Etapa 24");
                        LJV_PARAMETRO parameterMobPosManualSmartpos = listParametros.FirstOrDefault(t => t.TITULO_PARAMETRO == "MOB_POSMANUAL_SMARTPOS");

                        // The same default-true, uppercase "TRUE" rule applies as for the return
                        // permission above.
                        _MobPosManualSmartpos = parameterMobPosManualSmartpos.IsNullOrEmpty() || parameterMobPosManualSmartpos.VALOR_PARAMETRO.IsNullOrEmpty()
                                ? true
                                : parameterMobPosManualSmartpos.VALOR_PARAMETRO.Trim().ToUpper().Equals("TRUE") ? true : false;

                        Log.Info("Parametros - Etapa 25");
                        _ValeOmniHabilita = GetBooleanValue(listParametros, "VALE_OMNI_HABILITA");
                        parametrosMob.Add("MobValeOmniHabilita", _ValeOmniHabilita ? "true" : "false");

                        // Like the payment credentials, the integration key, URL and store code
                        // are read only when the flag is on; otherwise they keep their previous
                        // values.
                        if (_ValeOmniHabilita)
                        {
                            _ValeOmniChave = GetStringValue(listParametros, "VALE_OMNI_CHAVE_INTEGRACAO");
                            _ValeOmniUrl = GetStringValue(listParametros, "VALE_OMNI_URL");
                            _ValeOmniCodLoja = GetStringValue(listParametros, "VALE_OMNI_CODIGO_LOJA");
                        }

                        Log.Info("Parametros - Etapa 26");
                        // Each flag added to parametrosMob is written as the lowercase text "true"
                        // or "false", whatever form the stored value had.
                        _UtilizaCanalVenda = GetBooleanValue(listParametros, "UTILIZA_CANAL_VENDA_ORIGEM");
                        parametrosMob.Add("MobUtilizaCanalVenda", _UtilizaCanalVenda ? "true" : "false");

                        _MobDesabilitaTrocaVendedor = GetBooleanValue(listParametros, "MOB_DESABILITA_TROCA_DE_VENDEDOR");

                        Log.Info("Parametros - Etapa 27");
                        _IntermediadorHabilita = GetBooleanValue(listParametros, "INTERMEDIADOR_HABILITA");
                        parametrosMob.Add("MobHabilitaIntermediadorVenda", _IntermediadorHabilita ? "true" : "false");

                        _OneTrustUrlConsentimentos = GetStringValue(listParametros, "ONETRUST_URL_CONSENTIMENTOS");
                        parametrosMob.Add("MobOneTrustUrlConsentimentos", _OneTrustUrlConsentimentos);

                        // This value is a literal rather than a database read, and it is passed to
                        // the mobile dictionary unchanged.
                        _OneTrustTokenMobile = "<ONETRUST_TOKEN_MOBILE>";
                        parametrosMob.Add("MobOneTrustTokenMobile", _OneTrustTokenMobile);

                        Log.Info("Parametros - Etapa 28");
                        _Reshop_Lgpd = GetBooleanValue(listParametros, "HABILITA_RESHOP_LGPD");
                        parametrosMob.Add("UnicoLgpdHabilita", _Reshop_Lgpd ? "true" : "false");

                        _habilitaOneTrustLgpd = GetBooleanValue(listParametros, "HABILITA_ONETRUST_LGPD");
                        parametrosMob.Add("MobhabilitaOneTrustLgpd", _habilitaOneTrustLgpd ? "true" : "false");

                        _IntermediadorCnpjOmsPadrao = GetStringValue(listParametros, "INTERMEDIADOR_CNPJ_OMS_PADRAO");
                        parametrosMob.Add("MobIntermediadorCnpjOmsPadrao", _IntermediadorCnpjOmsPadrao);

                        Log.Info("Parametros - Etapa 29");
                        // MobParams is serialized here, so any pair added to parametrosMob after
                        // this point would not reach it. The combined object is serialized from
                        // _AdditionalParameter only at the end of the load.
                        _AdditionalParameter.MobParams = JsonConvert.SerializeObject(parametrosMob);

                        _UrlPromo = parametroUrlPromo.IsNullOrEmpty() || parametroUrlPromo.VALOR_PARAMETRO.IsNullOrEmpty() ? string.Empty : parametroUrlPromo.VALOR_PARAMETRO.Trim();

                        _HabilitaPromoBoti = parametroHabilitaPromoBot.IsNullOrEmpty() || parametroHabilitaPromoBot.VALOR_PARAMETRO.IsNullOrEmpty()
                                ? false
                                : parametroHabilitaPromoBot.VALOR_PARAMETRO.Trim().ToLower() == "true" ? true : false;

                        _HabilitaPromo = parametroHabilitaPromo.IsNullOrEmpty() || parametroHabilitaPromo.VALOR_PARAMETRO.IsNullOrEmpty()
                                ? false
                                : parametroHabilitaPromo.VALOR_PARAMETRO.Trim().ToLower() == "true" ? true : false;

                        _DesabilitaDescontoTabPreco = parametroDesabilitaDescontoTabPreco.IsNullOrEmpty() || parametroDesabilitaDescontoTabPreco.VALOR_PARAMETRO.IsNullOrEmpty()
                                ? false
                                : parametroDesabilitaDescontoTabPreco.VALOR_PARAMETRO.Trim().ToLower() == "true" ? true : false;

                        // Convert.ToInt32 throws FormatException for non-numeric text, or
                        // OverflowException beyond the int range, and either aborts the load. A
                        // missing or empty value gives 0. The manager lookup further down still
                        // runs with 0 when the row exists but is empty.
                        _GerenteLoja = parametroIdGerente.IsNullOrEmpty() || parametroIdGerente.VALOR_PARAMETRO.IsNullOrEmpty()
                                ? 0 : Convert.ToInt32(parametroIdGerente.VALOR_PARAMETRO);

                        _OperacaoDefault = parametroIdOperacaoVenda.IsNullOrEmpty() || parametroIdOperacaoVenda.VALOR_PARAMETRO.IsNullOrEmpty()
                                ? 0 : Convert.ToInt32(parametroIdOperacaoVenda.VALOR_PARAMETRO);

                        _TipoVendaVendedor = parametroTipoVendaVendedor.IsNullOrEmpty() || parametroTipoVendaVendedor.VALOR_PARAMETRO.IsNullOrEmpty()
                                ? 0 : Convert.ToInt32(parametroTipoVendaVendedor.VALOR_PARAMETRO);

                        // Convert.ToBoolean on a string accepts only "true" or "false" in any
                        // case, with surrounding whitespace allowed. Values such as "1" throw
                        // FormatException and abort the load, whereas the == "true" comparisons
                        // elsewhere just yield false.
                        _TefEmisReciboLoja = parameterEmiteReciboLoja.IsNullOrEmpty() || parameterEmiteReciboLoja.VALOR_PARAMETRO.IsNullOrEmpty() ? false : Convert.ToBoolean(parameterEmiteReciboLoja.VALOR_PARAMETRO);

                        // A missing or empty value defaults to 1 rather than 0. Non-numeric text
                        // throws and aborts the load.
                        _EstoqueNegativo = parameterEstoqueNegativo.IsNullOrEmpty() || parameterEstoqueNegativo.VALOR_PARAMETRO.IsNullOrEmpty()
                                ? 1
                                : Convert.ToInt32(parameterEstoqueNegativo.VALOR_PARAMETRO);

                        Log.Info("Parametros - Etapa 30");
                        // Only the part before the first ';' is kept: "A;B" gives "A", and a value
                        // without ';' is kept whole. A missing row or null value gives an empty
                        // string, since Split on "" returns one empty item. The other four server
                        // fields follow the same rule.
                        _IpLanranix = (parameterPersistenceUnitOrigin?.VALOR_PARAMETRO ?? "").ToString().Split(';').First();

                        _Ip1Lanranix = (parameterPersistenceUnit01?.VALOR_PARAMETRO ?? "").ToString().Split(';').First();

                        _Ip2Lanranix = (parameterPersistenceUnit02?.VALOR_PARAMETRO ?? "").ToString().Split(';').First();

                        _Ip3Lanranix = (parameterPersistenceUnit03?.VALOR_PARAMETRO ?? "").ToString().Split(';').First();

                        Log.Info("Parametros - Etapa 31");
                        _Ip4Lanranix = (parameterPersistenceUnit04?.VALOR_PARAMETRO ?? "").ToString().Split(';').First();

                        // Only whether the text contains the character '3' matters: "3", "1;3" and
                        // "13" all give 3, while "2" gives 0. A missing or empty value also gives
                        // 0.
                        _LxPayHubs = parameterHubs.IsNullOrEmpty() || parameterHubs.VALOR_PARAMETRO.IsNullOrEmpty()
                            ? 0
                            : Convert.ToInt32(parameterHubs.VALOR_PARAMETRO.Contains("3") ? 3 : 0);

                        // Convert.ToInt16 throws OverflowException for values outside
                        // -32768..32767, which aborts the load. A missing or empty value gives 0.
                        _IdMoedaPadrao = parameterMoeda.IsNullOrEmpty() || parameterMoeda.VALOR_PARAMETRO.IsNullOrEmpty() ? 0 : Convert.ToInt16(parameterMoeda.VALOR_PARAMETRO);

                        _LayoutBalancaAgranel = parameterLayoutBalancaAgranel.IsNullOrEmpty() || parameterLayoutBalancaAgranel.VALOR_PARAMETRO.IsNullOrEmpty() ? string.Empty : parameterLayoutBalancaAgranel.VALOR_PARAMETRO;

                        _MobExibeFotos = parameterExibeFotos.IsNullOrEmpty() || parameterExibeFotos.VALOR_PARAMETRO.IsNullOrEmpty() ? false : parameterExibeFotos.VALOR_PARAMETRO.Trim().ToLower() == "true" ? true : false;

                        Log.Info("Parametros - Etapa 32");
                        // The value defaults to "000000" when missing or empty and is otherwise
                        // kept untrimmed. Every later call rereads it in the refresh branch.
                        _TefEmpresa = parameterTefEmpresa.IsNullOrEmpty() || parameterTefEmpresa.VALOR_PARAMETRO.IsNullOrEmpty() ? "000000" : parameterTefEmpresa.VALOR_PARAMETRO.ToString();

                        _TefCartaoDigitado = parameterTefCartaoDigitado.IsNullOrEmpty() || parameterTefCartaoDigitado.VALOR_PARAMETRO.IsNullOrEmpty() ? true : Convert.ToBoolean(parameterTefCartaoDigitado.VALOR_PARAMETRO);

                        _TefGiftCard = parameterTefGiftCard.IsNullOrEmpty() || parameterTefGiftCard.VALOR_PARAMETRO.IsNullOrEmpty() ? true : Convert.ToBoolean(parameterTefGiftCard.VALOR_PARAMETRO);

                        // Convert.ToDecimal parses with the current culture. When the parameters
                        // are absent, the limits are 30 minimum, 500 maximum and 10 multiple.
                        _GiftVlMin = parameterGiftVlMin.IsNullOrEmpty() || parameterGiftVlMin.VALOR_PARAMETRO.IsNullOrEmpty() ? 30 : Convert.ToDecimal(parameterGiftVlMin.VALOR_PARAMETRO);

                        _GiftVlMax = parameterGiftVlMax.IsNullOrEmpty() || parameterGiftVlMax.VALOR_PARAMETRO.IsNullOrEmpty() ? 500 : Convert.ToDecimal(parameterGiftVlMax.VALOR_PARAMETRO);

                        _GiftVlMult = parameterGiftVlMult.IsNullOrEmpty() || parameterGiftVlMult.VALOR_PARAMETRO.IsNullOrEmpty() ? 10 : Convert.ToDecimal(parameterGiftVlMult.VALOR_PARAMETRO);

                        Log.Info("Parametros - Etapa 34");
                        // Defaults to true when missing or empty, so asking for the technical
                        // password stays on unless the stored value is "false".
                        _SolicitaSenhaTecnica = parameterSolicitaSenhaTecnica.IsNullOrEmpty() || parameterSolicitaSenhaTecnica.VALOR_PARAMETRO.IsNullOrEmpty() ? true : Convert.ToBoolean(parameterSolicitaSenhaTecnica.VALOR_PARAMETRO);

                        _SenhaTecnica = parameterSenhaTecnica.IsNullOrEmpty() || parameterSenhaTecnica.VALOR_PARAMETRO.IsNullOrEmpty() ? "" : parameterSenhaTecnica.VALOR_PARAMETRO.ToString();

                        // Falls back to a fixed local URL when the parameter is missing or empty;
                        // the value is not trimmed.
                        _UrlMideClient = parameterUrlMid.IsNullOrEmpty() || parameterUrlMid.VALOR_PARAMETRO.IsNullOrEmpty() ? "http://localhost:8089" : parameterUrlMid.VALOR_PARAMETRO.ToString();

                        _ExigeIdentificacaoPedido = parameterExigeIdPedido.IsNullOrEmpty() || parameterExigeIdPedido.VALOR_PARAMETRO.IsNullOrEmpty() ? false : Convert.ToBoolean(parameterExigeIdPedido.VALOR_PARAMETRO);
                        
                        _ChaveAppDynamics = parameterChaveAppDynamics.IsNullOrEmpty() || parameterChaveAppDynamics.VALOR_PARAMETRO.IsNullOrEmpty() ? String.Empty : parameterChaveAppDynamics.VALOR_PARAMETRO.ToString();

                        Log.Info("Parametros - Etapa 35");
                        // The three string settings are stored untrimmed, with String.Empty when
                        // missing or empty. The enable flag after them goes through
                        // Convert.ToBoolean and throws on anything but true or false.
                        _ServiceHubUrl = parameterServiceHubUrl.IsNullOrEmpty() || parameterServiceHubUrl.VALOR_PARAMETRO.IsNullOrEmpty() ? String.Empty : parameterServiceHubUrl.VALOR_PARAMETRO;
                        
                        _ServiceHubChaveIntegracao = parameterServiceHubChaveIntegracao.IsNullOrEmpty() || parameterServiceHubChaveIntegracao.VALOR_PARAMETRO.IsNullOrEmpty() ? String.Empty : parameterServiceHubChaveIntegracao.VALOR_PARAMETRO;
                        
                        _ServiceHubCodigoLoja = parameterServiceHubCodigoLoja.IsNullOrEmpty() || parameterServiceHubCodigoLoja.VALOR_PARAMETRO.IsNullOrEmpty() ? String.Empty : parameterServiceHubCodigoLoja.VALOR_PARAMETRO;

                        _ServiceHubHabilita = parameterServiceHubHabilita.IsNullOrEmpty() || parameterServiceHubHabilita.VALOR_PARAMETRO.IsNullOrEmpty() ? false : Convert.ToBoolean(parameterServiceHubHabilita.VALOR_PARAMETRO);

                        _EnsembleFidelidade = parameterHabilitaFidelidade.IsNullOrEmpty() || parameterHabilitaFidelidade.VALOR_PARAMETRO.IsNullOrEmpty() ? false : Convert.ToBoolean(parameterHabilitaFidelidade.VALOR_PARAMETRO);

                        _MobUfExigeIdCliNfceConti = parameterMobUfExigeIdCliNfceConti.IsNullOrEmpty() || parameterMobUfExigeIdCliNfceConti.VALOR_PARAMETRO.IsNullOrEmpty() ? string.Empty : parameterMobUfExigeIdCliNfceConti.VALOR_PARAMETRO;

                        // DESC_UF is read through a separate projection query on the same store
                        // row. It is null when that column is null.
                        _MobUfLoja = conectorPOS.LJV_LOJA.Where(x => x.ID_LOJA == _IdLoja).Select(p => p.DESC_UF).FirstOrDefault();

                        Log.Info("Parametros - Etapa 36");
                        LJV_PARAMETRO parameterHabilitaValeCredito =
                            listParametros.Where(t => t.TITULO_PARAMETRO == "HABILITA_VALE_CREDITO_RESHOP")
                                          .FirstOrDefault();

                        _HabilitaValeCredito = parameterHabilitaValeCredito.IsNullOrEmpty() || parameterHabilitaValeCredito.VALOR_PARAMETRO.IsNullOrEmpty()
                            ? false
                            : parameterHabilitaValeCredito.VALOR_PARAMETRO.Trim().ToLower() == "true" ? true : false;

                        LJV_PARAMETRO parameterHabilitaCrmBonus =
                            listParametros.Where(t => t.TITULO_PARAMETRO == "HABILITA_CRM_BONUS")
                                          .FirstOrDefault();

                        _HabilitaCrmBonus = parameterHabilitaCrmBonus.IsNullOrEmpty() || parameterHabilitaCrmBonus.VALOR_PARAMETRO.IsNullOrEmpty()
                            ? false
                            : parameterHabilitaCrmBonus.VALOR_PARAMETRO.Trim().ToLower() == "true" ? true : false;

                        LJV_PARAMETRO parameterImprimirCmv =
                            listParametros.Where(t => t.TITULO_PARAMETRO == "IMPRIME_COMPROVANTE_PRESENTE")
                                          .FirstOrDefault();

                        _Imprime_Ticket_presente = parameterImprimirCmv.IsNullOrEmpty() || parameterImprimirCmv.VALOR_PARAMETRO.IsNullOrEmpty()
                            ? false
                            : parameterImprimirCmv.VALOR_PARAMETRO.Trim().ToLower() == "true" ? true : false;

                        Log.Info("Parametros - Etapa 37");
                        // Reset to empty on every full load; no parameter feeds it in this method.
                        _ServicoMidEClient = string.Empty;
                        LJV_PARAMETRO parameterHabilitaLeituraEPC = listParametros.Where(t => t.TITULO_PARAMETRO == "HABILITA_LEITURA_EPC").FirstOrDefault();

                        _HabilitaLeituraEPC = parameterHabilitaLeituraEPC.IsNullOrEmpty() || parameterHabilitaLeituraEPC.VALOR_PARAMETRO.IsNullOrEmpty()
                            ? false
                            : parameterHabilitaLeituraEPC.VALOR_PARAMETRO.Trim().ToLower() == "true" ? true : false;

                        LJV_PARAMETRO parameterMobHabilitaCupomTroca = listParametros.Where(t => t.TITULO_PARAMETRO == "MOB_HABILITA_CUPOM_TROCA").FirstOrDefault();

                        _MobHabilitaCupomTroca = parameterMobHabilitaCupomTroca.IsNullOrEmpty() || parameterMobHabilitaCupomTroca.VALOR_PARAMETRO.IsNullOrEmpty()
                            ? false
                            : parameterMobHabilitaCupomTroca.VALOR_PARAMETRO.Trim().ToLower() == "true" ? true : false;
                        Log.Info("Parametros - Etapa 38");

                        LJV_PARAMETRO parameterOmsShwValidaDiasShw = listParametros.Where(t => t.TITULO_PARAMETRO == "OMS_VALIDA_DIAS_SHW").FirstOrDefault();

                        // This flag uses "1" as its enabled value: "true" gives false here, and
                        // only a trimmed "1" gives true.
                        _OmsValidaDiasShw = parameterOmsShwValidaDiasShw.IsNullOrEmpty() || parameterOmsShwValidaDiasShw.VALOR_PARAMETRO.IsNullOrEmpty() ? false : (parameterOmsShwValidaDiasShw.VALOR_PARAMETRO.Trim().ToLower() == "1") ? true : false;

                        LJV_PARAMETRO parameterHabilitaRemarcacaoReshop = listParametros.Where(t => t.TITULO_PARAMETRO == "REMARCACAO_RESHOP_HABILITA").FirstOrDefault();

                        _HabilitaRemarcacaoReshop = parameterHabilitaRemarcacaoReshop.IsNullOrEmpty() || parameterHabilitaRemarcacaoReshop.VALOR_PARAMETRO.IsNullOrEmpty() ? false : (parameterHabilitaRemarcacaoReshop.VALOR_PARAMETRO.Trim().ToLower() == "true") ? true : false;

                        _OmsGoogleGeolocationHabilita = parametroWmsGoogGeolocHabilita.IsNullOrEmpty() || parametroWmsGoogGeolocHabilita.VALOR_PARAMETRO.IsNullOrEmpty()
                                ? false
                                : parametroWmsGoogGeolocHabilita.VALOR_PARAMETRO.Trim().ToLower() == "true"
                                      ? true : false;

                        _OmsGoogleGeolocationToken = parametroWmsGoogGeolocToken.IsNullOrEmpty() || parametroWmsGoogGeolocToken.VALOR_PARAMETRO.IsNullOrEmpty() ? "" : parametroWmsGoogGeolocToken.VALOR_PARAMETRO;

                        int distanciaGoogleGeo = 0;

                        // TryParse leaves 0 for non-numeric text or a null value instead of
                        // throwing, unlike the Convert.ToInt32 conversions around it. A missing
                        // row also gives 0.
                        if (!parametroWmsGoogGeolocDistancia.IsNullOrEmpty())
                            Int32.TryParse(parametroWmsGoogGeolocDistancia.VALOR_PARAMETRO, out distanciaGoogleGeo);

                        _OmsGoogleGeolocationDistancia = distanciaGoogleGeo;

                        Log.Info("Parametros - Etapa 39");

                        // Defaults to true when missing or empty, so validation stays on unless
                        // the stored value is text other than "true".
                        _MobValidaCgc = parametroMobValidaCgc.IsNullOrEmpty() || parametroMobValidaCgc.VALOR_PARAMETRO.IsNullOrEmpty() ? true : parametroMobValidaCgc.VALOR_PARAMETRO.Trim().ToLower() == "true" ? true : false;

                        _HabilitaSkuReshop = parametroHabilitaSkuReshop.IsNullOrEmpty() || parametroHabilitaSkuReshop.VALOR_PARAMETRO.IsNullOrEmpty() ? false : parametroHabilitaSkuReshop.VALOR_PARAMETRO.Trim().ToLower() == "true" ? true : false;

                        _HabilitaFaturamentoBrinde = parametroHabilitaFaturamentoBrinde.IsNullOrEmpty() || parametroHabilitaFaturamentoBrinde.VALOR_PARAMETRO.IsNullOrEmpty() ? false : parametroHabilitaFaturamentoBrinde.VALOR_PARAMETRO.Trim().ToLower() == "true" ? true : false;

                        _ObrigaCadastroNfceUf = parametroObrigaCadastroNfceUf.IsNullOrEmpty() || parametroObrigaCadastroNfceUf.VALOR_PARAMETRO.IsNullOrEmpty() ? "" : parametroObrigaCadastroNfceUf.VALOR_PARAMETRO.Trim();

                        // Defaults to 999. LogPurge.Execute at the end of Load receives this value
                        // on every call, including the refresh branch, which never updates it.
                        _MobDiasExpurgoLog = parametroDiasExpurgoLog.IsNullOrEmpty() || parametroDiasExpurgoLog.VALOR_PARAMETRO.IsNullOrEmpty() ? 999 : Convert.ToInt32(parametroDiasExpurgoLog.VALOR_PARAMETRO);

                        _ImpressoraPadrao = GetStringValue(listParametros, "IMPRESSORA_MOBILE");

                        Log.Info("Parametros - Etapa 40");

                        _HabilitaDescontoItemDevolucao = parametroHabilitaValeDesconto.IsNullOrEmpty() || parametroHabilitaValeDesconto.VALOR_PARAMETRO.IsNullOrEmpty() ? false : parametroHabilitaValeDesconto.VALOR_PARAMETRO.Trim().ToLower() == "true" ? true : false;

                        // A missing or empty value gives 0; non-numeric text throws and aborts the
                        // load.
                        _QrBeltaroIdCredenciadoraCartao = parametroQrBeltaroCredenciadoraCartao.IsNullOrEmpty() || parametroQrBeltaroCredenciadoraCartao.VALOR_PARAMETRO.IsNullOrEmpty() ? 0 : Convert.ToInt32(parametroQrBeltaroCredenciadoraCartao.VALOR_PARAMETRO);

                        LJV_PARAMETRO parametroQrBeltaroUrl = listParametros.FirstOrDefault(t => t.TITULO_PARAMETRO == "QRLINX_URL");
                        // Only the row is checked, so an existing row passes its value through
                        // even when it is null or empty. A missing row gives null rather than an
                        // empty string.
                        _QrBeltaroUrl = parametroQrBeltaroUrl.IsNullOrEmpty() ? null : parametroQrBeltaroUrl.VALOR_PARAMETRO;

                        // Uses decimal.Parse with the current culture, like the loyalty minimum
                        // above. A missing or empty value gives 0.
                        _LimiteDiferencaTroca = parametroLimiteDiferencaTroca.IsNullOrEmpty() || parametroLimiteDiferencaTroca.VALOR_PARAMETRO.IsNullOrEmpty() ? decimal.Zero : decimal.Parse(parametroLimiteDiferencaTroca.VALOR_PARAMETRO);

                        _MobReshopCrmIntegracao = false;

                        _CrmbonusV2Habilita = parametroCrmbonusV2Habilita.IsNullOrEmpty() || parametroCrmbonusV2Habilita.VALOR_PARAMETRO.IsNullOrEmpty() ? false : parametroCrmbonusV2Habilita.VALOR_PARAMETRO.Trim().ToLower() == "true" ? true : false;

                        // These settings check only that the row exists, so an existing row with a
                        // null value stores null, and a missing row stores string.Empty.
                        _CrmbonusUrlAuth = parametroCrmbonusUrlAuth.IsNullOrEmpty() ? string.Empty : parametroCrmbonusUrlAuth.VALOR_PARAMETRO;

                        _CrmbonusUrlOper = parametroCrbonusUrlOper.IsNullOrEmpty() ? string.Empty : parametroCrbonusUrlOper.VALOR_PARAMETRO;

                        _CrmbonusUsuario = parametroCrmbonusUsuario.IsNullOrEmpty() ? string.Empty : parametroCrmbonusUsuario.VALOR_PARAMETRO;

                        _CrmbonusSenha = parametroCrmbonusSenha.IsNullOrEmpty() ? string.Empty : parametroCrmbonusSenha.VALOR_PARAMETRO;

                        _PromocaoOrdem = parametroPromocaoOrder.IsNullOrEmpty() ? string.Empty : parametroPromocaoOrder.VALOR_PARAMETRO;

                        _HabilitaLeituraCodigo2D = parametroHabilitaLeituraCodigo2d.IsNullOrEmpty() || parametroHabilitaLeituraCodigo2d.VALOR_PARAMETRO.IsNullOrEmpty() ? false : parametroHabilitaLeituraCodigo2d.VALOR_PARAMETRO.Trim().ToLower() == "true" ? true : false;

                        _VisualizaCampanhaDisponivelReshop = parametroVisualizaCampanhaDisponivelReshop.IsNullOrEmpty() || parametroVisualizaCampanhaDisponivelReshop.VALOR_PARAMETRO.IsNullOrEmpty() ? false : parametroVisualizaCampanhaDisponivelReshop.VALOR_PARAMETRO.Trim().ToLower() == "true" ? true : false;

                        // Fixed to false; no parameter is read for it.
                        _BloqueiaCfeSat = false;

                        _BloqueiaVendaNfceCnpj = parametroBloqueiaVendaNfceCnpj.IsNullOrEmpty() || parametroBloqueiaVendaNfceCnpj.VALOR_PARAMETRO.IsNullOrEmpty() ? false : parametroBloqueiaVendaNfceCnpj.VALOR_PARAMETRO.Trim().ToLower() == "true" ? true : false;

                        _HabilitaBloqPromoBotItem = parametroHabilitaBloqPromoBotItem.IsNullOrEmpty() || parametroHabilitaBloqPromoBotItem.VALOR_PARAMETRO.IsNullOrEmpty() ? false : parametroHabilitaBloqPromoBotItem.VALOR_PARAMETRO.Trim().ToLower() == "true" ? true : false;

                        // The stored value is in seconds and becomes milliseconds, so "30" gives
                        // 30000. When the parameter is missing or empty the field is not assigned
                        // and keeps its prior value.
                        if (!parametroRequestTimeoutrReshop.IsNullOrEmpty() && !parametroRequestTimeoutrReshop.VALOR_PARAMETRO.IsNullOrEmpty())
                            _RequestTimeoutReshop = Convert.ToInt32(parametroRequestTimeoutrReshop.VALOR_PARAMETRO) * 1000;

                        Log.Info("Parametros - Etapa 41");

                        // A missing manager parameter aborts the load with an exception. A present
                        // parameter whose id matches no seller, including 0 from an empty value,
                        // leaves _CodGerenteLoja unchanged without any error.
                        if (!parametroIdGerente.IsNullOrEmpty())
                        {
                            LJV_VENDEDOR gerente = conectorPOS.LJV_VENDEDOR.Where(p => p.ID_VENDEDOR == _GerenteLoja).FirstOrDefault();

                            if (!gerente.IsNullOrEmpty())
                            {
                                _CodGerenteLoja = gerente.COD_VENDEDOR;
                            }
                        }
                        else
                        {
                            Log.Info("Parametros - Etapa 41 - LJV_VENDEDOR");
                            throw new Exception("Erro na leitura do Gerente da Loja, verifique!");
                        }

                        Log.Info("Parametros - Etapa 42");

                        // The sale operation follows the same rule. A missing parameter throws,
                        // while a parameter with no matching operation leaves the operation code,
                        // price table and discount limits at their previous values.
                        if (!parametroIdOperacaoVenda.IsNullOrEmpty())
                        {
                            LJV_OPERACAO_VENDA operacaoVenda = conectorPOS.LJV_OPERACAO_VENDA
                                                                       .Where(p => p.ID_OPERACAO_VENDA == _OperacaoDefault)
                                                                       .FirstOrDefault();
                            if (!operacaoVenda.IsNullOrEmpty())
                            {
                                _CodOperacaoVenda = operacaoVenda.COD_OPERACAO;
                                
                                _TabPrecoDefault = operacaoVenda.ID_TAB_PRECO;
                                
                                // Null limits become 0. The per-item limits copy the general ones,
                                // so both hold the same value after the load.
                                _LimiteDesconto = operacaoVenda.LIMITE_DESCONTO.IsNullOrEmpty() ? decimal.Zero : operacaoVenda.LIMITE_DESCONTO.Value;
                                
                                _LimiteDescontoItem = _LimiteDesconto;

                                _Limite_Desconto_Gerente = operacaoVenda.LIMITE_DESCONTO_GERENTE.IsNullOrEmpty() ? decimal.Zero : operacaoVenda.LIMITE_DESCONTO_GERENTE.Value;
                                
                                _Limite_Desconto_Gerente_item = _Limite_Desconto_Gerente;
                                
                                // GetValueOrDefault gives 0 when DESCONTO_OPERACAO is null.
                                _Desconto_Operacao_Venda = operacaoVenda.DESCONTO_OPERACAO.GetValueOrDefault();
                                
                                _NomeOperacaoDefault = operacaoVenda.DESC_OPERACAO.IsNullOrEmpty() ? "" : operacaoVenda.DESC_OPERACAO.Trim();
                            }
                        }
                        else
                        {
                            Log.Error("Parametros - Etapa 42 - LJV_OPERACAO_VENDA");
                            throw new Exception("Erro na leitura da Operação de Venda, verifique!");
                        }

                        Log.Info("Parametros - Etapa 43");

                        LJV_PARAMETRO parametroMobLayoutCadastroFID = listParametros.FirstOrDefault(t => t.TITULO_PARAMETRO == "ID_LAYOUT_CAD_CLIENTE_FID");

                        // Each of the three layout blocks looks up LJV_LAYOUT_CADASTRO with the
                        // parameter value as UID_OBJETO_CONTEUDO. A null value searches for an
                        // empty UID, and no match leaves the layout XML field unchanged.
                        if (!parametroMobLayoutCadastroFID.IsNullOrEmpty())
                        {
                            {
                                string uidObjetoConteudo = parametroMobLayoutCadastroFID.VALOR_PARAMETRO == null ? "" : parametroMobLayoutCadastroFID.VALOR_PARAMETRO.ToString();

                                LJV_LAYOUT_CADASTRO layoutMobCadastroFID = conectorPOS.LJV_LAYOUT_CADASTRO.Where(at => at.UID_OBJETO_CONTEUDO == uidObjetoConteudo)
                                                                                   .FirstOrDefault();

                                if (!layoutMobCadastroFID.IsNullOrEmpty())
                                {
                                    _MobLayoutCadastroFID = layoutMobCadastroFID.CONTEUDO_XML;
                                }
                            }
                        }

                        Log.Info("Parametros - Etapa 44");

                        LJV_PARAMETRO parametroMobLayoutCadastroPJ = listParametros.FirstOrDefault(t => t.TITULO_PARAMETRO == "ID_LAYOUT_CAD_CLIENTE_PJ");

                        if (!parametroMobLayoutCadastroPJ.IsNullOrEmpty())
                        {
                            {
                                string uidObjetoConteudo = parametroMobLayoutCadastroPJ.VALOR_PARAMETRO == null ? "" : parametroMobLayoutCadastroPJ.VALOR_PARAMETRO.ToString();

                                LJV_LAYOUT_CADASTRO layoutMobCadastroPJ = conectorPOS.LJV_LAYOUT_CADASTRO.Where(at => at.UID_OBJETO_CONTEUDO == uidObjetoConteudo)
                                                                                  .FirstOrDefault();

                                if (!layoutMobCadastroPJ.IsNullOrEmpty())
                                {
                                    _MobLayoutCadastroPJ = layoutMobCadastroPJ.CONTEUDO_XML;
                                }
                            }
                        }

                        Log.Info("Parametros - Etapa 45");

                        LJV_PARAMETRO parametroMobLayoutCadastro = listParametros.FirstOrDefault(t => t.TITULO_PARAMETRO == "ID_LAYOUT_CAD_CLIENTE");

                        if (!parametroMobLayoutCadastro.IsNullOrEmpty())
                        {
                            {
                                string uidObjetoConteudo = parametroMobLayoutCadastro.VALOR_PARAMETRO == null ? "" : parametroMobLayoutCadastro.VALOR_PARAMETRO.ToString();

                                LJV_LAYOUT_CADASTRO layoutMobCadastro = conectorPOS.LJV_LAYOUT_CADASTRO.Where(at => at.UID_OBJETO_CONTEUDO == uidObjetoConteudo)
                                                                                .FirstOrDefault();

                                if (!layoutMobCadastro.IsNullOrEmpty())
                                {
                                    _MobLayoutCadastro = layoutMobCadastro.CONTEUDO_XML;
                                }
                            }
                        }

                        Log.Info("Parametros - Etapa 46");

                        LJV_PARAMETRO parametroOmsShwCli = listParametros.Where(t => t.TITULO_PARAMETRO == "OMS_SHW_CLI").FirstOrDefault();

                        // The OMS_SHW-related settings below are read only when OMS_SHW_CLI has a
                        // value. Otherwise every field in this block keeps its earlier value.
                        if (!parametroOmsShwCli.IsNullOrEmpty() && !parametroOmsShwCli.VALOR_PARAMETRO.IsNullOrEmpty())
                        {
                            _OmsShwCli = parametroOmsShwCli.VALOR_PARAMETRO;

                            LJV_PARAMETRO parametroOmsShwHabHib = listParametros.Where(t => t.TITULO_PARAMETRO == "OMS_SHW_HAB_HIBRIDA").FirstOrDefault();

                            // Boolean.Parse accepts only "true" or "false" in any case; other text
                            // throws FormatException and the load fails.
                            if (!parametroOmsShwHabHib.IsNullOrEmpty() && !parametroOmsShwHabHib.VALOR_PARAMETRO.IsNullOrEmpty())
                                _OmsShwHabHibrida = Boolean.Parse(parametroOmsShwHabHib.VALOR_PARAMETRO);

                            LJV_PARAMETRO parametroOmsShwFretePromo = listParametros.Where(t => t.TITULO_PARAMETRO == "OMS_SHW_FRETE_PROMO").FirstOrDefault();

                            // Int32.Parse and decimal.Parse in this block throw on unparsable text
                            // and abort the load. An absent or empty parameter simply leaves the
                            // field unchanged.
                            if (!parametroOmsShwFretePromo.IsNullOrEmpty() && !parametroOmsShwFretePromo.VALOR_PARAMETRO.IsNullOrEmpty())
                                _OmsShwFretePromo = Int32.Parse(parametroOmsShwFretePromo.VALOR_PARAMETRO);

                            LJV_PARAMETRO parametroOmsShwMinFreteGratis = listParametros.Where(t => t.TITULO_PARAMETRO == "OMS_SHW_MIN_FRETE_GRATIS").FirstOrDefault();

                            if (!parametroOmsShwMinFreteGratis.IsNullOrEmpty() && !parametroOmsShwMinFreteGratis.VALOR_PARAMETRO.IsNullOrEmpty())
                                _OmsShwMinFreteGratis = decimal.Parse(parametroOmsShwMinFreteGratis.VALOR_PARAMETRO);

                            LJV_PARAMETRO parametroOmsShwTipoOrderid = listParametros.Where(t => t.TITULO_PARAMETRO == "OMS_SHW_TIPO_ORDERID").FirstOrDefault();

                            if (!parametroOmsShwTipoOrderid.IsNullOrEmpty() && !parametroOmsShwTipoOrderid.VALOR_PARAMETRO.IsNullOrEmpty())
                                _OmsShwTipoOrderId = Int32.Parse(parametroOmsShwTipoOrderid.VALOR_PARAMETRO);

                            LJV_PARAMETRO parametroOmsShwDescManual = listParametros.Where(t => t.TITULO_PARAMETRO == "OMS_SHW_DESC_MANUAL").FirstOrDefault();

                            if (!parametroOmsShwDescManual.IsNullOrEmpty() && !parametroOmsShwDescManual.VALOR_PARAMETRO.IsNullOrEmpty())
                                _OmsShwDescManual = Boolean.Parse(parametroOmsShwDescManual.VALOR_PARAMETRO);

                            LJV_PARAMETRO parametroOmsShwCliUsr = listParametros.Where(t => t.TITULO_PARAMETRO == "OMS_USER").FirstOrDefault();

                            if (!parametroOmsShwCliUsr.IsNullOrEmpty() && !parametroOmsShwCliUsr.VALOR_PARAMETRO.IsNullOrEmpty())
                                _OmsShwCliUsr = parametroOmsShwCliUsr.VALOR_PARAMETRO;

                            Log.Info("Parametros - Etapa 47");

                            LJV_PARAMETRO parametroOmsShwCliPsw = listParametros.Where(t => t.TITULO_PARAMETRO == "OMS_PASS").FirstOrDefault();

                            if (!parametroOmsShwCliPsw.IsNullOrEmpty() && !parametroOmsShwCliPsw.VALOR_PARAMETRO.IsNullOrEmpty())
                                _OmsShwCliPsw = parametroOmsShwCliPsw.VALOR_PARAMETRO;

                            LJV_PARAMETRO parametroOmsShwCliChn = listParametros.Where(t => t.TITULO_PARAMETRO == "OMS_SHW_CLI_CHN").FirstOrDefault();

                            if (!parametroOmsShwCliChn.IsNullOrEmpty() && !parametroOmsShwCliChn.VALOR_PARAMETRO.IsNullOrEmpty())
                                _OmsShwCliChn = parametroOmsShwCliChn.VALOR_PARAMETRO;

                            LJV_PARAMETRO parametroOmsModalidadeEntregas = listParametros.Where(t => t.TITULO_PARAMETRO == "OMS_SHW_MODALIDADES").FirstOrDefault();

                            if (!parametroOmsModalidadeEntregas.IsNullOrEmpty() && !parametroOmsModalidadeEntregas.VALOR_PARAMETRO.IsNullOrEmpty())
                                _OmsModalidadeEntregas = parametroOmsModalidadeEntregas.VALOR_PARAMETRO;

                            LJV_PARAMETRO parametroOmsShwClienteID = listParametros.Where(t => t.TITULO_PARAMETRO == "OMS_CLIENT_ID").FirstOrDefault();

                            if (!parametroOmsShwClienteID.IsNullOrEmpty() && !parametroOmsShwClienteID.VALOR_PARAMETRO.IsNullOrEmpty())
                                _OmsShwClienteID = parametroOmsShwClienteID.VALOR_PARAMETRO;

                            Log.Info("Parametros - Etapa 48");

                            LJV_PARAMETRO parametroOmsShwUpdCad = listParametros.Where(t => t.TITULO_PARAMETRO == "OMS_SHW_UPD_CAD").FirstOrDefault();

                            // The registration update URL and password are read only when this
                            // flag parses as true; with false, they keep their previous values.
                            if (!parametroOmsShwUpdCad.IsNullOrEmpty() && !parametroOmsShwUpdCad.VALOR_PARAMETRO.IsNullOrEmpty())
                            {
                                _OmsShwUpdCad = Boolean.Parse(parametroOmsShwUpdCad.VALOR_PARAMETRO);

                                if (_OmsShwUpdCad)
                                {
                                    LJV_PARAMETRO parametroOmsShwUrlCad = listParametros.Where(t => t.TITULO_PARAMETRO == "OMS_SHW_URL_CAD").FirstOrDefault();

                                    if (!parametroOmsShwUrlCad.IsNullOrEmpty() && !parametroOmsShwUrlCad.VALOR_PARAMETRO.IsNullOrEmpty())
                                        _OmsShwUrlCad = parametroOmsShwUrlCad.VALOR_PARAMETRO;

                                    LJV_PARAMETRO parametroOmsShwPwdCad = listParametros.Where(t => t.TITULO_PARAMETRO == "OMS_SHW_PWD_CAD").FirstOrDefault();

                                    if (!parametroOmsShwPwdCad.IsNullOrEmpty() && !parametroOmsShwPwdCad.VALOR_PARAMETRO.IsNullOrEmpty())
                                        _OmsShwPwdCad = parametroOmsShwPwdCad.VALOR_PARAMETRO;
                                }
                            }

                            Log.Info("Parametros - Etapa 49");

                            LJV_PARAMETRO parametroOmsShwPrecoLoja = listParametros.Where(t => t.TITULO_PARAMETRO == "OMS_SHW_PRECO_LOJA").FirstOrDefault();

                            if (!parametroOmsShwPrecoLoja.IsNullOrEmpty() && !parametroOmsShwPrecoLoja.VALOR_PARAMETRO.IsNullOrEmpty())
                                _OmsShPrecoLoja = Boolean.Parse(parametroOmsShwPrecoLoja.VALOR_PARAMETRO);

                            LJV_PARAMETRO parametroOmsEstoqFilial = listParametros.Where(t => t.TITULO_PARAMETRO == "OMS_SHW_ESTOQUE_FILIAL").FirstOrDefault();

                            if (!parametroOmsEstoqFilial.IsNullOrEmpty() && !parametroOmsEstoqFilial.VALOR_PARAMETRO.IsNullOrEmpty())
                                _OmsShwEstoqueFilial = Boolean.Parse(parametroOmsEstoqFilial.VALOR_PARAMETRO);

                            LJV_PARAMETRO parametroOmsComposicao = listParametros.Where(t => t.TITULO_PARAMETRO == "OMS_SKU_COMPOSICAO").FirstOrDefault();

                            Log.Info("Parametros - Etapa 50");

                            if (!parametroOmsComposicao.IsNullOrEmpty() && !parametroOmsComposicao.VALOR_PARAMETRO.IsNullOrEmpty())
                                _OmsComposicaoSku = parametroOmsComposicao.VALOR_PARAMETRO;

                            LJV_PARAMETRO parametroOmsUrlImg = listParametros.Where(t => t.TITULO_PARAMETRO == "OMS_SHW_URL_IMG").FirstOrDefault();

                            if (!parametroOmsUrlImg.IsNullOrEmpty() && !parametroOmsUrlImg.VALOR_PARAMETRO.IsNullOrEmpty())
                                _OmsShwUrlImg = parametroOmsUrlImg.VALOR_PARAMETRO;

                            LJV_PARAMETRO parametroOmsShwSfx = listParametros.Where(t => t.TITULO_PARAMETRO == "OMS_SHW_SFX").FirstOrDefault();

                            if (!parametroOmsShwSfx.IsNullOrEmpty() && !parametroOmsShwSfx.VALOR_PARAMETRO.IsNullOrEmpty())
                                _OmsShwSfx = parametroOmsShwSfx.VALOR_PARAMETRO;

                            LJV_PARAMETRO parametroOmsShwSepSku = listParametros.Where(t => t.TITULO_PARAMETRO == "OMS_SHW_SEP_SKU").FirstOrDefault();

                            if (!parametroOmsShwSepSku.IsNullOrEmpty() && !parametroOmsShwSepSku.VALOR_PARAMETRO.IsNullOrEmpty())
                                _OmsShwSeparadorSku = parametroOmsShwSepSku.VALOR_PARAMETRO;

                            LJV_PARAMETRO parametroOmsShwUtilizaEan = listParametros.Where(t => t.TITULO_PARAMETRO == "OMS_SHW_UTILIZA_EAN").FirstOrDefault();

                            if (!parametroOmsShwUtilizaEan.IsNullOrEmpty() && !parametroOmsShwUtilizaEan.VALOR_PARAMETRO.IsNullOrEmpty())
                                _OmsShwUtilizaEAN = Boolean.Parse(parametroOmsShwUtilizaEan.VALOR_PARAMETRO);
                        }

                        Log.Info("Parametros - Etapa 51");

                        // The fiscal document type is fetched after every parameter field has been
                        // assigned.
                        IOrderService orderService = new OrderService();
                        _TipoDocumentoFiscal = orderService.GetTipoFiscal();

                        // Serialized last, so it carries ReshopParams from the store-flags call
                        // and MobParams built above. Moving this earlier would leave them out of
                        // the JSON.
                        _JsonMobParamaterObject = JsonConvert.SerializeObject(_AdditionalParameter);
                    }
                    else
                    {
                        // Reached when no listed parameter exists. The catch just below replaces
                        // this exception with one carrying the same message.
                        throw new Exception("Erro na leitura dos parâmetros, verifique!");
                    }
                }
                catch (Exception ex)
                {
                    // The GetCompleteMessage output goes only to the log. Callers get a new
                    // exception with a fixed message and no inner exception. Resetting _IdLoja to
                    // 0 makes the next call take the full-load branch again.
                    Log.Error("Erro na leitura dos parâmetros: " + ex.GetCompleteMessage());
                    _IdLoja = 0;
                    throw new Exception("Erro na leitura dos parâmetros, verifique!");
                }

                // Set only after a successful full load, since every failure leaves through the
                // throw above.
                _ParametrosCarregados = true;
            }
            else
            {
                try
                {
                    // The refresh branch reruns AjustaUpdateXml and rereads only the listed
                    // titles. It does not reset _IdLoja on failure, so later calls keep taking
                    // this branch.
                    ConectorPOS conectorPOS = (ConectorPOS)context;

                    AjustaUpdateXml();

                    List<string> filter = new List<string>
                                          {
                                              "TEF_SERVIDOR",
                                              "TEF_SERVIDOR_01",
                                              "TEF_SERVIDOR_02",
                                              "TEF_SERVIDOR_03",
                                              "TEF_SERVIDOR_04",
                                              "TEF_EMPRESA",
                                          };

                    List<LJV_PARAMETRO> listParametros = conectorPOS.LJV_PARAMETRO.Where(it => (filter.Contains(it.TITULO_PARAMETRO.Trim()))).ToList();

                    // An empty result here changes nothing and throws nothing, unlike the full
                    // load.
                    if (!listParametros.IsNullOrEmpty())
                    {
                        LJV_PARAMETRO parameterPersistenceUnitOrigin = listParametros.FirstOrDefault(t => t.TITULO_PARAMETRO == "TEF_SERVIDOR");

                        LJV_PARAMETRO parameterPersistenceUnit01 = listParametros.FirstOrDefault(t => t.TITULO_PARAMETRO == "TEF_SERVIDOR_01");

                        LJV_PARAMETRO parameterPersistenceUnit02 = listParametros.FirstOrDefault(t => t.TITULO_PARAMETRO == "TEF_SERVIDOR_02");

                        LJV_PARAMETRO parameterPersistenceUnit03 = listParametros.FirstOrDefault(t => t.TITULO_PARAMETRO == "TEF_SERVIDOR_03");

                        LJV_PARAMETRO parameterPersistenceUnit04 = listParametros.FirstOrDefault(t => t.TITULO_PARAMETRO == "TEF_SERVIDOR_04");

                        // The same first-segment rule applies as in the full load: "A;B" gives
                        // "A", and a missing row gives an empty string.
                        _IpLanranix = (parameterPersistenceUnitOrigin?.VALOR_PARAMETRO ?? "").ToString().Split(';').First();

                        _Ip1Lanranix = (parameterPersistenceUnit01?.VALOR_PARAMETRO ?? "").ToString().Split(';').First();

                        _Ip2Lanranix = (parameterPersistenceUnit02?.VALOR_PARAMETRO ?? "").ToString().Split(';').First();

                        _Ip3Lanranix = (parameterPersistenceUnit03?.VALOR_PARAMETRO ?? "").ToString().Split(';').First();

                        _Ip4Lanranix = (parameterPersistenceUnit04?.VALOR_PARAMETRO ?? "").ToString().Split(';').First();

                        LJV_PARAMETRO parameterTefEmpresa = listParametros.FirstOrDefault(t => t.TITULO_PARAMETRO == "TEF_EMPRESA");

                        // Same "000000" default as in the full load.
                        _TefEmpresa = parameterTefEmpresa.IsNullOrEmpty() || parameterTefEmpresa.VALOR_PARAMETRO.IsNullOrEmpty() ? "000000" : parameterTefEmpresa.VALOR_PARAMETRO.ToString();
                    }
                }
                catch (Exception ex)
                {
                    Log.Error("Erro na leitura dos parâmetros: " + ex.GetCompleteMessage());
                    throw new Exception("Erro na leitura dos parâmetros, verifique!");
                }
            }

            // Runs after either branch with the day count from the last completed full load, since
            // the refresh branch does not read MOB_DIAS_EXPURGO_LOG.
            LogPurge.Execute(_MobDiasExpurgoLog);

            // fechamentoAberturaHabilitado is set only by the full load. While it is true, every
            // call that gets here calls CaixaService.GetInstance, not just the first.
            if (fechamentoAberturaHabilitado)
            {
                CaixaService.GetInstance();
            }

        }
        #endregion
    }

}
