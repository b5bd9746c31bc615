/*
 * Exposes read queries over the CEST, NCM and CEST-NCM tables of the POS9522 context as projected
 * IQueryable sequences. Each plain Get method runs the same guard: unless IsSecure is already set,
 * it may invoke the entity's automatic authorization attribute directly, and it throws if access
 * is denied. It then projects table rows into entity objects, attaching a replication filter
 * string and table name. Finally, it hands the query to the entity's OnSearching hook, which may
 * replace it by ref. Each GetJson method returns the query of the same name without the Json
 * prefix.
 */
#pragma warning disable 1591

namespace Beltaro.ETL9001.BO.LjEtlCestNcm
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.POS9522.EDM;
    using Beltaro.Tools;
	
	
    // Implements application logic using the POS9522 context.
    public partial class LjEtlCestNcmDomainService : LinqToEntitiesDomainService<POS9522>, Beltaro.Data.IDataServiceContext
    {
        [Query(HasSideEffects=true)]
        [TabelaLxCestQueryCustomAuthorizationAuto]
        [TabelaLxCestQueryCustomAuthorization()]
        public IQueryable<TabelaLxCest> GetTabelaLxCestNoAssociations()
        {
            // Once IsSecure is true, this explicit check is skipped for any later query call.
            if (!IsSecure)
            {
                // The check runs when either context or the operation is missing, or when the
                // current operation is neither listed name. Wrapping every name in commas prevents
                // partial matches. For example, operation "GetTabelaLxCestNoAssociations" becomes
                // ",GetTabelaLxCestNoAssociations,", which is found, so authorization is left to
                // the attributes on this method. Operation "GetTabelaLxCest" becomes
                // ",GetTabelaLxCest,", which is not found, so the check runs.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetTabelaLxCestNoAssociations,GetJsonTabelaLxCestNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult result = new TabelaLxCestQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        // A denied result throws with the attribute's message and leaves IsSecure
                        // false.
                        throw new DomainException(result.ErrorMessage);
                    }
                    // Setting the flag here lets any nested query called later in the same request
                    // skip the repeated attribute check.
                    IsSecure = true;
                }
            }
			// StringConvert maps to SQL STR with length 10 and no decimals, so the number is
			// right-justified with leading spaces. For example, ID 42 gives "ID_TABELA_LX_CEST=
			// 42" with eight spaces. An ID longer than ten digits yields asterisks instead of the
			// number.
			IQueryable<TabelaLxCest> query = this.ObjectContext.TABELA_LX_CEST .Select(entity0 => new TabelaLxCest
			{
				CodigoCest = entity0 .CODIGO_CEST ,
				DataParaTransferencia = entity0 .DATA_PARA_TRANSFERENCIA ,
				Descricao = entity0 .DESCRICAO ,
				Id = entity0 .ID ,
				FiltroRep = ("ID_TABELA_LX_CEST=" + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal?)((decimal?)entity0 .ID ), ((int?)(10)), ((int?)(0)))),
				TabelaRep = "TABELA_LX_CEST" ,
			});
			// The second argument is true in the NoAssociations queries and false in the full
			// ones. The hook receives the query by ref, so the returned value is whatever it
			// leaves there.
			TabelaLxCest.OnSearching(ref query, true, null);
			return query;
        }

        [Query()]
        [TabelaLxNcmQueryCustomAuthorizationAuto]
        [TabelaLxNcmQueryCustomAuthorization()]
        public IQueryable<TabelaLxNcm> GetJsonTabelaLxNcm()
        {
            // Delegating keeps one guard and projection; GetJsonTabelaLxNcm is in the
            // allowed-names list, so the explicit check is skipped when it is the invoked
            // operation.
            return this.GetTabelaLxNcm();
        }

        [Query(HasSideEffects=true)]
        [TabelaLxNcmQueryCustomAuthorizationAuto]
        [TabelaLxNcmQueryCustomAuthorization()]
        public IQueryable<TabelaLxNcm> GetTabelaLxNcm()
        {
            if (!IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetTabelaLxNcm,GetJsonTabelaLxNcm,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult result = new TabelaLxNcmQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
			IQueryable<TabelaLxNcm> query = this.ObjectContext.TABELA_LX_NCM .Select(entity0 => new TabelaLxNcm
			{
				CodigoNcm = entity0 .CODIGO_NCM ,
				DataParaTransferencia = entity0 .DATA_PARA_TRANSFERENCIA ,
				Descricao = entity0 .DESCRICAO ,
				Id = entity0 .ID ,
				FiltroRep = ("ID_TABELA_LX_NCM=" + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal?)((decimal?)entity0 .ID ), ((int?)(10)), ((int?)(0)))),
				TabelaRep = "TABELA_LX_NCM" ,
			});
			// False marks this as the full query, in contrast to the NoAssociations variant below
			// that passes true.
			TabelaLxNcm.OnSearching(ref query, false, null);
			return query;
        }

        [Query()]
        [TabelaLxNcmQueryCustomAuthorizationAuto]
        [TabelaLxNcmQueryCustomAuthorization()]
        public IQueryable<TabelaLxNcm> GetJsonTabelaLxNcmNoAssociations()
        {
            // This method shares its name list with GetTabelaLxNcmNoAssociations, so authorization
            // behaves the same through either entry point.
            return this.GetTabelaLxNcmNoAssociations();
        }

        [Query(HasSideEffects=true)]
        [TabelaLxNcmQueryCustomAuthorizationAuto]
        [TabelaLxNcmQueryCustomAuthorization()]
        public IQueryable<TabelaLxNcm> GetTabelaLxNcmNoAssociations()
        {
            if (!IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetTabelaLxNcmNoAssociations,GetJsonTabelaLxNcmNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult result = new TabelaLxNcmQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
			IQueryable<TabelaLxNcm> query = this.ObjectContext.TABELA_LX_NCM .Select(entity0 => new TabelaLxNcm
			{
				CodigoNcm = entity0 .CODIGO_NCM ,
				DataParaTransferencia = entity0 .DATA_PARA_TRANSFERENCIA ,
				Descricao = entity0 .DESCRICAO ,
				Id = entity0 .ID ,
				FiltroRep = ("ID_TABELA_LX_NCM=" + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal?)((decimal?)entity0 .ID ), ((int?)(10)), ((int?)(0)))),
				TabelaRep = "TABELA_LX_NCM" ,
			});
			// Apart from this true flag and the allowed-names list, this query is identical to
			// GetTabelaLxNcm.
			TabelaLxNcm.OnSearching(ref query, true, null);
			return query;
        }

        [Query()]
        [CestNcmQueryCustomAuthorizationAuto]
        [CestNcmQueryCustomAuthorization()]
        public IQueryable<CestNcm> GetJsonCestNcm()
        {
            return this.GetCestNcm();
        }

        [Query(HasSideEffects=true)]
        [CestNcmQueryCustomAuthorizationAuto]
        [CestNcmQueryCustomAuthorization()]
        public IQueryable<CestNcm> GetCestNcm()
        {
            if (!IsSecure)
            {
                // The same comma-delimited name test applies, here for the CestNcm operations.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetCestNcm,GetJsonCestNcm,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult result = new CestNcmQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
			// Link rows carry both foreign key IDs, IdCest and IdNcm, as stored, with no join to
			// the CEST or NCM tables. The filter string uses the link table's own ID.
			IQueryable<CestNcm> query = this.ObjectContext.CEST_NCM .Select(entity0 => new CestNcm
			{
				DataParaTransferencia = entity0 .DATA_PARA_TRANSFERENCIA ,
				Id = entity0 .ID ,
				IdCest = entity0 .ID_CEST ,
				IdNcm = entity0 .ID_NCM ,
				FiltroRep = ("ID_CEST_NCM=" + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal?)((decimal?)entity0 .ID ), ((int?)(10)), ((int?)(0)))),
				TabelaRep = "CEST_NCM" ,
			});
			CestNcm.OnSearching(ref query, false, null);
			return query;
        }

        [Query()]
        [CestNcmQueryCustomAuthorizationAuto]
        [CestNcmQueryCustomAuthorization()]
        public IQueryable<CestNcm> GetJsonCestNcmNoAssociations()
        {
            // This method delegates without its own guard, so authorization depends on the method
            // it calls and on the attributes above.
            return this.GetCestNcmNoAssociations();
        }
    }
}
