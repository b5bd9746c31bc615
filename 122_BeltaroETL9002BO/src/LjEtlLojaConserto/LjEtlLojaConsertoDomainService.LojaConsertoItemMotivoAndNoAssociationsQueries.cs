/*
 * Exposes a partial RIA domain service's read queries over three repair-order tables of the
 * POS9522 entity model. Each query projects one entity set field by field into a client-facing
 * type, with no navigation properties, and returns a deferred IQueryable, so filters, sorting and
 * paging that callers add run in the database. The GetJson methods reuse these queries and differ
 * only by declaring no side effects. Only the LojaConserto query also builds the replication
 * fields FiltroRep and TabelaRep and passes through the OnSearching hook before returning.
 */
using System;
using System.Data.Objects;
using System.Data.Objects.SqlClient;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using System.Data.Objects.DataClasses;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Business.Tools;
using Beltaro.POS9522.EDM;

namespace Beltaro.ETL9002.BO.LjEtlLojaConserto
{
    using POS9522 = Beltaro.POS9522.EDM.POS9522;
    [DomainIdentifier("ProcessorOverviewLjEtlLojaConsertoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [LjEtlLojaConsertoDomainServiceCustomAuthorization]
    [EnableClientAccess()]
    public partial class LjEtlLojaConsertoDomainService : LinqToEntitiesDomainService<POS9522> 
        , IDataServiceContext
    {

        #region LOJA_CONSERTO
        #region Original Query methods (cannot be changed)
        /// <summary>
        /// HasSideEffects = true makes RIA Services require the query to be invoked by POST rather
        /// than GET.
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        [LojaConsertoQueryCustomAuthorization()]
        public IQueryable<LojaConserto> GetLojaConsertoNoAssociations()
        {
            ObjectSet<LOJA_CONSERTO> set;
            set = this.ObjectContext.LOJA_CONSERTO;

            IQueryable<LojaConserto> query;

            // Nothing runs here: the projection is only composed, and Entity Framework translates
            // it to SQL when the query is enumerated.
            query =
                    from entity0 in set
                    select new LojaConserto
                    {
                        // Every assignment in this initializer must stay translatable by LINQ to
                        // Entities, which is why the string building below uses SqlFunctions
                        // instead of ToString or string.Format.
                        ChecksumOrigem = entity0.CHECKSUM_ORIGEM,
                        CodigoCliente = entity0.CODIGO_CLIENTE,
                        CodigoFilial = entity0.CODIGO_FILIAL,
                        DataCancelamento = entity0.DATA_CANCELAMENTO,
                        DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                        DataProtocolo = entity0.DATA_PROTOCOLO,
                        MotivoCancelamento = entity0.MOTIVO_CANCELAMENTO,
                        NfNumeroEntrada = entity0.NF_NUMERO_ENTRADA,
                        Protocolo = entity0.PROTOCOLO,
                        SerieNfEntrada = entity0.SERIE_NF_ENTRADA,
                        VendedorFk = entity0.VENDEDOR_FK,
                        FiltroRep = "PROTOCOLO=" + SqlFunctions.StringConvert((Decimal?)(decimal)entity0.PROTOCOLO).Trim() + "{#}CODIGO_FILIAL=" + entity0.CODIGO_FILIAL,
                        TabelaRep = "LOJA_CONSERTO",
                    };


            // The query is passed by ref, so OnSearching may replace it. Because it runs after the
            // projection, anything it composes applies to LojaConserto members, not to table
            // columns.
            LojaConserto.OnSearching(ref query, true, null);
            return query;
        }

        /// <summary>
        /// Declaring no side effects lets clients call this by GET while reusing the same
        /// projection and hook.
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
        [LojaConsertoQueryCustomAuthorization()]
        public IQueryable<LojaConserto> GetJsonLojaConsertoNoAssociations()
        {
            return this.GetLojaConsertoNoAssociations();
        }
        #endregion Original Query methods (cannot be changed)

        #endregion LOJA_CONSERTO

        #region LOJA_CONSERTO_ITEM
        #region Original Query methods (cannot be changed)
        [QueryAttribute(HasSideEffects = true)]
        [LojaConsertoItemQueryCustomAuthorization()]
        public IQueryable<LojaConsertoItem> GetLojaConsertoItemNoAssociations()
        {
            ObjectSet<LOJA_CONSERTO_ITEM> set;
            set = this.ObjectContext.LOJA_CONSERTO_ITEM;

            IQueryable<LojaConsertoItem> query;

            query =
                    from entity0 in set
                    select new LojaConsertoItem
                    {
                        // Columns are copied one-to-one; unlike the LojaConserto query, no
                        // FiltroRep or TabelaRep is computed for items.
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
                    };

            // Returned without an OnSearching call, so callers get the unfiltered projection of
            // every item row.
            return query;
        }

        /// <summary>
        /// Same result as the method above; only the side-effect declaration changes how clients
        /// may call it.
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
        [LojaConsertoItemQueryCustomAuthorization()]
        public IQueryable<LojaConsertoItem> GetJsonLojaConsertoItemNoAssociations()
        {
            return this.GetLojaConsertoItemNoAssociations();
        }
        #endregion Original Query methods (cannot be changed)

        #endregion LOJA_CONSERTO_ITEM

        #region LOJA_CONSERTO_ITEM_MOTIVO
        #region Original Query methods (cannot be changed)
        [QueryAttribute(HasSideEffects = true)]
        [LojaConsertoItemMotivoQueryCustomAuthorization()]
        public IQueryable<LojaConsertoItemMotivo> GetLojaConsertoItemMotivo()
        {
            ObjectSet<LOJA_CONSERTO_ITEM_MOTIVO> set;
            set = this.ObjectContext.LOJA_CONSERTO_ITEM_MOTIVO;

            IQueryable<LojaConsertoItemMotivo> query;

            query =
                    from entity0 in set
                    select new LojaConsertoItemMotivo
                    {
                        // Protocolo, CodigoFilial and ItemConserto are copied alongside
                        // CodMotivoConserto, which lets a reason row be matched to its item row.
                        ChecksumOrigem = entity0.CHECKSUM_ORIGEM,
                        CodigoFilial = entity0.CODIGO_FILIAL,
                        CodMotivoConserto = entity0.COD_MOTIVO_CONSERTO,
                        DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                        ItemConserto = entity0.ITEM_CONSERTO,
                        Protocolo = entity0.PROTOCOLO,
                    };

            // No search hook is applied here either; the whole set is returned as a composable
            // query.
            return query;
        }
        [QueryAttribute(HasSideEffects = false)]
        [LojaConsertoItemMotivoQueryCustomAuthorization()]
        public IQueryable<LojaConsertoItemMotivo> GetJsonLojaConsertoItemMotivoNoAssociations()
        {
            return this.GetLojaConsertoItemMotivoNoAssociations();
        }
        #endregion Original Query methods (cannot be changed)
        #endregion LOJA_CONSERTO_ITEM_MOTIVO

    }
}
