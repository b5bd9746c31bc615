using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.MID6601.EDM;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidDownloadDS
{
    using MidDownload = Beltaro.MID6601.BO.MidNotaDownloadXmlDS.MidDownload;

    /// <summary>
    /// The main queries of the XML download requests, which the service's Json, search-id and by-example
    /// operations and its paged count call and the tree lacks, written in the shape of the part's other services'
    /// (MidProdutoUfDS's), with the projection of MidNotaDownloadXmlDS's GetPagedMidDownload (and the file name).
    /// </summary>
    public partial class MidDownloadDSDomainService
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


        [MidDownloadQueryCustomAuthorizationAuto]
        [MidDownloadQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidDownload> GetMidDownload()
        {
            this.AuthorizeQuery(() => new MidDownloadQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidDownload,GetJsonMidDownload,");
            return this.ObjectContext.MID_DOWNLOAD.Select(e => new MidDownload { ArquivoDownload = e.ARQUIVO_DOWNLOAD, Cnpj = e.CNPJ, DataMov = e.DATA_MOV, EmailSolicitante = e.EMAIL_SOLICITANTE, EmissaoFinal = e.EMISSAO_FINAL, EmissaoInicial = e.EMISSAO_INICIAL, IdCadastroEmissorFk = e.ID_CADASTRO_EMISSOR_FK, IdDownload = e.ID_DOWNLOAD, IdGpeconFk = e.ID_GPECON_FK, IndicaNfc = e.INDICA_NFC, IndicaNfe = e.INDICA_NFE, IndicaNfeEntrada = e.INDICA_NFE_ENTRADA, LxStatusDownload = e.LX_STATUS_DOWNLOAD, LxStatusNota = e.LX_STATUS_NOTA, NrNotaFinal = e.NR_NOTA_FINAL, NrNotaInicial = e.NR_NOTA_INICIAL, Obs = e.OBS, UltimoIdNota = e.ULTIMO_ID_NOTA });
        }

        [MidDownloadQueryCustomAuthorizationAuto]
        [MidDownloadQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidDownload> GetMidDownloadNoAssociations()
        {
            this.AuthorizeQuery(() => new MidDownloadQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidDownloadNoAssociations,GetJsonMidDownloadNoAssociations,");
            return this.ObjectContext.MID_DOWNLOAD.Select(e => new MidDownload { ArquivoDownload = e.ARQUIVO_DOWNLOAD, Cnpj = e.CNPJ, DataMov = e.DATA_MOV, EmailSolicitante = e.EMAIL_SOLICITANTE, EmissaoFinal = e.EMISSAO_FINAL, EmissaoInicial = e.EMISSAO_INICIAL, IdCadastroEmissorFk = e.ID_CADASTRO_EMISSOR_FK, IdDownload = e.ID_DOWNLOAD, IdGpeconFk = e.ID_GPECON_FK, IndicaNfc = e.INDICA_NFC, IndicaNfe = e.INDICA_NFE, IndicaNfeEntrada = e.INDICA_NFE_ENTRADA, LxStatusDownload = e.LX_STATUS_DOWNLOAD, LxStatusNota = e.LX_STATUS_NOTA, NrNotaFinal = e.NR_NOTA_FINAL, NrNotaInicial = e.NR_NOTA_INICIAL, Obs = e.OBS, UltimoIdNota = e.ULTIMO_ID_NOTA });
        }

        [MidDownloadQueryCustomAuthorizationAuto]
        [MidDownloadQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidDownload> GetMidDownloadByEntitySearch(string serializedEntitySearch)
        {
            this.AuthorizeQuery(() => new MidDownloadQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidDownloadByEntitySearch,GetJsonMidDownloadByEntitySearch,");
            return this.Search(this.ObjectContext.MID_DOWNLOAD, typeof(MidDownload), serializedEntitySearch).Select(e => new MidDownload { ArquivoDownload = e.ARQUIVO_DOWNLOAD, Cnpj = e.CNPJ, DataMov = e.DATA_MOV, EmailSolicitante = e.EMAIL_SOLICITANTE, EmissaoFinal = e.EMISSAO_FINAL, EmissaoInicial = e.EMISSAO_INICIAL, IdCadastroEmissorFk = e.ID_CADASTRO_EMISSOR_FK, IdDownload = e.ID_DOWNLOAD, IdGpeconFk = e.ID_GPECON_FK, IndicaNfc = e.INDICA_NFC, IndicaNfe = e.INDICA_NFE, IndicaNfeEntrada = e.INDICA_NFE_ENTRADA, LxStatusDownload = e.LX_STATUS_DOWNLOAD, LxStatusNota = e.LX_STATUS_NOTA, NrNotaFinal = e.NR_NOTA_FINAL, NrNotaInicial = e.NR_NOTA_INICIAL, Obs = e.OBS, UltimoIdNota = e.ULTIMO_ID_NOTA });
        }

        [MidDownloadQueryCustomAuthorizationAuto]
        [MidDownloadQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidDownload> GetMidDownloadByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            this.AuthorizeQuery(() => new MidDownloadQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetMidDownloadByEntitySearchNoAssociations,GetJsonMidDownloadByEntitySearchNoAssociations,");
            return this.Search(this.ObjectContext.MID_DOWNLOAD, typeof(MidDownload), serializedEntitySearch).Select(e => new MidDownload { ArquivoDownload = e.ARQUIVO_DOWNLOAD, Cnpj = e.CNPJ, DataMov = e.DATA_MOV, EmailSolicitante = e.EMAIL_SOLICITANTE, EmissaoFinal = e.EMISSAO_FINAL, EmissaoInicial = e.EMISSAO_INICIAL, IdCadastroEmissorFk = e.ID_CADASTRO_EMISSOR_FK, IdDownload = e.ID_DOWNLOAD, IdGpeconFk = e.ID_GPECON_FK, IndicaNfc = e.INDICA_NFC, IndicaNfe = e.INDICA_NFE, IndicaNfeEntrada = e.INDICA_NFE_ENTRADA, LxStatusDownload = e.LX_STATUS_DOWNLOAD, LxStatusNota = e.LX_STATUS_NOTA, NrNotaFinal = e.NR_NOTA_FINAL, NrNotaInicial = e.NR_NOTA_INICIAL, Obs = e.OBS, UltimoIdNota = e.ULTIMO_ID_NOTA });
        }

        [MidDownloadQueryCustomAuthorizationAuto]
        [MidDownloadQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidDownload> GetPagedMidDownload(string serializedEntitySearch, int skip, int take)
        {
            this.AuthorizeQuery(() => new MidDownloadQueryCustomAuthorizationAutoAttribute().Authorize(this), ",GetPagedMidDownload,GetJsonPagedMidDownload,");
            return this.Search(this.ObjectContext.MID_DOWNLOAD, typeof(MidDownload), serializedEntitySearch).OrderBy(e => e.ID_DOWNLOAD).Skip(skip).Take(take).Select(e => new MidDownload { ArquivoDownload = e.ARQUIVO_DOWNLOAD, Cnpj = e.CNPJ, DataMov = e.DATA_MOV, EmailSolicitante = e.EMAIL_SOLICITANTE, EmissaoFinal = e.EMISSAO_FINAL, EmissaoInicial = e.EMISSAO_INICIAL, IdCadastroEmissorFk = e.ID_CADASTRO_EMISSOR_FK, IdDownload = e.ID_DOWNLOAD, IdGpeconFk = e.ID_GPECON_FK, IndicaNfc = e.INDICA_NFC, IndicaNfe = e.INDICA_NFE, IndicaNfeEntrada = e.INDICA_NFE_ENTRADA, LxStatusDownload = e.LX_STATUS_DOWNLOAD, LxStatusNota = e.LX_STATUS_NOTA, NrNotaFinal = e.NR_NOTA_FINAL, NrNotaInicial = e.NR_NOTA_INICIAL, Obs = e.OBS, UltimoIdNota = e.ULTIMO_ID_NOTA });
        }
    }
}
