/*
 * Serves paged, filtered reads of store sales from the POS9502 entity context. GetPagedLojaVenda
 * deserializes a list of search criteria and turns it into an Entity SQL where-clause with
 * parameters, using the "it" row alias. It applies that clause to the LOJA_VENDA set, sorts,
 * projects each row into a LojaVenda and returns one page. GetJsonPagedLojaVendaVendedores
 * forwards its arguments unchanged to GetPagedLojaVendaVendedores.
 */
namespace Beltaro.ETL9002.BO.LjEtlLojaVendaPgto
{
    #region Diretivas

    using System.Collections.Generic;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Business.Tools;
    using Beltaro.Data;
    using Beltaro.Tools;
    using POS9502.EDM;
    using POS9531.EDM;

    #endregion

    public partial class LjEtlLojaVendaPgtoDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
    {
        #region Métodos de Consulta

        #region Métodos de Consulta Pagina LojaVenda

        /// <summary>
        /// In WCF RIA Services a query marked HasSideEffects = true is invoked by clients with HTTP
        /// POST instead of GET, so the serialized criteria travel in the request body.
        /// </summary>
        [LojaVendaQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaVenda> GetPagedLojaVenda(string serializedEntitySearch, int skip, int take)
        {
            // A null or empty string yields an empty criteria list, so no filter is built and
            // every row qualifies.
            List<EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            #region [ Filters ]

            // GetEntityQueryExpression fills queryWhere by reference and adds to parameters each
            // ObjectParameter the clause refers to, so both must exist before the call.
            string queryWhere = string.Empty;
            var parameters = new List<ObjectParameter>();
            var filters = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaVenda), true);
            filters.GetEntityQueryExpression(ref queryWhere, parameters, string.Empty, "it");

            // An empty Entity SQL predicate is not a valid filter, so the constant true keeps the
            // Where call valid and matches all rows.
            if (queryWhere.IsNullOrEmpty())
                queryWhere = "true";

            #endregion

            // Skip needs an ordered sequence in LINQ to Entities, so the sort by branch, sale date
            // and ticket must come before paging and fixes which rows fall on each page. For
            // example, skip 40 and take 20 return rows 41 to 60 of that order. Nothing runs here:
            // the IQueryable is returned and executes against the database when enumerated.
            return this.ObjectContext.LOJA_VENDA.Where(queryWhere, parameters.ToArray()).OrderBy(entity0 => entity0.CODIGO_FILIAL).ThenBy(entity0 => entity0.DATA_VENDA).ThenBy(entity0 => entity0.TICKET).Select(entity0 => new LojaVenda
            {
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
                VendedorFk = entity0.VENDEDOR_FK
            }).Skip(skip).Take(take);
        }

        #endregion

        #region Métodos de Consulta Pagina LojaVendaVendedores

        /// <summary>
        /// HasSideEffects = false lets clients call this query with HTTP GET.
        /// </summary>
        [LojaVendaVendedoresQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<LojaVendaVendedores> GetJsonPagedLojaVendaVendedores(string serializedEntitySearch, int skip, int take)
        {
            // Arguments pass through unchanged, so paging and filtering follow the called method.
            return this.GetPagedLojaVendaVendedores(serializedEntitySearch, skip, take);
        }

        #endregion

        #endregion

    }
}
