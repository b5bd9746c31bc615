/*
 * Exposes read-only queries for store entry records (LOJA_ENTRADAS) through a LINQ-to-Entities
 * domain service, including JSON-named variants that delegate to the plain queries. The entry
 * query first checks authorization, projects only closed entries into flat LojaEntradas objects
 * without associations, adds a replication filter string, and lets LojaEntradas.OnSearching adjust
 * the query before it is returned. The IsSecure flag is state shared across calls on one service
 * instance, so once a check passes, later calls skip it.
 */
#region using

using System;
using System.Data.Entity;
using System.Linq;
using System.Security;
using System.Security.Authentication;
using System.ServiceModel;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;

using Beltaro.POS9508.EDM;
using System.Data;
using System.Data.Common;
using Beltaro.Data;
using System.Data.Objects.DataClasses;
using System.Data.Objects;
using Beltaro.Tools;
using System.Security.Principal;

#endregion

namespace Beltaro.ETL9004.BO.LorveRexLojaEntradas{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
    [LorveRexLojaEntradasDomainServiceCustomAuthorization()]
    [EnableClientAccess()]
    public partial class LorveRexLojaEntradasDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext{

        [Query(HasSideEffects = false)]
        [LojaEntradasQueryCustomAuthorizationAuto()]
        [LojaEntradasQueryCustomAuthorization()]
        public IQueryable<LojaEntradas> GetJsonLojaEntradasNoAssociations() {
            // Delegates, so the client sees the same filtered projection; the operation name then
            // equals this method's name, which the guard below treats as already authorized by
            // attributes.
            return this.GetLojaEntradasNoAssociations();
        }

        [Query(HasSideEffects = true)]
        [LojaEntradasQueryCustomAuthorizationAuto()]
        [LojaEntradasQueryCustomAuthorization()]
        public IQueryable<LojaEntradas> GetLojaEntradasNoAssociations() {
            // IsSecure skips the manual check entirely once any earlier call on this instance has
            // passed it.
            if (!(this.IsSecure))
            {
                // The manual check runs when there is no authorization or service context, or when
                // the current operation is neither of the two entry queries, for example when
                // another operation calls this method directly and this method's attributes were
                // not the ones applied to that operation.
                if ((((this.AuthorizationContext == null) || (this.ServiceContext == null)) 
                            || ((this.ServiceContext.Operation == null) 
                            || (((string.Concat(",", this.ServiceContext.Operation.Name, ",")
                            .Contains(",GetLojaEntradasNoAssociations,") == false) && (",GetJsonLojaEntradasNoAssociations,"
                                        .Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")) == false))))))
                {
                    // Runs the same auto authorization attribute by hand, passing this service as
                    // the object to authorize.
                    System.ComponentModel.DataAnnotations.AuthorizationResult result = new LojaEntradasQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                    {
                        // A denied result becomes a DomainException carrying the attribute's error
                        // message.
                        throw new DomainException(result.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // Only rows whose ENTRADA_ENCERRADA casts to 1 are kept. FiltroRep joins the key
            // columns, so FILIAL 01 and ROMANEIO_PRODUTO 500 give
            // "FILIAL=01{#}ROMANEIO_PRODUTO=500".
            IQueryable<LojaEntradas> query9533 = base.ObjectContext.LOJA_ENTRADAS.Where(entity0 => ((short)entity0.ENTRADA_ENCERRADA == 1)).Select(entity0 => new LojaEntradas() {
                CgcFornecedor = entity0.CGC_FORNECEDOR,
                ChaveNfe = entity0.chave_nfe,
                CodigoTabPreco = entity0.CODIGO_TAB_PRECO,
                DataBaixaPedido = entity0.DATA_BAIXA_PEDIDO,
                DataEntradaConferida = entity0.DATA_ENTRADA_CONFERIDA,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                DataSaida = entity0.DATA_SAIDA,
                DescTipoEntradaSaida = entity0.DESC_TIPO_ENTRADA_SAIDA,
                Emissao = entity0.EMISSAO,
                EntradaCancelada = entity0.ENTRADA_CANCELADA,
                EntradaConferida = entity0.ENTRADA_CONFERIDA,
                EntradaEncerrada = entity0.ENTRADA_ENCERRADA,
                EntradaPor = entity0.ENTRADA_POR,
                EntradaSemProdutos = entity0.ENTRADA_SEM_PRODUTOS,
                FatorPreco = entity0.FATOR_PRECO,
                Filial = entity0.FILIAL,
                FilialOrigem = entity0.FILIAL_ORIGEM_FK,
                Fornecedor = entity0.FORNECEDOR,
                NumeroNfTransferencia = entity0.NUMERO_NF_TRANSFERENCIA,
                Obs = entity0.OBS,
                PedidoStatusLoja = entity0.PEDIDO_STATUS_LOJA,
                QtdeNaoConferida = entity0.QTDE_NAO_CONFERIDA,
                QtdeTotal = entity0.QTDE_TOTAL,
                Responsavel = entity0.RESPONSAVEL,
                RomaneioNfSaida = entity0.ROMANEIO_NF_SAIDA,
                RomaneioProduto = entity0.ROMANEIO_PRODUTO,
                SerieNfEntrada = entity0.SERIE_NF_ENTRADA,
                StatusTransito = entity0.STATUS_TRANSITO,
                TipoEntradaSaida = entity0.TIPO_ENTRADA_SAIDA,
                ValorNaoConferido = entity0.VALOR_NAO_CONFERIDO,
                ValorTotal = entity0.VALOR_TOTAL,
                FiltroRep = ((("FILIAL=" + entity0.FILIAL) 
                            + "{#}ROMANEIO_PRODUTO=") + entity0.ROMANEIO_PRODUTO),
                TabelaRep = "LOJA_ENTRADAS"
            });
            // The query is passed by reference, so OnSearching may replace it, and this method
            // returns whatever query it leaves in place.
            LojaEntradas.OnSearching(ref query9533, true, null);
            return query9533;
        }

        [Query(HasSideEffects = false)]
        [LojaEntradasProdutoQueryCustomAuthorizationAuto()]
        [LojaEntradasProdutoQueryCustomAuthorization()]
        public IQueryable<LojaEntradasProduto> GetJsonLojaEntradasProdutoNoAssociations() {
            // Returns the product query from GetLojaEntradasProdutoNoAssociations unchanged under
            // the JSON-facing name.
            return this.GetLojaEntradasProdutoNoAssociations();
        }
    }
}
