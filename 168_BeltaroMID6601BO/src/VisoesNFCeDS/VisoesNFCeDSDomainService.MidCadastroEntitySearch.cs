/*
 * Entity-search queries on this domain service for MidCadastro and MidCadastroCertificado records,
 * plus JSON-named entry points that forward to search methods. Each search method first decides
 * whether it must authorize itself. It then passes the caller's serialized search string through
 * EntitySearch.FilterExpressionFields once per entity name, hands the result to a separate domain
 * service from the matching DS namespace, and projects the returned rows into new objects carrying
 * only some of the columns. IsSecure is shared state: a successful manual authorization sets it,
 * and its value is copied onto the inner service before that service is queried. The JSON methods
 * carry HasSideEffects = false, while the search methods carry HasSideEffects = true.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using System.Web.Hosting;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Resources.Localization;
using Beltaro.Tools;
using Beltaro.MID6601.BO.MidCadastroDS;
using Beltaro.TCS0101_AUTORIZACAO.EDM;
using Beltaro.TCS0101.EDM;
using Beltaro.MID6601.BO.MidCadastroCertificadoDS;
using Beltaro.MID6601.BO.MidCadastroProdutoDS;

namespace Beltaro.MID6601.BO.VisoesNFCeDS
{
    public partial class VisoesNFCeDSDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Returns a deferred query of MidCadastro rows that match the serialized search, with 27
        /// scalar columns filled in. It can run as the invoked operation itself or be called while
        /// some other operation of this service is running, and the block below tells these cases
        /// apart.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = true)]
        [MidCadastroQueryCustomAuthorizationAuto]
        [MidCadastroQueryCustomAuthorization]
        public IQueryable<MidCadastro> GetMidCadastroByEntitySearch(string serializedEntitySearch)
        {
            if (IsSecure == false)
            {
                // Authorization is done here by hand when there is no authorization or service
                // context, or when the current operation is neither this method nor its JSON
                // counterpart. Wrapping both the list and the name in commas makes the test an
                // exact name match, so a shorter operation name such as GetMidCadastro cannot
                // match inside GetMidCadastroByEntitySearch.
                if (this.AuthorizationContext == null
                    || this.ServiceContext == null
                    || this.ServiceContext.Operation == null
                    || !",GetMidCadastroByEntitySearch,GetJsonMidCadastroByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    // Only the Auto attribute is evaluated on this path, and
                    // MidCadastroQueryCustomAuthorization is not run here.
                    var authorizationResult = (new MidCadastroQueryCustomAuthorizationAutoAttribute().Authorize(this));
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        // Any result other than Allowed ends the call with the result's message,
                        // before the search string is touched.
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    // Later calls on this instance skip the whole block, and the true value is
                    // what gets copied to the inner service below.
                    this.IsSecure = true;
                }
            }

            // The search string is rewritten in three passes, one per entity name, with each pass
            // taking the previous pass's output. Each entry in a list pairs a field name with
            // itself around '#'.
            string newSerializedEntitySearch = serializedEntitySearch;
            newSerializedEntitySearch = EntitySearch.FilterExpressionFields(newSerializedEntitySearch, "MidCadastro", "MidCadastro", 0, new string[]{
                "Bairro#Bairro", 
                "BuscouDfe#BuscouDfe", 
                "Cep#Cep", 
                "Cnae#Cnae", 
                "CnpjCpf#CnpjCpf", 
                "CodMunicipioIbge#CodMunicipioIbge", 
                "Complemento#Complemento", 
                "DataAlteracao#DataAlteracao", 
                "DataGetemissores#DataGetemissores", 
                "Ddd#Ddd", 
                "DescMunicipio#DescMunicipio", 
                "EmailXmlStatusFinal#EmailXmlStatusFinal", 
                "IdCadastro#IdCadastro", 
                "IdCadastroMatriz#IdCadastroMatriz", 
                "IdGpecon#IdGpecon", 
                "IdSolucao#IdSolucao", 
                "Inativo#Inativo", 
                "InscrEstadual#InscrEstadual", 
                "InscrMunicipal#InscrMunicipal", 
                "Logradouro#Logradouro", 
                "LxCrt#LxCrt", 
                "Numero#Numero", 
                "RazaoSocialNomeCompleto#RazaoSocialNomeCompleto", 
                "Telefone#Telefone", 
                "Uf#Uf", 
                "UltimoNsu#UltimoNsu", 
                "UltimoNsuDestinacao#UltimoNsuDestinacao", 
                "ChaveAcessoValidador#ChaveAcessoValidador", 
                "CnpjCpfMatriz#CnpjCpfMatriz", 
                "CodigoPfj#CodigoPfj", 
                "CodigoPfjMatriz#CodigoPfjMatriz", 
                "DescGrupoEconomico#DescGrupoEconomico", 
                "DescUf#DescUf", 
                "EmailCc#EmailCc", 
                "IdMidPfj#IdMidPfj", 
                "IdServidorEmail#IdServidorEmail", 
                "IdServidorRepositorio#IdServidorRepositorio", 
                "IdUf#IdUf", 
                "IndicaPrincipal#IndicaPrincipal", 
                "IndicaPrincipalMatriz#IndicaPrincipalMatriz", 
                "Logo#Logo", 
                "LxTipoFilial#LxTipoFilial", 
                "LxTipoServidorEmail#LxTipoServidorEmail", 
                "LxTipoServidorRepositorio#LxTipoServidorRepositorio", 
                "NomeFantasiaApelido#NomeFantasiaApelido", 
                "NomeFantasiaApelidoMatriz#NomeFantasiaApelidoMatriz", 
                "ServidorEmail#ServidorEmail", 
                "ServidorRepositorio#ServidorRepositorio", 
                "SiglaUf#SiglaUf", 
                "Site#Site", 
                "UsaAlertaRejeicao#UsaAlertaRejeicao"
});
            // Second pass, for the MidCadastroCertificado entity name, with that entity's own
            // field list.
            newSerializedEntitySearch = EntitySearch.FilterExpressionFields(newSerializedEntitySearch, "MidCadastroCertificado", "MidCadastroCertificado", 0, new string[]{
                "CertificadoInativo#CertificadoInativo", 
                "Conteudo#Conteudo", 
                "DataValidadeInicio#DataValidadeInicio", 
                "DataValidadeTermino#DataValidadeTermino", 
                "IdCadastro#IdCadastro", 
                "Inativo#Inativo", 
                "Senha#Senha", 
                "CertificadoEmail#CertificadoEmail", 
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
                "IdCertificado#IdCertificado", 
                "IdGpecon#IdGpecon", 
                "IdGpeconFk#IdGpeconFk", 
                "kpiStatus#kpiStatus", 
                "kpiStatusKpiInfo#kpiStatusKpiInfo", 
                "NomeFantasiaApelido#NomeFantasiaApelido", 
                "NrSerie#NrSerie"
});
            // Third pass, for MidCadastroProduto, and its output is the string that is actually
            // sent to the inner service.
            newSerializedEntitySearch = EntitySearch.FilterExpressionFields(newSerializedEntitySearch, "MidCadastroProduto", "MidCadastroProduto", 0, new string[]{
                "DataFinalUtilizacao#DataFinalUtilizacao", 
                "DataInicioUtlizacao#DataInicioUtlizacao", 
                "IdCadastro#IdCadastro", 
                "IdCadastroProduto#IdCadastroProduto", 
                "IdProduto#IdProduto", 
                "Inativo#Inativo", 
                "IndicaAutorizaSincrono#IndicaAutorizaSincrono", 
                "IndicaContingenciaAuto#IndicaContingenciaAuto", 
                "LxAmbiente#LxAmbiente", 
                "LxSituacaoServico#LxSituacaoServico", 
                "CodigoPfj#CodigoPfj", 
                "DataEntradaContingenciaAuto#DataEntradaContingenciaAuto", 
                "DataEnvioEmail#DataEnvioEmail", 
                "DescrProduto#DescrProduto", 
                "EnderecoEletronico#EnderecoEletronico", 
                "ErroEnvioEmail#ErroEnvioEmail", 
                "IdGpeconFk#IdGpeconFk", 
                "kpiProperties#kpiProperties", 
                "kpiPropertiesKpiInfo#kpiPropertiesKpiInfo", 
                "NomeFantasiaApelido#NomeFantasiaApelido", 
                "ProdutoInativo#ProdutoInativo", 
                "TempoGuarda#TempoGuarda"
});
            // A new MidCadastroDS service is built from this request's Headers on every call.
            var midCadastroDSDomainService = new MidCadastroDS.MidCadastroDSDomainService(this.Headers);
            // Tells the inner service whether authorization was already done here. When the
            // operation matched the list above and IsSecure was still false, false is passed on.
            midCadastroDSDomainService.IsSecure = this.IsSecure;
            // The NoAssociations variant is queried, and the projection below copies scalar
            // columns only.
            var query = midCadastroDSDomainService.GetMidCadastroByEntitySearchNoAssociations(newSerializedEntitySearch);
            // Select composes onto the inner IQueryable, so nothing runs until the caller
            // enumerates the result. Only the first 27 names of the MidCadastro filter list are
            // copied. Fields such as ChaveAcessoValidador, Logo or SiglaUf keep their default
            // values on the returned objects, although they appear in the filter list.
            return query.Select(MidCadastro_Rep1 => new MidCadastro
            {
                Bairro = MidCadastro_Rep1.Bairro, 
                BuscouDfe = MidCadastro_Rep1.BuscouDfe, 
                Cep = MidCadastro_Rep1.Cep, 
                Cnae = MidCadastro_Rep1.Cnae, 
                CnpjCpf = MidCadastro_Rep1.CnpjCpf, 
                CodMunicipioIbge = MidCadastro_Rep1.CodMunicipioIbge, 
                Complemento = MidCadastro_Rep1.Complemento, 
                DataAlteracao = MidCadastro_Rep1.DataAlteracao, 
                DataGetemissores = MidCadastro_Rep1.DataGetemissores, 
                Ddd = MidCadastro_Rep1.Ddd, 
                DescMunicipio = MidCadastro_Rep1.DescMunicipio, 
                EmailXmlStatusFinal = MidCadastro_Rep1.EmailXmlStatusFinal, 
                IdCadastro = MidCadastro_Rep1.IdCadastro, 
                IdCadastroMatriz = MidCadastro_Rep1.IdCadastroMatriz, 
                IdGpecon = MidCadastro_Rep1.IdGpecon, 
                IdSolucao = MidCadastro_Rep1.IdSolucao, 
                Inativo = MidCadastro_Rep1.Inativo, 
                InscrEstadual = MidCadastro_Rep1.InscrEstadual, 
                InscrMunicipal = MidCadastro_Rep1.InscrMunicipal, 
                Logradouro = MidCadastro_Rep1.Logradouro, 
                LxCrt = MidCadastro_Rep1.LxCrt, 
                Numero = MidCadastro_Rep1.Numero, 
                RazaoSocialNomeCompleto = MidCadastro_Rep1.RazaoSocialNomeCompleto, 
                Telefone = MidCadastro_Rep1.Telefone, 
                Uf = MidCadastro_Rep1.Uf, 
                UltimoNsu = MidCadastro_Rep1.UltimoNsu, 
                UltimoNsuDestinacao = MidCadastro_Rep1.UltimoNsuDestinacao
            });
        }

        /// <summary>
        /// JSON-named entry point for certificate searches. Its name is in the operation list
        /// inside GetMidCadastroCertificadoByEntitySearch, so when it is the invoked operation the
        /// manual authorization there is skipped.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = false)]
        [MidCadastroCertificadoQueryCustomAuthorization]
        [MidCadastroCertificadoQueryCustomAuthorizationAuto]
        public IQueryable<MidCadastroCertificado> GetJsonMidCadastroCertificadoByEntitySearch(string serializedEntitySearch)
        {
            // The delegated query is returned unchanged, so filtering and projection are the same
            // as the called method's.
            return this.GetMidCadastroCertificadoByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Certificate counterpart of the MidCadastro search, following the same authorize, filter,
        /// delegate and project steps for MidCadastroCertificado alone.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = true)]
        [MidCadastroCertificadoQueryCustomAuthorization]
        [MidCadastroCertificadoQueryCustomAuthorizationAuto]
        public IQueryable<MidCadastroCertificado> GetMidCadastroCertificadoByEntitySearch(string serializedEntitySearch)
        {
            if (IsSecure == false)
            {
                // Same exact-name test as in the MidCadastro search. Example: an Operation.Name of
                // GetJsonMidCadastroCertificadoByEntitySearch becomes
                // ,GetJsonMidCadastroCertificadoByEntitySearch, and is found in the list, so
                // nothing is checked here and IsSecure stays false.
                if (this.AuthorizationContext == null
                    || this.ServiceContext == null
                    || this.ServiceContext.Operation == null
                    || !",GetMidCadastroCertificadoByEntitySearch,GetJsonMidCadastroCertificadoByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    // Uses the certificate Auto attribute rather than the MidCadastro one.
                    var authorizationResult = (new MidCadastroCertificadoQueryCustomAuthorizationAutoAttribute().Authorize(this));
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    // Set only after an Allowed result, and carried into the inner certificate
                    // service below.
                    this.IsSecure = true;
                }
            }

            string newSerializedEntitySearch = serializedEntitySearch;
            // A single filter pass, with the same 25-entry list that the MidCadastro search uses
            // for its certificate pass.
            newSerializedEntitySearch = EntitySearch.FilterExpressionFields(newSerializedEntitySearch, "MidCadastroCertificado", "MidCadastroCertificado", 0, new string[]{
                "CertificadoInativo#CertificadoInativo", 
                "Conteudo#Conteudo", 
                "DataValidadeInicio#DataValidadeInicio", 
                "DataValidadeTermino#DataValidadeTermino", 
                "IdCadastro#IdCadastro", 
                "Inativo#Inativo", 
                "Senha#Senha", 
                "CertificadoEmail#CertificadoEmail", 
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
                "IdCertificado#IdCertificado", 
                "IdGpecon#IdGpecon", 
                "IdGpeconFk#IdGpeconFk", 
                "kpiStatus#kpiStatus", 
                "kpiStatusKpiInfo#kpiStatusKpiInfo", 
                "NomeFantasiaApelido#NomeFantasiaApelido", 
                "NrSerie#NrSerie"
});
            // A new certificate service is built from this request's Headers for every call.
            var midCadastroCertificadoDSDomainService = new MidCadastroCertificadoDS.MidCadastroCertificadoDSDomainService(this.Headers);
            // Passes this method's authorization state on to the inner service.
            midCadastroCertificadoDSDomainService.IsSecure = this.IsSecure;
            // Queries without associations, so only scalar certificate columns come back.
            var query = midCadastroCertificadoDSDomainService.GetMidCadastroCertificadoByEntitySearchNoAssociations(newSerializedEntitySearch);
            // Seven columns are projected, the first seven of the filter list. Names such as
            // NrSerie or IdCertificado are in the filter list but stay at their default values in
            // the results.
            return query.Select(MidCadastroCertificado_Rep1 => new MidCadastroCertificado
            {
                CertificadoInativo = MidCadastroCertificado_Rep1.CertificadoInativo, 
                Conteudo = MidCadastroCertificado_Rep1.Conteudo, 
                DataValidadeInicio = MidCadastroCertificado_Rep1.DataValidadeInicio, 
                DataValidadeTermino = MidCadastroCertificado_Rep1.DataValidadeTermino, 
                IdCadastro = MidCadastroCertificado_Rep1.IdCadastro, 
                Inativo = MidCadastroCertificado_Rep1.Inativo, 
                Senha = MidCadastroCertificado_Rep1.Senha
            });
        }

        /// <summary>
        /// JSON-named entry point for product searches, marked HasSideEffects = false, which passes
        /// the string straight to GetMidCadastroProdutoByEntitySearch.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = false)]
        [MidCadastroProdutoQueryCustomAuthorization]
        [MidCadastroProdutoQueryCustomAuthorizationAuto]
        public IQueryable<MidCadastroProduto> GetJsonMidCadastroProdutoByEntitySearch(string serializedEntitySearch)
        {
            // The query is returned as received, so its authorization, filtering and projection
            // are those of the called method.
            return this.GetMidCadastroProdutoByEntitySearch(serializedEntitySearch);
        }
    }
}
