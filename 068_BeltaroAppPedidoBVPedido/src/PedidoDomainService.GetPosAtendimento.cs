/*
 * Exposes every row of the POS_ATENDIMENTO table as a queryable sequence of PosAtendimento
 * objects, copying each column onto the matching property. The result is an IQueryable built from
 * a LINQ query expression, so nothing is read when the method returns. Filters, ordering or paging
 * that callers add are composed onto the same expression before it is enumerated.
 */
using Beltaro.Data;
using Beltaro.POSConector.BM;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.AppPedido;
using Beltaro.Tools;

namespace Beltaro.AppPedido.BV.Pedido
{
    public partial class PedidoDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// The RIA Services Ignore attribute keeps this method from being exposed as a domain
        /// operation, so only server-side code in this service can call it.
        /// </summary>
        [Ignore()]
        public IQueryable<PosAtendimento> GetPosAtendimento()
        {
            // The query has no where clause, so cancelled attendances and every status value are
            // included and callers must filter themselves; each source row yields exactly one
            // PosAtendimento.
            return from d in DbContext.POS_ATENDIMENTO
                   select new PosAtendimento
                   {
                       // Values are assigned as they come, with no conversion or null handling; a
                       // property left out of this initializer stays at its default in every
                       // projected object.
                       AtendimentoCancelado = d.ATENDIMENTO_CANCELADO,
                       AtendimentoCanceladoEcf = d.ATENDIMENTO_CANCELADO_ECF,
                       CpfCnpj = d.CPF_CNPJ,
                       DataAtendimento = d.DATA_ATENDIMENTO,
                       DataHoraAlteracao = d.DATA_HORA_ALTERACAO,
                       DataHoraCancelamento = d.DATA_HORA_CANCELAMENTO,
                       HoraFim = d.HORA_FIM,
                       HoraInicio = d.HORA_INICIO,
                       IdAtendimento = d.ID_ATENDIMENTO,
                       IdCaixaCtrl = d.ID_CAIXA_CTRL,
                       IdCrmPfj = d.ID_CRM_PFJ,
                       IdEcfOperacao = d.ID_ECF_OPERACAO,
                       IdFilialPfj = d.ID_FILIAL_PFJ,
                       IdGpecon = d.ID_GPECON,
                       IdLoja = d.ID_LOJA,
                       IdMotivoCancelamento = d.ID_MOTIVO_CANCELAMENTO,
                       IdMotivoDevolucao = d.ID_MOTIVO_DEVOLUCAO,
                       IdOperacaoVenda = d.ID_OPERACAO_VENDA,
                       IdTabPreco = d.ID_TAB_PRECO,
                       IdVendedor = d.ID_VENDEDOR,
                       LxHash = d.LX_HASH,
                       LxStatusAtendimento = d.LX_STATUS_ATENDIMENTO,
                       LxStatusRegistro = d.LX_STATUS_REGISTRO,
                       LxTipoAtendimento = d.LX_TIPO_ATENDIMENTO,
                       LxTipoFiscal = d.LX_TIPO_FISCAL,
                       Mobile = d.MOBILE,
                       NomeClienteVarejo = d.NOME_CLIENTE_VAREJO,
                       NumeroAtendimento = d.NUMERO_ATENDIMENTO,
                       QtdeMercadoriaServico = d.QTDE_MERCADORIA_SERVICO,
                       TempoTotal = d.TEMPO_TOTAL,
                       ValorAcrescimoSubtotal = d.VALOR_ACRESCIMO_SUBTOTAL,
                       ValorCupomFiscal = d.VALOR_CUPOM_FISCAL,
                       ValorDescontoItens = d.VALOR_DESCONTO_ITENS,
                       ValorDescontoSubtotal = d.VALOR_DESCONTO_SUBTOTAL,
                       ValorImpostoAgregado = d.VALOR_IMPOSTO_AGREGADO,
                       ValorItensPedido = d.VALOR_ITENS_PEDIDO,
                       ValorItensRecebimento = d.VALOR_ITENS_RECEBIMENTO,
                       ValorItensValePresente = d.VALOR_ITENS_VALE_PRESENTE,
                       ValorMercadoriaServico = d.VALOR_MERCADORIA_SERVICO,
                       ValorTotal = d.VALOR_TOTAL
                   };
        }
    }
}
