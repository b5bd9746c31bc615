/*
 * Builds filtered queries over the LJ_ID_PAF_ECF table and returns them as projected LjIdPafEcf
 * objects. Each search method checks authorization, deserializes the client's list of EntitySearch
 * filters, and turns that list into an Entity SQL condition with parameters. It applies the
 * condition with Where and copies each row into a new LjIdPafEcf. The query then passes through
 * SetLjIdPafEcfBusinessFilter and LjIdPafEcf.OnSearching and is returned still deferred. The two
 * search methods differ only in the flag given to OnSearching, and the Json method simply forwards
 * to the no-associations one.
 */
namespace Beltaro.ETL9002.BO.LjEtlPaf
{
    using System;
    using System.Collections.Generic;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.POS9522.EDM;

    /// <summary>
    /// Implementation of LjEtlPafDomainService
    /// </summary>
    public partial class LjEtlPafDomainService : LinqToEntitiesDomainService<POS9522>, IDataServiceContext
    {
        #region Query
        /// <summary>
        /// Query to retrieve the LjIdPafEcf with specified filters/logic
        /// </summary>
        /// <param name="serializedEntitySearch">Filters/logic to be applied - List&lt;EntitySearch&gt;</param>
        /// <returns>IQueryable&lt;LjIdPafEcf&gt;</returns>
        /// <remarks>
        /// Use the QueryAttribute to specify an operation that queries data.
        /// Query operations are typically invoked by the client by calling Load.
        /// During execution of a query operation, changes to entities are not allowed.
        /// </remarks>
        [Query(HasSideEffects = true)]
        [LjIdPafEcfQueryCustomAuthorizationAuto]
        [LjIdPafEcfQueryCustomAuthorization]
        public IQueryable<LjIdPafEcf> GetLjIdPafEcfByEntitySearch(String serializedEntitySearch)
        {
            #region Authorization Block

            // The inline check runs only while IsSecure is false and the current operation name is
            // missing or not in the listed names. Wrapping both the list and the name in commas
            // makes the match whole-name. For example, "GetLjIdPafEcfByEntitySearch" becomes
            // ",GetLjIdPafEcfByEntitySearch," and matches, while a name that is only part of a
            // listed entry does not, because the commas bound it.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetLjIdPafEcfByEntitySearch,GetJsonLjIdPafEcfByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                LjIdPafEcfQueryCustomAuthorizationAutoAttribute ljIdPafEcfQueryCustomAuthorizationAutoAttribute = new LjIdPafEcfQueryCustomAuthorizationAutoAttribute();
                // Authorize receives the service itself. Any result other than Allowed becomes a
                // DomainException carrying the result's message, so no query is built.
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = ljIdPafEcfQueryCustomAuthorizationAutoAttribute.Authorize(this);
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }

                // Once set, IsSecure makes this block skip on later calls made on the same service
                // instance.
                this.IsSecure = true;
            }

            #endregion Authorization Block

            // A null or empty string gives an empty filter list instead of calling the
            // deserializer. Otherwise the string must deserialize as a List<EntitySearch>.
            var entitySearchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var entityConditional = String.Empty;
            var entityParameters = new List<ObjectParameter>();
            // The expression is built from the rewritten list. The original entitySearchs list is
            // what later goes to the business filter and OnSearching.
            var replacedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LjIdPafEcf), true);

            // Writes the condition text into entityConditional and adds one ObjectParameter per
            // value to entityParameters. It uses "it", which is the alias Entity SQL Where expects
            // for the current row.
            replacedEntitySearch.GetEntityQueryExpression(ref entityConditional, entityParameters, "", "it", 0);

            if (entityConditional.IsNullOrEmpty())
            {
                // Where needs a predicate, so an empty condition becomes the literal "true", which
                // matches every row.
                entityConditional = "true";
            }

            // Only composes the query; nothing is sent to the database here.
            var currentQuery = this.ObjectContext.LJ_ID_PAF_ECF.Where(entityConditional, entityParameters.ToArray());
            // Each row becomes a new LjIdPafEcf with its columns copied. TabelaRep is fixed to the
            // table name, and FiltroRep is built from the version column. For example,
            // VERSAO_APLICATIVO "1.2" gives "VERSAO_APLICATIVO=1.2".
            IQueryable<LjIdPafEcf> result = from entity0 in currentQuery
                         select new LjIdPafEcf {
                                 DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                                 LaudoPafEcf = entity0.LAUDO_PAF_ECF,
                                 LxHash = entity0.LX_HASH,
                                 Md5Lista = entity0.MD5_LISTA,
                                 Md5PrincipalExe = entity0.MD5_PRINCIPAL_EXE,
                                 NomeComercial = entity0.NOME_COMERCIAL,
                                 PrincipalExe = entity0.PRINCIPAL_EXE,
                                 ShCnpj = entity0.SH_CNPJ,
                                 ShContato = entity0.SH_CONTATO,
                                 ShEndereco = entity0.SH_ENDERECO,
                                 ShIe = entity0.SH_IE,
                                 ShIm = entity0.SH_IM,
                                 ShRazaoSocial = entity0.SH_RAZAO_SOCIAL,
                                 ShTelefone = entity0.SH_TELEFONE,
                                 VersaoAplicativo = entity0.VERSAO_APLICATIVO,
                                 VersaoErPafEcf = entity0.VERSAO_ER_PAF_ECF,
                                 TabelaRep = "LJ_ID_PAF_ECF",
                                 FiltroRep = "VERSAO_APLICATIVO=" + (entity0.VERSAO_APLICATIVO)
                             };
            // The business filter receives the query by ref, so it can replace the query, not just
            // narrow it.
            this.SetLjIdPafEcfBusinessFilter(ref result, entitySearchs);

            // Passing false tells OnSearching this is the associations path.
            // GetLjIdPafEcfByEntitySearchNoAssociations passes true.
            LjIdPafEcf.OnSearching(ref result, false, entitySearchs);

            return result;
        }

        /// <summary>
        /// Unlike the method it calls, this one is marked without side effects. Its own name is in
        /// the target's list, so calling it through this operation skips the inline check.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LjIdPafEcfQueryCustomAuthorizationAuto]
        [LjIdPafEcfQueryCustomAuthorization]
        public IQueryable<LjIdPafEcf> GetJsonLjIdPafEcfByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            // The whole result, including authorization, filtering and projection, comes from the
            // no-associations method.
            return this.GetLjIdPafEcfByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [LjIdPafEcfQueryCustomAuthorization]
        [LjIdPafEcfQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<LjIdPafEcf> GetLjIdPafEcfByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            #region Authorization Block

            // Same whole-name comma match as above, this time listing this method and its Json
            // wrapper.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetLjIdPafEcfByEntitySearchNoAssociations,GetJsonLjIdPafEcfByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
            {
                LjIdPafEcfQueryCustomAuthorizationAutoAttribute ljIdPafEcfQueryCustomAuthorizationAutoAttribute = new LjIdPafEcfQueryCustomAuthorizationAutoAttribute();
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = ljIdPafEcfQueryCustomAuthorizationAutoAttribute.Authorize(this);
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }

                this.IsSecure = true;
            }

            #endregion Authorization Block

            // From here on the steps match GetLjIdPafEcfByEntitySearch: deserialize, rewrite,
            // build the condition and default to "true".
            var entitySearchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var entityConditional = String.Empty;
            var entityParameters = new List<ObjectParameter>();
            var replacedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LjIdPafEcf), true);

            replacedEntitySearch.GetEntityQueryExpression(ref entityConditional, entityParameters, "", "it", 0);

            if (entityConditional.IsNullOrEmpty())
            {
                entityConditional = "true";
            }

            // Again deferred. The filter and its parameters are applied only when the caller
            // enumerates the result.
            var currentQuery = this.ObjectContext.LJ_ID_PAF_ECF.Where(entityConditional, entityParameters.ToArray());
            IQueryable<LjIdPafEcf> result = from entity0 in currentQuery
                         select new LjIdPafEcf {
                                 DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                                 LaudoPafEcf = entity0.LAUDO_PAF_ECF,
                                 LxHash = entity0.LX_HASH,
                                 Md5Lista = entity0.MD5_LISTA,
                                 Md5PrincipalExe = entity0.MD5_PRINCIPAL_EXE,
                                 NomeComercial = entity0.NOME_COMERCIAL,
                                 PrincipalExe = entity0.PRINCIPAL_EXE,
                                 ShCnpj = entity0.SH_CNPJ,
                                 ShContato = entity0.SH_CONTATO,
                                 ShEndereco = entity0.SH_ENDERECO,
                                 ShIe = entity0.SH_IE,
                                 ShIm = entity0.SH_IM,
                                 ShRazaoSocial = entity0.SH_RAZAO_SOCIAL,
                                 ShTelefone = entity0.SH_TELEFONE,
                                 VersaoAplicativo = entity0.VERSAO_APLICATIVO,
                                 VersaoErPafEcf = entity0.VERSAO_ER_PAF_ECF,
                                 TabelaRep = "LJ_ID_PAF_ECF",
                                 FiltroRep = "VERSAO_APLICATIVO=" + (entity0.VERSAO_APLICATIVO)
                             };
            // Receives the unrewritten filter list, the same as in the associations path.
            this.SetLjIdPafEcfBusinessFilter(ref result, entitySearchs);

            // Passing true is the only difference from GetLjIdPafEcfByEntitySearch. It lets
            // OnSearching handle this path separately.
            LjIdPafEcf.OnSearching(ref result, true, entitySearchs);

            return result;
        }

        #endregion Query
    }
}
