/*
 * Serves a domain-service query over the W_ETL_PRODUTOS_PRECO_FILIAL view that returns only rows
 * flagged for retail stores that are either status 3 or inactive, projected into
 * WEtlProdutosPrecoFilial records. Before building the query, it runs the auto-authorization
 * attribute by hand unless IsSecure is already set or the current operation is one of the two
 * listed names. Each record gets a replication key string and table name. The query is then passed
 * to the OnSearching hook, which may replace it.
 */
namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecoFilial2
{
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Data;
	using System.Linq;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using Beltaro.POS9531.EDM;
	using System.ServiceModel.DomainServices.EntityFramework;
	using Beltaro.Tools;

	/// <summary>
	/// Web Services para Produtos preco filial.
	/// </summary>
	public partial class LjEtlProdutosPrecoFilial2DomainService : LinqToEntitiesDomainService<POS9531>, Beltaro.Data.IDataServiceContext {
		
		/// <summary>
		/// Descrição de LjEtlProdutosPrecoFilial2: copia dos dados da tabela específica
		/// </summary>
		[QueryAttribute(HasSideEffects = true)]
		[WEtlProdutosPrecoFilialQueryCustomAuthorizationAuto()]
		[WEtlProdutosPrecoFilialQueryCustomAuthorization()]
		public IQueryable<WEtlProdutosPrecoFilial> GetWEtlProdutosPrecoFilial() {
            
            if (this.IsSecure == false)
            {
                // The name is wrapped in commas so only whole names match; for example,
                // "WEtlProdutosPrecoFilial" fails because ",WEtlProdutosPrecoFilial," is not in
                // the list, while "GetWEtlProdutosPrecoFilial" passes and skips this check.
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || !",GetWEtlProdutosPrecoFilial,GetJsonWEtlProdutosPrecoFilial,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    WEtlProdutosPrecoFilialQueryCustomAuthorizationAutoAttribute sa = new WEtlProdutosPrecoFilialQueryCustomAuthorizationAutoAttribute();
                    AuthorizationResult ar = sa.Authorize(this);
                    // Any result other than Allowed aborts the query with the authorizer's
                    // message.
                    if (ar != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(ar.ErrorMessage);
                    }
                    // Once set, later calls that see IsSecure as true skip this whole block.
                    this.IsSecure = true;
                }

            }

            // The query is deferred and runs when enumerated. A row with ENVIA_LOJA_VAREJO true,
            // TIPO_STATUS_PRODUTO 1 and INATIVO false is excluded, while the same row with INATIVO
            // true is included.
            var qr = from entity0 in this.ObjectContext.W_ETL_PRODUTOS_PRECO_FILIAL
                            .Where(entity0 => ((entity0.ENVIA_LOJA_VAREJO == true) && ((entity0.TIPO_STATUS_PRODUTO == 3) || (entity0.INATIVO == true))))
                     select new WEtlProdutosPrecoFilial()
                     {
                         // FiltroRep joins the four key columns as NAME=value pairs separated by
                         // "{#}", for example
                         // "CODIGO_TAB_PRECO=01{#}COR_PRODUTO=02{#}FILIAL=X{#}PRODUTO=Y".
                         CodigoTabPreco = entity0.CODIGO_TAB_PRECO,
                         CorProduto = entity0.COR_PRODUTO,
                         DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                         EnviaLojaVarejo = entity0.ENVIA_LOJA_VAREJO,
                         FatorPrecoBase = entity0.FATOR_PRECO_BASE,
                         Filial = entity0.FILIAL,
                         FimPromocao = entity0.FIM_PROMOCAO,
                         Inativo = entity0.INATIVO,
                         InicioPromocao = entity0.INICIO_PROMOCAO,
                         LxHash = entity0.LX_HASH,
                         LxStatusRegistro = entity0.LX_STATUS_REGISTRO,
                         MarkUpPrevisto = entity0.MARK_UP_PREVISTO,
                         Preco1 = entity0.PRECO1,
                         Preco2 = entity0.PRECO2,
                         Preco3 = entity0.PRECO3,
                         Preco4 = entity0.PRECO4,
                         PrecoLiquido1 = entity0.PRECO_LIQUIDO1,
                         PrecoLiquido2 = entity0.PRECO_LIQUIDO2,
                         PrecoLiquido3 = entity0.PRECO_LIQUIDO3,
                         PrecoLiquido4 = entity0.PRECO_LIQUIDO4,
                         Produto = entity0.PRODUTO,
                         PromocaoDesconto = entity0.PROMOCAO_DESCONTO,
                         RedeLojas = entity0.REDE_LOJAS,
                         TipoStatusProduto = entity0.TIPO_STATUS_PRODUTO,
                         FiltroRep = ("CODIGO_TAB_PRECO=" + entity0.CODIGO_TAB_PRECO + "{#}COR_PRODUTO=" + entity0.COR_PRODUTO + "{#}FILIAL=" + entity0.FILIAL + "{#}PRODUTO=" + entity0.PRODUTO), 
                         TabelaRep = "PRODUTOS_PRECO_FILIAL"
                     };

            var search = qr;

            // searchHandled is passed by value, so the hook cannot change it here, while search is
            // passed by ref so the hook can swap the query.
            bool searchHandled = false;
            // Execute search methods associated to OnSearching event.
            WEtlProdutosPrecoFilial.OnSearching(ref search, searchHandled, null);
			// The returned query may be the one the hook substituted.
			return search; 
		}

		/// <summary>
		/// This method only delegates, and unlike the method above it is marked as having no side
		/// effects.
		/// </summary>
		[QueryAttribute(HasSideEffects = false)]
		[WEtlProdutosPrecoFilialQueryCustomAuthorizationAuto()]
		[WEtlProdutosPrecoFilialQueryCustomAuthorization()]
		public IQueryable<WEtlProdutosPrecoFilial> GetJsonWEtlProdutosPrecoFilialNoAssociations() {		
			return GetWEtlProdutosPrecoFilialNoAssociations();
		}
	}
}
