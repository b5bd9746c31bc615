/*
 * Builds a query that reads POS_ATENDIMENTO rows and copies their scalar columns into
 * PosAtendimento objects, leaving related records unloaded. It belongs to the partial
 * PedidoDomainService class and uses its DbContext. Warning 1591 (missing XML doc comments) is
 * switched off here and restored at the end of the file.
 */
#pragma warning disable 1591

namespace Beltaro.AppPedido.BV.Pedido
{
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using System.Data;
    using Beltaro.POSConector.BM;

    #region PedidoDomainService

    [EnableClientAccess]
    [DomainIdentifier("ProcessorOverviewPedidoDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class PedidoDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// In WCF RIA Services, IgnoreAttribute keeps this method from being exposed as a domain
        /// query. No client-side query is generated for it, so only server code can call it.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<PosAtendimento> GetPosAtendimentoNoAssociations()
        {
            // Execution is deferred: nothing reaches the database until the result is enumerated.
            // Any Where or OrderBy a caller adds is composed into the same translated query. Each
            // column is copied explicitly, so a new column added to POS_ATENDIMENTO stays out of
            // the result until it is mapped here. Any PosAtendimento member not assigned below,
            // including its associations, keeps whatever value its constructor gives it.
            return DbContext.POS_ATENDIMENTO.Select(entity => new PosAtendimento
            {
                AtendimentoCancelado = entity.ATENDIMENTO_CANCELADO,
                AtendimentoCanceladoEcf = entity.ATENDIMENTO_CANCELADO_ECF,
                CpfCnpj = entity.CPF_CNPJ,
                DataAtendimento = entity.DATA_ATENDIMENTO,
                DataHoraAlteracao = entity.DATA_HORA_ALTERACAO,
                DataHoraCancelamento = entity.DATA_HORA_CANCELAMENTO,
                HoraFim = entity.HORA_FIM,
                HoraInicio = entity.HORA_INICIO,
                IdAtendimento = entity.ID_ATENDIMENTO,
                IdCaixaCtrl = entity.ID_CAIXA_CTRL,
                IdCrmPfj = entity.ID_CRM_PFJ,
                IdEcfOperacao = entity.ID_ECF_OPERACAO,
                IdFilialPfj = entity.ID_FILIAL_PFJ,
                IdGpecon = entity.ID_GPECON,
                IdLoja = entity.ID_LOJA,
                IdMotivoCancelamento = entity.ID_MOTIVO_CANCELAMENTO,
                IdMotivoDevolucao = entity.ID_MOTIVO_DEVOLUCAO,
                IdOperacaoVenda = entity.ID_OPERACAO_VENDA,
                IdTabPreco = entity.ID_TAB_PRECO,
                IdVendedor = entity.ID_VENDEDOR,
                LxHash = entity.LX_HASH,
                LxStatusAtendimento = entity.LX_STATUS_ATENDIMENTO,
                LxStatusRegistro = entity.LX_STATUS_REGISTRO,
                LxTipoAtendimento = entity.LX_TIPO_ATENDIMENTO,
                LxTipoFiscal = entity.LX_TIPO_FISCAL,
                Mobile = entity.MOBILE,
                NomeClienteVarejo = entity.NOME_CLIENTE_VAREJO,
                NumeroAtendimento = entity.NUMERO_ATENDIMENTO,
                QtdeMercadoriaServico = entity.QTDE_MERCADORIA_SERVICO,
                TempoTotal = entity.TEMPO_TOTAL,
                ValorAcrescimoSubtotal = entity.VALOR_ACRESCIMO_SUBTOTAL,
                ValorCupomFiscal = entity.VALOR_CUPOM_FISCAL,
                ValorDescontoItens = entity.VALOR_DESCONTO_ITENS,
                ValorDescontoSubtotal = entity.VALOR_DESCONTO_SUBTOTAL,
                ValorImpostoAgregado = entity.VALOR_IMPOSTO_AGREGADO,
                ValorItensPedido = entity.VALOR_ITENS_PEDIDO,
                ValorItensRecebimento = entity.VALOR_ITENS_RECEBIMENTO,
                ValorItensValePresente = entity.VALOR_ITENS_VALE_PRESENTE,
                ValorMercadoriaServico = entity.VALOR_MERCADORIA_SERVICO,
                ValorTotal = entity.VALOR_TOTAL,
            });
        }
    }
    #endregion
}
#pragma warning restore 1591
