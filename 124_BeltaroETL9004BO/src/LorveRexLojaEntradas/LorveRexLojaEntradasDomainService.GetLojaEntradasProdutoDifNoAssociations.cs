/*
 * Returns the rows of the LOJA_ENTRADAS_PRODUTO_DIF table as LojaEntradasProdutoDif objects,
 * copying only column values and setting no related entities. A one-time authorization check on
 * the service instance runs first, and then a deferred query is returned. Because the result is an
 * IQueryable, any filter, sort or paging the caller adds is folded into the same database query.
 */
using System;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using System.ServiceModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using System.Data.Objects;
using System.Data.Objects.SqlClient;
using System.Transactions;
using System.Xml.Serialization;
using Beltaro.Business.Tools;
using Beltaro.POS9508.EDM;

//Implementa a classe LorveRexLojaEntradasDomainService que implementa as funções da entidade LojaEntradasProdutoDif.
namespace Beltaro.ETL9004.BO.LorveRexLojaEntradas
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
    public partial class LorveRexLojaEntradasDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {      
        /// <summary>
        /// Function that get all LojaEntradasProdutoDifs
        /// </summary>        
        [Query(HasSideEffects = true), LojaEntradasProdutoDifQueryCustomAuthorizationAuto]
        [LojaEntradasProdutoDifQueryCustomAuthorization]
        public IQueryable<LojaEntradasProdutoDif> GetLojaEntradasProdutoDifNoAssociations()
        {

            // IsSecure is per service instance, so once a check has passed, later calls on that
            // instance skip the block below.
            if (!this.IsSecure)
            {
                // Both the operation name and the list are wrapped in commas, so only a whole name
                // matches. For example, "GetLojaEntradasProdutoDifNoAssociations" becomes
                // ",GetLojaEntradasProdutoDifNoAssociations," and is found, so the check here is
                // skipped. A partial name such as "LojaEntradasProdutoDif" becomes
                // ",LojaEntradasProdutoDif," and is not found. A missing authorization context,
                // service context or operation also forces the check.
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || !",GetLojaEntradasProdutoDifNoAssociations,GetJsonLojaEntradasProdutoDifNoAssociations,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))            
            {	
			// The attribute is created and called directly with this service, rather than being
			// left to the framework.
			var securityResult = new LojaEntradasProdutoDifQueryCustomAuthorizationAutoAttribute().Authorize(this);
			if (securityResult != AuthorizationResult.Allowed)
			{
				// Any result other than Allowed stops the call here with that result's message,
				// before any query is built.
				throw new DomainException(securityResult.ErrorMessage);
			}
			// Set only after a successful check, so a refused call leaves the flag false and the
			// next call checks again.
			this.IsSecure = true;	
			}
			}

            // Nothing runs against the database yet. The query executes when the caller enumerates
            // it, and Entity Framework turns the projection into a select of just these columns.
            return from entity0 in
                       this.ObjectContext.LOJA_ENTRADAS_PRODUTO_DIF
                   select
            new LojaEntradasProdutoDif
            {
                // Each property takes the column with the matching upper-case name. The En fields
                // are listed in text order (En1, En10, …, En2), but each still maps to its own
                // numbered column.
                CorProduto = entity0.COR_PRODUTO,
                CorSortidaTrocada = entity0.COR_SORTIDA_TROCADA,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                En1 = entity0.EN1,
                En10 = entity0.EN10,
                En11 = entity0.EN11,
                En12 = entity0.EN12,
                En13 = entity0.EN13,
                En14 = entity0.EN14,
                En15 = entity0.EN15,
                En16 = entity0.EN16,
                En17 = entity0.EN17,
                En18 = entity0.EN18,
                En19 = entity0.EN19,
                En2 = entity0.EN2,
                En20 = entity0.EN20,
                En21 = entity0.EN21,
                En22 = entity0.EN22,
                En23 = entity0.EN23,
                En24 = entity0.EN24,
                En25 = entity0.EN25,
                En26 = entity0.EN26,
                En27 = entity0.EN27,
                En28 = entity0.EN28,
                En29 = entity0.EN29,
                En3 = entity0.EN3,
                En30 = entity0.EN30,
                En31 = entity0.EN31,
                En32 = entity0.EN32,
                En33 = entity0.EN33,
                En34 = entity0.EN34,
                En35 = entity0.EN35,
                En36 = entity0.EN36,
                En37 = entity0.EN37,
                En38 = entity0.EN38,
                En39 = entity0.EN39,
                En4 = entity0.EN4,
                En40 = entity0.EN40,
                En41 = entity0.EN41,
                En42 = entity0.EN42,
                En43 = entity0.EN43,
                En44 = entity0.EN44,
                En45 = entity0.EN45,
                En46 = entity0.EN46,
                En47 = entity0.EN47,
                En48 = entity0.EN48,
                En5 = entity0.EN5,
                En6 = entity0.EN6,
                En7 = entity0.EN7,
                En8 = entity0.EN8,
                En9 = entity0.EN9,
                EntregaPedido = entity0.ENTREGA_PEDIDO,
                Filial = entity0.FILIAL,
                LjItemPedido = entity0.LJ_ITEM_PEDIDO,
                Pedido = entity0.PEDIDO,
                PedidoCompra = entity0.PEDIDO_COMPRA,
                Preco1 = entity0.PRECO1,
                Preco2 = entity0.PRECO2,
                Preco3 = entity0.PRECO3,
                Preco4 = entity0.PRECO4,
                Produto = entity0.PRODUTO,
                QtdeEntrada = entity0.QTDE_ENTRADA,
                RomaneioProduto = entity0.ROMANEIO_PRODUTO,
                Valor = entity0.VALOR
            };
        }

    }

}
