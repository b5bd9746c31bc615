/*
 * Returns entries from the LOJA_ENTRADAS_DIF table as LojaEntradasDif objects, with an explicit
 * authorization check run first unless the service instance is already marked secure. The IsSecure
 * flag is shared state: once a check passes, later calls on the same instance skip it. A second
 * query returns GetLojaTransitoEntradas's result under its own authorization attributes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using Beltaro.Data;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.POS9508.EDM;
using Beltaro.Business.Tools;
using System.Linq.Expressions;
using System.Data.Objects;

namespace Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas {
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
    public partial class LorveRexLojaTransitoEntradasDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext {

        [LojaEntradasDifQueryCustomAuthorization]
        [LojaEntradasDifQueryCustomAuthorizationAuto]

        [Query(HasSideEffects = true)]
        public IQueryable<LojaEntradasDif> GetLojaEntradasDifNoAssociations() {
            if (!IsSecure) {
                // The explicit check is skipped only when both contexts exist and the current
                // operation is one of the two listed names. Commas wrap the list and the name so
                // only whole names match: ",GetLojaEntradasDif," is not found, though
                // "GetLojaEntradasDif" alone would match inside the list.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetLojaEntradasDifNoAssociations,GetJsonLojaEntradasDifNoAssociations,".Contains("," + ServiceContext.Operation.Name + ",")) {
                    AuthorizationResult resultAuto = new LojaEntradasDifQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (resultAuto != AuthorizationResult.Allowed) {
                        // A denied result stops the query with the result's message, so no rows
                        // are returned.
                        throw new DomainException(resultAuto.ErrorMessage);
                    }
                    // Set only after a passed check; a call skipped by operation name leaves the
                    // flag unchanged.
                    IsSecure = true;
                }
            }

            // The query stays deferred, so filters or paging added by the caller run in the
            // database. Columns are copied one to one and no related data is loaded.
            return from entity in this.ObjectContext.LOJA_ENTRADAS_DIF
                   select new LojaEntradasDif {
                       CgcFornecedor = entity.CGC_FORNECEDOR,
                       CodigoTabPreco = entity.CODIGO_TAB_PRECO,
                       DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA,
                       DataSaida = entity.DATA_SAIDA,
                       DescTipoEntradaSaida = entity.DESC_TIPO_ENTRADA_SAIDA,
                       Emissao = entity.EMISSAO,
                       EntradaCancelada = entity.ENTRADA_CANCELADA,
                       EntradaConferida = entity.ENTRADA_CONFERIDA,
                       EntradaPor = entity.ENTRADA_POR,
                       EntradaSemProdutos = entity.ENTRADA_SEM_PRODUTOS,
                       FatorPreco = entity.FATOR_PRECO,
                       Filial = entity.FILIAL,
                       FilialOrigem = entity.FILIAL_ORIGEM,
                       Fornecedor = entity.FORNECEDOR,
                       NumeroNfTransferencia = entity.NUMERO_NF_TRANSFERENCIA,
                       Obs = entity.OBS,
                       PedidoStatusLoja = entity.PEDIDO_STATUS_LOJA,
                       PopulouProdutosDif = entity.POPULOU_PRODUTOS_DIF,
                       QtdeNaoConferida = entity.QTDE_NAO_CONFERIDA,
                       QtdeTotal = entity.QTDE_TOTAL,
                       Responsavel = entity.RESPONSAVEL,
                       RomaneioNfSaida = entity.ROMANEIO_NF_SAIDA,
                       RomaneioProduto = entity.ROMANEIO_PRODUTO,
                       SerieNfEntrada = entity.SERIE_NF_ENTRADA,
                       StatusTransito = entity.STATUS_TRANSITO,
                       TipoEntradaSaida = entity.TIPO_ENTRADA_SAIDA,
                       ValorNaoConferido = entity.VALOR_NAO_CONFERIDO,
                       ValorTotal = entity.VALOR_TOTAL
                   };
        }

        [LojaTransitoEntradasQueryCustomAuthorizationAuto]
        [LojaTransitoEntradasQueryCustomAuthorization]

        [Query(HasSideEffects = false)]
        public IQueryable<LojaTransitoEntradas> GetJsonLojaTransitoEntradas() {
            // Returns the other query unchanged; only the authorization attributes differ.
            return this.GetLojaTransitoEntradas();
        }
    }
}
