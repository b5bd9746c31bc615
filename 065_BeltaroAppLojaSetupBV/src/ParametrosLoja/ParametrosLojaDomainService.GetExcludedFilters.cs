/*
 * Builds the list of entity members whose filtering is switched off, for two tables of the
 * store-setup model. The model's disabled-column list is read once per table, and each recognised
 * qualified column adds two entries to one shared List<string>: first "Entity|Property", then
 * "Entity|TABLE.COLUMN". Store-parameter entries come before sale-operation entries, and within
 * each table the order follows the fixed sequence of checks, not the order of the model's array.
 * Columns that the model names but no check recognises are left out of the result. The method
 * writes no field, so calling it twice gives equal lists for the same model data.
 */
namespace Beltaro.AppLojaSetup.BV.ParametrosLoja
{
    using System;

    using System.ComponentModel.DataAnnotations;

    using Beltaro.Data;
    using Beltaro.Tools;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Linq;

    public partial class ParametrosLojaDomainService :  DomainService, IDataServiceContext
    {

        /// <summary>
        /// A new list is built on every call, so a caller that changes the result does not affect
        /// later calls. Trace: if the setup table reports { "POS_SETUP_LOJA.LOJA",
        /// "POS_SETUP_LOJA.EMAIL" } and the sale-operation table reports nothing, the result is
        /// PosParametroLoja|Email, PosParametroLoja|POS_SETUP_LOJA.EMAIL, PosParametroLoja|Loja,
        /// PosParametroLoja|POS_SETUP_LOJA.LOJA. Email comes first because its check runs earlier,
        /// even though the model listed it second.
        /// </summary>
        private System.Collections.Generic.List<string> GetExcludedFilters()
        {
            // Starts empty and is never replaced, so when neither table reports a recognised
            // column the caller gets an empty list rather than null.
            System.Collections.Generic.List<string> list = new System.Collections.Generic.List<string>();
            // The argument is the table name, and the entries in the returned array are qualified as
            // "TABLE.COLUMN". Every Contains check below compares against that qualified form.
            string[] excludePropertySet = this.GetEDM().GetFilteringDisabledList("POS_SETUP_LOJA");
            // With an empty array every Contains below would be false anyway, so this guard does
            // not change the result; it only skips about 160 linear scans of the array.
            if ((excludePropertySet.Length != 0))
            {
                // This Contains is the System.Linq extension on string[], which compares whole
                // elements with the default string equality: ordinal and case-sensitive. A
                // lower-case "pos_setup_loja.altera_desconto", or the bare "ALTERA_DESCONTO"
                // without its table prefix, would not match, and nothing would be added for that
                // column.
                if (excludePropertySet.Contains("POS_SETUP_LOJA.ALTERA_DESCONTO"))
                {
                    // Each matched column adds a pair: the entity property name first, then the
                    // same entity prefix joined to the qualified column name. Both forms are
                    // always added together, so the list length is always even.
                    list.Add("PosParametroLoja|AlteraDesconto");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.ALTERA_DESCONTO");
                }
                // Each check is independent of the others; there is no else, so any number of
                // blocks can fire in one call. A column listed twice in the model's array still
                // passes its Contains once and adds its pair only once.
                if (excludePropertySet.Contains("POS_SETUP_LOJA.AMBIENTE"))
                {
                    list.Add("PosParametroLoja|Ambiente");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.AMBIENTE");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.CNPJ_CPF"))
                {
                    list.Add("PosParametroLoja|CnpjCpf");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.CNPJ_CPF");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.COD_BANDEIRA_REDE"))
                {
                    list.Add("PosParametroLoja|CodBandeiraRede");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.COD_BANDEIRA_REDE");
                }
                // Whole-element matching keeps COD_FILIAL, FILIAL and ID_FILIAL_PFJ apart;
                // reporting only FILIAL adds the Filial pair and neither of the other two.
                if (excludePropertySet.Contains("POS_SETUP_LOJA.COD_FILIAL"))
                {
                    list.Add("PosParametroLoja|CodFilial");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.COD_FILIAL");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.CODIGO_TAB_PRECO"))
                {
                    list.Add("PosParametroLoja|CodigoTabPreco");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.CODIGO_TAB_PRECO");
                }
                // COD_LOJA, ID_LOJA and LOJA are three separate columns with three separate
                // checks; a model entry for one of them never pulls in the others, because
                // Contains is not a substring test.
                if (excludePropertySet.Contains("POS_SETUP_LOJA.COD_LOJA"))
                {
                    list.Add("PosParametroLoja|CodLoja");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.COD_LOJA");
                }
                // This column has an underscore between its first two words; a different column
                // without that underscore is checked much further down and maps to a different
                // property. If both are reported, four entries are added, two for each.
                if (excludePropertySet.Contains("POS_SETUP_LOJA.CRM_BONUS_HABILITA"))
                {
                    list.Add("PosParametroLoja|CrmBonusHabilita");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.CRM_BONUS_HABILITA");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.DESC_BANDEIRA_REDE"))
                {
                    list.Add("PosParametroLoja|DescBandeiraRede");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.DESC_BANDEIRA_REDE");
                }
                // The variant descriptions are five fixed checks, 01 through 05. A sixth variant
                // column reported by the model would be ignored until a matching block is added
                // here.
                if (excludePropertySet.Contains("POS_SETUP_LOJA.DESC_DEFINICAO_VARIANTE_01"))
                {
                    list.Add("PosParametroLoja|DescDefinicaoVariante01");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.DESC_DEFINICAO_VARIANTE_01");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.DESC_DEFINICAO_VARIANTE_02"))
                {
                    list.Add("PosParametroLoja|DescDefinicaoVariante02");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.DESC_DEFINICAO_VARIANTE_02");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.DESC_DEFINICAO_VARIANTE_03"))
                {
                    list.Add("PosParametroLoja|DescDefinicaoVariante03");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.DESC_DEFINICAO_VARIANTE_03");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.DESC_DEFINICAO_VARIANTE_04"))
                {
                    list.Add("PosParametroLoja|DescDefinicaoVariante04");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.DESC_DEFINICAO_VARIANTE_04");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.DESC_DEFINICAO_VARIANTE_05"))
                {
                    list.Add("PosParametroLoja|DescDefinicaoVariante05");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.DESC_DEFINICAO_VARIANTE_05");
                }
                // DESCONTO_OPERACAO_VENDA and DESC_OPERACAO_VENDA differ only in the length of the
                // first word, yet they are separate columns mapped to DescontoOperacaoVenda and
                // DescOperacaoVenda respectively.
                if (excludePropertySet.Contains("POS_SETUP_LOJA.DESCONTO_OPERACAO_VENDA"))
                {
                    list.Add("PosParametroLoja|DescontoOperacaoVenda");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.DESCONTO_OPERACAO_VENDA");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.DESC_OPERACAO_VENDA"))
                {
                    list.Add("PosParametroLoja|DescOperacaoVenda");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.DESC_OPERACAO_VENDA");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.EMAIL"))
                {
                    list.Add("PosParametroLoja|Email");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.EMAIL");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.FILIAL"))
                {
                    list.Add("PosParametroLoja|Filial");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.FILIAL");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.GERENTE_LOJA"))
                {
                    list.Add("PosParametroLoja|GerenteLoja");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.GERENTE_LOJA");
                }
                // The property part of every pair is written out by hand rather than derived from
                // the column text at run time, so a renamed property needs its literal changed
                // here too.
                if (excludePropertySet.Contains("POS_SETUP_LOJA.HABILITA_VALE_CREDITO_RESHOP"))
                {
                    list.Add("PosParametroLoja|HabilitaValeCreditoReshop");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.HABILITA_VALE_CREDITO_RESHOP");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.ID_FILIAL_PFJ"))
                {
                    list.Add("PosParametroLoja|IdFilialPfj");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.ID_FILIAL_PFJ");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.ID_GERENTE_LOJA"))
                {
                    list.Add("PosParametroLoja|IdGerenteLoja");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.ID_GERENTE_LOJA");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.ID_LOJA"))
                {
                    list.Add("PosParametroLoja|IdLoja");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.ID_LOJA");
                }
                // ID_OPERACAO_VENDA is also checked for the sale-operation table further down; the
                // table-qualified form is what keeps the two apart, and the resulting entries
                // differ in their entity prefix.
                if (excludePropertySet.Contains("POS_SETUP_LOJA.ID_OPERACAO_VENDA"))
                {
                    list.Add("PosParametroLoja|IdOperacaoVenda");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.ID_OPERACAO_VENDA");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.ID_TAB_PRECO"))
                {
                    list.Add("PosParametroLoja|IdTabPreco");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.ID_TAB_PRECO");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.ID_TERMINAL"))
                {
                    list.Add("PosParametroLoja|IdTerminal");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.ID_TERMINAL");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.IS_DESCONTO_ITEM_VENDA"))
                {
                    list.Add("PosParametroLoja|IsDescontoItemVenda");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.IS_DESCONTO_ITEM_VENDA");
                }
                // LIMITE_DESCONTO is a prefix of three other column names checked next. Because
                // matching is exact, reporting just "POS_SETUP_LOJA.LIMITE_DESCONTO" adds 2
                // entries, not 8.
                if (excludePropertySet.Contains("POS_SETUP_LOJA.LIMITE_DESCONTO"))
                {
                    list.Add("PosParametroLoja|LimiteDesconto");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.LIMITE_DESCONTO");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.LIMITE_DESCONTO_GERENTE"))
                {
                    list.Add("PosParametroLoja|LimiteDescontoGerente");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.LIMITE_DESCONTO_GERENTE");
                }
                // The word order here is GERENTE then ITEM; the sale-operation table has a column
                // with ITEM then GERENTE. Each table's literals must match that table's own column
                // text.
                if (excludePropertySet.Contains("POS_SETUP_LOJA.LIMITE_DESCONTO_GERENTE_ITEM"))
                {
                    list.Add("PosParametroLoja|LimiteDescontoGerenteItem");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.LIMITE_DESCONTO_GERENTE_ITEM");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.LIMITE_DESCONTO_ITEM"))
                {
                    list.Add("PosParametroLoja|LimiteDescontoItem");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.LIMITE_DESCONTO_ITEM");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.LOJA"))
                {
                    list.Add("PosParametroLoja|Loja");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.LOJA");
                }
                // From here most columns start with MOB_, and most of their property names keep a
                // leading Mob; a few further down do not follow that pattern, so each pair should
                // be read as written.
                if (excludePropertySet.Contains("POS_SETUP_LOJA.MOB_ALT_CLI_TIPO_BLOQ"))
                {
                    list.Add("PosParametroLoja|MobAltCliTipoBloq");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.MOB_ALT_CLI_TIPO_BLOQ");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.MOB_ATUALIZA_CARRINHO"))
                {
                    list.Add("PosParametroLoja|MobAtualizaCarrinho");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.MOB_ATUALIZA_CARRINHO");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.MOB_CHAVE_APPDYNAMICS"))
                {
                    list.Add("PosParametroLoja|MobChaveAppdynamics");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.MOB_CHAVE_APPDYNAMICS");
                }
                // The property part is the column name in Pascal case with underscores removed,
                // for example MOB_COD_EMPRESA_... becomes MobCodEmpresa...; most of the checks
                // follow this pattern, and the exceptions are noted where they appear.
                if (excludePropertySet.Contains("POS_SETUP_LOJA.MOB_COD_EMPRESA_LANRANIX"))
                {
                    list.Add("PosParametroLoja|MobCodEmpresaLanranix");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.MOB_COD_EMPRESA_LANRANIX");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.MOB_ENSEMBLE_FIDELIDADE"))
                {
                    list.Add("PosParametroLoja|MobEnsembleFidelidade");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.MOB_ENSEMBLE_FIDELIDADE");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.MOB_EXIBE_FILA_VENDEDOR"))
                {
                    list.Add("PosParametroLoja|MobExibeFilaVendedor");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.MOB_EXIBE_FILA_VENDEDOR");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.MOB_EXIBE_POPUP_ARREDONDAR"))
                {
                    list.Add("PosParametroLoja|MobExibePopupArredondar");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.MOB_EXIBE_POPUP_ARREDONDAR");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.MOB_EXIGE_IDENTIFICACAO_PEDIDO"))
                {
                    list.Add("PosParametroLoja|MobExigeIdentificacaoPedido");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.MOB_EXIGE_IDENTIFICACAO_PEDIDO");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.MOB_GATILHO_DESCONTO_MANUAL_ITEM"))
                {
                    list.Add("PosParametroLoja|MobGatilhoDescontoManualItem");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.MOB_GATILHO_DESCONTO_MANUAL_ITEM");
                }
                // The gift value limits are three separate columns (maximum, minimum, multiple);
                // any subset can be reported, each adding only its own pair.
                if (excludePropertySet.Contains("POS_SETUP_LOJA.MOB_GIFT_VL_MAXIMO"))
                {
                    list.Add("PosParametroLoja|MobGiftVlMaximo");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.MOB_GIFT_VL_MAXIMO");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.MOB_GIFT_VL_MINIMO"))
                {
                    list.Add("PosParametroLoja|MobGiftVlMinimo");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.MOB_GIFT_VL_MINIMO");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.MOB_GIFT_VL_MULTIPLO"))
                {
                    list.Add("PosParametroLoja|MobGiftVlMultiplo");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.MOB_GIFT_VL_MULTIPLO");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.MOB_HABILITA_PROMO_BOTI"))
                {
                    list.Add("PosParametroLoja|MobHabilitaPromoBoti");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.MOB_HABILITA_PROMO_BOTI");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.MOB_HAB_VALEOMNI"))
                {
                    list.Add("PosParametroLoja|MobHabValeomni");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.MOB_HAB_VALEOMNI");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.MOB_IMPRIME_TICKET_PRESENTE"))
                {
                    list.Add("PosParametroLoja|MobImprimeTicketPresente");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.MOB_IMPRIME_TICKET_PRESENTE");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.MOB_IP_SERVIDOR_POS"))
                {
                    list.Add("PosParametroLoja|MobIpServidorPos");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.MOB_IP_SERVIDOR_POS");
                }
                // This column name is a prefix of four numbered columns checked later. Exact
                // matching means this check fires only for the unnumbered name, and the numbered
                // ones need their own checks.
                if (excludePropertySet.Contains("POS_SETUP_LOJA.MOB_IP_LANRANIX"))
                {
                    list.Add("PosParametroLoja|MobIpLanranix");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.MOB_IP_LANRANIX");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.MOB_LAYOUT_CADASTRO"))
                {
                    list.Add("PosParametroLoja|MobLayoutCadastro");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.MOB_LAYOUT_CADASTRO");
                }
                // MOB_LAYOUT_CADASTRO_PJ is matched only by its own literal; the check just above,
                // for the shorter name, does not fire for it.
                if (excludePropertySet.Contains("POS_SETUP_LOJA.MOB_LAYOUT_CADASTRO_PJ"))
                {
                    list.Add("PosParametroLoja|MobLayoutCadastroPj");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.MOB_LAYOUT_CADASTRO_PJ");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.MOB_LISTA_DOMINIO"))
                {
                    list.Add("PosParametroLoja|MobListaDominio");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.MOB_LISTA_DOMINIO");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.MOB_LISTA_UF_NFCE"))
                {
                    list.Add("PosParametroLoja|MobListaUfNfce");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.MOB_LISTA_UF_NFCE");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.MOB_NUM_ESTAB"))
                {
                    list.Add("PosParametroLoja|MobNumEstab");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.MOB_NUM_ESTAB");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.MOB_OMS_SH_PRECO_LOJA"))
                {
                    list.Add("PosParametroLoja|MobOmsShPrecoLoja");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.MOB_OMS_SH_PRECO_LOJA");
                }
                // Several columns share the MOB_OMS_SHW_CLI start (CLI, CLI_CHN, CLIENTE_ID,
                // CLI_PSW, CLI_USR). Each is matched only by its own exact literal, so they can be
                // switched off one by one.
                if (excludePropertySet.Contains("POS_SETUP_LOJA.MOB_OMS_SHW_CLI"))
                {
                    list.Add("PosParametroLoja|MobOmsShwCli");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.MOB_OMS_SHW_CLI");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.MOB_OMS_SHW_CLI_CHN"))
                {
                    list.Add("PosParametroLoja|MobOmsShwCliChn");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.MOB_OMS_SHW_CLI_CHN");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.MOB_OMS_SHW_CLIENTE_ID"))
                {
                    list.Add("PosParametroLoja|MobOmsShwClienteId");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.MOB_OMS_SHW_CLIENTE_ID");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.MOB_OMS_SHW_CLI_PSW"))
                {
                    list.Add("PosParametroLoja|MobOmsShwCliPsw");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.MOB_OMS_SHW_CLI_PSW");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.MOB_OMS_SHW_CLI_USR"))
                {
                    list.Add("PosParametroLoja|MobOmsShwCliUsr");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.MOB_OMS_SHW_CLI_USR");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.MOB_OMS_SHW_EXIBE_IMAGEM"))
                {
                    list.Add("PosParametroLoja|MobOmsShwExibeImagem");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.MOB_OMS_SHW_EXIBE_IMAGEM");
                }
                // Abbreviations in the column are kept as they stand in the property, only
                // recased: PWD_CAD becomes PwdCad, not an expanded word.
                if (excludePropertySet.Contains("POS_SETUP_LOJA.MOB_OMS_SHW_PWD_CAD"))
                {
                    list.Add("PosParametroLoja|MobOmsShwPwdCad");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.MOB_OMS_SHW_PWD_CAD");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.MOB_OMS_SHW_SEP_SKU"))
                {
                    list.Add("PosParametroLoja|MobOmsShwSepSku");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.MOB_OMS_SHW_SEP_SKU");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.MOB_OMS_SHW_UPD_CAD"))
                {
                    list.Add("PosParametroLoja|MobOmsShwUpdCad");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.MOB_OMS_SHW_UPD_CAD");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.MOB_OMS_SHW_URL_CAD"))
                {
                    list.Add("PosParametroLoja|MobOmsShwUrlCad");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.MOB_OMS_SHW_URL_CAD");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.MOB_OMS_SHW_URL_IMG"))
                {
                    list.Add("PosParametroLoja|MobOmsShwUrlImg");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.MOB_OMS_SHW_URL_IMG");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.MOB_OMS_SHW_UTILIZA_EAN"))
                {
                    list.Add("PosParametroLoja|MobOmsShwUtilizaEan");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.MOB_OMS_SHW_UTILIZA_EAN");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.MOB_OMS_SHW_VALIDA_EAN"))
                {
                    list.Add("PosParametroLoja|MobOmsShwValidaEan");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.MOB_OMS_SHW_VALIDA_EAN");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.MOB_OMS_SHW_VERSAO"))
                {
                    list.Add("PosParametroLoja|MobOmsShwVersao");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.MOB_OMS_SHW_VERSAO");
                }
                // This one starts with MOB_OMS_SKU rather than MOB_OMS_SHW, although it sits among
                // the SHW checks; its property keeps the same prefix pattern as the column.
                if (excludePropertySet.Contains("POS_SETUP_LOJA.MOB_OMS_SKU_COMPOSICAO"))
                {
                    list.Add("PosParametroLoja|MobOmsSkuComposicao");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.MOB_OMS_SKU_COMPOSICAO");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.MOB_OMS_SHW_ESTOQUE_FILIAL"))
                {
                    list.Add("PosParametroLoja|MobOmsShwEstoqueFilial");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.MOB_OMS_SHW_ESTOQUE_FILIAL");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.MOB_OMS_SHW_FRETE_PROMO"))
                {
                    list.Add("PosParametroLoja|MobOmsShwFretePromo");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.MOB_OMS_SHW_FRETE_PROMO");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.MOB_OMS_SHW_MIN_FRETE_GRATIS"))
                {
                    list.Add("PosParametroLoja|MobOmsShwMinFreteGratis");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.MOB_OMS_SHW_MIN_FRETE_GRATIS");
                }
                // Here the property name drops the Mob prefix that the column carries:
                // MOB_VALIDA_CLIENTE maps to ValidaCliente. Building the property name
                // mechanically from the column would give a different string.
                if (excludePropertySet.Contains("POS_SETUP_LOJA.MOB_VALIDA_CLIENTE"))
                {
                    list.Add("PosParametroLoja|ValidaCliente");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.MOB_VALIDA_CLIENTE");
                }
                // Same exception as the check above: the Mob prefix is dropped, so the column's
                // final SHW ends up in ValidaClienteShw.
                if (excludePropertySet.Contains("POS_SETUP_LOJA.MOB_VALIDA_CLIENTE_SHW"))
                {
                    list.Add("PosParametroLoja|ValidaClienteShw");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.MOB_VALIDA_CLIENTE_SHW");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.MOB_OPERACAO_VENDA_CLIENTE"))
                {
                    list.Add("PosParametroLoja|MobOperacaoVendaCliente");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.MOB_OPERACAO_VENDA_CLIENTE");
                }
                // The property part keeps the English words of the column unchanged apart from
                // casing: MOB_PARAMETERS_OBJECT becomes MobParametersObject.
                if (excludePropertySet.Contains("POS_SETUP_LOJA.MOB_PARAMETERS_OBJECT"))
                {
                    list.Add("PosParametroLoja|MobParametersObject");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.MOB_PARAMETERS_OBJECT");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.MOB_PORTA_SERVIDOR_POS"))
                {
                    list.Add("PosParametroLoja|MobPortaServidorPos");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.MOB_PORTA_SERVIDOR_POS");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.MOB_PORTA_SERVIDOR_TEF"))
                {
                    list.Add("PosParametroLoja|MobPortaServidorTef");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.MOB_PORTA_SERVIDOR_TEF");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.MOB_PROMO_MOTOR_SOMA_DESC_ITEM"))
                {
                    list.Add("PosParametroLoja|MobPromoMotorSomaDescItem");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.MOB_PROMO_MOTOR_SOMA_DESC_ITEM");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.MOB_RESHOP_LGPD_HABILITA"))
                {
                    list.Add("PosParametroLoja|MobReshopLgpdHabilita");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.MOB_RESHOP_LGPD_HABILITA");
                }
                // The technical password column and the flag that asks for it, checked a few
                // blocks below, are independent: switching off filtering on one does not add
                // entries for the other.
                if (excludePropertySet.Contains("POS_SETUP_LOJA.MOB_SENHA_TECNICA"))
                {
                    list.Add("PosParametroLoja|MobSenhaTecnica");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.MOB_SENHA_TECNICA");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.MOB_SERVICE_HUB_HABILITA"))
                {
                    list.Add("PosParametroLoja|MobServiceHubHabilita");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.MOB_SERVICE_HUB_HABILITA");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.MOB_SOLICITA_SENHA_TECNICA"))
                {
                    list.Add("PosParametroLoja|MobSolicitaSenhaTecnica");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.MOB_SOLICITA_SENHA_TECNICA");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.MOB_TEF_CARTAO_DIGITADO"))
                {
                    list.Add("PosParametroLoja|MobTefCartaoDigitado");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.MOB_TEF_CARTAO_DIGITADO");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.MOB_TEF_GIFT_CARD"))
                {
                    list.Add("PosParametroLoja|MobTefGiftCard");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.MOB_TEF_GIFT_CARD");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.MOB_TIPO_DOCUMENTO_FISCAL"))
                {
                    list.Add("PosParametroLoja|MobTipoDocumentoFiscal");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.MOB_TIPO_DOCUMENTO_FISCAL");
                }
                // The property name splits MIDE as MidE, with an upper-case E; another column
                // further down with the same word maps to a property spelled Mide. The strings
                // differ by case and are not interchangeable.
                if (excludePropertySet.Contains("POS_SETUP_LOJA.MOB_SERVICO_MIDE_CLIENT"))
                {
                    list.Add("PosParametroLoja|MobServicoMidEClient");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.MOB_SERVICO_MIDE_CLIENT");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.MOB_UF_EXIGE_IDCLI_NFCE_CONTI"))
                {
                    list.Add("PosParametroLoja|MobUfExigeIdcliNfceConti");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.MOB_UF_EXIGE_IDCLI_NFCE_CONTI");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.MOB_UF_LOJA"))
                {
                    list.Add("PosParametroLoja|MobUfLoja");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.MOB_UF_LOJA");
                }
                // The eight MOB_UNICO_ columns that follow are each matched separately; none of
                // them shares a literal, so any subset can be reported.
                if (excludePropertySet.Contains("POS_SETUP_LOJA.MOB_UNICO_CAMPANHA"))
                {
                    list.Add("PosParametroLoja|MobUnicoCampanha");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.MOB_UNICO_CAMPANHA");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.MOB_UNICO_HABILITA"))
                {
                    list.Add("PosParametroLoja|MobUnicoHabilita");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.MOB_UNICO_HABILITA");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.MOB_UNICO_OFICINA"))
                {
                    list.Add("PosParametroLoja|MobUnicoOficina");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.MOB_UNICO_OFICINA");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.MOB_UNICO_PASSWORD"))
                {
                    list.Add("PosParametroLoja|MobUnicoPassword");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.MOB_UNICO_PASSWORD");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.MOB_UNICO_URL"))
                {
                    list.Add("PosParametroLoja|MobUnicoUrl");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.MOB_UNICO_URL");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.MOB_UNICO_USERNAME"))
                {
                    list.Add("PosParametroLoja|MobUnicoUsername");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.MOB_UNICO_USERNAME");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.MOB_UNICO_VC_MAIS"))
                {
                    list.Add("PosParametroLoja|MobUnicoVcMais");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.MOB_UNICO_VC_MAIS");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.MOB_UNICO_VITRINE"))
                {
                    list.Add("PosParametroLoja|MobUnicoVitrine");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.MOB_UNICO_VITRINE");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.MOB_URL_MIDE_CLIENT"))
                {
                    // Compare with the MOB_SERVICO_MIDE_CLIENT mapping above: this property is
                    // spelled MobUrlMideClient, with a lower-case e.
                    list.Add("PosParametroLoja|MobUrlMideClient");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.MOB_URL_MIDE_CLIENT");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.MOB_URL_PROMO"))
                {
                    list.Add("PosParametroLoja|MobUrlPromo");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.MOB_URL_PROMO");
                }
                // Unlike the two client-validation columns above, this one keeps its Mob prefix in
                // the property name.
                if (excludePropertySet.Contains("POS_SETUP_LOJA.MOB_VALIDA_CADASTRO_CLIENTE"))
                {
                    list.Add("PosParametroLoja|MobValidaCadastroCliente");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.MOB_VALIDA_CADASTRO_CLIENTE");
                }
                // OPERACAO_VENDA alone is distinct from DESC_OPERACAO_VENDA, ID_OPERACAO_VENDA and
                // OPERACAO_VENDA_OBG_CLIENTE; exact matching means only its own pair is added.
                if (excludePropertySet.Contains("POS_SETUP_LOJA.OPERACAO_VENDA"))
                {
                    list.Add("PosParametroLoja|OperacaoVenda");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.OPERACAO_VENDA");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.OPERACAO_VENDA_OBG_CLIENTE"))
                {
                    list.Add("PosParametroLoja|OperacaoVendaObgCliente");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.OPERACAO_VENDA_OBG_CLIENTE");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.PAY_HUBS"))
                {
                    list.Add("PosParametroLoja|PayHubs");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.PAY_HUBS");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.PEDE_SENHA_VENDEDOR"))
                {
                    list.Add("PosParametroLoja|PedeSenhaVendedor");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.PEDE_SENHA_VENDEDOR");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.TERMINAL"))
                {
                    list.Add("PosParametroLoja|Terminal");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.TERMINAL");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.TIPO_ESTOQUE_NEGATIVO"))
                {
                    list.Add("PosParametroLoja|TipoEstoqueNegativo");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.TIPO_ESTOQUE_NEGATIVO");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.UTILIZA_BELTARO_OMNI_PROMO"))
                {
                    list.Add("PosParametroLoja|UtilizaBeltaroOmniPromo");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.UTILIZA_BELTARO_OMNI_PROMO");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.UTILIZA_PADRAO_DTEF"))
                {
                    list.Add("PosParametroLoja|UtilizaPadraoDtef");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.UTILIZA_PADRAO_DTEF");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.UTILIZA_PROMO_OMNI"))
                {
                    list.Add("PosParametroLoja|UtilizaPromoOmni");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.UTILIZA_PROMO_OMNI");
                }
                // The checks from here on are not in alphabetical order, and the output follows
                // the code's order: these two pairs always come after the UTILIZA_PROMO_OMNI pair
                // when both are reported.
                if (excludePropertySet.Contains("POS_SETUP_LOJA.MOB_LOG_REVERSA_HABILITA"))
                {
                    list.Add("PosParametroLoja|MobLogReversaHabilita");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.MOB_LOG_REVERSA_HABILITA");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.MOB_LOG_REVERSA_AGRUPA_DESC"))
                {
                    list.Add("PosParametroLoja|MobLogReversaAgrupaDesc");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.MOB_LOG_REVERSA_AGRUPA_DESC");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.OBRIGA_NUMERO_TITULO"))
                {
                    list.Add("PosParametroLoja|ObrigaNumeroTitulo");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.OBRIGA_NUMERO_TITULO");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.MOB_ID_MOEDA_PADRAO"))
                {
                    list.Add("PosParametroLoja|MobIdMoedaPadrao");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.MOB_ID_MOEDA_PADRAO");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.MOB_HABILITA_BALANCA_AGRANEL"))
                {
                    list.Add("PosParametroLoja|MobHabilitaBalancaAgranel");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.MOB_HABILITA_BALANCA_AGRANEL");
                }
                // The four numbered columns each have their own check; a fifth numbered column
                // would not be picked up by any of them.
                if (excludePropertySet.Contains("POS_SETUP_LOJA.MOB_IP_LANRANIX1"))
                {
                    list.Add("PosParametroLoja|MobIpLanranix1");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.MOB_IP_LANRANIX1");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.MOB_IP_LANRANIX2"))
                {
                    list.Add("PosParametroLoja|MobIpLanranix2");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.MOB_IP_LANRANIX2");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.MOB_IP_LANRANIX3"))
                {
                    list.Add("PosParametroLoja|MobIpLanranix3");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.MOB_IP_LANRANIX3");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.MOB_IP_LANRANIX4"))
                {
                    list.Add("PosParametroLoja|MobIpLanranix4");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.MOB_IP_LANRANIX4");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.MOB_EXIBE_FOTOS"))
                {
                    list.Add("PosParametroLoja|MobExibeFotos");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.MOB_EXIBE_FOTOS");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.MOB_OMS_SHW_DESC_MANUAL"))
                {
                    list.Add("PosParametroLoja|MobOmsShwDescManual");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.MOB_OMS_SHW_DESC_MANUAL");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.MOB_OMS_SHW_HAB_HIBRIDA"))
                {
                    list.Add("PosParametroLoja|MobOmsShwHabHibrida");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.MOB_OMS_SHW_HAB_HIBRIDA");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.MOB_OMS_SHW_HABILITA"))
                {
                    list.Add("PosParametroLoja|MobOmsShwHabilita");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.MOB_OMS_SHW_HABILITA");
                }
                // The property keeps EPC fully upper-case, so it is not plain Pascal case of the
                // column; the literal must be kept exactly.
                if (excludePropertySet.Contains("POS_SETUP_LOJA.HABILITA_LEITURA_EPC"))
                {
                    list.Add("PosParametroLoja|HabilitaLeituraEPC");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.HABILITA_LEITURA_EPC");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.MOB_HABILITA_CUPOM_TROCA"))
                {
                    list.Add("PosParametroLoja|MobHabilitaCupomTroca");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.MOB_HABILITA_CUPOM_TROCA");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.OMS_VALIDA_DIAS_SHW"))
                {
                    list.Add("PosParametroLoja|OmsValidaDiasShw");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.OMS_VALIDA_DIAS_SHW");
                }
                // The property puts Habilita first, while the column ends with HABILITA; the words
                // are reordered, not just recased.
                if (excludePropertySet.Contains("POS_SETUP_LOJA.REMARCACAO_RESHOP_HABILITA"))
                {
                    list.Add("PosParametroLoja|HabilitaRemarcacaoReshop");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.REMARCACAO_RESHOP_HABILITA");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.OMS_GOOGLE_GEOLOCATION_HABILITA"))
                {
                    list.Add("PosParametroLoja|OmsGoogleGeolocationHabilita");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.OMS_GOOGLE_GEOLOCATION_HABILITA");
                }
                // The three geolocation columns (enable flag, token, distance) are independent
                // checks; reporting only one of them adds only its pair.
                if (excludePropertySet.Contains("POS_SETUP_LOJA.OMS_GOOGLE_GEOLOCATION_TOKEN"))
                {
                    list.Add("PosParametroLoja|OmsGoogleGeolocationToken");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.OMS_GOOGLE_GEOLOCATION_TOKEN");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.OMS_GOOGLE_GEOLOCATION_DISTANCIA"))
                {
                    list.Add("PosParametroLoja|OmsGoogleGeolocationDistancia");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.OMS_GOOGLE_GEOLOCATION_DISTANCIA");
                }
                // The reverse of the client-validation exception above: this column has no MOB_
                // prefix, yet its property name starts with Mob.
                if (excludePropertySet.Contains("POS_SETUP_LOJA.VALIDA_CGC"))
                {
                    list.Add("PosParametroLoja|MobValidaCgc");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.VALIDA_CGC");
                }
                // The column ends in a clipped DESCONT, while the property spells out Desconto;
                // the next check has the same difference.
                if (excludePropertySet.Contains("POS_SETUP_LOJA.HABILITA_CRMBONUS_DESCONT"))
                {
                    list.Add("PosParametroLoja|HabilitaCrmBonusDesconto");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.HABILITA_CRMBONUS_DESCONT");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.HABILITA_RESHOP_DESCONT"))
                {
                    list.Add("PosParametroLoja|HabilitaReshopDesconto");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.HABILITA_RESHOP_DESCONT");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.HABILITA_SKU_RESHOP"))
                {
                    list.Add("PosParametroLoja|HabilitaSkuReshop");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.HABILITA_SKU_RESHOP");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.OMS_SHW_SFX"))
                {
                    list.Add("PosParametroLoja|OmsShwSfx");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.OMS_SHW_SFX");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.HABILITA_FATURAMENTO_BRINDE"))
                {
                    list.Add("PosParametroLoja|HabilitaFaturamentoBrinde");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.HABILITA_FATURAMENTO_BRINDE");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.OBRIGA_CADASTRO_NFCE_UF"))
                {
                    list.Add("PosParametroLoja|ObrigaCadastroNfceUf");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.OBRIGA_CADASTRO_NFCE_UF");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.HABILITA_DESCONTO_ITEM_DEVOLUCAO"))
                {
                    list.Add("PosParametroLoja|HabilitaDescontoItemDevolucao");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.HABILITA_DESCONTO_ITEM_DEVOLUCAO");
                }
                // The column's NFISCAL becomes NaoFiscal in the property, so the two halves of
                // this pair are not mechanical copies of each other.
                if (excludePropertySet.Contains("POS_SETUP_LOJA.UF_NOTA_ITEM_NFISCAL"))
                {
                    list.Add("PosParametroLoja|UfNotaItemNaoFiscal");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.UF_NOTA_ITEM_NFISCAL");
                }
                // The first word of the property differs from the first word of the column, not
                // just in casing; the literal must be kept as written.
                if (excludePropertySet.Contains("POS_SETUP_LOJA.QRLINX_ID_CREDENCIADORA_CARTAO"))
                {
                    list.Add("PosParametroLoja|QrBeltaroIdCredenciadoraCartao");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.QRLINX_ID_CREDENCIADORA_CARTAO");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.MOTIVO_DESCONTO"))
                {
                    list.Add("PosParametroLoja|MotivoDesconto");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.MOTIVO_DESCONTO");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.LIMITE_DIFERENCA_TROCA"))
                {
                    list.Add("PosParametroLoja|LimiteDiferencaTroca");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.LIMITE_DIFERENCA_TROCA");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.MOB_RESHOP_CRM_INTEGRACAO"))
                {
                    list.Add("PosParametroLoja|MobReshopCrmIntegracao");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.MOB_RESHOP_CRM_INTEGRACAO");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.PERMITE_DESCONTO"))
                {
                    list.Add("PosParametroLoja|PermiteDesconto");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.PERMITE_DESCONTO");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.PERMITE_ACRESCIMO"))
                {
                    list.Add("PosParametroLoja|PermiteAcrescimo");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.PERMITE_ACRESCIMO");
                }
                // The property carries a V2 that the column lacks. This column has no underscore
                // inside its first word, unlike the bonus column checked near the top, and the two
                // map to different properties.
                if (excludePropertySet.Contains("POS_SETUP_LOJA.CRMBONUS_HABILITA"))
                {
                    list.Add("PosParametroLoja|CrmbonusV2Habilita");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.CRMBONUS_HABILITA");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.CRMBONUS_URL_AUTH"))
                {
                    list.Add("PosParametroLoja|CrmbonusUrlAuth");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.CRMBONUS_URL_AUTH");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.CRMBONUS_URL_OPER"))
                {
                    list.Add("PosParametroLoja|CrmbonusUrlOper");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.CRMBONUS_URL_OPER");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.CRMBONUS_USUARIO"))
                {
                    list.Add("PosParametroLoja|CrmbonusUsuario");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.CRMBONUS_USUARIO");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.CRMBONUS_SENHA"))
                {
                    list.Add("PosParametroLoja|CrmbonusSenha");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.CRMBONUS_SENHA");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.PROMOCAO_ORDEM"))
                {
                    list.Add("PosParametroLoja|PromocaoOrdem");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.PROMOCAO_ORDEM");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.FIDELIDADE_MINIMO_IXRANO_UTILIZACAO"))
                {
                    list.Add("PosParametroLoja|FidelidadeMinimoIxranoUtilizacao");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.FIDELIDADE_MINIMO_IXRANO_UTILIZACAO");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.COD_ADM_PRIVATE_LABEL"))
                {
                    list.Add("PosParametroLoja|CodAdmPrivateLabel");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.COD_ADM_PRIVATE_LABEL");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.HABILITA_LEITURA_CODIGO_2D"))
                {
                    // The property keeps 2D in upper case, following the column's CODIGO_2D.
                    list.Add("PosParametroLoja|HabilitaLeituraCodigo2D");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.HABILITA_LEITURA_CODIGO_2D");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.VISUALIZA_CAMPANHA_DISPONIVEL_RESHOP"))
                {
                    list.Add("PosParametroLoja|VisualizaCampanhaDisponivelReshop");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.VISUALIZA_CAMPANHA_DISPONIVEL_RESHOP");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.BLOQUEIA_VENDA_NFCE_CNPJ"))
                {
                    list.Add("PosParametroLoja|BloqueiaVendaNfceCnpj");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.BLOQUEIA_VENDA_NFCE_CNPJ");
                }
                // The property drops the trailing DATA_INI of the column and spells BLOQ out as
                // Bloqueia, so the two entries of this pair share little text.
                if (excludePropertySet.Contains("POS_SETUP_LOJA.BLOQCFESAT_DATA_INI"))
                {
                    list.Add("PosParametroLoja|BloqueiaCfeSat");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.BLOQCFESAT_DATA_INI");
                }
                if (excludePropertySet.Contains("POS_SETUP_LOJA.HABILITA_BLOQ_PROMO_BOT_ITEM"))
                {
                    list.Add("PosParametroLoja|HabilitaBloqPromoBotItem");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.HABILITA_BLOQ_PROMO_BOT_ITEM");
                }
                // Last setup check. A new store-parameter column belongs inside this block, before
                // its closing brace, so it stays behind the length guard and its pair lands with
                // the other store-parameter entries.
                if (excludePropertySet.Contains("POS_SETUP_LOJA.REQUEST_TIMEOUT_RESHOP"))
                {
                    list.Add("PosParametroLoja|RequestTimeoutReshop");
                    list.Add("PosParametroLoja|POS_SETUP_LOJA.REQUEST_TIMEOUT_RESHOP");
                }
            }
            // The model is fetched again for the second table. The
            // store-parameter entries above are already in the list when this runs, so this
            // table's entries always follow them.
            string[] excludePropertySet2 = this.GetEDM().GetFilteringDisabledList("POS_OPERACAO_VENDA");
            // This guard is independent of the first: an empty store-parameter array does not skip
            // this table, and an empty sale-operation array leaves the store-parameter entries in
            // place.
            if ((excludePropertySet2.Length != 0))
            {
                // This table uses its own entity prefix, POSOperacaoVenda, with a different letter
                // case from PosParametroLoja. ALTERA_DESCONTO exists in both tables, and the two
                // resulting pairs differ only in prefix and qualifier.
                if (excludePropertySet2.Contains("POS_OPERACAO_VENDA.ALTERA_DESCONTO"))
                {
                    list.Add("POSOperacaoVenda|AlteraDesconto");
                    list.Add("POSOperacaoVenda|POS_OPERACAO_VENDA.ALTERA_DESCONTO");
                }
                if (excludePropertySet2.Contains("POS_OPERACAO_VENDA.CADASTRA_CLIENTE"))
                {
                    list.Add("POSOperacaoVenda|CadastraCliente");
                    list.Add("POSOperacaoVenda|POS_OPERACAO_VENDA.CADASTRA_CLIENTE");
                }
                if (excludePropertySet2.Contains("POS_OPERACAO_VENDA.CODIGO_FILIAL"))
                {
                    list.Add("POSOperacaoVenda|CodigoFilial");
                    list.Add("POSOperacaoVenda|POS_OPERACAO_VENDA.CODIGO_FILIAL");
                }
                if (excludePropertySet2.Contains("POS_OPERACAO_VENDA.CODIGO_TAB_PRECO"))
                {
                    list.Add("POSOperacaoVenda|CodigoTabPreco");
                    list.Add("POSOperacaoVenda|POS_OPERACAO_VENDA.CODIGO_TAB_PRECO");
                }
                // DESCONTO_OPERACAO and DESC_OPERACAO are separate columns; as in the setup table,
                // the short and long spellings map to separate properties.
                if (excludePropertySet2.Contains("POS_OPERACAO_VENDA.DESCONTO_OPERACAO"))
                {
                    list.Add("POSOperacaoVenda|DescontoOperacao");
                    list.Add("POSOperacaoVenda|POS_OPERACAO_VENDA.DESCONTO_OPERACAO");
                }
                if (excludePropertySet2.Contains("POS_OPERACAO_VENDA.DESC_OPERACAO"))
                {
                    list.Add("POSOperacaoVenda|DescOperacao");
                    list.Add("POSOperacaoVenda|POS_OPERACAO_VENDA.DESC_OPERACAO");
                }
                if (excludePropertySet2.Contains("POS_OPERACAO_VENDA.ID_OPERACAO_VENDA"))
                {
                    list.Add("POSOperacaoVenda|IdOperacaoVenda");
                    list.Add("POSOperacaoVenda|POS_OPERACAO_VENDA.ID_OPERACAO_VENDA");
                }
                if (excludePropertySet2.Contains("POS_OPERACAO_VENDA.ID_TAB_PRECO"))
                {
                    list.Add("POSOperacaoVenda|IdTabPreco");
                    list.Add("POSOperacaoVenda|POS_OPERACAO_VENDA.ID_TAB_PRECO");
                }
                // As in the setup table, LIMITE_DESCONTO is a prefix of the three limit columns
                // that follow, and each fires only on its own exact literal.
                if (excludePropertySet2.Contains("POS_OPERACAO_VENDA.LIMITE_DESCONTO"))
                {
                    list.Add("POSOperacaoVenda|LimiteDesconto");
                    list.Add("POSOperacaoVenda|POS_OPERACAO_VENDA.LIMITE_DESCONTO");
                }
                if (excludePropertySet2.Contains("POS_OPERACAO_VENDA.LIMITE_DESCONTO_GERENTE"))
                {
                    list.Add("POSOperacaoVenda|LimiteDescontoGerente");
                    list.Add("POSOperacaoVenda|POS_OPERACAO_VENDA.LIMITE_DESCONTO_GERENTE");
                }
                if (excludePropertySet2.Contains("POS_OPERACAO_VENDA.LIMITE_DESCONTO_ITEM"))
                {
                    list.Add("POSOperacaoVenda|LimiteDescontoItem");
                    list.Add("POSOperacaoVenda|POS_OPERACAO_VENDA.LIMITE_DESCONTO_ITEM");
                }
                // Here the word order is ITEM then GERENTE, the opposite of the similar setup
                // column; copying a literal from one table to the other would stop it matching.
                if (excludePropertySet2.Contains("POS_OPERACAO_VENDA.LIMITE_DESCONTO_ITEM_GERENTE"))
                {
                    list.Add("POSOperacaoVenda|LimiteDescontoItemGerente");
                    list.Add("POSOperacaoVenda|POS_OPERACAO_VENDA.LIMITE_DESCONTO_ITEM_GERENTE");
                }
                // OPERACAO_VENDA alone is matched exactly, so it does not fire for
                // ID_OPERACAO_VENDA or DESC_OPERACAO reported by the same table.
                if (excludePropertySet2.Contains("POS_OPERACAO_VENDA.OPERACAO_VENDA"))
                {
                    list.Add("POSOperacaoVenda|OperacaoVenda");
                    list.Add("POSOperacaoVenda|POS_OPERACAO_VENDA.OPERACAO_VENDA");
                }
            }
            // The list holds at most 344 entries: 159 setup checks and 13 sale-operation checks,
            // two entries each. For example, three recognised setup columns and one sale-operation
            // column give 8 entries, the first 6 prefixed PosParametroLoja and the last 2 prefixed
            // POSOperacaoVenda.
            return list;
        }
    }
}
