/*
 * Exposes read-only queries of a domain service over the authorization entity model, each
 * projecting database rows, or rows from another domain service, into flat objects without
 * associations. Each non-Json query runs a one-time authorization check guarded by the shared
 * IsSecure flag. When the current service operation is that query or its Json twin, the check runs
 * the matching Auto authorization attribute, throws a DomainException on refusal, and otherwise
 * sets IsSecure so later checks on the instance are skipped. The Json methods only delegate to
 * their twins, so both entry points share one check and one projection.
 */
using System;
using System.Linq;
using System.Web;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using Beltaro.TCS0101_AUTORIZACAO.EDM;
using System.Linq.Expressions;
using Beltaro.MID6601.BO.TcsUsuario;
using Beltaro.MID6601.BO;
using System.Reflection.Emit;
using System.Web.Security;
using Beltaro.Data;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.MID6601.BO.TcsUsuarioDS;

namespace Beltaro.MID6601.BO.TcsUsuarioDS
{
    using TCS0101_AUTORIZACAO = Beltaro.TCS0101_AUTORIZACAO.EDM.TCS0101_AUTORIZACAO;
    public partial class TcsUsuarioDSDomainService : LinqToEntitiesDomainService<TCS0101_AUTORIZACAO>, IDataServiceContext
    {
		/// <summary>
		/// Reads user profiles through a separate TcsUsuarioDomainService rather than this
		/// service's ObjectContext, and copies three fields into a new TcsUsuarioPerfil per row.
		/// </summary>
		[TcsUsuarioPerfilQueryCustomAuthorizationAuto()]
		[Query(HasSideEffects = true)]
		[TcsUsuarioPerfilQueryCustomAuthorization()]
        public IQueryable<TcsUsuarioPerfil> GetTcsUsuarioPerfil()
        {
			if (!IsSecure)
			{
				// The operation name is wrapped in commas before the lookup so only whole names
				// match; without the commas, a name such as GetTcsUsuario would be found inside
				// GetTcsUsuarioPerfil. If either context or the operation is null, the whole check
				// is skipped and IsSecure stays false.
				if ((AuthorizationContext != null) && (ServiceContext != null && ServiceContext.Operation != null && ",GetTcsUsuarioPerfil,GetJsonTcsUsuarioPerfil,".Contains("," + ServiceContext.Operation.Name + ",")))
				{
					var r20171113_authorizationResult = new TcsUsuarioPerfilQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (r20171113_authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					{
						throw new DomainException(r20171113_authorizationResult.ErrorMessage);
					}
					// Once set, any later query on this instance skips the check, as does the
					// helper service created below, which is handed this flag.
					IsSecure = true;
				}
			}
            // The request Headers and the current IsSecure value are passed on, so an already
            // authorized call is not checked a second time inside the helper.
            var TcsUsuarioPerfil_RepDomainService = new TcsUsuarioDomainService(Headers) { IsSecure = this.IsSecure };
            var objects5 = 
                from TcsUsuarioPerfil_Rep5 in TcsUsuarioPerfil_RepDomainService.GetTcsUsuarioPerfilNoAssociations()
                select new TcsUsuarioPerfil()
                {
                    DescPerfil = TcsUsuarioPerfil_Rep5.DescPerfil, 
                    IdPerfil = TcsUsuarioPerfil_Rep5.IdPerfil, 
                    UidUsuario = TcsUsuarioPerfil_Rep5.UidUsuario
                };
            // The query is returned unexecuted and runs when the caller enumerates it, after the
            // authorization above has already been applied.
            return objects5;
        }

		/// <summary>
		/// The delegated method lists this Json name among its operations, so calling this entry
		/// point directly still triggers the authorization check.
		/// </summary>
		[TcsUsuarioAutenticacaoQueryCustomAuthorization()]
		[TcsUsuarioAutenticacaoQueryCustomAuthorizationAuto()]
		[Query(HasSideEffects = false)]
        public IQueryable<TcsUsuarioAutenticacao> GetJsonTcsUsuarioAutenticacaoNoAssociations()
        {
            return this.GetTcsUsuarioAutenticacaoNoAssociations();
        }

		[TcsUsuarioAutenticacaoQueryCustomAuthorization()]
		[TcsUsuarioAutenticacaoQueryCustomAuthorizationAuto()]
		[Query(HasSideEffects = true)]
        public IQueryable<TcsUsuarioAutenticacao> GetTcsUsuarioAutenticacaoNoAssociations()
        {
			if (!IsSecure)
			{
				if ((AuthorizationContext != null) && (ServiceContext != null && ServiceContext.Operation != null && ",GetTcsUsuarioAutenticacaoNoAssociations,GetJsonTcsUsuarioAutenticacaoNoAssociations,".Contains("," + ServiceContext.Operation.Name + ",")))
				{
					var r20171113_authorizationResult = new TcsUsuarioAutenticacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (r20171113_authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					{
						throw new DomainException(r20171113_authorizationResult.ErrorMessage);
					}
					IsSecure = true;
				}
			}
            // Ordering by user name and then by UID keeps users who share a name in a fixed
            // relative order.
            var objects = from entity0 in this.ObjectContext.TCS_USUARIO_AUTENTICACAO
                orderby entity0.NOME_USUARIO, entity0.UID_USUARIO
                select new TcsUsuarioAutenticacao()
                {
                    // ConfirmacaoUsuario, CriaUsuario, QtdeCopias, IdGpecon and DataCriacao are
                    // set to constants or the current time, not to column values, so on reads they
                    // carry no stored data.
                    ConfirmacaoUsuario = "",
                    CriaUsuario = false,
                    DataExpiracaoSenha = entity0.DATA_EXPIRACAO_SENHA, 
                    Email = entity0.EMAIL, 
                    Inativo = entity0.INATIVO, 
                    NomeAutenticacao = entity0.NOME_AUTENTICACAO, 
                    NomeCurtoUsuario = entity0.NOME_CURTO_USUARIO, 
                    NomeUsuario = entity0.NOME_USUARIO, 
                    QtdeCopias = 0,
                    UidUsuario = entity0.UID_USUARIO, 
                    VigenciaFinal = entity0.VIGENCIA_FINAL, 
                    VigenciaInicial = entity0.VIGENCIA_INICIAL, 
                    IdGpecon = 0, 
                    DataCriacao = System.DateTime.Now
                };

            IQueryable<TcsUsuarioAutenticacao> objectsResult = objects ;

            // OnSearching takes the query by reference and may replace it, so the value returned
            // is whatever objectsResult holds afterwards, not the original objects query.
            TcsUsuarioAutenticacao.OnSearching(ref objectsResult, true, null);            

            return objectsResult ;
        }

		/// <summary>
		/// Json entry point that returns GetTcsUsuarioAcessoNoAssociations unchanged.
		/// </summary>
		[TcsUsuarioAcessoQueryCustomAuthorizationAuto()]
		[TcsUsuarioAcessoQueryCustomAuthorization()]
		[Query(HasSideEffects = false)]
        public IQueryable<TcsUsuarioAcesso> GetJsonTcsUsuarioAcessoNoAssociations()
        {
            return this.GetTcsUsuarioAcessoNoAssociations();
        }

		/// <summary>
		/// Json entry point that returns the external identity query unchanged; its authorization
		/// runs inside the delegated method.
		/// </summary>
		[TcsIdentidadeExternaQueryCustomAuthorizationAuto()]
		[TcsIdentidadeExternaQueryCustomAuthorization()]
		[Query(HasSideEffects = false)]
        public IQueryable<TcsIdentidadeExterna> GetJsonTcsIdentidadeExternaNoAssociations()
        {
            return this.GetTcsIdentidadeExternaNoAssociations();
        }

		[TcsIdentidadeExternaQueryCustomAuthorization()]
		[TcsIdentidadeExternaQueryCustomAuthorizationAuto()]
		[Query(HasSideEffects = true)]
        public IQueryable<TcsIdentidadeExterna> GetTcsIdentidadeExternaNoAssociations()
        {
			if (!IsSecure)
			{
				if ((AuthorizationContext != null) && (ServiceContext != null && ServiceContext.Operation != null && ",GetTcsIdentidadeExternaNoAssociations,GetJsonTcsIdentidadeExternaNoAssociations,".Contains("," + ServiceContext.Operation.Name + ",")))
				{
					var r20171113_authorizationResult = new TcsIdentidadeExternaQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (r20171113_authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					{
						throw new DomainException(r20171113_authorizationResult.ErrorMessage);
					}
					IsSecure = true;
				}
			}
            // The let clause follows the navigation to the owning user authentication row, so
            // UidUsuario is read from that related row, not from a column of the identity table.
            var objects = 
                from entity0 in this.ObjectContext.TCS_IDENTIDADE_EXTERNA
                let entity0Al1 = entity0.TCS_USUARIO_AUTENTICACAO
                select new TcsIdentidadeExterna()
                {
                    IdentidadeExterna = entity0.IDENTIDADE_EXTERNA, 
                    UidIdentidadeExterna = entity0.UID_IDENTIDADE_EXTERNA, 
                    UidUsuario = entity0Al1.UID_USUARIO
                };
            return objects;
        }

		/// <summary>
		/// Json entry point whose name appears in the operation list of the delegated method.
		/// </summary>
		[TcsUsuarioPerfilQueryCustomAuthorization()]
		[TcsUsuarioPerfilQueryCustomAuthorizationAuto()]
		[Query(HasSideEffects = false)]
        public IQueryable<TcsUsuarioPerfil> GetJsonTcsUsuarioPerfilNoAssociations()
        {
            return this.GetTcsUsuarioPerfilNoAssociations();
        }

		/// <summary>
		/// Builds the same projection as GetTcsUsuarioPerfil over the helper service's query of the
		/// same name, but authorizes under the NoAssociations operation names.
		/// </summary>
		[TcsUsuarioPerfilQueryCustomAuthorization()]
		[TcsUsuarioPerfilQueryCustomAuthorizationAuto()]
		[Query(HasSideEffects = true)]
        public IQueryable<TcsUsuarioPerfil> GetTcsUsuarioPerfilNoAssociations()
        {
			if (!IsSecure)
			{
				if ((AuthorizationContext != null) && (ServiceContext != null && ServiceContext.Operation != null && ",GetTcsUsuarioPerfilNoAssociations,GetJsonTcsUsuarioPerfilNoAssociations,".Contains("," + ServiceContext.Operation.Name + ",")))
				{
					var r20171113_authorizationResult = new TcsUsuarioPerfilQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (r20171113_authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
					{
						throw new DomainException(r20171113_authorizationResult.ErrorMessage);
					}
					IsSecure = true;
				}
			}
            var TcsUsuarioPerfil_RepDomainService = new TcsUsuarioDomainService(Headers) { IsSecure = this.IsSecure };
            var objects6 = 
                from TcsUsuarioPerfil_Rep6 in TcsUsuarioPerfil_RepDomainService.GetTcsUsuarioPerfilNoAssociations()
                select new TcsUsuarioPerfil()
                {
                    DescPerfil = TcsUsuarioPerfil_Rep6.DescPerfil, 
                    IdPerfil = TcsUsuarioPerfil_Rep6.IdPerfil, 
                    UidUsuario = TcsUsuarioPerfil_Rep6.UidUsuario
                };
            return objects6;
        }

		/// <summary>
		/// Json entry point that returns GetTcsAplicacao unchanged.
		/// </summary>
		[TcsAplicacaoQueryCustomAuthorizationAuto()]
		[TcsAplicacaoQueryCustomAuthorization()]
		[Query(HasSideEffects = false)]
        public IQueryable<TcsAplicacao> GetJsonTcsAplicacao()
        {
            return this.GetTcsAplicacao();
        }
    }
}
