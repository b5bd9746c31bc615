using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidLogMotivoDesvioDS
{
    /// <summary>
    /// The service's queries of the deviation-reason log (MID_LOG_MOTIVO_DESVIO, with the emitter's
    /// party read alongside), which its Json, search-id, by-example and paged operations hand on to.
    /// </summary>
    public partial class MidLogMotivoDesvioDSDomainService
    {
        /// <summary>
        /// Checks the query rule once per instance unless the operation the client called is one of
        /// names (whose attributes the framework already ran).
        /// </summary>
        void AuthorizeMidLogMotivoDesvioQuery(string names)
        {
            if (this.IsSecure)
                return;
            if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null
                && ("," + names + ",").Contains("," + this.ServiceContext.Operation.Name + ","))
                return;
            AuthorizationResult result = new MidLogMotivoDesvioQueryCustomAuthorizationAutoAttribute().Authorize(this);
            if (result != AuthorizationResult.Allowed)
                throw new DomainException(result.ErrorMessage);
            this.IsSecure = true;
        }

        /// <summary>
        /// The rows matching the serialized search (fields by their FilterDataKey), within the economic
        /// groups the caller may see through the emitter.
        /// </summary>
        IQueryable<MidLogMotivoDesvio> QueryMidLogMotivoDesvio(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ?
                new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            ObjectContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(MidLogMotivoDesvio), true), ref filter, parameters);
            string economicGroupFilter = BeltaroAuthorizationSearch.GetEconomicGroupFilter(this.ObjectContext, "MID_LOG_MOTIVO_DESVIO", "it.MID_CADASTRO.TBC_GRUPO_ECONOMICO", entitySearch.Count > 0 ? entitySearch.First().EconomicGroups : "");
            if (economicGroupFilter != "true")
                filter = (filter.IsNullOrEmpty() ? string.Empty : "(" + filter + ") And ") + economicGroupFilter;
            if (filter.IsNullOrEmpty())
                filter = "true";

            return from entity0 in this.ObjectContext.MID_LOG_MOTIVO_DESVIO.Where(filter, parameters.ToArray())
                   let entity0Al1 = entity0.MID_CADASTRO
                   let entity0Al2 = entity0Al1.CADASTRO
                   select new MidLogMotivoDesvio()
                   {
                       Ambiente = entity0.AMBIENTE,
                       DataHora = entity0.DATA_HORA,
                       Endereco = entity0.ENDERECO,
                       CnpjCpf = entity0Al2.CNPJ_CPF,
                       NomeFantasiaApelido = entity0Al2.NOME_FANTASIA_APELIDO,
                       RazaoSocialNomeCompleto = entity0Al2.RAZAO_SOCIAL_NOME_COMPLETO,
                       IdCadastro = (int?)entity0Al1.ID_CADASTRO,
                       IdCadastroEmissor = entity0.ID_CADASTRO_EMISSOR,
                       IdLogMotivoDesvio = entity0.ID_LOG_MOTIVO_DESVIO,
                       LxTipoLogMotivoDesvio = entity0.LX_TIPO_LOG_MOTIVO_DESVIO,
                       Motivo = entity0.MOTIVO,
                       ValorMedido = entity0.VALOR_MEDIDO,
                       ValorParametro = entity0.VALOR_PARAMETRO
                   };
        }

        [Query(HasSideEffects = true)]
        [MidLogMotivoDesvioQueryCustomAuthorization()]
        [MidLogMotivoDesvioQueryCustomAuthorizationAuto()]
        public IQueryable<MidLogMotivoDesvio> GetMidLogMotivoDesvio()
        {
            this.AuthorizeMidLogMotivoDesvioQuery("GetMidLogMotivoDesvio,GetJsonMidLogMotivoDesvio");
            return this.QueryMidLogMotivoDesvio(null);
        }

        [Query(HasSideEffects = true)]
        [MidLogMotivoDesvioQueryCustomAuthorization()]
        [MidLogMotivoDesvioQueryCustomAuthorizationAuto()]
        public IQueryable<MidLogMotivoDesvio> GetMidLogMotivoDesvioNoAssociations()
        {
            this.AuthorizeMidLogMotivoDesvioQuery("GetMidLogMotivoDesvioNoAssociations,GetJsonMidLogMotivoDesvioNoAssociations");
            return this.QueryMidLogMotivoDesvio(null);
        }

        [Query(HasSideEffects = true)]
        [MidLogMotivoDesvioQueryCustomAuthorization()]
        [MidLogMotivoDesvioQueryCustomAuthorizationAuto()]
        public IQueryable<MidLogMotivoDesvio> GetMidLogMotivoDesvioByEntitySearch(string serializedEntitySearch)
        {
            this.AuthorizeMidLogMotivoDesvioQuery("GetMidLogMotivoDesvioByEntitySearch,GetJsonMidLogMotivoDesvioByEntitySearch");
            return this.QueryMidLogMotivoDesvio(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        [MidLogMotivoDesvioQueryCustomAuthorization()]
        [MidLogMotivoDesvioQueryCustomAuthorizationAuto()]
        public IQueryable<MidLogMotivoDesvio> GetMidLogMotivoDesvioByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            this.AuthorizeMidLogMotivoDesvioQuery("GetMidLogMotivoDesvioByEntitySearchNoAssociations,GetJsonMidLogMotivoDesvioByEntitySearchNoAssociations");
            return this.QueryMidLogMotivoDesvio(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        [MidLogMotivoDesvioQueryCustomAuthorization()]
        [MidLogMotivoDesvioQueryCustomAuthorizationAuto()]
        public IQueryable<MidLogMotivoDesvio> GetPagedMidLogMotivoDesvio(string serializedEntitySearch, int skip, int take)
        {
            this.AuthorizeMidLogMotivoDesvioQuery("GetPagedMidLogMotivoDesvio,GetJsonPagedMidLogMotivoDesvio");
            return this.QueryMidLogMotivoDesvio(serializedEntitySearch).OrderBy(e => e.IdLogMotivoDesvio).Skip(skip).Take(take);
        }
    }
}
