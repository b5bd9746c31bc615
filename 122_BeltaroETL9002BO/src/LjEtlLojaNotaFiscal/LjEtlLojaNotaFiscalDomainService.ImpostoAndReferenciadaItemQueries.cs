/*
 * Exposes two invoice-related tables, tax lines and referenced-invoice items, as composable client
 * queries on the shared domain service. Each query projects entity rows from the ObjectContext
 * into a flat type with one property per column. Each table gets a pair of methods: the base query
 * is marked HasSideEffects = true, which in WCF RIA Services makes clients call it by POST, and a
 * GetJson variant marked HasSideEffects = false returns that same query so it can be called by
 * GET. Two more GetJson methods wrap the no-association invoice and invoice item queries the same
 * way, and every method carries a custom authorization attribute for its entity type.
 */
using System.Linq;

namespace Beltaro.ETL9002.BO.LjEtlLojaNotaFiscal
{
	/// <summary>
	/// Representa LJ_ETL_Loja_Nota_Fiscal
	/// </summary>
	[System.ServiceModel.DomainServices.Hosting.EnableClientAccess()]
	[LjEtlLojaNotaFiscalDomainServiceCustomAuthorization()]
	[System.ServiceModel.DomainServices.DomainIdentifier("ProcessorOverviewLjEtlLojaNotaFiscalDomainService", CodeProcessor=typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
	public partial class LjEtlLojaNotaFiscalDomainService : System.ServiceModel.DomainServices.EntityFramework.LinqToEntitiesDomainService<Beltaro.POS9502.EDM.POS9502>,	Beltaro.Data.IDataServiceContext
	{
		[LojaNotaFiscalImpostoQueryCustomAuthorization()]
		[System.ServiceModel.DomainServices.Server.Query(HasSideEffects = false)]
		public System.Linq.IQueryable<LojaNotaFiscalImposto> GetJsonLojaNotaFiscalImposto()
		{
			// Returning the same IQueryable keeps client-requested filtering, sorting and paging
			// composable on the base projection, so both endpoints yield identical rows.
			return this.GetLojaNotaFiscalImposto();
		}
				
		[LojaNotaFiscalImpostoQueryCustomAuthorization()]
		[System.ServiceModel.DomainServices.Server.Query(HasSideEffects = true)]
		public System.Linq.IQueryable<LojaNotaFiscalImposto> GetLojaNotaFiscalImposto()
		{
			// The result stays an IQueryable, so Entity Framework translates the projection and
			// any client-applied operators into one SQL query, and no rows are read until it is
			// enumerated. Columns map one-to-one with nothing computed.
			return  
				this.ObjectContext.LOJA_NOTA_FISCAL_IMPOSTO.Select(entity0 => new LojaNotaFiscalImposto {
					AgregaAposDesconto = entity0.AGREGA_APOS_DESCONTO, 
					AgregaAposEncargo = entity0.AGREGA_APOS_ENCARGO, 
					AliqRegular = entity0.ALIQ_REGULAR, 
					BaseImposto = entity0.BASE_IMPOSTO, 
					BaseRegular = entity0.BASE_REGULAR, 
					CodigoFilial = entity0.CODIGO_FILIAL, 
					DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
					IdImposto = entity0.ID_IMPOSTO, 
					Incidencia = entity0.INCIDENCIA, 
					ItemImpressao = entity0.ITEM_IMPRESSAO, 
					NfNumero = entity0.NF_NUMERO, 
					SerieNf = entity0.SERIE_NF, 
					SubItemTamanho = entity0.SUB_ITEM_TAMANHO, 
					TaxaImposto = entity0.TAXA_IMPOSTO, 
					ValorImposto = entity0.VALOR_IMPOSTO, 
					ValorRegular = entity0.VALOR_REGULAR, 
				}
			);
		}
				
		[LojaNotaFiscalReferenciadaItemQueryCustomAuthorization()]
		[System.ServiceModel.DomainServices.Server.Query(HasSideEffects = false)]
		public System.Linq.IQueryable<LojaNotaFiscalReferenciadaItem> GetJsonLojaNotaFiscalReferenciadaItem()
		{
			return this.GetLojaNotaFiscalReferenciadaItem();
		}
				
		[System.ServiceModel.DomainServices.Server.Query(HasSideEffects = true)]
		[LojaNotaFiscalReferenciadaItemQueryCustomAuthorization()]
		public System.Linq.IQueryable<LojaNotaFiscalReferenciadaItem> GetLojaNotaFiscalReferenciadaItem()
		{
			// This uses the same column-for-column projection with no filter, so every row in the
			// table is reachable, subject only to client query operators.
			return  
				this.ObjectContext.LOJA_NOTA_FISCAL_REFERENCIADA_ITEM.Select(entity0 => new LojaNotaFiscalReferenciadaItem {
					ChaveacessoRef = entity0.CHAVEACESSO_REF, 
					ChaveNfeRef = entity0.CHAVE_NFE_REF, 
					CodigoFilial = entity0.CODIGO_FILIAL, 
					ItemImpressao = entity0.ITEM_IMPRESSAO, 
					NfNumero = entity0.NF_NUMERO, 
					SerieNf = entity0.SERIE_NF, 
					SubItemTamanho = entity0.SUB_ITEM_TAMANHO, 
					TipoOrigem = entity0.TIPO_ORIGEM, 
				}
			);
		}
				
		[System.ServiceModel.DomainServices.Server.Query(HasSideEffects = false)]
		[LojaNotaFiscalQueryCustomAuthorization()]
		public System.Linq.IQueryable<LojaNotaFiscal> GetJsonLojaNotaFiscalNoAssociations()
		{
			return this.GetLojaNotaFiscalNoAssociations();
		}
				
		/// <summary>
		/// This wrapper is guarded by the item authorization attribute, which matches the entity
		/// type it returns.
		/// </summary>
		[System.ServiceModel.DomainServices.Server.Query(HasSideEffects = false)]
		[LojaNotaFiscalItemQueryCustomAuthorization()]
		public System.Linq.IQueryable<LojaNotaFiscalItem> GetJsonLojaNotaFiscalItemNoAssociations()
		{
			return this.GetLojaNotaFiscalItemNoAssociations();
		}
	}
}
