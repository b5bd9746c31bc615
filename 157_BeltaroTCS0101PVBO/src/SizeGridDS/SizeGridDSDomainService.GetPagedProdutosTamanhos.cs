/*
 * Serves one page of size-grade rows to a RIA Services client, filtered by search criteria the
 * client sends as a serialized string. The criteria are deserialized, their field names are
 * remapped for the ProdutosTamanhos type, and they are turned into an Entity SQL predicate with
 * parameters. That predicate filters the PRODUTOS_TAMANHOS set, and the rows are sorted by GRADE,
 * copied into ProdutosTamanhos objects and paged with skip and take. The query stays deferred, so
 * the database does the filtering, ordering and paging.
 */
namespace Beltaro.TCS0101PV.BO.SizeGridDS

{
    using System.Collections.Generic;


    using System.ComponentModel.DataAnnotations;

    using System.Data.Objects;

    using System.Linq;


    using System.ServiceModel.DomainServices.EntityFramework;

    using System.ServiceModel.DomainServices.Hosting;

    using System.ServiceModel.DomainServices.Server;

    using Beltaro.Data;

    using Beltaro.Tools;


    public partial class SizeGridDSDomainService : LinqToEntitiesDomainService<EDM.TCS0101PV>, IDataServiceContext
    {

        /// <summary>
        /// HasSideEffects = true makes the RIA client send this query by HTTP POST instead of GET.
        /// </summary>
        [ProdutosTamanhosQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<ProdutosTamanhos> GetPagedProdutosTamanhos(string serializedEntitySearch,
                                                                     int skip,
                                                                     int take)
        {
            // A null or empty string gives an empty filter list, so every row passes the filter.
            List<EntitySearch> ltsOriginalEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // The clause starts empty and is filled through the ref argument below.
            var sqlClauses = string.Empty;
            // Gets one ObjectParameter for each value that the generated clause refers to.
            var clauseParameters = new List<ObjectParameter>();

            // Filters name ProdutosTamanhos properties, so their fields are remapped against that
            // type before the clause is built.
            List<EntitySearch> ltsReplacedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(ltsOriginalEntitySearch, typeof(ProdutosTamanhos), true);
            // "it" is the default alias that ObjectQuery builder methods use for the current row,
            // so the generated clause must refer to columns through it.
            ltsReplacedEntitySearch.GetEntityQueryExpression(ref sqlClauses, clauseParameters, string.Empty, "it", 0);

            // With no filters, the Entity SQL literal "true" gives Where a predicate that keeps
            // every row.
            if (sqlClauses.IsNullOrEmpty()) sqlClauses = "true";

            // LINQ to Entities accepts Skip only on sorted input, so this OrderBy must stay ahead
            // of the paging below.
            IOrderedQueryable<EDM.PRODUTOS_TAMANHOS> objQueryableProduto = ObjectContext.PRODUTOS_TAMANHOS.Where(sqlClauses, clauseParameters.ToArray()).OrderBy(entity => entity.GRADE);

            // Paging runs after the projection, in GRADE order: with skip 20 and take 10, the 21st
            // to 30th matching grades are returned.
            return objQueryableProduto.Select(entity => new ProdutosTamanhos
            {
                Grade = entity.GRADE,
                NumeroTamanhos = entity.NUMERO_TAMANHOS,
                NumeroQuebras = entity.NUMERO_QUEBRAS,
                Quebra1 = entity.QUEBRA_1,
                Quebra2 = entity.QUEBRA_2,
                Quebra3 = entity.QUEBRA_3,
                Quebra4 = entity.QUEBRA_4,
                Quebra5 =  entity.QUEBRA_5,
                Tamanho1 = entity.TAMANHO_1,
                Tamanho2 = entity.TAMANHO_2,
                Tamanho3 = entity.TAMANHO_3,
                Tamanho4 = entity.TAMANHO_4,
                Tamanho5 = entity.TAMANHO_5,
                Tamanho6 = entity.TAMANHO_6,
                Tamanho7 = entity.TAMANHO_7,
                Tamanho8 = entity.TAMANHO_8,
                Tamanho9 = entity.TAMANHO_9,
                Tamanho10 = entity.TAMANHO_10,
                Tamanho11 = entity.TAMANHO_11,
                Tamanho12 = entity.TAMANHO_12,
                Tamanho13 = entity.TAMANHO_13,
                Tamanho14 = entity.TAMANHO_14,
                Tamanho15 = entity.TAMANHO_15,
                Tamanho16 = entity.TAMANHO_16,
                Tamanho17 = entity.TAMANHO_17,
                Tamanho18 = entity.TAMANHO_18,
                Tamanho19 = entity.TAMANHO_19,
                Tamanho20 = entity.TAMANHO_20,
                Tamanho21 = entity.TAMANHO_21,
                Tamanho22 = entity.TAMANHO_22,
                Tamanho23 = entity.TAMANHO_23,
                Tamanho24 = entity.TAMANHO_24,
                Tamanho25 = entity.TAMANHO_25,
                Tamanho26 = entity.TAMANHO_26,
                Tamanho27 = entity.TAMANHO_27,
                Tamanho28 = entity.TAMANHO_28,
                Tamanho29 = entity.TAMANHO_29,
                Tamanho30 = entity.TAMANHO_30,
                Tamanho31 = entity.TAMANHO_31,
                Tamanho32 = entity.TAMANHO_32,
                Tamanho33 = entity.TAMANHO_33,
                Tamanho34 = entity.TAMANHO_34,
                Tamanho35 = entity.TAMANHO_35,
                Tamanho36 = entity.TAMANHO_36,
                Tamanho37 = entity.TAMANHO_37,
                Tamanho38 = entity.TAMANHO_38,
                Tamanho39 = entity.TAMANHO_39,
                Tamanho40 = entity.TAMANHO_40,
                Tamanho41 = entity.TAMANHO_41,
                Tamanho42 = entity.TAMANHO_42,
                Tamanho43 = entity.TAMANHO_43,
                Tamanho44 = entity.TAMANHO_44,
                Tamanho45 = entity.TAMANHO_45,
                Tamanho46 = entity.TAMANHO_46,
                Tamanho47 = entity.TAMANHO_47,
                Tamanho48 = entity.TAMANHO_48,
                TamanhosDigitados = entity.TAMANHOS_DIGITADOS,
                GradeCodigo = entity.GRADE_CODIGO
            }).Skip(skip).Take(take);
        }
    }
}
