/*
 * Exposes rows of the LOJA_ENTRADAS_DIF table as LojaEntradasDif objects through domain-service
 * query operations. The JSON operations only delegate to the matching non-JSON query, so they all
 * return the same projection. GetLojaEntradasDif runs an explicit authorization check unless the
 * service is already marked secure or the current operation is one of its own two query names. A
 * check that passes sets the shared IsSecure flag, so later calls on the same service instance
 * skip it.
 */
#pragma warning disable 1591

namespace Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.POS9508.EDM;

    // Implements application logic using the POS9508 context.
    public partial class LorveRexLojaTransitoEntradasDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        /// <summary>
        /// Marked without side effects, unlike GetLojaEntradasDif, which RIA Services clients
        /// therefore call differently even though both return the same rows.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LojaEntradasDifQueryCustomAuthorizationAuto]
        [LojaEntradasDifQueryCustomAuthorization]
        public IQueryable<LojaEntradasDif> GetJsonLojaEntradasDif()
        {
            return GetLojaEntradasDif();
        }

        [LojaEntradasDifQueryCustomAuthorization]
        [LojaEntradasDifQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaEntradasDif> GetLojaEntradasDif()
        {
            if (!IsSecure)
            {
                // The name is wrapped in commas so only an exact match counts:
                // "GetJsonLojaEntradasDif" matches and skips the check, while a shorter name like
                // "GetLoja" does not. A missing context or operation, or a call from some other
                // operation, always runs the check.
                if ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || (!",GetLojaEntradasDif,GetJsonLojaEntradasDif,".Contains("," + ServiceContext.Operation.Name + ",")))
                {
                    AuthorizationResult result = new LojaEntradasDifQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        // A denied result stops the query with the authorizer's message instead of
                        // returning data.
                        throw new DomainException(result.ErrorMessage);
                    }
                    // Set only after a successful check, so failures are retried on every call.
                    IsSecure = true;
                }
            }
            // Returns a composable query; callers' filters and paging are added before it runs
            // against the database.
            return from entity0 in ObjectContext.LOJA_ENTRADAS_DIF
                select new LojaEntradasDif()
                {
                    // Each property copies one column unchanged, with no conversion or null
                    // handling.
                    CgcFornecedor = entity0.CGC_FORNECEDOR,
                    CodigoTabPreco = entity0.CODIGO_TAB_PRECO,
                    DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                    DataSaida = entity0.DATA_SAIDA,
                    DescTipoEntradaSaida = entity0.DESC_TIPO_ENTRADA_SAIDA,
                    Emissao = entity0.EMISSAO,
                    EntradaCancelada = entity0.ENTRADA_CANCELADA,
                    EntradaConferida = entity0.ENTRADA_CONFERIDA,
                    EntradaPor = entity0.ENTRADA_POR,
                    EntradaSemProdutos = entity0.ENTRADA_SEM_PRODUTOS,
                    FatorPreco = entity0.FATOR_PRECO,
                    Filial = entity0.FILIAL,
                    FilialOrigem = entity0.FILIAL_ORIGEM,
                    Fornecedor = entity0.FORNECEDOR,
                    NumeroNfTransferencia = entity0.NUMERO_NF_TRANSFERENCIA,
                    Obs = entity0.OBS,
                    PedidoStatusLoja = entity0.PEDIDO_STATUS_LOJA,
                    PopulouProdutosDif = entity0.POPULOU_PRODUTOS_DIF,
                    QtdeNaoConferida = entity0.QTDE_NAO_CONFERIDA,
                    QtdeTotal = entity0.QTDE_TOTAL,
                    Responsavel = entity0.RESPONSAVEL,
                    RomaneioNfSaida = entity0.ROMANEIO_NF_SAIDA,
                    RomaneioProduto = entity0.ROMANEIO_PRODUTO,
                    SerieNfEntrada = entity0.SERIE_NF_ENTRADA,
                    StatusTransito = entity0.STATUS_TRANSITO,
                    TipoEntradaSaida = entity0.TIPO_ENTRADA_SAIDA,
                    ValorNaoConferido = entity0.VALOR_NAO_CONFERIDO,
                    ValorTotal = entity0.VALOR_TOTAL
                };
        }

        /// <summary>
        /// Delegates to GetLojaEntradasDifNoAssociations instead of GetLojaEntradasDif.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LojaEntradasDifQueryCustomAuthorizationAuto]
        [LojaEntradasDifQueryCustomAuthorization]
        public IQueryable<LojaEntradasDif> GetJsonLojaEntradasDifNoAssociations()
        {
            return GetLojaEntradasDifNoAssociations();
        }
    }
}
