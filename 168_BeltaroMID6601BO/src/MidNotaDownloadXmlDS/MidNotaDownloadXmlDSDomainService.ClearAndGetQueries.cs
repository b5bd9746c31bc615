/*
 * Exposes query operations for a domain service over the MID6601 entity context. Most come in
 * pairs: a Json-named operation without side effects forwards to a variant that does the work. The
 * Clear queries return one blank entity, the Notas and ProdutoNotasIds queries return empty lists
 * after an authorization check, and the MidDownload queries project MID_DOWNLOAD rows into
 * MidDownload objects. Each non-Json Get method shown runs its entity's automatic authorization
 * attribute inline unless the shared IsSecure flag is already set or the current operation is one
 * of its own pair, and it sets that flag once access is allowed.
 */
namespace Beltaro.MID6601.BO.MidNotaDownloadXmlDS
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.MID6601.EDM;

    // Implements application logic using the MID6601 context.
    public partial class MidNotaDownloadXmlDSDomainService : LinqToEntitiesDomainService<MID6601>, IDataServiceContext
    {
		/// <summary>
		/// Returns a one-element list holding a newly constructed MidCadastro with default values,
		/// so the caller gets a blank record rather than an empty sequence.
		/// </summary>
		[Query(HasSideEffects = true)]
		public IEnumerable<MidCadastro> ClearMidCadastro()
		{
			return new List<MidCadastro>() { new MidCadastro() };
		}


		[Query(HasSideEffects = false)]
		public IEnumerable<MidDownload> ClearJsonMidDownload()
		{
			
			// Only the Query attribute differs from ClearMidDownload: HasSideEffects false versus
			// true, which in RIA Services decides whether the client may send the query as a GET
			// or must use POST.
			return this.ClearMidDownload(); 
			
		}

		[Query(HasSideEffects = true)]
		public IEnumerable<MidDownload> ClearMidDownload()
		{
			// Same one-blank-entity pattern as ClearMidCadastro.
			return new List<MidDownload>() { new MidDownload() };
		}


		[Query(HasSideEffects = false)]
		public IEnumerable<ProdutoNotasIds> ClearJsonProdutoNotasIds()
		{
			
			// Json counterpart of ClearProdutoNotasIds, returning the same single blank entity.
			return this.ClearProdutoNotasIds(); 
			
		}

		[Query(HasSideEffects = true)]
		public IEnumerable<ProdutoNotasIds> ClearProdutoNotasIds()
		{
			return new List<ProdutoNotasIds>() { new ProdutoNotasIds() };
		}

		[NotasQueryCustomAuthorization]
		[NotasQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = false)]
        public IEnumerable<Notas> GetJsonNotas()
        {
			// When called under this operation, the current operation name is GetJsonNotas, which
			// appears in GetNotas's own name list, so GetNotas skips its inline check.
			return this.GetNotas(); 
			
		}

		[NotasQueryCustomAuthorization]
		[Query(HasSideEffects = true)]
		[NotasQueryCustomAuthorizationAuto]
		public IEnumerable<Notas> GetNotas() 
            {
				// IsSecure is class state shared with the other Get methods, so once any of them
				// passes its inline check, later calls on this instance skip theirs.
				if (!IsSecure) {
					// The operation name is wrapped in commas so only whole names match. For
					// GetJsonNotas the probe ",GetJsonNotas," is found and the check is skipped,
					// while a name such as Notas gives ",Notas,", which is not found, so the check
					// runs. A null authorization context, service context or operation also forces
					// the check.
					if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetNotas,GetJsonNotas,".Contains("," + this.ServiceContext.Operation.Name + ",")) {
					// A new attribute instance evaluates authorization against this service, and
					// any result other than Allowed ends the query with a DomainException carrying
					// its message.
					AuthorizationResult authorizationResult = new NotasQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizationResult != AuthorizationResult.Allowed) {
						throw new DomainException(authorizationResult.ErrorMessage);
					}
					// Set only after a successful inline check, so the skipped path leaves the
					// flag unchanged.
					IsSecure = true;
				}
				}
                // After authorization there is no data source, so callers always get an empty
                // list.
                return new List<Notas>();
            }

		[NotasQueryCustomAuthorization]
		[NotasQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = false)]
        public IEnumerable<Notas> GetJsonNotasNoAssociations()
        {
			return this.GetNotasNoAssociations(); 
			
		}

		[NotasQueryCustomAuthorizationAuto]
		[NotasQueryCustomAuthorization]
		[Query(HasSideEffects = true)]
		public IEnumerable<Notas> GetNotasNoAssociations() 
            {
				if (!IsSecure) {
					// Same guard as GetNotas, keyed on the GetNotasNoAssociations pair of names.
					if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetNotasNoAssociations,GetJsonNotasNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")) {
					AuthorizationResult authorizationResult = new NotasQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizationResult != AuthorizationResult.Allowed) {
						throw new DomainException(authorizationResult.ErrorMessage);
					}
					IsSecure = true;
				}
				}
                return new List<Notas>();
            }


		[MidCadastroQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = false)]
		[MidCadastroQueryCustomAuthorization]
		public IQueryable<MidCadastro> GetJsonMidCadastro()
		{
			// Passes GetMidCadastro's IQueryable through unchanged, so query composition applied
			// by the caller still reaches the store.
			return this.GetMidCadastro();
		}

		[Query(HasSideEffects = false)]
		[MidCadastroQueryCustomAuthorizationAuto]
		[MidCadastroQueryCustomAuthorization]
		public IQueryable<MidCadastro> GetJsonMidCadastroNoAssociations() 
		{
			// Forwards to GetMidCadastroNoAssociations in the same way.
			return this.GetMidCadastroNoAssociations();
		} 

		[Query(HasSideEffects = false)]
		[MidDownloadQueryCustomAuthorizationAuto]
		[MidDownloadQueryCustomAuthorization]
		public IQueryable<MidDownload> GetJsonMidDownload()
		{
			// Under this operation, the name is in GetMidDownload's list, so the inline check
			// there is skipped.
			return this.GetMidDownload();
		}

		[MidDownloadQueryCustomAuthorization]
		[MidDownloadQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = true)]
        public IQueryable<MidDownload> GetMidDownload() 
        {
			if (!IsSecure) {
				// Same guard as GetNotas, with the GetMidDownload names and the MidDownload
				// automatic attribute.
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidDownload,GetJsonMidDownload,".Contains("," + this.ServiceContext.Operation.Name + ",")) {
					AuthorizationResult authorizationResult = new MidDownloadQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizationResult != AuthorizationResult.Allowed) {
						throw new DomainException(authorizationResult.ErrorMessage);
					}
					IsSecure = true;
				}
			}
			// A deferred LINQ to Entities query: no rows are read here, and filtering, sorting or
			// paging added later is translated into the same store query. Each column is copied
			// into the matching property, and no navigation properties are set.
			return from entity0 in this.ObjectContext.MID_DOWNLOAD
				select new MidDownload {
			Cnpj = entity0.CNPJ,
			DataMov = entity0.DATA_MOV,
			EmailSolicitante = entity0.EMAIL_SOLICITANTE,
			EmissaoFinal = entity0.EMISSAO_FINAL,
			EmissaoInicial = entity0.EMISSAO_INICIAL,
			IdCadastroEmissorFk = entity0.ID_CADASTRO_EMISSOR_FK,
			IdDownload = entity0.ID_DOWNLOAD,
			IdGpeconFk = entity0.ID_GPECON_FK,
			IndicaNfc = entity0.INDICA_NFC,
			IndicaNfe = entity0.INDICA_NFE,
			IndicaNfeEntrada = entity0.INDICA_NFE_ENTRADA,
			LxStatusDownload = entity0.LX_STATUS_DOWNLOAD,
			LxStatusNota = entity0.LX_STATUS_NOTA,
			NrNotaFinal = entity0.NR_NOTA_FINAL,
			NrNotaInicial = entity0.NR_NOTA_INICIAL,
			Obs = entity0.OBS,
			UltimoIdNota = entity0.ULTIMO_ID_NOTA
		};
        }

		[MidDownloadQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = false)]
		[MidDownloadQueryCustomAuthorization]
		public IQueryable<MidDownload> GetJsonMidDownloadNoAssociations() 
		{
			return this.GetMidDownloadNoAssociations();
		}

		[MidDownloadQueryCustomAuthorizationAuto]
		[MidDownloadQueryCustomAuthorization]
		[Query(HasSideEffects = true)]
		public IQueryable<MidDownload> GetMidDownloadNoAssociations() 
		{
			if (!IsSecure) {
				// Keyed only on the NoAssociations pair, so under GetMidDownload the probe
				// ",GetMidDownload," is not found and the check runs here.
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidDownloadNoAssociations,GetJsonMidDownloadNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")) {
					AuthorizationResult authorizationResult = new MidDownloadQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizationResult != AuthorizationResult.Allowed) {
						throw new DomainException(authorizationResult.ErrorMessage);
					}
					IsSecure = true;
				}
			}
			// Field-for-field the same projection as GetMidDownload.
			return from entity0 in this.ObjectContext.MID_DOWNLOAD
				select new MidDownload {
			Cnpj = entity0.CNPJ,
			DataMov = entity0.DATA_MOV,
			EmailSolicitante = entity0.EMAIL_SOLICITANTE,
			EmissaoFinal = entity0.EMISSAO_FINAL,
			EmissaoInicial = entity0.EMISSAO_INICIAL,
			IdCadastroEmissorFk = entity0.ID_CADASTRO_EMISSOR_FK,
			IdDownload = entity0.ID_DOWNLOAD,
			IdGpeconFk = entity0.ID_GPECON_FK,
			IndicaNfc = entity0.INDICA_NFC,
			IndicaNfe = entity0.INDICA_NFE,
			IndicaNfeEntrada = entity0.INDICA_NFE_ENTRADA,
			LxStatusDownload = entity0.LX_STATUS_DOWNLOAD,
			LxStatusNota = entity0.LX_STATUS_NOTA,
			NrNotaFinal = entity0.NR_NOTA_FINAL,
			NrNotaInicial = entity0.NR_NOTA_INICIAL,
			Obs = entity0.OBS,
			UltimoIdNota = entity0.ULTIMO_ID_NOTA
		};
		}

		[ProdutoNotasIdsQueryCustomAuthorizationAuto]
		[ProdutoNotasIdsQueryCustomAuthorization]
		[Query(HasSideEffects = false)]
        public IEnumerable<ProdutoNotasIds> GetJsonProdutoNotasIds()
        {
			// Forwards to GetProdutoNotasIds, whose own name list includes this operation.
			return this.GetProdutoNotasIds(); 
			
		}

		[ProdutoNotasIdsQueryCustomAuthorization]
		[Query(HasSideEffects = true)]
		[ProdutoNotasIdsQueryCustomAuthorizationAuto]
		public IEnumerable<ProdutoNotasIds> GetProdutoNotasIds() 
            {
				if (!IsSecure) {
					// Same guard as GetNotas, with the ProdutoNotasIds names and attribute.
					if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetProdutoNotasIds,GetJsonProdutoNotasIds,".Contains("," + this.ServiceContext.Operation.Name + ",")) {
					AuthorizationResult authorizationResult = new ProdutoNotasIdsQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizationResult != AuthorizationResult.Allowed) {
						throw new DomainException(authorizationResult.ErrorMessage);
					}
					IsSecure = true;
				}
				}
                // Empty result, as for Notas.
                return new List<ProdutoNotasIds>();
            }

		[ProdutoNotasIdsQueryCustomAuthorization]
		[ProdutoNotasIdsQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = false)]
        public IEnumerable<ProdutoNotasIds> GetJsonProdutoNotasIdsNoAssociations()
        {
			// Passes GetProdutoNotasIdsNoAssociations' result through unchanged.
			return this.GetProdutoNotasIdsNoAssociations(); 
			
		}

    }
}
