/*
 * Exposes purchase-order product rows as wLojaCompraProduto objects, guarded by an authorization
 * check. Unless the service is already marked secure, calls whose operation name is in the listed
 * set pass through untouched, and every other call runs the auto authorization attribute by hand
 * and throws on refusal. A second service instance sharing the EDM, headers and secure flag then
 * supplies the source rows, which are copied field by field.
 */
#pragma warning disable 1591

namespace Beltaro.ETL9001.BO.LjEtlLojaCompras {
    using System;
using Beltaro.POS9503.EDM;
using System.Transactions;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Linq;
using Beltaro.Data;
using Beltaro.Business.Tools;
using System.Data.Objects;
               
    using System.ServiceModel.DomainServices.Server.ApplicationServices;

    
    public partial class LjEtlLojaComprasDomainService
    {
		[wLojaCompraProdutoQueryCustomAuthorizationAuto]
		[Query(HasSideEffects=true)]
        [wLojaCompraProdutoQueryCustomAuthorization]
        public IQueryable<wLojaCompraProduto> GetwLojaCompraProduto() {

			if(!this.IsSecure){
			    // Wrapping both the list and the name in commas makes this a whole-name match:
			    // ",GetwLojaCompraProduto," is found, but a partial name such as "wLojaCompra"
			    // gives ",wLojaCompra," and is not.
			    if(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetwLojaCompraProduto,GetJsonwLojaCompraProduto,".Contains("," + ServiceContext.Operation.Name + ",")){
			    }else{
			        // Calls that reach here, such as those without a service context or with
			        // another operation name, check authorization directly.
			        var kv = new wLojaCompraProdutoQueryCustomAuthorizationAutoAttribute();
				    var r = kv.Authorize(this);
				    if (r != AuthorizationResult.Allowed){
					    // A refusal stops the query before any data source is built.
					    throw new DomainException(r.ErrorMessage);
				    }
				    // Marking the instance secure skips this check on later calls to the same
				    // instance.
				    this.IsSecure = true;
			    }
			}
            // Passing IsSecure on lets the inner service skip repeating the check.
            var dcs = new LjEtlLojaComprasDomainService(this.GetEDM(), this.Headers) { IsSecure = this.IsSecure };
            	
            // The result stays an unexecuted IQueryable, so callers can compose filters before it
            // runs; ItemPedido has no source column and is always set to zero.
            return from p in dcs.GetComprasProdutoNoAssociations()
            select new wLojaCompraProduto {
			Ce1 = p.Ce1,
			Ce10 = p.Ce10,
			Ce11 = p.Ce11,
			Ce12 = p.Ce12,
			Ce13 = p.Ce13,
			Ce14 = p.Ce14,
			Ce15 = p.Ce15,
			Ce16 = p.Ce16,
			Ce17 = p.Ce17,
			Ce18 = p.Ce18,
			Ce19 = p.Ce19,
			Ce2 = p.Ce2,
			Ce20 = p.Ce20,
			Ce21 = p.Ce21,
			Ce22 = p.Ce22,
			Ce23 = p.Ce23,
			Ce24 = p.Ce24,
			Ce25 = p.Ce25,
			Ce26 = p.Ce26,
			Ce27 = p.Ce27,
			Ce28 = p.Ce28,
			Ce29 = p.Ce29,
			Ce3 = p.Ce3,
			Ce30 = p.Ce30,
			Ce31 = p.Ce31,
			Ce32 = p.Ce32,
			Ce33 = p.Ce33,
			Ce34 = p.Ce34,
			Ce35 = p.Ce35,
			Ce36 = p.Ce36,
			Ce37 = p.Ce37,
			Ce38 = p.Ce38,
			Ce39 = p.Ce39,
			Ce4 = p.Ce4,
			Ce40 = p.Ce40,
			Ce41 = p.Ce41,
			Ce42 = p.Ce42,
			Ce43 = p.Ce43,
			Ce44 = p.Ce44,
			Ce45 = p.Ce45,
			Ce46 = p.Ce46,
			Ce47 = p.Ce47,
			Ce48 = p.Ce48,
			Ce5 = p.Ce5,
			Ce6 = p.Ce6,
			Ce7 = p.Ce7,
			Ce8 = p.Ce8,
			Ce9 = p.Ce9,
			Co1 = p.Co1,
			Co10 = p.Co10,
			Co11 = p.Co11,
			Co12 = p.Co12,
			Co13 = p.Co13,
			Co14 = p.Co14,
			Co15 = p.Co15,
			Co16 = p.Co16,
			Co17 = p.Co17,
			Co18 = p.Co18,
			Co19 = p.Co19,
			Co2 = p.Co2,
			Co20 = p.Co20,
			Co21 = p.Co21,
			Co22 = p.Co22,
			Co23 = p.Co23,
			Co24 = p.Co24,
			Co25 = p.Co25,
			Co26 = p.Co26,
			Co27 = p.Co27,
			Co28 = p.Co28,
			Co29 = p.Co29,
			Co3 = p.Co3,
			Co30 = p.Co30,
			Co31 = p.Co31,
			Co32 = p.Co32,
			Co33 = p.Co33,
			Co34 = p.Co34,
			Co35 = p.Co35,
			Co36 = p.Co36,
			Co37 = p.Co37,
			Co38 = p.Co38,
			Co39 = p.Co39,
			Co4 = p.Co4,
			Co40 = p.Co40,
			Co41 = p.Co41,
			Co42 = p.Co42,
			Co43 = p.Co43,
			Co44 = p.Co44,
			Co45 = p.Co45,
			Co46 = p.Co46,
			Co47 = p.Co47,
			Co48 = p.Co48,
			Co5 = p.Co5,
			Co6 = p.Co6,
			Co7 = p.Co7,
			Co8 = p.Co8,
			Co9 = p.Co9,
			CorProduto = p.CorProduto,
			Custo1 = p.Custo1,
			Custo2 = p.Custo2,
			Custo3 = p.Custo3,
			Custo4 = p.Custo4,
			DataParaTransferencia = p.DataParaTransferencia,
			DescontoItem = p.DescontoItem,
			Entrega = p.Entrega,
			ItemPedido = (short)0,
			Pedido = p.Pedido,
			Produto = p.Produto,
			QtdeEntregar = p.QtdeEntregar,
			QtdeEntregue = p.QtdeEntregue,
			QtdeOriginal = p.QtdeOriginal,
			ValorEntregar = p.ValorEntregar,
			ValorEntregue = p.ValorEntregue,
			ValorOriginal = p.ValorOriginal
			};
		}
	}
}
