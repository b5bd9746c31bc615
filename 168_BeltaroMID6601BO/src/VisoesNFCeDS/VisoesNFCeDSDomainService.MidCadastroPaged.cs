/*
 * Serves paged, sorted read-only lists of MidCadastro and MidCadastroCertificado records, and
 * forwards the MidCadastroProduto JSON query to its paged counterpart. Each paged query runs an
 * authorization gate, narrows the serialized search with EntitySearch.FilterExpressionFields, and
 * hands it to a separate domain service built with this service's Headers and IsSecure flag. That
 * service returns the matching entities, which are sorted, copied into new objects holding a
 * subset of their columns, and then cut with Skip and Take. The IsSecure flag is shared state:
 * once a gate passes it stays true for this instance and is copied into every inner service
 * created afterwards.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Web;
using System.Web.Configuration;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.MID6601.BO.MidCadastroDS;
using Beltaro.MID6601.BO.MidCadastroCertificadoDS;
using Beltaro.MID6601.BO.MidCadastroProdutoDS;

namespace Beltaro.MID6601.BO.VisoesNFCeDS
{
    /// <summary>
    /// Implementations for VisoesNFCeDSDomainService
    /// </summary>
    public partial class VisoesNFCeDSDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {

        /// <summary>
        /// PagedMidCadastro query
        /// </summary>
        [Query(HasSideEffects = true)]
        [MidCadastroQueryCustomAuthorizationAuto]
        [MidCadastroQueryCustomAuthorization]
        public IQueryable<MidCadastro> GetPagedMidCadastro(string serializedEntitySearch, int skip, int take)
        {
            // When IsSecure is already true, for example set by an earlier gate on this same
            // instance, the whole authorization block is skipped.
            if (!IsSecure)
            {
                // Commas wrap both the allowed list and the operation name so only whole names
                // match: an operation named GetPagedMidCadastroCertificado becomes
                // ",GetPagedMidCadastroCertificado,", which is not in this list, so it falls into
                // the manual check. A missing AuthorizationContext, ServiceContext or Operation
                // also forces that check.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetPagedMidCadastro,GetJsonPagedMidCadastro,".Contains(string.Concat(",", ServiceContext.Operation.Name, ",")))
                {
                    MidCadastroQueryCustomAuthorizationAutoAttribute query_auth = new MidCadastroQueryCustomAuthorizationAutoAttribute();
                    // The auto authorization attribute is evaluated by hand against this service
                    // instance, the same attribute that decorates this method.
                    AuthorizationResult query_auth_result = query_auth.Authorize(this);
                    if (query_auth_result != AuthorizationResult.Allowed)
                    {
                        // Any result other than Allowed stops the query with the attribute's error
                        // message, before any search or data access happens.
                        throw new DomainException(query_auth_result.ErrorMessage);
                    }
                    else
                    {
                        // Marking the instance secure means later gated calls on it skip the
                        // check, and the inner service below receives the same flag.
                        IsSecure = true;
                    }
                }
            }
            string searchExpressionFiltered = serializedEntitySearch;
            // Each pass takes the previous pass's output, so the three calls chain on one string.
            // The MidCadastro list names more fields than the projection below copies, so a search
            // may use fields such as CnpjCpfMatriz that never appear in the returned objects.
            searchExpressionFiltered = EntitySearch.FilterExpressionFields(searchExpressionFiltered, "MidCadastro", "MidCadastro", 0, new string[] { "Bairro#Bairro", "BuscouDfe#BuscouDfe", "Cep#Cep", "Cnae#Cnae", "CnpjCpf#CnpjCpf", "CodMunicipioIbge#CodMunicipioIbge", "Complemento#Complemento", "DataAlteracao#DataAlteracao", "DataGetemissores#DataGetemissores", "Ddd#Ddd", "DescMunicipio#DescMunicipio", "EmailXmlStatusFinal#EmailXmlStatusFinal", "IdCadastro#IdCadastro", "IdCadastroMatriz#IdCadastroMatriz", "IdGpecon#IdGpecon", "IdSolucao#IdSolucao", "Inativo#Inativo", "InscrEstadual#InscrEstadual", "InscrMunicipal#InscrMunicipal", "Logradouro#Logradouro", "LxCrt#LxCrt", "Numero#Numero", "RazaoSocialNomeCompleto#RazaoSocialNomeCompleto", "Telefone#Telefone", "Uf#Uf", "UltimoNsu#UltimoNsu", "UltimoNsuDestinacao#UltimoNsuDestinacao", "ChaveAcessoValidador#ChaveAcessoValidador", "CnpjCpfMatriz#CnpjCpfMatriz", "CodigoPfj#CodigoPfj", "CodigoPfjMatriz#CodigoPfjMatriz", "DescGrupoEconomico#DescGrupoEconomico", "DescUf#DescUf", "EmailCc#EmailCc", "IdMidPfj#IdMidPfj", "IdServidorEmail#IdServidorEmail", "IdServidorRepositorio#IdServidorRepositorio", "IdUf#IdUf", "IndicaPrincipal#IndicaPrincipal", "IndicaPrincipalMatriz#IndicaPrincipalMatriz", "Logo#Logo", "LxTipoFilial#LxTipoFilial", "LxTipoServidorEmail#LxTipoServidorEmail", "LxTipoServidorRepositorio#LxTipoServidorRepositorio", "NomeFantasiaApelido#NomeFantasiaApelido", "NomeFantasiaApelidoMatriz#NomeFantasiaApelidoMatriz", "ServidorEmail#ServidorEmail", "ServidorRepositorio#ServidorRepositorio", "SiglaUf#SiglaUf", "Site#Site", "UsaAlertaRejeicao#UsaAlertaRejeicao" });
            // The certificate and product field lists are applied to the MidCadastro search as
            // well, which lets the search text refer to these related entities under their own
            // names.
            searchExpressionFiltered = EntitySearch.FilterExpressionFields(searchExpressionFiltered, "MidCadastroCertificado", "MidCadastroCertificado", 0, new string[] { "CertificadoInativo#CertificadoInativo", "Conteudo#Conteudo", "DataValidadeInicio#DataValidadeInicio", "DataValidadeTermino#DataValidadeTermino", "IdCadastro#IdCadastro", "Inativo#Inativo", "Senha#Senha", "CertificadoEmail#CertificadoEmail", "CertificadoResponsavel#CertificadoResponsavel", "CnpjCpf#CnpjCpf", "CodigoPfj#CodigoPfj", "DataEnvioEmail#DataEnvioEmail", "DescGrupoEconomico#DescGrupoEconomico", "EnderecoEletronico#EnderecoEletronico", "ErroEnvioEmail#ErroEnvioEmail", "IdCadastroCertificado#IdCadastroCertificado", "IdCadastroMatriz#IdCadastroMatriz", "IdCadastroMatrizFk#IdCadastroMatrizFk", "IdCertificado#IdCertificado", "IdGpecon#IdGpecon", "IdGpeconFk#IdGpeconFk", "kpiStatus#kpiStatus", "kpiStatusKpiInfo#kpiStatusKpiInfo", "NomeFantasiaApelido#NomeFantasiaApelido", "NrSerie#NrSerie" });
            searchExpressionFiltered = EntitySearch.FilterExpressionFields(searchExpressionFiltered, "MidCadastroProduto", "MidCadastroProduto", 0, new string[] { "DataFinalUtilizacao#DataFinalUtilizacao", "DataInicioUtlizacao#DataInicioUtlizacao", "IdCadastro#IdCadastro", "IdCadastroProduto#IdCadastroProduto", "IdProduto#IdProduto", "Inativo#Inativo", "IndicaAutorizaSincrono#IndicaAutorizaSincrono", "IndicaContingenciaAuto#IndicaContingenciaAuto", "LxAmbiente#LxAmbiente", "LxSituacaoServico#LxSituacaoServico", "CodigoPfj#CodigoPfj", "DataEntradaContingenciaAuto#DataEntradaContingenciaAuto", "DataEnvioEmail#DataEnvioEmail", "DescrProduto#DescrProduto", "EnderecoEletronico#EnderecoEletronico", "ErroEnvioEmail#ErroEnvioEmail", "IdGpeconFk#IdGpeconFk", "kpiProperties#kpiProperties", "kpiPropertiesKpiInfo#kpiPropertiesKpiInfo", "NomeFantasiaApelido#NomeFantasiaApelido", "ProdutoInativo#ProdutoInativo", "TempoGuarda#TempoGuarda" });
            // The inner service gets this service's Headers and inherits IsSecure, so an already
            // authorized request is not gated again there.
            MidCadastroDSDomainService MidCadastroDSDomainService = new MidCadastroDSDomainService(Headers)
            {
                IsSecure = IsSecure
            };
            // Entity Framework needs an ordered query before Skip can be translated, and ordering
            // by IdCadastro keeps the pages stable between requests.
            var query = MidCadastroDSDomainService.GetMidCadastroByEntitySearchNoAssociations(searchExpressionFiltered).OrderBy(MidCadastro_Rep1 => MidCadastro_Rep1.IdCadastro);
            // Only the fields listed here are copied into new MidCadastro objects; every other
            // property keeps its default. Paging is applied after sorting: skip 20 with take 10
            // returns the 21st to 30th records in IdCadastro order, and fewer when the result runs
            // out.
            return query.Select(MidCadastro_Rep1 => new MidCadastro { Bairro = MidCadastro_Rep1.Bairro, BuscouDfe = MidCadastro_Rep1.BuscouDfe, Cep = MidCadastro_Rep1.Cep, Cnae = MidCadastro_Rep1.Cnae, CnpjCpf = MidCadastro_Rep1.CnpjCpf, CodMunicipioIbge = MidCadastro_Rep1.CodMunicipioIbge, Complemento = MidCadastro_Rep1.Complemento, DataAlteracao = MidCadastro_Rep1.DataAlteracao, DataGetemissores = MidCadastro_Rep1.DataGetemissores, Ddd = MidCadastro_Rep1.Ddd, DescMunicipio = MidCadastro_Rep1.DescMunicipio, EmailXmlStatusFinal = MidCadastro_Rep1.EmailXmlStatusFinal, IdCadastro = MidCadastro_Rep1.IdCadastro, IdCadastroMatriz = MidCadastro_Rep1.IdCadastroMatriz, IdGpecon = MidCadastro_Rep1.IdGpecon, IdSolucao = MidCadastro_Rep1.IdSolucao, Inativo = MidCadastro_Rep1.Inativo, InscrEstadual = MidCadastro_Rep1.InscrEstadual, InscrMunicipal = MidCadastro_Rep1.InscrMunicipal, Logradouro = MidCadastro_Rep1.Logradouro, LxCrt = MidCadastro_Rep1.LxCrt, Numero = MidCadastro_Rep1.Numero, RazaoSocialNomeCompleto = MidCadastro_Rep1.RazaoSocialNomeCompleto, Telefone = MidCadastro_Rep1.Telefone, Uf = MidCadastro_Rep1.Uf, UltimoNsu = MidCadastro_Rep1.UltimoNsu, UltimoNsuDestinacao = MidCadastro_Rep1.UltimoNsuDestinacao }).Skip(skip).Take(take);
        }

        /// <summary>
        /// JsonPagedMidCadastroCertificado query
        /// </summary>
        [Query(HasSideEffects = false)]
        [MidCadastroCertificadoQueryCustomAuthorizationAuto]
        [MidCadastroCertificadoQueryCustomAuthorization]
        public IQueryable<MidCadastroCertificado> GetJsonPagedMidCadastroCertificado(string serializedEntitySearch, int skip, int take)
        {
            // Delegates with unchanged arguments. Its name is in the callee's allowed list, so
            // that list check does not force a second manual authorization.
            return GetPagedMidCadastroCertificado(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// PagedMidCadastroCertificado query
        /// </summary>
        [Query(HasSideEffects = true)]
        [MidCadastroCertificadoQueryCustomAuthorizationAuto]
        [MidCadastroCertificadoQueryCustomAuthorization]
        public IQueryable<MidCadastroCertificado> GetPagedMidCadastroCertificado(string serializedEntitySearch, int skip, int take)
        {
            // Same gate as the MidCadastro query, using the certificate attribute and the
            // certificate operation names.
            if (!IsSecure)
            {
                // A call arriving as GetPagedMidCadastro is not in this list, so it triggers the
                // certificate authorization by hand unless IsSecure is already true.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetPagedMidCadastroCertificado,GetJsonPagedMidCadastroCertificado,".Contains(string.Concat(",", ServiceContext.Operation.Name, ",")))
                {
                    MidCadastroCertificadoQueryCustomAuthorizationAutoAttribute query_auth = new MidCadastroCertificadoQueryCustomAuthorizationAutoAttribute();
                    AuthorizationResult query_auth_result = query_auth.Authorize(this);
                    if (query_auth_result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(query_auth_result.ErrorMessage);
                    }
                    else
                    {
                        IsSecure = true;
                    }
                }
            }
            string searchExpressionFiltered = serializedEntitySearch;
            // Only the certificate field list is applied here, as this query reads a single entity
            // type.
            searchExpressionFiltered = EntitySearch.FilterExpressionFields(searchExpressionFiltered, "MidCadastroCertificado", "MidCadastroCertificado", 0, new string[] { "CertificadoInativo#CertificadoInativo", "Conteudo#Conteudo", "DataValidadeInicio#DataValidadeInicio", "DataValidadeTermino#DataValidadeTermino", "IdCadastro#IdCadastro", "Inativo#Inativo", "Senha#Senha", "CertificadoEmail#CertificadoEmail", "CertificadoResponsavel#CertificadoResponsavel", "CnpjCpf#CnpjCpf", "CodigoPfj#CodigoPfj", "DataEnvioEmail#DataEnvioEmail", "DescGrupoEconomico#DescGrupoEconomico", "EnderecoEletronico#EnderecoEletronico", "ErroEnvioEmail#ErroEnvioEmail", "IdCadastroCertificado#IdCadastroCertificado", "IdCadastroMatriz#IdCadastroMatriz", "IdCadastroMatrizFk#IdCadastroMatrizFk", "IdCertificado#IdCertificado", "IdGpecon#IdGpecon", "IdGpeconFk#IdGpeconFk", "kpiStatus#kpiStatus", "kpiStatusKpiInfo#kpiStatusKpiInfo", "NomeFantasiaApelido#NomeFantasiaApelido", "NrSerie#NrSerie" });
            MidCadastroCertificadoDSDomainService MidCadastroCertificadoDSDomainService = new MidCadastroCertificadoDSDomainService(Headers)
            {
                IsSecure = IsSecure
            };
            // Sorting on CertificadoInativo first groups the records by that flag, and
            // IdCadastroCertificado breaks ties so each page is deterministic.
            var query = MidCadastroCertificadoDSDomainService.GetMidCadastroCertificadoByEntitySearchNoAssociations(searchExpressionFiltered).OrderBy(MidCadastroCertificado_Rep1 => MidCadastroCertificado_Rep1.CertificadoInativo).ThenBy(MidCadastroCertificado_Rep1 => MidCadastroCertificado_Rep1.IdCadastroCertificado);
            // The projection keeps only seven fields; IdCadastroCertificado, although used for
            // sorting, is not copied into the returned objects.
            return query.Select(MidCadastroCertificado_Rep1 => new MidCadastroCertificado { CertificadoInativo = MidCadastroCertificado_Rep1.CertificadoInativo, Conteudo = MidCadastroCertificado_Rep1.Conteudo, DataValidadeInicio = MidCadastroCertificado_Rep1.DataValidadeInicio, DataValidadeTermino = MidCadastroCertificado_Rep1.DataValidadeTermino, IdCadastro = MidCadastroCertificado_Rep1.IdCadastro, Inativo = MidCadastroCertificado_Rep1.Inativo, Senha = MidCadastroCertificado_Rep1.Senha }).Skip(skip).Take(take);
        }

        /// <summary>
        /// JsonPagedMidCadastroProduto query
        /// </summary>
        [Query(HasSideEffects = false)]
        [MidCadastroProdutoQueryCustomAuthorizationAuto]
        [MidCadastroProdutoQueryCustomAuthorization]
        public IQueryable<MidCadastroProduto> GetJsonPagedMidCadastroProduto(string serializedEntitySearch, int skip, int take)
        {
            // Forwards the same search and paging arguments to GetPagedMidCadastroProduto and
            // returns its query unchanged.
            return GetPagedMidCadastroProduto(serializedEntitySearch, skip, take);
        }
    }
}
