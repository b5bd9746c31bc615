/*
 * Two query operations turn a serialized list of field filters, plus an optional second
 * expression, into one string predicate with bound parameters. Each applies that predicate to a
 * table and projects the rows into transfer objects. Before building the query, each runs an
 * inline authorization check unless the instance is already marked secure or the call is the
 * service's current operation under an authorization context. Passing the check sets the shared
 * IsSecure flag, so later calls on the same instance skip it. The predicate is built in a fixed
 * order: deserialize, adjust excluded filters, map fields to filter keys, build the expression,
 * append the second expression, then fall back to "true".
 */
using Beltaro.LinqExtensions.Dynamic;
using SolsaDex.BM;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Linq;
using System.ServiceModel.DomainServices.Server;

namespace SolsaDex.BV.LjvEtlIdPafEcf
{
    public partial class LjvEtlIdPafEcfDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        [SolsaDex.BV.LjvEtlIdPafEcf.LjvIdPafEcfAutorizadoQueryCustomAuthorizationAuto()]
        [IgnoreAttribute()]
        public IQueryable<LjvIdPafEcfAutorizado> GetLjvIdPafEcfAutorizadoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The inline check runs only when IsSecure is false and the call is not the current
            // service operation with an authorization context. For example, a call from another
            // method of this service, made before any check has passed, is authorized here.
            if ((!this.IsSecure 
                        && !((this.AuthorizationContext != null) 
                        && ((this.ServiceContext != null) 
                        && (this.ServiceContext.Operation != null)) 
                        && (this.ServiceContext.Operation.Name == "GetLjvIdPafEcfAutorizadoByEntitySearch"))))
            {
                LjvIdPafEcfAutorizadoQueryCustomAuthorizationAutoAttribute customAttribute = new LjvIdPafEcfAutorizadoQueryCustomAuthorizationAutoAttribute();
                // Any result other than Allowed aborts the query with a DomainException that
                // carries the result's message.
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = customAttribute.Authorize(this);if ((authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                // Once set, the flag stays on this instance, so every later query on it skips the
                // inline check.
                this.IsSecure = true;
            }
            // A null or empty input yields an empty filter list and never reaches the
            // deserializer.
            System.Collections.Generic.List<Beltaro.Tools.EntitySearch> entityFilters = ((Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch) == true) ? new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>() : SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch));
            string filterString = string.Empty;
            System.Collections.Generic.List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new System.Collections.Generic.List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Excluded filters are adjusted before field names are replaced with the filter data
            // keys of the target type, so the expression builder sees only the final keys.
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(entityFilters, GetExcludedFilters());
            System.Collections.Generic.List<Beltaro.Tools.EntitySearch> fieldFilters = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entityFilters, typeof(LjvIdPafEcfAutorizado), true);
            // filterString is filled by reference and each bound value is added to parameters,
            // with it as the alias for the queried row.
            Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(fieldFilters, ref filterString, parameters, "", "it", 0);
            if ((Beltaro.Tools.ObjectExtension.IsNullOrEmpty(jEntitySearch) == false))
            {
                // The second expression is translated against the model from GetEDM and may add
                // entries to the same parameter list, so both parts of the predicate share one set
                // of parameters.
                string entitySqlFilter = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if ((entitySqlFilter.IsNullOrEmpty() == false))
                {
                    // If the first part is A and the translated part is B, the result is "A And
                    // B". If the first part is empty, the result is just B.
                    filterString = (filterString + ((filterString.IsNullOrEmpty() ? "" : " And ") + entitySqlFilter));
                }
            }
            if ((Beltaro.Tools.ObjectExtension.IsNullOrEmpty(filterString) == true))
            {
                // With no filters from either source, the predicate "true" selects every row.
                filterString = "true";
            }
            // This is the string-based Where overload, so the built text and its parameter array
            // are applied together.
            var query = DbContext.LJV_ID_PAF_ECF_AUTORIZADO.Where(filterString, parameters.ToArray());
            // The let step follows the navigation to the related LJV_ID_PAF_ECF row. IdPafEcf is
            // read from that row, while the other three values come from the authorized row.
            return from entity0 in query
                   let entity0Al1 = entity0.LJV_ID_PAF_ECF
                   select new LjvIdPafEcfAutorizado {
                            IdEcf = entity0.ID_ECF, 
                            IdPafEcf = entity0Al1.ID_PAF_ECF, 
                            IdPafEcfAutorizado = entity0.ID_PAF_ECF_AUTORIZADO, 
                            IdTerminal = entity0.ID_TERMINAL
                        };
        }
        
        /// <summary>
        /// This method uses the same pipeline as the first, but targets LJV_ID_PAF_ECF and maps
        /// filter fields against the LjvIdPafEcf type.
        /// </summary>
        [SolsaDex.BV.LjvEtlIdPafEcf.LjvIdPafEcfQueryCustomAuthorizationAuto()]
        [IgnoreAttribute()]
        public IQueryable<SolsaDex.BV.LjvEtlIdPafEcf.LjvIdPafEcf> GetLjvIdPafEcfByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The only difference from the first method's check is the operation name compared.
            if ((!this.IsSecure 
                        && !((this.AuthorizationContext != null) 
                        && ((this.ServiceContext != null) 
                        && (this.ServiceContext.Operation != null)) 
                        && (this.ServiceContext.Operation.Name == "GetLjvIdPafEcfByEntitySearchNoAssociations"))))
            {
                SolsaDex.BV.LjvEtlIdPafEcf.LjvIdPafEcfQueryCustomAuthorizationAutoAttribute customAttribute = new SolsaDex.BV.LjvEtlIdPafEcf.LjvIdPafEcfQueryCustomAuthorizationAutoAttribute();
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = customAttribute.Authorize(this);if ((authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                this.IsSecure = true;
            }
            System.Collections.Generic.List<Beltaro.Tools.EntitySearch> entityFilters = ((Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch) == true) ? new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>() : SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch));
            string filterString = string.Empty;
            System.Collections.Generic.List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new System.Collections.Generic.List<System.Data.Entity.Core.Objects.ObjectParameter>();
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(entityFilters, GetExcludedFilters());
            System.Collections.Generic.List<Beltaro.Tools.EntitySearch> fieldFilters = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entityFilters, typeof(SolsaDex.BV.LjvEtlIdPafEcf.LjvIdPafEcf), true);
            Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(fieldFilters, ref filterString, parameters, "", "it", 0);
            if ((Beltaro.Tools.ObjectExtension.IsNullOrEmpty(jEntitySearch) == false))
            {
                string entitySqlFilter = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if ((entitySqlFilter.IsNullOrEmpty() == false))
                {
                    filterString = (filterString + ((filterString.IsNullOrEmpty() ? "" : " And ") + entitySqlFilter));
                }
            }
            if ((Beltaro.Tools.ObjectExtension.IsNullOrEmpty(filterString) == true))
            {
                filterString = "true";
            }
            var query = DbContext.LJV_ID_PAF_ECF.Where(filterString, parameters.ToArray());
            // The projection copies only scalar columns of the row. The result stays an
            // IQueryable, so the caller can compose it further before it runs.
            return query.Select(entity0 => new SolsaDex.BV.LjvEtlIdPafEcf.LjvIdPafEcf {
                        IdPafEcf = entity0.ID_PAF_ECF, 
                        LaudoPafEcf = entity0.LAUDO_PAF_ECF, 
                        ListaExeMd5 = entity0.LISTA_EXE_MD5, 
                        LxStatusRegistro = entity0.LX_STATUS_REGISTRO, 
                        NomeComercial = entity0.NOME_COMERCIAL, 
                        PrincipalExeMd5 = entity0.PRINCIPAL_EXE_MD5, 
                        PrincipalExeNome = entity0.PRINCIPAL_EXE_NOME, 
                        ShCnpj = entity0.SH_CNPJ, 
                        ShContato = entity0.SH_CONTATO, 
                        ShEndereco = entity0.SH_ENDERECO, 
                        ShIe = entity0.SH_IE, 
                        ShIm = entity0.SH_IM, 
                        ShRazaoSocial = entity0.SH_RAZAO_SOCIAL, 
                        ShTelefone = entity0.SH_TELEFONE, 
                        VersaoErPafEcf = entity0.VERSAO_ER_PAF_ECF, 
                        VersaoPafEcf = entity0.VERSAO_PAF_ECF
                    });
        }
    }
}
