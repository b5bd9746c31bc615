/*
 * Builds a filtered, projected query over the store setup table POS_SETUP_LOJA for the domain
 * service. A serialized list of search conditions and an optional JSON filter are each turned into
 * a text where-clause fragment plus ObjectParameter values. The fragments are joined with " And ",
 * and all their parameters go into one shared list, so the placeholders in the combined text line
 * up with the array passed to Where. The result is an IQueryable of PosParametroLoja, built by
 * copying columns into properties, and it is not run against the database until the caller
 * enumerates it. The order matters: excluded filters are adjusted before fields are replaced, and
 * the where text must be complete before Where is called.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq.Expressions;
using System.Linq;
using Beltaro.Data;
using Beltaro.POSConector.BM;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.LinqExtensions.Dynamic;

namespace Beltaro.AppLojaSetup.BV.ParametrosLoja
{

    public partial class ParametrosLojaDomainService : DomainService, IDataServiceContext
    {

        /// <summary>
        /// Obtém a lista de registros PosParametroLoja a partir da pesquisa de entidade do usuário (serializada).
        /// </summary>
        /// <param name="serializedEntitySearch">Parâmetro para pesquisar a lista de registros PosParametroLoja na DomainService.</param>
        [IgnoreAttribute()]
        public IQueryable<PosParametroLoja> GetPosParametroLojaByEntitySearch(string serializedEntitySearch, String jEntitySearch = "")
        {
            // When serializedEntitySearch is empty, an empty list is used instead of
            // deserializing, so the later steps run with no conditions. Otherwise
            // SerializationManager turns the string back into a List<EntitySearch>.
            List<EntitySearch> searchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Starts empty and is filled by reference in GetEntityQueryExpression. Whether it is
            // still empty later decides both whether " And " is needed and whether the "true"
            // fallback applies.
            string whereExpression = string.Empty;
            // Both filter builders share this one list, so every ObjectParameter they add ends up
            // in the single array handed to Where. Separate lists would leave placeholders in the
            // text with no matching values.
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            // Remover os campos que estão marcados como Detail de grids da busca preenchida na variável searchList
            // Pois na busca vem sempre os campos detail marcados como false, o que para uma relação 1:n, impede a busca 
            // correta dos dados.
            var excludedFilters = GetExcludedFilters();//Obtêm do partial  os filtros excluídos da busca no método GetPosParametroLojaByEntitySearch.
            // Works on searchList before field replacement, so whatever it changes there is
            // already in place when ReplaceFieldToFilterDataKey reads the list.
            EntitySearch.AdjustExcludedFilters(searchList, excludedFilters);

            // Receives typeof(PosParametroLoja) along with the adjusted list. Its result, not
            // searchList, is what feeds the where-clause builder on the next line.
            var replacedSearchList = EntitySearch.ReplaceFieldToFilterDataKey(searchList, typeof(PosParametroLoja));

            // Writes the clause text into whereExpression through ref and adds its values to
            // parameters. With no conditions, whereExpression may stay empty, which the checks
            // below handle.
            replacedSearchList.GetEntityQueryExpression(ref whereExpression, parameters);

            // The JSON filter is optional. With the default empty jEntitySearch this block is
            // skipped, and only the serialized search applies.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Passes the EDM cast to DbContext and the same parameters list, so values created
                // for the JSON filter are appended after those from the serialized search.
                string jsonExpressionToEntitySql =
                    EntityFilterHelper.JExpressionToEntitySql((DbContext)this.GetEDM(), jEntitySearch, parameters);
                // Joins only when the JSON filter produced text. With "A" from the serialized
                // search and "B" from JSON, the result is "A And B". With an empty first part it
                // is just "B", so no leading " And " appears. An empty JSON result leaves
                // whereExpression unchanged.
                if (!jsonExpressionToEntitySql.IsNullOrEmpty())
                    whereExpression = whereExpression + (whereExpression.IsNullOrEmpty() ? "" : " And ") + jsonExpressionToEntitySql;
            }
            // With no condition from either source the clause would be empty, so the literal
            // "true" is used and the Where keeps every row of POS_SETUP_LOJA.
            if (whereExpression.IsNullOrEmpty())
                whereExpression = "true";
            // Applies the string clause with the collected parameters as an array, then projects
            // each row into a new PosParametroLoja by copying columns to properties one by one.
            // Several property names differ from the column they read, such as ValidaCliente from
            // MOB_VALIDA_CLIENTE, HabilitaRemarcacaoReshop from REMARCACAO_RESHOP_HABILITA and
            // BloqueiaCfeSat from BLOQCFESAT_DATA_INI. MobOmsShwHabHibrida is the one value cast
            // explicitly, to nullable Boolean. The query is returned unexecuted, so callers can
            // add further operators before it reaches the database.
            return this.DbContext.POS_SETUP_LOJA.Where(whereExpression, parameters.ToArray()).Select(entity0 => new PosParametroLoja()
            {AlteraDesconto = entity0.ALTERA_DESCONTO,
Ambiente = entity0.AMBIENTE,
CnpjCpf = entity0.CNPJ_CPF,
CodBandeiraRede = entity0.COD_BANDEIRA_REDE,
CodFilial = entity0.COD_FILIAL,
CodigoTabPreco = entity0.CODIGO_TAB_PRECO,
CodLoja = entity0.COD_LOJA,
CrmBonusHabilita = entity0.CRM_BONUS_HABILITA,
DescBandeiraRede = entity0.DESC_BANDEIRA_REDE,
DescDefinicaoVariante01 = entity0.DESC_DEFINICAO_VARIANTE_01,
DescDefinicaoVariante02 = entity0.DESC_DEFINICAO_VARIANTE_02,
DescDefinicaoVariante03 = entity0.DESC_DEFINICAO_VARIANTE_03,
DescDefinicaoVariante04 = entity0.DESC_DEFINICAO_VARIANTE_04,
DescDefinicaoVariante05 = entity0.DESC_DEFINICAO_VARIANTE_05,
DescontoOperacaoVenda = entity0.DESCONTO_OPERACAO_VENDA,
DescOperacaoVenda = entity0.DESC_OPERACAO_VENDA,
Email = entity0.EMAIL,
Filial = entity0.FILIAL,
GerenteLoja = entity0.GERENTE_LOJA,
HabilitaValeCreditoReshop = entity0.HABILITA_VALE_CREDITO_RESHOP,
IdFilialPfj = entity0.ID_FILIAL_PFJ,
IdGerenteLoja = entity0.ID_GERENTE_LOJA,
IdLoja = entity0.ID_LOJA,
IdOperacaoVenda = entity0.ID_OPERACAO_VENDA,
IdTabPreco = entity0.ID_TAB_PRECO,
IdTerminal = entity0.ID_TERMINAL,
IsDescontoItemVenda = entity0.IS_DESCONTO_ITEM_VENDA,
LimiteDesconto = entity0.LIMITE_DESCONTO,
LimiteDescontoGerente = entity0.LIMITE_DESCONTO_GERENTE,
LimiteDescontoGerenteItem = entity0.LIMITE_DESCONTO_GERENTE_ITEM,
LimiteDescontoItem = entity0.LIMITE_DESCONTO_ITEM,
Loja = entity0.LOJA,
MobAltCliTipoBloq = entity0.MOB_ALT_CLI_TIPO_BLOQ,
MobAtualizaCarrinho = entity0.MOB_ATUALIZA_CARRINHO,
MobChaveAppdynamics = entity0.MOB_CHAVE_APPDYNAMICS,
MobCodEmpresaLanranix = entity0.MOB_COD_EMPRESA_LANRANIX,
MobEnsembleFidelidade = entity0.MOB_ENSEMBLE_FIDELIDADE,
MobExibeFilaVendedor = entity0.MOB_EXIBE_FILA_VENDEDOR,
MobExibePopupArredondar = entity0.MOB_EXIBE_POPUP_ARREDONDAR,
MobExigeIdentificacaoPedido = entity0.MOB_EXIGE_IDENTIFICACAO_PEDIDO,
MobGatilhoDescontoManualItem = entity0.MOB_GATILHO_DESCONTO_MANUAL_ITEM,
MobGiftVlMaximo = entity0.MOB_GIFT_VL_MAXIMO,
MobGiftVlMinimo = entity0.MOB_GIFT_VL_MINIMO,
MobGiftVlMultiplo = entity0.MOB_GIFT_VL_MULTIPLO,
MobHabilitaPromoBoti = entity0.MOB_HABILITA_PROMO_BOTI,
MobHabValeomni = entity0.MOB_HAB_VALEOMNI,
MobImprimeTicketPresente = entity0.MOB_IMPRIME_TICKET_PRESENTE,
MobIpServidorPos = entity0.MOB_IP_SERVIDOR_POS,
MobIpLanranix = entity0.MOB_IP_LANRANIX,
MobLayoutCadastro = entity0.MOB_LAYOUT_CADASTRO,
MobLayoutCadastroPj = entity0.MOB_LAYOUT_CADASTRO_PJ,
MobListaDominio = entity0.MOB_LISTA_DOMINIO,
MobListaUfNfce = entity0.MOB_LISTA_UF_NFCE,
MobNumEstab = entity0.MOB_NUM_ESTAB,
MobOmsShPrecoLoja = entity0.MOB_OMS_SH_PRECO_LOJA,
MobOmsShwCli = entity0.MOB_OMS_SHW_CLI,
MobOmsShwCliChn = entity0.MOB_OMS_SHW_CLI_CHN,
MobOmsShwClienteId = entity0.MOB_OMS_SHW_CLIENTE_ID,
MobOmsShwCliPsw = entity0.MOB_OMS_SHW_CLI_PSW,
MobOmsShwCliUsr = entity0.MOB_OMS_SHW_CLI_USR,
MobOmsShwExibeImagem = entity0.MOB_OMS_SHW_EXIBE_IMAGEM,
MobOmsShwPwdCad = entity0.MOB_OMS_SHW_PWD_CAD,
MobOmsShwSepSku = entity0.MOB_OMS_SHW_SEP_SKU,
MobOmsShwUpdCad = entity0.MOB_OMS_SHW_UPD_CAD,
MobOmsShwUrlCad = entity0.MOB_OMS_SHW_URL_CAD,
MobOmsShwUrlImg = entity0.MOB_OMS_SHW_URL_IMG,
MobOmsShwUtilizaEan = entity0.MOB_OMS_SHW_UTILIZA_EAN,
MobOmsShwValidaEan = entity0.MOB_OMS_SHW_VALIDA_EAN,
MobOmsShwVersao = entity0.MOB_OMS_SHW_VERSAO,
MobOmsSkuComposicao = entity0.MOB_OMS_SKU_COMPOSICAO,
MobOmsShwEstoqueFilial = entity0.MOB_OMS_SHW_ESTOQUE_FILIAL,
MobOmsShwFretePromo = entity0.MOB_OMS_SHW_FRETE_PROMO,
MobOmsShwMinFreteGratis = entity0.MOB_OMS_SHW_MIN_FRETE_GRATIS,
ValidaCliente = entity0.MOB_VALIDA_CLIENTE,
ValidaClienteShw = entity0.MOB_VALIDA_CLIENTE_SHW,
MobOperacaoVendaCliente = entity0.MOB_OPERACAO_VENDA_CLIENTE,
MobParametersObject = entity0.MOB_PARAMETERS_OBJECT,
MobPortaServidorPos = entity0.MOB_PORTA_SERVIDOR_POS,
MobPortaServidorTef = entity0.MOB_PORTA_SERVIDOR_TEF,
MobPromoMotorSomaDescItem = entity0.MOB_PROMO_MOTOR_SOMA_DESC_ITEM,
MobReshopLgpdHabilita = entity0.MOB_RESHOP_LGPD_HABILITA,
MobSenhaTecnica = entity0.MOB_SENHA_TECNICA,
MobServiceHubHabilita = entity0.MOB_SERVICE_HUB_HABILITA,
MobSolicitaSenhaTecnica = entity0.MOB_SOLICITA_SENHA_TECNICA,
MobTefCartaoDigitado = entity0.MOB_TEF_CARTAO_DIGITADO,
MobTefGiftCard = entity0.MOB_TEF_GIFT_CARD,
MobTipoDocumentoFiscal = entity0.MOB_TIPO_DOCUMENTO_FISCAL,
MobServicoMidEClient = entity0.MOB_SERVICO_MIDE_CLIENT,
MobUfExigeIdcliNfceConti = entity0.MOB_UF_EXIGE_IDCLI_NFCE_CONTI,
MobUfLoja = entity0.MOB_UF_LOJA,
MobUnicoCampanha = entity0.MOB_UNICO_CAMPANHA,
MobUnicoHabilita = entity0.MOB_UNICO_HABILITA,
MobUnicoOficina = entity0.MOB_UNICO_OFICINA,
MobUnicoPassword = entity0.MOB_UNICO_PASSWORD,
MobUnicoUrl = entity0.MOB_UNICO_URL,
MobUnicoUsername = entity0.MOB_UNICO_USERNAME,
MobUnicoVcMais = entity0.MOB_UNICO_VC_MAIS,
MobUnicoVitrine = entity0.MOB_UNICO_VITRINE,
MobUrlMideClient = entity0.MOB_URL_MIDE_CLIENT,
MobUrlPromo = entity0.MOB_URL_PROMO,
MobValidaCadastroCliente = entity0.MOB_VALIDA_CADASTRO_CLIENTE,
OperacaoVenda = entity0.OPERACAO_VENDA,
OperacaoVendaObgCliente = entity0.OPERACAO_VENDA_OBG_CLIENTE,
PayHubs = entity0.PAY_HUBS,
PedeSenhaVendedor = entity0.PEDE_SENHA_VENDEDOR,
Terminal = entity0.TERMINAL,
TipoEstoqueNegativo = entity0.TIPO_ESTOQUE_NEGATIVO,
UtilizaBeltaroOmniPromo = entity0.UTILIZA_BELTARO_OMNI_PROMO,
UtilizaPadraoDtef = entity0.UTILIZA_PADRAO_DTEF,
UtilizaPromoOmni = entity0.UTILIZA_PROMO_OMNI,
MobLogReversaHabilita = entity0.MOB_LOG_REVERSA_HABILITA,
MobLogReversaAgrupaDesc = entity0.MOB_LOG_REVERSA_AGRUPA_DESC,
ObrigaNumeroTitulo = entity0.OBRIGA_NUMERO_TITULO,
MobIpLanranix1 = entity0.MOB_IP_LANRANIX1,
MobIpLanranix2 = entity0.MOB_IP_LANRANIX2,
MobIpLanranix3 = entity0.MOB_IP_LANRANIX3,
MobIpLanranix4 = entity0.MOB_IP_LANRANIX4,
MobIdMoedaPadrao = entity0.MOB_ID_MOEDA_PADRAO,
MobHabilitaBalancaAgranel = entity0.MOB_HABILITA_BALANCA_AGRANEL,
MobLayoutBalancaAgranel = entity0.MOB_LAYOUT_BALANCA_AGRANEL,
MobExibeFotos = entity0.MOB_EXIBE_FOTOS,
MobOmsShwDescManual = entity0.MOB_OMS_SHW_DESC_MANUAL,
MobOmsShwHabHibrida = ((System.Boolean?)entity0.MOB_OMS_SHW_HAB_HIBRIDA),
HabilitaLeituraEPC = entity0.HABILITA_LEITURA_EPC,
MobHabilitaCupomTroca = entity0.MOB_HABILITA_CUPOM_TROCA,
OmsValidaDiasShw = entity0.OMS_VALIDA_DIAS_SHW,
MobOmsShwHabilita = entity0.MOB_OMS_SHW_HABILITA,
HabilitaRemarcacaoReshop = entity0.REMARCACAO_RESHOP_HABILITA,
OmsGoogleGeolocationHabilita = entity0.OMS_GOOGLE_GEOLOCATION_HABILITA,
OmsGoogleGeolocationToken = entity0.OMS_GOOGLE_GEOLOCATION_TOKEN,
OmsGoogleGeolocationDistancia = entity0.OMS_GOOGLE_GEOLOCATION_DISTANCIA,
MobValidaCgc = entity0.VALIDA_CGC,
HabilitaCrmBonusDesconto = entity0.HABILITA_CRMBONUS_DESCONT,
HabilitaReshopDesconto = entity0.HABILITA_RESHOP_DESCONT,
HabilitaSkuReshop = entity0.HABILITA_SKU_RESHOP,
OmsShwSfx = entity0.OMS_SHW_SFX,
HabilitaFaturamentoBrinde = entity0.HABILITA_FATURAMENTO_BRINDE,
ObrigaCadastroNfceUf = entity0.OBRIGA_CADASTRO_NFCE_UF,
HabilitaDescontoItemDevolucao = entity0.HABILITA_DESCONTO_ITEM_DEVOLUCAO,
UfNotaItemNaoFiscal = entity0.UF_NOTA_ITEM_NFISCAL,
QrBeltaroIdCredenciadoraCartao = entity0.QRLINX_ID_CREDENCIADORA_CARTAO,
MotivoDesconto = entity0.MOTIVO_DESCONTO,
LimiteDiferencaTroca = entity0.LIMITE_DIFERENCA_TROCA,
MobReshopCrmIntegracao = entity0.MOB_RESHOP_CRM_INTEGRACAO,
PermiteDesconto = entity0.PERMITE_DESCONTO,
PermiteAcrescimo = entity0.PERMITE_ACRESCIMO,
CrmbonusV2Habilita = entity0.CRMBONUS_HABILITA,
CrmbonusUrlAuth = entity0.CRMBONUS_URL_AUTH,
CrmbonusUrlOper = entity0.CRMBONUS_URL_OPER,
CrmbonusUsuario = entity0.CRMBONUS_USUARIO,
CrmbonusSenha = entity0.CRMBONUS_SENHA,
PromocaoOrdem = entity0.PROMOCAO_ORDEM,
LoyaltHabilita = entity0.LOYALT_HABILITA,
LoyaltId = entity0.LOYALT_ID,
LoyaltLocalService = entity0.LOYALT_LOCAL_SERVICE,
LoyaltSecret = entity0.LOYALT_SECRET,
OmsShwObrigaCatalogo = entity0.OMS_SHW_OBRIGA_CATALOGO,
FidelidadeMinimoIxranoUtilizacao = entity0.FIDELIDADE_MINIMO_IXRANO_UTILIZACAO,
CodAdmPrivateLabel = entity0.COD_ADM_PRIVATE_LABEL,
HabilitaLeituraCodigo2D = entity0.HABILITA_LEITURA_CODIGO_2D,
VisualizaCampanhaDisponivelReshop = entity0.VISUALIZA_CAMPANHA_DISPONIVEL_RESHOP,
BloqueiaVendaNfceCnpj = entity0.BLOQUEIA_VENDA_NFCE_CNPJ,
BloqueiaCfeSat = entity0.BLOQCFESAT_DATA_INI,
HabilitaBloqPromoBotItem = entity0.HABILITA_BLOQ_PROMO_BOT_ITEM,
RequestTimeoutReshop = entity0.REQUEST_TIMEOUT_RESHOP});
        }
    }
}
