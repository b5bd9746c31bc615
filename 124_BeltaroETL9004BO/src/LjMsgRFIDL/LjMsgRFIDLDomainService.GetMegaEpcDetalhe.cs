/*
 * Serves read-only queries over the MEGA_EPC_DETALHE and MEGA_EPC_MOV_LOG tables as projected
 * entity queries, with each Json method delegating to its plain counterpart. Each plain query
 * first runs the auto-authorization attribute by hand, unless the instance is already marked
 * secure or the current operation is one of its own pair of names. A successful check sets
 * IsSecure. The query then maps columns to properties and adds the replication fields FiltroRep
 * and TabelaRep. Finally it passes the query through the entity's OnSearching hook, which receives
 * it by reference and may replace it.
 */
#pragma warning disable 1591

#region Directives

using System;
using System.Data.Objects;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.POS9508.EDM;

#endregion
namespace Beltaro.ETL9004.BO.LjMsgRFIDL
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
	public partial class LjMsgRFIDLDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
	{
		[Query(HasSideEffects = true)]
		[MegaEpcDetalheQueryCustomAuthorization()]
		[MegaEpcDetalheQueryCustomAuthorizationAuto()]
		public IQueryable<MegaEpcDetalhe> GetMegaEpcDetalhe()
		{
			if (!this.IsSecure)
			{
				// The operation name is wrapped in commas before the lookup, so
				// "GetMegaEpcDetalhe" becomes ",GetMegaEpcDetalhe," and only whole names match. A
				// prefix such as "GetMegaEpc" finds nothing. When the name matches, the manual
				// check is skipped and left to the attributes on the invoked operation; a missing
				// context forces the manual check.
				if ((this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMegaEpcDetalhe,GetJsonMegaEpcDetalhe,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ","))))
				{
					AuthorizationResult authResult;
					authResult = new MegaEpcDetalheQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(authResult.ErrorMessage);
					}
					// Marking the instance secure after one successful check lets later query
					// calls on the same service instance skip authorization entirely.
					this.IsSecure = true;
				}
			}
			// The projection stays deferred until the query is enumerated. FiltroRep builds a key
			// filter from the row, so an EPC of "X1" gives "EPC=X1".
			IQueryable<MegaEpcDetalhe> query = this.ObjectContext.MEGA_EPC_DETALHE.Select(entity0 => new MegaEpcDetalhe() {
				CodFilial = entity0.COD_FILIAL, 
				CorMaterial = entity0.COR_MATERIAL, 
				CorProduto = entity0.COR_PRODUTO, 
				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
				Ean13 = entity0.EAN13, 
				Epc = entity0.EPC, 
				IdEpc = entity0.ID_EPC, 
				Inativo = entity0.INATIVO, 
				Material = entity0.MATERIAL, 
				Produto = entity0.PRODUTO, 
				Serial = entity0.SERIAL, 
				Tamanho = entity0.TAMANHO, 
				UltimoTipoMov = entity0.ULTIMO_TIPO_MOV, 
				FiltroRep = "EPC=" + entity0.EPC, 
				TabelaRep = "MEGA_EPC_DETALHE"
			});
			// False here and true in the NoAssociations variant is the only difference between the
			// two queries' code paths. Because the query is passed by reference, the hook's
			// replacement is what gets returned.
			MegaEpcDetalhe.OnSearching(ref query, false, null);
			return query;
		}
		[Query(HasSideEffects = false)]
		[MegaEpcDetalheQueryCustomAuthorization()]
		[MegaEpcDetalheQueryCustomAuthorizationAuto()]
		public IQueryable<MegaEpcDetalhe> GetJsonMegaEpcDetalheNoAssociations()
		{
			// Delegating means the callee's own authorization block runs. Because this method's
			// name is in the callee's list, the manual check is skipped when it is the invoked
			// operation.
			return this.GetMegaEpcDetalheNoAssociations();
		}
		[Query(HasSideEffects = true)]
		[MegaEpcDetalheQueryCustomAuthorization()]
		[MegaEpcDetalheQueryCustomAuthorizationAuto()]
		public IQueryable<MegaEpcDetalhe> GetMegaEpcDetalheNoAssociations()
		{
			if (!this.IsSecure)
			{
				if ((this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMegaEpcDetalheNoAssociations,GetJsonMegaEpcDetalheNoAssociations,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ","))))
				{
					AuthorizationResult authResult;
					authResult = new MegaEpcDetalheQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(authResult.ErrorMessage);
					}
					this.IsSecure = true;
				}
			}
			IQueryable<MegaEpcDetalhe> query = this.ObjectContext.MEGA_EPC_DETALHE.Select(entity0 => new MegaEpcDetalhe() {
				CodFilial = entity0.COD_FILIAL, 
				CorMaterial = entity0.COR_MATERIAL, 
				CorProduto = entity0.COR_PRODUTO, 
				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
				Ean13 = entity0.EAN13, 
				Epc = entity0.EPC, 
				IdEpc = entity0.ID_EPC, 
				Inativo = entity0.INATIVO, 
				Material = entity0.MATERIAL, 
				Produto = entity0.PRODUTO, 
				Serial = entity0.SERIAL, 
				Tamanho = entity0.TAMANHO, 
				UltimoTipoMov = entity0.ULTIMO_TIPO_MOV, 
				FiltroRep = "EPC=" + entity0.EPC, 
				TabelaRep = "MEGA_EPC_DETALHE"
			});
			// The true flag tells OnSearching this is the no-associations form of the same
			// projection.
			MegaEpcDetalhe.OnSearching(ref query, true, null);
			return query;
		}
		[Query(HasSideEffects = false)]
		[MegaEpcMovLogQueryCustomAuthorization()]
		[MegaEpcMovLogQueryCustomAuthorizationAuto()]
		public IQueryable<MegaEpcMovLog> GetJsonMegaEpcMovLog()
		{
			// Reuses GetMegaEpcMovLog, so both names share one projection and one authorization
			// path.
			return this.GetMegaEpcMovLog();
		}
		[Query(HasSideEffects = true)]
		[MegaEpcMovLogQueryCustomAuthorization()]
		[MegaEpcMovLogQueryCustomAuthorizationAuto()]
		public IQueryable<MegaEpcMovLog> GetMegaEpcMovLog()
		{
			if (!this.IsSecure)
			{
				if ((this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMegaEpcMovLog,GetJsonMegaEpcMovLog,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ","))))
				{
					AuthorizationResult authResult;
					authResult = new MegaEpcMovLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(authResult.ErrorMessage);
					}
					this.IsSecure = true;
				}
			}
			// Log rows are keyed by ID_LOG in the replication filter, so an ID_LOG of 42 gives
			// "ID_LOG=42".
			IQueryable<MegaEpcMovLog> query = this.ObjectContext.MEGA_EPC_MOV_LOG.Select(entity0 => new MegaEpcMovLog() {
				Chave = entity0.CHAVE, 
				CodFilial = entity0.COD_FILIAL, 
				Conteudo = entity0.CONTEUDO, 
				Data = entity0.DATA, 
				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
				IdLog = entity0.ID_LOG, 
				Tipo = entity0.TIPO, 
				Usuario = entity0.USUARIO, 
				FiltroRep = "ID_LOG=" + entity0.ID_LOG, 
				TabelaRep = "MEGA_EPC_MOV_LOG"
			});
			// The log query gets the same hook treatment with the flag false.
			MegaEpcMovLog.OnSearching(ref query, false, null);
			return query;
		}
	}
}
