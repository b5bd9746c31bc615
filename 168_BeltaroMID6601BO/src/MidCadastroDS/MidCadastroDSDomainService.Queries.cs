using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidCadastroDS
{
    /// <summary>
    /// The main queries of the emitter registration, which the service's Json, by-example, desktop and paged
    /// operations call and the tree lacks, written as the part's other services' (entity search on the
    /// FilterDataKeys, projection of the model's rows: the emitter's person, its head office and its servers).
    /// EmailXmlStatusFinal has no column in the model; every member is set, so other services' queries (MidPfjDS's)
    /// can project these rows again.
    /// </summary>
    public partial class MidCadastroDSDomainService
    {
        void AuthorizeQuery(Func<AuthorizationResult> authorize, string operations)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null
                || !operations.Contains("," + ServiceContext.Operation.Name + ",")))
            {
                AuthorizationResult result = authorize();
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
        }

        /// <summary>The rows the entity search selects on the entity's FilterDataKeys.</summary>
        ObjectQuery<Beltaro.MID6601.EDM.MID_CADASTRO> SearchMidCadastro(string serializedEntitySearch)
        {
            List<EntitySearch> searches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityQuery = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            EntitySearch.ReplaceFieldToFilterDataKey(searches, typeof(MidCadastro), true).GetEntityQueryExpression(ref entityQuery, parameters);
            if (entityQuery.IsNullOrEmpty())
                entityQuery = "true";
            return this.ObjectContext.MID_CADASTRO.Where(entityQuery, parameters.ToArray());
        }

        [Query(HasSideEffects = true)]
        [MidCadastroQueryCustomAuthorization()]
        [MidCadastroQueryCustomAuthorizationAuto()]
        public IQueryable<MidCadastro> GetMidCadastro()
        {
            this.AuthorizeQuery(() => new MidCadastroQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidCadastro,GetJsonMidCadastro,");
            return this.ObjectContext.MID_CADASTRO.Select(e => new MidCadastro { IdCadastro = e.ID_CADASTRO, IdGpecon = e.ID_GPECON_FK, IdCadastroMatriz = e.ID_CADASTRO_MATRIZ_FK, IdServidorEmail = e.ID_SERVIDOR_EMAIL_FK, IdServidorRepositorio = e.ID_SERVIDOR_REPOSITORIO_FK, IdUf = e.ID_UF_FK, Uf = e.UF, Inativo = e.INATIVO, IndicaPrincipal = e.INDICA_PRINCIPAL, LxTipoFilial = e.LX_TIPO_FILIAL, EmailCc = e.EMAIL_CC, UltimoNsu = e.ULTIMO_NSU, UltimoNsuDestinacao = e.ULTIMO_NSU_DESTINACAO, ChaveAcessoValidador = e.CHAVE_ACESSO_VALIDADOR, CnpjCpf = e.CADASTRO.CNPJ_CPF, CodigoPfj = e.CADASTRO.CODIGO_PFJ, NomeFantasiaApelido = e.CADASTRO.NOME_FANTASIA_APELIDO, RazaoSocialNomeCompleto = e.CADASTRO.RAZAO_SOCIAL_NOME_COMPLETO, CnpjCpfMatriz = e.CADASTRO_MATRIZ.CADASTRO.CNPJ_CPF, CodigoPfjMatriz = e.CADASTRO_MATRIZ.CADASTRO.CODIGO_PFJ, NomeFantasiaApelidoMatriz = e.CADASTRO_MATRIZ.CADASTRO.NOME_FANTASIA_APELIDO, ServidorEmail = e.SERVIDOR_EMAIL.SERVIDOR, LxTipoServidorEmail = e.SERVIDOR_EMAIL.LX_TIPO_SERVIDOR, ServidorRepositorio = e.SERVIDOR_REPOSITORIO.SERVIDOR, LxTipoServidorRepositorio = e.SERVIDOR_REPOSITORIO.LX_TIPO_SERVIDOR, BuscouDfe = e.BUSCOU_DFE, UsaAlertaRejeicao = e.USA_ALERTA_REJEICAO, DataGetemissores = e.DATA_GETEMISSORES, Logo = e.LOGO, EmailXmlStatusFinal = (string)null, Bairro = e.CADASTRO.BAIRRO, Cep = e.CADASTRO.CEP, Cnae = e.CADASTRO.CNAE, CodMunicipioIbge = e.CADASTRO.GEO_MUNICIPIO.COD_MUNICIPIO_IBGE, Complemento = e.CADASTRO.COMPLEMENTO, DataAlteracao = e.CADASTRO.DATA_ALTERACAO, Ddd = e.CADASTRO.DDD, DescMunicipio = e.CADASTRO.GEO_MUNICIPIO.DESC_MUNICIPIO, IdSolucao = e.CADASTRO.ID_SOLUCAO, InscrEstadual = e.CADASTRO.INSCR_ESTADUAL, InscrMunicipal = e.CADASTRO.INSCR_MUNICIPAL, Logradouro = e.CADASTRO.LOGRADOURO, LxCrt = e.CADASTRO.LX_CRT, Numero = e.CADASTRO.NUMERO, Telefone = e.CADASTRO.TELEFONE, Site = e.SITE });
        }

        [Query(HasSideEffects = true)]
        [MidCadastroQueryCustomAuthorization()]
        [MidCadastroQueryCustomAuthorizationAuto()]
        public IQueryable<MidCadastro> GetMidCadastroNoAssociations()
        {
            this.AuthorizeQuery(() => new MidCadastroQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidCadastroNoAssociations,GetJsonMidCadastroNoAssociations,");
            return this.ObjectContext.MID_CADASTRO.Select(e => new MidCadastro { IdCadastro = e.ID_CADASTRO, IdGpecon = e.ID_GPECON_FK, IdCadastroMatriz = e.ID_CADASTRO_MATRIZ_FK, IdServidorEmail = e.ID_SERVIDOR_EMAIL_FK, IdServidorRepositorio = e.ID_SERVIDOR_REPOSITORIO_FK, IdUf = e.ID_UF_FK, Uf = e.UF, Inativo = e.INATIVO, IndicaPrincipal = e.INDICA_PRINCIPAL, LxTipoFilial = e.LX_TIPO_FILIAL, EmailCc = e.EMAIL_CC, UltimoNsu = e.ULTIMO_NSU, UltimoNsuDestinacao = e.ULTIMO_NSU_DESTINACAO, ChaveAcessoValidador = e.CHAVE_ACESSO_VALIDADOR, CnpjCpf = e.CADASTRO.CNPJ_CPF, CodigoPfj = e.CADASTRO.CODIGO_PFJ, NomeFantasiaApelido = e.CADASTRO.NOME_FANTASIA_APELIDO, RazaoSocialNomeCompleto = e.CADASTRO.RAZAO_SOCIAL_NOME_COMPLETO, CnpjCpfMatriz = e.CADASTRO_MATRIZ.CADASTRO.CNPJ_CPF, CodigoPfjMatriz = e.CADASTRO_MATRIZ.CADASTRO.CODIGO_PFJ, NomeFantasiaApelidoMatriz = e.CADASTRO_MATRIZ.CADASTRO.NOME_FANTASIA_APELIDO, ServidorEmail = e.SERVIDOR_EMAIL.SERVIDOR, LxTipoServidorEmail = e.SERVIDOR_EMAIL.LX_TIPO_SERVIDOR, ServidorRepositorio = e.SERVIDOR_REPOSITORIO.SERVIDOR, LxTipoServidorRepositorio = e.SERVIDOR_REPOSITORIO.LX_TIPO_SERVIDOR, BuscouDfe = e.BUSCOU_DFE, UsaAlertaRejeicao = e.USA_ALERTA_REJEICAO, DataGetemissores = e.DATA_GETEMISSORES, Logo = e.LOGO, EmailXmlStatusFinal = (string)null, Bairro = e.CADASTRO.BAIRRO, Cep = e.CADASTRO.CEP, Cnae = e.CADASTRO.CNAE, CodMunicipioIbge = e.CADASTRO.GEO_MUNICIPIO.COD_MUNICIPIO_IBGE, Complemento = e.CADASTRO.COMPLEMENTO, DataAlteracao = e.CADASTRO.DATA_ALTERACAO, Ddd = e.CADASTRO.DDD, DescMunicipio = e.CADASTRO.GEO_MUNICIPIO.DESC_MUNICIPIO, IdSolucao = e.CADASTRO.ID_SOLUCAO, InscrEstadual = e.CADASTRO.INSCR_ESTADUAL, InscrMunicipal = e.CADASTRO.INSCR_MUNICIPAL, Logradouro = e.CADASTRO.LOGRADOURO, LxCrt = e.CADASTRO.LX_CRT, Numero = e.CADASTRO.NUMERO, Telefone = e.CADASTRO.TELEFONE, Site = e.SITE });
        }

        [Query(HasSideEffects = true)]
        [MidCadastroQueryCustomAuthorization()]
        [MidCadastroQueryCustomAuthorizationAuto()]
        public IQueryable<MidCadastro> GetMidCadastroByEntitySearch(string serializedEntitySearch)
        {
            this.AuthorizeQuery(() => new MidCadastroQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidCadastroByEntitySearch,GetJsonMidCadastroByEntitySearch,");
            return this.SearchMidCadastro(serializedEntitySearch).Select(e => new MidCadastro { IdCadastro = e.ID_CADASTRO, IdGpecon = e.ID_GPECON_FK, IdCadastroMatriz = e.ID_CADASTRO_MATRIZ_FK, IdServidorEmail = e.ID_SERVIDOR_EMAIL_FK, IdServidorRepositorio = e.ID_SERVIDOR_REPOSITORIO_FK, IdUf = e.ID_UF_FK, Uf = e.UF, Inativo = e.INATIVO, IndicaPrincipal = e.INDICA_PRINCIPAL, LxTipoFilial = e.LX_TIPO_FILIAL, EmailCc = e.EMAIL_CC, UltimoNsu = e.ULTIMO_NSU, UltimoNsuDestinacao = e.ULTIMO_NSU_DESTINACAO, ChaveAcessoValidador = e.CHAVE_ACESSO_VALIDADOR, CnpjCpf = e.CADASTRO.CNPJ_CPF, CodigoPfj = e.CADASTRO.CODIGO_PFJ, NomeFantasiaApelido = e.CADASTRO.NOME_FANTASIA_APELIDO, RazaoSocialNomeCompleto = e.CADASTRO.RAZAO_SOCIAL_NOME_COMPLETO, CnpjCpfMatriz = e.CADASTRO_MATRIZ.CADASTRO.CNPJ_CPF, CodigoPfjMatriz = e.CADASTRO_MATRIZ.CADASTRO.CODIGO_PFJ, NomeFantasiaApelidoMatriz = e.CADASTRO_MATRIZ.CADASTRO.NOME_FANTASIA_APELIDO, ServidorEmail = e.SERVIDOR_EMAIL.SERVIDOR, LxTipoServidorEmail = e.SERVIDOR_EMAIL.LX_TIPO_SERVIDOR, ServidorRepositorio = e.SERVIDOR_REPOSITORIO.SERVIDOR, LxTipoServidorRepositorio = e.SERVIDOR_REPOSITORIO.LX_TIPO_SERVIDOR, BuscouDfe = e.BUSCOU_DFE, UsaAlertaRejeicao = e.USA_ALERTA_REJEICAO, DataGetemissores = e.DATA_GETEMISSORES, Logo = e.LOGO, EmailXmlStatusFinal = (string)null, Bairro = e.CADASTRO.BAIRRO, Cep = e.CADASTRO.CEP, Cnae = e.CADASTRO.CNAE, CodMunicipioIbge = e.CADASTRO.GEO_MUNICIPIO.COD_MUNICIPIO_IBGE, Complemento = e.CADASTRO.COMPLEMENTO, DataAlteracao = e.CADASTRO.DATA_ALTERACAO, Ddd = e.CADASTRO.DDD, DescMunicipio = e.CADASTRO.GEO_MUNICIPIO.DESC_MUNICIPIO, IdSolucao = e.CADASTRO.ID_SOLUCAO, InscrEstadual = e.CADASTRO.INSCR_ESTADUAL, InscrMunicipal = e.CADASTRO.INSCR_MUNICIPAL, Logradouro = e.CADASTRO.LOGRADOURO, LxCrt = e.CADASTRO.LX_CRT, Numero = e.CADASTRO.NUMERO, Telefone = e.CADASTRO.TELEFONE, Site = e.SITE });
        }

        [Query(HasSideEffects = true)]
        [MidCadastroQueryCustomAuthorization()]
        [MidCadastroQueryCustomAuthorizationAuto()]
        public IQueryable<MidCadastro> GetMidCadastroByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            this.AuthorizeQuery(() => new MidCadastroQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidCadastroByEntitySearchNoAssociations,GetJsonMidCadastroByEntitySearchNoAssociations,");
            return this.SearchMidCadastro(serializedEntitySearch).Select(e => new MidCadastro { IdCadastro = e.ID_CADASTRO, IdGpecon = e.ID_GPECON_FK, IdCadastroMatriz = e.ID_CADASTRO_MATRIZ_FK, IdServidorEmail = e.ID_SERVIDOR_EMAIL_FK, IdServidorRepositorio = e.ID_SERVIDOR_REPOSITORIO_FK, IdUf = e.ID_UF_FK, Uf = e.UF, Inativo = e.INATIVO, IndicaPrincipal = e.INDICA_PRINCIPAL, LxTipoFilial = e.LX_TIPO_FILIAL, EmailCc = e.EMAIL_CC, UltimoNsu = e.ULTIMO_NSU, UltimoNsuDestinacao = e.ULTIMO_NSU_DESTINACAO, ChaveAcessoValidador = e.CHAVE_ACESSO_VALIDADOR, CnpjCpf = e.CADASTRO.CNPJ_CPF, CodigoPfj = e.CADASTRO.CODIGO_PFJ, NomeFantasiaApelido = e.CADASTRO.NOME_FANTASIA_APELIDO, RazaoSocialNomeCompleto = e.CADASTRO.RAZAO_SOCIAL_NOME_COMPLETO, CnpjCpfMatriz = e.CADASTRO_MATRIZ.CADASTRO.CNPJ_CPF, CodigoPfjMatriz = e.CADASTRO_MATRIZ.CADASTRO.CODIGO_PFJ, NomeFantasiaApelidoMatriz = e.CADASTRO_MATRIZ.CADASTRO.NOME_FANTASIA_APELIDO, ServidorEmail = e.SERVIDOR_EMAIL.SERVIDOR, LxTipoServidorEmail = e.SERVIDOR_EMAIL.LX_TIPO_SERVIDOR, ServidorRepositorio = e.SERVIDOR_REPOSITORIO.SERVIDOR, LxTipoServidorRepositorio = e.SERVIDOR_REPOSITORIO.LX_TIPO_SERVIDOR, BuscouDfe = e.BUSCOU_DFE, UsaAlertaRejeicao = e.USA_ALERTA_REJEICAO, DataGetemissores = e.DATA_GETEMISSORES, Logo = e.LOGO, EmailXmlStatusFinal = (string)null, Bairro = e.CADASTRO.BAIRRO, Cep = e.CADASTRO.CEP, Cnae = e.CADASTRO.CNAE, CodMunicipioIbge = e.CADASTRO.GEO_MUNICIPIO.COD_MUNICIPIO_IBGE, Complemento = e.CADASTRO.COMPLEMENTO, DataAlteracao = e.CADASTRO.DATA_ALTERACAO, Ddd = e.CADASTRO.DDD, DescMunicipio = e.CADASTRO.GEO_MUNICIPIO.DESC_MUNICIPIO, IdSolucao = e.CADASTRO.ID_SOLUCAO, InscrEstadual = e.CADASTRO.INSCR_ESTADUAL, InscrMunicipal = e.CADASTRO.INSCR_MUNICIPAL, Logradouro = e.CADASTRO.LOGRADOURO, LxCrt = e.CADASTRO.LX_CRT, Numero = e.CADASTRO.NUMERO, Telefone = e.CADASTRO.TELEFONE, Site = e.SITE });
        }

        [Query(HasSideEffects = true)]
        [MidCadastroQueryCustomAuthorization()]
        [MidCadastroQueryCustomAuthorizationAuto()]
        public IQueryable<MidCadastro> GetPagedMidCadastro(string serializedEntitySearch, int skip, int take)
        {
            this.AuthorizeQuery(() => new MidCadastroQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetPagedMidCadastro,GetJsonPagedMidCadastro,");
            return this.SearchMidCadastro(serializedEntitySearch).OrderBy(e => e.ID_CADASTRO).Skip(skip).Take(take).Select(e => new MidCadastro { IdCadastro = e.ID_CADASTRO, IdGpecon = e.ID_GPECON_FK, IdCadastroMatriz = e.ID_CADASTRO_MATRIZ_FK, IdServidorEmail = e.ID_SERVIDOR_EMAIL_FK, IdServidorRepositorio = e.ID_SERVIDOR_REPOSITORIO_FK, IdUf = e.ID_UF_FK, Uf = e.UF, Inativo = e.INATIVO, IndicaPrincipal = e.INDICA_PRINCIPAL, LxTipoFilial = e.LX_TIPO_FILIAL, EmailCc = e.EMAIL_CC, UltimoNsu = e.ULTIMO_NSU, UltimoNsuDestinacao = e.ULTIMO_NSU_DESTINACAO, ChaveAcessoValidador = e.CHAVE_ACESSO_VALIDADOR, CnpjCpf = e.CADASTRO.CNPJ_CPF, CodigoPfj = e.CADASTRO.CODIGO_PFJ, NomeFantasiaApelido = e.CADASTRO.NOME_FANTASIA_APELIDO, RazaoSocialNomeCompleto = e.CADASTRO.RAZAO_SOCIAL_NOME_COMPLETO, CnpjCpfMatriz = e.CADASTRO_MATRIZ.CADASTRO.CNPJ_CPF, CodigoPfjMatriz = e.CADASTRO_MATRIZ.CADASTRO.CODIGO_PFJ, NomeFantasiaApelidoMatriz = e.CADASTRO_MATRIZ.CADASTRO.NOME_FANTASIA_APELIDO, ServidorEmail = e.SERVIDOR_EMAIL.SERVIDOR, LxTipoServidorEmail = e.SERVIDOR_EMAIL.LX_TIPO_SERVIDOR, ServidorRepositorio = e.SERVIDOR_REPOSITORIO.SERVIDOR, LxTipoServidorRepositorio = e.SERVIDOR_REPOSITORIO.LX_TIPO_SERVIDOR, BuscouDfe = e.BUSCOU_DFE, UsaAlertaRejeicao = e.USA_ALERTA_REJEICAO, DataGetemissores = e.DATA_GETEMISSORES, Logo = e.LOGO, EmailXmlStatusFinal = (string)null, Bairro = e.CADASTRO.BAIRRO, Cep = e.CADASTRO.CEP, Cnae = e.CADASTRO.CNAE, CodMunicipioIbge = e.CADASTRO.GEO_MUNICIPIO.COD_MUNICIPIO_IBGE, Complemento = e.CADASTRO.COMPLEMENTO, DataAlteracao = e.CADASTRO.DATA_ALTERACAO, Ddd = e.CADASTRO.DDD, DescMunicipio = e.CADASTRO.GEO_MUNICIPIO.DESC_MUNICIPIO, IdSolucao = e.CADASTRO.ID_SOLUCAO, InscrEstadual = e.CADASTRO.INSCR_ESTADUAL, InscrMunicipal = e.CADASTRO.INSCR_MUNICIPAL, Logradouro = e.CADASTRO.LOGRADOURO, LxCrt = e.CADASTRO.LX_CRT, Numero = e.CADASTRO.NUMERO, Telefone = e.CADASTRO.TELEFONE, Site = e.SITE });
        }
    }
}
