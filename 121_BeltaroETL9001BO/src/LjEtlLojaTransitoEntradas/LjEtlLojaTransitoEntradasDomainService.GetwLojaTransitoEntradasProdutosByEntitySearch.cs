/*
 * Serves the search query for the wLojaTransitoEntradasProdutos view over stored
 * LojaEntradasProduto rows. The main query first makes sure the caller is authorized, unless the
 * instance is already marked secure. It then rewrites the serialized search so it uses the
 * entity's field names. A helper service runs the search, and each row is projected into the view
 * type. Two Json methods pass the search string straight to the matching NoAssociations queries.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas
{
	public partial class LjEtlLojaTransitoEntradasDomainService
    {
		#region wLojaTransitoEntradasProdutos
		
		#region  GetwLojaTransitoEntradasProdutosByEntitySearch
		
		[Query(HasSideEffects=true)]
		[wLojaTransitoEntradasProdutosQueryCustomAuthorizationAuto]
		[wLojaTransitoEntradasProdutosQueryCustomAuthorization]
		public IQueryable<wLojaTransitoEntradasProdutos> GetwLojaTransitoEntradasProdutosByEntitySearch(String serializedEntitySearch)
		{
			// Authorization runs only while the instance is not marked secure. A passed check sets
			// IsSecure, and the helper service built below inherits that flag.
			if (!IsSecure)
			{
				// Wrapping the name in commas matches only whole operation names. For example,
				// ",GetwLojaTransitoEntradasProdutosByEntitySearch," is found, while
				// ",EntitySearch," is not. For this query or its Json counterpart, the empty
				// branch leaves checking to the operation's attributes and leaves IsSecure
				// unchanged.
				if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetwLojaTransitoEntradasProdutosByEntitySearch,GetJsonwLojaTransitoEntradasProdutosByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))
				{
				
				}
				else
				{
					// Any other route, such as a direct call from code, evaluates the same
					// authorization attribute by hand against this service. A refusal throws with
					// the attribute's error message.
					AuthorizationResult result = new wLojaTransitoEntradasProdutosQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (result != AuthorizationResult.Allowed)
					{
						  throw new DomainException(result.ErrorMessage);
					}
					IsSecure = true;
				}
			}
			
			String FilterExpression = serializedEntitySearch;
			// Each "view#entity" pair renames a field in the search to the entity's name. Every
			// pair keeps its name except QtdeSaida, which becomes QtdeEntrada, so a filter on
			// QtdeSaida tests the stored entry quantity.
			FilterExpression = EntitySearch.FilterExpressionFields(FilterExpression, "wLojaTransitoEntradasProdutos","LojaEntradasProduto",0,new string[]{"CorProduto#CorProduto","DataParaTransferencia#DataParaTransferencia","En1#En1","En10#En10","En11#En11","En12#En12","En13#En13","En14#En14","En15#En15","En16#En16","En17#En17","En18#En18","En19#En19","En2#En2","En20#En20","En21#En21","En22#En22","En23#En23","En24#En24","En25#En25","En26#En26","En27#En27","En28#En28","En29#En29","En3#En3","En30#En30","En31#En31","En32#En32","En33#En33","En34#En34","En35#En35","En36#En36","En37#En37","En38#En38","En39#En39","En4#En4","En40#En40","En41#En41","En42#En42","En43#En43","En44#En44","En45#En45","En46#En46","En47#En47","En48#En48","En5#En5","En6#En6","En7#En7","En8#En8","En9#En9","EntregaPedido#EntregaPedido","Filial#Filial","PedidoCompra#PedidoCompra","Preco1#Preco1","Preco2#Preco2","Preco3#Preco3","Preco4#Preco4","Produto#Produto","QtdeSaida#QtdeEntrada","RomaneioProduto#RomaneioProduto","Valor#Valor","CorSortidaTrocada#CorSortidaTrocada","LjItemPedido#LjItemPedido","LjPedidoCompra#LjPedidoCompra"});

			// The helper instance shares this service's EDM and headers and copies the secure
			// flag, so its query skips the authorization already passed here.
			LjEtlLojaTransitoEntradasDomainService bo = new LjEtlLojaTransitoEntradasDomainService(this.GetEDM(), this.Headers){IsSecure = IsSecure};
			
			
            IQueryable<LojaEntradasProduto> entities = bo.GetLojaEntradasProdutoByEntitySearchNoAssociations(FilterExpression);
			

			// The result stays an IQueryable, so nothing executes until the caller enumerates it.
			// QtdeSaida is filled from QtdeEntrada, matching the filter mapping above.
			IQueryable<wLojaTransitoEntradasProdutos> poco = entities.Select(p => new wLojaTransitoEntradasProdutos (){CorProduto = p.CorProduto,DataParaTransferencia = p.DataParaTransferencia,En1 = p.En1,En10 = p.En10,En11 = p.En11,En12 = p.En12,En13 = p.En13,En14 = p.En14,En15 = p.En15,En16 = p.En16,En17 = p.En17,En18 = p.En18,En19 = p.En19,En2 = p.En2,En20 = p.En20,En21 = p.En21,En22 = p.En22,En23 = p.En23,En24 = p.En24,En25 = p.En25,En26 = p.En26,En27 = p.En27,En28 = p.En28,En29 = p.En29,En3 = p.En3,En30 = p.En30,En31 = p.En31,En32 = p.En32,En33 = p.En33,En34 = p.En34,En35 = p.En35,En36 = p.En36,En37 = p.En37,En38 = p.En38,En39 = p.En39,En4 = p.En4,En40 = p.En40,En41 = p.En41,En42 = p.En42,En43 = p.En43,En44 = p.En44,En45 = p.En45,En46 = p.En46,En47 = p.En47,En48 = p.En48,En5 = p.En5,En6 = p.En6,En7 = p.En7,En8 = p.En8,En9 = p.En9,EntregaPedido = p.EntregaPedido,Filial = p.Filial,PedidoCompra = p.PedidoCompra,Preco1 = p.Preco1,Preco2 = p.Preco2,Preco3 = p.Preco3,Preco4 = p.Preco4,Produto = p.Produto,QtdeSaida = p.QtdeEntrada,RomaneioProduto = p.RomaneioProduto,Valor = p.Valor});
			return poco;
		}

		/// <summary>
		/// Json entry point that passes the search string unchanged to the wLojaTransitoEntradas
		/// query without associations, under that type's authorization attributes.
		/// </summary>
		[Query(HasSideEffects=false)]
		[wLojaTransitoEntradasQueryCustomAuthorizationAuto]
		[wLojaTransitoEntradasQueryCustomAuthorization]
		public IEnumerable<wLojaTransitoEntradas> GetJsonwLojaTransitoEntradasByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			return GetwLojaTransitoEntradasByEntitySearchNoAssociations(serializedEntitySearch);
		}
        /// <summary>
        /// Json entry point that passes the search string unchanged to the products query without
        /// associations.
        /// </summary>
        [wLojaTransitoEntradasProdutosQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
		[wLojaTransitoEntradasProdutosQueryCustomAuthorizationAuto]
        public IQueryable<wLojaTransitoEntradasProdutos> GetJsonwLojaTransitoEntradasProdutosByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetwLojaTransitoEntradasProdutosByEntitySearchNoAssociations(serializedEntitySearch);
        }
        #endregion
		#endregion wLojaTransitoEntradasProdutos
    }
}
