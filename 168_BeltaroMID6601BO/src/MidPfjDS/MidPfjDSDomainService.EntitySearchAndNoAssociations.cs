/*
 * Exposes entity searches from this domain service by handing them to other domain services and
 * narrowing what comes back. Each search method follows the same steps: it may run an
 * authorization check, rewrites the caller's serialized search with
 * EntitySearch.FilterExpressionFields and a fixed list of allowed field names, and builds a
 * sibling domain service on the same EDM context and headers. It then calls that service's
 * NoAssociations query and projects the result into this namespace's own entity type, copying only
 * a fixed set of properties. The instance's IsSecure flag is shared state: once set, later
 * searches on the same instance skip the check, and its value is handed on to each service that is
 * built. The GetJson methods only forward to the matching search method.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using Beltaro.MID6601.EDM;
using Beltaro.Data;
using Beltaro.Tools;
using System.Collections.Generic;
using Beltaro.MID6601.BO.MidCadastroCertificadoDS;
using System.Linq.Expressions;

namespace Beltaro.MID6601.BO.MidPfjDS
{
    public partial class MidPfjDSDomainService : LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, IDataServiceContext
    {

        /// <summary>
        /// Busca uma lista de MidCadastroCertificado aplicando filtro enviado através do parametro serializedEntitySearch, faria join com as entidades: Certificado
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <returns></returns>
        [MidCadastroCertificadoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        [MidCadastroCertificadoQueryCustomAuthorization()]
        public IQueryable<MidCadastroCertificado> GetMidCadastroCertificadoByEntitySearch(string serializedEntitySearch)
        {
            // The check runs only if IsSecure is still false, all three contexts are present and
            // the running operation is not one of the two listed names. The list and the probe are
            // both wrapped in commas so only whole names match:
            // ",GetMidCadastroCertificadoByEntitySearch," is found, but a shorter name such as
            // ",GetMidCadastroCertificado," is not. If any context is null the whole block is
            // skipped and IsSecure stays false.
            if (!this.IsSecure)
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && !@",GetMidCadastroCertificadoByEntitySearch,GetJsonMidCadastroCertificadoByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    // The Auto attribute is created directly and asked to authorize this service
                    // instance. This applies the attribute's rule even when the method is called
                    // from code rather than as its own operation.
                    var midCadastroCertificadoAuthorizationResult = new MidCadastroCertificadoQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    // Any result other than Allowed stops the search by throwing a DomainException
                    // that carries the attribute's error message, so no query is built.
                    if (midCadastroCertificadoAuthorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(midCadastroCertificadoAuthorizationResult.ErrorMessage);

                    // Marks the instance as checked, so later searches on this same service
                    // instance skip the block above. The flag is also what gets copied to the
                    // inner service below.
                    this.IsSecure = true;
                }

            // The count flag is fixed at false here, so Convert.ToInt32 passes 0 to
            // FilterExpressionFields.
            bool isCount = false;

            // The caller's string is copied to a local that is then replaced by the filtered
            // result; serializedEntitySearch itself is not reassigned.
            var newSerializedEntitySearch = serializedEntitySearch;
            // Only the rewritten string reaches the inner service. The list has 25 "Name#Name"
            // entries, and each side of the '#' is the same name. The first 9 are the properties
            // copied by the projection at the end of this method. The other 16, from
            // CertificadoEmail on, are allowed by the filter but are not copied into the returned
            // objects.
            newSerializedEntitySearch = EntitySearch.FilterExpressionFields(newSerializedEntitySearch,
                                                                            "MidCadastroCertificado",
                                                                            "MidCadastroCertificado",
                                                                            Convert.ToInt32(isCount),
                                                                            new string[]
                                                                            {
                                                                                "Conteudo#Conteudo",
                                                                                "DataValidadeInicio#DataValidadeInicio",
                                                                                "DataValidadeTermino#DataValidadeTermino",
                                                                                "IdCadastro#IdCadastro",
                                                                                "IdCertificado#IdCertificado",
                                                                                "Inativo#Inativo",
                                                                                "kpiStatus#kpiStatus",
                                                                                "NrSerie#NrSerie",
                                                                                "Senha#Senha",
                                                                                "CertificadoEmail#CertificadoEmail",
                                                                                "CertificadoInativo#CertificadoInativo",
                                                                                "CertificadoResponsavel#CertificadoResponsavel",
                                                                                "CnpjCpf#CnpjCpf",
                                                                                "CodigoPfj#CodigoPfj",
                                                                                "DataEnvioEmail#DataEnvioEmail",
                                                                                "DescGrupoEconomico#DescGrupoEconomico",
                                                                                "EnderecoEletronico#EnderecoEletronico",
                                                                                "ErroEnvioEmail#ErroEnvioEmail",
                                                                                "IdCadastroCertificado#IdCadastroCertificado",
                                                                                "IdCadastroMatriz#IdCadastroMatriz",
                                                                                "IdCadastroMatrizFk#IdCadastroMatrizFk",
                                                                                "IdGpecon#IdGpecon",
                                                                                "IdGpeconFk#IdGpeconFk",
                                                                                "kpiStatusKpiInfo#kpiStatusKpiInfo",
                                                                                "NomeFantasiaApelido#NomeFantasiaApelido",
                                                                            });

            //Cria o MidCadastroCertificadoDSDomainService e faz a chamada do método de query GetMidCadastroCertificadoByEntitySearch
            var midCadastroCertificadoService = new Beltaro.MID6601.BO.MidCadastroCertificadoDS.MidCadastroCertificadoDSDomainService(this.GetEDM(), this.Headers);
            // Passes on the flag as it stands after the check above: true if this instance was
            // authorized now or earlier, false if the check was skipped.
            midCadastroCertificadoService.IsSecure = this.IsSecure;
            // The inner service gets this service's EDM context and headers and runs its
            // NoAssociations query on the filtered search. The result is still an IQueryable, so
            // the query can be composed further before it runs.
            IQueryable<Beltaro.MID6601.BO.MidCadastroCertificadoDS.MidCadastroCertificado> midCadastroCertificadoQuery = midCadastroCertificadoService.GetMidCadastroCertificadoByEntitySearchNoAssociations(newSerializedEntitySearch);
            // Maps each inner-service row to this namespace's MidCadastroCertificado, filling only
            // Conteudo, DataValidadeInicio, DataValidadeTermino, IdCadastro, IdCertificado,
            // Inativo, kpiStatus, NrSerie and Senha. Because Select is applied to an IQueryable,
            // the projection becomes part of the query instead of running on loaded objects.
            return midCadastroCertificadoQuery.Select(MidCadastroCertificado_Rep1 => new MidCadastroCertificado() { Conteudo = MidCadastroCertificado_Rep1.Conteudo, DataValidadeInicio = MidCadastroCertificado_Rep1.DataValidadeInicio, DataValidadeTermino = MidCadastroCertificado_Rep1.DataValidadeTermino, IdCadastro = MidCadastroCertificado_Rep1.IdCadastro, IdCertificado = MidCadastroCertificado_Rep1.IdCertificado, Inativo = MidCadastroCertificado_Rep1.Inativo, kpiStatus = MidCadastroCertificado_Rep1.kpiStatus, NrSerie = MidCadastroCertificado_Rep1.NrSerie, Senha = MidCadastroCertificado_Rep1.Senha });
        }

        /// <summary>
        /// Json operation for token searches that forwards to GetMidTokenCadastroByEntitySearch.
        /// Its own name is in that method's skip list, so the inline authorization block is not run
        /// when this is the current operation. Unlike the target method, it is declared with
        /// HasSideEffects = false.
        /// </summary>
        [MidTokenCadastroQueryCustomAuthorizationAuto()]
        [MidTokenCadastroQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        public IEnumerable<MidTokenCadastro> GetJsonMidTokenCadastroByEntitySearch(string serializedEntitySearch)
        {
            // The IQueryable from the search is returned typed as IEnumerable, with no extra
            // filtering or materialization here.
            return this.GetMidTokenCadastroByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Busca uma lista de MidTokenCadastro aplicando filtro enviado através do parametro serializedEntitySearch, faria join com as entidades: 
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <returns></returns>
        [MidTokenCadastroQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        [MidTokenCadastroQueryCustomAuthorization()]
        public IQueryable<MidTokenCadastro> GetMidTokenCadastroByEntitySearch(string serializedEntitySearch)
        {
            // Same gate as the certificate search. The comma-delimited list names this method and
            // GetJsonMidTokenCadastroByEntitySearch, so calls made as either operation skip the
            // inline check.
            if (!this.IsSecure)
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && !@",GetMidTokenCadastroByEntitySearch,GetJsonMidTokenCadastroByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    // Runs the MidTokenCadastro Auto authorization rule against this instance.
                    var midTokenCadastroAuthorizationResult = new MidTokenCadastroQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    // A denied result throws with the rule's message before any query is built.
                    if (midTokenCadastroAuthorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(midTokenCadastroAuthorizationResult.ErrorMessage);

                    // Records that this instance has passed the check, so the inner token service
                    // receives true.
                    this.IsSecure = true;
                }

            // False becomes 0 in the FilterExpressionFields call, as in the other searches.
            bool isCount = false;

            var newSerializedEntitySearch = serializedEntitySearch;
            // 12 allowed entries for MidTokenCadastro. The first 7 match the properties copied
            // below. DataEnvioEmail, ErroEnvioEmail, IdProduto, KpiStatusTokenKpiInfo and
            // TokenInativo are accepted by the filter but left out of the returned objects.
            newSerializedEntitySearch = EntitySearch.FilterExpressionFields(newSerializedEntitySearch,
                                                                            "MidTokenCadastro",
                                                                            "MidTokenCadastro",
                                                                            Convert.ToInt32(isCount),
                                                                            new string[]
                                                                            {
                                                                                "DataValidade#DataValidade",
                                                                                "IdCadastro#IdCadastro",
                                                                                "IdToken#IdToken",
                                                                                "IdTokenGov#IdTokenGov",
                                                                                "Inativo#Inativo",
                                                                                "KpiStatusToken#KpiStatusToken",
                                                                                "Token#Token",
                                                                                "DataEnvioEmail#DataEnvioEmail",
                                                                                "ErroEnvioEmail#ErroEnvioEmail",
                                                                                "IdProduto#IdProduto",
                                                                                "KpiStatusTokenKpiInfo#KpiStatusTokenKpiInfo",
                                                                                "TokenInativo#TokenInativo",
                                                                            });

            //Cria o MidTokenCadastroDSDomainService e faz a chamada do método de query GetMidTokenCadastroByEntitySearch
            var midTokenCadastroService = new Beltaro.MID6601.BO.MidTokenCadastroDS.MidTokenCadastroDSDomainService(this.GetEDM(), this.Headers);
            // The token service is built on the same EDM context and headers, and this line hands
            // it the current IsSecure value.
            midTokenCadastroService.IsSecure = this.IsSecure;
            // Delegates the filtered search to the token service's NoAssociations query.
            IQueryable<Beltaro.MID6601.BO.MidTokenCadastroDS.MidTokenCadastro> midTokenCadastroQuery = midTokenCadastroService.GetMidTokenCadastroByEntitySearchNoAssociations(newSerializedEntitySearch);
            // Builds this namespace's MidTokenCadastro with only DataValidade, IdCadastro,
            // IdToken, IdTokenGov, Inativo, KpiStatusToken and Token. This stays a composable
            // query because Select is applied to an IQueryable.
            return midTokenCadastroQuery.Select(MidTokenCadastro_Rep1 => new MidTokenCadastro() { DataValidade = MidTokenCadastro_Rep1.DataValidade, IdCadastro = MidTokenCadastro_Rep1.IdCadastro, IdToken = MidTokenCadastro_Rep1.IdToken, IdTokenGov = MidTokenCadastro_Rep1.IdTokenGov, Inativo = MidTokenCadastro_Rep1.Inativo, KpiStatusToken = MidTokenCadastro_Rep1.KpiStatusToken, Token = MidTokenCadastro_Rep1.Token });
        }

        /// <summary>
        /// Json operation that forwards unchanged to GetMidPfjByEntitySearchNoAssociations. It
        /// keeps the IQueryable return type, whereas the other Json wrappers in this class return
        /// IEnumerable.
        /// </summary>
        [MidPfjQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        [MidPfjQueryCustomAuthorization()]
        public IQueryable<MidPfj> GetJsonMidPfjByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // The serialized search is passed through as received, with no filtering at this
            // level.
            return this.GetMidPfjByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Json operation for the MidCadastro search without associations. It carries the same
        /// three attribute kinds as the target method, listed in a different order and with
        /// HasSideEffects = false.
        /// </summary>
        [MidCadastroQueryCustomAuthorization()]
        [MidCadastroQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IEnumerable<MidCadastro> GetJsonMidCadastroByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Forwards to the search below. Its name appears in that method's skip list, so the
            // inline authorization block is not run when this is the current operation.
            return this.GetMidCadastroByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Busca uma lista de MidCadastro aplicando filtro enviado através do parametro serializedEntitySearch, faria join com as entidades: 
        /// </summary>
        /// <param name="serializedEntitySearch"></param>
        /// <returns></returns>
        [MidCadastroQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        [MidCadastroQueryCustomAuthorization()]
        public IQueryable<MidCadastro> GetMidCadastroByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // The skip list holds this method's name and the Json wrapper's name. Both are wrapped
            // in commas so that a name which only contains one of them as a substring does not
            // match.
            if (!this.IsSecure)
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && !@",GetMidCadastroByEntitySearchNoAssociations,GetJsonMidCadastroByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    // Applies the MidCadastro Auto authorization rule to this instance when the
                    // method runs under some other operation.
                    var midCadastroAuthorizationResult = new MidCadastroQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    // Stops with a DomainException carrying the rule's message on any result other
                    // than Allowed.
                    if (midCadastroAuthorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(midCadastroAuthorizationResult.ErrorMessage);

                    // Caches success on the instance; later searches through this same service
                    // skip the check.
                    this.IsSecure = true;
                }

            // The count flag is fixed at false here, so 0 is sent to the filter.
            bool isCount = false;

            var newSerializedEntitySearch = serializedEntitySearch;
            // 51 allowed entries for MidCadastro. The first 25 are exactly the properties copied
            // by the projection below, in the same order. The remaining 26, from Bairro through
            // UltimoNsuDestinacao, pass the filter but are not copied into the result.
            newSerializedEntitySearch = EntitySearch.FilterExpressionFields(newSerializedEntitySearch,
                                                                            "MidCadastro",
                                                                            "MidCadastro",
                                                                            Convert.ToInt32(isCount),
                                                                            new string[]
                                                                            {
                                                                                "BuscouDfe#BuscouDfe",
                                                                                "ChaveAcessoValidador#ChaveAcessoValidador",
                                                                                "CnpjCpfMatriz#CnpjCpfMatriz",
                                                                                "CodigoPfjMatriz#CodigoPfjMatriz",
                                                                                "DataGetemissores#DataGetemissores",
                                                                                "EmailCc#EmailCc",
                                                                                "EmailXmlStatusFinal#EmailXmlStatusFinal",
                                                                                "IdCadastro#IdCadastro",
                                                                                "IdCadastroMatriz#IdCadastroMatriz",
                                                                                "IdGpecon#IdGpecon",
                                                                                "IdServidorEmail#IdServidorEmail",
                                                                                "IdServidorRepositorio#IdServidorRepositorio",
                                                                                "IdUf#IdUf",
                                                                                "Inativo#Inativo",
                                                                                "IndicaPrincipal#IndicaPrincipal",
                                                                                "Logo#Logo",
                                                                                "LxTipoFilial#LxTipoFilial",
                                                                                "LxTipoServidorEmail#LxTipoServidorEmail",
                                                                                "LxTipoServidorRepositorio#LxTipoServidorRepositorio",
                                                                                "NomeFantasiaApelidoMatriz#NomeFantasiaApelidoMatriz",
                                                                                "ServidorEmail#ServidorEmail",
                                                                                "ServidorRepositorio#ServidorRepositorio",
                                                                                "Uf#Uf",
                                                                                "UltimoNsu#UltimoNsu",
                                                                                "UsaAlertaRejeicao#UsaAlertaRejeicao",
                                                                                "Bairro#Bairro",
                                                                                "Cep#Cep",
                                                                                "Cnae#Cnae",
                                                                                "CnpjCpf#CnpjCpf",
                                                                                "CodigoPfj#CodigoPfj",
                                                                                "CodMunicipioIbge#CodMunicipioIbge",
                                                                                "Complemento#Complemento",
                                                                                "DataAlteracao#DataAlteracao",
                                                                                "Ddd#Ddd",
                                                                                "DescGrupoEconomico#DescGrupoEconomico",
                                                                                "DescMunicipio#DescMunicipio",
                                                                                "DescUf#DescUf",
                                                                                "IdMidPfj#IdMidPfj",
                                                                                "IdSolucao#IdSolucao",
                                                                                "IndicaPrincipalMatriz#IndicaPrincipalMatriz",
                                                                                "InscrEstadual#InscrEstadual",
                                                                                "InscrMunicipal#InscrMunicipal",
                                                                                "Logradouro#Logradouro",
                                                                                "LxCrt#LxCrt",
                                                                                "NomeFantasiaApelido#NomeFantasiaApelido",
                                                                                "Numero#Numero",
                                                                                "RazaoSocialNomeCompleto#RazaoSocialNomeCompleto",
                                                                                "SiglaUf#SiglaUf",
                                                                                "Site#Site",
                                                                                "Telefone#Telefone",
                                                                                "UltimoNsuDestinacao#UltimoNsuDestinacao",
                                                                            });

            //Cria o MidCadastroDSDomainService e faz a chamada do método de query GetMidCadastroByEntitySearchNoAssociations
            var midCadastroService = new Beltaro.MID6601.BO.MidCadastroDS.MidCadastroDSDomainService(this.GetEDM(), this.Headers);
            // Hands the MidCadastro service the current IsSecure value. If the inline check was
            // skipped because a context was null, this is false.
            midCadastroService.IsSecure = this.IsSecure;
            // Delegates the filtered search to the MidCadastro service's NoAssociations query on
            // the shared EDM context.
            IQueryable<Beltaro.MID6601.BO.MidCadastroDS.MidCadastro> midCadastroQuery = midCadastroService.GetMidCadastroByEntitySearchNoAssociations(newSerializedEntitySearch);
            // Projects each row into this namespace's MidCadastro, copying 25 properties from
            // BuscouDfe through UsaAlertaRejeicao. Fields such as Bairro or CnpjCpf, though
            // allowed by the filter, are left at their defaults on the returned objects.
            return midCadastroQuery.Select(MidCadastro_Rep1 => new MidCadastro() { BuscouDfe = MidCadastro_Rep1.BuscouDfe, ChaveAcessoValidador = MidCadastro_Rep1.ChaveAcessoValidador, CnpjCpfMatriz = MidCadastro_Rep1.CnpjCpfMatriz, CodigoPfjMatriz = MidCadastro_Rep1.CodigoPfjMatriz, DataGetemissores = MidCadastro_Rep1.DataGetemissores, EmailCc = MidCadastro_Rep1.EmailCc, EmailXmlStatusFinal = MidCadastro_Rep1.EmailXmlStatusFinal, IdCadastro = MidCadastro_Rep1.IdCadastro, IdCadastroMatriz = MidCadastro_Rep1.IdCadastroMatriz, IdGpecon = MidCadastro_Rep1.IdGpecon, IdServidorEmail = MidCadastro_Rep1.IdServidorEmail, IdServidorRepositorio = MidCadastro_Rep1.IdServidorRepositorio, IdUf = MidCadastro_Rep1.IdUf, Inativo = MidCadastro_Rep1.Inativo, IndicaPrincipal = MidCadastro_Rep1.IndicaPrincipal, Logo = MidCadastro_Rep1.Logo, LxTipoFilial = MidCadastro_Rep1.LxTipoFilial, LxTipoServidorEmail = MidCadastro_Rep1.LxTipoServidorEmail, LxTipoServidorRepositorio = MidCadastro_Rep1.LxTipoServidorRepositorio, NomeFantasiaApelidoMatriz = MidCadastro_Rep1.NomeFantasiaApelidoMatriz, ServidorEmail = MidCadastro_Rep1.ServidorEmail, ServidorRepositorio = MidCadastro_Rep1.ServidorRepositorio, Uf = MidCadastro_Rep1.Uf, UltimoNsu = MidCadastro_Rep1.UltimoNsu, UsaAlertaRejeicao = MidCadastro_Rep1.UsaAlertaRejeicao });
        }

    }
}
