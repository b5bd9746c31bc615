/*
 * Provides query methods for a partial domain service over two record types. The by-example and
 * by-key helpers turn a sample object or a key value into a list of search criteria. They
 * serialize that list to a string and hand it to the matching NoAssociations search method.
 * GetLjvIdPafEcfByEntitySearch does the main work: it checks authorization, turns serialized
 * criteria plus an optional second filter text into one parameterized predicate, applies it to the
 * LJV_ID_PAF_ECF set and projects each row into an LjvIdPafEcf with its nested authorized list.
 */
#pragma warning disable 1591

namespace SolsaDex.BV.LjvEtlIdPafEcf
{
    using Beltaro.LinqExtensions.Dynamic;
    using System;
    using System.Linq;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    

    public partial class LjvEtlIdPafEcfDomainService : DomainService, global::Beltaro.Data.IDataServiceContext
    {
		/// <summary>
		/// IgnoreAttribute keeps RIA Services from exposing this method as a domain operation, so
		/// it can only be called from server code. The sample entity's values become the search
		/// criteria.
		/// </summary>
		[global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
		public IQueryable<global::SolsaDex.BV.LjvEtlIdPafEcf.LjvIdPafEcf> GetLjvIdPafEcfByExampleNoAssociations(global::SolsaDex.BV.LjvEtlIdPafEcf.LjvIdPafEcf entity)
		{
			// The criteria list is serialized because the search method accepts criteria only in
			// string form, the same form a client would send.
			System.Collections.Generic.List<global::Beltaro.Tools.EntitySearch> entities = global::Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = global::Beltaro.Tools.SerializationManager<System.Collections.Generic.List<global::Beltaro.Tools.EntitySearch>>.ObjectToString(entities);

			// An empty second argument means no additional filter text is applied, so only the
			// criteria read from the sample entity restrict the result.
			return this.GetLjvIdPafEcfByEntitySearchNoAssociations(serializedEntitySearch, "");
		}

		/// <summary>
		/// Works the same way as the LjvIdPafEcf version above, but reads criteria from an
		/// LjvIdPafEcfAutorizado sample and queries that type.
		/// </summary>
		[global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
		public IQueryable<global::SolsaDex.BV.LjvEtlIdPafEcf.LjvIdPafEcfAutorizado> GetLjvIdPafEcfAutorizadoByExampleNoAssociations(global::SolsaDex.BV.LjvEtlIdPafEcf.LjvIdPafEcfAutorizado entity)
		{
			System.Collections.Generic.List<global::Beltaro.Tools.EntitySearch> entities = global::Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = global::Beltaro.Tools.SerializationManager<System.Collections.Generic.List<global::Beltaro.Tools.EntitySearch>>.ObjectToString(entities);

			return this.GetLjvIdPafEcfAutorizadoByEntitySearchNoAssociations(serializedEntitySearch, "");
		}

        /// <summary>
        /// The key lookup is expressed as a search, IdPafEcf == key, so it goes through the same
        /// search path as other queries rather than a direct find.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public global::SolsaDex.BV.LjvEtlIdPafEcf.LjvIdPafEcf GetLjvIdPafEcfByKey(int idPafEcf)
        {
            System.Collections.Generic.List<global::Beltaro.Tools.EntitySearch> entities = new System.Collections.Generic.List<global::Beltaro.Tools.EntitySearch>();

            // Each search entry names its entity and holds a sequence of Field, Operator and Value
            // expressions, added here in that order.
            global::Beltaro.Tools.EntitySearch entity = new global::Beltaro.Tools.EntitySearch("LjvIdPafEcf");
            entity.Expressions.Add(new global::Beltaro.Tools.EntitySearchExpression(global::Beltaro.Tools.EntitySearchExpressionName.Field, "IdPafEcf"));
            entity.Expressions.Add(new global::Beltaro.Tools.EntitySearchExpression(global::Beltaro.Tools.EntitySearchExpressionName.Operator, "=="));
            entity.Expressions.Add(new global::Beltaro.Tools.EntitySearchExpression(global::Beltaro.Tools.EntitySearchExpressionName.Value, idPafEcf));
            entities.Add(entity);

            string serializedEntitySearch = global::Beltaro.Tools.SerializationManager<System.Collections.Generic.List<global::Beltaro.Tools.EntitySearch>>.ObjectToString(entities);
            // FirstOrDefault returns null when no row has this IdPafEcf; the identity Select
            // leaves the query unchanged.
            return this.GetLjvIdPafEcfByEntitySearchNoAssociations(serializedEntitySearch, "").Select(r => r).FirstOrDefault();
        }

		/// <summary>
		/// Works like GetLjvIdPafEcfByKey, but matches a Guid on IdPafEcfAutorizado.
		/// </summary>
		[global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
		public global::SolsaDex.BV.LjvEtlIdPafEcf.LjvIdPafEcfAutorizado GetLjvIdPafEcfAutorizadoByKey(global::System.Guid idPafEcfAutorizado)
		{
			System.Collections.Generic.List<global::Beltaro.Tools.EntitySearch> entities = new System.Collections.Generic.List<global::Beltaro.Tools.EntitySearch>();

			global::Beltaro.Tools.EntitySearch entity = new global::Beltaro.Tools.EntitySearch("LjvIdPafEcfAutorizado");
			entity.Expressions.Add(new global::Beltaro.Tools.EntitySearchExpression(global::Beltaro.Tools.EntitySearchExpressionName.Field, "IdPafEcfAutorizado"));
			entity.Expressions.Add(new global::Beltaro.Tools.EntitySearchExpression(global::Beltaro.Tools.EntitySearchExpressionName.Operator, "=="));
			entity.Expressions.Add(new global::Beltaro.Tools.EntitySearchExpression(global::Beltaro.Tools.EntitySearchExpressionName.Value, idPafEcfAutorizado));
			entities.Add(entity);

			string serializedEntitySearch = global::Beltaro.Tools.SerializationManager<System.Collections.Generic.List<global::Beltaro.Tools.EntitySearch>>.ObjectToString(entities);
			return this.GetLjvIdPafEcfAutorizadoByEntitySearchNoAssociations(serializedEntitySearch, "").Select(r => r).FirstOrDefault();
		}

        /// <summary>
        /// The attribute names the authorization check that the body also runs by hand when this
        /// method is reached as an internal call.
        /// </summary>
        [LjvIdPafEcfQueryCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public global::System.Linq.IQueryable<global::SolsaDex.BV.LjvEtlIdPafEcf.LjvIdPafEcf> GetLjvIdPafEcfByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Authorization runs unless this method is the operation being invoked, and only while
            // the context is not already secure. Internal callers, such as the by-example and by-key
            // helpers, reach here under a different operation name and are checked. Setting
            // IsSecure afterwards stops repeated checks within the same request.
            if (!this.IsSecure && !(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetLjvIdPafEcfByEntitySearch"))
            {
                var authorizationResult = new LjvIdPafEcfQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }

            // A null or empty serializedEntitySearch yields an empty criteria list, which adds no
            // conditions.
            System.Collections.Generic.List<global::Beltaro.Tools.EntitySearch> entities = global::Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new System.Collections.Generic.List<global::Beltaro.Tools.EntitySearch>() : global::Beltaro.Tools.SerializationManager<System.Collections.Generic.List<global::Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            string entitySearch = string.Empty;
            System.Collections.Generic.List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new System.Collections.Generic.List<System.Data.Entity.Core.Objects.ObjectParameter>();

            // Filters returned by GetExcludedFilters are applied to the criteria before any
            // predicate text is built.
            global::Beltaro.Tools.EntitySearch.AdjustExcludedFilters(entities, this.GetExcludedFilters());
            // The criteria are rewritten against the LjvIdPafEcf type before being turned into
            // predicate text.
            entities = global::Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entities, typeof(global::SolsaDex.BV.LjvEtlIdPafEcf.LjvIdPafEcf), true);

            // Fills entitySearch by ref and adds its placeholder values to parameters. The same
            // list later receives values from the second filter, so every placeholder ends up in
            // one array.
            global::Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(entities, ref entitySearch, parameters);

            if (!global::Beltaro.Tools.ObjectExtension.IsNullOrEmpty(jEntitySearch))
            {
                // The optional second filter is converted using the model from GetEDM, and any
                // values it needs are appended to the shared parameters list.
                string entitySearchText = global::Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!global::Beltaro.Tools.ObjectExtension.IsNullOrEmpty(entitySearchText))
                    entitySearch = string.Concat(entitySearch, global::Beltaro.Tools.ObjectExtension.IsNullOrEmpty(entitySearch) ? "" : " And ", entitySearchText);
            }

            // With no conditions from either source, "true" still gives Where a valid predicate,
            // and every row matches.
            if (global::Beltaro.Tools.ObjectExtension.IsNullOrEmpty(entitySearch))
                entitySearch = "true";

            // The string-based Where comes from the dynamic LINQ extensions and binds the
            // placeholders to the parameters array.
            IQueryable<global::SolsaDex.BM.LJV_ID_PAF_ECF> results = this.DbContext.LJV_ID_PAF_ECF.Where(entitySearch, parameters.ToArray());
            // The projection keeps the result an IQueryable, so callers can still add paging or
            // sorting before anything runs.
            IQueryable<global::SolsaDex.BV.LjvEtlIdPafEcf.LjvIdPafEcf> query = results.Select(entity0 => new global::SolsaDex.BV.LjvEtlIdPafEcf.LjvIdPafEcf()
            {
                // In the nested list, IdPafEcf is read through each authorized row's navigation
                // back to its LJV_ID_PAF_ECF parent rather than from a column on the child.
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
                VersaoPafEcf = entity0.VERSAO_PAF_ECF,
                LjvIdPafEcfAutorizadoList = entity0.LJV_ID_PAF_ECF_AUTORIZADO_LISTA.Select(entity1 => new { entity1, entity1Al1 = entity1.LJV_ID_PAF_ECF }).Select(
                                item => new LjvIdPafEcfAutorizado()
                                {
                                    IdEcf = item.entity1.ID_ECF,
                                    IdPafEcf = item.entity1Al1.ID_PAF_ECF,
                                    IdPafEcfAutorizado = item.entity1.ID_PAF_ECF_AUTORIZADO,
                                    IdTerminal = item.entity1.ID_TERMINAL,
                                }),
            });
            // Nothing runs against the database until the caller enumerates the query.
            // Authorization has already been checked by this point.
            return query;
        }
    }
}
