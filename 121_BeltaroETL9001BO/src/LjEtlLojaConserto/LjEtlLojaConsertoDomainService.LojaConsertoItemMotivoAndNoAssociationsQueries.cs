/*
 * Exposes read-only queries over repair-shop tables for this domain service. The secured queries
 * run a custom authorization check once per service instance and record success in IsSecure. They
 * then return a deferred projection that maps upper-case store columns onto entity properties. The
 * JSON-named queries just delegate to their counterparts.
 */
using System.Linq;
using System.Transactions;
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Data.Objects.SqlClient;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.POS9531.EDM;

namespace Beltaro.ETL9001.BO.LjEtlLojaConserto
{
	public partial class LjEtlLojaConsertoDomainService

    {
        [LojaConsertoItemMotivoQueryCustomAuthorizationAuto]
		[LojaConsertoItemMotivoQueryCustomAuthorization]
		[Query(HasSideEffects = true)]
		public  IQueryable<LojaConsertoItemMotivo> GetLojaConsertoItemMotivo()
		{
		
			#region by Custom Authorization

			// IsSecure is shared across calls on this instance, so once any query passes the
			// check, later queries skip it.
			if (!IsSecure)
			{
				// Wrapping both the list and the operation name in commas matches whole names
				// only: ",GetLojaConsertoItemMotivo," is found, but an operation named "Get" would
				// not be.
				if (this.AuthorizationContext == null
				 || this.ServiceContext == null
                 || this.ServiceContext.Operation == null 
				 || !(",GetLojaConsertoItemMotivo,GetJsonLojaConsertoItemMotivo,").Contains("," + this.ServiceContext.Operation.Name + ","))
				{
					var attribute = new LojaConsertoItemMotivoQueryCustomAuthorizationAutoAttribute();
					// A denied result throws before IsSecure is set, so the next call checks
					// again.
					var authResult = attribute.Authorize(this);
					if (authResult != AuthorizationResult.Allowed)
						throw new DomainException(authResult.ErrorMessage);
    
					IsSecure = true;//Forcing to check just one time.
				}
			}
                
			#endregion

            // Nothing runs against the store until the caller enumerates this query.
            var result =  from entity0 in this.ObjectContext.LOJA_CONSERTO_ITEM_MOTIVO
				select new LojaConsertoItemMotivo
				{
				   ChecksumOrigem = entity0.CHECKSUM_ORIGEM,
				   CodigoFilial = entity0.CODIGO_FILIAL,
				   CodMotivoConserto = entity0.COD_MOTIVO_CONSERTO,
				   DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
				   ItemConserto = entity0.ITEM_CONSERTO,
				   Protocolo = entity0.PROTOCOLO,
				};
            return result;
        }
        [LojaConsertoQueryCustomAuthorizationAuto]
		[LojaConsertoQueryCustomAuthorization]
		[Query(HasSideEffects = false)]
		public  IQueryable<LojaConserto> GetJsonLojaConsertoNoAssociations()
		{
		    // Authorization for this call happens inside the delegated query, whose name list
		    // includes this method.
		    return GetLojaConsertoNoAssociations();
		}

        [LojaConsertoQueryCustomAuthorizationAuto]
		[LojaConsertoQueryCustomAuthorization]
		[Query(HasSideEffects = true)]
		public  IQueryable<LojaConserto> GetLojaConsertoNoAssociations()
		{
		
			#region by Custom Authorization

			if (!IsSecure)
			{
				if (this.AuthorizationContext == null
				 || this.ServiceContext == null
                 || this.ServiceContext.Operation == null 
				 || !(",GetLojaConsertoNoAssociations,GetJsonLojaConsertoNoAssociations,").Contains("," + this.ServiceContext.Operation.Name + ","))
				{
					var attribute = new LojaConsertoQueryCustomAuthorizationAutoAttribute();
					var authResult = attribute.Authorize(this);
					if (authResult != AuthorizationResult.Allowed)
						throw new DomainException(authResult.ErrorMessage);
    
					IsSecure = true;//Forcing to check just one time.
				}
			}
                
			#endregion

            // Ordering is applied to the store set before projection, so the sort runs in SQL.
            var queryable_0 = this.ObjectContext.LOJA_CONSERTO
				.OrderBy(entity0 => entity0.DATA_PARA_TRANSFERENCIA);
            var result =  from entity0 in queryable_0
				select new LojaConserto
				{
				   // FiltroRep builds a key string; for example, PROTOCOLO 42 and CODIGO_FILIAL
				   // "01" give "PROTOCOLO=42{#}CODIGO_FILIAL=01". Trim is needed because
				   // StringConvert left-pads the number.
				   ChecksumOrigem = entity0.CHECKSUM_ORIGEM,
				   CodigoClienteFk = entity0.CODIGO_CLIENTE_FK,
				   CodigoFilial = entity0.CODIGO_FILIAL,
				   DataCancelamento = entity0.DATA_CANCELAMENTO,
				   DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
				   DataProtocolo = entity0.DATA_PROTOCOLO,
				   MotivoCancelamentoFk = entity0.MOTIVO_CANCELAMENTO_FK,
				   NfNumeroEntrada = entity0.NF_NUMERO_ENTRADA,
				   Protocolo = entity0.PROTOCOLO,
				   SerieNfEntrada = entity0.SERIE_NF_ENTRADA,
				   VendedorFk = entity0.VENDEDOR_FK,
				   FiltroRep = "PROTOCOLO=" + SqlFunctions.StringConvert((decimal?)entity0.PROTOCOLO).Trim() + "{#}CODIGO_FILIAL=" + entity0.CODIGO_FILIAL,
				   TabelaRep = "LOJA_CONSERTO",
				};
			// The query is passed by ref with an empty search list, so OnSearching can replace it
			// before it is returned.
			LojaConserto.OnSearching(ref result, true, new System.Collections.Generic.List<EntitySearch>());
			
            return result;
		}
		[LojaConsertoItemQueryCustomAuthorizationAuto]
		[LojaConsertoItemQueryCustomAuthorization]
		[Query(HasSideEffects = false)]
		public  IQueryable<LojaConsertoItem> GetJsonLojaConsertoItemNoAssociations()
		{
		    // This only forwards to the non-JSON query and adds no checks of its own.
		    return GetLojaConsertoItemNoAssociations();
		}
	}
}
