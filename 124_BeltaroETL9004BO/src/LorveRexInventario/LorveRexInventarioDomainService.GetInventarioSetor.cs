/*
 * Exposes the INVENTARIO_SETOR table as a queryable set of InventarioSetor objects after an
 * authorization gate. The gate uses the instance's IsSecure flag. When the flag is clear and the
 * call is not running under one of this query's own operation names, the
 * InventarioSetorQueryCustomAuthorizationAuto rule is run by hand. Once that check passes, the
 * flag is set and the projection is returned. The projection is deferred, so filtering, paging and
 * sorting that callers add are composed onto it before it reaches the database.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Objects.DataClasses;
using System.Data.Objects;
using Beltaro.POS9502.EDM;
using Beltaro.POS9531.EDM;
using Beltaro.Data;
using Beltaro.POS9508.EDM;
using Beltaro.POS9503.EDM;

namespace Beltaro.ETL9004.BO.LorveRexInventario
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
    #region Domain Service Class

    [LorveRexInventarioDomainServiceCustomAuthorization]
    [EnableClientAccess()]
    [System.ServiceModel.DomainServices.DomainIdentifier("ProcessorOverviewLorveRexInventarioDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class LorveRexInventarioDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        #region INVENTARIO_SETOR

        /// <summary>
        /// Returns the entities that can be mapped to the InventarioSetor entity type.
        /// This query operation is invoked for a client request whose RPC operation
        /// name is 'GetInventarioSetor'.
        /// </summary>
        [InventarioSetorQueryCustomAuthorization]
        [InventarioSetorQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<InventarioSetor> GetInventarioSetor()
        {
            // IsSecure stays set on this instance, so only the first unsecured call through here
            // pays for the explicit check.
            if (!this.IsSecure)
            {
                // Wrapping the operation name in commas gives an exact whole-entry match. For
                // example, "GetInventario" becomes ",GetInventario,", which is not in the list,
                // whereas a bare Contains would have matched it. A missing authorization context,
                // service context or operation also forces the explicit check.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null
                    || !",GetInventarioSetor,GetJsonInventarioSetor,".Contains(
                        string.Concat(",", ServiceContext.Operation.Name, ",")))
                {
                    // Constructs the attribute directly so the same rule applies even when this
                    // method is reached from another operation.
                    AuthorizationResult __custom_result = new InventarioSetorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // Any result other than Allowed aborts the query, and the rule's ErrorMessage
                    // is surfaced to the client as a DomainException.
                    if (__custom_result != AuthorizationResult.Allowed)
                        throw new DomainException(__custom_result.ErrorMessage);
                    // Set only after a successful check, so a failed attempt leaves the instance
                    // unsecured.
                    this.IsSecure = true;
                }
            }
            // Only the projection is built here; nothing is read until the query is enumerated.
            // Each column maps one-to-one, including Q1 through Q48, and member order in the
            // initializer has no effect.
            return this.ObjectContext.INVENTARIO_SETOR.Select(entity0 =>
                new InventarioSetor
                {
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
        }

        #endregion
    }

    #endregion
}
