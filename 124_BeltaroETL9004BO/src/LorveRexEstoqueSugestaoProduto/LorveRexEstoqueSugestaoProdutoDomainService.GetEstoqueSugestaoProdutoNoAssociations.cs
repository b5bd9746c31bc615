/*
 * Exposes the ESTOQUE_SUGESTAO_PRODUTO table as a client-accessible query that returns flat
 * EstoqueSugestaoProduto objects, without any related entities. The method first runs an
 * authorization check unless the service is already marked secure, then projects every entity
 * column into the DTO. It also builds a composite key string and a table name for each row. The
 * query is then handed to EstoqueSugestaoProduto.OnSearching, which may replace it before it is
 * returned.
 */
#region Imports
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.POS9508.EDM;
using System.Diagnostics.CodeAnalysis;
using System.Data.Objects.DataClasses;
#endregion

namespace Beltaro.ETL9004.BO.LorveRexEstoqueSugestaoProduto
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
    // Implements application logic using the POS9508 context.
    [LorveRexEstoqueSugestaoProdutoDomainServiceCustomAuthorizationAttribute]
    [EnableClientAccess]
    public partial class LorveRexEstoqueSugestaoProdutoDomainService : LinqToEntitiesDomainService<POS9508> , IDataServiceContext
    {

        [EstoqueSugestaoProdutoQueryCustomAuthorizationAttribute]
        [Query(HasSideEffects=true)]
        [EstoqueSugestaoProdutoQueryCustomAuthorizationAutoAttribute]
        public IQueryable<EstoqueSugestaoProduto> GetEstoqueSugestaoProdutoNoAssociations()
        {
            
            // Once IsSecure is set, later calls on the same service instance skip the
            // authorization below.
            if (!this.IsSecure)
            {
                // Authorization runs here when any context is missing, or when the current
                // operation is not one of the two listed names. Both sides are wrapped in commas
                // so only whole names match: ",GetEstoqueSugestaoProduto," is not found in the
                // list, but ",GetJsonEstoqueSugestaoProdutoNoAssociations," is.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetEstoqueSugestaoProdutoNoAssociations,GetJsonEstoqueSugestaoProdutoNoAssociations,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
                   // A new attribute instance is built and applied to this service directly.
                   var r = new EstoqueSugestaoProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                   if(r != AuthorizationResult.Allowed)
                   {
                        // Any result other than Allowed aborts the query, and its message is
                        // passed to the caller.
                        throw new DomainException(r.ErrorMessage);
                   }
                   // This is set only after a successful check, so a failed check leaves the flag
                   // false.
                   this.IsSecure = true;
                }
            }
             // The query is only composed here, not executed, so later query operators still
             // translate to SQL.
             var result =  from entity in ObjectContext.ESTOQUE_SUGESTAO_PRODUTO
            select new EstoqueSugestaoProduto
            {
                // The Sa1 to Sa48 assignments are listed in text order, so each field has to be
                // matched by its number.
                CorProduto = entity.COR_PRODUTO ,
                DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA ,
                Filial = entity.FILIAL ,
                FilialDestino = entity.FILIAL_DESTINO ,
                Produto = entity.PRODUTO ,
                Qtde = entity.QTDE ,
                Sa1 = entity.SA_1 ,
                Sa10 = entity.SA_10 ,
                Sa11 = entity.SA_11 ,
                Sa12 = entity.SA_12 ,
                Sa13 = entity.SA_13 ,
                Sa14 = entity.SA_14 ,
                Sa15 = entity.SA_15 ,
                Sa16 = entity.SA_16 ,
                Sa17 = entity.SA_17 ,
                Sa18 = entity.SA_18 ,
                Sa19 = entity.SA_19 ,
                Sa2 = entity.SA_2 ,
                Sa20 = entity.SA_20 ,
                Sa21 = entity.SA_21 ,
                Sa22 = entity.SA_22 ,
                Sa23 = entity.SA_23 ,
                Sa24 = entity.SA_24 ,
                Sa25 = entity.SA_25 ,
                Sa26 = entity.SA_26 ,
                Sa27 = entity.SA_27 ,
                Sa28 = entity.SA_28 ,
                Sa29 = entity.SA_29 ,
                Sa3 = entity.SA_3 ,
                Sa30 = entity.SA_30 ,
                Sa31 = entity.SA_31 ,
                Sa32 = entity.SA_32 ,
                Sa33 = entity.SA_33 ,
                Sa34 = entity.SA_34 ,
                Sa35 = entity.SA_35 ,
                Sa36 = entity.SA_36 ,
                Sa37 = entity.SA_37 ,
                Sa38 = entity.SA_38 ,
                Sa39 = entity.SA_39 ,
                Sa4 = entity.SA_4 ,
                Sa40 = entity.SA_40 ,
                Sa41 = entity.SA_41 ,
                Sa42 = entity.SA_42 ,
                Sa43 = entity.SA_43 ,
                Sa44 = entity.SA_44 ,
                Sa45 = entity.SA_45 ,
                Sa46 = entity.SA_46 ,
                Sa47 = entity.SA_47 ,
                Sa48 = entity.SA_48 ,
                Sa5 = entity.SA_5 ,
                Sa6 = entity.SA_6 ,
                Sa7 = entity.SA_7 ,
                Sa8 = entity.SA_8 ,
                Sa9 = entity.SA_9 ,
                StatusSugestao = entity.STATUS_SUGESTAO ,
               SugestaoTransferencia = entity.SUGESTAO_TRANSFERENCIA ,
                FiltroRep = ("COR_PRODUTO="+entity.COR_PRODUTO+"{#}FILIAL="+EntityFunctions.Left(entity.FILIAL+"                         ", 25L)+"{#}FILIAL_DESTINO="+entity.FILIAL_DESTINO+"{#}PRODUTO="+entity.PRODUTO+"{#}SUGESTAO_TRANSFERENCIA="+entity.SUGESTAO_TRANSFERENCIA),
                TabelaRep = ("ESTOQUE_SUGESTAO_PRODUTO"),            }
            ;

            // Because result is passed by ref, OnSearching can swap in a filtered or rewritten
            // query.
            EstoqueSugestaoProduto.OnSearching(ref result, true, null);
            return result;
        }
    }
}
