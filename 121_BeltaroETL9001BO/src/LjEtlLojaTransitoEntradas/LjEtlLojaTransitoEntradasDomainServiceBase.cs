/*
 * Counts the filtered rows behind two grid queries and exposes a paged query for scrolling. Both
 * counting methods follow the same pipeline: read the serialized search criteria, run them through
 * ReplaceFieldToFilterDataKey for the entity type, build an Entity SQL predicate with its
 * parameters, and then count the matching rows. The transit count joins the branch table, while
 * the product count runs on one table only.
 */
namespace Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas
{
    using Beltaro.POS9503.EDM;
    using System.Data;
    using System.Linq;

    /// <summary>
    /// Representa o DomainService que gerencia a manutenção de dados da funcionalidade 'Loja Trânsito Entradas'.
    /// </summary>
    [System.ServiceModel.DomainServices.Hosting.EnableClientAccess()]
    [LjEtlLojaTransitoEntradasDomainServiceCustomAuthorization]
    public partial class LjEtlLojaTransitoEntradasDomainService
    {
        /// <summary>
        /// Implementa a lógica para consultar a quantidade de registros que vão ser retornados.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Invoke(HasSideEffects = true)]
        [LojaTransitoEntradasQueryCustomAuthorization]
        [LojaTransitoEntradasQueryCustomAuthorizationAuto]
        public int GetLojaTransitoEntradasCounting(string serializedEntitySearch)
        {
            System.Collections.Generic.List<Beltaro.Tools.EntitySearch> entitySearch;
            // A null or empty string gives an empty criteria list, so no filter is applied and
            // every row is counted.
            if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch))
                entitySearch = new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>();
            else
                entitySearch = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            // GetEntityQueryExpression fills these two by reference, and they start empty so that
            // only the clauses it builds end up in the predicate.
            string where = string.Empty;
            System.Collections.Generic.List<System.Data.Objects.ObjectParameter> parameters = new System.Collections.Generic.List<System.Data.Objects.ObjectParameter>();

            var tmpEntitySearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaTransitoEntradas), true);

            // The alias "it" matches the default name that ObjectQuery.Where gives the current
            // row, so the generated clauses can refer to its columns.
            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(tmpEntitySearch, ref where, parameters, "", "it", 0);

            // With no criteria the predicate string stays empty, which Where cannot use, so the
            // Entity SQL literal true is substituted to match all rows.
            if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(where))
            {
                where = "true";
            }
            // This is an inner join on destination company and branch, so transit rows without a
            // matching FILIAIS row are left out, and each matching pair is counted once;
            // Select(item => 1).Count() runs as a single count in the database.
            var result1 = this.ObjectContext.LOJA_TRANSITO.Where(where, parameters.ToArray()).Join(
                    this.ObjectContext.FILIAIS,
                    entity => new { ID_EMPRESA_FILIAL = entity.ID_EMPRESA_DESTINO, ID_FILIAL = entity.ID_FILIAL_DESTINO },
                    entityAl1 => new { ID_EMPRESA_FILIAL = entityAl1.ID_EMPRESA, ID_FILIAL = entityAl1.ID_FILIAL },
                    (entity, entityAl1) => new
                    {
                        entity = entity,
                        entityAl1 = entityAl1
                    }).Select(item => 1).Count();

            // The result is the number of joined pairs, which can differ from the number of
            // LOJA_TRANSITO rows that pass the filter.
            return result1;
        }

        /// <summary>
        /// Implementa a lógica para consultar a quantidade de registros que vão ser retornados.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Invoke(HasSideEffects = true)]
        [LojaTransitoEntradasProdutoQueryCustomAuthorization]
        [LojaTransitoEntradasProdutoQueryCustomAuthorizationAuto]
        public int GetLojaTransitoEntradasProdutoCounting(string serializedEntitySearch)
        {
            System.Collections.Generic.List<Beltaro.Tools.EntitySearch> entitySearch;
            if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch))
                entitySearch = new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>();
            else
                entitySearch = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            string where = string.Empty;
            System.Collections.Generic.List<System.Data.Objects.ObjectParameter> parameters = new System.Collections.Generic.List<System.Data.Objects.ObjectParameter>();

            // The criteria are remapped against LojaTransitoEntradasProduto here, not
            // LojaTransitoEntradas, because the filter runs on the product table.
            var tmpEntitySearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaTransitoEntradasProduto), true);

            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(tmpEntitySearch, ref where, parameters, "", "it", 0);

            if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(where))
            {
                where = "true";
            }
            // There is no join here, so the result is every LOJA_TRANSITO_PRODUTO row that passes
            // the predicate.
            var result1 = this.ObjectContext.LOJA_TRANSITO_PRODUTO.Where(where, parameters.ToArray()).Select(entity => 1).Count();
            return result1;
        }

        /// <summary>
        /// Implementa a lógica para realizar a consulta de "LojaEntradas"  Utilizado para implementar o Scroll.
        /// </summary>
        /// <param name="serializedEntitySearch">Critérios de pesquisa que vão ser considerados na consulta.</param>
        /// <param name="skip">Número de registros para ignorar a partir do início.</param>
        /// <param name="take">Quantidade de registros para retornar.</param>
        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = false)]
        [LojaEntradasQueryCustomAuthorizationAuto()]
        [LojaEntradasQueryCustomAuthorization]
        public System.Linq.IQueryable<LojaEntradas> GetJsonPagedLojaEntradas(string serializedEntitySearch, int skip, int take)
        {
            // All three arguments are passed to GetPagedLojaEntradas unchanged, so this method
            // adds no filtering or paging logic of its own.
            return this.GetPagedLojaEntradas(serializedEntitySearch, skip, take);
        }
    }
}
