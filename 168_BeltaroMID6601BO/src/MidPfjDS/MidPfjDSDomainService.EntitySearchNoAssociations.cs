/*
 * Serves filtered queries without associations for three entity types by delegating each to that
 * type's own domain service and re-projecting its results. For every type, a JSON-named query
 * method calls the queryable method. The queryable method first ensures authorization, then
 * rewrites the serialized search against a list of field pairs, and finally forwards it to a child
 * service built on the same EDM and headers. IsSecure is shared state: once a manual check passes,
 * it is set on this service and copied into each child service. Results are new entity instances
 * carrying only scalar properties.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Entity;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using System.Web.ApplicationServices;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.MID6601.BO.MidPfjDS;
using Beltaro.Tools;
using Beltaro.MID6601.EDM;
using Newtonsoft.Json.Linq;

namespace Beltaro.MID6601.BO.MidPfjDS
{
    using MID6601 = Beltaro.MID6601.EDM.MID6601;
    public partial class MidPfjDSDomainService : LinqToEntitiesDomainService<MID6601>, IDataServiceContext
    {
        /// <summary>
        /// Returns the same result as the queryable variant below, including its authorization
        /// step; only the declared return type and the side-effect flag on the Query attribute
        /// differ.
        /// </summary>
        [Query(HasSideEffects = false)]
        [MidCadastroProdutoQueryCustomAuthorization()]
        [MidCadastroProdutoQueryCustomAuthorizationAuto()]
        public IEnumerable<MidCadastroProduto> GetJsonMidCadastroProdutoByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            // When this method is the operation being invoked, its name is in the list checked
            // below, so the manual authorization there is skipped and the call relies on the
            // attributes declared on this method.
            return this.GetMidCadastroProdutoByEntitySearchNoAssociations(serializedEntitySearch);
        }
    
        [Query(HasSideEffects = true)]
        [MidCadastroProdutoQueryCustomAuthorization()]
        [MidCadastroProdutoQueryCustomAuthorizationAuto()]
        public IQueryable<MidCadastroProduto> GetMidCadastroProdutoByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            // When IsSecure is already true, no check runs at all; this file sets it that way on
            // the child services it creates.
            if (!IsSecure)
            {
                // The manual check runs when there is no operation context, or when the current
                // operation is some other method calling this one directly. Wrapping both the list
                // and the name in commas forces a whole-name match: an operation named
                // GetMidCadastroProdutoByEntitySearch yields
                // ",GetMidCadastroProdutoByEntitySearch,", which is not a substring of the list,
                // so it still gets checked.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null
                    || !",GetMidCadastroProdutoByEntitySearchNoAssociations,GetJsonMidCadastroProdutoByEntitySearchNoAssociations,"
                        .Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    // The Auto authorization attribute is created and evaluated against this
                    // service by hand, because in this branch the method is not running as the
                    // invoked operation whose attributes are applied.
                    var error = new MidCadastroProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // Any result other than Allowed aborts the query with that result's message,
                    // before any search is rewritten or delegated.
                    if (error != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(error.ErrorMessage);
                    }

                    // Marking the service secure makes later calls on this instance skip the
                    // check, and the child service created below inherits the flag.
                    this.IsSecure = true;
                }
            }
    
            string _serializedEntitySearch = serializedEntitySearch;
            // The search is passed through FilterExpressionFields with the entity name twice, zero
            // and Name#Name pairs; the child receives this rewritten string, not the caller's. The
            // pair list names more fields than the projection below copies, for example CodigoPfj
            // and NomeFantasiaApelido.
            _serializedEntitySearch = EntitySearch.FilterExpressionFields(_serializedEntitySearch, "MidCadastroProduto", "MidCadastroProduto", 0, new string[] {
                "DataFinalUtilizacao#DataFinalUtilizacao", "DataInicioUtlizacao#DataInicioUtlizacao", "DescrProduto#DescrProduto",
                "IdCadastro#IdCadastro", "IdCadastroProduto#IdCadastroProduto", "IdProduto#IdProduto", "Inativo#Inativo",
                "IndicaAutorizaSincrono#IndicaAutorizaSincrono", "IndicaContingenciaAuto#IndicaContingenciaAuto",
                "LxAmbiente#LxAmbiente", "LxSituacaoServico#LxSituacaoServico", "TempoGuarda#TempoGuarda",
                "CodigoPfj#CodigoPfj", "DataEntradaContingenciaAuto#DataEntradaContingenciaAuto", "DataEnvioEmail#DataEnvioEmail",
                "EnderecoEletronico#EnderecoEletronico", "ErroEnvioEmail#ErroEnvioEmail", "IdGpeconFk#IdGpeconFk",
                "kpiProperties#kpiProperties", "kpiPropertiesKpiInfo#kpiPropertiesKpiInfo",
                "NomeFantasiaApelido#NomeFantasiaApelido", "ProdutoInativo#ProdutoInativo" });
    
            // The child service shares this service's EDM and request headers and inherits
            // IsSecure, so a check that passed here carries into it.
            MidCadastroProdutoDS.MidCadastroProdutoDSDomainService svc0 = new MidCadastroProdutoDS.MidCadastroProdutoDSDomainService(this.GetEDM(), Headers) { IsSecure = this.IsSecure };
            // The Select is composed onto the child's IQueryable and applied only when the caller
            // enumerates the result. Each row becomes a fresh MidCadastroProduto with only these
            // twelve scalar values set; every other property keeps its default and no related
            // entities are attached.
            return
    
    svc0.GetMidCadastroProdutoByEntitySearchNoAssociations(_serializedEntitySearch)
    
    .Select(MidCadastroProduto_Rep2 => new MidCadastroProduto() 
    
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
            TempoGuarda = MidCadastroProduto_Rep2.TempoGuarda
    
    });
    
        }

        /// <summary>
        /// Certificate counterpart of the JSON query above; it returns the queryable method's
        /// result unchanged and so shares its authorization path.
        /// </summary>
        [Query(HasSideEffects = false)]
        [MidCadastroCertificadoQueryCustomAuthorization()]
        [MidCadastroCertificadoQueryCustomAuthorizationAuto()]
        public IEnumerable<MidCadastroCertificado> GetJsonMidCadastroCertificadoByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            return this.GetMidCadastroCertificadoByEntitySearchNoAssociations(serializedEntitySearch);
        }
    
        /// <summary>
        /// Follows the same steps as the product query: authorize unless already secure, rewrite
        /// the search, delegate and project.
        /// </summary>
        [Query(HasSideEffects = true)]
        [MidCadastroCertificadoQueryCustomAuthorization()]
        [MidCadastroCertificadoQueryCustomAuthorizationAuto()]
        public IQueryable<MidCadastroCertificado> GetMidCadastroCertificadoByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            if (!IsSecure)
            {
                // The accepted names here are only the two certificate query methods. Calls
                // arriving through a product or token operation therefore still get the
                // certificate-specific check.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null
                    || !",GetMidCadastroCertificadoByEntitySearchNoAssociations,GetJsonMidCadastroCertificadoByEntitySearchNoAssociations,"
                        .Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    var error = new MidCadastroCertificadoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (error != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(error.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }
    
            string _serializedEntitySearch = serializedEntitySearch;
            // Certificate field pairs; the list includes names such as CnpjCpf and IdGpecon that
            // the projection below does not copy back.
            _serializedEntitySearch = EntitySearch.FilterExpressionFields(_serializedEntitySearch, "MidCadastroCertificado", "MidCadastroCertificado", 0, new string[] {
                "Conteudo#Conteudo", "DataValidadeInicio#DataValidadeInicio", "DataValidadeTermino#DataValidadeTermino",
                "IdCadastro#IdCadastro", "IdCertificado#IdCertificado", "Inativo#Inativo", "kpiStatus#kpiStatus",
                "NrSerie#NrSerie", "Senha#Senha", "CertificadoEmail#CertificadoEmail", "CertificadoInativo#CertificadoInativo",
                "CertificadoResponsavel#CertificadoResponsavel", "CnpjCpf#CnpjCpf", "CodigoPfj#CodigoPfj",
                "DataEnvioEmail#DataEnvioEmail", "DescGrupoEconomico#DescGrupoEconomico", "EnderecoEletronico#EnderecoEletronico",
                "ErroEnvioEmail#ErroEnvioEmail", "IdCadastroCertificado#IdCadastroCertificado", "IdCadastroMatriz#IdCadastroMatriz",
                "IdCadastroMatrizFk#IdCadastroMatrizFk", "IdGpecon#IdGpecon", "IdGpeconFk#IdGpeconFk",
                "kpiStatusKpiInfo#kpiStatusKpiInfo", "NomeFantasiaApelido#NomeFantasiaApelido" });
    
            MidCadastroCertificadoDS.MidCadastroCertificadoDSDomainService svc0 = new MidCadastroCertificadoDS.MidCadastroCertificadoDSDomainService(this.GetEDM(), Headers) { IsSecure = this.IsSecure };
            // Nine properties are copied, including Conteudo and Senha; the other fields named in
            // the pair list stay at their defaults on each new instance.
            return
    
    svc0.GetMidCadastroCertificadoByEntitySearchNoAssociations(_serializedEntitySearch)
    
    .Select(MidCadastroCertificado_Rep1 => new MidCadastroCertificado() 
    
    {
            Conteudo = MidCadastroCertificado_Rep1.Conteudo,
            DataValidadeInicio = MidCadastroCertificado_Rep1.DataValidadeInicio,
            DataValidadeTermino = MidCadastroCertificado_Rep1.DataValidadeTermino,
            IdCadastro = MidCadastroCertificado_Rep1.IdCadastro,
            IdCertificado = MidCadastroCertificado_Rep1.IdCertificado,
            Inativo = MidCadastroCertificado_Rep1.Inativo,
            kpiStatus = MidCadastroCertificado_Rep1.kpiStatus,
            NrSerie = MidCadastroCertificado_Rep1.NrSerie,
            Senha = MidCadastroCertificado_Rep1.Senha
    
    });
    
        }

        /// <summary>
        /// Token variant of the JSON query, passing straight through to the queryable method below.
        /// </summary>
        [Query(HasSideEffects = false)]
        [MidTokenCadastroQueryCustomAuthorization()]
        [MidTokenCadastroQueryCustomAuthorizationAuto()]
        public IEnumerable<MidTokenCadastro> GetJsonMidTokenCadastroByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            return this.GetMidTokenCadastroByEntitySearchNoAssociations(serializedEntitySearch);
        }
    
        [Query(HasSideEffects = true)]
        [MidTokenCadastroQueryCustomAuthorization()]
        [MidTokenCadastroQueryCustomAuthorizationAuto()]
        public IQueryable<MidTokenCadastro> GetMidTokenCadastroByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            if (!IsSecure)
            {
                // The token query repeats the pattern; its check accepts only the two token method
                // names.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null
                    || !",GetMidTokenCadastroByEntitySearchNoAssociations,GetJsonMidTokenCadastroByEntitySearchNoAssociations,"
                        .Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    var error = new MidTokenCadastroQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (error != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(error.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }
    
            string _serializedEntitySearch = serializedEntitySearch;
            // Twelve token field pairs are passed for rewriting, of which the projection below
            // copies seven.
            _serializedEntitySearch = EntitySearch.FilterExpressionFields(_serializedEntitySearch, "MidTokenCadastro", "MidTokenCadastro", 0, new string[] {
                "DataValidade#DataValidade", "IdCadastro#IdCadastro", "IdToken#IdToken", "IdTokenGov#IdTokenGov",
                "Inativo#Inativo", "KpiStatusToken#KpiStatusToken", "Token#Token", "DataEnvioEmail#DataEnvioEmail",
                "ErroEnvioEmail#ErroEnvioEmail", "IdProduto#IdProduto", "KpiStatusTokenKpiInfo#KpiStatusTokenKpiInfo",
                "TokenInativo#TokenInativo" });
    
            // The token child service receives the same EDM, headers and IsSecure value as the
            // other two child services.
            MidTokenCadastroDS.MidTokenCadastroDSDomainService svc0 = new MidTokenCadastroDS.MidTokenCadastroDSDomainService(this.GetEDM(), Headers) { IsSecure = this.IsSecure };
            // Each token row becomes a new MidTokenCadastro holding DataValidade, the three
            // identifiers, Inativo, KpiStatusToken and Token. Like the other projections, it stays
            // deferred until enumeration.
            return
    
    svc0.GetMidTokenCadastroByEntitySearchNoAssociations(_serializedEntitySearch)
    
    .Select(MidTokenCadastro_Rep1 => new MidTokenCadastro() 
    
    {
            DataValidade = MidTokenCadastro_Rep1.DataValidade,
            IdCadastro = MidTokenCadastro_Rep1.IdCadastro,
            IdToken = MidTokenCadastro_Rep1.IdToken,
            IdTokenGov = MidTokenCadastro_Rep1.IdTokenGov,
            Inativo = MidTokenCadastro_Rep1.Inativo,
            KpiStatusToken = MidTokenCadastro_Rep1.KpiStatusToken,
            Token = MidTokenCadastro_Rep1.Token
    
    });
    
        }
    }
}
