/*
 * Serves read-only "NoAssociations" queries, each giving flat records without related entities.
 * Each query method first decides whether to run an explicit authorization check, tracking the
 * outcome in the shared IsSecure flag. It then builds a dedicated per-entity domain service on the
 * same EDM and Headers and hands it the current IsSecure value. It takes that service's query and
 * projects each row into this service's own entity type of the same name, copying scalar columns
 * only. The GetJson methods return the matching secured query typed for their callers.
 */
namespace Beltaro.MID6601.BO.MidPfjDS
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.MID6601.EDM;
    using Beltaro.Data;
    using Beltaro.Tools;

    public partial class MidPfjDSDomainService : LinqToEntitiesDomainService<MID6601>, IDataServiceContext
    {

        /// <summary>
        /// HasSideEffects = true makes the framework treat this query as one with side effects, so
        /// clients call it by POST rather than GET.
        /// </summary>
        [Query(HasSideEffects = true), MidTokenCadastroQueryCustomAuthorizationAuto(), MidTokenCadastroQueryCustomAuthorization()]
        public IQueryable<MidTokenCadastro> GetMidTokenCadastro() {
            // IsSecure is shared by every query on this instance, so once any check has passed,
            // later calls skip the explicit authorization.
            if (!IsSecure) {
                // Wrapping the operation name in commas makes Contains match whole names only. For
                // example, "GetMidTokenCadastro" becomes ",GetMidTokenCadastro,", which is found,
                // while a longer name sharing that prefix is not. A null context, service context
                // or operation forces the explicit check, as does any unlisted operation name. For
                // a listed name the check is skipped and IsSecure stays false.
                if ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || (!(",GetMidTokenCadastro,GetJsonMidTokenCadastro,".Contains(("," + (ServiceContext.Operation.Name + ",")))))) {
                    // The same authorization attribute that decorates this method is created and
                    // run directly against this service instance.
                    System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new MidTokenCadastroQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)) {
                        // Any result other than Allowed aborts the query, and the attribute's
                        // error message reaches the caller as a DomainException.
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    // Set only after a successful explicit check, so that it is passed on to the
                    // nested service and later calls.
                    IsSecure = true;
                }
            }
            // The nested service gets the same EDM context and headers, so it reads within the
            // same data context. Its IsSecure copy reflects whether this call's check has already
            // run.
            Beltaro.MID6601.BO.MidTokenCadastroDS.MidTokenCadastroDSDomainService objectContext = new Beltaro.MID6601.BO.MidTokenCadastroDS.MidTokenCadastroDSDomainService(this.GetEDM(), Headers) { IsSecure = this.IsSecure };
            IQueryable<Beltaro.MID6601.BO.MidTokenCadastroDS.MidTokenCadastro> entity = objectContext.GetMidTokenCadastroNoAssociations();
            // Select stays deferred on the IQueryable, so the mapping is translated into the
            // database query and nothing executes until the result is enumerated.
            return entity.Select(MidTokenCadastro_Rep1 => new MidTokenCadastro {
                        	                		DataValidade = MidTokenCadastro_Rep1.DataValidade, 
                        	                		IdCadastro = MidTokenCadastro_Rep1.IdCadastro, 
                        	                		IdToken = MidTokenCadastro_Rep1.IdToken, 
                        	                		IdTokenGov = MidTokenCadastro_Rep1.IdTokenGov, 
                        	                		Inativo = MidTokenCadastro_Rep1.Inativo, 
                        	                		KpiStatusToken = MidTokenCadastro_Rep1.KpiStatusToken, 
                        	                		Token = MidTokenCadastro_Rep1.Token
                        	                	});
        }


        /// <summary>
        /// Returns GetMidPfjNoAssociations under its own name and authorization attributes, leaving
        /// the result queryable.
        /// </summary>
        [MidPfjQueryCustomAuthorization(), MidPfjQueryCustomAuthorizationAuto(), Query(HasSideEffects = false)]
        public IQueryable<MidPfj> GetJsonMidPfjNoAssociations() {
            return GetMidPfjNoAssociations();
        }

        /// <summary>
        /// Delegates to GetMidCadastroNoAssociations. That method lists this name, so called
        /// through this operation it skips its explicit check and relies on the attributes here.
        /// </summary>
        [Query(HasSideEffects = false), MidCadastroQueryCustomAuthorizationAuto(), MidCadastroQueryCustomAuthorization()]
        public IEnumerable<MidCadastro> GetJsonMidCadastroNoAssociations() {
            return GetMidCadastroNoAssociations();
        }

        /// <summary>
        /// Same check, nested service and projection pattern as GetMidTokenCadastro, applied to
        /// MidCadastro.
        /// </summary>
        [MidCadastroQueryCustomAuthorizationAuto(), Query(HasSideEffects = true), MidCadastroQueryCustomAuthorization()]
        public IQueryable<MidCadastro> GetMidCadastroNoAssociations() {
            if (!IsSecure) {
                // Listed names are this method and its GetJson wrapper; any other operation
                // reaching this code, or a call with no operation context, triggers the explicit
                // check.
                if ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || (!(",GetMidCadastroNoAssociations,GetJsonMidCadastroNoAssociations,".Contains(("," + (ServiceContext.Operation.Name + ",")))))) {
                    System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new MidCadastroQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)) {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    // Later queries on this same instance see IsSecure as true and skip their own
                    // explicit checks.
                    IsSecure = true;
                }
            }
            // The nested MidCadastro service receives the current IsSecure value, so it can tell
            // whether authorization has already been done.
            Beltaro.MID6601.BO.MidCadastroDS.MidCadastroDSDomainService objectContext = new Beltaro.MID6601.BO.MidCadastroDS.MidCadastroDSDomainService(this.GetEDM(), Headers) { IsSecure = this.IsSecure };
            IQueryable<Beltaro.MID6601.BO.MidCadastroDS.MidCadastro> entity = objectContext.GetMidCadastroNoAssociations();
            // All columns copied are scalar values from the nested entity. No navigation
            // properties are set, so each result carries no associated records.
            return entity.Select(MidCadastro_Rep1 => new MidCadastro {
                        	                		BuscouDfe = MidCadastro_Rep1.BuscouDfe, 
                        	                		ChaveAcessoValidador = MidCadastro_Rep1.ChaveAcessoValidador, 
                        	                		CnpjCpfMatriz = MidCadastro_Rep1.CnpjCpfMatriz, 
                        	                		CodigoPfjMatriz = MidCadastro_Rep1.CodigoPfjMatriz, 
                        	                		DataGetemissores = MidCadastro_Rep1.DataGetemissores, 
                        	                		EmailCc = MidCadastro_Rep1.EmailCc, 
                        	                		EmailXmlStatusFinal = MidCadastro_Rep1.EmailXmlStatusFinal, 
                        	                		IdCadastro = MidCadastro_Rep1.IdCadastro, 
                        	                		IdCadastroMatriz = MidCadastro_Rep1.IdCadastroMatriz, 
                        	                		IdGpecon = MidCadastro_Rep1.IdGpecon, 
                        	                		IdServidorEmail = MidCadastro_Rep1.IdServidorEmail, 
                        	                		IdServidorRepositorio = MidCadastro_Rep1.IdServidorRepositorio, 
                        	                		IdUf = MidCadastro_Rep1.IdUf, 
                        	                		Inativo = MidCadastro_Rep1.Inativo, 
                        	                		IndicaPrincipal = MidCadastro_Rep1.IndicaPrincipal, 
                        	                		Logo = MidCadastro_Rep1.Logo, 
                        	                		LxTipoFilial = MidCadastro_Rep1.LxTipoFilial, 
                        	                		LxTipoServidorEmail = MidCadastro_Rep1.LxTipoServidorEmail, 
                        	                		LxTipoServidorRepositorio = MidCadastro_Rep1.LxTipoServidorRepositorio, 
                        	                		NomeFantasiaApelidoMatriz = MidCadastro_Rep1.NomeFantasiaApelidoMatriz, 
                        	                		ServidorEmail = MidCadastro_Rep1.ServidorEmail, 
                        	                		ServidorRepositorio = MidCadastro_Rep1.ServidorRepositorio, 
                        	                		Uf = MidCadastro_Rep1.Uf, 
                        	                		UltimoNsu = MidCadastro_Rep1.UltimoNsu, 
                        	                		UsaAlertaRejeicao = MidCadastro_Rep1.UsaAlertaRejeicao
                        	                	});
        }


        /// <summary>
        /// Typed as IEnumerable but returns the IQueryable from GetMidCadastroProdutoNoAssociations
        /// unchanged, so execution is still deferred.
        /// </summary>
        [MidCadastroProdutoQueryCustomAuthorizationAuto(), MidCadastroProdutoQueryCustomAuthorization(), Query(HasSideEffects = false)]
        public IEnumerable<MidCadastroProduto> GetJsonMidCadastroProdutoNoAssociations() {
            return GetMidCadastroProdutoNoAssociations();
        }

        /// <summary>
        /// Same authorization flow as the other secured queries, but the check uses the
        /// MidCadastroProduto authorization attribute.
        /// </summary>
        [MidCadastroProdutoQueryCustomAuthorizationAuto(), Query(HasSideEffects = true), MidCadastroProdutoQueryCustomAuthorization()]
        public IQueryable<MidCadastroProduto> GetMidCadastroProdutoNoAssociations() {
            if (!IsSecure) {
                // A direct call to GetMidCadastroProdutoNoAssociations or its GetJson wrapper
                // skips the explicit check here. Other callers run it unless IsSecure is already
                // set.
                if ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || (!(",GetMidCadastroProdutoNoAssociations,GetJsonMidCadastroProdutoNoAssociations,".Contains(("," + (ServiceContext.Operation.Name + ",")))))) {
                    System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new MidCadastroProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)) {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            // Creates a separate MidCadastroProduto domain service per call. It shares the EDM
            // context and headers and takes over the current IsSecure state.
            Beltaro.MID6601.BO.MidCadastroProdutoDS.MidCadastroProdutoDSDomainService objectContext = new Beltaro.MID6601.BO.MidCadastroProdutoDS.MidCadastroProdutoDSDomainService(this.GetEDM(), Headers) { IsSecure = this.IsSecure };
            IQueryable<Beltaro.MID6601.BO.MidCadastroProdutoDS.MidCadastroProduto> entity = objectContext.GetMidCadastroProdutoNoAssociations();
            // Copies every column listed, with property names kept exactly as the nested entity
            // spells them, DataInicioUtlizacao included.
            return entity.Select(MidCadastroProduto_Rep2 => new MidCadastroProduto {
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
                        	                		TempoGuarda = MidCadastroProduto_Rep2.TempoGuarda
                        	                	});
        }




        /// <summary>
        /// Delegates to GetMidCadastroCertificadoNoAssociations under this operation name with its
        /// own authorization attributes.
        /// </summary>
        [MidCadastroCertificadoQueryCustomAuthorizationAuto(), Query(HasSideEffects = false), MidCadastroCertificadoQueryCustomAuthorization()]
        public IEnumerable<MidCadastroCertificado> GetJsonMidCadastroCertificadoNoAssociations() {
            return GetMidCadastroCertificadoNoAssociations();
        }

    }
}
