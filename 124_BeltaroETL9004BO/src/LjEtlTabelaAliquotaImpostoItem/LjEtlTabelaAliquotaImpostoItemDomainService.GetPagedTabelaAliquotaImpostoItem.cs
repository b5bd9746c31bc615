/*
 * Serves read queries on a domain service for tax rate table items and branch records. Each query
 * turns a serialized list of EntitySearch criteria into a where string with ObjectParameters,
 * matches every row when there are no criteria, and projects database rows into the service's
 * entity types. Each GetJson method hands its arguments to its matching Get method. The two Get
 * methods with a manual check run it only while IsSecure is false and the current operation is not
 * one of their own names, then set IsSecure. The paged item query applies the business filter,
 * then Skip and Take, then the OnSearching hook.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.SqlClient;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9531.EDM;
using Beltaro.Business.Tools;
using System.Linq.Expressions;

namespace Beltaro.ETL9004.BO.LjEtlTabelaAliquotaImpostoItem
{
    public partial class LjEtlTabelaAliquotaImpostoItemDomainService
    {
        /// <summary>
        /// Returns an IQueryable collection of Filiais instances, filtered by the specified criteria.
        /// The query is protected by an authorization check unless it was already granted.
        /// </summary>
        [Query(HasSideEffects = true)]
        [FiliaisQueryCustomAuthorization]
        [FiliaisQueryCustomAuthorizationAuto]
        public IQueryable<Filiais> GetFiliaisByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            if (!this.IsSecure)
            {
                // The manual check runs when a context is missing or the current operation is not
                // in the comma-delimited list. Wrapping the name in commas forces a whole-name
                // match: operation "GetFiliais" becomes ",GetFiliais,", which is not a substring
                // of the list.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || ",GetFiliaisByEntitySearchNoAssociations,GetJsonFiliaisByEntitySearchNoAssociations,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")) == false)
                {
                    // An instance of the attribute is built here so its Authorize logic runs
                    // directly on this service; any result other than Allowed aborts the query.
                    var auth = new FiliaisQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (auth != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(auth.ErrorMessage);
                    }
                    
                    // Marks this service instance as already authorized, so later calls on the
                    // same instance skip the check.
                    this.IsSecure = true;
                }
            }
            
            // A null or empty argument yields an empty criteria list, which leads to the "true"
            // fallback below.
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ?  new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var strWhereFilial = string.Empty;
            var lstParamFilial = new List<ObjectParameter>();
            var entitySearchFilial = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(Filiais), true);
            // Fills strWhereFilial and lstParamFilial from the criteria; the text and the
            // parameter array must be passed to Where together.
            entitySearchFilial.GetEntityQueryExpression(ref strWhereFilial, lstParamFilial);
            if (strWhereFilial.IsNullOrEmpty())
            {
                // The literal "true" keeps the string-based Where valid when no criteria exist, so
                // every branch row is returned.
                strWhereFilial = "true";
            }


            // Reads UF through the FILIAL2 navigation, so each result carries the branch code and
            // the UF of its related row. There is no ordering or paging.
            var result = this.ObjectContext.FILIAIS.Where(strWhereFilial, lstParamFilial.ToArray()).Select(entity0 => new {
                Entity0 = entity0, 
                Entity0Al1 = entity0.FILIAL2
            }).Select(entity1 => new Filiais {
                Filial = entity1.Entity0.FILIAL, 
                Uf = entity1.Entity0Al1.UF
            });
            return result;
        }

        /// <summary>
        /// Returns a paged IQueryable collection of TabelaAliquotaImpostoItem instances, only with the requested page of entities.
        /// </summary>
        [Query(HasSideEffects = false)]
        [TabelaAliquotaImpostoItemQueryCustomAuthorization]
        [TabelaAliquotaImpostoItemQueryCustomAuthorizationAuto]
        public IQueryable<TabelaAliquotaImpostoItem> GetJsonPagedTabelaAliquotaImpostoItem(string serializedEntitySearch, int skip, int take)
        {
            // The current operation name is GetJsonPagedTabelaAliquotaImpostoItem, which is in the
            // delegate's list, so the delegate skips its manual check.
            return this.GetPagedTabelaAliquotaImpostoItem(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Returns a paged IQueryable collection of TabelaAliquotaImpostoItem instances, filtered by the specified criteria
        /// and only with the requested page of entities.
        /// The query is protected by an authorization check unless it was already granted.
        /// </summary>
        [Query(HasSideEffects = true)]
        [TabelaAliquotaImpostoItemQueryCustomAuthorization]
        [TabelaAliquotaImpostoItemQueryCustomAuthorizationAuto]
        public IQueryable<TabelaAliquotaImpostoItem> GetPagedTabelaAliquotaImpostoItem(string serializedEntitySearch, int skip, int take)
        {
            if (!this.IsSecure)
            {
                // Same whole-name list test as in the branch query, limited to the two paged item
                // operations.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || ",GetPagedTabelaAliquotaImpostoItem,GetJsonPagedTabelaAliquotaImpostoItem,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")) == false)
                {
                    var auth = new TabelaAliquotaImpostoItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (auth != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(auth.ErrorMessage);
                    }
                    
                    this.IsSecure = true;
                }
            }
            
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ?  new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var strWhereTabelaAliquotaImp = string.Empty;
            var lstParamTabelaAliquotaImp = new List<ObjectParameter>();
            // The criteria are adapted for TabelaAliquotaImpostoItem before the where text and its
            // parameters are built.
            var entitySearchTabelaAliquotaImp = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(TabelaAliquotaImpostoItem), true);
            entitySearchTabelaAliquotaImp.GetEntityQueryExpression(ref strWhereTabelaAliquotaImp, lstParamTabelaAliquotaImp);
            if (strWhereTabelaAliquotaImp.IsNullOrEmpty())
            {
                strWhereTabelaAliquotaImp = "true";
            }


            // Ordering by four columns gives Skip and Take a fixed row order. FiltroRep joins the
            // key columns with "{#}". StringConvert with length 10 and 0 decimals right-pads the
            // number with spaces to width 10. With UF "SP", NCM_NBS "1234", EXCESSAO_FISCAL_TABELA
            // 5 and VERSAO "2", this gives "UF=SP{#}NCM_NBS=1234{#}EXCESSAO_FISCAL_TABELA=
            // 5{#}VERSAO=2".
            var result = this.ObjectContext.TABELA_ALIQUOTA_IMPOSTO_ITEM.Where(strWhereTabelaAliquotaImp, lstParamTabelaAliquotaImp.ToArray()).OrderBy(entity0 => entity0.EXCESSAO_FISCAL_TABELA).ThenBy(entity0 => entity0.NCM_NBS).ThenBy(entity0 => entity0.UF).ThenBy(entity0 => entity0.VERSAO).Select(entity0 => new TabelaAliquotaImpostoItem {
                AliqEstadual = entity0.ALIQ_ESTADUAL, 
                AliqimpFederal = entity0.ALIQIMP_FEDERAL, 
                AliqMunicipal = entity0.ALIQ_MUNICIPAL, 
                AliqnacFederal = entity0.ALIQNAC_FEDERAL, 
                Chave = entity0.CHAVE, 
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
                ExcessaoFiscalTabela = entity0.EXCESSAO_FISCAL_TABELA, 
                FimVigencia = entity0.FIM_VIGENCIA, 
                Fonte = entity0.FONTE, 
                InicioVigencia = entity0.INICIO_VIGENCIA, 
                NcmNbs = entity0.NCM_NBS, 
                Tabela = entity0.TABELA, 
                Uf_Fk = entity0.UF, 
                Versao = entity0.VERSAO, 
                FiltroRep = "UF=" + entity0.UF + "{#}NCM_NBS=" + entity0.NCM_NBS + "{#}EXCESSAO_FISCAL_TABELA=" + SqlFunctions.StringConvert((decimal?)(decimal)entity0.EXCESSAO_FISCAL_TABELA, 10, 0) + "{#}VERSAO=" + entity0.VERSAO, 
                TabelaRep = "TABELA_ALIQUOTA_IMPOSTO_ITEM"
            });
            // The business filter runs before paging, so skip and take count only rows that pass
            // it.
            this.SetTabelaAliquotaImpostoItemBusinessFilter(ref result, entitySearchList);
            // With skip 20 and take 10, rows 21 to 30 of the ordered, filtered sequence are
            // returned.
            result = result.Skip(skip).Take(take);
            // The hook receives the paged query by reference and may replace it before it is
            // returned.
            TabelaAliquotaImpostoItem.OnSearching(ref result, true, entitySearchList);
            return result;
        }

        /// <summary>
        /// Returns a count of TabelaAliquotaImpostoItem entities found, filtered by the specified criteria.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        [TabelaAliquotaImpostoItemQueryCustomAuthorization]
        [TabelaAliquotaImpostoItemQueryCustomAuthorizationAuto]
        public int GetTabelaAliquotaImpostoItemCounting(string serializedEntitySearch)
        {
            // This method has no manual IsSecure check of its own. It builds its where clause from
            // the criteria in the same way as the paged query.
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ?  new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var strWhere = string.Empty;
            var lstParam = new List<ObjectParameter>();
            var entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(TabelaAliquotaImpostoItem), true);
            entitySearch.GetEntityQueryExpression(ref strWhere, lstParam);
            if (strWhere.IsNullOrEmpty())
            {
                strWhere = "true";
            }
            // Projecting to a constant before Count lets the provider count rows without reading
            // columns. Only the criteria-derived where clause is applied here.
            return this.ObjectContext.TABELA_ALIQUOTA_IMPOSTO_ITEM.Where(strWhere, lstParam.ToArray()).Select(entity => 1).Count();
        }

        /// <summary>
        /// Returns a paged IQueryable collection of Filiais instances, only with the requested page of entities.
        /// </summary>
        [Query(HasSideEffects = false)]
        [FiliaisQueryCustomAuthorizationAuto]
        [FiliaisQueryCustomAuthorization]
        public IQueryable<Filiais> GetJsonPagedFiliais(string serializedEntitySearch, int skip, int take)
        {
            // Passes skip and take on unchanged.
            return this.GetPagedFiliais(serializedEntitySearch, skip, take);
        }
    }
}
