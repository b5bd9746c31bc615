/*
 * Adds the update, insert and delete entry points for wProdutosPrecoCorLog to the domain service,
 * plus small predicates and holder classes. Each entry point runs a manual authorization check
 * that shares the service's IsSecure flag: once one check passes, later calls on the same service
 * instance skip every check. The predicates test search descriptors by exact, case-sensitive
 * string comparison. The holder classes only group string and bool-array fields.
 */
namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor
{
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Data.Common;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.POS9531.EDM;
    
    
    public partial class LjEtlProdutosPrecoCorDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
        /// <summary>
        /// Runs no persistence of its own; its body only performs the manual authorization step.
        /// </summary>
        [wProdutosPrecoCorLogUpdateCustomAuthorization()]
        [wProdutosPrecoCorLogUpdateCustomAuthorizationAuto()]
        [Update()]
        public void UpdatewProdutosPrecoCorLog(wProdutosPrecoCorLog entity)
        {
            // IsSecure is shared across all three methods, so an Allowed result from any of them
            // makes the others skip their checks too.
            if (!this.IsSecure)
            {
                // The check runs when there is no authorization or service context, or when the
                // current operation is some other method. If the operation is this method by name,
                // nothing is checked here.
                if ((this.AuthorizationContext == null) ||
                    (this.ServiceContext == null) ||
                    (this.ServiceContext.Operation == null) ||
                    !(this.ServiceContext.Operation.Name == "UpdatewProdutosPrecoCorLog"))
                {
                    // Passes this service so the attribute reads its Headers instead of the HTTP
                    // request headers.
                    AuthorizationResult Result = new wProdutosPrecoCorLogUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    // Any result other than Allowed throws, so the caller sees a DomainException
                    // carrying the result's message and IsSecure stays false.
                    if (Result == AuthorizationResult.Allowed)
                        this.IsSecure = true;
                    else
                        throw new DomainException(Result.ErrorMessage);
                }
            }
        }
        
        [Insert()]
        [wProdutosPrecoCorLogInsertCustomAuthorization()]
        [wProdutosPrecoCorLogInsertCustomAuthorizationAuto()]
        public void InsertwProdutosPrecoCorLog(wProdutosPrecoCorLog entity)
        {
            // Same flow as the update method, with the Insert attribute and the operation name
            // "InsertwProdutosPrecoCorLog".
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext == null) ||
                   (this.ServiceContext == null) ||
                   (this.ServiceContext.Operation == null) ||
                   !(this.ServiceContext.Operation.Name == "InsertwProdutosPrecoCorLog"))
                {
                    AuthorizationResult Result = new wProdutosPrecoCorLogInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (Result == AuthorizationResult.Allowed)
                        this.IsSecure = true;
                    else
                        throw new DomainException(Result.ErrorMessage);
                }
            }
        }
        
        [Delete()]
        [wProdutosPrecoCorLogDeleteCustomAuthorization()]
        [wProdutosPrecoCorLogDeleteCustomAuthorizationAuto()]
        public void DeletewProdutosPrecoCorLog(wProdutosPrecoCorLog entity)
        {
            // Same flow as the update method, with the Delete attribute and the operation name
            // "DeletewProdutosPrecoCorLog".
            if (!this.IsSecure)
            {
                if ((this.AuthorizationContext == null) ||
                   (this.ServiceContext == null) ||
                   (this.ServiceContext.Operation == null) ||
                   !(this.ServiceContext.Operation.Name == "DeletewProdutosPrecoCorLog"))
                {
                    AuthorizationResult Result = new wProdutosPrecoCorLogDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (Result == AuthorizationResult.Allowed)
                        this.IsSecure = true;
                    else
                        throw new DomainException(Result.ErrorMessage);
                }
            }
        }

        /// <summary>
        /// Exact match on EntityName, so "produtosprecocor" does not match.
        /// </summary>
        private static bool IsProdutosPrecoCorEntity(EntitySearch e)
        {
            return e.EntityName == "ProdutosPrecoCor";
        }

        /// <summary>
        /// Matches a "Field" expression whose value is either the alias "FiltroRep" or the literal
        /// concatenation expression. Any other spacing or quoting of that expression fails the
        /// match.
        /// </summary>
        private static bool IsFiltroRepField(EntitySearchExpression e)
        {
            // Value must be non-null, because ToString is called on it after the Name test passes.
            return e.Name == "Field" && (
            e.Value.ToString() == "FiltroRep" || 
            e.Value.ToString() == "'CODIGO_TAB_PRECO=' + PRODUTOS_PRECO_COR.CODIGO_TAB_PRECO + '{#}COR_PRODUTO=' + PRODUTOS_PRECO_COR.COR_PRODUTO + '{#}PRODUTO=' + PRODUTOS_PRECO_COR.PRODUTO");
        }

        /// <summary>
        /// Like the FiltroRep test, it accepts either the alias "TabelaRep" or the quoted table
        /// name literal.
        /// </summary>
        private static bool IsTabelaRepField(EntitySearchExpression e)
        {
            return e.Name == "Field" && (
            e.Value.ToString() == "TabelaRep" || 
            e.Value.ToString() == "'PRODUTOS_PRECO_COR'");
        }

        /// <summary>
        /// The three LinqValidProperties predicates have identical bodies and give the same answer
        /// for the same input.
        /// </summary>
        private static bool IsLinqValidPropertiesEntity(EntitySearch e)
        {
            return e.EntityName == "LinqValidProperties";
        }

        private static bool IsLinqValidPropertiesEntity2(EntitySearch e)
        {
            return e.EntityName == "LinqValidProperties";
        }

        private static bool IsLinqValidPropertiesEntity3(EntitySearch e)
        {
            return e.EntityName == "LinqValidProperties";
        }

        /// <summary>
        /// Five string slots numbered 1, 2, 7, 8 and 9.
        /// </summary>
        private sealed class FiltroRepCache
        {
            public string tmpFiltroRep1;
            public string tmpFiltroRep2;
            public string tmpFiltroRep7;
            public string tmpFiltroRep8;
            public string tmpFiltroRep9;
        }

        private sealed class TabelaRepCache
        {
            public string tmpTabelaRep1;
            public string tmpTabelaRep2;
            public string tmpTabelaRep7;
            public string tmpTabelaRep8;
            public string tmpTabelaRep9;
        }

        /// <summary>
        /// Pairs of bool arrays: "has" and "hasNo" flags for the price-table code and for the
        /// company. The three filter classes declare the same fields.
        /// </summary>
        private sealed class CodigoTabPrecoEmpresaFilter
        {
            public bool[] hasCodigoTabPreco;
            public bool[] hasNoCodigoTabPreco;
            public bool[] hasEmpresa;
            public bool[] hasNoEmpresa;
        }

        private sealed class CodigoTabPrecoEmpresaFilter2
        {
            public bool[] hasCodigoTabPreco;
            public bool[] hasNoCodigoTabPreco;
            public bool[] hasEmpresa;
            public bool[] hasNoEmpresa;
        }

        private sealed class CodigoTabPrecoEmpresaFilter3
        {
            public bool[] hasCodigoTabPreco;
            public bool[] hasNoCodigoTabPreco;
            public bool[] hasEmpresa;
            public bool[] hasNoEmpresa;
        }
    }
}
