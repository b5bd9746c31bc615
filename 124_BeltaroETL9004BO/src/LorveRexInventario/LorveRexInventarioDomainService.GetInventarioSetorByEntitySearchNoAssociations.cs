/*
 * Serves a query for inventory-sector rows filtered by a serialized list of search conditions, and
 * returns them as flat InventarioSetor objects. The method first checks authorization unless the
 * service is already marked secure. It then deserializes the search list, rewrites it for
 * InventarioSetor and turns it into a parameterized Entity SQL predicate. That predicate is
 * applied to the INVENTARIO_SETOR set before each column is copied into the result type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9508.EDM;

namespace Beltaro.ETL9004.BO.LorveRexInventario {
    using POS9508 = Beltaro.POS9508.EDM.POS9508;

    public partial class LorveRexInventarioDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext {
        /// <summary>
        /// HasSideEffects = true makes RIA Services invoke this query with POST instead of GET, so
        /// the serialized search travels in the request body.
        /// </summary>
        [Query(HasSideEffects = true)]
        [InventarioSetorQueryCustomAuthorizationAuto()]
        [InventarioSetorQueryCustomAuthorization()]
        public IQueryable<InventarioSetor> GetInventarioSetorByEntitySearchNoAssociations(string serializedEntitySearch) {
            // Once IsSecure is true, later calls on the same service instance skip this whole
            // check.
            if (!IsSecure) {
                // The operation name is wrapped in commas and matched against a comma-delimited
                // list, so only an exact name matches and a name that is a substring of another
                // does not. This check also runs when no service operation context is present.
                if (!((this.AuthorizationContext != null) && (this.ServiceContext != null) && (this.ServiceContext.Operation != null) && (",GetInventarioSetorByEntitySearchNoAssociations,GetJsonInventarioSetorByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))) {
                    // Authorization is run by hand here except for the two listed operations; a
                    // denied result becomes a DomainException carrying the attribute's message.
                    AuthorizationResult authorizationResult = new InventarioSetorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed) {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    else {
                        // Setting the flag only after an Allowed result means a denied call leaves
                        // it false and the next call checks again.
                        this.IsSecure = true;
                    }
                }
            }
            // A null or empty string yields an empty search list rather than a deserialization
            // error.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string rtEntities = string.Empty;
            List<ObjectParameter> prEntities = new List<ObjectParameter>();
            // The list returned here, not the deserialized one, is what the predicate is built
            // from.
            List<EntitySearch> esPrimaryKeyEqual = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(InventarioSetor), true);
            // The predicate text accumulates in rtEntities through the ref argument, and its
            // parameters are appended to prEntities. "it" is the default Entity SQL alias that
            // ObjectQuery.Where uses for the current row.
            ObjectContextExtensions.GetEntityQueryExpression(esPrimaryKeyEqual, ref rtEntities, prEntities, "", "it", 0);
            // When the search produced no condition, such as for an empty list, "true" gives Where
            // a predicate that matches every row.
            if (rtEntities.IsNullOrEmpty()) {
                rtEntities = "true";
            }
            ObjectQuery<INVENTARIO_SETOR> qr = this.ObjectContext.INVENTARIO_SETOR.Where(rtEntities, prEntities.ToArray());
            // Only scalar columns are copied, Q1 through Q48 among them, so no related entities
            // are loaded. The projection is deferred and becomes part of the database query.
            IQueryable<InventarioSetor> qrSellect = qr.Select(entity0 => new InventarioSetor() {
                CodigoInventario = entity0.CODIGO_INVENTARIO,
                CorProduto = entity0.COR_PRODUTO,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                Filial = entity0.FILIAL,
                Local = entity0.LOCAL,
                Produto = entity0.PRODUTO,
                Q1 = entity0.Q1,
                Q10 = entity0.Q10,
                Q11 = entity0.Q11,
                Q12 = entity0.Q12,
                Q13 = entity0.Q13,
                Q14 = entity0.Q14,
                Q15 = entity0.Q15,
                Q16 = entity0.Q16,
                Q17 = entity0.Q17,
                Q18 = entity0.Q18,
                Q19 = entity0.Q19,
                Q2 = entity0.Q2,
                Q20 = entity0.Q20,
                Q21 = entity0.Q21,
                Q22 = entity0.Q22,
                Q23 = entity0.Q23,
                Q24 = entity0.Q24,
                Q25 = entity0.Q25,
                Q26 = entity0.Q26,
                Q27 = entity0.Q27,
                Q28 = entity0.Q28,
                Q29 = entity0.Q29,
                Q3 = entity0.Q3,
                Q30 = entity0.Q30,
                Q31 = entity0.Q31,
                Q32 = entity0.Q32,
                Q33 = entity0.Q33,
                Q34 = entity0.Q34,
                Q35 = entity0.Q35,
                Q36 = entity0.Q36,
                Q37 = entity0.Q37,
                Q38 = entity0.Q38,
                Q39 = entity0.Q39,
                Q4 = entity0.Q4,
                Q40 = entity0.Q40,
                Q41 = entity0.Q41,
                Q42 = entity0.Q42,
                Q43 = entity0.Q43,
                Q44 = entity0.Q44,
                Q45 = entity0.Q45,
                Q46 = entity0.Q46,
                Q47 = entity0.Q47,
                Q48 = entity0.Q48,
                Q5 = entity0.Q5,
                Q6 = entity0.Q6,
                Q7 = entity0.Q7,
                Q8 = entity0.Q8,
                Q9 = entity0.Q9,
                QtdeContagem = entity0.QTDE_CONTAGEM
            });
            // The query has not run yet. Paging, sorting or filtering applied by the caller is
            // composed into the same SQL before execution.
            return qrSellect;
        }
    }
}
