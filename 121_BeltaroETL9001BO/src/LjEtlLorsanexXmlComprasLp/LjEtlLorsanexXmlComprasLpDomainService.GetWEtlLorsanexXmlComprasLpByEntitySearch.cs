/*
 * Exposes a query that turns a serialized list of search criteria into a filtered, projected query
 * over the W_ETL_LORSANEX_XML_COMPRAS_LP table. The main method first authorizes the call unless
 * IsSecure is already set, then deserializes the criteria and maps field names to data keys. From
 * those it builds an Entity SQL where clause with parameters and projects each row into
 * WEtlLorsanexXmlComprasLp with two computed fields. A business filter and the entity's
 * OnSearching hook can then replace the query by reference before it is returned. A second query
 * forwards to a NoAssociations variant.
 */
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using System;
using Beltaro.Data;
using System.Data.Objects;


namespace Beltaro.ETL9001.BO.LjEtlLorsanexXmlComprasLp
{
    [EnableClientAccess()]
    [LjEtlLorsanexXmlComprasLpDomainServiceCustomAuthorization]
    public partial class LjEtlLorsanexXmlComprasLpDomainService
    {
        [WEtlLorsanexXmlComprasLpQueryCustomAuthorization()]
        [WEtlLorsanexXmlComprasLpQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IQueryable<WEtlLorsanexXmlComprasLp> GetWEtlLorsanexXmlComprasLpByEntitySearch(string serializedEntitySearch)
        {
            // When IsSecure is already true the whole explicit check is skipped.
            if (!IsSecure)
            {
                // The leading and trailing commas make Contains match whole operation names only,
                // so a name that is merely a prefix of one listed does not match. The explicit
                // check runs when any context is missing or the current operation is not one of
                // these two names.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetWEtlLorsanexXmlComprasLpByEntitySearch,GetJsonWEtlLorsanexXmlComprasLpByEntitySearch,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    // The auto attribute's Authorize is called directly with this service
                    // instance.
                    var authorization = new WEtlLorsanexXmlComprasLpQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (authorization != AuthorizationResult.Allowed)
                    {
                        // A denied result surfaces to the caller as a DomainException carrying the
                        // authorization message.
                        throw new DomainException(authorization.ErrorMessage);
                    }
                    else
                    {
                        // Marking the service secure lets later checks that read IsSecure skip
                        // authorization.
                        IsSecure = true;
                    }
                }
            }
                
            // A null or empty string yields an empty criteria list, which produces no where
            // clause.
            List<EntitySearch> businessEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            
            string whereExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Property names in the criteria are translated to data key names of
            // WEtlLorsanexXmlComprasLp, while the untranslated list is kept for the later filters.
            List<EntitySearch> newEntitySearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(businessEntitySearch, typeof(WEtlLorsanexXmlComprasLp), true);
            // whereExpression is filled by ref and the ObjectParameters are added to the list;
            // "it" is the Entity SQL alias for the current row.
            ObjectContextExtensions.GetEntityQueryExpression(newEntitySearch, ref whereExpression, parameters, "", "it");
            
            if (whereExpression.IsNullOrEmpty())
            {
                // Where needs a predicate, so "true" keeps every row when no criteria were given.
                whereExpression = "true";
            }

            // This Where takes an Entity SQL string plus ObjectParameters, not a lambda.
            ObjectQuery<Beltaro.POS9531.EDM.W_ETL_LORSANEX_XML_COMPRAS_LP> listWEtlLorsanexXmlComprasLp = ObjectContext.W_ETL_LORSANEX_XML_COMPRAS_LP.Where(whereExpression, parameters.ToArray());
            
            // Besides copying columns, the projection sets FiltroRep from the two key columns,
            // e.g. CNPJ_LOJA "123" and CHAVE_NFE "456" give "CNPJ_LOJA=123{#}CHAVE_NFE=456", and a
            // fixed TabelaRep name.
            IQueryable<WEtlLorsanexXmlComprasLp> companyTypeBaseQueryable = from entity0 in listWEtlLorsanexXmlComprasLp
                                                                          select new WEtlLorsanexXmlComprasLp()
                                                                               {
                                                                                   ChaveNfe = entity0.CHAVE_NFE,
                                                                                   CnpjFornecedor = entity0.CNPJ_FORNECEDOR,
                                                                                   CnpjLoja = entity0.CNPJ_LOJA,
                                                                                   CodigoFilial = entity0.CODIGO_FILIAL,
                                                                                   DataAutorizacaoNf = entity0.DATA_AUTORIZACAO_NF,
                                                                                   DataProcessado = entity0.DATA_PROCESSADO,
                                                                                   DataRecebimento = entity0.DATA_RECEBIMENTO,
                                                                                   Empresa = entity0.EMPRESA,
                                                                                   FileName = entity0.FILE_NAME,
                                                                                   Filial = entity0.FILIAL,
                                                                                   Gsmdados = entity0.GSMDADOS,
                                                                                   Id = entity0.ID,
                                                                                   Numeronf = entity0.NUMERONF,
                                                                                   Processado = entity0.PROCESSADO,
                                                                                   ProtocolocoNf = entity0.PROTOCOLOCO_NF,
                                                                                   RedeLojas = entity0.REDE_LOJAS,
                                                                                   Serienf = entity0.SERIENF,
                                                                                   XmlFile = entity0.XML_FILE,
                                                                                   FiltroRep = "CNPJ_LOJA=" + entity0.CNPJ_LOJA + "{#}CHAVE_NFE=" + entity0.CHAVE_NFE,
                                                                                   TabelaRep = "LORSANEX_XML_COMPRAS_LP"
                                                                               };
            
            // The business filter receives the original, unmapped criteria and may replace the
            // query.
            SetWEtlLorsanexXmlComprasLpBusinessFilter(ref companyTypeBaseQueryable, businessEntitySearch);
            // OnSearching gets the same criteria with false as its flag and can also swap the
            // query.
            WEtlLorsanexXmlComprasLp.OnSearching(ref companyTypeBaseQueryable, false, businessEntitySearch);
            return companyTypeBaseQueryable;
        }

        /// <summary>
        /// Unlike the method above, this query is declared without side effects.
        /// </summary>
        [WEtlLorsanexXmlComprasLpQueryCustomAuthorization()]
        [WEtlLorsanexXmlComprasLpQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<WEtlLorsanexXmlComprasLp> GetJsonWEtlLorsanexXmlComprasLpByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // The body adds no explicit authorization step of its own before delegating.
            return this.GetWEtlLorsanexXmlComprasLpByEntitySearchNoAssociations(serializedEntitySearch);
        }
    }
}
