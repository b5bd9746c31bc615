/*
 * Builds filtered, ordered and paged queries over the LJV_ID_PAF_ECF and LJV_ID_PAF_ECF_AUTORIZADO
 * sets, plus matching row counts. Every method follows the same path: it deserializes a criteria
 * list from a string, adjusts it with GetExcludedFilters, maps field names against the result
 * type, and turns the criteria into a string where clause with ObjectParameter values. That clause
 * goes to the string-based Where brought in by the first using. Only the paged methods run an
 * authorization check and accept an extra jEntitySearch expression, and they return queries that
 * have not yet run.
 */
using Beltaro.LinqExtensions.Dynamic;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace SolsaDex.BV.LjvEtlIdPafEcf
{
    /// <summary>
    /// Represents a process designed to retrieve instances of the
    /// <see cref="SolsaDex.BM.LJV_ID_PAF_ECF"/> entity.
    /// </summary>
    public partial class LjvEtlIdPafEcfDomainService : System.ServiceModel.DomainServices.Server.DomainService, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// Returns one page of LJV_ID_PAF_ECF rows mapped to LjvIdPafEcf. Sorting by ID_PAF_ECF
        /// before Skip and Take keeps the pages stable: skip 20 and take 10 give rows 21 to 30 of
        /// the sorted, filtered set. The database is only hit when the caller enumerates the
        /// result.
        /// </summary>
        [LjvIdPafEcfQueryCustomAuthorizationAuto]
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute]
        public System.Linq.IQueryable<LjvIdPafEcf> GetPagedLjvIdPafEcf(string serializedEntitySearch, int skip, int take
            , string jEntitySearch = "")
        {
            // The attribute's Authorize is called by hand only when IsSecure is false and the
            // current context does not name this operation. When the context does name
            // "GetPagedLjvIdPafEcf", this block adds no check.
            if (!(IsSecure) && ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || (ServiceContext.Operation.Name != "GetPagedLjvIdPafEcf")))
            {
                var authorizationResult = new LjvIdPafEcfQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    // A result other than Allowed stops the query, and its ErrorMessage goes back
                    // to the caller.
                    throw new System.ServiceModel.DomainServices.Server.DomainException(authorizationResult.ErrorMessage);
                }
                // Setting IsSecure on the instance means later paged calls on the same service
                // skip this block, including calls to the other paged method.
                IsSecure = true;
            }
            // A null or empty string gives an empty criteria list, which later falls through to
            // the "true" clause and filters nothing.
            var lEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            var entityWhereClause = string.Empty;
            var lObjectParameter = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(lEntitySearch, GetExcludedFilters());

            var lEntitySearchNew = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(lEntitySearch, typeof(LjvIdPafEcf), true);
            // The clause is built into entityWhereClause by ref, and its parameter values are
            // added to lObjectParameter. This same list must reach Where so that the clause's
            // placeholders resolve.
            Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(lEntitySearchNew, ref entityWhereClause, lObjectParameter);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The extra expression adds its parameters to the same lObjectParameter list, so
                // both filter sources share one parameter set.
                var messageValidation = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)this.GetEDM(), jEntitySearch, lObjectParameter);
                // A non-empty result is ANDed onto the existing clause: "A" plus "B" becomes "A
                // And B", while an empty clause plus "B" is just "B".
                if (!messageValidation.IsNullOrEmpty())
                    entityWhereClause = $"{entityWhereClause}{(entityWhereClause.IsNullOrEmpty() ? "" : " And ")}{messageValidation}";
            }
            // The string Where needs a predicate, so "true" is used when no criteria produced one.
            if (entityWhereClause.IsNullOrEmpty()) entityWhereClause = "true";
            var items = DbContext
            	.LJV_ID_PAF_ECF
            	.Where(entityWhereClause, lObjectParameter.ToArray())
            .OrderBy(entity0 => entity0.ID_PAF_ECF)
            	.Select(entity0 => new LjvIdPafEcf
            {
            	IdPafEcf = entity0.ID_PAF_ECF, 
            	LaudoPafEcf = entity0.LAUDO_PAF_ECF, 
            	ListaExeMd5 = entity0.LISTA_EXE_MD5, 
            	LxStatusRegistro = entity0.LX_STATUS_REGISTRO, 
            	NomeComercial = entity0.NOME_COMERCIAL, 
            	PrincipalExeMd5 = entity0.PRINCIPAL_EXE_MD5, 
            	PrincipalExeNome = entity0.PRINCIPAL_EXE_NOME, 
            	ShCnpj = entity0.SH_CNPJ, 
            	ShContato = entity0.SH_CONTATO, 
            	ShEndereco = entity0.SH_ENDERECO, 
            	ShIe = entity0.SH_IE, 
            	ShIm = entity0.SH_IM, 
            	ShRazaoSocial = entity0.SH_RAZAO_SOCIAL, 
            	ShTelefone = entity0.SH_TELEFONE, 
            	VersaoErPafEcf = entity0.VERSAO_ER_PAF_ECF, 
            	VersaoPafEcf = entity0.VERSAO_PAF_ECF
            })
            .Skip(skip)
            .Take(take);
            return items;
        }

        /// <summary>
        /// Works like GetPagedLjvIdPafEcf but over LJV_ID_PAF_ECF_AUTORIZADO, with pages sorted by
        /// ID_PAF_ECF_AUTORIZADO.
        /// </summary>
        [LjvIdPafEcfAutorizadoQueryCustomAuthorizationAuto()]
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public System.Linq.IQueryable<LjvIdPafEcfAutorizado> GetPagedLjvIdPafEcfAutorizado(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            if (!IsSecure && ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || (ServiceContext.Operation.Name != "GetPagedLjvIdPafEcfAutorizado")))
            {
                var authorizationResult = new LjvIdPafEcfAutorizadoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new System.ServiceModel.DomainServices.Server.DomainException(authorizationResult.ErrorMessage);
                IsSecure = true;
            }
            var lEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            var entityWhereClause = "";
            var lObjectParameter = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(lEntitySearch, GetExcludedFilters());

            // Field names are mapped against LjvIdPafEcfAutorizado here, not LjvIdPafEcf, so the
            // criteria must use this type's fields.
            var lEntitySearchNew = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(lEntitySearch, typeof(LjvIdPafEcfAutorizado), true);
            Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(lEntitySearchNew, ref entityWhereClause, lObjectParameter);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                var messageValidation = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)this.GetEDM(), jEntitySearch, lObjectParameter);
                if (!messageValidation.IsNullOrEmpty())
                    entityWhereClause = $"{entityWhereClause}{(entityWhereClause.IsNullOrEmpty() ? "" : " And ")}{messageValidation}";
            }
            if (entityWhereClause.IsNullOrEmpty()) entityWhereClause = "true";
            // The anonymous pair keeps the LJV_ID_PAF_ECF navigation next to each row, so IdPafEcf
            // is read from the related entity rather than from a column of this one.
            var items = DbContext.LJV_ID_PAF_ECF_AUTORIZADO.Where(entityWhereClause, lObjectParameter.ToArray())
                .Select(entity0 => new { entity0, LJV_ID_PAF_ECF = entity0.LJV_ID_PAF_ECF })
                .OrderBy(h__TransparentIdentifier0 => h__TransparentIdentifier0.entity0.ID_PAF_ECF_AUTORIZADO)
                .Select(h__TransparentIdentifier0 => new LjvIdPafEcfAutorizado
                { IdEcf = h__TransparentIdentifier0.entity0.ID_ECF, IdPafEcf = h__TransparentIdentifier0.LJV_ID_PAF_ECF.ID_PAF_ECF, IdPafEcfAutorizado = h__TransparentIdentifier0.entity0.ID_PAF_ECF_AUTORIZADO, IdTerminal = h__TransparentIdentifier0.entity0.ID_TERMINAL })
                .Skip(skip)
                .Take(take);
            return items;
        }

        /// <summary>
        /// Counts LJV_ID_PAF_ECF rows using the same criteria path as the paged query, but with no
        /// authorization check and no jEntitySearch. A count therefore reflects only the serialized
        /// criteria.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute]
        public int GetLjvIdPafEcfCounting(string serializedEntitySearch)
        {
            // An empty or null input again means no criteria, so the count covers the whole set.
            var lEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            var entityWhereClause = string.Empty;
            var lObjectParameter = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(lEntitySearch, GetExcludedFilters());

            var lEntitySearchNew = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(lEntitySearch, typeof(LjvIdPafEcf), true);
            Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(lEntitySearchNew, ref entityWhereClause, lObjectParameter);

            if (entityWhereClause.IsNullOrEmpty()) entityWhereClause = "true";
            // Projecting to the constant 1 keeps the query to a row count over the filtered set,
            // with no columns mapped.
            return DbContext.LJV_ID_PAF_ECF.Where(entityWhereClause, lObjectParameter.ToArray()).Select(entity => 1).Count();
        }

        /// <summary>
        /// Counts LJV_ID_PAF_ECF_AUTORIZADO rows with the criteria mapped against
        /// LjvIdPafEcfAutorizado, the same type its paged method uses.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public int GetLjvIdPafEcfAutorizadoCounting(string serializedEntitySearch)
        {
            var lEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            var entityWhereClause = string.Empty;
            var lObjectParameter = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(lEntitySearch, GetExcludedFilters());

            var lEntitySearchNew = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(lEntitySearch, typeof(LjvIdPafEcfAutorizado), true);
            Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(lEntitySearchNew, ref entityWhereClause, lObjectParameter);

            if (entityWhereClause.IsNullOrEmpty()) entityWhereClause = "true";
            // The count keeps the same navigation projection as GetPagedLjvIdPafEcfAutorizado
            // before counting, so both queries have the same shape up to the final mapping.
            return DbContext.LJV_ID_PAF_ECF_AUTORIZADO.Where(entityWhereClause, lObjectParameter.ToArray()).Select(entity => new { entity, LJV_ID_PAF_ECF = entity.LJV_ID_PAF_ECF })
                .Select(h__TransparentIdentifier0 => 1).Count();
        }
    }
}
