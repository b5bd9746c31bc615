/*
 * Builds filtered lookup queries over MID_PFJ and MID_SERVIDOR and serves the repository-server
 * lookups for the domain service. Each query method takes an optional field name and serialized
 * value plus an optional serialized EntitySearch. It merges them into one list of search
 * expressions and translates that list into a text predicate with ObjectParameter values. It runs
 * that predicate through ObjectContext Where and projects the rows into a lookup type. The result
 * is a deferred IQueryable. The parameterless and Json entry points only forward empty strings to
 * the full three-argument methods.
 */
namespace Beltaro.MID6601.BO.MidCadastroDS
{
    using System;
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Data.Objects.DataClasses;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Linq;
    using Beltaro.Business.Tools;
    using Beltaro.MID6601.EDM;
    using Beltaro.Data;
    using Beltaro.Tools;
    using System.Data.Objects;

    /// <summary>
    /// Camada de serviço de aplicação.
    /// </summary>
    [MidCadastroDSDomainServiceCustomAuthorization()]
    [DomainIdentifier("ProcessorOverviewMidCadastroDSDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    [EnableClientAccess()]
    public partial class MidCadastroDSDomainService : LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, IDataServiceContext
    {
        /// <summary>
        /// Returns companies and people from MID_PFJ as LookUpCadastro rows. The caller's search is
        /// restricted further by the current economic-group authorization filter.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpCadastro> GetLookUpCadastro(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // With no serialized search, a fresh EntitySearch targets MID_PFJ. Otherwise the
            // deserialized object supplies the expressions and the EDM entity name.
            Beltaro.Tools.EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new Beltaro.Tools.EntitySearch() { EdmEntityName = "MID_PFJ" } :
                Beltaro.Tools.SerializationManager<Beltaro.Tools.EntitySearch>.StringToObject(serializedEntitySearch);
            // Set on both paths, so a deserialized search always reports the lookup type as its
            // entity name.
            entitySearch.EntityName = "LookUpCadastro";
            // Stays null unless both the field name and the serialized value are present, so a
            // name alone never adds a filter.
            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null :
                Beltaro.Tools.SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (!(propertyValue.IsNullOrEmpty()))
            {
                // The Condition "&&" goes in only when earlier expressions exist. The field filter
                // then never starts with a dangling operator.
                if (entitySearch.Expressions.Count > 0)
                {
                    entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Condition", "&&"));
                }
                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Field", propertyName));
                // A string value containing % becomes a Like comparison, otherwise equality. For
                // example "SAO%" gives Like, while "SAO" or the number 42 gives ==.
                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && (propertyValue as string).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Value", propertyValue));
            }

            /*Converção da entitySearch e List<ObjectParameter> em uma expressão lambda*/
            string translatedResult = string.Empty;
            List<ObjectParameter> objectParameterList = new List<ObjectParameter>();

            // With no expressions at all, translatedResult stays empty and the parameter list
            // stays empty.
            if (entitySearch.Expressions.Count > 0)
            {
                List<Beltaro.Tools.EntitySearch> list;
                list = new List<Beltaro.Tools.EntitySearch>();
                list.Add(entitySearch);
                // The single search is wrapped in a list because both helpers take lists. The
                // returned list replaces the local one, with LookUpCadastro given as the type its
                // fields refer to.
                list = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(list, typeof(LookUpCadastro), true);

                // Writes the predicate text into translatedResult through ref and appends the
                // matching parameters to objectParameterList. Both are handed to Where together
                // below.
                ObjectContextExtensions.GetEntityQueryExpression(list, ref translatedResult, objectParameterList);
            }

            string economicGroupFilter = BeltaroAuthorizationSearch.GetEconomicGroupFilter(this.ObjectContext, "MID_PFJ", "it.TBC_GRUPO_ECONOMICO", entitySearch != null ? entitySearch.EconomicGroups : "");
            // The string "true" marks that no economic-group restriction applies, so nothing is
            // appended.
            if (economicGroupFilter != "true")
            {
                // The existing predicate is parenthesized so an Or inside it cannot bind across
                // the group filter. For example "it.CEP == @p0 Or it.DDD == @p1" becomes "(it.CEP
                // == @p0 Or it.DDD == @p1) And " followed by the group filter.
                translatedResult = (translatedResult.IsNullOrEmpty() ? string.Empty : "(" + translatedResult + ") And ") + economicGroupFilter;
            }

            /*Caso nao tenha nenhum filtro, sempre retorna true para nao quebrar a query*/
            if (translatedResult.IsNullOrEmpty())
            {
                translatedResult = "true";
            }

            /*Filtra o MIDPFJ conforme o parametro recebido*/
            ObjectQuery<Beltaro.MID6601.EDM.MID_PFJ> query = this.ObjectContext.MID_PFJ.Where(translatedResult, objectParameterList.ToArray());

            IQueryable<LookUpCadastro> result;

            // The projection is composed on the ObjectQuery and not executed here.
            // CodMunicipioIbge and DescMunicipio come through the GEO_MUNICIPIO navigation
            // property.
            result = from entity in query
                     select new LookUpCadastro
                     {
                         Bairro = entity.BAIRRO,
                         Cep = entity.CEP,
                         Cnae = entity.CNAE,
                         CnpjCpf = entity.CNPJ_CPF,
                         CodigoPfj = entity.CODIGO_PFJ,
                         CodMunicipioIbge = entity.GEO_MUNICIPIO.COD_MUNICIPIO_IBGE,
                         Complemento = entity.COMPLEMENTO,
                         DataAlteracao = entity.DATA_ALTERACAO,
                         Ddd = entity.DDD,
                         DescMunicipio = entity.GEO_MUNICIPIO.DESC_MUNICIPIO,
                         IdMidPfj = entity.ID_MID_PFJ,
                         IdSolucao = entity.ID_SOLUCAO,
                         InscrEstadual = entity.INSCR_ESTADUAL,
                         InscrMunicipal = entity.INSCR_MUNICIPAL,
                         Logradouro = entity.LOGRADOURO,
                         LxCrt = entity.LX_CRT,
                         NomeFantasiaApelido = entity.NOME_FANTASIA_APELIDO,
                         Numero = entity.NUMERO,
                         RazaoSocialNomeCompleto = entity.RAZAO_SOCIAL_NOME_COMPLETO,
                         Telefone = entity.TELEFONE
                     };
            return result;
        }

        /// <summary>
        /// Busca as informações da tabela MID_SERVIDOR sem filtro.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpServidorEmail> GetAllJsonLookUpServidorEmail()
        {
            // Marked HasSideEffects false, unlike GetAllLookUpServidorEmail, but returns the same
            // unfiltered query.
            return this.GetLookUpServidorEmail(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Busca as informações da tabela MID_SERVIDOR sem filtro.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpServidorEmail> GetAllLookUpServidorEmail()
        {
            // Empty strings leave the search empty, so the predicate falls back to "true" and
            // every MID_SERVIDOR row is returned.
            return this.GetLookUpServidorEmail(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Busca as informações da tabela MID_SERVIDOR filtrando pelo parâmetro serializedEntitySearch.
        /// </summary>
        /// <param name="serializedEntitySearch">Filtros customizados.</param>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpServidorEmail> GetLookUpServidorEmailByEntitySearch(string serializedEntitySearch)
        {
            // The field and value are left empty, so only the expressions inside the serialized
            // search apply.
            return this.GetLookUpServidorEmail(string.Empty, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Busca as informações da tabela MID_SERVIDOR filtrando pelo parâmetro propertyName.
        /// </summary> 
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpServidorEmail> GetJsonLookUpServidorEmail(string propertyName, string serializedPropertyValue)
        {
            // Passes an empty search, so the new EntitySearch is built with MID_SERVIDOR as its
            // entity name.
            return this.GetLookUpServidorEmail(propertyName, serializedPropertyValue, string.Empty);
        }

        /// <param name="propertyName">Nome do campo que deseja-se utilizar no filtro.</param>
        /// <param name="serializedPropertyValue">Valor correspondente ao filtro.</param>
        /// <param name="serializedEntitySearch">Filtros customizados.</param>
        /// <returns>Busca as informações da tabela MID_SERVIDOR.</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpServidorEmail> GetLookUpServidorEmail(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Same merge and translate flow as GetLookUpCadastro, but with MID_SERVIDOR as the
            // default EDM entity and no economic-group filter. Only the translated search
            // restricts rows.
            Beltaro.Tools.EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new Beltaro.Tools.EntitySearch() { EdmEntityName = "MID_SERVIDOR" } :
                Beltaro.Tools.SerializationManager<Beltaro.Tools.EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpServidorEmail";
            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null :
                Beltaro.Tools.SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (!(propertyValue.IsNullOrEmpty()))
            {
                // "&&" joins the field filter onto any expressions that came from the serialized
                // search.
                if (entitySearch.Expressions.Count > 0)
                {
                    entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Condition", "&&"));
                }
                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Field", propertyName));
                // For example, ServidorEmail with value "smtp%" gives Like, and IdServidorEmail
                // with 5 gives ==.
                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && (propertyValue as string).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression("Value", propertyValue));
            }

            /*Converção da entitySearch e List<ObjectParameter> em uma expressão lambda*/
            string translatedResult = string.Empty;
            List<ObjectParameter> objectParameterList = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<Beltaro.Tools.EntitySearch> list;
                list = new List<Beltaro.Tools.EntitySearch>();
                list.Add(entitySearch);
                // Fields are resolved against LookUpServidorEmail, the projected type, before the
                // expressions are turned into predicate text.
                list = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(list, typeof(LookUpServidorEmail), true);

                ObjectContextExtensions.GetEntityQueryExpression(list, ref translatedResult, objectParameterList);
            }

            /*Caso nao tenha nenhum filtro, sempre retorna true para nao quebrar a query*/
            if (translatedResult.IsNullOrEmpty())
            {
                // An empty predicate is replaced because Where is given a text predicate and
                // parameter array and needs a non-empty predicate.
                translatedResult = "true";
            }

            /*Filtra o MID_SERVIDOR conforme o parametro recebido*/
            ObjectQuery<Beltaro.MID6601.EDM.MID_SERVIDOR> query = this.ObjectContext.MID_SERVIDOR.Where(translatedResult, objectParameterList.ToArray());

            IQueryable<LookUpServidorEmail> result;
            // The column names are mapped to lookup names here, for example ID_SERVIDOR to
            // IdServidorEmail. The query stays deferred.
            result = from entity in query
                     select new LookUpServidorEmail
                     {
                         IdServidorEmail = entity.ID_SERVIDOR,
                         Inativo = entity.INATIVO,
                         LxTipoServidorEmail = entity.LX_TIPO_SERVIDOR,
                         ServidorEmail = entity.SERVIDOR
                     };

            // Runs after the projection, so the hook sees the final IQueryable. It receives the
            // result by ref and can replace it, using the original propertyName and the merged
            // entitySearch.
            MidCadastro.OnLookUpingLookUpServidorEmail(ref result, propertyName, entitySearch);
            return result;
        }

        /// <summary>
        /// Busca os servidores de repositório sem filtro.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LookUpServidorRepositorio> GetAllJsonLookUpServidorRepositorio()
        {
            // The Json variant is marked HasSideEffects false. Like
            // GetAllLookUpServidorRepositorio, it forwards three empty strings, so the repository
            // lookup is requested with no filter.
            return this.GetLookUpServidorRepositorio(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Busca os servidores de repositório sem filtro.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpServidorRepositorio> GetAllLookUpServidorRepositorio()
        {
            // Same unfiltered request as the Json variant. It differs only in being marked
            // HasSideEffects true.
            return this.GetLookUpServidorRepositorio(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Busca os servidores de repositório filtrando pelo parâmetro serializedEntitySearch.
        /// </summary>
        /// <param name="serializedEntitySearch">Filtros customizados.</param>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpServidorRepositorio> GetLookUpServidorRepositorioByEntitySearch(string serializedEntitySearch)
        {
            // Only the serialized search is forwarded, with the field name and value left empty.
            return this.GetLookUpServidorRepositorio(string.Empty, string.Empty, serializedEntitySearch);
        }
    }
}
