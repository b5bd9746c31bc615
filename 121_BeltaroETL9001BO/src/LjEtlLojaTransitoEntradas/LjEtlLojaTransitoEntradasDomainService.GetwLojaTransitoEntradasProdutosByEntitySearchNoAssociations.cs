using System;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

using System.Linq.Expressions;
using Beltaro.Tools;
using System.ServiceModel.DomainServices;
using Beltaro.Data;
using Beltaro.Business.Tools;




namespace Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas
{
///<Summary>
///Classe da implementacao do Serviço de dados chamada LjEtlLojaTransitoEntradasDomainService.
///</Summary>
  


public partial class LjEtlLojaTransitoEntradasDomainService
{

		// Nome: Métodos de consulta de Lojas Transito Entradas
		// Data: 30/09/2015
		//
		// Métodos de consulta:
		//
		// 1) Consultar Json Paginado Loja Transito Entradas






    /// <summary>
    /// Consulta que retorna ou total de registros da consulta, ou o resultado propriamente dito,        
    /// sendo selecionados ou não. Os filtros são enviados por meio do primeiro parâmetro,
    /// que não é gerado de forma automática. A paginação é controlada pelos dois 
    /// últimos parâmetros.
    /// </summary>
    /// <returns>A lista dos registros, ou a contagem total de registros em formato JSON.</returns>
    /// <param name='serializedEntitySearch'>serializedEntitySearch</param>
    /// <param name='skip'>Número de registros a serem pulados. Usualmente usado no controle da paginação. Quando informado, a consulta é acionada em sua forma páginada.</param>
    /// <param name='take'>Número de registros a serem retornados pela consulta.</param>
    //
    // Nome: consulta paginada e json
    //    
    // Data: 30/09/2015         

    [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = false)]
     [LojaTransitoEntradasQueryCustomAuthorization]
    [LojaTransitoEntradasQueryCustomAuthorizationAuto]
    public IQueryable<LojaTransitoEntradas> GetJsonPagedLojaTransitoEntradas(string serializedEntitySearch, int skip, int take)
    {

        // The search string, skip and take are forwarded unchanged; filtering and paging are done
        // by GetPagedLojaTransitoEntradas.
        return this.GetPagedLojaTransitoEntradas(serializedEntitySearch, skip, take);
        

    }
    


	/// <summary>
	/// Consulta que recupera os Produto da Loja Transito Entradas selecionada pelo usuário.
	/// </summary>
	/// <param name='serializedEntitySearch'>Consulta de Produto da Loja Transito Entradas.</param>

	//
	// Nome: Consultar Produto da Loja Transito Entradas
	//
	// Data: 30/09/2015
	//
	[System.ServiceModel.DomainServices.Server.Query(HasSideEffects = true)]
	[wLojaTransitoEntradasProdutosQueryCustomAuthorization]
	[wLojaTransitoEntradasProdutosQueryCustomAuthorizationAuto]
	public IQueryable<wLojaTransitoEntradasProdutos> GetwLojaTransitoEntradasProdutosByEntitySearchNoAssociations(string serializedEntitySearch) {
		// The manual check runs only while this instance is not yet marked secure. Without
		// AuthorizationContext, ServiceContext or an operation, it runs too.
		if(!this.IsSecure) {
			// The operation name is wrapped in commas before the lookup so only whole names match:
			// "GetX" is not found inside ",GetXY,". This check is skipped only for the two listed
			// operation names; any other caller is checked here.
			if(!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetwLojaTransitoEntradasProdutosByEntitySearchNoAssociations,GetJsonwLojaTransitoEntradasProdutosByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))) {
				AuthorizationResult authorizationResult = new wLojaTransitoEntradasProdutosQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if(authorizationResult != AuthorizationResult.Allowed) {			          
          // Any result other than Allowed stops the query, and its message is returned to the
          // caller as a DomainException.
          throw new DomainException(authorizationResult.ErrorMessage);
				}
				else {
          // IsSecure is set only after an Allowed result, so later calls on this instance skip the
          // per-operation check.
          this.IsSecure = true;
				}
			}
		}
		if(serializedEntitySearch != null) {
			// Each "Exposed#Source" pair renames a filter field from its
			// wLojaTransitoEntradasProdutos name to the LojaEntradasProduto column it reads. Most
			// names are identical, but QtdeSaida maps to QtdeEntrada, and this must stay in step
			// with the projection below. A null search skips the rewrite and is passed on as null.
			serializedEntitySearch = Beltaro.Tools.EntitySearch.FilterExpressionFields(serializedEntitySearch, "wLojaTransitoEntradasProdutos", "LojaEntradasProduto", 0, new string[] {"CorProduto#CorProduto","DataParaTransferencia#DataParaTransferencia","En1#En1","En10#En10","En11#En11","En12#En12","En13#En13","En14#En14","En15#En15","En16#En16","En17#En17","En18#En18","En19#En19","En2#En2","En20#En20","En21#En21","En22#En22","En23#En23","En24#En24","En25#En25","En26#En26","En27#En27","En28#En28","En29#En29","En3#En3","En30#En30","En31#En31","En32#En32","En33#En33","En34#En34","En35#En35","En36#En36","En37#En37","En38#En38","En39#En39","En4#En4","En40#En40","En41#En41","En42#En42","En43#En43","En44#En44","En45#En45","En46#En46","En47#En47","En48#En48","En5#En5","En6#En6","En7#En7","En8#En8","En9#En9","EntregaPedido#EntregaPedido","Filial#Filial","PedidoCompra#PedidoCompra","Preco1#Preco1","Preco2#Preco2","Preco3#Preco3","Preco4#Preco4","Produto#Produto","QtdeSaida#QtdeEntrada","RomaneioProduto#RomaneioProduto","Valor#Valor","CorSortidaTrocada#CorSortidaTrocada","LjItemPedido#LjItemPedido","LjPedidoCompra#LjPedidoCompra"});
		}
		// The inner query runs on a separate service instance built from the same EDM and headers.
		LjEtlLojaTransitoEntradasDomainService toReturn = new LjEtlLojaTransitoEntradasDomainService(this.GetEDM(), this.Headers);
		// The authorization state is carried over, so the inner instance starts with the same
		// IsSecure value as this one.
		toReturn.IsSecure = this.IsSecure;
		// The projection repeats the field renaming used in the filter map: QtdeSaida is filled
		// from QtdeEntrada. Adding or renaming a projected field means updating both lists, or
		// filters on that field will not line up with the returned data.
		return toReturn.GetLojaEntradasProdutoByEntitySearchNoAssociations(serializedEntitySearch).Select(LojaEntradasProduto_Rep1 => new wLojaTransitoEntradasProdutos() {CorProduto = LojaEntradasProduto_Rep1.CorProduto, DataParaTransferencia = LojaEntradasProduto_Rep1.DataParaTransferencia, En1 = LojaEntradasProduto_Rep1.En1, En10 = LojaEntradasProduto_Rep1.En10, En11 = LojaEntradasProduto_Rep1.En11, En12 = LojaEntradasProduto_Rep1.En12, En13 = LojaEntradasProduto_Rep1.En13, En14 = LojaEntradasProduto_Rep1.En14, En15 = LojaEntradasProduto_Rep1.En15, En16 = LojaEntradasProduto_Rep1.En16, En17 = LojaEntradasProduto_Rep1.En17, En18 = LojaEntradasProduto_Rep1.En18, En19 = LojaEntradasProduto_Rep1.En19, En2 = LojaEntradasProduto_Rep1.En2, En20 = LojaEntradasProduto_Rep1.En20, En21 = LojaEntradasProduto_Rep1.En21, En22 = LojaEntradasProduto_Rep1.En22, En23 = LojaEntradasProduto_Rep1.En23, En24 = LojaEntradasProduto_Rep1.En24, En25 = LojaEntradasProduto_Rep1.En25, En26 = LojaEntradasProduto_Rep1.En26, En27 = LojaEntradasProduto_Rep1.En27, En28 = LojaEntradasProduto_Rep1.En28, En29 = LojaEntradasProduto_Rep1.En29, En3 = LojaEntradasProduto_Rep1.En3, En30 = LojaEntradasProduto_Rep1.En30, En31 = LojaEntradasProduto_Rep1.En31, En32 = LojaEntradasProduto_Rep1.En32, En33 = LojaEntradasProduto_Rep1.En33, En34 = LojaEntradasProduto_Rep1.En34, En35 = LojaEntradasProduto_Rep1.En35, En36 = LojaEntradasProduto_Rep1.En36, En37 = LojaEntradasProduto_Rep1.En37, En38 = LojaEntradasProduto_Rep1.En38, En39 = LojaEntradasProduto_Rep1.En39, En4 = LojaEntradasProduto_Rep1.En4, En40 = LojaEntradasProduto_Rep1.En40, En41 = LojaEntradasProduto_Rep1.En41, En42 = LojaEntradasProduto_Rep1.En42, En43 = LojaEntradasProduto_Rep1.En43, En44 = LojaEntradasProduto_Rep1.En44, En45 = LojaEntradasProduto_Rep1.En45, En46 = LojaEntradasProduto_Rep1.En46, En47 = LojaEntradasProduto_Rep1.En47, En48 = LojaEntradasProduto_Rep1.En48, En5 = LojaEntradasProduto_Rep1.En5, En6 = LojaEntradasProduto_Rep1.En6, En7 = LojaEntradasProduto_Rep1.En7, En8 = LojaEntradasProduto_Rep1.En8, En9 = LojaEntradasProduto_Rep1.En9, EntregaPedido = LojaEntradasProduto_Rep1.EntregaPedido, Filial = LojaEntradasProduto_Rep1.Filial, PedidoCompra = LojaEntradasProduto_Rep1.PedidoCompra, Preco1 = LojaEntradasProduto_Rep1.Preco1, Preco2 = LojaEntradasProduto_Rep1.Preco2, Preco3 = LojaEntradasProduto_Rep1.Preco3, Preco4 = LojaEntradasProduto_Rep1.Preco4, Produto = LojaEntradasProduto_Rep1.Produto, QtdeSaida = LojaEntradasProduto_Rep1.QtdeEntrada, RomaneioProduto = LojaEntradasProduto_Rep1.RomaneioProduto, Valor = LojaEntradasProduto_Rep1.Valor});
	}
	
}
}
