/// <summary>
/// A ideia dessa classe é separar a parte Client-Side da Parte <ver>Server-Side</ver>.
///
/// Essa classe tem todos os <see cref="OperationContractAttribute"/> que serão expostos
/// para Client-Side.
///
/// Na implementação das operações expostas utilizar variáveis e métodos que estejam
/// definidos na classe Partial-<see cref="LjEtlEstoqueSugestaoProdutoDomainService"/> da <ver>Server-Side</ver>.
/// </summary>
namespace Beltaro.ETL9001.BO.LjEtlEstoqueSugestaoProduto
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Linq.Expressions;
    using System.Data.Objects;
    using Beltaro.Data;

    using SolsaDex.EDM;
    using Beltaro.Tools;
    using EntitySearch = Beltaro.Tools.EntitySearch;
    using System.Data.EntityClient;

    using Beltaro.POS9531.EDM;


    [DomainIdentifier("ProcessorOverviewLjEtlEstoqueSugestaoProdutoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [EnableClientAccess]
    [LjEtlEstoqueSugestaoProdutoDomainServiceCustomAuthorization]
    public partial class LjEtlEstoqueSugestaoProdutoDomainService : LinqToEntitiesDomainService<POS9531>, Beltaro.Data.IDataServiceContext
    {
        #region Service query methods

        /// <summary>
        /// Método responsável por retornar a lista paginada de <see cref="EstoqueSugestaoProduto"/>.
        /// Definido como SideEffect para que a autorização seja feita uma única vez para
        /// o serviço <see cref="GetJsonPagedEstoqueSugestaoProduto"/>.
        /// </summary>
        /// <param name="serializedEntitySearch">Lista de <see cref="EntitySearch"/> serializada em string. Usar método <see cref="ObjectExtension.ToStringSerialized(object)"/>.</param>
        /// <param name="skip">Número de registros a serem desprezados da consulta.</param>
        /// <param name="take">Número de registros a ao todo na consulta.</param>
        /// <returns>Retorna a consulta com IQueryable.</returns>
        [Query(HasSideEffects = true)]
        [EstoqueSugestaoProdutoQueryCustomAuthorizationAuto]
        [EstoqueSugestaoProdutoQueryCustomAuthorization]
        public IQueryable<EstoqueSugestaoProduto> GetPagedEstoqueSugestaoProduto(string serializedEntitySearch, int skip, int take)
        {
            // IsSecure is a flag on the service instance: once it is true, later calls on the same
            // instance skip this manual authorization block entirely.
            if (!IsSecure)
            {
                // The manual check runs when there is no authorization or service context, or no
                // current operation, or when the current operation is neither of the two listed
                // names. Wrapping both the list and the name in commas forces a whole-name match:
                // ",GetPagedEstoqueSugestaoProduto," is found, but a shorter name such as
                // "PagedEstoque" becomes ",PagedEstoque," and is not. When called as one of the
                // listed operations, this block is skipped, leaving the check to the attributes
                // declared on the method.
                if (this.AuthorizationContext == null
                || this.ServiceContext == null
                || this.ServiceContext.Operation == null
                || !",GetPagedEstoqueSugestaoProduto,GetJsonPagedEstoqueSugestaoProduto,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
                    // Creates the authorization attribute directly and asks it to authorize this
                    // service instance, so the check still applies when this method is called from
                    // other code rather than as an exposed operation.
                    System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new EstoqueSugestaoProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    // Any result other than Allowed stops the query before the filter is parsed or
                    // any database work is set up.
                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        // The DomainException carries the attribute's own error message back to
                        // the caller.
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    // Set only after a successful manual check, so a denied call leaves the flag
                    // false. A call made directly as a listed operation never sets it.
                    IsSecure = true;
                }
            }

            // A null or empty string yields an empty list, which leads to an empty filter
            // expression and therefore no row filtering.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Filled through ref by GetEntityQueryExpression with an Entity SQL predicate. Its
            // parameters go into filterValues, and the two must stay paired when passed to Where.
            var filterExpression = string.Empty;
            List<System.Data.Objects.ObjectParameter> filterValues = new List<System.Data.Objects.ObjectParameter>();
            // Rewrites the search fields into filter data keys for EstoqueSugestaoProduto. This
            // remapped copy is used only to build the SQL filter.
            var entitySearchLocal = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(EstoqueSugestaoProduto), true);
            // "it" is the Entity SQL alias that ObjectQuery.Where uses for the current row, so the
            // generated predicate must refer to columns through that alias.
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchLocal, ref filterExpression, filterValues, "", "it", 0);

            // The string overload of Where needs a predicate, so an empty expression is replaced
            // by one that keeps every row.
            if (filterExpression.IsNullOrEmpty())
            {
                // Para que não ocorra um warning de comparação fixa.
                filterExpression = "true";
            }

            // The string predicate and its parameters are applied on the database side. The five
            // ordering columns give the stable order that Skip/Take paging depends on. Each row is
            // projected into EstoqueSugestaoProduto. FiltroRep joins the key columns with "{#}"
            // separators. FILIAL alone is padded with 25 spaces and then cut to 25 characters, so
            // "01" becomes "01" followed by 23 spaces. TabelaRep is the fixed table name.
            var query = this.ObjectContext.ESTOQUE_SUGESTAO_PRODUTO.Where(filterExpression, filterValues.ToArray()).
                                          OrderBy(entity0 => entity0.COR_PRODUTO).
                                          ThenBy(entity0 => entity0.FILIAL).
                                          ThenBy(entity0 => entity0.FILIAL_DESTINO).
                                          ThenBy(entity0 => entity0.PRODUTO).
                                          ThenBy(entity0 => entity0.SUGESTAO_TRANSFERENCIA).
                                          Select(entity0 => new EstoqueSugestaoProduto { 
                                              CorProduto = entity0.COR_PRODUTO,
                                              DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                                              Filial = entity0.FILIAL,
                                              FilialDestino = entity0.FILIAL_DESTINO,
                                              Produto = entity0.PRODUTO,
                                              Qtde = entity0.QTDE,
                                              Sa1 = entity0.SA_1,
                                              Sa10 = entity0.SA_10,
                                              Sa11 = entity0.SA_11,
                                              Sa12 = entity0.SA_12,
                                              Sa13 = entity0.SA_13,
                                              Sa14 = entity0.SA_14,
                                              Sa15 = entity0.SA_15,
                                              Sa16 = entity0.SA_16,
                                              Sa17 = entity0.SA_17,
                                              Sa18 = entity0.SA_18,
                                              Sa19 = entity0.SA_19,
                                              Sa2 = entity0.SA_2,
                                              Sa20 = entity0.SA_20,
                                              Sa21 = entity0.SA_21,
                                              Sa22 = entity0.SA_22,
                                              Sa23 = entity0.SA_23,
                                              Sa24 = entity0.SA_24,
                                              Sa25 = entity0.SA_25,
                                              Sa26 = entity0.SA_26,
                                              Sa27 = entity0.SA_27,
                                              Sa28 = entity0.SA_28,
                                              Sa29 = entity0.SA_29,
                                              Sa3 = entity0.SA_3,
                                              Sa30 = entity0.SA_30,
                                              Sa31 = entity0.SA_31,
                                              Sa32 = entity0.SA_32,
                                              Sa33 = entity0.SA_33,
                                              Sa34 = entity0.SA_34,
                                              Sa35 = entity0.SA_35,
                                              Sa36 = entity0.SA_36,
                                              Sa37 = entity0.SA_37,
                                              Sa38 = entity0.SA_38,
                                              Sa39 = entity0.SA_39,
                                              Sa4 = entity0.SA_4,
                                              Sa40 = entity0.SA_40,
                                              Sa41 = entity0.SA_41,
                                              Sa42 = entity0.SA_42,
                                              Sa43 = entity0.SA_43,
                                              Sa44 = entity0.SA_44,
                                              Sa45 = entity0.SA_45,
                                              Sa46 = entity0.SA_46,
                                              Sa47 = entity0.SA_47,
                                              Sa48 = entity0.SA_48,
                                              Sa5 = entity0.SA_5,
                                              Sa6 = entity0.SA_6,
                                              Sa7 = entity0.SA_7,
                                              Sa8 = entity0.SA_8,
                                              Sa9 = entity0.SA_9,
                                              StatusSugestao = entity0.STATUS_SUGESTAO,
                                              SugestaoTransferencia = entity0.SUGESTAO_TRANSFERENCIA,
                                              FiltroRep = "COR_PRODUTO=" + entity0.COR_PRODUTO + "{#}FILIAL=" + EntityFunctions.Left(entity0.FILIAL + "                         ", 25) + "{#}FILIAL_DESTINO=" + entity0.FILIAL_DESTINO + "{#}PRODUTO=" + entity0.PRODUTO + "{#}SUGESTAO_TRANSFERENCIA=" + entity0.SUGESTAO_TRANSFERENCIA,
              TabelaRep = "ESTOQUE_SUGESTAO_PRODUTO"
                                          });
            // The business filter receives the query before Skip/Take is applied, so any further
            // Where it adds acts on the whole table before paging; OnSearching receives the paged
            // query. They get the original entitySearch, not the remapped copy.
            SetEstoqueSugestaoProdutoBusinessFilter(ref query, entitySearch);
            // Paging is applied after the ordering and the business filter. For example, skip 40
            // and take 20 return rows 41 to 60 of the ordered, filtered set.
            query = query.Skip(skip).Take(take);

            // The hook receives the already paged query by ref and may replace it. Any filter it
            // adds acts only within the current page.
            EstoqueSugestaoProduto.OnSearching(ref query, true, entitySearch);

            // The query is returned unexecuted. It reaches the database only when the caller or
            // the hosting framework enumerates it.
            return query;
        }

        #endregion Service query methods
    }
}
