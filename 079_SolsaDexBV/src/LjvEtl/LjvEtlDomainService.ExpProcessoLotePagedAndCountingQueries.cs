/*
 * Exposes paged and counting queries over the processo table and the lote-processamento table,
 * each filtered by a serialized search list and, for the paged ones, an optional extra expression.
 * Every method turns its search list into an Entity SQL predicate plus an ObjectParameter list and
 * applies both to the matching DbContext set. The paged queries first run an authorization check
 * and then set IsSecure, which the check itself reads on later calls. Paging and counting share
 * the filter pipeline, so a page and its count match when they get the same serialized search.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using System.ServiceModel;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using Tools=Beltaro.Tools;
using SolsaDex.BM;


namespace SolsaDex.BV.LjvEtl
{
    public partial class LjvEtlDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Returns one page of processo rows, ordered by id and mapped into LjEtlExpProcesso.
        /// Nothing runs against the database until the caller enumerates the query.
        /// </summary>
        [LjEtlExpProcessoQueryCustomAuthorizationAuto]
        [Ignore()]
        public IQueryable<LjEtlExpProcesso> GetPagedLjEtlExpProcesso(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // The explicit check runs only while IsSecure is false and, in addition, either there
            // is no AuthorizationContext or the current operation is not this method. For example,
            // with an AuthorizationContext set and the operation named "GetPagedLjEtlExpProcesso",
            // the inner test is true, so the whole condition is false and the check is skipped.
            if (this.IsSecure == false && ((this.AuthorizationContext == null) || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetPagedLjEtlExpProcesso" ) == false))
            {
                // A result other than Allowed stops the query with a DomainException that carries
                // the attribute's error message.
                var lauthorizationResult = new LjEtlExpProcessoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (lauthorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(lauthorizationResult.ErrorMessage);

                // Setting IsSecure means later calls on this same service instance skip the check.
                this.IsSecure = true;
            }
            // A null or empty string gives an empty search list, which ends up as the match-all
            // predicate below.
            List<Tools.EntitySearch> jesSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<Tools.EntitySearch>() : Tools.SerializationManager<List<Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityQueryExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> objectParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Excluded filters are adjusted on the raw search list before field names are mapped
            // to filter data keys, and only the mapped list is used after this.
            EntitySearch.AdjustExcludedFilters(jesSearch, this.GetExcludedFilters());
            List<EntitySearch> jesFDKSearch = Tools.EntitySearch.ReplaceFieldToFilterDataKey(jesSearch, typeof(LjEtlExpProcesso), true);
            // Fills entityQueryExpression by ref and adds its parameters to objectParameters,
            // which the extra filter below also appends to.
            jesFDKSearch.GetEntityQueryExpression(ref entityQueryExpression, objectParameters);
            // The extra expression is ANDed onto the search predicate: "A" and "B" become "A And
            // B", and "B" alone is left as it is.
            if (!jEntitySearch.IsNullOrEmpty()) {
                string additionalFilter = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, objectParameters);
                if (!additionalFilter.IsNullOrEmpty())
                    entityQueryExpression = entityQueryExpression + (entityQueryExpression.IsNullOrEmpty() ? "": " And ") + additionalFilter;
            }

            // The predicate is never left empty. "true" keeps every row.
            if (entityQueryExpression.IsNullOrEmpty())
                entityQueryExpression = "true";

            // The ordering comes before Skip and Take, because LINQ to Entities needs sorted input
            // to page. It also makes pages follow ID_ETL_EXP_PROCESSO. Example: skip 20 and take
            // 10 give rows 21 to 30 in id order.
            IQueryable<LjEtlExpProcesso> ljsEtlExpProcessoSearch = this.DbContext.LJ_ETL_EXP_PROCESSO.Where(entityQueryExpression, objectParameters.ToArray()).OrderBy(entity0 => entity0.ID_ETL_EXP_PROCESSO).Select(entity0 => new LjEtlExpProcesso()
            {
                CampoTabela = entity0.CAMPO_TABELA,
                DescProcesso = entity0.DESC_PROCESSO,
                IdentificService = entity0.IDENTIFIC_SERVICE,
                IdEtlExpProcesso = entity0.ID_ETL_EXP_PROCESSO,
                Tabela = entity0.TABELA
            }).Skip(skip).Take(take);
            return ljsEtlExpProcessoSearch;
        }
        /// <summary>
        /// Same pipeline as the processo page, over the lote-processamento table with its own
        /// authorization attribute.
        /// </summary>
        [LjEtlExpLoteProcessamentoQueryCustomAuthorizationAuto]
        [Ignore()]
        public IQueryable<LjEtlExpLoteProcessamento> GetPagedLjEtlExpLoteProcessamento(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Same skip rule as above, keyed on the operation name
            // "GetPagedLjEtlExpLoteProcessamento".
            if (this.IsSecure == false && ((this.AuthorizationContext == null) || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetPagedLjEtlExpLoteProcessamento" ) == false))
            {
                var lauthorizationResult = new LjEtlExpLoteProcessamentoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (lauthorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(lauthorizationResult.ErrorMessage);

                this.IsSecure = true;
            }
            List<Tools.EntitySearch> jesSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<Tools.EntitySearch>() : Tools.SerializationManager<List<Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityQueryExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> objectParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(jesSearch, this.GetExcludedFilters());
            List<EntitySearch> jesFDKSearch = Tools.EntitySearch.ReplaceFieldToFilterDataKey(jesSearch, typeof(LjEtlExpLoteProcessamento), true);
            jesFDKSearch.GetEntityQueryExpression(ref entityQueryExpression, objectParameters);
            if (!jEntitySearch.IsNullOrEmpty()) {
                string additionalFilter = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, objectParameters);
                if (!additionalFilter.IsNullOrEmpty())
                    entityQueryExpression = entityQueryExpression + (entityQueryExpression.IsNullOrEmpty() ? "": " And ") + additionalFilter;
            }

            if (entityQueryExpression.IsNullOrEmpty())
                entityQueryExpression = "true";

            // The intermediate projection carries the related processo, so IdEtlExpProcesso is
            // read through the LJ_ETL_EXP_PROCESSO navigation and not from a column on this row.
            // Ordering by lote id comes before paging.
            var ljsEtlExpLoteProcessamentoSearch = this.DbContext.LJ_ETL_EXP_LOTE_PROCESSAMENTO.Where(entityQueryExpression, objectParameters.ToArray()).Select(entity0 => new {
                entity0,
                entity0Al1 = entity0.LJ_ETL_EXP_PROCESSO
            }).OrderBy(h__TransparentIdentifier0 => h__TransparentIdentifier0.entity0.ID_ETL_EXP_LOTE_PROCESSAMENTO).Select(h__TransparentIdentifier0 => new LjEtlExpLoteProcessamento()
            {
                DataProcessamento = h__TransparentIdentifier0.entity0.DATA_PROCESSAMENTO,
                IdEtlExpLoteProcessamento = h__TransparentIdentifier0.entity0.ID_ETL_EXP_LOTE_PROCESSAMENTO,
                IdEtlExpProcesso = h__TransparentIdentifier0.entity0Al1.ID_ETL_EXP_PROCESSO,
                LogErro = h__TransparentIdentifier0.entity0.LOG_ERRO,
                NumeroLote = h__TransparentIdentifier0.entity0.NUMERO_LOTE,
                Processado = h__TransparentIdentifier0.entity0.PROCESSADO,
                ValorCampoTabela = h__TransparentIdentifier0.entity0.VALOR_CAMPO_TABELA
            }).Skip(skip).Take(take);
            return ljsEtlExpLoteProcessamentoSearch;
        }
        /// <summary>
        /// Counts the processo rows that match the serialized search. It builds the predicate
        /// exactly as the paged query does, but it has no extra-expression input and no
        /// authorization block.
        /// </summary>
        [Ignore()]
        public int GetLjEtlExpProcessoCounting(string serializedEntitySearch)
        {
            List<Tools.EntitySearch> jesSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<Tools.EntitySearch>() : Tools.SerializationManager<List<Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityQueryExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> objectParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(jesSearch, this.GetExcludedFilters());
            List<EntitySearch> jesFDKSearch = Tools.EntitySearch.ReplaceFieldToFilterDataKey(jesSearch, typeof(LjEtlExpProcesso), true);
            jesFDKSearch.GetEntityQueryExpression(ref entityQueryExpression, objectParameters);
            if (entityQueryExpression.IsNullOrEmpty())
                entityQueryExpression = "true";

            // Projecting to a constant before Count means only the matching rows are counted, with
            // no entity mapping.
            int ljsEtlExpProcessoCount = this.DbContext.LJ_ETL_EXP_PROCESSO.Where(entityQueryExpression, objectParameters.ToArray()).Select(entity => 1).Count();
            return ljsEtlExpProcessoCount;
        }
        /// <summary>
        /// Counts lote-processamento rows with the same predicate steps as the processo count.
        /// </summary>
        [Ignore()]
        public int GetLjEtlExpLoteProcessamentoCounting(string serializedEntitySearch)
        {
            List<Tools.EntitySearch> jesSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<Tools.EntitySearch>() : Tools.SerializationManager<List<Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityQueryExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> objectParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(jesSearch, this.GetExcludedFilters());
            List<EntitySearch> jesFDKSearch = Tools.EntitySearch.ReplaceFieldToFilterDataKey(jesSearch, typeof(LjEtlExpLoteProcessamento), true);
            jesFDKSearch.GetEntityQueryExpression(ref entityQueryExpression, objectParameters);
            if (entityQueryExpression.IsNullOrEmpty())
                entityQueryExpression = "true";

            // Projects through the related processo the same way as the paged query before
            // counting, so both queries go through the same navigation.
            var ljsEtlExpLoteProcessamentoCount = this.DbContext.LJ_ETL_EXP_LOTE_PROCESSAMENTO.Where(entityQueryExpression, objectParameters.ToArray()).Select(entity => new {
                entity,
                entityAl1 = entity.LJ_ETL_EXP_PROCESSO
            }).Select(h__TransparentIdentifier0 => 1).Count();
            return ljsEtlExpLoteProcessamentoCount;
        }
    }
}
