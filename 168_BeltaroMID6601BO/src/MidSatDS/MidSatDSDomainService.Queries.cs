using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidSatDS
{
    /// <summary>
    /// The main queries of the SAT devices, which the service's Json, by-example and paged operations call and
    /// the tree lacks, written as the service's own GetMidSatProcessar (authorization, projection of the model's
    /// MID_SAT rows with the emitter and the economic group, following the entity's FilterDataKeys).
    /// </summary>
    public partial class MidSatDSDomainService
    {
        void AuthorizeMidSatQuery(string operations)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null
                || !operations.Contains("," + ServiceContext.Operation.Name + ",")))
            {
                AuthorizationResult result = new MidSatQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
        }

        /// <summary>The rows the entity search selects on the entity's FilterDataKeys.</summary>
        ObjectQuery<Beltaro.MID6601.EDM.MID_SAT> SearchMidSat(string serializedEntitySearch)
        {
            List<EntitySearch> searches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityQuery = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            EntitySearch.ReplaceFieldToFilterDataKey(searches, typeof(MidSat), true).GetEntityQueryExpression(ref entityQuery, parameters);
            if (entityQuery.IsNullOrEmpty())
                entityQuery = "true";
            return this.ObjectContext.MID_SAT.Where(entityQuery, parameters.ToArray());
        }

        static IQueryable<MidSat> ProjectMidSat(IQueryable<Beltaro.MID6601.EDM.MID_SAT> rows)
        {
            return rows.Select(e => new MidSat { IdSat = e.ID_SAT, IdCadastroEmissor = e.ID_CADASTRO_EMISSOR, IdCadastro = e.MID_CADASTRO.ID_CADASTRO, IdGpecon = e.TBC_GRUPO_ECONOMICO.ID_GPECON, IdGpeconFk = e.MID_CADASTRO.CADASTRO.ID_GPECON_FK, CnpjCpf = e.MID_CADASTRO.CADASTRO.CNPJ_CPF, NomeFantasiaApelido = e.MID_CADASTRO.CADASTRO.NOME_FANTASIA_APELIDO, DescGrupoEconomico = e.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO, NumeroSerieSat = e.NUMERO_SERIE_SAT, DataConsultaSefaz = e.DATA_CONSULTA_SEFAZ, DataRecebimentoClient = e.DATA_RECEBIMENTO_CLIENT });
        }

        [Query(HasSideEffects = true)]
        [MidSatQueryCustomAuthorization]
        [MidSatQueryCustomAuthorizationAuto]
        public IQueryable<MidSat> GetMidSat()
        {
            this.AuthorizeMidSatQuery(",GetMidSat,GetJsonMidSat,");
            return ProjectMidSat(this.ObjectContext.MID_SAT);
        }

        [Query(HasSideEffects = true)]
        [MidSatQueryCustomAuthorization]
        [MidSatQueryCustomAuthorizationAuto]
        public IQueryable<MidSat> GetMidSatNoAssociations()
        {
            this.AuthorizeMidSatQuery(",GetMidSatNoAssociations,GetJsonMidSatNoAssociations,");
            return ProjectMidSat(this.ObjectContext.MID_SAT);
        }

        [Query(HasSideEffects = true)]
        [MidSatQueryCustomAuthorization]
        [MidSatQueryCustomAuthorizationAuto]
        public IQueryable<MidSat> GetMidSatByEntitySearch(string serializedEntitySearch)
        {
            this.AuthorizeMidSatQuery(",GetMidSatByEntitySearch,GetJsonMidSatByEntitySearch,");
            return ProjectMidSat(this.SearchMidSat(serializedEntitySearch));
        }

        [Query(HasSideEffects = true)]
        [MidSatQueryCustomAuthorization]
        [MidSatQueryCustomAuthorizationAuto]
        public IQueryable<MidSat> GetMidSatByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            this.AuthorizeMidSatQuery(",GetMidSatByEntitySearchNoAssociations,GetJsonMidSatByEntitySearchNoAssociations,");
            return ProjectMidSat(this.SearchMidSat(serializedEntitySearch));
        }

        [Query(HasSideEffects = true)]
        [MidSatQueryCustomAuthorization]
        [MidSatQueryCustomAuthorizationAuto]
        public IQueryable<MidSat> GetPagedMidSat(string serializedEntitySearch, int skip, int take)
        {
            this.AuthorizeMidSatQuery(",GetPagedMidSat,GetJsonPagedMidSat,");
            return ProjectMidSat(this.SearchMidSat(serializedEntitySearch).OrderBy(e => e.ID_SAT).Skip(skip).Take(take));
        }
    }
}
