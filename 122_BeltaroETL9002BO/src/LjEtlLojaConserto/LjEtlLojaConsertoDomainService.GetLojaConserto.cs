/*
 * Builds a deferred query that turns each LOJA_CONSERTO row into a LojaConserto object. Each
 * object holds its LOJA_CONSERTO_ITEM rows, matched on protocol and branch code, and each item
 * holds its LOJA_CONSERTO_ITEM_MOTIVO rows, matched on branch, protocol and item number. Each
 * parent also gets a key string in FiltroRep and its table name in TabelaRep. The finished query
 * is passed to LojaConserto.OnSearching, which may replace it before it is returned.
 */
namespace Beltaro.ETL9002.BO.LjEtlLojaConserto
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data;
    using System.Data.Objects.DataClasses;
    using System.Linq;
    using System.ServiceModel.DomainServices;
	using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server.ApplicationServices;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Objects.SqlClient;
    using System.Linq;
    using System.Linq.Expressions;
    using Beltaro.Data;
    using System.Transactions;
    using POS9522.EDM;

    [LjEtlLojaConsertoDomainServiceCustomAuthorization]
    [DomainIdentifier("ProcessorOverviewLjEtlLojaConsertoDomainService", CodeProcessor=typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    [EnableClientAccess()]
    public partial class LjEtlLojaConsertoDomainService : LinqToEntitiesDomainService<Beltaro.POS9522.EDM.POS9522>, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// HasSideEffects=true makes RIA Services clients call this query with POST rather than
        /// GET.
        /// </summary>
        [Query(HasSideEffects=true)]
        [LojaConsertoQueryCustomAuthorization]
        public IQueryable<LojaConserto> GetLojaConserto()
        {
			
			// Nothing runs here; the nested projections become one composed query that the
			// database executes when the result is enumerated.
			IQueryable<LojaConserto> result = (from entity0 in ObjectContext.LOJA_CONSERTO select new LojaConserto
{
// StringConvert pads the number on the left, so Trim is needed; for PROTOCOLO 42 and CODIGO_FILIAL
// 001 FiltroRep becomes "PROTOCOLO=42{#}CODIGO_FILIAL=001", the parent's key joined by "{#}".
ChecksumOrigem=entity0.CHECKSUM_ORIGEM, CodigoCliente=entity0.CODIGO_CLIENTE, CodigoFilial=entity0.CODIGO_FILIAL, DataCancelamento=entity0.DATA_CANCELAMENTO, DataParaTransferencia=entity0.DATA_PARA_TRANSFERENCIA, DataProtocolo=entity0.DATA_PROTOCOLO, MotivoCancelamento=entity0.MOTIVO_CANCELAMENTO, NfNumeroEntrada=entity0.NF_NUMERO_ENTRADA, Protocolo=entity0.PROTOCOLO, SerieNfEntrada=entity0.SERIE_NF_ENTRADA, VendedorFk=entity0.VENDEDOR_FK, FiltroRep="PROTOCOLO=" + SqlFunctions.StringConvert((decimal?)(decimal)entity0.PROTOCOLO).Trim() + "{#}CODIGO_FILIAL=" + entity0.CODIGO_FILIAL, TabelaRep="LOJA_CONSERTO", LojaConsertoItemList=(ObjectContext.LOJA_CONSERTO_ITEM.Where(entity1 => (entity1.PROTOCOLO == entity0.PROTOCOLO) && (entity1.CODIGO_FILIAL == entity0.CODIGO_FILIAL)).Select(entity1 => new LojaConsertoItem
{
ChecksumOrigem=entity1.CHECKSUM_ORIGEM, CodigoFilial=entity1.CODIGO_FILIAL, CorProduto=entity1.COR_PRODUTO, DataParaTransferencia=entity1.DATA_PARA_TRANSFERENCIA, DataRetornoReal=entity1.DATA_RETORNO_REAL, DescItemConserto=entity1.DESC_ITEM_CONSERTO, ItemConserto=entity1.ITEM_CONSERTO, NfNumeroDevolucao=entity1.NF_NUMERO_DEVOLUCAO, NfNumeroRemessa=entity1.NF_NUMERO_REMESSA, Obs=entity1.OBS, PrecoLiquido=entity1.PRECO_LIQUIDO, PrevisaoRetorno=entity1.PREVISAO_RETORNO, Produto=entity1.PRODUTO, Protocolo=entity1.PROTOCOLO, Qtde=entity1.QTDE, SerieNfDevolucao=entity1.SERIE_NF_DEVOLUCAO, SerieNfRemessa=entity1.SERIE_NF_REMESSA, StatusConserto=entity1.STATUS_CONSERTO, Tamanho=entity1.TAMANHO, LojaConsertoItemMotivoList=(from entity2 in ObjectContext.LOJA_CONSERTO_ITEM_MOTIVO where (((entity2.CODIGO_FILIAL == entity1.CODIGO_FILIAL) && (entity2.PROTOCOLO == entity1.PROTOCOLO)) && (entity2.ITEM_CONSERTO == ((int)(entity1.ITEM_CONSERTO)))) select new LojaConsertoItemMotivo
{
// The item's ITEM_CONSERTO is cast to int for the comparison, so each motivo row attaches only to
// the item with the same branch, protocol and item number.
ChecksumOrigem=entity2.CHECKSUM_ORIGEM, CodigoFilial=entity2.CODIGO_FILIAL, CodMotivoConserto=entity2.COD_MOTIVO_CONSERTO, DataParaTransferencia=entity2.DATA_PARA_TRANSFERENCIA, ItemConserto=entity2.ITEM_CONSERTO, Protocolo=entity2.PROTOCOLO
})
}))
});
			// The query is passed by ref, so OnSearching can swap in a filtered or changed query;
			// the arguments say this is not a compiled query and carry no user state.
			LojaConserto.OnSearching(ref result, /*isCompiledQuery*/false, /*userState*/null);
			return result;
        }
    }
}
