/*
 * Exposes two RIA Services queries: one maps every row of the LOJA_VENDA_PROMOCAO_CUPOM entity set
 * into LojaVendaPromocaoCupom objects, and the other forwards to GetLojaVendaPgtoNoAssociations.
 */
using System.Linq;
using System.Data;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Objects.DataClasses;

using System.Data.Common;
using System.Data.Sql;
using System.Data.SqlClient;
using Beltaro.Data;
using Beltaro.POS9502.EDM;

namespace Beltaro.ETL9002.BO.LjEtlLojaVendaPgto {
    public partial class LjEtlLojaVendaPgtoDomainService {

		/// <summary>
		/// HasSideEffects = true makes clients invoke this query with POST rather than GET.
		/// </summary>
		[Query(HasSideEffects = true)]
		[LojaVendaPromocaoCupomQueryCustomAuthorization]
		public IQueryable<LojaVendaPromocaoCupom> GetLojaVendaPromocaoCupom() {
			// The projection is deferred, so client filters compose into a single database query;
			// with no filter, every row is returned.
			return base.ObjectContext.LOJA_VENDA_PROMOCAO_CUPOM.Select(entity0 => new LojaVendaPromocaoCupom {
				CodigoCupom = entity0.CODIGO_CUPOM,
				CodigoFilial = entity0.CODIGO_FILIAL,
				CouponId = entity0.COUPON_ID,
				DataHora = entity0.DATA_HORA,
				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
				DataVenda = entity0.DATA_VENDA,
				IdPromocao = entity0.ID_PROMOCAO,
				MensagemRetorno = entity0.MENSAGEM_RETORNO,
				PrefixoCupom = entity0.PREFIXO_CUPOM,
				StatusCupom = entity0.STATUS_CUPOM,
				Terminal = entity0.TERMINAL,
				Ticket = entity0.TICKET,
				VoucherNumber = entity0.VOUCHER_NUMBER
			});
		}

		/// <summary>
		/// HasSideEffects = false lets clients call this query with GET.
		/// </summary>
		[Query(HasSideEffects = false)]
		[LojaVendaPgtoQueryCustomAuthorization]
		public IQueryable<LojaVendaPgto> GetJsonLojaVendaPgtoNoAssociations() {
			return GetLojaVendaPgtoNoAssociations();
		}
    }
}
