/*
 * Returns purchase-cancellation rows from the object context's COMPRAS_PROD_CANCELADA set as
 * ComprasProdCancelada objects, after an authorization step. Unless IsSecure is already set, the
 * method may run the custom authorization attribute by hand. A denial throws DomainException, and
 * a grant sets IsSecure. The result is an unexecuted IQueryable, so callers' filters and paging
 * compose with the projection before it runs.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

using IsolationLevel = System.Transactions.IsolationLevel;
using Beltaro.POS9503.EDM;

namespace Beltaro.ETL9001.BO.LjEtlLojaCompras {
	public partial class LjEtlLojaComprasDomainService {
		
		#region Métodos de consulta

		/// <summary>
		/// HasSideEffects = true makes RIA Services invoke this query by POST rather than a
		/// cacheable GET.
		/// </summary>
		[ComprasProdCanceladaQueryCustomAuthorization]
		[Query(HasSideEffects = true)]
		[ComprasProdCanceladaQueryCustomAuthorizationAuto]
		
		public IQueryable<ComprasProdCancelada> GetComprasProdCancelada() {
			if (!IsSecure) {
			// The manual check runs when the authorization context is missing or the current
			// operation is not one of the two names listed, because for those operations the
			// authorization attributes already apply; the commas around both sides stop a partial
			// name from matching.
			if (this.AuthorizationContext == null ||
						(this.ServiceContext == null ||
						this.ServiceContext.Operation == null ||
						!string.Concat(",GetComprasProdCancelada,GetJsonComprasProdCancelada,").Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))) {
					// The attribute is handed the domain service instance itself as the object to
					// authorize.
					var result = new ComprasProdCanceladaQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (result != AuthorizationResult.Allowed) {
						// The denial message from the authorization result is what the caller
						// receives.
						throw new DomainException(result.ErrorMessage);
					}
					// The flag is set only after a manual check succeeds, so later calls on this
					// same service instance skip the check entirely.
					this.IsSecure = true;
				}
			}
			// Each source column is copied to the property of matching name. A property left out
			// here keeps its default value in every returned object.
			return this.ObjectContext.COMPRAS_PROD_CANCELADA.Select(entity0 =>
				   new ComprasProdCancelada {
						Co1 = entity0.CO1,
						Co10 = entity0.CO10,
						Co11 = entity0.CO11,
						Co12 = entity0.CO12,
						Co13 = entity0.CO13,
						Co14 = entity0.CO14,
						Co15 = entity0.CO15,
						Co16 = entity0.CO16,
						Co17 = entity0.CO17,
						Co18 = entity0.CO18,
						Co19 = entity0.CO19,
						Co2 = entity0.CO2,
						Co20 = entity0.CO20,
						Co21 = entity0.CO21,
						Co22 = entity0.CO22,
						Co23 = entity0.CO23,
						Co24 = entity0.CO24,
						Co25 = entity0.CO25,
						Co26 = entity0.CO26,
						Co27 = entity0.CO27,
						Co28 = entity0.CO28,
						Co29 = entity0.CO29,
						Co3 = entity0.CO3,
						Co30 = entity0.CO30,
						Co31 = entity0.CO31,
						Co32 = entity0.CO32,
						Co33 = entity0.CO33,
						Co34 = entity0.CO34,
						Co35 = entity0.CO35,
						Co36 = entity0.CO36,
						Co37 = entity0.CO37,
						Co38 = entity0.CO38,
						Co39 = entity0.CO39,
						Co4 = entity0.CO4,
						Co40 = entity0.CO40,
						Co41 = entity0.CO41,
						Co42 = entity0.CO42,
						Co43 = entity0.CO43,
						Co44 = entity0.CO44,
						Co45 = entity0.CO45,
						Co46 = entity0.CO46,
						Co47 = entity0.CO47,
						Co48 = entity0.CO48,
						Co5 = entity0.CO5,
						Co6 = entity0.CO6,
						Co7 = entity0.CO7,
						Co8 = entity0.CO8,
						Co9 = entity0.CO9,
						CodigoMotivo = entity0.CODIGO_MOTIVO,
						CorProduto = entity0.COR_PRODUTO,
						Data = entity0.DATA,
						DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
						Entrega = entity0.ENTREGA,
						Item = entity0.ITEM,
						Pedido = entity0.PEDIDO,
						Produto = entity0.PRODUTO,
						QtdeCancelada = entity0.QTDE_CANCELADA
				   });
		}


		#endregion
	}
}
