/*
 * Filters two tables through one shared pattern: a serialized search list and an optional second
 * expression are turned into one text predicate with a shared parameter list, applied to the
 * table, and projected into the service's entity types. Each table has two methods, a plain one
 * and a NoAssociations one, whose bodies match, so a change to one usually belongs in its pair.
 * Results come back as deferred IQueryable values, so filtering runs only when the caller
 * enumerates them.
 */
namespace Beltaro.AppPedido.BV.Pedido
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.POSConector.BM;
    using Beltaro.LinqExtensions.Dynamic;


    // Implements application logic using the ConectorPOS context.
    public partial class PedidoDomainService : DomainService, IDataServiceContext
    {

        #region Extensions

        /// <summary>
        /// Returns document repository rows matching the search; an empty or absent search matches
        /// every row.
        /// </summary>
        [Ignore]
        public IQueryable<LjvRepositorioDocumento> GetLjvRepositorioDocumentoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // An empty serializedEntitySearch, as judged by IsNullOrEmpty, becomes an empty list
            // instead of being deserialized.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string filterExpression = string.Empty;
            // One list collects the parameters from both filter sources, so the final Where
            // receives every value the combined predicate refers to.
            List<ObjectParameter> objectParameterList = new List<ObjectParameter>();

            // Runs on entitySearch before the list is mapped against the entity type, so any
            // change it makes is seen by the mapping step.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            var localEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvRepositorioDocumento), true);
            // Writes the predicate text into filterExpression through ref and appends its
            // parameters to objectParameterList.
            DbContextExtensions.GetEntityQueryExpression(localEntitySearch, ref filterExpression, objectParameterList, "", "it", 0);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                // This clause adds its parameters to the same list, so they sit beside those from
                // the step above.
                var expressionSearchClause = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)this.GetEDM(), jEntitySearch, objectParameterList);
                // Joining works like this: if the first step gave "A" and this gave "B", the
                // filter becomes "A And B"; with "A" empty it is just "B".
                if (!expressionSearchClause.IsNullOrEmpty())
                    filterExpression += (filterExpression.IsNullOrEmpty() ? "" : " And ") + expressionSearchClause;
            }
            // When neither source adds a clause, "true" keeps the predicate valid and lets every
            // row through.
            if (filterExpression.IsNullOrEmpty())
                filterExpression = "true";

            // The filter is passed as text with a parameter array, so the query is built at run
            // time instead of from a typed lambda.
            var source = DbContext.LJV_REPOSITORIO_DOCUMENTO.Where(filterExpression, objectParameterList.ToArray());

            // Copies each column into a new LjvRepositorioDocumento inside the query, so the
            // result is the service type and not the table row.
            var resultExpression = source.Select(entity0 => new LjvRepositorioDocumento
            {
                ConteudoDocumento = entity0.CONTEUDO_DOCUMENTO,
                DiretorioDocumento = entity0.DIRETORIO_DOCUMENTO,
                IdAtendimento = entity0.ID_ATENDIMENTO,
                IdCaixaCtrl = entity0.ID_CAIXA_CTRL,
                IdDocumento = entity0.ID_DOCUMENTO,
                IdEcfOperacao = entity0.ID_ECF_OPERACAO,
                LxTipoDocumento = entity0.LX_TIPO_DOCUMENTO
            });
            // Nothing has run against the database yet; callers can add paging or sorting before
            // enumerating.
            return resultExpression;
        }

        /// <summary>
        /// Same query as GetLjvRepositorioDocumentoByEntitySearch, step for step.
        /// </summary>
        [Ignore]
        public IQueryable<LjvRepositorioDocumento> GetLjvRepositorioDocumentoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string filterExpression = string.Empty;
            List<ObjectParameter> objectParameterList = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            var localEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvRepositorioDocumento), true);
            // The same "it" alias and zero argument as in the plain method keep the generated text
            // matching that method's output.
            DbContextExtensions.GetEntityQueryExpression(localEntitySearch, ref filterExpression, objectParameterList, "", "it", 0);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                var expressionSearchClause = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)this.GetEDM(), jEntitySearch, objectParameterList);
                if (!expressionSearchClause.IsNullOrEmpty())
                    filterExpression += (filterExpression.IsNullOrEmpty() ? "" : " And ") + expressionSearchClause;
            }
            // Falls back to "true" just as the plain method does.
            if (filterExpression.IsNullOrEmpty())
                filterExpression = "true";

            var source = DbContext.LJV_REPOSITORIO_DOCUMENTO.Where(filterExpression, objectParameterList.ToArray());

            var resultExpression = source.Select(entity0 => new LjvRepositorioDocumento
            {
                ConteudoDocumento = entity0.CONTEUDO_DOCUMENTO,
                DiretorioDocumento = entity0.DIRETORIO_DOCUMENTO,
                IdAtendimento = entity0.ID_ATENDIMENTO,
                IdCaixaCtrl = entity0.ID_CAIXA_CTRL,
                IdDocumento = entity0.ID_DOCUMENTO,
                IdEcfOperacao = entity0.ID_ECF_OPERACAO,
                LxTipoDocumento = entity0.LX_TIPO_DOCUMENTO
            });
            // Returns the deferred projection.
            return resultExpression;
        }

        /// <summary>
        /// Returns discount reason rows through the same search steps, typed to PosMotivoDesconto
        /// for field mapping.
        /// </summary>
        [Ignore]
        public IQueryable<PosMotivoDesconto> GetPosMotivoDescontoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string filterExpression = string.Empty;
            List<ObjectParameter> objectParameterList = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            // Mapping is done against PosMotivoDesconto, so search fields must be given in terms
            // of that type.
            var localEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(PosMotivoDesconto), true);
            DbContextExtensions.GetEntityQueryExpression(localEntitySearch, ref filterExpression, objectParameterList, "", "it", 0);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                var expressionSearchClause = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)this.GetEDM(), jEntitySearch, objectParameterList);
                if (!expressionSearchClause.IsNullOrEmpty())
                    filterExpression += (filterExpression.IsNullOrEmpty() ? "" : " And ") + expressionSearchClause;
            }
            if (filterExpression.IsNullOrEmpty())
                filterExpression = "true";

            // Applies the combined predicate and all collected parameters to the discount reason
            // table.
            var source = DbContext.POS_MOTIVO_DESCONTO.Where(filterExpression, objectParameterList.ToArray());

            // The projection fills three fields: description, id and code.
            var resultExpression = source.Select(entity0 => new PosMotivoDesconto
            {
                DescMotivoDesconto = entity0.DESC_MOTIVO_DESCONTO,
                IdMotivoDesconto = entity0.ID_MOTIVO_DESCONTO,
                CodigoDesconto = entity0.CODIGO_DESCONTO
            });
            return resultExpression;
        }

        /// <summary>
        /// Same query as GetPosMotivoDescontoByEntitySearch.
        /// </summary>
        [Ignore]
        public IQueryable<PosMotivoDesconto> GetPosMotivoDescontoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string filterExpression = string.Empty;
            List<ObjectParameter> objectParameterList = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            var localEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(PosMotivoDesconto), true);
            DbContextExtensions.GetEntityQueryExpression(localEntitySearch, ref filterExpression, objectParameterList, "", "it", 0);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                var expressionSearchClause = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)this.GetEDM(), jEntitySearch, objectParameterList);
                // Joins the clauses with " And " only when the first part is not empty.
                if (!expressionSearchClause.IsNullOrEmpty())
                    filterExpression += (filterExpression.IsNullOrEmpty() ? "" : " And ") + expressionSearchClause;
            }
            if (filterExpression.IsNullOrEmpty())
                filterExpression = "true";

            var source = DbContext.POS_MOTIVO_DESCONTO.Where(filterExpression, objectParameterList.ToArray());

            var resultExpression = source.Select(entity0 => new PosMotivoDesconto
            {
                DescMotivoDesconto = entity0.DESC_MOTIVO_DESCONTO,
                IdMotivoDesconto = entity0.ID_MOTIVO_DESCONTO,
                CodigoDesconto = entity0.CODIGO_DESCONTO
            });
            // Deferred, like every other method here.
            return resultExpression;
        }
        #endregion
    }
}
