/*
 * Serves paged, authorization-checked reads of three record types on one domain service over the
 * MID6601 entity model, plus the insert, update and delete entry points for MidPfj. Each paged
 * query first decides whether it must run its own authorization check, then rewrites the
 * serialized search through EntitySearch.FilterExpressionFields. It hands that search to a
 * separate domain service built on the same model and headers, then orders, pages and projects the
 * rows. IsSecure is the shared state: a passed check sets it, which skips later checks on this
 * instance, and its value is copied into each helper service.
 */
namespace Beltaro.MID6601.BO.MidPfjDS
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Data.Objects.DataClasses;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Entity;
    using System.Linq.Expressions;
    using System.Collections.Concurrent;
    using System.Runtime.CompilerServices;
    using Beltaro.Tools;
#region Domain Service Class
    public partial class MidPfjDSDomainService : LinqToEntitiesDomainService<MID6601.EDM.MID6601>, Beltaro.Data.IDataServiceContext
    {
		#region MidCadastroProduto
		/// <summary>
		/// Returns one page of MidCadastroProduto rows matching the serialized search, ordered by
		/// IdCadastroProduto; with skip 20 and take 10 it yields the 21st to 30th rows of that
		/// ordering.
		/// </summary>
		[MidCadastroProdutoQueryCustomAuthorization()]
        [MidCadastroProdutoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=true)]
        public IQueryable<MidCadastroProduto> GetPagedMidCadastroProduto(String serializedEntitySearch, int skip, Int32 take)
        {
            // Once an earlier check on this instance has passed, every further check here is
            // skipped.
            if (!this.IsSecure)
            {
                // Wrapping the operation name in commas gives an exact-name match in the list: a
                // request for GetPagedMidCadastroProduto becomes ",GetPagedMidCadastroProduto,"
                // and is found, while a request named Paged becomes ",Paged," and is not. The
                // explicit check runs only when there is no authorization or service context, or
                // when the request is for some other operation, as when another method calls this
                // one.
                if (this.AuthorizationContext == null
                    ||this.ServiceContext == null
                    ||this.ServiceContext.Operation == null
                    ||!",GetPagedMidCadastroProduto,GetJsonPagedMidCadastroProduto,".Contains(String.Concat(",",ServiceContext.Operation.Name,",")))
                {
                    // A result other than Allowed aborts the query with its message as a
                    // DomainException.
                    AuthorizationResult securityError = new MidCadastroProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (securityError != AuthorizationResult.Allowed) { throw new DomainException(securityError.ErrorMessage); }
                    // Only this explicit path sets the flag; a request that is for one of the two
                    // listed operations leaves IsSecure unchanged.
                    this.IsSecure = true;
                }
            }
            String newSerializedEntitySearch = serializedEntitySearch;
			// The search string is replaced by the filtered one before any query is built; each
			// entry in the array names a field twice, joined by '#'.
			newSerializedEntitySearch = Beltaro.Tools.EntitySearch.FilterExpressionFields(newSerializedEntitySearch, "MidCadastroProduto", "MidCadastroProduto", 0, new string[] {"DataFinalUtilizacao#DataFinalUtilizacao", "DataInicioUtlizacao#DataInicioUtlizacao", "DescrProduto#DescrProduto", "IdCadastro#IdCadastro", "IdCadastroProduto#IdCadastroProduto", "IdProduto#IdProduto", "Inativo#Inativo", "IndicaAutorizaSincrono#IndicaAutorizaSincrono", "IndicaContingenciaAuto#IndicaContingenciaAuto", "LxAmbiente#LxAmbiente", "LxSituacaoServico#LxSituacaoServico", "TempoGuarda#TempoGuarda", "CodigoPfj#CodigoPfj", "DataEntradaContingenciaAuto#DataEntradaContingenciaAuto", "DataEnvioEmail#DataEnvioEmail", "EnderecoEletronico#EnderecoEletronico", "ErroEnvioEmail#ErroEnvioEmail", "IdGpeconFk#IdGpeconFk", "kpiProperties#kpiProperties", "kpiPropertiesKpiInfo#kpiPropertiesKpiInfo", "NomeFantasiaApelido#NomeFantasiaApelido", "ProdutoInativo#ProdutoInativo"});
            // The helper service shares this service's entity model and headers and inherits the
            // current IsSecure value, so a check already passed here is not repeated there.
            var processor = new MidCadastroProdutoDS.MidCadastroProdutoDSDomainService(this.GetEDM(), this.Headers) { IsSecure = this.IsSecure };
            // The OrderBy must come before Skip, because LINQ to Entities only supports Skip on
            // sorted input. The projection copies only the listed scalar properties into new
            // objects, so other fields named in the filter list, such as CodigoPfj, keep their
            // default values on the returned rows.
            var ia = processor.GetMidCadastroProdutoByEntitySearchNoAssociations(newSerializedEntitySearch)
                .OrderBy(MidCadastroProduto_Rep2 => MidCadastroProduto_Rep2.IdCadastroProduto)     
                .Skip(skip).Take(take).Select(MidCadastroProduto_Rep2 => new MidCadastroProduto
                {
                    DataFinalUtilizacao = MidCadastroProduto_Rep2.DataFinalUtilizacao,
                    DataInicioUtlizacao = MidCadastroProduto_Rep2.DataInicioUtlizacao,
                    DescrProduto = MidCadastroProduto_Rep2.DescrProduto,
                    IdCadastro = MidCadastroProduto_Rep2.IdCadastro,
                    IdCadastroProduto = MidCadastroProduto_Rep2.IdCadastroProduto,
                    IdProduto = MidCadastroProduto_Rep2.IdProduto,
                    Inativo = MidCadastroProduto_Rep2.Inativo,
                    IndicaAutorizaSincrono = MidCadastroProduto_Rep2.IndicaAutorizaSincrono,
                    IndicaContingenciaAuto = MidCadastroProduto_Rep2.IndicaContingenciaAuto,
                    LxAmbiente = MidCadastroProduto_Rep2.LxAmbiente,
                    LxSituacaoServico = MidCadastroProduto_Rep2.LxSituacaoServico,
                    TempoGuarda = MidCadastroProduto_Rep2.TempoGuarda,
                });
            // The query is still deferred here; it runs against the database when the caller
            // enumerates it.
            return ia;
        } 

	#endregion
		#region MidCadastroCertificado
		/// <summary>
		/// Delegates to GetPagedMidCadastroCertificado and returns its query typed as IEnumerable,
		/// under the same page arguments.
		/// </summary>
		[MidCadastroCertificadoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=false)]
        [MidCadastroCertificadoQueryCustomAuthorization()]
        public IEnumerable<MidCadastroCertificado> GetJsonPagedMidCadastroCertificado(String serializedEntitySearch, int skip, Int32 take)
        {
            // The callee lists this method's name among its own, so when this is the requested
            // operation the inner explicit check is skipped.
            return this.GetPagedMidCadastroCertificado(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Returns one page of MidCadastroCertificado rows matching the serialized search, ordered
        /// by Conteudo.
        /// </summary>
        [MidCadastroCertificadoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=true)]
        [MidCadastroCertificadoQueryCustomAuthorization()]
        public IQueryable<MidCadastroCertificado> GetPagedMidCadastroCertificado(String serializedEntitySearch, int skip, Int32 take)
        {
            // Same gate as the other paged queries: a passed check sets IsSecure, and the explicit
            // check runs only outside the two named operations or without a service context.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null
                    ||this.ServiceContext == null
                    ||this.ServiceContext.Operation == null
                    ||!",GetPagedMidCadastroCertificado,GetJsonPagedMidCadastroCertificado,".Contains(String.Concat(",",ServiceContext.Operation.Name,",")))
                {
                    AuthorizationResult securityError = new MidCadastroCertificadoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (securityError != AuthorizationResult.Allowed) { throw new DomainException(securityError.ErrorMessage); }
                    this.IsSecure = true;
                }
            }
            String newSerializedEntitySearch = serializedEntitySearch;
			// The field list for this type is applied to the search before it reaches the
			// certificate helper service.
			newSerializedEntitySearch = Beltaro.Tools.EntitySearch.FilterExpressionFields(newSerializedEntitySearch, "MidCadastroCertificado", "MidCadastroCertificado", 0, new string[] {"Conteudo#Conteudo", "DataValidadeInicio#DataValidadeInicio", "DataValidadeTermino#DataValidadeTermino", "IdCadastro#IdCadastro", "IdCertificado#IdCertificado", "Inativo#Inativo", "kpiStatus#kpiStatus", "NrSerie#NrSerie", "Senha#Senha", "CertificadoEmail#CertificadoEmail", "CertificadoInativo#CertificadoInativo", "CertificadoResponsavel#CertificadoResponsavel", "CnpjCpf#CnpjCpf", "CodigoPfj#CodigoPfj", "DataEnvioEmail#DataEnvioEmail", "DescGrupoEconomico#DescGrupoEconomico", "EnderecoEletronico#EnderecoEletronico", "ErroEnvioEmail#ErroEnvioEmail", "IdCadastroCertificado#IdCadastroCertificado", "IdCadastroMatriz#IdCadastroMatriz", "IdCadastroMatrizFk#IdCadastroMatrizFk", "IdGpecon#IdGpecon", "IdGpeconFk#IdGpeconFk", "kpiStatusKpiInfo#kpiStatusKpiInfo", "NomeFantasiaApelido#NomeFantasiaApelido"});
            var processor = new MidCadastroCertificadoDS.MidCadastroCertificadoDSDomainService(this.GetEDM(), this.Headers) { IsSecure = this.IsSecure };
            // Skip and Take act on the Conteudo ordering, so the page boundaries follow that
            // column's sort; the projection fills only the nine listed properties.
            var ia = processor.GetMidCadastroCertificadoByEntitySearchNoAssociations(newSerializedEntitySearch)
                .OrderBy(MidCadastroCertificado_Rep1 => MidCadastroCertificado_Rep1.Conteudo)         
                .Skip(skip).Take(take).Select(MidCadastroCertificado_Rep1 => new MidCadastroCertificado
                {
                    Conteudo = MidCadastroCertificado_Rep1.Conteudo,
                    DataValidadeInicio = MidCadastroCertificado_Rep1.DataValidadeInicio,
                    DataValidadeTermino = MidCadastroCertificado_Rep1.DataValidadeTermino,
                    IdCadastro = MidCadastroCertificado_Rep1.IdCadastro,
                    IdCertificado = MidCadastroCertificado_Rep1.IdCertificado,
                    Inativo = MidCadastroCertificado_Rep1.Inativo,
                    kpiStatus = MidCadastroCertificado_Rep1.kpiStatus,
                    NrSerie = MidCadastroCertificado_Rep1.NrSerie,
                    Senha = MidCadastroCertificado_Rep1.Senha,
                });
            return ia;
        }

		#endregion
		#region MidTokenCadastro
		/// <summary>
		/// Delegates to GetPagedMidTokenCadastro and returns its query typed as IEnumerable.
		/// </summary>
		[MidTokenCadastroQueryCustomAuthorizationAuto()]
        [MidTokenCadastroQueryCustomAuthorization()]
        [Query(HasSideEffects=false)]
        public IEnumerable<MidTokenCadastro> GetJsonPagedMidTokenCadastro(String serializedEntitySearch, int skip, Int32 take)
        {
            // Because the callee's name list includes this method's name, the inner explicit check
            // is skipped when this is the requested operation.
            return this.GetPagedMidTokenCadastro(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Returns one page of MidTokenCadastro rows matching the serialized search, ordered by
        /// IdToken.
        /// </summary>
        [Query(HasSideEffects=true)]
        [MidTokenCadastroQueryCustomAuthorizationAuto()]
        [MidTokenCadastroQueryCustomAuthorization()]
        public IQueryable<MidTokenCadastro> GetPagedMidTokenCadastro(String serializedEntitySearch, int skip, Int32 take)
        {
            if (!this.IsSecure)
            {
                // An exact, comma-delimited name match against the two token operations decides
                // whether the explicit check is needed.
                if (this.AuthorizationContext == null
                    ||this.ServiceContext == null
                    ||this.ServiceContext.Operation == null
                    ||!",GetPagedMidTokenCadastro,GetJsonPagedMidTokenCadastro,".Contains(String.Concat(",",ServiceContext.Operation.Name,",")))
                {
                    AuthorizationResult securityError = new MidTokenCadastroQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (securityError != AuthorizationResult.Allowed) { throw new DomainException(securityError.ErrorMessage); }
                    this.IsSecure = true;
                }
            }
            String newSerializedEntitySearch = serializedEntitySearch;
			// The search is filtered with the token field list, which includes names such as
			// IdProduto and TokenInativo that the projection below does not fill.
			newSerializedEntitySearch = Beltaro.Tools.EntitySearch.FilterExpressionFields(newSerializedEntitySearch, "MidTokenCadastro", "MidTokenCadastro", 0, new string[] {"DataValidade#DataValidade", "IdCadastro#IdCadastro", "IdToken#IdToken", "IdTokenGov#IdTokenGov", "Inativo#Inativo", "KpiStatusToken#KpiStatusToken", "Token#Token", "DataEnvioEmail#DataEnvioEmail", "ErroEnvioEmail#ErroEnvioEmail", "IdProduto#IdProduto", "KpiStatusTokenKpiInfo#KpiStatusTokenKpiInfo", "TokenInativo#TokenInativo"});
            var processor = new MidTokenCadastroDS.MidTokenCadastroDSDomainService(this.GetEDM(), this.Headers) { IsSecure = this.IsSecure };
            // Ordering by IdToken before Skip and Take gives stable pages; a take of 0 yields an
            // empty page.
            var ia = processor.GetMidTokenCadastroByEntitySearchNoAssociations(newSerializedEntitySearch)
                .OrderBy(MidTokenCadastro_Rep1 => MidTokenCadastro_Rep1.IdToken)               
                .Skip(skip).Take(take).Select(MidTokenCadastro_Rep1 => new MidTokenCadastro
                {
                    DataValidade = MidTokenCadastro_Rep1.DataValidade,
                    IdCadastro = MidTokenCadastro_Rep1.IdCadastro,
                    IdToken = MidTokenCadastro_Rep1.IdToken,
                    IdTokenGov = MidTokenCadastro_Rep1.IdTokenGov,
                    Inativo = MidTokenCadastro_Rep1.Inativo,
                    KpiStatusToken = MidTokenCadastro_Rep1.KpiStatusToken,
                    Token = MidTokenCadastro_Rep1.Token,
                });
            return ia;
        }

		#endregion
		#region GetMidCadastroCounting
		[Invoke(HasSideEffects = true)]
		#region GetCounting
		//| GetCounting MidCadastro

		public int GetMidCadastroCounting (string serializedEntitySearch)
		{       
			return 1;
		}

		#endregion

	#endregion

		#region GetMidCadastroProdutoCounting
		[Invoke(HasSideEffects = true)]
		#region GetCounting
		//| GetCounting MidCadastroProduto

		public int GetMidCadastroProdutoCounting (string serializedEntitySearch)
		{       
			return 1;
		}

		#endregion

	#endregion

		#region GetMidCadastroCertificadoCounting
		[Invoke(HasSideEffects = true)]
		#region GetCounting
		//| GetCounting MidCadastroCertificado

		public int GetMidCadastroCertificadoCounting (string serializedEntitySearch)
		{       
			return 1;
		}

		#endregion

	#endregion

		#region GetMidTokenCadastroCounting
		[Invoke(HasSideEffects = true)]
		#region GetCounting
		//| GetCounting MidTokenCadastro

		public int GetMidTokenCadastroCounting (string serializedEntitySearch)
		{       
			return 1;
		}

		#endregion

	#endregion
		#region UpdateMidPfj
		/// <summary>
		/// Marks a MidPfj for update in the object context after the authorization gate.
		/// </summary>
		[MidPfjUpdateCustomAuthorization()]
        [MidPfjUpdateCustomAuthorizationAuto()]
        [Update]
        public void UpdateMidPfj(MidPfj entity)
        {
            if (!this.IsSecure)
            {
                // Unlike the queries, this compares against one operation name with plain
                // inequality, so any other requested operation, or a missing context, triggers the
                // explicit check.
                if (this.AuthorizationContext == null
                    ||this.ServiceContext == null
                    ||this.ServiceContext.Operation == null
                    ||this.ServiceContext.Operation.Name != "UpdateMidPfj")
                {
                    AuthorizationResult securityError = new MidPfjUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (securityError != AuthorizationResult.Allowed) { throw new DomainException(securityError.ErrorMessage); }
                    this.IsSecure = true;
                }
            }
            // Nothing is written to the database here. The entity's changes are applied to the
            // ObjectContext as an update, and LinqToEntitiesDomainService saves the context once
            // the change set's operations have run.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update);
        }

        #endregion
		#region InsertMidPfj
		/// <summary>
		/// Marks a new MidPfj for insertion in the object context after the authorization gate.
		/// </summary>
		[MidPfjInsertCustomAuthorization()]
        [MidPfjInsertCustomAuthorizationAuto()]
        [Insert]
        public void InsertMidPfj(MidPfj entity)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null
                    ||this.ServiceContext == null
                    ||this.ServiceContext.Operation == null
                    ||this.ServiceContext.Operation.Name != "InsertMidPfj")
                {
                    AuthorizationResult securityError = new MidPfjInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (securityError != AuthorizationResult.Allowed) { throw new DomainException(securityError.ErrorMessage); }
                    this.IsSecure = true;
                }
            }
            // The entity is attached as an insert; it is saved along with the rest of the change
            // set, not inside this method.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert);
        }

        #endregion
		#region DeleteMidPfj
		/// <summary>
		/// Marks a MidPfj for deletion in the object context after the authorization gate.
		/// </summary>
		[MidPfjDeleteCustomAuthorizationAuto()]
        [Delete]
        [MidPfjDeleteCustomAuthorization()]
        public void DeleteMidPfj(MidPfj entity)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null
                    ||this.ServiceContext == null
                    ||this.ServiceContext.Operation == null
                    ||this.ServiceContext.Operation.Name != "DeleteMidPfj")
                {
                    AuthorizationResult securityError = new MidPfjDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (securityError != AuthorizationResult.Allowed) { throw new DomainException(securityError.ErrorMessage); }
                    this.IsSecure = true;
                }
            }
            // Applies the entity to the ObjectContext as a delete; the row is removed only when
            // the change set is saved.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete);
        }

        #endregion
    }
#endregion
}
