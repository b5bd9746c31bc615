/*
 * Filtered, read-only queries over the fiscal entry item and tax tables of the POS9531 Entity
 * Framework context, projected into flat types with no associations. Each query method first runs
 * a custom authorization check unless IsSecure is already set. It then turns a serialized list of
 * EntitySearch criteria into an Entity SQL filter with parameters and returns a deferred
 * projection. IsSecure is instance state shared by both query methods: once one check passes,
 * later calls on the same service instance skip it. The Json-prefixed methods forward their
 * arguments unchanged to the matching non-Json method.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.Data.Entity;
using System.Data.Objects;
using System.Data.EntityClient;
using Beltaro.Data;
using Beltaro.Tools;
using System.Data.SqlClient;
using Beltaro.POS9531.EDM;



namespace Beltaro.ETL9001.BO.LjEtlEntradas
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
    public partial class LjEtlEntradasDomainService : LinqToEntitiesDomainService<POS9531> , IDataServiceContext
    {

            [LjEntFiscalItemQueryCustomAuthorization()]
            [LjEntFiscalItemQueryCustomAuthorizationAuto()]
            [Query(HasSideEffects = true)] 
            public IQueryable<LjEntFiscalItem> GetLjEntFiscalItemByEntitySearchNoAssociations(string serializedEntitySearch) {
            // The manual check runs only when the contexts are missing or the current operation is
            // not one of the two listed names. For example, operation
            // "GetLjEntFiscalItemByEntitySearchNoAssociations" becomes
            // ",GetLjEntFiscalItemByEntitySearchNoAssociations,", which is found in the list, so
            // the check is skipped. The surrounding commas stop a shorter name such as
            // "GetLjEntFiscalItem" from matching part of a longer one.
            if (!this.IsSecure)
            {
                if (!(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && (",GetLjEntFiscalItemByEntitySearchNoAssociations,GetJsonLjEntFiscalItemByEntitySearchNoAssociations,".Contains(string.Format(",{0},", ServiceContext.Operation.Name)))))
                {
                    System.ComponentModel.DataAnnotations.AuthorizationResult _result = new LjEntFiscalItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (_result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        // A denied result ends the query before any search text is parsed or any
                        // database query is built.
                        throw new DomainException(_result.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // A null or empty search string yields an empty criteria list, which leads to the
            // "true" filter below and so returns every row.
            List<EntitySearch> lstEntityQuery = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string filterObjectQuery = string.Empty;
            List<ObjectParameter> entityParameters = new List<ObjectParameter>();
            // The criteria are rewritten against the LjEntFiscalItem type before the filter
            // expression is built, so field names refer to that type's mapping.
            List<EntitySearch> entityQuerys = EntitySearch.ReplaceFieldToFilterDataKey(lstEntityQuery, typeof(LjEntFiscalItem), true);
            // The filter text is returned through the ref argument, and each ObjectParameter it
            // refers to is added to entityParameters, so both must be passed together to Where.
            entityQuerys.GetEntityQueryExpression(ref filterObjectQuery, entityParameters);
            if (filterObjectQuery.IsNullOrEmpty())
            {
                // ObjectQuery.Where needs a non-empty Entity SQL predicate, and "true" matches all
                // rows.
                filterObjectQuery = "true";
            }

            // Only the query is built here. Nothing runs against the database until the caller
            // enumerates the result.
            ObjectQuery<LJ_ENT_FISCAL_ITEM> query = ObjectContext.LJ_ENT_FISCAL_ITEM.Where(filterObjectQuery, entityParameters.ToArray());
            // Only these eight columns are copied into LjEntFiscalItem, so any other column of the
            // table is never read.
            IQueryable<LjEntFiscalItem> _query = query.Select(entity0 => new LjEntFiscalItem(){CodigoItem = entity0.CODIGO_ITEM,IdExcecaoImposto = entity0.ID_EXCECAO_IMPOSTO,ItemImpressao = entity0.ITEM_IMPRESSAO,NfEntrada = entity0.NF_ENTRADA,NomeClifor = entity0.NOME_CLIFOR,QtdeItem = entity0.QTDE_ITEM,SerieNfEntrada = entity0.SERIE_NF_ENTRADA,SubItemTamanho = entity0.SUB_ITEM_TAMANHO});
            return  _query;
        }

            /// <summary>
            /// This wrapper is declared with HasSideEffects false, while its target is declared
            /// true, which in RIA Services makes the client call the target by POST.
            /// </summary>
            [Query(HasSideEffects = false)] 
            [LjEntFiscalImpostoQueryCustomAuthorization()]
            [LjEntFiscalImpostoQueryCustomAuthorizationAuto()]
            public IQueryable<LjEntFiscalImposto> GetJsonLjEntFiscalImpostoByEntitySearchNoAssociations(string serializedEntitySearch) {
            return GetLjEntFiscalImpostoByEntitySearchNoAssociations(serializedEntitySearch);
        }

            [LjEntFiscalImpostoQueryCustomAuthorization()]
            [LjEntFiscalImpostoQueryCustomAuthorizationAuto()]
            [Query(HasSideEffects = true)] 
            public IQueryable<LjEntFiscalImposto> GetLjEntFiscalImpostoByEntitySearchNoAssociations(string serializedEntitySearch) {
            if (!this.IsSecure)
            {
                if (!(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && (",GetLjEntFiscalImpostoByEntitySearchNoAssociations,GetJsonLjEntFiscalImpostoByEntitySearchNoAssociations,".Contains(string.Format(",{0},", ServiceContext.Operation.Name)))))
                {
                    System.ComponentModel.DataAnnotations.AuthorizationResult _result = new LjEntFiscalImpostoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (_result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(_result.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            List<EntitySearch> lstEntityQuery = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string filterObjectQuery = string.Empty;
            List<ObjectParameter> entityParameters = new List<ObjectParameter>();
            // The tax query follows the same steps as the item query, but maps the criteria
            // against LjEntFiscalImposto and reads the LJ_ENT_FISCAL_IMPOSTO table.
            List<EntitySearch> entityQuerys = EntitySearch.ReplaceFieldToFilterDataKey(lstEntityQuery, typeof(LjEntFiscalImposto), true);
            entityQuerys.GetEntityQueryExpression(ref filterObjectQuery, entityParameters);
            if (filterObjectQuery.IsNullOrEmpty())
            {
                filterObjectQuery = "true";
            }

            ObjectQuery<LJ_ENT_FISCAL_IMPOSTO> query = ObjectContext.LJ_ENT_FISCAL_IMPOSTO.Where(filterObjectQuery, entityParameters.ToArray());
            // Twelve columns are projected, including the mirrored tax base, rate and value
            // fields.
            IQueryable<LjEntFiscalImposto> _query = query.Select(entity0 => new LjEntFiscalImposto(){AgregaAposDesconto = entity0.AGREGA_APOS_DESCONTO,AgregaAposEncargo = entity0.AGREGA_APOS_ENCARGO,BaseImpostoEspelho = entity0.BASE_IMPOSTO_ESPELHO,IdImposto = entity0.ID_IMPOSTO,Incidencia = entity0.INCIDENCIA,ItemImpressao = entity0.ITEM_IMPRESSAO,NfEntrada = entity0.NF_ENTRADA,NomeClifor = entity0.NOME_CLIFOR,SerieNfEntrada = entity0.SERIE_NF_ENTRADA,SubItemTamanho = entity0.SUB_ITEM_TAMANHO,TaxaImpostoEspelho = entity0.TAXA_IMPOSTO_ESPELHO,ValorImpostoEspelho = entity0.VALOR_IMPOSTO_ESPELHO});
            return  _query;
        }


            [EntradasQueryCustomAuthorization()]
            [EntradasQueryCustomAuthorizationAuto()]
            [Query(HasSideEffects = false)] 
            public IQueryable<Entradas> GetJsonPagedEntradas(string serializedEntitySearch, int skip, int take) {
            // The skip and take values are passed on unchanged, so paging rules come entirely from
            // GetPagedEntradas.
            return GetPagedEntradas(serializedEntitySearch, skip, take);
        }
    }
}
