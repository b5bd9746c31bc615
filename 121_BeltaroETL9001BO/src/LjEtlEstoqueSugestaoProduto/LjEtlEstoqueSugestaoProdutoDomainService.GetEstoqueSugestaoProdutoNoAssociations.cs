/*
 * Builds a query for the ESTOQUE_SUGESTAO_PRODUTO table, ordered by DATA_PARA_TRANSFERENCIA and
 * projected into EstoqueSugestaoProduto objects. Before building it, the method may run an
 * explicit authorization check, which is skipped once the instance's IsSecure flag is set. The
 * query is deferred, and EstoqueSugestaoProduto.OnSearching may replace it before it is returned.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.Security.Principal;
using System.Transactions;
using Beltaro.POS9531.EDM;
using System.Data.Objects;
using System.Data.Entity;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using System.Data.Common;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server.ApplicationServices;

namespace Beltaro.ETL9001.BO.LjEtlEstoqueSugestaoProduto
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
    [DomainIdentifier("ProcessorOverviewLjEtlEstoqueSugestaoProdutoDomainService", CodeProcessor=typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    [EnableClientAccess()]
    [LjEtlEstoqueSugestaoProdutoDomainServiceCustomAuthorization]
    public partial class LjEtlEstoqueSugestaoProdutoDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
        /// <summary>
        /// HasSideEffects=true makes RIA Services send this query over POST instead of GET.
        /// </summary>
        [Query(HasSideEffects=true)]
        [EstoqueSugestaoProdutoQueryCustomAuthorizationAuto]
        [EstoqueSugestaoProdutoQueryCustomAuthorization]
        public IQueryable<EstoqueSugestaoProduto> GetEstoqueSugestaoProdutoNoAssociations()
        {
            
            // IsSecure is state on the service instance: after one successful check, later calls
            // on the same instance skip the whole block.
            if (!this.IsSecure) 
            {
                // The check runs when any context is missing or the current operation is not one
                // of the two listed names. Commas on both sides force a whole-name match:
                // "GetEstoqueSugestaoProdutoNoAssociations" becomes
                // ",GetEstoqueSugestaoProdutoNoAssociations,", which is found, so the check is
                // skipped. A partial name such as "EstoqueSugestaoProdutoNoAssociations" is not
                // found, so the check runs.
                if(this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetEstoqueSugestaoProdutoNoAssociations,GetJsonEstoqueSugestaoProdutoNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")) 
                {  
                    EstoqueSugestaoProdutoQueryCustomAuthorizationAutoAttribute queryEstoqueSugestaoProdutoNoAssociationsAuthorizationAuto = new EstoqueSugestaoProdutoQueryCustomAuthorizationAutoAttribute();
                    // The attribute is created here and evaluated against this service instance,
                    // so it runs even when the call does not go through the attribute pipeline.
                    AuthorizationResult authorizationResultEstoqueSugestaoProdutoNoAssociationsAuto = queryEstoqueSugestaoProdutoNoAssociationsAuthorizationAuto.Authorize(this);
                    if(authorizationResultEstoqueSugestaoProdutoNoAssociationsAuto != AuthorizationResult.Allowed)
                    {
                        // Any result other than Allowed stops the call before a query is built,
                        // and the caller receives the result's error message.
                        throw new DomainException(authorizationResultEstoqueSugestaoProdutoNoAssociationsAuto.ErrorMessage);                    
                       
                    }
                    // Set only after a successful check, so a failed check leaves the flag
                    // unchanged.
                    this.IsSecure = true;
                }
            }
        
            // Nothing reaches the database here; the expression runs when the caller enumerates
            // it. FiltroRep joins key columns with "{#}". FILIAL is padded with 25 spaces and then
            // cut to its first 25 characters, so it always has a fixed width: "SP01" becomes
            // "SP01" followed by 21 spaces, and longer values are truncated.
            IQueryable<EstoqueSugestaoProduto> result = this.ObjectContext.ESTOQUE_SUGESTAO_PRODUTO.OrderBy(entity0 => entity0.DATA_PARA_TRANSFERENCIA).Select(entity0 => new EstoqueSugestaoProduto
            {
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
                FiltroRep = ("COR_PRODUTO=" + entity0.COR_PRODUTO + "{#}FILIAL=" + EntityFunctions.Left(entity0.FILIAL + "                         ", ((long?)(25L))) + "{#}FILIAL_DESTINO=" + entity0.FILIAL_DESTINO + "{#}PRODUTO=" + entity0.PRODUTO + "{#}SUGESTAO_TRANSFERENCIA=" + entity0.SUGESTAO_TRANSFERENCIA), 
                TabelaRep = "ESTOQUE_SUGESTAO_PRODUTO"
            });
            // result is passed by ref, so the hook can swap in a different query, and the caller
            // gets whatever it leaves there.
            EstoqueSugestaoProduto.OnSearching(ref result, true, null);
            
            // Any further client query operators are composed onto this IQueryable before it is
            // executed.
            return result;
            
        }

    }
}
