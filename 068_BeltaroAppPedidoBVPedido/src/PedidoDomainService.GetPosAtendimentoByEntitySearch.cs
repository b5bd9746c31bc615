/*
 * Builds a filtered query over the POS_ATENDIMENTO table from two optional filter strings sent by
 * the JS front end and returns it as a query of PosAtendimento objects. The serialized
 * EntitySearch list is deserialized and adjusted, then turned into an Entity SQL filter text, with
 * its values collected as ObjectParameters. The optional JEntitySearch text is converted into a
 * second filter using the same parameter list and is ANDed onto the first. The combined text and
 * parameters drive one dynamic Where, followed by a column-by-column projection.
 */
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.POSConector.BM;
using Beltaro.Tools;
using Beltaro.Data;
using log4net;
using Newtonsoft.Json;
using Beltaro.LinqExtensions;
using Beltaro.LinqExtensions.Dynamic;

namespace Beltaro.AppPedido.BV.Pedido
{
    public partial class PedidoDomainService : DomainService,
                                                     IDataServiceContext
    {
        /// <summary>
        /// Método para recuperar os atendimentos do PDV baseado no filtro composto EntitySearch que é criado pelo front em Js.
        /// </summary>
      
        /// <param name="serializedEntitySearch">Instancia da classe EntitySearch serializada do front em Js.</param>
        /// <returns>Consulta no DBSet da entidade com os filtros aplicados.</returns>
        [Ignore]
        public IQueryable<PosAtendimento> GetPosAtendimentoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // A null or empty string gives an empty list, so a request with no filters still
            // reaches the query below.
            List<EntitySearch> searchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string eFilter = string.Empty;
            // This one list is shared by both filter builders, so every parameter referenced in
            // the final text ends up in the array given to Where.
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();
            // Called only for its effect on searchList, and it must run before the field
            // replacement below reads that list.
            EntitySearch.AdjustExcludedFilters(searchList, GetExcludedFilters());
            List<EntitySearch> searchListToExecute = EntitySearch.ReplaceFieldToFilterDataKey(searchList, typeof(PosAtendimento), true);
            // eFilter is passed by ref so the helper can write the filter text into it while it
            // adds the matching values to objectParameters.
            DbContextExtensions.GetEntityQueryExpression(searchListToExecute, ref eFilter, objectParameters);

            if (!jEntitySearch.IsNullOrEmpty())//JEntitySearch é Herança de EntitySearch, deve ser sempre AND nas lista de filtro.
            {
                // Reuses objectParameters so the parameters it creates sit beside those from the
                // first filter.
                string jeFilter = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, objectParameters);
                // The AND is added only when both parts exist, e.g. "A" plus "B" gives "A And B",
                // while an empty eFilter plus "B" gives just "B".
                if (!jeFilter.IsNullOrEmpty()) eFilter += (eFilter.IsNullOrEmpty() ? "" : " And ") + jeFilter;
            }

            // With no filter at all, "true" keeps the Where predicate valid and matches every row.
            if (eFilter.IsNullOrEmpty())
                eFilter = "true";

            // The result is still an unexecuted IQueryable, so callers can add paging or sorting
            // before the database runs it.
            return DbContext.POS_ATENDIMENTO.Where(eFilter, objectParameters.ToArray()).Select(entity0 => new PosAtendimento { AtendimentoCancelado = entity0.ATENDIMENTO_CANCELADO, AtendimentoCanceladoEcf = entity0.ATENDIMENTO_CANCELADO_ECF, CpfCnpj = entity0.CPF_CNPJ, DataAtendimento = entity0.DATA_ATENDIMENTO, DataHoraAlteracao = entity0.DATA_HORA_ALTERACAO, DataHoraCancelamento = entity0.DATA_HORA_CANCELAMENTO, HoraFim = entity0.HORA_FIM, HoraInicio = entity0.HORA_INICIO, IdAtendimento = entity0.ID_ATENDIMENTO, IdCaixaCtrl = entity0.ID_CAIXA_CTRL, IdCrmPfj = entity0.ID_CRM_PFJ, IdEcfOperacao = entity0.ID_ECF_OPERACAO, IdFilialPfj = entity0.ID_FILIAL_PFJ, IdGpecon = entity0.ID_GPECON, IdLoja = entity0.ID_LOJA, IdMotivoCancelamento = entity0.ID_MOTIVO_CANCELAMENTO, IdMotivoDevolucao = entity0.ID_MOTIVO_DEVOLUCAO, IdOperacaoVenda = entity0.ID_OPERACAO_VENDA, IdTabPreco = entity0.ID_TAB_PRECO, IdVendedor = entity0.ID_VENDEDOR, LxHash = entity0.LX_HASH, LxStatusAtendimento = entity0.LX_STATUS_ATENDIMENTO, LxStatusRegistro = entity0.LX_STATUS_REGISTRO, LxTipoAtendimento = entity0.LX_TIPO_ATENDIMENTO, LxTipoFiscal = entity0.LX_TIPO_FISCAL, Mobile = entity0.MOBILE, NomeClienteVarejo = entity0.NOME_CLIENTE_VAREJO, NumeroAtendimento = entity0.NUMERO_ATENDIMENTO, QtdeMercadoriaServico = entity0.QTDE_MERCADORIA_SERVICO, TempoTotal = entity0.TEMPO_TOTAL, ValorAcrescimoSubtotal = entity0.VALOR_ACRESCIMO_SUBTOTAL, ValorCupomFiscal = entity0.VALOR_CUPOM_FISCAL, ValorDescontoItens = entity0.VALOR_DESCONTO_ITENS, ValorDescontoSubtotal = entity0.VALOR_DESCONTO_SUBTOTAL, ValorImpostoAgregado = entity0.VALOR_IMPOSTO_AGREGADO, ValorItensPedido = entity0.VALOR_ITENS_PEDIDO, ValorItensRecebimento = entity0.VALOR_ITENS_RECEBIMENTO, ValorItensValePresente = entity0.VALOR_ITENS_VALE_PRESENTE, ValorMercadoriaServico = entity0.VALOR_MERCADORIA_SERVICO, ValorTotal = entity0.VALOR_TOTAL });
        }
    }
}
