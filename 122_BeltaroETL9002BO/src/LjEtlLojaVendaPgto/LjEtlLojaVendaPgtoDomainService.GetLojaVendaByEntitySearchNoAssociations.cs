/*
 * Turns a serialized list of search criteria into database-side queries over sales records. The
 * first method deserializes the criteria, rewrites their field names for LojaVenda, and builds an
 * Entity SQL predicate with named parameters. It filters the LOJA_VENDA set with that predicate
 * and projects each row into a flat LojaVenda with scalar columns only. The second method passes
 * its criteria string unchanged to GetLojaVendaVendedoresByEntitySearchNoAssociations.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.ETL9002.BO;
using Beltaro.POS9502.EDM;
using System.ServiceModel.DomainServices.Server.ApplicationServices;

namespace Beltaro.ETL9002.BO.LjEtlLojaVendaPgto {
    using POS9502 = Beltaro.POS9502.EDM.POS9502;
        public partial class LjEtlLojaVendaPgtoDomainService :  LinqToEntitiesDomainService<POS9502>, IDataServiceContext {

            /// <summary>
            /// HasSideEffects = true makes RIA Services clients call this query with HTTP POST
            /// rather than GET, so a long serialized criteria string travels in the request body.
            /// </summary>
            [Query(HasSideEffects = true)]
            [LojaVendaQueryCustomAuthorization]
            public IQueryable<LojaVenda> GetLojaVendaByEntitySearchNoAssociations(string serializedEntitySearch) {
                // A null or empty string gives an empty criteria list, which later becomes the
                // "true" predicate and matches every row.
                var filtering = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                string queryFilter = string.Empty;
                List<ObjectParameter> filterValues = new List<ObjectParameter>();
                // The criteria name LojaVenda fields, but the predicate runs against LOJA_VENDA
                // columns, so field names are mapped to their data keys first.
                filtering = EntitySearch.ReplaceFieldToFilterDataKey(filtering, typeof(LojaVenda), true);
                // Writes the predicate text into queryFilter and appends one ObjectParameter per
                // value to filterValues; "it" is the Entity SQL alias for the current row that
                // ObjectQuery.Where expects.
                ObjectContextExtensions.GetEntityQueryExpression(filtering, ref queryFilter, filterValues, "", "it", 0);
                // An empty predicate is not valid Entity SQL, so the constant "true" keeps every
                // row instead of failing.
                if (queryFilter.IsNullOrEmpty()) {
                    queryFilter = "true";
                }
                // The parameters are passed separately and referenced by name inside the
                // predicate, so search values are never spliced into the query text.
                ObjectQuery<LOJA_VENDA> query = ObjectContext.LOJA_VENDA.Where(queryFilter, filterValues.ToArray());
                // The projection builds on the ObjectQuery without running it, so only these
                // columns are selected and no related entities are loaded.
                IQueryable<LojaVenda> queryViewModel = from entity0 in query
select new LojaVenda {
                CodFidelidadePrograma = entity0.COD_FIDELIDADE_PROGRAMA,
                CodFidelidadeResgate = entity0.COD_FIDELIDADE_RESGATE,
                CodigoClienteFk = entity0.CODIGO_CLIENTE_FK,
                CodigoDesconto = entity0.CODIGO_DESCONTO,
                CodigoFilial = entity0.CODIGO_FILIAL,
                CodigoFilialPgtoFk = entity0.CODIGO_FILIAL_PGTO_FK,
                CodigoTabPreco = entity0.CODIGO_TAB_PRECO,
                Comissao = entity0.COMISSAO,
                CpfCgcEcf = entity0.CPF_CGC_ECF,
                DataDigitacao = entity0.DATA_DIGITACAO,
                DataHoraCancelamento = entity0.DATA_HORA_CANCELAMENTO,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                DataVenda = entity0.DATA_VENDA,
                Desconto = entity0.DESCONTO,
                Fator = entity0.FATOR,
                GerenteLojaFk = entity0.GERENTE_LOJA_FK,
                GerentePeriodoFk = entity0.GERENTE_PERIODO_FK,
                IdIntermediador = entity0.ID_INTERMEDIADOR,
                IdMotivoDevolucao = entity0.ID_MOTIVO_DEVOLUCAO,
                LancamentoCaixaFk = entity0.LANCAMENTO_CAIXA_FK,
                LxVendaOrigem = entity0.LX_VENDA_ORIGEM,
                MotivoCancelamento = entity0.MOTIVO_CANCELAMENTO,
                NsuAcumuloFidelidade = entity0.NSU_ACUMULO_FIDELIDADE,
                OperacaoVenda = entity0.OPERACAO_VENDA,
                Periodo = entity0.PERIODO,
                PeriodoFechamento = entity0.PERIODO_FECHAMENTO,
                PgtoIntermediador = entity0.PGTO_INTERMEDIADOR,
                QtdeIxranoAcumulados = entity0.QTDE_IXRANO_ACUMULADOS,
                QtdeIxranoResgatados = entity0.QTDE_IXRANO_RESGATADOS,
                QtdeTotal = entity0.QTDE_TOTAL,
                QtdeTrocaTotal = entity0.QTDE_TROCA_TOTAL,
                SugestaoCodFormaPgto = entity0.SUGESTAO_COD_FORMA_PGTO,
                TerminalFk = entity0.TERMINAL_FK,
                TerminalPgtoFk = entity0.TERMINAL_PGTO_FK,
                Ticket = entity0.TICKET,
                TicketImpresso = entity0.TICKET_IMPRESSO,
                TotalQtdeCancelada = entity0.TOTAL_QTDE_CANCELADA,
                ValorCancelado = entity0.VALOR_CANCELADO,
                ValorFrete = entity0.VALOR_FRETE,
                ValorIpi = entity0.VALOR_IPI,
                ValorPago = entity0.VALOR_PAGO,
                ValorTiket = entity0.VALOR_TIKET,
                ValorTroca = entity0.VALOR_TROCA,
                ValorVendaBruta = entity0.VALOR_VENDA_BRUTA,
                VendedorFk = entity0.VENDEDOR_FK,
            };
                // Returned unexecuted, so paging or sorting requested by the client is added
                // before the SQL runs.
                return queryViewModel;
            }
            /// <summary>
            /// Without side effects, this query can be sent as an ordinary GET.
            /// </summary>
            [Query(HasSideEffects = false)]
            [LojaVendaVendedoresQueryCustomAuthorization]
            public IQueryable<LojaVendaVendedores> GetJsonLojaVendaVendedoresByEntitySearchNoAssociations(string serializedEntitySearch) {
                return GetLojaVendaVendedoresByEntitySearchNoAssociations(serializedEntitySearch);
            }
         }
}
