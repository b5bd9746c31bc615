/*
 * Turns a serialized list of search criteria into a text where clause with parameters, runs it
 * against the INVENTARIO_SETOR set of the object context, and projects each row into an
 * Etl02InventarioSetor without associations. The criteria are deserialized, remapped for the
 * Etl02InventarioSetor type, then converted into the clause and its parameter list, in that order.
 * The query comes back unexecuted, so the caller can compose it further before it runs.
 */
namespace Beltaro.ETL9002.BO.LjEtlInventario
{
    using System.Collections.Generic;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.ETL9002.BO.LjEtlInventario;
    using Beltaro.Tools;

    /// <summary>
    /// Domain Service de Etl02Inventario
    /// </summary>
    public partial class LjEtlInventarioDomainService : LinqToEntitiesDomainService<Beltaro.POS9522.EDM.POS9522>, IDataServiceContext
    {
        /// <summary>
        /// HasSideEffects = true makes RIA Services send this query with POST instead of GET, which
        /// suits a long serialized argument.
        /// </summary>
        [Etl02InventarioSetorQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<Etl02InventarioSetor> GetEtl02InventarioSetorByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // A null or empty string gives an empty list, so no criteria means no filter rather
            // than a deserialization call.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereClause = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            var newEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(Etl02InventarioSetor), true);

            // Fills whereClause through ref and appends to parameters. The two stay paired because
            // the clause names the parameters built alongside it.
            newEntitySearch.GetEntityQueryExpression(ref whereClause, parameters);

            if (whereClause.IsNullOrEmpty())
            {
                // The Entity SQL Where overload needs a predicate, so an empty clause becomes
                // "true", which returns every row.
                whereClause = "true";
            }
            ObjectQuery<Beltaro.POS9522.EDM.INVENTARIO_SETOR> tResult = ObjectContext.INVENTARIO_SETOR.Where(whereClause, parameters.ToArray());
            // The projection is part of the store query, so only these columns are selected, each
            // copied one to one.
            IQueryable<Etl02InventarioSetor> IqResult = tResult.Select(entity0 => new Etl02InventarioSetor() { CodigoInventario = entity0.CODIGO_INVENTARIO, CorProduto = entity0.COR_PRODUTO, DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, Filial = entity0.FILIAL, Local = entity0.LOCAL, Produto = entity0.PRODUTO, Q1 = entity0.Q1, Q10 = entity0.Q10, Q11 = entity0.Q11, Q12 = entity0.Q12, Q13 = entity0.Q13, Q14 = entity0.Q14, Q15 = entity0.Q15, Q16 = entity0.Q16, Q17 = entity0.Q17, Q18 = entity0.Q18, Q19 = entity0.Q19, Q2 = entity0.Q2, Q20 = entity0.Q20, Q21 = entity0.Q21, Q22 = entity0.Q22, Q23 = entity0.Q23, Q24 = entity0.Q24, Q25 = entity0.Q25, Q26 = entity0.Q26, Q27 = entity0.Q27, Q28 = entity0.Q28, Q29 = entity0.Q29, Q3 = entity0.Q3, Q30 = entity0.Q30, Q31 = entity0.Q31, Q32 = entity0.Q32, Q33 = entity0.Q33, Q34 = entity0.Q34, Q35 = entity0.Q35, Q36 = entity0.Q36, Q37 = entity0.Q37, Q38 = entity0.Q38, Q39 = entity0.Q39, Q4 = entity0.Q4, Q40 = entity0.Q40, Q41 = entity0.Q41, Q42 = entity0.Q42, Q43 = entity0.Q43, Q44 = entity0.Q44, Q45 = entity0.Q45, Q46 = entity0.Q46, Q47 = entity0.Q47, Q48 = entity0.Q48, Q5 = entity0.Q5, Q6 = entity0.Q6, Q7 = entity0.Q7, Q8 = entity0.Q8, Q9 = entity0.Q9, QtdeContagem = entity0.QTDE_CONTAGEM });
            return IqResult;
        }
    }
}
