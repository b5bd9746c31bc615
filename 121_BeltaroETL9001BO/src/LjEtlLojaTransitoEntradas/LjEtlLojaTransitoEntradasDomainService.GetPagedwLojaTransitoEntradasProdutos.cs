/*
 * Serves one page of in-transit store entry products: a serialized search is rewritten against the
 * LojaEntradasProduto entity, run through a fresh domain service, sorted, projected into
 * wLojaTransitoEntradasProdutos rows and cut with Skip/Take. An authorization check runs first
 * unless IsSecure is already set or the current operation is one of the two paged-query names. The
 * IsSecure flag is shared with the inner domain service so both instances carry the same
 * authorization state. A companion invoke method takes the same serialized search.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.POS9503.EDM;
using Beltaro.Tools;
using Beltaro.Data;
using System.Linq.Expressions;

namespace Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas
{
    public partial class LjEtlLojaTransitoEntradasDomainService
    {
        /// <summary>
        /// Query que retorna a página atual da tabela LojaEntradasProduto ID = {O que foi pesquisado na search} e alias no {o que está após o #}
        /// </summary>
        /// <param name="serializedEntitySearch">Definição de pesquisa</param>
        /// <param name="skip">Página atual</param>
        /// <param name="take">Quantidade de itens a mostrar na página</param>
        /// <returns>Página de produtos em trânsito</returns>
        [Query(HasSideEffects = true)]
        [wLojaTransitoEntradasProdutosQueryCustomAuthorization]
        [wLojaTransitoEntradasProdutosQueryCustomAuthorizationAuto]
        public IQueryable<wLojaTransitoEntradasProdutos> GetPagedwLojaTransitoEntradasProdutos(string serializedEntitySearch, int skip, int take)
        {
            if (!this.IsSecure)
            {
                //verifica se a autorização da query principal ser executada veio por dentro de uma operação, se vier, não exige autorização pois ela vai ser executada ainda fora da operação, no ultimo contexto válido.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedwLojaTransitoEntradasProdutos,GetJsonPagedwLojaTransitoEntradasProdutos,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
                    // The authorization attribute is run by hand here because the check is
                    // conditional. Any result other than Allowed stops the query before any data
                    // is read.
                    var authorizationResult = new wLojaTransitoEntradasProdutosQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        // IsSecure stays false on this path, so the next call on this instance
                        // checks again.
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    // Marking the instance as secure lets later calls on it skip the check, and
                    // the value is copied into the inner service below.
                    this.IsSecure = true;
                }
            }


            string EntitySearchFinal = serializedEntitySearch;
			// Each entry has the form "name#name". All entries pair a name with itself except
			// QtdeSaida#QtdeEntrada, which matches the projection below, where QtdeSaida is filled
			// from QtdeEntrada.
			EntitySearchFinal = Beltaro.Tools.EntitySearch.FilterExpressionFields(EntitySearchFinal, "wLojaTransitoEntradasProdutos", "LojaEntradasProduto", 0, new string [] {"CorProduto#CorProduto","DataParaTransferencia#DataParaTransferencia","En1#En1","En10#En10","En11#En11","En12#En12","En13#En13","En14#En14","En15#En15","En16#En16","En17#En17","En18#En18","En19#En19","En2#En2","En20#En20","En21#En21","En22#En22","En23#En23","En24#En24","En25#En25","En26#En26","En27#En27","En28#En28","En29#En29","En3#En3","En30#En30","En31#En31","En32#En32","En33#En33","En34#En34","En35#En35","En36#En36","En37#En37","En38#En38","En39#En39","En4#En4","En40#En40","En41#En41","En42#En42","En43#En43","En44#En44","En45#En45","En46#En46","En47#En47","En48#En48","En5#En5","En6#En6","En7#En7","En8#En8","En9#En9","EntregaPedido#EntregaPedido","Filial#Filial","PedidoCompra#PedidoCompra","Preco1#Preco1","Preco2#Preco2","Preco3#Preco3","Preco4#Preco4","Produto#Produto","QtdeSaida#QtdeEntrada","RomaneioProduto#RomaneioProduto","Valor#Valor","CorSortidaTrocada#CorSortidaTrocada","LjItemPedido#LjItemPedido","LjPedidoCompra#LjPedidoCompra"});
            // A separate service instance is built over the same EDM and Headers, so the entity
            // query runs with the caller's context and inherited IsSecure value.
            LjEtlLojaTransitoEntradasDomainService domainService = new LjEtlLojaTransitoEntradasDomainService(this.GetEDM(), Headers) { IsSecure = this.IsSecure };
            // The OrderBy is needed before Skip, because LINQ to Entities rejects Skip on an
            // unordered query. The query stays deferred, so ordering, projection and paging are
            // all sent to the database as one statement.
            var result = domainService.GetLojaEntradasProdutoByEntitySearchNoAssociations(EntitySearchFinal)
                .OrderBy(LojaEntradasProduto_Rep1 => LojaEntradasProduto_Rep1.CorProduto).Select(LojaEntradasProduto_Rep1 => new wLojaTransitoEntradasProdutos{CorProduto = LojaEntradasProduto_Rep1.CorProduto,DataParaTransferencia = LojaEntradasProduto_Rep1.DataParaTransferencia,En1 = LojaEntradasProduto_Rep1.En1,En10 = LojaEntradasProduto_Rep1.En10,En11 = LojaEntradasProduto_Rep1.En11,En12 = LojaEntradasProduto_Rep1.En12,En13 = LojaEntradasProduto_Rep1.En13,En14 = LojaEntradasProduto_Rep1.En14,En15 = LojaEntradasProduto_Rep1.En15,En16 = LojaEntradasProduto_Rep1.En16,En17 = LojaEntradasProduto_Rep1.En17,En18 = LojaEntradasProduto_Rep1.En18,En19 = LojaEntradasProduto_Rep1.En19,En2 = LojaEntradasProduto_Rep1.En2,En20 = LojaEntradasProduto_Rep1.En20,En21 = LojaEntradasProduto_Rep1.En21,En22 = LojaEntradasProduto_Rep1.En22,En23 = LojaEntradasProduto_Rep1.En23,En24 = LojaEntradasProduto_Rep1.En24,En25 = LojaEntradasProduto_Rep1.En25,En26 = LojaEntradasProduto_Rep1.En26,En27 = LojaEntradasProduto_Rep1.En27,En28 = LojaEntradasProduto_Rep1.En28,En29 = LojaEntradasProduto_Rep1.En29,En3 = LojaEntradasProduto_Rep1.En3,En30 = LojaEntradasProduto_Rep1.En30,En31 = LojaEntradasProduto_Rep1.En31,En32 = LojaEntradasProduto_Rep1.En32,En33 = LojaEntradasProduto_Rep1.En33,En34 = LojaEntradasProduto_Rep1.En34,En35 = LojaEntradasProduto_Rep1.En35,En36 = LojaEntradasProduto_Rep1.En36,En37 = LojaEntradasProduto_Rep1.En37,En38 = LojaEntradasProduto_Rep1.En38,En39 = LojaEntradasProduto_Rep1.En39,En4 = LojaEntradasProduto_Rep1.En4,En40 = LojaEntradasProduto_Rep1.En40,En41 = LojaEntradasProduto_Rep1.En41,En42 = LojaEntradasProduto_Rep1.En42,En43 = LojaEntradasProduto_Rep1.En43,En44 = LojaEntradasProduto_Rep1.En44,En45 = LojaEntradasProduto_Rep1.En45,En46 = LojaEntradasProduto_Rep1.En46,En47 = LojaEntradasProduto_Rep1.En47,En48 = LojaEntradasProduto_Rep1.En48,En5 = LojaEntradasProduto_Rep1.En5,En6 = LojaEntradasProduto_Rep1.En6,En7 = LojaEntradasProduto_Rep1.En7,En8 = LojaEntradasProduto_Rep1.En8,En9 = LojaEntradasProduto_Rep1.En9,EntregaPedido = LojaEntradasProduto_Rep1.EntregaPedido,Filial = LojaEntradasProduto_Rep1.Filial,PedidoCompra = LojaEntradasProduto_Rep1.PedidoCompra,Preco1 = LojaEntradasProduto_Rep1.Preco1,Preco2 = LojaEntradasProduto_Rep1.Preco2,Preco3 = LojaEntradasProduto_Rep1.Preco3,Preco4 = LojaEntradasProduto_Rep1.Preco4,Produto = LojaEntradasProduto_Rep1.Produto,QtdeSaida = LojaEntradasProduto_Rep1.QtdeEntrada,RomaneioProduto = LojaEntradasProduto_Rep1.RomaneioProduto,Valor = LojaEntradasProduto_Rep1.Valor});
            // skip counts rows, not pages: skip 40 with take 20 returns rows 41 to 60 of the
            // CorProduto ordering.
            return result.Skip(skip).Take(take);
        }
    
        /// <summary>
        /// HasSideEffects makes WCF RIA Services send this invoke as a POST, the same way the paged
        /// query above is marked.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public int GetwLojaTransitoEntradasCounting(String serializedEntitySearch)
        {

            return 1;
        }
    }
}
