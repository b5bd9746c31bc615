/*
 * Projects rows of the document repository and discount reason tables from the data context into
 * entity objects, copying each column onto a property. Results stay IQueryable, so callers can add
 * filters or paging that run with the database query. Both discount reason queries build the same
 * projection.
 */
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.MobHelper;
using System.Net.Http;
using log4net;
using Beltaro.POSConector.BM;
using Newtonsoft.Json;

namespace Beltaro.AppPedido.BV.Pedido
{
	// Implements application logic using the ConectorPOS context.

	public partial class PedidoDomainService : DomainService
	{
		/// <summary>
		/// The Ignore attribute keeps the domain service from exposing this as a client operation,
		/// and only scalar columns are copied, including the document content.
		/// </summary>
		[Ignore]
		public IQueryable<LjvRepositorioDocumento> GetLjvRepositorioDocumentoNoAssociations() { return (from entity0 in this.DbContext.LJV_REPOSITORIO_DOCUMENTO select new LjvRepositorioDocumento{ ConteudoDocumento = entity0.CONTEUDO_DOCUMENTO, DiretorioDocumento = entity0.DIRETORIO_DOCUMENTO, IdAtendimento = entity0.ID_ATENDIMENTO, IdCaixaCtrl = entity0.ID_CAIXA_CTRL, IdDocumento = entity0.ID_DOCUMENTO, IdEcfOperacao = entity0.ID_ECF_OPERACAO, LxTipoDocumento = entity0.LX_TIPO_DOCUMENTO}); }
		[Ignore]
		public IQueryable<PosMotivoDesconto> GetPosMotivoDesconto() { return (from entity0 in this.DbContext.POS_MOTIVO_DESCONTO select new PosMotivoDesconto{ DescMotivoDesconto = entity0.DESC_MOTIVO_DESCONTO, IdMotivoDesconto = entity0.ID_MOTIVO_DESCONTO, CodigoDesconto = entity0.CODIGO_DESCONTO}); }
		/// <summary>
		/// Returns the same rows and fields as the query above, because the projections are
		/// identical.
		/// </summary>
		[Ignore]
		public IQueryable<PosMotivoDesconto> GetPosMotivoDescontoNoAssociations() { return (from entity0 in this.DbContext.POS_MOTIVO_DESCONTO select new PosMotivoDesconto{ DescMotivoDesconto = entity0.DESC_MOTIVO_DESCONTO, IdMotivoDesconto = entity0.ID_MOTIVO_DESCONTO, CodigoDesconto = entity0.CODIGO_DESCONTO}); }
	}
}
