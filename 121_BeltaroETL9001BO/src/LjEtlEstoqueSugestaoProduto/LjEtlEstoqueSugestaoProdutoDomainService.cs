/*
 * Builds the read query for the ESTOQUE_SUGESTAO_PRODUTO rows. Before building it, the query
 * method may run an inline authorization check that sets the instance's IsSecure flag, so later
 * calls on the same instance skip the check. The query sorts the rows by transfer date. It then
 * projects each row into an EstoqueSugestaoProduto that carries a key string (FiltroRep), a table
 * name and its matching EstoqueSugestaoTransferencia rows. EstoqueSugestaoProduto.OnSearching
 * receives the query last and may reshape it before it is returned unexecuted.
 */
namespace Beltaro.ETL9001.BO.LjEtlEstoqueSugestaoProduto
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Data;
    using Beltaro.POS9531.EDM;
    using System.Data.Objects;
    using System.Data.Objects.SqlClient;
    using System.Data.Objects.DataClasses;
    
    /// <summary>
    /// Domain Service derivado de System.ServiceModel.DomainServices.EntityFramework.
    /// </summary>
    public partial class LjEtlEstoqueSugestaoProdutoDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
    
        /// <summary>
        /// HasSideEffects=true marks this query as having side effects, so WCF RIA Services clients
        /// invoke it with POST rather than GET.
        /// </summary>
        [EstoqueSugestaoProdutoQueryCustomAuthorization()]
        [EstoqueSugestaoProdutoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=true)]
        public IQueryable<EstoqueSugestaoProduto> GetEstoqueSugestaoProduto() {
            // Once a call has been authorized, IsSecure is true and the check is not repeated on
            // this instance. When AuthorizationContext, ServiceContext or its Operation is null,
            // the check runs as well.
            if ((this.IsSecure == false)) {
                // The inline check is skipped when the running operation's name is one of the two
                // listed. Each name is wrapped in commas so only whole names match: an operation
                // named "EstoqueSugestaoProduto" becomes ",EstoqueSugestaoProduto,", which does
                // not occur in the list. Any other operation runs the check, for example another
                // method calling this one directly.
                if (!((((this.AuthorizationContext != null)
                            && (this.ServiceContext != null))
                            && (this.ServiceContext.Operation != null))
                            && (",GetEstoqueSugestaoProduto,GetJsonEstoqueSugestaoProduto,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ","))))) {
                    AuthorizationResult authorized;
                    EstoqueSugestaoProdutoQueryCustomAuthorizationAutoAttribute authorizationAttribValidator0;
                    // A new validator is created for each check and is given this service instance
                    // as its context.
                    authorizationAttribValidator0 = new EstoqueSugestaoProdutoQueryCustomAuthorizationAutoAttribute();
                    authorized = authorizationAttribValidator0.Authorize(this);
                    if ((authorized != AuthorizationResult.Allowed)) {
                        // A refused call surfaces as a DomainException carrying the result's own
                        // message, and IsSecure stays false.
                        throw new DomainException(authorized.ErrorMessage);
                    }
                    // The flag is set only after an Allowed result, so a failure never marks the
                    // instance as secure.
                    this.IsSecure = true;
                }
            }
            // The sort is applied before the projection, so it is translated into the SQL ORDER BY
            // rather than done in memory.
            IOrderedQueryable<ESTOQUE_SUGESTAO_PRODUTO> orderedQuery = this.ObjectContext.ESTOQUE_SUGESTAO_PRODUTO.OrderBy(entity0 => entity0.DATA_PARA_TRANSFERENCIA);
            // The whole projection, including the nested list, is translated to SQL.
            // EstoqueSugestaoTransferenciaList becomes a correlated subquery matched on
            // SUGESTAO_TRANSFERENCIA. FiltroRep joins the key columns with "{#}". FILIAL is padded
            // with spaces and cut to 25 characters, so a value of "ABC" gives "FILIAL=ABC"
            // followed by 22 spaces, and a longer value is truncated at 25.
            IQueryable<EstoqueSugestaoProduto> _result = orderedQuery.Select(entity0 => new EstoqueSugestaoProduto {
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
                        FiltroRep = ((((((((("COR_PRODUTO=" 
                                    + entity0.COR_PRODUTO) 
                                    + "{#}FILIAL=") 
                                    + EntityFunctions.Left((entity0.FILIAL + "                         "), 25)) 
                                    + "{#}FILIAL_DESTINO=") 
                                    + entity0.FILIAL_DESTINO) 
                                    + "{#}PRODUTO=") 
                                    + entity0.PRODUTO) 
                                    + "{#}SUGESTAO_TRANSFERENCIA=") 
                                    + entity0.SUGESTAO_TRANSFERENCIA),
                        TabelaRep = "ESTOQUE_SUGESTAO_PRODUTO",
                        EstoqueSugestaoTransferenciaList = this.ObjectContext.ESTOQUE_SUGESTAO_TRANSFERENCIA.Where(entity1 => (entity1.SUGESTAO_TRANSFERENCIA == entity0.SUGESTAO_TRANSFERENCIA)).Select(entity1 => new EstoqueSugestaoTransferencia {
                                DataLimiteEfetivacao = entity1.DATA_LIMITE_EFETIVACAO,
                                DescSugestao = entity1.DESC_SUGESTAO,
                                Emissao = entity1.EMISSAO,
                                Obs = entity1.OBS,
                                Responsavel = entity1.RESPONSAVEL,
                                StatusSugestao = entity1.STATUS_SUGESTAO,
                                SugestaoTransferencia = entity1.SUGESTAO_TRANSFERENCIA,
                            })});
            // The query is passed by reference, so OnSearching can replace or wrap it. Whatever it
            // leaves in _result is what callers receive.
            EstoqueSugestaoProduto.OnSearching(ref _result, false, null);
            // The query is still deferred here and runs against the database only when it is
            // enumerated.
            return _result;
        }
    }
}
