/*
 * Exposes a WCF RIA Services query that returns rows of LOJA_CONSERTO as LojaConserto objects,
 * each holding its LOJA_CONSERTO_ITEM rows, and each item holding its LOJA_CONSERTO_ITEM_MOTIVO
 * rows. The whole result is built as one composable LINQ to Entities query over the POS9531 object
 * context. GetLojaConserto first runs an explicit authorization check unless the instance is
 * already marked secure. It then projects the rows, passes the query to LojaConserto.OnSearching,
 * which may replace it, and returns it unexecuted. IsSecure is instance state, so once a check
 * passes, later calls on the same service instance skip it.
 */
using Beltaro.POS9531.EDM;
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.SqlClient;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using Beltaro.Business.Tools;
namespace Beltaro.ETL9001.BO.LjEtlLojaConserto
{
    [System.ServiceModel.DomainServices.DomainIdentifierAttribute("ProcessorOverviewLjEtlLojaConsertoDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    [LjEtlLojaConsertoDomainServiceCustomAuthorization]
    [System.ServiceModel.DomainServices.Hosting.EnableClientAccessAttribute()]
    public partial class LjEtlLojaConsertoDomainService : System.ServiceModel.DomainServices.EntityFramework.LinqToEntitiesDomainService<Beltaro.POS9531.EDM.POS9531>, Beltaro.Data.IDataServiceContext {
        /// <summary>
        /// HasSideEffects=true makes RIA Services clients call this query with POST rather than
        /// GET.
        /// </summary>
        [LojaConsertoQueryCustomAuthorization]
        [LojaConsertoQueryCustomAuthorizationAuto]
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=true)]
        public System.Linq.IQueryable<LojaConserto> GetLojaConserto() {
            // IsSecure is set to true only after the explicit check below succeeds, so a passed
            // check is not repeated on this instance.
            if ((! this.IsSecure)) {
                // The operation list is wrapped in commas so that only whole names match. For
                // example, an operation named "LojaConserto" becomes ",LojaConserto,", which is
                // not a substring, so the check still runs. Any missing context also forces the
                // check.
                if (((((this.AuthorizationContext == null) 
                            || (this.ServiceContext == null)) 
                            || (this.ServiceContext.Operation == null)) 
                            || (false == ",GetLojaConserto,GetJsonLojaConserto,".Contains("," + this.ServiceContext.Operation.Name + ",")))) {
                    // The authorization attribute is called directly here, because in this branch
                    // the query is reached without being one of the listed operations.
                    System.ComponentModel.DataAnnotations.AuthorizationResult databaseAuthorizationResult = new LojaConsertoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((databaseAuthorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)) {
                        // Any result other than Allowed stops the query, and its error message is
                        // sent to the caller as a DomainException.
                        throw new System.ServiceModel.DomainServices.Server.DomainException(databaseAuthorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // Rows are ordered by DATA_PARA_TRANSFERENCIA. Items are correlated to their parent by
            // PROTOCOLO and CODIGO_FILIAL, and reasons to their item by CODIGO_FILIAL,
            // ITEM_CONSERTO and PROTOCOLO. StringConvert right-pads numbers to a width of ten, so
            // Trim is needed. For example, PROTOCOLO 123 at filial 0001 gives FiltroRep
            // "PROTOCOLO=123{#}CODIGO_FILIAL=0001".
            System.Linq.IQueryable<LojaConserto> query = ((System.Linq.IQueryable<LojaConserto>)(this.ObjectContext.LOJA_CONSERTO.OrderBy(entity0 => entity0.DATA_PARA_TRANSFERENCIA)
                        .Select(entity1 => new LojaConserto {
                            ChecksumOrigem = entity1.CHECKSUM_ORIGEM,
                            CodigoClienteFk = entity1.CODIGO_CLIENTE_FK,
                            CodigoFilial = entity1.CODIGO_FILIAL,
                            DataCancelamento = entity1.DATA_CANCELAMENTO,
                            DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA,
                            DataProtocolo = entity1.DATA_PROTOCOLO,
                            MotivoCancelamentoFk = entity1.MOTIVO_CANCELAMENTO_FK,
                            NfNumeroEntrada = entity1.NF_NUMERO_ENTRADA,
                            Protocolo = entity1.PROTOCOLO,
                            SerieNfEntrada = entity1.SERIE_NF_ENTRADA,
                            VendedorFk = entity1.VENDEDOR_FK,
                            FiltroRep = ((("PROTOCOLO="
                                        + (SqlFunctions.StringConvert(((decimal?)(((decimal)(entity1.PROTOCOLO)))))).Trim())
                                        + "{#}CODIGO_FILIAL=")
                                        + entity1.CODIGO_FILIAL),
                            TabelaRep = "LOJA_CONSERTO",
                            LojaConsertoItemList = (this.ObjectContext.LOJA_CONSERTO_ITEM
                                    .Where(entity1i => (entity1i.PROTOCOLO == entity1.PROTOCOLO)
                                            && (entity1i.CODIGO_FILIAL == entity1.CODIGO_FILIAL))
                                    .Select(entity1i => new LojaConsertoItem {
                                        ChecksumOrigem = entity1i.CHECKSUM_ORIGEM,
                                        CodigoFilial = entity1i.CODIGO_FILIAL,
                                        CorProdutoFk = entity1i.COR_PRODUTO_FK,
                                        DataParaTransferencia = entity1i.DATA_PARA_TRANSFERENCIA,
                                        DataRetornoReal = entity1i.DATA_RETORNO_REAL,
                                        DescItemConserto = entity1i.DESC_ITEM_CONSERTO,
                                        ItemConserto = entity1i.ITEM_CONSERTO,
                                        NfNumeroDevolucao = entity1i.NF_NUMERO_DEVOLUCAO,
                                        NfNumeroRemessa = entity1i.NF_NUMERO_REMESSA,
                                        Obs = entity1i.OBS,
                                        PrecoLiquido = entity1i.PRECO_LIQUIDO,
                                        PrevisaoRetorno = entity1i.PREVISAO_RETORNO,
                                        ProdutoFk = entity1i.PRODUTO_FK,
                                        Protocolo = entity1i.PROTOCOLO,
                                        Qtde = entity1i.QTDE,
                                        SerieNfDevolucao = entity1i.SERIE_NF_DEVOLUCAO,
                                        SerieNfRemessa = entity1i.SERIE_NF_REMESSA,
                                        StatusConsertoFk = entity1i.STATUS_CONSERTO_FK,
                                        Tamanho = entity1i.TAMANHO,
                                        LojaConsertoItemMotivoList = (this.ObjectContext.LOJA_CONSERTO_ITEM_MOTIVO
                                                .Where(entity2 => (entity2.CODIGO_FILIAL == entity1i.CODIGO_FILIAL)
                                                        && (entity2.ITEM_CONSERTO == entity1i.ITEM_CONSERTO)
                                                        && (entity2.PROTOCOLO == entity1i.PROTOCOLO)).Select(entity2 => new LojaConsertoItemMotivo {
                                                            ChecksumOrigem = entity2.CHECKSUM_ORIGEM,
                                                            CodigoFilial = entity2.CODIGO_FILIAL,
                                                            CodMotivoConserto = entity2.COD_MOTIVO_CONSERTO,
                                                            DataParaTransferencia = entity2.DATA_PARA_TRANSFERENCIA,
                                                            ItemConserto = entity2.ITEM_CONSERTO,
                                                            Protocolo = entity2.PROTOCOLO,
                                                        }))
                                    }))
                        })));
            // The query is passed by ref, so OnSearching can return a filtered or replaced query
            // in its place.
            LojaConserto.OnSearching(ref query, false, null);
            // Nothing has run against the database yet; the query executes only when it is
            // enumerated, and can be composed further before that.
            return query;
        }
    }
}
