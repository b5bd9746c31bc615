using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidCadastroCertificadoDS
{
    /// <summary>
    /// The service's queries of the emitters' certificates (MID_CADASTRO_CERTIFICADO, with the certificate,
    /// the emitter's party and economic group read alongside; the days to the certificate's expiry as its
    /// KPI) and of its emitter lookup, which its Json, search-id, by-example and paged operations and the
    /// registration service (MidCadastroDS) hand on to. The certificate's content and password
    /// (MCERTIFICADO.CONTEUDO, .SENHA) come with it, as the emitter's views (VisoesNFCeDS) read them to sign.
    /// </summary>
    public partial class MidCadastroCertificadoDSDomainService
    {
        /// <summary>
        /// Checks the query rule once per instance unless the operation the client called is one of
        /// names (whose attributes the framework already ran).
        /// </summary>
        void AuthorizeMidCadastroCertificadoQuery(string names)
        {
            if (this.IsSecure)
                return;
            if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null
                && ("," + names + ",").Contains("," + this.ServiceContext.Operation.Name + ","))
                return;
            AuthorizationResult result = new MidCadastroCertificadoQueryCustomAuthorizationAutoAttribute().Authorize(this);
            if (result != AuthorizationResult.Allowed)
                throw new DomainException(result.ErrorMessage);
            this.IsSecure = true;
        }

        /// <summary>
        /// The rows matching the serialized search (fields by their FilterDataKey), within the economic
        /// groups the caller may see through the emitter.
        /// </summary>
        IQueryable<MidCadastroCertificado> QueryMidCadastroCertificado(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ?
                new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // The password is not handed to the client, so it is no search field either.
            EntitySearch.AdjustExcludedFilters(entitySearch, new List<string> { "Senha" });
            string filter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            ObjectContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(MidCadastroCertificado), true), ref filter, parameters);
            string economicGroupFilter = BeltaroAuthorizationSearch.GetEconomicGroupFilter(this.ObjectContext, "MID_CADASTRO_CERTIFICADO", "it.MCADASTRO.TBC_GRUPO_ECONOMICO", entitySearch.Count > 0 ? entitySearch.First().EconomicGroups : "");
            if (economicGroupFilter != "true")
                filter = (filter.IsNullOrEmpty() ? string.Empty : "(" + filter + ") And ") + economicGroupFilter;
            if (filter.IsNullOrEmpty())
                filter = "true";

            return from entity0 in this.ObjectContext.MID_CADASTRO_CERTIFICADO.Where(filter, parameters.ToArray())
                   let entity0Al1 = entity0.MCERTIFICADO
                   let cadastro = entity0.MCADASTRO
                   select new MidCadastroCertificado()
                   {
                       Inativo = entity0.INATIVO,
                       IdCadastro = cadastro.ID_CADASTRO,
                       IdCadastroCertificado = entity0.ID_CADASTRO_CERTIFICADO,
                       IdCadastroMatriz = entity0Al1.ID_CADASTRO_MATRIZ_FK,
                       IdCadastroMatrizFk = cadastro.ID_CADASTRO_MATRIZ_FK,
                       IdCertificado = entity0Al1.ID_CERTIFICADO,
                       IdGpecon = cadastro.TBC_GRUPO_ECONOMICO.ID_GPECON,
                       IdGpeconFk = cadastro.ID_GPECON_FK,
                       CertificadoEmail = entity0Al1.CERTIFICADO_EMAIL,
                       CertificadoInativo = entity0Al1.INATIVO,
                       Conteudo = entity0Al1.CONTEUDO,
                       Senha = entity0Al1.SENHA,
                       CertificadoResponsavel = entity0Al1.CERTIFICADO_RESPONSAVEL,
                       CnpjCpf = cadastro.CADASTRO.CNPJ_CPF,
                       CodigoPfj = cadastro.CADASTRO.CODIGO_PFJ,
                       DataEnvioEmail = entity0Al1.DATA_ENVIO_EMAIL,
                       DataValidadeInicio = entity0Al1.DATA_VALIDADE_INICIO,
                       DataValidadeTermino = entity0Al1.DATA_VALIDADE_TERMINO,
                       DescGrupoEconomico = cadastro.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO,
                       EnderecoEletronico = cadastro.CADASTRO.ENDERECO_ELETRONICO,
                       ErroEnvioEmail = entity0Al1.ERRO_ENVIO_EMAIL,
                       kpiStatus = (int)EntityFunctions.DiffDays(DateTime.Now, entity0Al1.DATA_VALIDADE_TERMINO),
                       NomeFantasiaApelido = cadastro.CADASTRO.NOME_FANTASIA_APELIDO,
                       NrSerie = entity0Al1.NR_SERIE
                   };
        }

        [Query(HasSideEffects = true)]
        [MidCadastroCertificadoQueryCustomAuthorization()]
        [MidCadastroCertificadoQueryCustomAuthorizationAuto()]
        public IQueryable<MidCadastroCertificado> GetMidCadastroCertificado()
        {
            this.AuthorizeMidCadastroCertificadoQuery("GetMidCadastroCertificado,GetJsonMidCadastroCertificado");
            return this.QueryMidCadastroCertificado(null);
        }

        [Query(HasSideEffects = true)]
        [MidCadastroCertificadoQueryCustomAuthorization()]
        [MidCadastroCertificadoQueryCustomAuthorizationAuto()]
        public IQueryable<MidCadastroCertificado> GetMidCadastroCertificadoNoAssociations()
        {
            this.AuthorizeMidCadastroCertificadoQuery("GetMidCadastroCertificadoNoAssociations,GetJsonMidCadastroCertificadoNoAssociations");
            return this.QueryMidCadastroCertificado(null);
        }

        [Query(HasSideEffects = true)]
        [MidCadastroCertificadoQueryCustomAuthorization()]
        [MidCadastroCertificadoQueryCustomAuthorizationAuto()]
        public IQueryable<MidCadastroCertificado> GetMidCadastroCertificadoByEntitySearch(string serializedEntitySearch)
        {
            this.AuthorizeMidCadastroCertificadoQuery("GetMidCadastroCertificadoByEntitySearch,GetJsonMidCadastroCertificadoByEntitySearch");
            return this.QueryMidCadastroCertificado(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        [MidCadastroCertificadoQueryCustomAuthorization()]
        [MidCadastroCertificadoQueryCustomAuthorizationAuto()]
        public IQueryable<MidCadastroCertificado> GetMidCadastroCertificadoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            this.AuthorizeMidCadastroCertificadoQuery("GetMidCadastroCertificadoByEntitySearchNoAssociations,GetJsonMidCadastroCertificadoByEntitySearchNoAssociations");
            return this.QueryMidCadastroCertificado(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        [MidCadastroCertificadoQueryCustomAuthorization()]
        [MidCadastroCertificadoQueryCustomAuthorizationAuto()]
        public IQueryable<MidCadastroCertificado> GetPagedMidCadastroCertificado(string serializedEntitySearch, int skip, int take)
        {
            this.AuthorizeMidCadastroCertificadoQuery("GetPagedMidCadastroCertificado,GetJsonPagedMidCadastroCertificado");
            return this.QueryMidCadastroCertificado(serializedEntitySearch).OrderBy(e => e.IdCadastroCertificado).Skip(skip).Take(take);
        }

        /// <summary>
        /// The emitters for the certificates' lookup: those matching the search, or the one whose
        /// propertyName has the serialized value (a value with "%" is matched with Like), within the
        /// economic groups the caller may see.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMcadastro> GetLookUpMcadastro(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "MID_CADASTRO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpMcadastro";
            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            string lookupFilter = string.Empty;
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
                ObjectContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { entitySearch }, typeof(LookUpMcadastro), true), ref lookupFilter, objectParameters, "", "it", 0);
            string groupFilter = BeltaroAuthorizationSearch.GetEconomicGroupFilter(this.ObjectContext, "MID_CADASTRO", "it.TBC_GRUPO_ECONOMICO", entitySearch.EconomicGroups);
            if (groupFilter != "true")
                lookupFilter = (lookupFilter.IsNullOrEmpty() ? string.Empty : "(" + lookupFilter + ") And ") + groupFilter;
            if (lookupFilter.IsNullOrEmpty())
                lookupFilter = "true";

            return from entity in this.ObjectContext.MID_CADASTRO.Where(lookupFilter, objectParameters.ToArray())
                   select new LookUpMcadastro
                   {
                       CnpjCpf = entity.CADASTRO.CNPJ_CPF,
                       CodigoPfj = entity.CADASTRO.CODIGO_PFJ,
                       DescGrupoEconomico = entity.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO,
                       EnderecoEletronico = entity.CADASTRO.ENDERECO_ELETRONICO,
                       IdCadastro = entity.ID_CADASTRO,
                       IdCadastroMatrizFk = entity.ID_CADASTRO_MATRIZ_FK,
                       IdGpecon = entity.TBC_GRUPO_ECONOMICO.ID_GPECON,
                       IdGpeconFk = entity.ID_GPECON_FK,
                       NomeFantasiaApelido = entity.CADASTRO.NOME_FANTASIA_APELIDO
                   };
        }
    }
}
