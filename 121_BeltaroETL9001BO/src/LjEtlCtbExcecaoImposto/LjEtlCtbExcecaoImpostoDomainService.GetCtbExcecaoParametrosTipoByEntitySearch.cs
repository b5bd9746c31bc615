/*
 * Exposes a search over the CTB_EXCECAO_PARAMETROS_TIPO entity set, returning rows as
 * CtbExcecaoParametrosTipo objects. The caller passes its filters as one serialized string. The
 * query method first runs an authorization check unless the instance is already flagged secure. It
 * then turns the deserialized searches into an Entity SQL where clause with parameters, applies
 * it, and projects each entity into the DTO through an expression tree. The result stays an
 * unexecuted IQueryable, so the database runs it only when it is enumerated. A second, JSON-named
 * method hands its string straight to a Filtro search method on the same service.
 */
namespace Beltaro.ETL9001.BO.LjEtlCtbExcecaoImposto
{
    using Beltaro.Tools;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Objects;
    using System.Linq;
    using Beltaro.Data;
    using Beltaro.POS9531.EDM;
    using System.Linq.Expressions;

    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;

    public partial class LjEtlCtbExcecaoImpostoDomainService : LinqToEntitiesDomainService<POS9531>,
        IDataServiceContext
    {
		/// <summary>
		/// The two custom authorization attributes sit on the operation itself; the auto attribute
		/// is also created by hand below when the call does not arrive through a listed operation.
		/// HasSideEffects = true makes RIA Services clients send this query by POST rather than
		/// GET.
		/// </summary>
		[CtbExcecaoParametrosTipoQueryCustomAuthorizationAuto]
        [CtbExcecaoParametrosTipoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<CtbExcecaoParametrosTipo> GetCtbExcecaoParametrosTipoByEntitySearch(string serializedEntitySearch)
        {
            // IsSecure is instance state shared with other methods of this partial class, so once
            // any check has passed on this instance, the block is skipped.
            if (!this.IsSecure)
            {
                // The check runs when any context piece is missing or the current operation is not
                // one of the two listed names. Both the list and the candidate name are wrapped in
                // commas, so only whole names match: an operation named
                // "GetCtbExcecaoParametrosTipo" becomes ",GetCtbExcecaoParametrosTipo,", which is
                // not in the list, so a mere prefix does not skip the check.
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) ||
                    (this.ServiceContext.Operation == null) ||
                    (!@",GetCtbExcecaoParametrosTipoByEntitySearch,GetJsonCtbExcecaoParametrosTipoByEntitySearch,"
                    .Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                    // The attribute is instantiated directly and asked to authorize this service
                    // instance, which reproduces the declarative check for callers that reach the
                    // method another way.
                    System.ComponentModel.DataAnnotations.AuthorizationResult authResult =
						new CtbExcecaoParametrosTipoQueryCustomAuthorizationAutoAttribute().Authorize(this);
					// Any result other than Allowed stops the query before the database is
					// touched.
					if (authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        // The attribute's error message is passed through as a DomainException, so
                        // the client receives that text.
                        throw new DomainException(authResult.ErrorMessage);
                    }

                    // IsSecure is set only after a successful manual check; a call that skipped
                    // the check through a listed operation leaves it unchanged.
                    this.IsSecure = true;
                }
            }

            // A null or empty argument yields an empty search list, which produces no where clause
            // and so returns every row. Any other string must deserialize into a list of
            // EntitySearch, or the call fails here.
            List<Beltaro.Tools.EntitySearch> entitySearches = (serializedEntitySearch.IsNullOrEmpty() ?
                new List<Beltaro.Tools.EntitySearch>() :
                Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch));

            // Starts empty and is filled by reference from the searches; it remains empty when no
            // search adds a condition.
            string whereExpression = string.Empty;
            // Collects the named values that the generated where text refers to, so search values
            // travel as query parameters rather than as literal text.
            List<ObjectParameter> parameters = new List<ObjectParameter>();
// The searches are rewritten against the CtbExcecaoParametrosTipo type before the where clause is
// built, so the where builder receives the rewritten list, not the raw input.
entitySearches = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(CtbExcecaoParametrosTipo), true);
// Fills whereExpression and appends to parameters in one pass; the parameter names in the text and
// the list must stay in step, so neither is altered afterwards.
this.ObjectContext.GetEntityQueryExpression(entitySearches, ref whereExpression, parameters);
            // An empty string cannot serve as the Entity SQL predicate below.
            if (whereExpression.IsNullOrEmpty())
            {
                // The Entity SQL literal true matches every row, so an empty search returns the
                // whole set.
                whereExpression = "true";
            }

            // This only builds the ObjectQuery; the filter and its parameters run in the database
            // when the query is enumerated.
            ObjectQuery<Beltaro.POS9531.EDM.CTB_EXCECAO_PARAMETROS_TIPO> obq =
                this.ObjectContext.CTB_EXCECAO_PARAMETROS_TIPO.Where(whereExpression, parameters.ToArray());

            // The lambda parameter is shared by every property access in the projection and is
            // passed again to Expression.Lambda, so both must use this same instance.
            ParameterExpression extExpEntity0 = Expression.Parameter(typeof(Beltaro.POS9531.EDM.CTB_EXCECAO_PARAMETROS_TIPO), "entity0");
            // Builds the tree for entity0 => new CtbExcecaoParametrosTipo { ClassifFiscal =
            // entity0.CLASSIF_FISCAL, ... } with one setter/getter pair per column. The setters
            // are found by parameter type: nullable int for most, nullable DateTime for
            // DataParaTransferencia and plain int for IdExcecaoImposto. Getters are looked up
            // whether public or not. If a property is renamed or its type changes, GetMethod
            // returns null and building the expression fails at run time rather than at compile
            // time. Because the projection is an expression, Entity Framework turns it into a
            // column list in SQL.
            MemberInitExpression exp = Expression.MemberInit(Expression.New(typeof(CtbExcecaoParametrosTipo).GetConstructor(new Type[] { })),
            Expression.Bind(typeof(CtbExcecaoParametrosTipo).GetMethod("set_ClassifFiscal", new Type[] { typeof(Nullable<int>) }), Expression.Property(extExpEntity0, typeof(Beltaro.POS9531.EDM.CTB_EXCECAO_PARAMETROS_TIPO).GetMethod("get_CLASSIF_FISCAL", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new Type[] { }, null)))
            ,Expression.Bind(typeof(CtbExcecaoParametrosTipo).GetMethod("set_CodFilial", new Type[] { typeof(Nullable<int>) }), Expression.Property(extExpEntity0, typeof(Beltaro.POS9531.EDM.CTB_EXCECAO_PARAMETROS_TIPO).GetMethod("get_COD_FILIAL", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new Type[] { }, null)))
            ,Expression.Bind(typeof(CtbExcecaoParametrosTipo).GetMethod("set_CodigoCest", new Type[] { typeof(Nullable<int>) }), Expression.Property(extExpEntity0, typeof(Beltaro.POS9531.EDM.CTB_EXCECAO_PARAMETROS_TIPO).GetMethod("get_CODIGO_CEST", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new Type[] { }, null)))
            ,Expression.Bind(typeof(CtbExcecaoParametrosTipo).GetMethod("set_CodigoFiscalOperacao", new Type[] { typeof(Nullable<int>) }), Expression.Property(extExpEntity0, typeof(Beltaro.POS9531.EDM.CTB_EXCECAO_PARAMETROS_TIPO).GetMethod("get_CODIGO_FISCAL_OPERACAO", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new Type[] { }, null)))
            ,Expression.Bind(typeof(CtbExcecaoParametrosTipo).GetMethod("set_CodigoItem", new Type[] { typeof(Nullable<int>) }), Expression.Property(extExpEntity0, typeof(Beltaro.POS9531.EDM.CTB_EXCECAO_PARAMETROS_TIPO).GetMethod("get_CODIGO_ITEM", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new Type[] { }, null)))
            ,Expression.Bind(typeof(CtbExcecaoParametrosTipo).GetMethod("set_CodMunicipioIbge", new Type[] { typeof(Nullable<int>) }), Expression.Property(extExpEntity0, typeof(Beltaro.POS9531.EDM.CTB_EXCECAO_PARAMETROS_TIPO).GetMethod("get_COD_MUNICIPIO_IBGE", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new Type[] { }, null)))
            ,Expression.Bind(typeof(CtbExcecaoParametrosTipo).GetMethod("set_CtbTipoOperacao", new Type[] { typeof(Nullable<int>) }), Expression.Property(extExpEntity0, typeof(Beltaro.POS9531.EDM.CTB_EXCECAO_PARAMETROS_TIPO).GetMethod("get_CTB_TIPO_OPERACAO", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new Type[] { }, null)))
            ,Expression.Bind(typeof(CtbExcecaoParametrosTipo).GetMethod("set_DataParaTransferencia", new Type[] { typeof(Nullable<DateTime>) }), Expression.Property(extExpEntity0, typeof(Beltaro.POS9531.EDM.CTB_EXCECAO_PARAMETROS_TIPO).GetMethod("get_DATA_PARA_TRANSFERENCIA", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new Type[] { }, null)))
            ,Expression.Bind(typeof(CtbExcecaoParametrosTipo).GetMethod("set_IdExcecaoGrupo", new Type[] { typeof(Nullable<int>) }), Expression.Property(extExpEntity0, typeof(Beltaro.POS9531.EDM.CTB_EXCECAO_PARAMETROS_TIPO).GetMethod("get_ID_EXCECAO_GRUPO", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new Type[] { }, null)))
            ,Expression.Bind(typeof(CtbExcecaoParametrosTipo).GetMethod("set_IdExcecaoImposto", new Type[] { typeof(int) }), Expression.Property(extExpEntity0, typeof(Beltaro.POS9531.EDM.CTB_EXCECAO_PARAMETROS_TIPO).GetMethod("get_ID_EXCECAO_IMPOSTO", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new Type[] { }, null)))
            ,Expression.Bind(typeof(CtbExcecaoParametrosTipo).GetMethod("set_IndicadorCfop", new Type[] { typeof(Nullable<int>) }), Expression.Property(extExpEntity0, typeof(Beltaro.POS9531.EDM.CTB_EXCECAO_PARAMETROS_TIPO).GetMethod("get_INDICADOR_CFOP", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new Type[] { }, null)))
            ,Expression.Bind(typeof(CtbExcecaoParametrosTipo).GetMethod("set_IndicadorFiscalFilial", new Type[] { typeof(Nullable<int>) }), Expression.Property(extExpEntity0, typeof(Beltaro.POS9531.EDM.CTB_EXCECAO_PARAMETROS_TIPO).GetMethod("get_INDICADOR_FISCAL_FILIAL", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new Type[] { }, null)))
            ,Expression.Bind(typeof(CtbExcecaoParametrosTipo).GetMethod("set_IndicadorFiscalTerceiro", new Type[] { typeof(Nullable<int>) }), Expression.Property(extExpEntity0, typeof(Beltaro.POS9531.EDM.CTB_EXCECAO_PARAMETROS_TIPO).GetMethod("get_INDICADOR_FISCAL_TERCEIRO", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new Type[] { }, null)))
            ,Expression.Bind(typeof(CtbExcecaoParametrosTipo).GetMethod("set_Material", new Type[] { typeof(Nullable<int>) }), Expression.Property(extExpEntity0, typeof(Beltaro.POS9531.EDM.CTB_EXCECAO_PARAMETROS_TIPO).GetMethod("get_MATERIAL", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new Type[] { }, null)))
            ,Expression.Bind(typeof(CtbExcecaoParametrosTipo).GetMethod("set_MatrizFiscal", new Type[] { typeof(Nullable<int>) }), Expression.Property(extExpEntity0, typeof(Beltaro.POS9531.EDM.CTB_EXCECAO_PARAMETROS_TIPO).GetMethod("get_MATRIZ_FISCAL", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new Type[] { }, null)))
            ,Expression.Bind(typeof(CtbExcecaoParametrosTipo).GetMethod("set_NaturezaEntrada", new Type[] { typeof(Nullable<int>) }), Expression.Property(extExpEntity0, typeof(Beltaro.POS9531.EDM.CTB_EXCECAO_PARAMETROS_TIPO).GetMethod("get_NATUREZA_ENTRADA", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new Type[] { }, null)))
            ,Expression.Bind(typeof(CtbExcecaoParametrosTipo).GetMethod("set_NaturezaSaida", new Type[] { typeof(Nullable<int>) }), Expression.Property(extExpEntity0, typeof(Beltaro.POS9531.EDM.CTB_EXCECAO_PARAMETROS_TIPO).GetMethod("get_NATUREZA_SAIDA", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new Type[] { }, null)))
            ,Expression.Bind(typeof(CtbExcecaoParametrosTipo).GetMethod("set_NomeClifor", new Type[] { typeof(Nullable<int>) }), Expression.Property(extExpEntity0, typeof(Beltaro.POS9531.EDM.CTB_EXCECAO_PARAMETROS_TIPO).GetMethod("get_NOME_CLIFOR", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new Type[] { }, null)))
            ,Expression.Bind(typeof(CtbExcecaoParametrosTipo).GetMethod("set_Ixrano", new Type[] { typeof(Nullable<int>) }), Expression.Property(extExpEntity0, typeof(Beltaro.POS9531.EDM.CTB_EXCECAO_PARAMETROS_TIPO).GetMethod("get_IXRANO", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new Type[] { }, null)))
            ,Expression.Bind(typeof(CtbExcecaoParametrosTipo).GetMethod("set_Produto", new Type[] { typeof(Nullable<int>) }), Expression.Property(extExpEntity0, typeof(Beltaro.POS9531.EDM.CTB_EXCECAO_PARAMETROS_TIPO).GetMethod("get_PRODUTO", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new Type[] { }, null)))
            ,Expression.Bind(typeof(CtbExcecaoParametrosTipo).GetMethod("set_TipoTributacao", new Type[] { typeof(Nullable<int>) }), Expression.Property(extExpEntity0, typeof(Beltaro.POS9531.EDM.CTB_EXCECAO_PARAMETROS_TIPO).GetMethod("get_TIPO_TRIBUTACAO", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new Type[] { }, null)))
            ,Expression.Bind(typeof(CtbExcecaoParametrosTipo).GetMethod("set_TributOrigem", new Type[] { typeof(Nullable<int>) }), Expression.Property(extExpEntity0, typeof(Beltaro.POS9531.EDM.CTB_EXCECAO_PARAMETROS_TIPO).GetMethod("get_TRIBUT_ORIGEM", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new Type[] { }, null)))
            ,Expression.Bind(typeof(CtbExcecaoParametrosTipo).GetMethod("set_Uf", new Type[] { typeof(Nullable<int>) }), Expression.Property(extExpEntity0, typeof(Beltaro.POS9531.EDM.CTB_EXCECAO_PARAMETROS_TIPO).GetMethod("get_UF", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new Type[] { }, null)))
            ,Expression.Bind(typeof(CtbExcecaoParametrosTipo).GetMethod("set_UfMatrizFiscal", new Type[] { typeof(Nullable<int>) }), Expression.Property(extExpEntity0, typeof(Beltaro.POS9531.EDM.CTB_EXCECAO_PARAMETROS_TIPO).GetMethod("get_UF_MATRIZ_FISCAL", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new Type[] { }, null)))
            );var result = obq.Select(Expression.Lambda<Func<Beltaro.POS9531.EDM.CTB_EXCECAO_PARAMETROS_TIPO, CtbExcecaoParametrosTipo>>(exp, new ParameterExpression[] { extExpEntity0 }));
            // The query is returned unexecuted, so paging, sorting or further filters added by the
            // caller are also sent to the database.
            return result;
        }

        /// <summary>
        /// This method's attributes name the Filtro type, not the Tipo type handled above. Its
        /// HasSideEffects = false lets clients call it by GET.
        /// </summary>
        [CtbExcecaoParametrosFiltroQueryCustomAuthorization]
        [CtbExcecaoParametrosFiltroQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<CtbExcecaoParametrosFiltro> GetJsonCtbExcecaoParametrosFiltroByEntitySearch(string serializedEntitySearch)
        {
            // Passes the same serialized string to the Filtro search and returns that query as is,
            // so its authorization and filtering come from that method.
            return GetCtbExcecaoParametrosFiltroByEntitySearch(serializedEntitySearch);
        }

    }
}
