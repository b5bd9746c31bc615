namespace Beltaro.ETL9002.BO.LjEtlLojaVendaPgto
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Business.Tools;
    using Beltaro.Data;
    using SolsaDex.EDM;
    using Beltaro.POS9502.EDM;
    using Beltaro.POS9503.EDM;
    using Beltaro.POS9522.EDM;
    using Beltaro.POS9531.EDM;
    using Beltaro.Tools;

    /// <summary>
    /// The 'LjEtlLojaVendaPgtoDomainService' DomainService class.
    /// </summary>
    public partial class LjEtlLojaVendaPgtoDomainService : LinqToEntitiesDomainService<Beltaro.POS9502.EDM.POS9502>, IDataServiceContext
    {
#region Extensibility Method Declarations

#endregion

        #region LojaVendaDadosCartao
#region GetPaged
        /// <summary>
        /// For internal DomainService use only. This method is exposed as a DomainContext operation whose name is derived from the containing method by removing the 'GetJsonPaged' prefix. 
        /// </summary>
        /// <param name="serializedEntitySearch">filter parameters</param>
        /// <param name="skip">skip</param>
        /// <param name="take">take</param>
        /// <returns>List of Entity</returns>
        [Query(HasSideEffects = false)]
        [LojaVendaDadosCartaoQueryCustomAuthorization()]
        public IQueryable<LojaVendaDadosCartao> GetJsonPagedLojaVendaDadosCartao(string serializedEntitySearch, int skip, int take)
        {
            // Thin wrapper over the paged query, kept so the operation is also exposed with
            // HasSideEffects = false under its own name; filtering, ordering and paging all live
            // in the called method.
            return this.GetPagedLojaVendaDadosCartao(serializedEntitySearch, skip, take);
        }

        /// <summary>
        ///  Retorna a consulta das entidades que foram paginadas e filtradas - DomainService custom: LjEtlLojaVendaPgtoDomainService
        /// </summary>
        /// <param name="serializedEntitySearch">filter parameters</param>
        /// <param name="skip">skip</param>
        /// <param name="take">take</param>
        /// <returns>IQueryable of Entity</returns>
        [Query(HasSideEffects = true)]
        [LojaVendaDadosCartaoQueryCustomAuthorization()]
        public IQueryable<LojaVendaDadosCartao> GetPagedLojaVendaDadosCartao(string serializedEntitySearch, int skip, int take)
        {
            // A null or empty search string means no criteria, not an error; a non-empty string
            // must deserialize to a list of EntitySearch or the call fails before any query is
            // built.
            List<EntitySearch> search = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string resultQueryExpression = string.Empty;
            List<System.Data.Objects.ObjectParameter> parameterQueryExpressionEntityFramework = new List<System.Data.Objects.ObjectParameter>();

            // ambiente: projeto objectcontextdata rootnamespace
            // recebe a query de busca                
            List<EntitySearch> entitySearchLojaVendaDadosCartao = EntitySearch.ReplaceFieldToFilterDataKey(search, typeof(LojaVendaDadosCartao));
            // Fills resultQueryExpression and the parameter list together, so every placeholder in
            // the expression must have a matching ObjectParameter passed to Where below.
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchLojaVendaDadosCartao, ref resultQueryExpression, parameterQueryExpressionEntityFramework);

            // aplica o critério de filtro limitando ao tipo do dado:
            // Where("true", null) ou Where("true", null, "Code", "L")
            // Para permitir consultas sem filtros, aplicando where verdadeiro por padrão. 
            if (resultQueryExpression.IsNullOrEmpty())
            {
                // With no criteria the generator leaves the expression empty, and Where needs a
                // predicate string, so "true" returns every row of the table in sorted pages.
                resultQueryExpression = "true";
            }

            // The ThenBy chain gives a total order on branch, cash entry, installment and
            // terminal, so Skip/Take pages stay stable between calls; Entity Framework also
            // rejects Skip on a query that has not been ordered, so the OrderBy must stay ahead of
            // the projection and paging.
            IOrderedQueryable<LOJA_VENDA_DADOS_CARTAO> query = ObjectContext.LOJA_VENDA_DADOS_CARTAO.Where(resultQueryExpression, parameterQueryExpressionEntityFramework.ToArray()).OrderBy(entity0 => entity0.CODIGO_FILIAL).ThenBy(entity0 => entity0.LANCAMENTO_CAIXA).ThenBy(entity0 => entity0.PARCELA).ThenBy(entity0 => entity0.TERMINAL);
            // Paging runs after the projection, so skip and take count projected rows; for example
            // skip 40 and take 20 return rows 41 to 60 in the sort order. The query stays deferred
            // until the caller enumerates it.
            IQueryable<LojaVendaDadosCartao> result = query.Select(entity0 => new LojaVendaDadosCartao
            {
                CodigoFilial = entity0.CODIGO_FILIAL,
                DataExpiracaoCartao = entity0.DATA_EXPIRACAO_CARTAO,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                LancamentoCaixa = entity0.LANCAMENTO_CAIXA,
                NumeroFinalCartao = entity0.NUMERO_FINAL_CARTAO,
                NumeroInicialCartao = entity0.NUMERO_INICIAL_CARTAO,
                Parcela = entity0.PARCELA,
                Terminal = entity0.TERMINAL,
                TitularCartao = entity0.TITULAR_CARTAO
            }).Skip(skip).Take(take);
            return result;
        }
#endregion GetPaged
#region GetList
#endregion GetList
#region Entity Methods

#endregion // Entity Methods
        #endregion // LojaVendaDadosCartao
        #region LojaVendaParcelasMfe
#region GetPaged
        /// <summary>
        /// For internal DomainService use only. This method is exposed as a DomainContext operation whose name is derived from the containing method by removing the 'GetJsonPaged' prefix. 
        /// </summary>
        /// <param name="serializedEntitySearch">filter parameters</param>
        /// <param name="skip">skip</param>
        /// <param name="take">take</param>
        /// <returns>List of Entity</returns>
        [Query(HasSideEffects = false)]
        [LojaVendaParcelasMfeQueryCustomAuthorization()]
        public IQueryable<LojaVendaParcelasMfe> GetJsonPagedLojaVendaParcelasMfe(string serializedEntitySearch, int skip, int take)
        {
            // Delegates unchanged to the paged query, so both entry points give the same rows for
            // the same arguments.
            return this.GetPagedLojaVendaParcelasMfe(serializedEntitySearch, skip, take);
        }

        /// <summary>
        ///  Retorna a consulta das entidades que foram paginadas e filtradas - DomainService custom: LjEtlLojaVendaPgtoDomainService
        /// </summary>
        /// <param name="serializedEntitySearch">filter parameters</param>
        /// <param name="skip">skip</param>
        /// <param name="take">take</param>
        /// <returns>IQueryable of Entity</returns>
        [Query(HasSideEffects = true)]
        [LojaVendaParcelasMfeQueryCustomAuthorization()]
        public IQueryable<LojaVendaParcelasMfe> GetPagedLojaVendaParcelasMfe(string serializedEntitySearch, int skip, int take)
        {
            // Same rule as the card query: null or empty means no filter, anything else must
            // deserialize to a list of EntitySearch.
            List<EntitySearch> search = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string resultQueryExpression = string.Empty;
            List<System.Data.Objects.ObjectParameter> parameterQueryExpressionEntityFramework = new List<System.Data.Objects.ObjectParameter>();

            // ambiente: projeto objectcontextdata rootnamespace
            // recebe a query de busca                
            List<EntitySearch> entitySearchLojaVendaParcelasMfe = EntitySearch.ReplaceFieldToFilterDataKey(search, typeof(LojaVendaParcelasMfe));
            // The expression and its parameters are produced as a pair and must be passed to Where
            // together.
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchLojaVendaParcelasMfe, ref resultQueryExpression, parameterQueryExpressionEntityFramework);

            // aplica o critério de filtro limitando ao tipo do dado:
            // Where("true", null) ou Where("true", null, "Code", "L")
            // Para permitir consultas sem filtros, aplicando where verdadeiro por padrão. 
            if (resultQueryExpression.IsNullOrEmpty())
            {
                // An empty or null search string ends up here too, making the query unfiltered
                // rather than failing.
                resultQueryExpression = "true";
            }

            // Same four-key order as the card query, so both record types page the same way;
            // removing the OrderBy makes Skip fail in Entity Framework and lets rows shift or
            // repeat across pages.
            IOrderedQueryable<LOJA_VENDA_PARCELAS_MFE> query = ObjectContext.LOJA_VENDA_PARCELAS_MFE.Where(resultQueryExpression, parameterQueryExpressionEntityFramework.ToArray()).OrderBy(entity0 => entity0.CODIGO_FILIAL).ThenBy(entity0 => entity0.LANCAMENTO_CAIXA).ThenBy(entity0 => entity0.PARCELA).ThenBy(entity0 => entity0.TERMINAL);
            // Paging is applied after the projection and the query is only composed here; it runs
            // against the database when the result is enumerated.
            IQueryable<LojaVendaParcelasMfe> result = query.Select(entity0 => new LojaVendaParcelasMfe
            {
                CodigoFilial = entity0.CODIGO_FILIAL,
                Cstat = entity0.CSTAT,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                IdFila = entity0.ID_FILA,
                IdPagamento = entity0.ID_PAGAMENTO,
                IdPagamentoFinal = entity0.ID_PAGAMENTO_FINAL,
                IdReferenciaClient = entity0.ID_REFERENCIA_CLIENT,
                IdReferenciaClientInicial = entity0.ID_REFERENCIA_CLIENT_INICIAL,
                IndicaCartaoConciliado = entity0.INDICA_CARTAO_CONCILIADO,
                LancamentoCaixa = entity0.LANCAMENTO_CAIXA,
                Parcela = entity0.PARCELA,
                Pendente = entity0.PENDENTE,
                Retorno = entity0.RETORNO,
                Terminal = entity0.TERMINAL
            }).Skip(skip).Take(take);
            return result;
        }
#endregion GetPaged
#region GetList
#endregion GetList
#region Entity Methods

#endregion // Entity Methods
        #endregion // LojaVendaParcelasMfe
        #region LojaVenda
#region GetPaged
        /// <summary>
        /// For internal DomainService use only. This method is exposed as a DomainContext operation whose name is derived from the containing method by removing the 'GetJsonPaged' prefix. 
        /// </summary>
        /// <param name="serializedEntitySearch">filter parameters</param>
        /// <param name="skip">skip</param>
        /// <param name="take">take</param>
        /// <returns>List of Entity</returns>
        [Query(HasSideEffects = false)]
        [LojaVendaQueryCustomAuthorization()]
        public IQueryable<LojaVenda> GetJsonPagedLojaVenda(string serializedEntitySearch, int skip, int take)
        {
            // Calls a paged query defined elsewhere in this partial class; only the operation name
            // and authorization attribute are declared here.
            return this.GetPagedLojaVenda(serializedEntitySearch, skip, take);
        }
#endregion GetPaged
#region GetList
#endregion GetList
#region Entity Methods

#endregion // Entity Methods
        #endregion // LojaVenda
    }
}
