/*
 * Serves paged, filtered reads of cash-register entries for a RIA domain service. Serialized
 * search criteria become an Entity SQL predicate with parameters. Matching rows are ordered by
 * their three key columns and projected into LojaCaixaLancamentos objects. Business filtering,
 * paging and the OnSearching hook are then composed onto the query before it is returned.
 * GetJsonPagedLojaCaixaLote passes its arguments straight to GetPagedLojaCaixaLote.
 */
#pragma warning disable 1591

namespace Beltaro.ETL9002.BO.LjEtlLojaCaixaLancamentos {
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Xml.Serialization;
    using Beltaro.Tools;

    [System.ServiceModel.DomainServices.Hosting.EnableClientAccessAttribute()]
    [LjEtlLojaCaixaLancamentosDomainServiceCustomAuthorization()]
    [System.ServiceModel.DomainServices.DomainIdentifierAttribute("ProcessorOverviewLjEtlLojaCaixaLancamentosDomainService", CodeProcessor=typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class LjEtlLojaCaixaLancamentosDomainService : System.ServiceModel.DomainServices.EntityFramework.LinqToEntitiesDomainService<Beltaro.POS9502.EDM.POS9502>, Beltaro.Data.IDataServiceContext {
        /// <summary>
        /// HasSideEffects=true makes RIA clients invoke this query with POST rather than GET, which
        /// suits the serialized criteria string.
        /// </summary>
        [LojaCaixaLancamentosQueryCustomAuthorization()]
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=true)]
        public IQueryable<LojaCaixaLancamentos> GetPagedLojaCaixaLancamentos(string serializedEntitySearch, int skip, int take)
        {
            // A null or empty criteria string yields an empty list, so no filter is applied.
            List<Beltaro.Tools.EntitySearch> _entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            string _where = string.Empty;
            List<System.Data.Objects.ObjectParameter> _parameters = new List<System.Data.Objects.ObjectParameter>();
            List<Beltaro.Tools.EntitySearch> _parameterFields = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(_entitySearch, typeof(LojaCaixaLancamentos), true);
            // This fills _where and _parameters by ref, using "it", the Entity SQL alias for the
            // current row.
            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(_parameterFields, ref _where, _parameters, string.Empty, "it", 0);
            // With no criteria the predicate is "true", so the Where call matches every row.
            if (_where.IsNullOrEmpty()){
                _where = "true";
            }
            // The composite-key ordering gives Skip/Take a stable sequence. TotalVendaPeriodo is
            // always zero here. FiltroRep joins the keys with "{#}": filial 01, entry 5 and
            // terminal T1 give "CODIGO_FILIAL=01{#}LANCAMENTO_CAIXA=5{#}TERMINAL=T1".
            var postReturn = this.ObjectContext.LOJA_CAIXA_LANCAMENTOS.Where(_where, _parameters.ToArray()).OrderBy(entity0 => entity0.CODIGO_FILIAL).ThenBy(entity0 => entity0.LANCAMENTO_CAIXA).ThenBy(entity0 => entity0.TERMINAL).Select(entity0 => new LojaCaixaLancamentos
    {
        CaixaVendedorFk = entity0.CAIXA_VENDEDOR_FK,
        CodigoFilial = entity0.CODIGO_FILIAL,
        Coo = entity0.COO,
        Data = entity0.DATA,
        DataHoraCancelamento = entity0.DATA_HORA_CANCELAMENTO,
        DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
        DestinoLancamento = entity0.DESTINO_LANCAMENTO,
        DestinoTerminal = entity0.DESTINO_TERMINAL,
        Digitacao = entity0.DIGITACAO,
        EntradaCaixa = entity0.ENTRADA_CAIXA,
        Historico = entity0.HISTORICO,
        IdDocumentoEcfFk = entity0.ID_DOCUMENTO_ECF_FK,
        IdEquipamento = entity0.ID_EQUIPAMENTO,
        LancamentoCaixa = entity0.LANCAMENTO_CAIXA,
        LoteRemessa = entity0.LOTE_REMESSA,
        MotivoCancelamento = entity0.MOTIVO_CANCELAMENTO,
        PeriodoFechamento = entity0.PERIODO_FECHAMENTO,
        QtdeClientesAtendidos = entity0.QTDE_CLIENTES_ATENDIDOS,
        SaidaCaixa = entity0.SAIDA_CAIXA,
        Terminal = entity0.TERMINAL,
        TipoLancamentoCaixa = entity0.TIPO_LANCAMENTO_CAIXA,
        TotalVendaPeriodo = ((decimal?)(0m)),
        ValorCancelado = entity0.VALOR_CANCELADO,
        FiltroRep = "CODIGO_FILIAL=" + entity0.CODIGO_FILIAL + "{#}LANCAMENTO_CAIXA=" + entity0.LANCAMENTO_CAIXA + "{#}TERMINAL=" + entity0.TERMINAL,
        TabelaRep = "LOJA_CAIXA_LANCAMENTOS"
    });
            // Both hooks take the query by ref and may replace it; the business filter composes
            // before paging and OnSearching onto the paged query, using the criteria as
            // deserialized rather than the key-replaced list.
            SetLojaCaixaLancamentosBusinessFilter(ref postReturn, _entitySearch);
            // With skip=20 and take=10, rows 21 to 30 of the filtered, ordered set are returned.
            postReturn = postReturn.Skip(skip).Take(take);
            LojaCaixaLancamentos.OnSearching(ref postReturn, true, _entitySearch);
            return postReturn;
        }

        /// <summary>
        /// HasSideEffects=false here, unlike the query above, so this query can be called with GET.
        /// </summary>
        [LojaCaixaLoteQueryCustomAuthorization()]
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=false)]
        public IQueryable<LojaCaixaLote> GetJsonPagedLojaCaixaLote(string serializedEntitySearch, int skip, int take)
        {
            // The skip, take and criteria values are forwarded unchanged, so results match
            // GetPagedLojaCaixaLote.
            return this.GetPagedLojaCaixaLote(serializedEntitySearch, skip, take);
        }
    }
}
#pragma warning restore 1591
