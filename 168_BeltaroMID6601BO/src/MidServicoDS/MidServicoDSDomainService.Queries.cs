using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.MID6601.EDM;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidServicoDS
{
    /// <summary>
    /// The main queries of the SEFAZ services and their details, which the service's Json, search-id, by-example and
    /// paged operations, MidServico's key numbering and FillDetails, and MidServicoRules call and the tree lacks,
    /// written as the part's other services' (the automatic query check when called from another operation, the
    /// entity search on the FilterDataKeys, the projection of the model's rows: the service's product, state, city
    /// and QR-code URL; the detail's service type and consultation URL). GetMidServicoAux projects as the service's
    /// own GetMidServicoAuxNoAssociations.
    /// </summary>
    public partial class MidServicoDSDomainService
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

        /// <summary>The rows of an entity set that the entity search selects on the entity's FilterDataKeys.</summary>
        ObjectQuery<T> Search<T>(ObjectSet<T> set, Type entityType, string serializedEntitySearch) where T : class
        {
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityQueryExpression = string.Empty;
            List<ObjectParameter> parameterList = new List<ObjectParameter>();
            ObjectContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, entityType, true), ref entityQueryExpression, parameterList, "", "it", 0);
            if (entityQueryExpression.IsNullOrEmpty())
                entityQueryExpression = "true";
            return set.Where(entityQueryExpression, parameterList.ToArray());
        }

        [MidServicoQueryCustomAuthorizationAuto]
        [MidServicoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidServico> GetMidServico()
        {
            this.AuthorizeQuery(() => new MidServicoQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidServico,GetJsonMidServico,");
            return this.ObjectContext.MID_SERVICO.Select(e => new MidServico { DescrProduto = e.MPRODUTO.DESCR_PRODUTO, ProdutoInativo = e.MPRODUTO.INATIVO, DescrServico = e.DESCR_SERVICO, EnvioIntervalo = e.ENVIO_INTERVALO, EnvioQtde = e.ENVIO_QTDE, IdMunicipio = e.ID_MUNICIPIO_FK, CodMunicipioIbge = e.GEO_MUNICIPIO.COD_MUNICIPIO_IBGE, DescMunicipio = e.GEO_MUNICIPIO.DESC_MUNICIPIO, IdUfFk = (short?)e.GEO_MUNICIPIO.ID_UF_FK, SiglaUf_ = e.GEO_MUNICIPIO.GEO_UNIDADE_FEDERACAO.SIGLA_UF, IdProduto = e.ID_PRODUTO_FK, IdServico = e.ID_SERVICO, IdUf = e.ID_UF_FK, DescUf = e.GEO_UNIDADE_FEDERACAO.DESC_UF, SiglaUf = e.GEO_UNIDADE_FEDERACAO.SIGLA_UF, Inativo = e.INATIVO, IndicaAssincrono = e.INDICA_ASSINCRONO, IndicaEnvioCompactado = e.INDICA_ENVIO_COMPACTADO, LxGrupoServico = e.LX_GRUPO_SERVICO, Simulacao = e.SIMULACAO, Uf = e.UF, Url = e.URL, UrlHomologacao = e.URL_HOMOLOGACAO, IdUrlQrcode = e.ID_URL_QRCODE, IdUfQrCode = (short?)e.MID_URL_QRCODE.ID_UF, UrlQrCode = e.MID_URL_QRCODE.URL, UrlHomologacaoQrCode = e.MID_URL_QRCODE.URL_HOMOLOGACAO, VersaoQrCode = e.MID_URL_QRCODE.VERSAO, VersaoSchemaQrcode = e.MID_URL_QRCODE.VERSAO_SCHEMA });
        }

        [MidServicoQueryCustomAuthorizationAuto]
        [MidServicoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidServico> GetMidServicoNoAssociations()
        {
            this.AuthorizeQuery(() => new MidServicoQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidServicoNoAssociations,GetJsonMidServicoNoAssociations,");
            return this.ObjectContext.MID_SERVICO.Select(e => new MidServico { DescrProduto = e.MPRODUTO.DESCR_PRODUTO, ProdutoInativo = e.MPRODUTO.INATIVO, DescrServico = e.DESCR_SERVICO, EnvioIntervalo = e.ENVIO_INTERVALO, EnvioQtde = e.ENVIO_QTDE, IdMunicipio = e.ID_MUNICIPIO_FK, CodMunicipioIbge = e.GEO_MUNICIPIO.COD_MUNICIPIO_IBGE, DescMunicipio = e.GEO_MUNICIPIO.DESC_MUNICIPIO, IdUfFk = (short?)e.GEO_MUNICIPIO.ID_UF_FK, SiglaUf_ = e.GEO_MUNICIPIO.GEO_UNIDADE_FEDERACAO.SIGLA_UF, IdProduto = e.ID_PRODUTO_FK, IdServico = e.ID_SERVICO, IdUf = e.ID_UF_FK, DescUf = e.GEO_UNIDADE_FEDERACAO.DESC_UF, SiglaUf = e.GEO_UNIDADE_FEDERACAO.SIGLA_UF, Inativo = e.INATIVO, IndicaAssincrono = e.INDICA_ASSINCRONO, IndicaEnvioCompactado = e.INDICA_ENVIO_COMPACTADO, LxGrupoServico = e.LX_GRUPO_SERVICO, Simulacao = e.SIMULACAO, Uf = e.UF, Url = e.URL, UrlHomologacao = e.URL_HOMOLOGACAO, IdUrlQrcode = e.ID_URL_QRCODE, IdUfQrCode = (short?)e.MID_URL_QRCODE.ID_UF, UrlQrCode = e.MID_URL_QRCODE.URL, UrlHomologacaoQrCode = e.MID_URL_QRCODE.URL_HOMOLOGACAO, VersaoQrCode = e.MID_URL_QRCODE.VERSAO, VersaoSchemaQrcode = e.MID_URL_QRCODE.VERSAO_SCHEMA });
        }

        [MidServicoQueryCustomAuthorizationAuto]
        [MidServicoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidServico> GetMidServicoByEntitySearch(string serializedEntitySearch)
        {
            this.AuthorizeQuery(() => new MidServicoQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidServicoByEntitySearch,GetJsonMidServicoByEntitySearch,");
            return this.Search(this.ObjectContext.MID_SERVICO, typeof(MidServico), serializedEntitySearch).Select(e => new MidServico { DescrProduto = e.MPRODUTO.DESCR_PRODUTO, ProdutoInativo = e.MPRODUTO.INATIVO, DescrServico = e.DESCR_SERVICO, EnvioIntervalo = e.ENVIO_INTERVALO, EnvioQtde = e.ENVIO_QTDE, IdMunicipio = e.ID_MUNICIPIO_FK, CodMunicipioIbge = e.GEO_MUNICIPIO.COD_MUNICIPIO_IBGE, DescMunicipio = e.GEO_MUNICIPIO.DESC_MUNICIPIO, IdUfFk = (short?)e.GEO_MUNICIPIO.ID_UF_FK, SiglaUf_ = e.GEO_MUNICIPIO.GEO_UNIDADE_FEDERACAO.SIGLA_UF, IdProduto = e.ID_PRODUTO_FK, IdServico = e.ID_SERVICO, IdUf = e.ID_UF_FK, DescUf = e.GEO_UNIDADE_FEDERACAO.DESC_UF, SiglaUf = e.GEO_UNIDADE_FEDERACAO.SIGLA_UF, Inativo = e.INATIVO, IndicaAssincrono = e.INDICA_ASSINCRONO, IndicaEnvioCompactado = e.INDICA_ENVIO_COMPACTADO, LxGrupoServico = e.LX_GRUPO_SERVICO, Simulacao = e.SIMULACAO, Uf = e.UF, Url = e.URL, UrlHomologacao = e.URL_HOMOLOGACAO, IdUrlQrcode = e.ID_URL_QRCODE, IdUfQrCode = (short?)e.MID_URL_QRCODE.ID_UF, UrlQrCode = e.MID_URL_QRCODE.URL, UrlHomologacaoQrCode = e.MID_URL_QRCODE.URL_HOMOLOGACAO, VersaoQrCode = e.MID_URL_QRCODE.VERSAO, VersaoSchemaQrcode = e.MID_URL_QRCODE.VERSAO_SCHEMA });
        }

        [MidServicoQueryCustomAuthorizationAuto]
        [MidServicoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidServico> GetMidServicoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            this.AuthorizeQuery(() => new MidServicoQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidServicoByEntitySearchNoAssociations,GetJsonMidServicoByEntitySearchNoAssociations,");
            return this.Search(this.ObjectContext.MID_SERVICO, typeof(MidServico), serializedEntitySearch).Select(e => new MidServico { DescrProduto = e.MPRODUTO.DESCR_PRODUTO, ProdutoInativo = e.MPRODUTO.INATIVO, DescrServico = e.DESCR_SERVICO, EnvioIntervalo = e.ENVIO_INTERVALO, EnvioQtde = e.ENVIO_QTDE, IdMunicipio = e.ID_MUNICIPIO_FK, CodMunicipioIbge = e.GEO_MUNICIPIO.COD_MUNICIPIO_IBGE, DescMunicipio = e.GEO_MUNICIPIO.DESC_MUNICIPIO, IdUfFk = (short?)e.GEO_MUNICIPIO.ID_UF_FK, SiglaUf_ = e.GEO_MUNICIPIO.GEO_UNIDADE_FEDERACAO.SIGLA_UF, IdProduto = e.ID_PRODUTO_FK, IdServico = e.ID_SERVICO, IdUf = e.ID_UF_FK, DescUf = e.GEO_UNIDADE_FEDERACAO.DESC_UF, SiglaUf = e.GEO_UNIDADE_FEDERACAO.SIGLA_UF, Inativo = e.INATIVO, IndicaAssincrono = e.INDICA_ASSINCRONO, IndicaEnvioCompactado = e.INDICA_ENVIO_COMPACTADO, LxGrupoServico = e.LX_GRUPO_SERVICO, Simulacao = e.SIMULACAO, Uf = e.UF, Url = e.URL, UrlHomologacao = e.URL_HOMOLOGACAO, IdUrlQrcode = e.ID_URL_QRCODE, IdUfQrCode = (short?)e.MID_URL_QRCODE.ID_UF, UrlQrCode = e.MID_URL_QRCODE.URL, UrlHomologacaoQrCode = e.MID_URL_QRCODE.URL_HOMOLOGACAO, VersaoQrCode = e.MID_URL_QRCODE.VERSAO, VersaoSchemaQrcode = e.MID_URL_QRCODE.VERSAO_SCHEMA });
        }

        [MidServicoQueryCustomAuthorizationAuto]
        [MidServicoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidServico> GetPagedMidServico(string serializedEntitySearch, int skip, int take)
        {
            this.AuthorizeQuery(() => new MidServicoQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetPagedMidServico,GetJsonPagedMidServico,");
            return this.Search(this.ObjectContext.MID_SERVICO, typeof(MidServico), serializedEntitySearch).OrderBy(e => e.ID_SERVICO).Skip(skip).Take(take).Select(e => new MidServico { DescrProduto = e.MPRODUTO.DESCR_PRODUTO, ProdutoInativo = e.MPRODUTO.INATIVO, DescrServico = e.DESCR_SERVICO, EnvioIntervalo = e.ENVIO_INTERVALO, EnvioQtde = e.ENVIO_QTDE, IdMunicipio = e.ID_MUNICIPIO_FK, CodMunicipioIbge = e.GEO_MUNICIPIO.COD_MUNICIPIO_IBGE, DescMunicipio = e.GEO_MUNICIPIO.DESC_MUNICIPIO, IdUfFk = (short?)e.GEO_MUNICIPIO.ID_UF_FK, SiglaUf_ = e.GEO_MUNICIPIO.GEO_UNIDADE_FEDERACAO.SIGLA_UF, IdProduto = e.ID_PRODUTO_FK, IdServico = e.ID_SERVICO, IdUf = e.ID_UF_FK, DescUf = e.GEO_UNIDADE_FEDERACAO.DESC_UF, SiglaUf = e.GEO_UNIDADE_FEDERACAO.SIGLA_UF, Inativo = e.INATIVO, IndicaAssincrono = e.INDICA_ASSINCRONO, IndicaEnvioCompactado = e.INDICA_ENVIO_COMPACTADO, LxGrupoServico = e.LX_GRUPO_SERVICO, Simulacao = e.SIMULACAO, Uf = e.UF, Url = e.URL, UrlHomologacao = e.URL_HOMOLOGACAO, IdUrlQrcode = e.ID_URL_QRCODE, IdUfQrCode = (short?)e.MID_URL_QRCODE.ID_UF, UrlQrCode = e.MID_URL_QRCODE.URL, UrlHomologacaoQrCode = e.MID_URL_QRCODE.URL_HOMOLOGACAO, VersaoQrCode = e.MID_URL_QRCODE.VERSAO, VersaoSchemaQrcode = e.MID_URL_QRCODE.VERSAO_SCHEMA });
        }

        [MidServicoDetalheQueryCustomAuthorizationAuto]
        [MidServicoDetalheQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidServicoDetalhe> GetMidServicoDetalhe()
        {
            this.AuthorizeQuery(() => new MidServicoDetalheQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidServicoDetalhe,GetJsonMidServicoDetalhe,");
            return this.ObjectContext.MID_SERVICO_DETALHE.Select(e => new MidServicoDetalhe { DescrServicoTipo = e.MSERVICO_TIPO.DESCR_SERVICO_TIPO, LxGrupoServico = e.MSERVICO_TIPO.LX_GRUPO_SERVICO, UrlComplementar = e.MSERVICO_TIPO.URL_COMPLEMENTAR, IdServico = e.ID_SERVICO_FK, IdServicoDetalhe = e.ID_SERVICO_DETALHE, IdServicoTipo = e.ID_SERVICO_TIPO_FK, Inativo = e.INATIVO, Versao = e.VERSAO, VersaoSchema = e.VERSAO_SCHEMA, IdUrlConsulta = e.ID_URL_CONSULTA, IdUfConsulta = (short?)e.MID_URL_CONSULTA.ID_UF, UrlConsulta = e.MID_URL_CONSULTA.URL_CONSULTA, UrlConsultaHomologacao = e.MID_URL_CONSULTA.URL_CONSULTA_HOMOLOGACAO, VersaoConsulta = e.MID_URL_CONSULTA.VERSAO });
        }

        [MidServicoDetalheQueryCustomAuthorizationAuto]
        [MidServicoDetalheQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidServicoDetalhe> GetMidServicoDetalheNoAssociations()
        {
            this.AuthorizeQuery(() => new MidServicoDetalheQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidServicoDetalheNoAssociations,GetJsonMidServicoDetalheNoAssociations,");
            return this.ObjectContext.MID_SERVICO_DETALHE.Select(e => new MidServicoDetalhe { DescrServicoTipo = e.MSERVICO_TIPO.DESCR_SERVICO_TIPO, LxGrupoServico = e.MSERVICO_TIPO.LX_GRUPO_SERVICO, UrlComplementar = e.MSERVICO_TIPO.URL_COMPLEMENTAR, IdServico = e.ID_SERVICO_FK, IdServicoDetalhe = e.ID_SERVICO_DETALHE, IdServicoTipo = e.ID_SERVICO_TIPO_FK, Inativo = e.INATIVO, Versao = e.VERSAO, VersaoSchema = e.VERSAO_SCHEMA, IdUrlConsulta = e.ID_URL_CONSULTA, IdUfConsulta = (short?)e.MID_URL_CONSULTA.ID_UF, UrlConsulta = e.MID_URL_CONSULTA.URL_CONSULTA, UrlConsultaHomologacao = e.MID_URL_CONSULTA.URL_CONSULTA_HOMOLOGACAO, VersaoConsulta = e.MID_URL_CONSULTA.VERSAO });
        }

        [MidServicoDetalheQueryCustomAuthorizationAuto]
        [MidServicoDetalheQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidServicoDetalhe> GetMidServicoDetalheByEntitySearch(string serializedEntitySearch)
        {
            this.AuthorizeQuery(() => new MidServicoDetalheQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidServicoDetalheByEntitySearch,GetJsonMidServicoDetalheByEntitySearch,");
            return this.Search(this.ObjectContext.MID_SERVICO_DETALHE, typeof(MidServicoDetalhe), serializedEntitySearch).Select(e => new MidServicoDetalhe { DescrServicoTipo = e.MSERVICO_TIPO.DESCR_SERVICO_TIPO, LxGrupoServico = e.MSERVICO_TIPO.LX_GRUPO_SERVICO, UrlComplementar = e.MSERVICO_TIPO.URL_COMPLEMENTAR, IdServico = e.ID_SERVICO_FK, IdServicoDetalhe = e.ID_SERVICO_DETALHE, IdServicoTipo = e.ID_SERVICO_TIPO_FK, Inativo = e.INATIVO, Versao = e.VERSAO, VersaoSchema = e.VERSAO_SCHEMA, IdUrlConsulta = e.ID_URL_CONSULTA, IdUfConsulta = (short?)e.MID_URL_CONSULTA.ID_UF, UrlConsulta = e.MID_URL_CONSULTA.URL_CONSULTA, UrlConsultaHomologacao = e.MID_URL_CONSULTA.URL_CONSULTA_HOMOLOGACAO, VersaoConsulta = e.MID_URL_CONSULTA.VERSAO });
        }

        [MidServicoDetalheQueryCustomAuthorizationAuto]
        [MidServicoDetalheQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidServicoDetalhe> GetMidServicoDetalheByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            this.AuthorizeQuery(() => new MidServicoDetalheQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidServicoDetalheByEntitySearchNoAssociations,GetJsonMidServicoDetalheByEntitySearchNoAssociations,");
            return this.Search(this.ObjectContext.MID_SERVICO_DETALHE, typeof(MidServicoDetalhe), serializedEntitySearch).Select(e => new MidServicoDetalhe { DescrServicoTipo = e.MSERVICO_TIPO.DESCR_SERVICO_TIPO, LxGrupoServico = e.MSERVICO_TIPO.LX_GRUPO_SERVICO, UrlComplementar = e.MSERVICO_TIPO.URL_COMPLEMENTAR, IdServico = e.ID_SERVICO_FK, IdServicoDetalhe = e.ID_SERVICO_DETALHE, IdServicoTipo = e.ID_SERVICO_TIPO_FK, Inativo = e.INATIVO, Versao = e.VERSAO, VersaoSchema = e.VERSAO_SCHEMA, IdUrlConsulta = e.ID_URL_CONSULTA, IdUfConsulta = (short?)e.MID_URL_CONSULTA.ID_UF, UrlConsulta = e.MID_URL_CONSULTA.URL_CONSULTA, UrlConsultaHomologacao = e.MID_URL_CONSULTA.URL_CONSULTA_HOMOLOGACAO, VersaoConsulta = e.MID_URL_CONSULTA.VERSAO });
        }

        [MidServicoDetalheQueryCustomAuthorizationAuto]
        [MidServicoDetalheQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidServicoDetalhe> GetPagedMidServicoDetalhe(string serializedEntitySearch, int skip, int take)
        {
            this.AuthorizeQuery(() => new MidServicoDetalheQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetPagedMidServicoDetalhe,GetJsonPagedMidServicoDetalhe,");
            return this.Search(this.ObjectContext.MID_SERVICO_DETALHE, typeof(MidServicoDetalhe), serializedEntitySearch).OrderBy(e => e.ID_SERVICO_DETALHE).Skip(skip).Take(take).Select(e => new MidServicoDetalhe { DescrServicoTipo = e.MSERVICO_TIPO.DESCR_SERVICO_TIPO, LxGrupoServico = e.MSERVICO_TIPO.LX_GRUPO_SERVICO, UrlComplementar = e.MSERVICO_TIPO.URL_COMPLEMENTAR, IdServico = e.ID_SERVICO_FK, IdServicoDetalhe = e.ID_SERVICO_DETALHE, IdServicoTipo = e.ID_SERVICO_TIPO_FK, Inativo = e.INATIVO, Versao = e.VERSAO, VersaoSchema = e.VERSAO_SCHEMA, IdUrlConsulta = e.ID_URL_CONSULTA, IdUfConsulta = (short?)e.MID_URL_CONSULTA.ID_UF, UrlConsulta = e.MID_URL_CONSULTA.URL_CONSULTA, UrlConsultaHomologacao = e.MID_URL_CONSULTA.URL_CONSULTA_HOMOLOGACAO, VersaoConsulta = e.MID_URL_CONSULTA.VERSAO });
        }

        [MidServicoAuxQueryCustomAuthorizationAuto]
        [MidServicoAuxQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidServicoAux> GetMidServicoAux()
        {
            this.AuthorizeQuery(() => new MidServicoAuxQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidServicoAux,GetJsonMidServicoAux,");
            return this.ObjectContext.MID_SERVICO.Select(e => new MidServicoAux { DescrServico = e.DESCR_SERVICO, EnvioIntervalo = e.ENVIO_INTERVALO, EnvioQtde = e.ENVIO_QTDE, IdMunicipio = e.ID_MUNICIPIO_FK, IdProduto = e.ID_PRODUTO_FK, IdServico = e.ID_SERVICO, IdUf = e.ID_UF_FK, Inativo = e.INATIVO, IndicaAssincrono = e.INDICA_ASSINCRONO, IndicaEnvioCompactado = e.INDICA_ENVIO_COMPACTADO, LxGrupoServico = e.LX_GRUPO_SERVICO, Simulacao = e.SIMULACAO, Uf = e.UF, Url = e.URL, UrlHomologacao = e.URL_HOMOLOGACAO, UrlHomologacaoQrCode = e.MID_URL_QRCODE.URL_HOMOLOGACAO, UrlQrCode = e.MID_URL_QRCODE.URL, VersaoQrCode = e.MID_URL_QRCODE.VERSAO });
        }
    }
}
