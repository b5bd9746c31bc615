/*
 * Exposes LOJA_CONSERTO_ITEM rows through a RIA domain service as queryable projections.
 * GetLojaConsertoItem maps each entity to a LojaConsertoItem that carries its matching motivo
 * rows. The GetJson methods return the same queries under side-effect-free attributes. Every
 * result stays a deferred IQueryable, so filters a caller adds are composed into the database
 * query before it runs.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.POS9522.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9002.BO.LjEtlLojaConserto
{
    using POS9522 = Beltaro.POS9522.EDM.POS9522;
    [DomainIdentifier("ProcessorOverviewLjEtlLojaConsertoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [EnableClientAccess()]
    [LjEtlLojaConsertoDomainServiceCustomAuthorization()]
    public partial class LjEtlLojaConsertoDomainService : LinqToEntitiesDomainService<POS9522>, IDataServiceContext
    {
    
        /// <summary>
        /// Marked HasSideEffects = false so RIA Services may issue it as a GET, while the query it
        /// returns is GetLojaConsertoItem's, unchanged.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LojaConsertoItemQueryCustomAuthorization()]
        public IQueryable<LojaConsertoItem> GetJsonLojaConsertoItem()
        {
            return this.GetLojaConsertoItem();
        }
    
        /// <summary>
        /// HasSideEffects = true makes RIA Services send this query as a POST, unlike the Json
        /// wrapper above that reuses it.
        /// </summary>
        [LojaConsertoItemQueryCustomAuthorization()]
        [Query(HasSideEffects=true)]
        public IQueryable<LojaConsertoItem> GetLojaConsertoItem()
        {
            // Nothing executes here: Entity Framework turns the whole projection, including the
            // correlated motivo subquery, into SQL only when the result is enumerated. A motivo
            // row is attached to an item only when CODIGO_FILIAL, PROTOCOLO and ITEM_CONSERTO all
            // match, so a row sharing just the protocol with another branch is excluded.
            var query = ObjectContext.LOJA_CONSERTO_ITEM.Select(entity0 => new LojaConsertoItem
            {
                ChecksumOrigem = entity0.CHECKSUM_ORIGEM,
                CodigoFilial = entity0.CODIGO_FILIAL,
                CorProduto = entity0.COR_PRODUTO,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                DataRetornoReal = entity0.DATA_RETORNO_REAL,
                DescItemConserto = entity0.DESC_ITEM_CONSERTO,
                ItemConserto = entity0.ITEM_CONSERTO,
                NfNumeroDevolucao = entity0.NF_NUMERO_DEVOLUCAO,
                NfNumeroRemessa = entity0.NF_NUMERO_REMESSA,
                Obs = entity0.OBS,
                PrecoLiquido = entity0.PRECO_LIQUIDO,
                PrevisaoRetorno = entity0.PREVISAO_RETORNO,
                Produto = entity0.PRODUTO,
                Protocolo = entity0.PROTOCOLO,
                Qtde = entity0.QTDE,
                SerieNfDevolucao = entity0.SERIE_NF_DEVOLUCAO,
                SerieNfRemessa = entity0.SERIE_NF_REMESSA,
                StatusConserto = entity0.STATUS_CONSERTO,
                Tamanho = entity0.TAMANHO,
                LojaConsertoItemMotivoList = ObjectContext.LOJA_CONSERTO_ITEM_MOTIVO.Where(entity1 => entity1.CODIGO_FILIAL == entity0.CODIGO_FILIAL && entity1.PROTOCOLO == entity0.PROTOCOLO && entity1.ITEM_CONSERTO == entity0.ITEM_CONSERTO).Select(entity1 => new LojaConsertoItemMotivo
                {
                    ChecksumOrigem = entity1.CHECKSUM_ORIGEM,
                    CodigoFilial = entity1.CODIGO_FILIAL,
                    CodMotivoConserto = entity1.COD_MOTIVO_CONSERTO,
                    DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA,
                    ItemConserto = entity1.ITEM_CONSERTO,
                    Protocolo = entity1.PROTOCOLO
                })
            });
            
            return query;
        }
    
        [Query(HasSideEffects = false)]
        [LojaConsertoItemMotivoQueryCustomAuthorization()]
        public IQueryable<LojaConsertoItemMotivo> GetJsonLojaConsertoItemMotivo()
        {
            // Returns GetLojaConsertoItemMotivo's query as is, changing only the side-effect flag
            // and the authorization attribute it is exposed under.
            return this.GetLojaConsertoItemMotivo();
        }
    }
}
