/*
 * Exposes read queries over the POS9508 entity context that project inventory rows into Inventario
 * objects, with JSON-named entry points that delegate to the main query methods.
 * GetInventarioNoAssociations runs a custom authorization check by hand unless it was reached
 * through one of its own operation names, and records success in IsSecure. It then builds a
 * deferred query of valid, finalized inventories. Before returning, the query is passed to
 * Inventario.OnSearching, which receives it by reference.
 */
namespace Beltaro.ETL9004.BO.LorveRexInventario
{
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using SolsaDex.EDM;
    using Beltaro.POS9502.EDM;
    using Beltaro.POS9503.EDM;
    using Beltaro.POS9508.EDM;
    using Beltaro.POS9531.EDM;
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Transactions;
    /// <summary>
    /// Lógica da classe
    /// </summary>
    public partial class LorveRexInventarioDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        /// <summary>
        /// Consulta todos os posts de LorveRexInventario do data context atual.
        /// </summary>
        [Query()]
        [InventarioQueryCustomAuthorization()]
        [InventarioQueryCustomAuthorizationAuto()]
        public IQueryable<Inventario> GetJsonInventarioNoAssociations()
        {
            // Returns exactly the query built by GetInventarioNoAssociations, including its
            // authorization check.
            return this.GetInventarioNoAssociations();
        }

        /// <summary>
        /// Consulta todos os posts de LorveRexInventario do data context atual.
        /// </summary>
        [Query(HasSideEffects = true)]
        [InventarioQueryCustomAuthorization()]
        [InventarioQueryCustomAuthorizationAuto()]
        public IQueryable<Inventario> GetInventarioNoAssociations()
        {
            // Once IsSecure is true, the manual authorization below is skipped on later calls.
            if (!this.IsSecure)
            {
                // The operation name is wrapped in commas before the search so only whole names
                // match. For example, "GetInventario" becomes ",GetInventario,", which is not
                // found, so the check runs.
                if (((this.AuthorizationContext == null) || (this.ServiceContext == null)) || ((this.ServiceContext.Operation == null) || !(",GetInventarioNoAssociations,GetJsonInventarioNoAssociations,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))))
                {
                    // The attribute's Authorize is called directly with this service instance.
                    AuthorizationResult authorizationRes = new InventarioQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationRes == AuthorizationResult.Allowed)
                    {
                        this.IsSecure = true;
                    }
                    else
                    {
                        // Any result other than Allowed stops the query with that result's error
                        // message.
                        throw new DomainException(authorizationRes.ErrorMessage);
                    }
                }
            }
            // Only rows with VALIDO_E_FINALIZADO true are kept. The query stays deferred and runs
            // when enumerated.
            var _result = from entity0 in this.ObjectContext.INVENTARIO
                        	where entity0.VALIDO_E_FINALIZADO
                        select new Inventario
                        {
                        	ArquivoContagem=entity0.ARQUIVO_CONTAGEM, 
                        	CodigoInventario=entity0.CODIGO_INVENTARIO, 
                        	DataAjuste=entity0.DATA_AJUSTE, 
                        	DataParaTransferencia=entity0.DATA_PARA_TRANSFERENCIA, 
                        	DescInventario=entity0.DESC_INVENTARIO, 
                        	Emissao=entity0.EMISSAO, 
                        	EstoqueAjustado=entity0.ESTOQUE_AJUSTADO, 
                        	Filial=entity0.FILIAL, 
                        	Obs=entity0.OBS, 
                        	QtdeTotal=entity0.QTDE_TOTAL, 
                        	Responsavel=entity0.RESPONSAVEL, 
                        	ResponsavelAjuste=entity0.RESPONSAVEL_AJUSTE, 
                        	TodosProdutos=entity0.TODOS_PRODUTOS, 
                        	ValidoEFinalizado=entity0.VALIDO_E_FINALIZADO,
                        	FiltroRep = (((("CODIGO_INVENTARIO=" + entity0.CODIGO_INVENTARIO) + "{#}FILIAL=") + entity0.FILIAL)),
                        	TabelaRep = "INVENTARIO"
                        };
            // Because the query is passed by ref, OnSearching can replace it before it is
            // returned.
            Inventario.OnSearching(ref _result, true, null);
            return _result;
        }

        /// <summary>
        /// Consulta todos os posts de LorveRexInventarioProduto do data context atual.
        /// </summary>
        [Query()]
        [InventarioProdutoQueryCustomAuthorization()]
        [InventarioProdutoQueryCustomAuthorizationAuto()]
        public IQueryable<InventarioProduto> GetJsonInventarioProdutoNoAssociations()
        {
            // Returns the same query as GetInventarioProdutoNoAssociations.
            return this.GetInventarioProdutoNoAssociations();
        }
    }
}
