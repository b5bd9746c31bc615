/*
 * Returns one page of LJV_ATENDIMENTO rows as LjvAtendimento objects, filtered by criteria the
 * caller sends as text. A serialized EntitySearch list and an optional second expression string
 * are turned into one filter string, and both share a single parameter list. That filter feeds a
 * Where on the table. The query is ordered by ID_ATENDIMENTO, projected field by field, and cut
 * with skip and take. The steps must run in order, because each step adds to the filter string and
 * parameters that the earlier ones built.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Entities;
using Beltaro.POSConector.BM;
using Beltaro.Tools;
using Beltaro.LinqExtensions.Dynamic;

namespace Beltaro.AppLojaSetup.BV.IndicadoresLoja
{
    /// <summary>
    /// DomainService generico 
    /// </summary>
    public partial class IndicadoresLojaDomainService : DomainService, IDataServiceContext
    {
        /// Selects data from LJV_ATENDIMENTO returning a paginable and filterable collection
        [Ignore]        
        public IQueryable<LjvAtendimento> GetPagedLjvAtendimento(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // A null or empty serializedEntitySearch gives an empty list instead of being
            // deserialized, so an unfiltered call still has a list to pass to the later helpers.
            var filter = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Starts empty so that later steps can test whether any condition was produced before
            // joining with " And ".
            var filterExpression = string.Empty;
            // One shared parameter list is filled by both expression builders below, so the names
            // they generate must line up with the placeholders in filterExpression.
            var filterObjectParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Runs before the field replacement, so the adjusted list is what the filter is built
            // from.
            EntitySearch.AdjustExcludedFilters(filter, this.GetExcludedFilters());
            var filterAdjusted = EntitySearch.ReplaceFieldToFilterDataKey(filter, typeof(LjvAtendimento), true);
            string value;
            // Passed by ref so the helper can set the expression text while adding matching
            // entries to filterObjectParameters.
            DbContextExtensions.GetEntityQueryExpression(filterAdjusted, ref filterExpression, filterObjectParameters);
            // Both a null and an empty jEntitySearch skip this block, leaving filterExpression as
            // the EntitySearch result alone.
            if (!Convert.ToString(jEntitySearch).IsNullOrEmpty())
            {
                // Appends to the same filterObjectParameters as the EntitySearch step, so both
                // parts share one parameter array in the Where call.
                value = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, filterObjectParameters);
                if (!value.IsNullOrEmpty())
                    filterExpression += (filterExpression.IsNullOrEmpty() ? "" : " And ") + value;
            }
            // With no conditions from either source, "true" is used so Where still gets a valid
            // predicate that matches every row.
            if (filterExpression.IsNullOrEmpty())
                filterExpression = "true";
            // The OrderBy comes before Skip/Take because LINQ to Entities needs a sorted source to
            // page, and it gives a stable order between pages. The name fields map codes with
            // nested conditionals: a LX_TIPO_ATENDIMENTO equal to FISCAL_VENDA yields "Venda". A
            // null code, or any value not listed, falls through to "".
            var entityQueryEntity = this.DbContext.LJV_ATENDIMENTO.Where(filterExpression, filterObjectParameters.ToArray()).OrderBy(entity0 => entity0.ID_ATENDIMENTO).Select(entity0 => new LjvAtendimento
            {
                AtendimentoCancelado = entity0.ATENDIMENTO_CANCELADO,
                AtendimentoCanceladoEcf = entity0.ATENDIMENTO_CANCELADO_ECF,
                CpfCnpj = entity0.CPF_CNPJ,
                DataAtendimento = entity0.DATA_ATENDIMENTO,
                DataHoraAlteracao = entity0.DATA_HORA_ALTERACAO,
                DataHoraCancelamento = entity0.DATA_HORA_CANCELAMENTO,
                HoraFim = entity0.HORA_FIM,
                HoraInicio = entity0.HORA_INICIO,
                IdAtendimento = entity0.ID_ATENDIMENTO,
                IdCaixaCtrl = entity0.ID_CAIXA_CTRL,
                IdCrmPfj = entity0.ID_CRM_PFJ,
                IdEcfOperacao = entity0.ID_ECF_OPERACAO,
                IdFilialPfj = entity0.ID_FILIAL_PFJ,
                IdGpecon = entity0.ID_GPECON,
                IdLoja = entity0.ID_LOJA,
                IdMotivoCancelamento = entity0.ID_MOTIVO_CANCELAMENTO,
                IdMotivoDevolucao = entity0.ID_MOTIVO_DEVOLUCAO,
                IdOperacaoVenda = entity0.ID_OPERACAO_VENDA,
                IdTabPreco = entity0.ID_TAB_PRECO,
                LxHash = entity0.LX_HASH,
                LxStatusAtendimento = entity0.LX_STATUS_ATENDIMENTO,
                LxStatusAtendimentoName = ((((int?)entity0.LX_STATUS_ATENDIMENTO) == ((int?)Beltaro.POSConector.BM.Enums.TATENDIMENTO_STATUS.ATENDIMENTO_CONCLUIDO)) ? "Atendimento Concluido" : ((((int?)entity0.LX_STATUS_ATENDIMENTO) == ((int?)Beltaro.POSConector.BM.Enums.TATENDIMENTO_STATUS.ATENDIMENTO_EM_ANDAMENTO)) ? "Atendimento em Andamento" : ((((int?)entity0.LX_STATUS_ATENDIMENTO) == ((int?)Beltaro.POSConector.BM.Enums.TATENDIMENTO_STATUS.ATENDIMENTO_SUSPENSO)) ? "Atendimento Suspenso" : ((((int?)entity0.LX_STATUS_ATENDIMENTO) == ((int?)Beltaro.POSConector.BM.Enums.TATENDIMENTO_STATUS.INDEFINIDO)) ? "Indefinido" : "")))),
                LxStatusRegistro = entity0.LX_STATUS_REGISTRO,
                LxTipoAtendimento = entity0.LX_TIPO_ATENDIMENTO,
                LxTipoAtendimentoName = ((((int?)entity0.LX_TIPO_ATENDIMENTO) == ((int?)Beltaro.POSConector.BM.Enums.TATENDIMENTO_TIPO.FISCAL_DEVOLUCAO)) ? "Devolucao" : ((((int?)entity0.LX_TIPO_ATENDIMENTO) == ((int?)Beltaro.POSConector.BM.Enums.TATENDIMENTO_TIPO.INDEFINIDO)) ? "Indefinido" : ((((int?)entity0.LX_TIPO_ATENDIMENTO) == ((int?)Beltaro.POSConector.BM.Enums.TATENDIMENTO_TIPO.FISCAL_VENDA)) ? "Venda" : ((((int?)entity0.LX_TIPO_ATENDIMENTO) == ((int?)Beltaro.POSConector.BM.Enums.TATENDIMENTO_TIPO.FISCAL_VENDA_NOTA_AVULSA)) ? "Venda Nota Manual" : "")))),
                LxTipoFiscal = entity0.LX_TIPO_FISCAL,
                NomeClienteVarejo = entity0.NOME_CLIENTE_VAREJO,
                NumeroAtendimento = entity0.NUMERO_ATENDIMENTO,
                QtdeMercadoriaServico = entity0.QTDE_MERCADORIA_SERVICO,
                TempoTotal = entity0.TEMPO_TOTAL,
                ValorAcrescimoSubtotal = entity0.VALOR_ACRESCIMO_SUBTOTAL,
                ValorCupomFiscal = entity0.VALOR_CUPOM_FISCAL,
                ValorDescontoItens = entity0.VALOR_DESCONTO_ITENS,
                ValorDescontoSubtotal = entity0.VALOR_DESCONTO_SUBTOTAL,
                ValorImpostoAgregado = entity0.VALOR_IMPOSTO_AGREGADO,
                ValorItensPedido = entity0.VALOR_ITENS_PEDIDO,
                ValorItensRecebimento = entity0.VALOR_ITENS_RECEBIMENTO,
                ValorItensValePresente = entity0.VALOR_ITENS_VALE_PRESENTE,
                ValorMercadoriaServico = entity0.VALOR_MERCADORIA_SERVICO,
                ValorTotal = entity0.VALOR_TOTAL
            }).Skip(skip).Take(take);
            // The IQueryable is returned before it runs, so the filter, order and paging run in
            // the store only when the caller enumerates it.
            return entityQueryEntity;
        }
    }
}
