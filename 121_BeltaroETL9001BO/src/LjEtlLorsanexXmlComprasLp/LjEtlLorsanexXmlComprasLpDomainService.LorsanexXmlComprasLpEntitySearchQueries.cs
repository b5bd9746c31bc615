/*
 * Runs queries over the LORSANEX_XML_COMPRAS_LP table, filtered by a serialized list of
 * EntitySearch criteria. Each main query first runs a manual authorization check, unless IsSecure
 * is already set or the current operation is one of the names it lists. It then deserializes the
 * criteria, builds a parameterized where clause with the alias "it", and maps each row to a
 * LorsanexXmlComprasLp. IsSecure is state shared by the service instance, so once it is set, later
 * calls on that instance skip the check. Results are deferred queries that run only when
 * enumerated.
 */
namespace Beltaro.ETL9001.BO.LjEtlLorsanexXmlComprasLp {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.POS9502.EDM;
    using Beltaro.POS9522.EDM;
    using Beltaro.POS9531.EDM;
    using Beltaro.Tools;
    using LORSANEX_XML_COMPRAS_LP = Beltaro.POS9531.EDM.LORSANEX_XML_COMPRAS_LP;
    using POS9531 = Beltaro.POS9531.EDM.POS9531;

    // Implements application logic using the POS9531 context.
    public partial class LjEtlLorsanexXmlComprasLpDomainService {
        /// <summary>
        /// Returns every mapped column of the matching rows; an empty search string returns all
        /// rows.
        /// </summary>
        [LorsanexXmlComprasLpQueryCustomAuthorization]
        [LorsanexXmlComprasLpQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<LorsanexXmlComprasLp> GetLorsanexXmlComprasLpByEntitySearch(string serializedEntitySearch) {
            if (!this.IsSecure) {
                // A direct call to one of the listed operations was already authorized by the
                // attributes, so the check runs by hand only for indirect calls or when no context
                // is present. The names are wrapped in commas so that only whole names match:
                // ",GetLorsanexXmlComprasLpByEntitySearchNoAssociations," is not found in this
                // list.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetLorsanexXmlComprasLpByEntitySearch,GetJsonLorsanexXmlComprasLpByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ",")) {
                    // The check reuses the Auto attribute's Authorize logic against this service;
                    // any result other than Allowed stops the query with that result's message.
                    var authorizeResult = new LorsanexXmlComprasLpQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizeResult != AuthorizationResult.Allowed) {
                        throw new DomainException(authorizeResult.ErrorMessage);
                    }

                    // Setting the flag here lets nested calls on the same instance pass without
                    // repeating the authorization.
                    this.IsSecure = true;
                }
            }

            // A null or empty string gives an empty criteria list rather than a deserialization
            // call, so no filter is built.
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereExpression = string.Empty;
            var ListObjectParameter = new List<ObjectParameter>();
            // The returned list replaces the original, so the rewritten criteria, not the
            // caller's, drive the where clause.
            entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LorsanexXmlComprasLp), true);
            // Fills whereExpression through ref and appends the values to ListObjectParameter, so
            // the clause and parameter list stay in step; "it" is the alias the predicate uses for
            // each row.
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchList, ref whereExpression, ListObjectParameter, "", "it", 0);
            // When no criteria produce a clause, "true" keeps the predicate non-empty and matches
            // every row.
            if (whereExpression.IsNullOrEmpty()) {
                whereExpression = "true";
            }

            // The parameters go in the same order they were collected, matching the names in the
            // generated clause.
            var sourceQuery = this.ObjectContext.LORSANEX_XML_COMPRAS_LP.Where(whereExpression, ListObjectParameter.ToArray());
            // The mapping is part of the query, so only these fifteen columns are read and nothing
            // runs until the caller enumerates the result.
            IQueryable<LorsanexXmlComprasLp> returnValue = sourceQuery.Select(entity0 => new LorsanexXmlComprasLp {
                ChaveNfe = entity0.CHAVE_NFE,
                CnpjFornecedor = entity0.CNPJ_FORNECEDOR,
                CnpjLoja = entity0.CNPJ_LOJA,
                CodigoFilial = entity0.CODIGO_FILIAL,
                DataAutorizacaoNf = entity0.DATA_AUTORIZACAO_NF,
                DataProcessado = entity0.DATA_PROCESSADO,
                DataRecebimento = entity0.DATA_RECEBIMENTO,
                FileName = entity0.FILE_NAME,
                Gsmdados = entity0.GSMDADOS,
                Id = entity0.ID,
                Numeronf = entity0.NUMERONF,
                Processado = entity0.PROCESSADO,
                ProtocolocoNf = entity0.PROTOCOLOCO_NF,
                Serienf = entity0.SERIENF,
                XmlFile = entity0.XML_FILE
            });
            return returnValue;
        }

        /// <summary>
        /// Its name appears in the callee's operation list, so when a client calls this operation
        /// the callee skips the manual check and relies on these attributes.
        /// </summary>
        [LorsanexXmlComprasLpQueryCustomAuthorization]
        [LorsanexXmlComprasLpQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LorsanexXmlComprasLp> GetJsonLorsanexXmlComprasLpByEntitySearchNoAssociations(string serializedEntitySearch) {
            return this.GetLorsanexXmlComprasLpByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Same filtering and mapping as GetLorsanexXmlComprasLpByEntitySearch; only the accepted
        /// operation names differ.
        /// </summary>
        [LorsanexXmlComprasLpQueryCustomAuthorizationAuto]
        [LorsanexXmlComprasLpQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<LorsanexXmlComprasLp> GetLorsanexXmlComprasLpByEntitySearchNoAssociations(string serializedEntitySearch) {
            if (!this.IsSecure) {
                // Whole-name matching here accepts only this operation and its Json wrapper, so a
                // call arriving from any other operation is checked by hand.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetLorsanexXmlComprasLpByEntitySearchNoAssociations,GetJsonLorsanexXmlComprasLpByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")) {
                    var authorizeResult = new LorsanexXmlComprasLpQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizeResult != AuthorizationResult.Allowed) {
                        throw new DomainException(authorizeResult.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }

            // Empty input again means an empty criteria list and therefore an unfiltered query.
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereExpression = string.Empty;
            var ListObjectParameter = new List<ObjectParameter>();
            entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LorsanexXmlComprasLp), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchList, ref whereExpression, ListObjectParameter, "", "it", 0);
            // The "true" fallback lets an empty criteria list return every row.
            if (whereExpression.IsNullOrEmpty()) {
                whereExpression = "true";
            }

            var sourceQuery = this.ObjectContext.LORSANEX_XML_COMPRAS_LP.Where(whereExpression, ListObjectParameter.ToArray());
            // The same fifteen-column mapping as the first query, so both return identical shapes
            // for the same criteria.
            IQueryable<LorsanexXmlComprasLp> returnValue = sourceQuery.Select(entity0 => new LorsanexXmlComprasLp {
                ChaveNfe = entity0.CHAVE_NFE,
                CnpjFornecedor = entity0.CNPJ_FORNECEDOR,
                CnpjLoja = entity0.CNPJ_LOJA,
                CodigoFilial = entity0.CODIGO_FILIAL,
                DataAutorizacaoNf = entity0.DATA_AUTORIZACAO_NF,
                DataProcessado = entity0.DATA_PROCESSADO,
                DataRecebimento = entity0.DATA_RECEBIMENTO,
                FileName = entity0.FILE_NAME,
                Gsmdados = entity0.GSMDADOS,
                Id = entity0.ID,
                Numeronf = entity0.NUMERONF,
                Processado = entity0.PROCESSADO,
                ProtocolocoNf = entity0.PROTOCOLOCO_NF,
                Serienf = entity0.SERIENF,
                XmlFile = entity0.XML_FILE
            });
            return returnValue;
        }

        /// <summary>
        /// Passes the search string, skip and take through unchanged to the paged query and returns
        /// its result as is.
        /// </summary>
        [WEtlLorsanexXmlComprasLpQueryCustomAuthorization]
        [WEtlLorsanexXmlComprasLpQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<WEtlLorsanexXmlComprasLp> GetJsonPagedWEtlLorsanexXmlComprasLp(string serializedEntitySearch, int skip, int take) {
            return this.GetPagedWEtlLorsanexXmlComprasLp(serializedEntitySearch, skip, take);
        }
    }
}
