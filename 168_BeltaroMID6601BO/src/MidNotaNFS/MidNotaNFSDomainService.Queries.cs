using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidNotaNFS
{
    /// <summary>
    /// The main queries of the NFS-e notes, which the service's Json, by-example, by-search-id and paged
    /// operations call and the tree lacks, written as the part's other services' (entity search on the
    /// FilterDataKeys, projection of the model's MID_NOTA_NFS rows; the emitter and the note are the row's keys).
    /// </summary>
    public partial class MidNotaNFSDomainService
    {
        void AuthorizeQuery(string operations)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null
                || !operations.Contains("," + ServiceContext.Operation.Name + ",")))
            {
                AuthorizationResult result = new MidNotaNfsQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
        }

        /// <summary>The rows the entity search selects on the entity's FilterDataKeys.</summary>
        ObjectQuery<Beltaro.MID6601.EDM.MID_NOTA_NFS> SearchMidNotaNfs(string serializedEntitySearch)
        {
            List<EntitySearch> searches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityQuery = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            EntitySearch.ReplaceFieldToFilterDataKey(searches, typeof(MidNotaNfs), true).GetEntityQueryExpression(ref entityQuery, parameters);
            if (entityQuery.IsNullOrEmpty())
                entityQuery = "true";
            return this.ObjectContext.MID_NOTA_NFS.Where(entityQuery, parameters.ToArray());
        }

        static IQueryable<MidNotaNfs> Project(IQueryable<Beltaro.MID6601.EDM.MID_NOTA_NFS> rows)
        {
            return rows.Select(e => new MidNotaNfs { IdNota = e.ID_NOTA, IdCadastro = e.ID_CADASTRO_EMISSOR_FK, IdCadastroEmissorFk = e.ID_CADASTRO_EMISSOR_FK, DataHoraRecepcao = e.DATA_HORA_RECEPCAO, DataHoraRetorno = e.DATA_HORA_RETORNO, LxStatusHubfiscal = e.LX_STATUS_HUBFISCAL, LxStatusNota = e.LX_STATUS_NOTA, NfCnpjTerceiro = e.NF_CNPJ_TERCEIRO, NfEmailTerceiro = e.NF_EMAIL_TERCEIRO, NfEmissao = e.NF_EMISSAO, NfNumero = e.NF_NUMERO, NfNumeroNfe = e.NF_NUMERO_NFE, NfSerie = e.NF_SERIE, Protocolo = e.PROTOCOLO, XmlRecebido = e.XML_RECEBIDO });
        }

        [Query(HasSideEffects = true)]
        [MidNotaNfsQueryCustomAuthorization]
        [MidNotaNfsQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaNfs> GetMidNotaNfs()
        {
            this.AuthorizeQuery(",GetMidNotaNfs,GetJsonMidNotaNfs,");
            return Project(this.ObjectContext.MID_NOTA_NFS);
        }

        [Query(HasSideEffects = true)]
        [MidNotaNfsQueryCustomAuthorization]
        [MidNotaNfsQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaNfs> GetMidNotaNfsNoAssociations()
        {
            this.AuthorizeQuery(",GetMidNotaNfsNoAssociations,GetJsonMidNotaNfsNoAssociations,");
            return Project(this.ObjectContext.MID_NOTA_NFS);
        }

        [Query(HasSideEffects = true)]
        [MidNotaNfsQueryCustomAuthorization]
        [MidNotaNfsQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaNfs> GetMidNotaNfsByEntitySearch(string serializedEntitySearch)
        {
            this.AuthorizeQuery(",GetMidNotaNfsByEntitySearch,GetJsonMidNotaNfsByEntitySearch,");
            return Project(this.SearchMidNotaNfs(serializedEntitySearch));
        }

        [Query(HasSideEffects = true)]
        [MidNotaNfsQueryCustomAuthorization]
        [MidNotaNfsQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaNfs> GetMidNotaNfsByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            this.AuthorizeQuery(",GetMidNotaNfsByEntitySearchNoAssociations,GetJsonMidNotaNfsByEntitySearchNoAssociations,");
            return Project(this.SearchMidNotaNfs(serializedEntitySearch));
        }

        [Query(HasSideEffects = true)]
        [MidNotaNfsQueryCustomAuthorization]
        [MidNotaNfsQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaNfs> GetPagedMidNotaNfs(string serializedEntitySearch, int skip, int take)
        {
            this.AuthorizeQuery(",GetPagedMidNotaNfs,GetJsonPagedMidNotaNfs,");
            return Project(this.SearchMidNotaNfs(serializedEntitySearch).OrderBy(e => e.ID_NOTA).Skip(skip).Take(take));
        }
    }
}
