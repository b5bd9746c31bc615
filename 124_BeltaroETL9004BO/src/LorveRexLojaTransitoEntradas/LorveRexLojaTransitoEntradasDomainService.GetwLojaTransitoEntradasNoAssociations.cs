/*
 * Exposes queries that project rows of W_ETL_LOJA_TRANSITO_ENTRADAS into wLojaTransitoEntradas
 * objects without loading related entities. Each JSON-named method delegates to its plain
 * counterpart, so both names share one authorization path and one projection. The plain method
 * first runs an imperative authorization check, skipped once the shared IsSecure flag is true. It
 * then builds a deferred query and passes it through the entity's OnSearching hook before
 * returning it.
 */
namespace Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas
{
    using System;
    using System.Data;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Data.Objects;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// Classe do serviço para a entidade LorveRexLojaTransitoEntradas
    /// </summary>
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewLorveRexLojaTransitoEntradasDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [LorveRexLojaTransitoEntradasDomainServiceCustomAuthorization]
    public partial class LorveRexLojaTransitoEntradasDomainService : LinqToEntitiesDomainService<Beltaro.POS9508.EDM.POS9508>, IDataServiceContext
    {


        [wLojaTransitoEntradasQueryCustomAuthorization]
        [wLojaTransitoEntradasQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<wLojaTransitoEntradas> GetJsonwLojaTransitoEntradasNoAssociations()
        {
            // Delegating keeps the same check and projection. Only the HasSideEffects flag
            // differs: in RIA Services this lets the query be called by GET, while the other
            // method requires POST.
            return this.GetwLojaTransitoEntradasNoAssociations();
        }

        [wLojaTransitoEntradasQueryCustomAuthorization]
        [wLojaTransitoEntradasQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<wLojaTransitoEntradas> GetwLojaTransitoEntradasNoAssociations()
        {
            // IsSecure is instance state, so once it is true, later calls on this service instance
            // skip the whole check below.
            if (IsSecure == false)
            {
                // The operation name is wrapped in commas before the lookup so that only an exact
                // name matches. For example, "GetwLojaTransitoEntradas" does not match
                // ",GetwLojaTransitoEntradasNoAssociations,". When either listed operation is
                // current, nothing runs here and IsSecure stays false.
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && (",GetwLojaTransitoEntradasNoAssociations,GetJsonwLojaTransitoEntradasNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                }
                else
                {
                    // In any other context, the Auto attribute is created and evaluated against
                    // this service directly.
                    var attrwLojaTransitoEntradasQueryCustomAuthorizationAuto = new wLojaTransitoEntradasQueryCustomAuthorizationAutoAttribute();
                    var authattrwLojaTransitoEntradasQueryCustomAuthorizationAuto = attrwLojaTransitoEntradasQueryCustomAuthorizationAuto.Authorize(this);
                    if (authattrwLojaTransitoEntradasQueryCustomAuthorizationAuto != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        // Any result other than Allowed aborts with the attribute's message before
                        // a query is built.
                        throw new DomainException(authattrwLojaTransitoEntradasQueryCustomAuthorizationAuto.ErrorMessage);
                    }
                    // The flag is set only after a successful check.
                    IsSecure = true;
                }
            }


            // Nothing runs against the database until the query is enumerated. LancadoLoja is
            // false for every row. FiltroRep pads FILIAL with spaces and keeps its first 25
            // characters, so "L01" becomes "L01" plus 22 spaces. "{#}ROMANEIO_PRODUTO=" and the
            // romaneio value then follow.
            var query = ObjectContext.W_ETL_LOJA_TRANSITO_ENTRADAS.Select(entity0 => new wLojaTransitoEntradas
            {
                CgcFornecedor = entity0.CGC_FORNECEDOR,
                ChaveNfe = entity0.CHAVE_NFE,
                CodigoFilial = entity0.CODIGO_FILIAL,
                CodigoTabPreco = entity0.CODIGO_TAB_PRECO,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                Emissao = entity0.EMISSAO,
                EntradaPor = entity0.ENTRADA_POR,
                FatorPreco = entity0.FATOR_PRECO,
                Filial = entity0.FILIAL,
                FilialOrigem = entity0.FILIAL_ORIGEM,
                Fornecedor = entity0.FORNECEDOR,
                LancadoLoja = false,
                NumeroNfTransferencia = entity0.NUMERO_NF_TRANSFERENCIA,
                Obs = entity0.OBS,
                QtdeTotal = entity0.QTDE_TOTAL,
                Responsavel = entity0.RESPONSAVEL,
                RomaneioNfSaida = entity0.ROMANEIO_NF_SAIDA,
                RomaneioProduto = entity0.ROMANEIO_PRODUTO,
                SerieNf = entity0.SERIE_NF,
                SerieNfEntrada = entity0.SERIE_NF_ENTRADA,
                TipoEntradaSaida = entity0.TIPO_ENTRADA_SAIDA,
                ValorTotal = entity0.VALOR_TOTAL,
                FiltroRep = ("FILIAL=" + EntityFunctions.Left(entity0.FILIAL + "                         ", ((long?)25)) + "{#}ROMANEIO_PRODUTO=" + entity0.ROMANEIO_PRODUTO),
                TabelaRep = "W_ETL_LOJA_TRANSITO_ENTRADAS"
            });
            // The hook receives the query by reference and may replace it. The query returned is
            // whatever it leaves.
            wLojaTransitoEntradas.OnSearching(ref query, true, null);
            return query;
        }

        /// <summary>
        /// Product rows use the same JSON wrapper pattern: the call delegates, so both names return
        /// the same query.
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
        [wLojaTransitoEntradasProdutosQueryCustomAuthorization]
        [wLojaTransitoEntradasProdutosQueryCustomAuthorizationAuto]
        public IQueryable<wLojaTransitoEntradasProdutos> GetJsonwLojaTransitoEntradasProdutosNoAssociations()
        {
            return this.GetwLojaTransitoEntradasProdutosNoAssociations();
        }

    }
}
