/*
 * Read operations over note lot, email and NFe data, plus a small search cache that HTML grids use
 * to reopen their last search. Query methods with a guard check the Auto authorization attribute
 * themselves unless the current operation is one they list. They then pass the IsSecure flag and
 * Headers into per-entity domain services and project or join those services' queryables into this
 * service's own entity types. The GetJson methods just return the matching query.
 * AddEntitySearchId stores a search definition under a Guid, and each ByEntitySearchId method
 * reads that string back and hands it to the matching ByEntitySearch method.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

using Beltaro.MID6601.BO.MidNotaLoteDeleteDS;
using Beltaro.MID6601.BO.MidNotaLoteMovEmailDS;
using Beltaro.MID6601.BO.MidNotaNfeDS;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.VisoesNFCeDS
{
	[EnableClientAccess()]
	[DomainIdentifier("ProcessorOverviewVisoesNFCeDSDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
	[VisoesNFCeDSDomainServiceCustomAuthorization]
	public partial class VisoesNFCeDSDomainService : DomainService, Beltaro.Data.IDataServiceContext
	{
		/// <summary>
		/// Starts false and becomes true once a guarded query passes its manual authorization. It
		/// lives on the instance, so after that no guard on this instance checks again. Its current
		/// value is copied into every per-entity service these methods create.
		/// </summary>
		public bool IsSecure { get; set; }

		/// <summary>
		/// Passed unchanged to the constructor of each per-entity domain service; nothing in these
		/// methods reads it directly.
		/// </summary>
		public Dictionary<string, string> Headers { get; set; }        
        
        /// <summary>
        /// HasSideEffects = true makes WCF RIA Services send this query as a POST instead of a
        /// cacheable GET. The Auto attribute is also created and run by hand inside the method.
        /// </summary>
        [MidNotaLoteDeleteQueryCustomAuthorization]
        [MidNotaLoteDeleteQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaLoteDelete> GetMidNotaLoteDeleteNoAssociations()
        {
			// The manual check is skipped when IsSecure is already true. Otherwise it runs when
			// any context is missing or the current operation name is not in the list. Wrapping
			// both sides in commas gives whole-name matches: an operation "GetMidNotaLoteDelete"
			// becomes ",GetMidNotaLoteDelete,", which is not in the list, so the check runs.
			// Without the commas it would match as a substring and be skipped.
			if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null
				|| !(",GetMidNotaLoteDeleteNoAssociations,GetJsonMidNotaLoteDeleteNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))))
			{
				// Any result other than Allowed aborts the query with a DomainException that
				// carries the attribute's message.
				var authorizationResult = (new MidNotaLoteDeleteQueryCustomAuthorizationAutoAttribute()).Authorize(this);
				if (authorizationResult != AuthorizationResult.Allowed)
				{
					throw new DomainException(authorizationResult.ErrorMessage);
				}
				// Set only after a successful check, so a failed check leaves the flag false for
				// later calls.
				IsSecure = true;
			}
            // A new per-entity service is built on each call, taking this call's Headers and its
            // IsSecure value at this point.
            MidNotaLoteDeleteDSDomainService domainService_MidNotaLoteDeleteDSDomainService = new MidNotaLoteDeleteDSDomainService(Headers) { IsSecure = this.IsSecure };
            IQueryable<MidNotaLoteDeleteDS.MidNotaLoteDelete> query_MidNotaLoteDelete_Rep1 = domainService_MidNotaLoteDeleteDSDomainService.GetMidNotaLoteDeleteNoAssociations();
            // Select on the IQueryable only composes the query; nothing runs until the framework
            // or the caller enumerates the result. All six columns are copied one for one into
            // this namespace's MidNotaLoteDelete.
            IQueryable<MidNotaLoteDelete> result_MidNotaLoteDelete_Rep1 =
                query_MidNotaLoteDelete_Rep1.Select(MidNotaLoteDelete_Rep1 =>
                    new MidNotaLoteDelete()
                    {
                        IdNota = MidNotaLoteDelete_Rep1.IdNota,
                        IdNotaLote = MidNotaLoteDelete_Rep1.IdNotaLote,
                        IdNotaLoteDelete = MidNotaLoteDelete_Rep1.IdNotaLoteDelete,
                        IdNotaLoteMov = MidNotaLoteDelete_Rep1.IdNotaLoteMov,
                        IdNotaLoteMovEmail = MidNotaLoteDelete_Rep1.IdNotaLoteMovEmail,
                        IndicaProcesso = MidNotaLoteDelete_Rep1.IndicaProcesso
                    });
            return result_MidNotaLoteDelete_Rep1;
        }

		/// <summary>
		/// Returns the query as IEnumerable. Any guard is in GetMidNotaLoteMovEmailNFe, not here.
		/// </summary>
		[MidNotaLoteMovEmailNFeQueryCustomAuthorization]
		[MidNotaLoteMovEmailNFeQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = false)]
		public IEnumerable<MidNotaLoteMovEmailNFe> GetJsonMidNotaLoteMovEmailNFe()
		{
			return this.GetMidNotaLoteMovEmailNFe();
		}

		[MidNotaLoteMovEmailNFeQueryCustomAuthorization]
		[MidNotaLoteMovEmailNFeQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = false)]
		public IEnumerable<MidNotaLoteMovEmailNFe> GetJsonMidNotaLoteMovEmailNFeNoAssociations()
		{
			return this.GetMidNotaLoteMovEmailNFeNoAssociations();
		}

		/// <summary>
		/// When this operation is the one being invoked, its name is in the guard list of
		/// GetMidNotaNFeLoteMovEmailSelection. The manual check there is then skipped, and the
		/// attributes on this method apply instead.
		/// </summary>
		[MidNotaNFeLoteMovEmailSelectionQueryCustomAuthorization]
		[MidNotaNFeLoteMovEmailSelectionQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = false)]
		public IEnumerable<MidNotaNFeLoteMovEmailSelection> GetJsonMidNotaNFeLoteMovEmailSelection()
		{
			return this.GetMidNotaNFeLoteMovEmailSelection();
		}

        
        /// <summary>
        /// The guard list names this method and its GetJson wrapper. The manual check only runs
        /// when the query is reached through some other operation or outside an operation context.
        /// </summary>
        [MidNotaNFeLoteMovEmailSelectionQueryCustomAuthorization]
        [MidNotaNFeLoteMovEmailSelectionQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaNFeLoteMovEmailSelection> GetMidNotaNFeLoteMovEmailSelection()
        {
			if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null
				|| !(",GetMidNotaNFeLoteMovEmailSelection,GetJsonMidNotaNFeLoteMovEmailSelection,".Contains("," + this.ServiceContext.Operation.Name + ","))))
			{
				var authorizationResult = (new MidNotaNFeLoteMovEmailSelectionQueryCustomAuthorizationAutoAttribute()).Authorize(this);
				if (authorizationResult != AuthorizationResult.Allowed)
				{
					throw new DomainException(authorizationResult.ErrorMessage);
				}
				IsSecure = true;
			}
            // This service is created first because the NFe service below is built from its
            // GetEDM() result.
            MidNotaLoteMovEmailDSDomainService domainService_MidNotaLoteMovEmailDSDomainService = new MidNotaLoteMovEmailDSDomainService(Headers) { IsSecure = this.IsSecure };
            // Giving the NFe service the first service's GetEDM() result means both queryables
            // below are built on the same object. That lets the Join compose the two as one query.
            MidNotaNfeDSDomainService domainService_MidNotaNfeDSDomainService = new MidNotaNfeDSDomainService(domainService_MidNotaLoteMovEmailDSDomainService.GetEDM(), Headers) { IsSecure = this.IsSecure };
            IQueryable<MidNotaLoteMovEmailDS.MidNotaLoteMovEmail> query_MidNotaLoteMovEmail_Rep5 = domainService_MidNotaLoteMovEmailDSDomainService.GetMidNotaLoteMovEmailNoAssociations();
            IQueryable<MidNotaNfeDS.MidNotaNfe> query_MidNotaNfe_Rep2 = domainService_MidNotaNfeDSDomainService.GetMidNotaNfeNoAssociations();
            // An inner join on IdNota, so email rows with no NFe row are dropped, and the reverse.
            // Duplicates multiply: two email rows and one NFe row all with IdNota 7 give two
            // selection rows, each with that NFe row's IdCadastro.
            IQueryable<MidNotaNFeLoteMovEmailSelection> result_MidNotaNFeLoteMovEmailSelection_Rep1 =
                query_MidNotaLoteMovEmail_Rep5
                    .Join(
                        query_MidNotaNfe_Rep2,
                        MidNotaLoteMovEmail_Rep5 => MidNotaLoteMovEmail_Rep5.IdNota,
                        MidNotaNfe_Rep2 => MidNotaNfe_Rep2.IdNota,
                        (MidNotaLoteMovEmail_Rep5, MidNotaNfe_Rep2) =>
                            new MidNotaNFeLoteMovEmailSelection()
                            {
                                DataEnvio = MidNotaLoteMovEmail_Rep5.DataEnvio,
                                IdCadastro = MidNotaNfe_Rep2.IdCadastro,
                                IdNota = MidNotaLoteMovEmail_Rep5.IdNota,
                                LxStatusEmail = MidNotaLoteMovEmail_Rep5.LxStatusEmail
                            });
            return result_MidNotaNFeLoteMovEmailSelection_Rep1;
        }

		/// <summary>
		/// Returns the query as IEnumerable. Its name is in the guard list of
		/// GetMidNotaNFeLoteMovEmailSelectionNoAssociations.
		/// </summary>
		[MidNotaNFeLoteMovEmailSelectionQueryCustomAuthorization]
		[MidNotaNFeLoteMovEmailSelectionQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = false)]
		public IEnumerable<MidNotaNFeLoteMovEmailSelection> GetJsonMidNotaNFeLoteMovEmailSelectionNoAssociations()
		{
			return this.GetMidNotaNFeLoteMovEmailSelectionNoAssociations();
		}

        
        /// <summary>
        /// Same body as GetMidNotaNFeLoteMovEmailSelection; only the operation names in the guard
        /// list differ. A change to the join or projection in one should be matched in the other.
        /// </summary>
        [MidNotaNFeLoteMovEmailSelectionQueryCustomAuthorization]
        [MidNotaNFeLoteMovEmailSelectionQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaNFeLoteMovEmailSelection> GetMidNotaNFeLoteMovEmailSelectionNoAssociations()
        {
			// Lists this method and its GetJson wrapper, so the manual check is skipped only when
			// one of those two is the operation being run.
			if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null
				|| !(",GetMidNotaNFeLoteMovEmailSelectionNoAssociations,GetJsonMidNotaNFeLoteMovEmailSelectionNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))))
			{
				var authorizationResult = (new MidNotaNFeLoteMovEmailSelectionQueryCustomAuthorizationAutoAttribute()).Authorize(this);
				if (authorizationResult != AuthorizationResult.Allowed)
				{
					throw new DomainException(authorizationResult.ErrorMessage);
				}
				IsSecure = true;
			}
            MidNotaLoteMovEmailDSDomainService domainService_MidNotaLoteMovEmailDSDomainService = new MidNotaLoteMovEmailDSDomainService(Headers) { IsSecure = this.IsSecure };
            MidNotaNfeDSDomainService domainService_MidNotaNfeDSDomainService = new MidNotaNfeDSDomainService(domainService_MidNotaLoteMovEmailDSDomainService.GetEDM(), Headers) { IsSecure = this.IsSecure };
            // No filter is applied before the join, so every email row is a candidate for the
            // result.
            IQueryable<MidNotaLoteMovEmailDS.MidNotaLoteMovEmail> query_MidNotaLoteMovEmail_Rep5 = domainService_MidNotaLoteMovEmailDSDomainService.GetMidNotaLoteMovEmailNoAssociations();
            IQueryable<MidNotaNfeDS.MidNotaNfe> query_MidNotaNfe_Rep2 = domainService_MidNotaNfeDSDomainService.GetMidNotaNfeNoAssociations();
            IQueryable<MidNotaNFeLoteMovEmailSelection> result_MidNotaNFeLoteMovEmailSelection_Rep1 =
                query_MidNotaLoteMovEmail_Rep5
                    .Join(
                        query_MidNotaNfe_Rep2,
                        MidNotaLoteMovEmail_Rep5 => MidNotaLoteMovEmail_Rep5.IdNota,
                        MidNotaNfe_Rep2 => MidNotaNfe_Rep2.IdNota,
                        (MidNotaLoteMovEmail_Rep5, MidNotaNfe_Rep2) =>
                            new MidNotaNFeLoteMovEmailSelection()
                            {
                                DataEnvio = MidNotaLoteMovEmail_Rep5.DataEnvio,
                                IdCadastro = MidNotaNfe_Rep2.IdCadastro,
                                IdNota = MidNotaLoteMovEmail_Rep5.IdNota,
                                LxStatusEmail = MidNotaLoteMovEmail_Rep5.LxStatusEmail
                            });
            return result_MidNotaNFeLoteMovEmailSelection_Rep1;
        }


        /// <summary>
        /// Returns the query as IEnumerable. Any guard is in GetMidEmailEntradaPorServidor.
        /// </summary>
        [MidEmailEntradaPorServidorQueryCustomAuthorization]
        [MidEmailEntradaPorServidorQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = false)]
		public IEnumerable<MidEmailEntradaPorServidor> GetJsonMidEmailEntradaPorServidor()
		{
			return this.GetMidEmailEntradaPorServidor();
		}
		
        /// <summary>
        /// Returns the query as IEnumerable. Any guard is in
        /// GetMidEmailEntradaPorServidorNoAssociations.
        /// </summary>
        [MidEmailEntradaPorServidorQueryCustomAuthorization]
        [MidEmailEntradaPorServidorQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = false)]
		public IEnumerable<MidEmailEntradaPorServidor> GetJsonMidEmailEntradaPorServidorNoAssociations()
		{
			return this.GetMidEmailEntradaPorServidorNoAssociations();
		}

		/// <summary>
		/// Métodos utilizados para guardar na cache do servidor informações de pesquisas realizadas nas grids do HTML. Utilizado para recuperar corretamente os últimos resultados da pesquisa que foi informada pelo usuário.
		/// </summary>
		/// <param name="entitySearchId">A chave a ser guardada na cache e que será retornada ao cliente</param>
		/// <param name="searchDefinition">O resumo da pesquisa que será armazenada na cache para posterior recuperação</param>
		[Invoke(HasSideEffects = true)]
		public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
		{
			// The key is the Guid's default string form, which every ByEntitySearchId method
			// rebuilds the same way to read the entry back. The number 8 is passed to
			// WebCacheHelper as is.
			WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
		}

		/// <summary>
		/// Métodos utilizados para remover da cache do servidor informações da última pesquisa realizada 
		/// </summary>
		/// <param name="entitySearchId">A chave a ser removida da cache.</param>
		[Invoke(HasSideEffects = true)]
		public void RemoveEntitySearchId(Guid entitySearchId)
		{			
			// Uses the same Guid string form as AddEntitySearchId, so only that exact entry is
			// removed.
			WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
		}

		/// <summary>
		/// Reads back what AddEntitySearchId stored under this Guid. The "as string" cast turns any
		/// non-string value, or a null from the cache, into null, and that null is passed on as the
		/// search definition.
		/// </summary>
		[Query(HasSideEffects = true)]
		public IEnumerable<MidCadastro> GetMidCadastroByEntitySearchId(Guid entitySearchId)
		{
			var value = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetMidCadastroByEntitySearch(value);
		}

		/// <summary>
		/// Same lookup and cast as the other ByEntitySearchId methods; the stored string goes to
		/// the certificate search.
		/// </summary>
		[Query(HasSideEffects = true)]
		public IQueryable<MidCadastroCertificado> GetMidCadastroCertificadoByEntitySearchId(Guid entitySearchId)
		{
			var value = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetMidCadastroCertificadoByEntitySearch(value);
		}

		/// <summary>
		/// Uses the cached definition for the product search, with the same null behaviour when the
		/// cast fails.
		/// </summary>
		[Query(HasSideEffects = true)]
		public IQueryable<MidCadastroProduto> GetMidCadastroProdutoByEntitySearchId(Guid entitySearchId)
		{
			var value = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetMidCadastroProdutoByEntitySearch(value);
		}

		/// <summary>
		/// Reads the same cache entry as GetMidCadastroByEntitySearchId, so both variants of one
		/// grid run the same stored search.
		/// </summary>
		[Query(HasSideEffects = true)]
		public IEnumerable<MidCadastro> GetMidCadastroByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			var value = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetMidCadastroByEntitySearchNoAssociations(value);
		}

		/// <summary>
		/// Reads the same cache entry as GetMidCadastroCertificadoByEntitySearchId, passing it to
		/// the NoAssociations search.
		/// </summary>
		[Query(HasSideEffects = true)]
		public IQueryable<MidCadastroCertificado> GetMidCadastroCertificadoByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			var value = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetMidCadastroCertificadoByEntitySearchNoAssociations(value);
		}

		/// <summary>
		/// Reads the same cache entry as GetMidCadastroProdutoByEntitySearchId, passing it to the
		/// NoAssociations search.
		/// </summary>
		[Query(HasSideEffects = true)]
		public IQueryable<MidCadastroProduto> GetMidCadastroProdutoByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			var value = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetMidCadastroProdutoByEntitySearchNoAssociations(value);
		}

		/// <summary>
		/// Returns IEnumerable rather than IQueryable, matching the return type of
		/// GetMidServicoByEntitySearch.
		/// </summary>
		[Query(HasSideEffects = true)]
		public IEnumerable<MidServico> GetMidServicoByEntitySearchId(Guid entitySearchId)
		{
			var value = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetMidServicoByEntitySearch(value);
		}

		/// <summary>
		/// Reads the same cache entry as GetMidServicoByEntitySearchId, passing it to the
		/// NoAssociations search.
		/// </summary>
		[Query(HasSideEffects = true)]
		public IEnumerable<MidServico> GetMidServicoByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			var value = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetMidServicoByEntitySearchNoAssociations(value);
		}

		/// <summary>
		/// The cached definition is applied to the NFCe email movement search; the lookup key is
		/// rebuilt from the Guid exactly as AddEntitySearchId builds it.
		/// </summary>
		[Query(HasSideEffects = true)]
		public IEnumerable<MidNotaLoteMovEmailNFCe> GetMidNotaLoteMovEmailNFCeByEntitySearchId(Guid entitySearchId)
		{
			var value = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetMidNotaLoteMovEmailNFCeByEntitySearch(value);
		}

		/// <summary>
		/// Reads the same cache entry as GetMidNotaLoteMovEmailNFCeByEntitySearchId, passing it to
		/// the NoAssociations search.
		/// </summary>
		[Query(HasSideEffects = true)]
		public IEnumerable<MidNotaLoteMovEmailNFCe> GetMidNotaLoteMovEmailNFCeByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			var value = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetMidNotaLoteMovEmailNFCeByEntitySearchNoAssociations(value);
		}

		/// <summary>
		/// Returns IQueryable, so the caller can still compose more operators onto the search
		/// result.
		/// </summary>
		[Query(HasSideEffects = true)]
		public IQueryable<MidCadastroForEmail> GetMidCadastroForEmailByEntitySearchId(Guid entitySearchId)
		{
			var value = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetMidCadastroForEmailByEntitySearch(value);
		}

		/// <summary>
		/// Reads the same cache entry as GetMidCadastroForEmailByEntitySearchId, passing it to the
		/// NoAssociations search.
		/// </summary>
		[Query(HasSideEffects = true)]
		public IQueryable<MidCadastroForEmail> GetMidCadastroForEmailByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			var value = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetMidCadastroForEmailByEntitySearchNoAssociations(value);
		}

		/// <summary>
		/// The cached definition drives the server search; a removed or never-added Guid reaches
		/// the search as whatever the cast yields.
		/// </summary>
		[Query(HasSideEffects = true)]
		public IQueryable<MidServidorIIS> GetMidServidorIISByEntitySearchId(Guid entitySearchId)
		{
			var value = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetMidServidorIISByEntitySearch(value);
		}

		/// <summary>
		/// Reads the same cache entry as GetMidServidorIISByEntitySearchId, passing it to the
		/// NoAssociations search.
		/// </summary>
		[Query(HasSideEffects = true)]
		public IQueryable<MidServidorIIS> GetMidServidorIISByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			var value = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetMidServidorIISByEntitySearchNoAssociations(value);
		}

		/// <summary>
		/// The cached definition is applied to the NFCe selection search, the NFCe counterpart of
		/// the NFe join above.
		/// </summary>
		[Query(HasSideEffects = true)]
		public IEnumerable<MidNotaNFCeLoteMovEmailSelection> GetMidNotaNFCeLoteMovEmailSelectionByEntitySearchId(Guid entitySearchId)
		{
			var value = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetMidNotaNFCeLoteMovEmailSelectionByEntitySearch(value);
		}

		/// <summary>
		/// Reads the same cache entry as GetMidNotaNFCeLoteMovEmailSelectionByEntitySearchId,
		/// passing it to the NoAssociations search.
		/// </summary>
		[Query(HasSideEffects = true)]
		public IEnumerable<MidNotaNFCeLoteMovEmailSelection> GetMidNotaNFCeLoteMovEmailSelectionByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			var value = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetMidNotaNFCeLoteMovEmailSelectionByEntitySearchNoAssociations(value);
		}

		/// <summary>
		/// Passes the cached definition to the log search; the result type stays IQueryable.
		/// </summary>
		[Query(HasSideEffects = true)]
		public IQueryable<MidNotaLoteToLog> GetMidNotaLoteToLogByEntitySearchId(Guid entitySearchId)
		{
			var value = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetMidNotaLoteToLogByEntitySearch(value);
		}

		/// <summary>
		/// Reads the same cache entry as GetMidNotaLoteToLogByEntitySearchId, passing it to the
		/// NoAssociations search.
		/// </summary>
		[Query(HasSideEffects = true)]
		public IQueryable<MidNotaLoteToLog> GetMidNotaLoteToLogByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			var value = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetMidNotaLoteToLogByEntitySearchNoAssociations(value);
		}

		/// <summary>
		/// Passes the cached definition to the delete search. Unlike
		/// GetMidNotaLoteDeleteNoAssociations, there is no guard in this method itself.
		/// </summary>
		[Query(HasSideEffects = true)]
		public IQueryable<MidNotaLoteDelete> GetMidNotaLoteDeleteByEntitySearchId(Guid entitySearchId)
		{
			var value = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetMidNotaLoteDeleteByEntitySearch(value);
		}

		/// <summary>
		/// Reads the same cache entry as GetMidNotaLoteDeleteByEntitySearchId, passing it to the
		/// NoAssociations search.
		/// </summary>
		[Query(HasSideEffects = true)]
		public IQueryable<MidNotaLoteDelete> GetMidNotaLoteDeleteByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			var value = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetMidNotaLoteDeleteByEntitySearchNoAssociations(value);
		}
	}
}
