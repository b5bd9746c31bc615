/*
 * Exposes read-only queries over the LOJA_ENTRADAS table, and one for its product lines, as WCF
 * RIA domain service operations. Each Json-named operation delegates to its non-Json counterpart,
 * so both names return the same query. GetLojaEntradasNoAssociations runs the custom authorization
 * check itself only when it is not called as one of its own two operations, and records success in
 * IsSecure. It then projects each row into a LojaEntradas object. The query is deferred, so the
 * projection, including the computed FiltroRep key, runs in the database when the caller
 * enumerates it.
 */
#pragma warning disable 1591

using System;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.POS9508.EDM;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Business.Tools;


// Implementation of Domain Service 'LorveRexLojaTransitoEntradasDomainService'
namespace Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
    public partial class LorveRexLojaTransitoEntradasDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        /// <summary>
        /// Fetch all LojaEntradas entities.
        /// </summary>
        [Query(HasSideEffects=false)]
        [LojaEntradasQueryCustomAuthorizationAuto()]
        [LojaEntradasQueryCustomAuthorization]
        public IQueryable<LojaEntradas> GetJsonLojaEntradasNoAssociations()
        {
            // Because this operation's name is in the list checked below, calling it directly
            // skips the manual authorization check there, just as calling the other operation
            // does.
            return this.GetLojaEntradasNoAssociations();
        }
        
        /// <summary>
        /// HasSideEffects=true makes RIA Services clients send this query as a POST instead of a
        /// GET, while the Json variant keeps GET.
        /// </summary>
        [Query(HasSideEffects=true)]
        [LojaEntradasQueryCustomAuthorizationAutoAttribute()]
        [LojaEntradasQueryCustomAuthorization]
        public IQueryable<LojaEntradas> GetLojaEntradasNoAssociations()
        {
            // The manual check runs only when IsSecure is false and either the context or
            // operation is missing, or the operation name is not one of the two listed names.
            // Wrapping both the list and the name in commas forces a whole-name match: an
            // operation named GetLojaEntradas becomes ",GetLojaEntradas,", which is not a
            // substring of the list, so it still triggers the check.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetLojaEntradasNoAssociations,GetJsonLojaEntradasNoAssociations,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))) {
                // A new instance of the attribute is created so the same rule applied to the
                // method declaratively is also enforced when the method is reached from another
                // operation.
                AuthorizationResult authResult = new LojaEntradasQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed) {
                    // Any result other than Allowed aborts the query with the attribute's message
                    // before any database access.
                    throw new DomainException(authResult.ErrorMessage);
                }
                // Marks this service instance as authorized, so later calls on it see IsSecure and
                // skip the check.
                this.IsSecure = true;
            }
            // FiltroRep pads FILIAL with 25 spaces and keeps the leftmost 25 characters, giving a
            // fixed-width field. For example, FILIAL "LOJA1" becomes "LOJA1" plus 20 spaces, so
            // the result reads "FILIAL=LOJA1" followed by 20 spaces, then "{#}ROMANEIO_PRODUTO="
            // and the romaneio value. A FILIAL longer than 25 characters is cut to 25. TabelaRep
            // tags every row with its source table name.
            return this.ObjectContext.LOJA_ENTRADAS.Select(entity0 =>
                                                                 new LojaEntradas
                                                                 {
                                                                     CgcFornecedor = entity0.CGC_FORNECEDOR,
                                                                     ChaveNfe = entity0.chave_nfe,
                                                                     CodigoTabPreco = entity0.CODIGO_TAB_PRECO,
                                                                     DataBaixaPedido = entity0.DATA_BAIXA_PEDIDO,
                                                                     DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                                                                     DataSaida = entity0.DATA_SAIDA,
                                                                     DescTipoEntradaSaida = entity0.DESC_TIPO_ENTRADA_SAIDA,
                                                                     Emissao = entity0.EMISSAO,
                                                                     EntradaCancelada = entity0.ENTRADA_CANCELADA,
                                                                     EntradaConferida = entity0.ENTRADA_CONFERIDA,
                                                                     EntradaEncerrada = entity0.ENTRADA_ENCERRADA,
                                                                     EntradaFiscalGerada = entity0.ENTRADA_FISCAL_GERADA,
                                                                     EntradaPor = entity0.ENTRADA_POR,
                                                                     EntradaSemProdutos = entity0.ENTRADA_SEM_PRODUTOS,
                                                                     EspecieSerie = entity0.ESPECIE_SERIE,
                                                                     FatorPreco = entity0.FATOR_PRECO,
                                                                     Filial = entity0.FILIAL,
                                                                     FilialOrigemFk = entity0.FILIAL_ORIGEM_FK,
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
                                                                     FiltroRep = (((("FILIAL=" + EntityFunctions.Left((entity0.FILIAL + "                         "), ((long?)(25))))
                                                                                    + "{#}ROMANEIO_PRODUTO=")
                                                                                   + entity0.ROMANEIO_PRODUTO)),
                                                                     TabelaRep = "LOJA_ENTRADAS",
                                                                 });
        }
        
        /// <summary>
        /// Fetch all LojaEntradasProduto entities.
        /// </summary>
        [Query(HasSideEffects=false)]
        [LojaEntradasProdutoQueryCustomAuthorizationAuto()]
        [LojaEntradasProdutoQueryCustomAuthorization]
        public IQueryable<LojaEntradasProduto> GetJsonLojaEntradasProdutoNoAssociations()
        {
            // Delegates unchanged to GetLojaEntradasProdutoNoAssociations, so this Json operation
            // yields exactly what that method yields.
            return this.GetLojaEntradasProdutoNoAssociations();
        }
    }
}
