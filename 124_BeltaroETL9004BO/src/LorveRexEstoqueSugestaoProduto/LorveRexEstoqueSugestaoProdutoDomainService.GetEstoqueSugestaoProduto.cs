/*
 * Exposes a read-only query that maps each ESTOQUE_SUGESTAO_PRODUTO row to an
 * EstoqueSugestaoProduto object, together with its matching ESTOQUE_SUGESTAO_TRANSFERENCIA rows, a
 * composed key string and a fixed table name. Before the query is built, an authorization check
 * may run, and it remembers success in IsSecure for the rest of the instance's life. The built
 * query then goes through the EstoqueSugestaoProduto.OnSearching hook, which receives it by
 * reference and may replace it before it is returned.
 */
#pragma warning disable 1591


namespace Beltaro.ETL9004.BO.LorveRexEstoqueSugestaoProduto
{
    using System;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Data;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.POS9508.EDM;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Data.Objects.SqlClient;
    using Beltaro.Data;

    [DomainIdentifierAttribute("ProcessorOverviewLorveRexEstoqueSugestaoProdutoDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    [LorveRexEstoqueSugestaoProdutoDomainServiceCustomAuthorization]
    [EnableClientAccess()]
    public partial class LorveRexEstoqueSugestaoProdutoDomainService : LinqToEntitiesDomainService<Beltaro.POS9508.EDM.POS9508>, IDataServiceContext
    {

        /// <summary>
        /// Marked with HasSideEffects, so the query can change state; here the visible side effect
        /// is setting IsSecure.
        /// </summary>
        [Query(HasSideEffects = true)]
        [EstoqueSugestaoProdutoQueryCustomAuthorizationAuto]
        [EstoqueSugestaoProdutoQueryCustomAuthorization]
        public IQueryable<Beltaro.ETL9004.BO.LorveRexEstoqueSugestaoProduto.EstoqueSugestaoProduto> GetEstoqueSugestaoProduto() {
            // Once a call on this instance has passed the check, later calls skip it entirely.
            if ((this.IsSecure == false)) {
                // The explicit check is skipped only when all contexts are present and the
                // operation name is one of the two listed. The commas around both the list and the
                // name force whole-name matches: "GetJsonEstoqueSugestaoProduto" becomes
                // ",GetJsonEstoqueSugestaoProduto,", which is found, so no check runs. A name like
                // "EstoqueSugestao" becomes ",EstoqueSugestao,", which is not found, so the check
                // runs.
                if (((this.AuthorizationContext == null)
                            || ((this.ServiceContext == null)
                            || ((this.ServiceContext.Operation == null)
                            || (",GetEstoqueSugestaoProduto,GetJsonEstoqueSugestaoProduto,".Contains(("," + (this.ServiceContext.Operation.Name + ",")))
                                == false))))) {
                    // The attribute's Authorize is called directly with this service, not through
                    // the attribute placed on the method.
                    System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new EstoqueSugestaoProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)) {
                        // A refusal stops the call here with the result's message, and IsSecure
                        // stays false, so the next call checks again.
                        throw new System.ServiceModel.DomainServices.Server.DomainException(authorizationResult.ErrorMessage);
                    }
                    // Only reached after an Allowed result.
                    this.IsSecure = true;
                }
            }
            // Builds a deferred projection; nothing touches the database until the query is
            // enumerated. The nested list is a correlated subquery matching transfers by
            // SUGESTAO_TRANSFERENCIA. In FiltroRep, FILIAL is padded with 25 spaces and cut to 25
            // characters, so it always has a fixed width. For example, "01" becomes "01" followed
            // by 23 spaces, and a longer value is truncated.
            IQueryable<Beltaro.ETL9004.BO.LorveRexEstoqueSugestaoProduto.EstoqueSugestaoProduto> query = System.Linq.Queryable.Select(this.ObjectContext.ESTOQUE_SUGESTAO_PRODUTO, ((Expression<System.Func<Beltaro.POS9508.EDM.ESTOQUE_SUGESTAO_PRODUTO, Beltaro.ETL9004.BO.LorveRexEstoqueSugestaoProduto.EstoqueSugestaoProduto>>)(entity0 => new Beltaro.ETL9004.BO.LorveRexEstoqueSugestaoProduto.EstoqueSugestaoProduto() {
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
                FiltroRep = ((((((((((("COR_PRODUTO=" + entity0.COR_PRODUTO) + "{#}FILIAL=") + System.Data.Objects.EntityFunctions.Left((entity0.FILIAL + "                         "), ((long?)(25)))) + "{#}FILIAL_DESTINO=") + entity0.FILIAL_DESTINO) + "{#}PRODUTO=") + entity0.PRODUTO) + "{#}SUGESTAO_TRANSFERENCIA=") + entity0.SUGESTAO_TRANSFERENCIA))),
                TabelaRep = "ESTOQUE_SUGESTAO_PRODUTO",
                EstoqueSugestaoTransferenciaList = System.Linq.Queryable.Select(System.Linq.Queryable.Where(this.ObjectContext.ESTOQUE_SUGESTAO_TRANSFERENCIA, entity1 => (entity1.SUGESTAO_TRANSFERENCIA == entity0.SUGESTAO_TRANSFERENCIA)), ((Expression<System.Func<Beltaro.POS9508.EDM.ESTOQUE_SUGESTAO_TRANSFERENCIA, Beltaro.ETL9004.BO.LorveRexEstoqueSugestaoProduto.EstoqueSugestaoTransferencia>>)(entity1 => new Beltaro.ETL9004.BO.LorveRexEstoqueSugestaoProduto.EstoqueSugestaoTransferencia() {
                    DataLimiteEfetivacao = entity1.DATA_LIMITE_EFETIVACAO,
                    DescSugestao = entity1.DESC_SUGESTAO,
                    Emissao = entity1.EMISSAO,
                    Obs = entity1.OBS,
                    Responsavel = entity1.RESPONSAVEL,
                    StatusSugestao = entity1.STATUS_SUGESTAO,
                    SugestaoTransferencia = entity1.SUGESTAO_TRANSFERENCIA
                })))
            })));
            // Whatever query the hook leaves in the variable is what callers receive.
            EstoqueSugestaoProduto.OnSearching(ref query, false, null);
            // Still unexecuted, so any further filtering or paging composes onto this query before
            // it runs.
            return query;
        }
    }
}
