/*
 * Builds the read query for product price rows, each projected with its matching price-log
 * entries. The query first runs an authorization check unless the service instance is already
 * marked secure, then lets Etl01ProdutosPrecos.OnSearching alter the query. The returned
 * IQueryable is deferred, so nothing is read until the caller enumerates it.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.POS9531.EDM;

namespace Beltaro.ETL9001.BO.LjEtlProdutos {
    using POS9531 = Beltaro.POS9531.EDM.POS9531;

    public partial class LjEtlProdutosDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext {

        [Query(HasSideEffects = true)]
        [Etl01ProdutosPrecosQueryCustomAuthorization]
        [Etl01ProdutosPrecosQueryCustomAuthorizationAuto]
        public IQueryable<Etl01ProdutosPrecos> GetEtl01ProdutosPrecos() {

            // Once authorization succeeds, IsSecure stays true, so later queries on this same
            // service instance skip the check.
            if (!this.IsSecure) {
                // Commas wrap both sides so only whole names match. For example, operation
                // "GetEtl01ProdutosPrecos" finds ",GetEtl01ProdutosPrecos," and skips this check,
                // while "GetEtl01" becomes ",GetEtl01," and still triggers it. A missing context
                // or operation always triggers it.
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || !",GetEtl01ProdutosPrecos,GetJsonEtl01ProdutosPrecos,".Contains("," + this.ServiceContext.Operation.Name + ",")) {
                    AuthorizationResult authResult = new Etl01ProdutosPrecosQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authResult != AuthorizationResult.Allowed) {
                        // Any result other than Allowed ends the query with the attribute's error
                        // message before any data is touched.
                        throw new DomainException(authResult.ErrorMessage);
                    } else {
                        this.IsSecure = true;
                    }
                }
            }

            // The select runs as one store query when enumerated, not per row in memory.
            var query = from entity0 in this.ObjectContext.PRODUTOS_PRECOS select new Etl01ProdutosPrecos {
                CodigoTabPreco = entity0.CODIGO_TAB_PRECO,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                FimPromocao = entity0.FIM_PROMOCAO,
                InicioPromocao = entity0.INICIO_PROMOCAO,
                LimiteDesconto = entity0.LIMITE_DESCONTO,
                LxHash = entity0.LX_HASH,
                Preco1 = entity0.PRECO1,
                Preco2 = entity0.PRECO2,
                Preco3 = entity0.PRECO3,
                Preco4 = entity0.PRECO4,
                PrecoLiquido1 = entity0.PRECO_LIQUIDO1,
                PrecoLiquido2 = entity0.PRECO_LIQUIDO2,
                PrecoLiquido3 = entity0.PRECO_LIQUIDO3,
                PrecoLiquido4 = entity0.PRECO_LIQUIDO4,
                Produto = entity0.PRODUTO,
                ProdutosPrecoLogList = from entity1 in this.ObjectContext.PRODUTOS_PRECO_LOG
                                       where entity1.CODIGO_TAB_PRECO == entity0.CODIGO_TAB_PRECO
                                          && entity1.PRODUTO == entity0.PRODUTO
                                       select new ProdutosPrecoLog()
{
// Log rows join to the price row on both CODIGO_TAB_PRECO and PRODUTO, so a product with no log
// entries gets an empty list.
CodigoTabPreco = entity1.CODIGO_TAB_PRECO,
DataAtivacao = entity1.DATA_ATIVACAO,
DataDigitacao = entity1.DATA_DIGITACAO,
DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA,
FimPromocao = entity1.FIM_PROMOCAO,
InicioPromocao = entity1.INICIO_PROMOCAO,
Preco1 = entity1.PRECO1,
Preco2 = entity1.PRECO2,
Preco3 = entity1.PRECO3,
Preco4 = entity1.PRECO4,
PrecoLiquido1 = entity1.PRECO_LIQUIDO1,
PrecoLiquido2 = entity1.PRECO_LIQUIDO2,
PrecoLiquido3 = entity1.PRECO_LIQUIDO3,
PrecoLiquido4 = entity1.PRECO_LIQUIDO4,
Processado = entity1.PROCESSADO,
Produto = entity1.PRODUTO,
PromocaoDesconto = entity1.PROMOCAO_DESCONTO}
,
                PromocaoDesconto = entity0.PROMOCAO_DESCONTO,
                UltAtualizacao = entity0.ULT_ATUALIZACAO};
            // The query is passed by reference, so OnSearching may replace it before it is
            // returned.
            Etl01ProdutosPrecos.OnSearching(ref query, false, null);
            return query;
        }
    }
}
