/*
 * Builds a replacement search over the store's LOJAS_VAREJO table and returns it as LojasVarejo
 * business objects. A caller-supplied dynamic Linq filter string and its parameter list narrow the
 * rows first, and then a single Select copies each column into the matching LojasVarejo property.
 * Nearly every property takes its column value unchanged. Two are different: FILIAL is trimmed
 * before it is assigned to Filial, and ID_BELTARO fills PrefixoErpOrigem. The method returns an
 * IQueryable without running it, so the database is queried only when the caller enumerates the
 * result. The context passed in must therefore stay usable until then.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Omni.Stage.ERP.EDM;

namespace Beltaro.ETLOmni.BO.BeltaroOmniFiliais
{
    public partial class LojasVarejo
    {
        #region Extensibility Method Definitions
        /// <summary>Executes dynamic search replacement.</summary>
        /// <param name="context">The context.</param>
        /// <param name="dynQuery">Dynamic Linq expression.</param>  
        /// <param name="parameters">Parameters of dynamic Linq expression.</param>  
        /// <returns>IQueryable replacing the search.</returns>   
        public static IQueryable<LojasVarejo> OnSearchingReplacement(Beltaro.Omni.Stage.ERP.EDM.Omni_Stage_ERP context, string dynQuery, List<System.Data.Objects.ObjectParameter> parameters, List<Beltaro.Tools.EntitySearch> entitySearchList)
        {
            // The filter runs on context.LOJAS_VAREJO before the projection, so dynQuery must name
            // the store entity's columns, not the LojasVarejo property names. For example, a
            // filter on the branch code must use CODIGO_FILIAL rather than CodigoFilial.
            // parameters.ToArray() passes the values in list order, so their positions must match
            // the order the query string expects. Trim() is part of the projection expression and
            // is handed to the query provider with the rest of the query. Callers can keep
            // composing on the result, such as paging or sorting, and those steps join the same
            // deferred query.
            return context.LOJAS_VAREJO.Where(dynQuery, parameters.ToArray())
                    .Select(entity0 => new LojasVarejo() { 
                        AbreVendaVendedor = entity0.ABRE_VENDA_VENDEDOR,
                        AceitaMaisPeriodos = entity0.ACEITA_MAIS_PERIODOS,
                        AcumulaItemVenda = entity0.ACUMULA_ITEM_VENDA,
                        AliquotaImpFiscal = entity0.ALIQUOTA_IMP_FISCAL,
                        AlteraNaLoja = entity0.ALTERA_NA_LOJA,
                        Automatica = entity0.AUTOMATICA,
                        BeneficiarioChq = entity0.BENEFICIARIO_CHQ,
                        CidadeChq = entity0.CIDADE_CHQ,
                        CodGerenteLoja = entity0.COD_GERENTE_LOJA,
                        CodGerentePeriodo = entity0.COD_GERENTE_PERIODO,
                        CodigoFilial = entity0.CODIGO_FILIAL,
                        ComandoExclusao = entity0.COMANDO_EXCLUSAO,
                        ControlaBaixas = entity0.CONTROLA_BAIXAS,
                        CpfObrigatorio = entity0.CPF_OBRIGATORIO,
                        DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                        DatasResumos = entity0.DATAS_RESUMOS,
                        DatasVendedores = entity0.DATAS_VENDEDORES,
                        DescCentavos = entity0.DESC_CENTAVOS,
                        DescCentavosVend = entity0.DESC_CENTAVOS_VEND,
                        DescontaTroca = entity0.DESCONTA_TROCA,
                        DescPgtoAvista = entity0.DESC_PGTO_AVISTA,
                        DestacaTroca = entity0.DESTACA_TROCA,
                        EntNumticket = entity0.ENT_NUMTICKET,
                        EntradaTransito = entity0.ENTRADA_TRANSITO,
                        EntSaiCbar = entity0.ENT_SAI_CBAR,
                        Filial = entity0.FILIAL.Trim(),
                        FixaDesconto = entity0.FIXA_DESCONTO,
                        FuncPorFora = entity0.FUNC_POR_FORA,
                        GerentePeriodo = entity0.GERENTE_PERIODO,
                        HabDescTroca = entity0.HAB_DESC_TROCA,
                        ImpNotaCupom = entity0.IMP_NOTA_CUPOM,
                        ImprimeItemLancado = entity0.IMPRIME_ITEM_LANCADO,
                        ImprimeTicketsSuspensos = entity0.IMPRIME_TICKETS_SUSPENSOS,
                        JanelaTroco = entity0.JANELA_TROCO,
                        JogaParaSegunda = entity0.JOGA_PARA_SEGUNDA,
                        LancaAcres = entity0.LANCA_ACRES,
                        LancamentoPadrao = entity0.LANCAMENTO_PADRAO,
                        LancamentoPadraoImposto = entity0.LANCAMENTO_PADRAO_IMPOSTO,
                        LancamentoPadraoImpostos = entity0.LANCAMENTO_PADRAO_IMPOSTOS,
                        LimitePgtoChq = entity0.LIMITE_PGTO_CHQ,
                        ListaTipoPgtoTicket = entity0.LISTA_TIPO_PGTO_TICKET,
                        MascaraCodigo = entity0.MASCARA_CODIGO,
                        MostraEst = entity0.MOSTRA_EST,
                        MostraFotos = entity0.MOSTRA_FOTOS,
                        MostraNoTicket = entity0.MOSTRA_NO_TICKET,
                        MostraTicket = entity0.MOSTRA_TICKET,
                        MovimentaCaixaFechado = entity0.MOVIMENTA_CAIXA_FECHADO,
                        NaoEnviaEstoque = entity0.NAO_ENVIA_ESTOQUE,
                        NaoGeraGiro = entity0.NAO_GERA_GIRO,
                        NaoImpProdTransito = entity0.NAO_IMP_PROD_TRANSITO,
                        NomeGerenteLoja = entity0.NOME_GERENTE_LOJA,
                        NomeGerentePeriodo = entity0.NOME_GERENTE_PERIODO,
                        ObrigaTitulo = entity0.OBRIGA_TITULO,
                        OcultarFaixaPgto = entity0.OCULTAR_FAIXA_PGTO,
                        ParametroPorLoja = entity0.PARAMETRO_POR_LOJA,
                        ParcelasMesmoDia = entity0.PARCELAS_MESMO_DIA,
                        PedeSenhaVend = entity0.PEDE_SENHA_VEND,
                        PergFuncionario = entity0.PERG_FUNCIONARIO,
                        PergImpRomaneios = entity0.PERG_IMP_ROMANEIOS,
                        PergImpTickets = entity0.PERG_IMP_TICKETS,
                        PergPermiteEst = entity0.PERG_PERMITE_EST,
                        PermanenciaTroco = entity0.PERMANENCIA_TROCO,
                        PermiteEntFornec = entity0.PERMITE_ENT_FORNEC,
                        PermiteFunc = entity0.PERMITE_FUNC,
                        PrefixoErpOrigem = entity0.ID_BELTARO,
                        PrevisaoRetorno = entity0.PREVISAO_RETORNO,
                        RodizioFotos = entity0.RODIZIO_FOTOS,
                        SaldoInicial = entity0.SALDO_INICIAL,
                        SenhaDesconto = entity0.SENHA_DESCONTO,
                        SenhaDesistenciaVenda = entity0.SENHA_DESISTENCIA_VENDA,
                        SenhaTecnica = entity0.SENHA_TECNICA,
                        SenhaVenda = entity0.SENHA_VENDA,
                        SequenciaClientes = entity0.SEQUENCIA_CLIENTES,
                        SequenciaDav = entity0.SEQUENCIA_DAV,
                        SequenciaEntradas = entity0.SEQUENCIA_ENTRADAS,
                        SequenciaFatura = entity0.SEQUENCIA_FATURA,
                        SequenciaPedido = entity0.SEQUENCIA_PEDIDO,
                        SequenciaPreVenda = entity0.SEQUENCIA_PRE_VENDA,
                        SequenciaRecibo = entity0.SEQUENCIA_RECIBO,
                        SequenciaReserva = entity0.SEQUENCIA_RESERVA,
                        SequenciaSaidas = entity0.SEQUENCIA_SAIDAS,
                        SequenciaTicket = entity0.SEQUENCIA_TICKET,
                        SequenciaTiket = entity0.SEQUENCIA_TIKET,
                        SugereAdm = entity0.SUGERE_ADM,
                        SugereAdmDesabilita = entity0.SUGERE_ADM_DESABILITA,
                        SuspVenda = entity0.SUSP_VENDA,
                        TicketAgrupado = entity0.TICKET_AGRUPADO,
                        TiraFoto = entity0.TIRA_FOTO,
                        TrocaVoltaVenda = entity0.TROCA_VOLTA_VENDA,
                        UsaCpfRgOuCodigo = entity0.USA_CPF_RG_OU_CODIGO,
                        UsaTicket = entity0.USA_TICKET,
                        ValidaCheque = entity0.VALIDA_CHEQUE,
                        ValidaProduto = entity0.VALIDA_PRODUTO,
                    });

        }

        #endregion
    } //End of class LojasVarejo

} //End of namespace Beltaro.ETLOmni.BO.BeltaroOmniFiliais
