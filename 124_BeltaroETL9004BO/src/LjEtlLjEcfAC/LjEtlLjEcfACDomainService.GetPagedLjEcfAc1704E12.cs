/*
 * Serves filtered, paged and counted reads over LJ_ECF_AC1704 entity sets through a LINQ to
 * Entities domain service. Each method deserializes a list of EntitySearch filters, rewrites
 * data-key fields, and turns them into an Entity SQL where clause with ObjectParameter values run
 * against ObjectContext. The counting methods return a row count. The paged method orders,
 * projects to the LjEcfAc1704E12 type, applies the business filter and Skip/Take, then calls the
 * OnSearching hook. The Json methods hand their arguments straight to the matching paged method.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.SqlClient;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Linq.Expressions;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9508.EDM;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.ETL9004.BO.LjEtlLjEcfAC
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
    /// <summary>
    /// Operações de dados de união de tabelas para Overview
    /// </summary>
    public partial class LjEtlLjEcfACDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        [Invoke(HasSideEffects = true)]
        [LjEcfAc1704E01QueryCustomAuthorization]
        [LjEcfAc1704E01QueryCustomAuthorizationAuto]
        public Int32 GetLjEcfAc1704E01Counting(String serializedEntitySearch)
        {
    
            // A null or empty string yields an empty filter list, so no condition is built.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityQuery = string.Empty;
            List<ObjectParameter> listParams = new List<ObjectParameter>();
            var entitySearchWithDataKeyReplaced = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjEcfAc1704E01), true);
            // Fills entityQuery by ref and appends its parameters to listParams; "it" is the
            // Entity SQL alias the clause uses for the current row.
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchWithDataKeyReplaced, ref entityQuery, listParams, "", "it", 0);


            if (entityQuery.IsNullOrEmpty())
            {
                // With no filter, the Entity SQL predicate "true" still gives Where a valid clause
                // that matches every row.
                entityQuery = "true";
            }
            
            ObjectQuery<LJ_ECF_AC1704_E01> itQuery = ObjectContext.LJ_ECF_AC1704_E01.Where(entityQuery, listParams.ToArray());
            var parameter = Expression.Parameter(typeof(LJ_ECF_AC1704_E01), "entity");
            // Projects each row to the constant 1 before Count, so the count query does not
            // materialize entities.
            return itQuery.Select(Expression.Lambda<Func<LJ_ECF_AC1704_E01, int>>(Expression.Constant(1, typeof(int)), parameter)).Count();
    
        }

        [Query(HasSideEffects = false)]
        [LjEcfAc1704E12QueryCustomAuthorization]
        [LjEcfAc1704E12QueryCustomAuthorizationAuto]
        public IQueryable<LjEcfAc1704E12> GetJsonPagedLjEcfAc1704E12(String serializedEntitySearch, int skip, int take)
        {
            // Hands the same arguments to the paged method; only the attributes differ, marking
            // this entry side-effect free.
            return GetPagedLjEcfAc1704E12(serializedEntitySearch, skip, take);
        }

        [LjEcfAc1704E12QueryCustomAuthorizationAuto]
        [LjEcfAc1704E12QueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<LjEcfAc1704E12> GetPagedLjEcfAc1704E12(String serializedEntitySearch, int skip, int take)
        {
            // IsSecure is set once authorization passes, so later calls on the same service
            // instance skip this check.
            if (!this.IsSecure)
            {
                // Explicit authorization runs unless the current operation is one of the two
                // listed names. Wrapping both sides in commas forces a whole-name match:
                // "GetPagedLjEcfAc1704E12" becomes ",GetPagedLjEcfAc1704E12," and is found, while
                // "GetPaged" becomes ",GetPaged," and is not.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetPagedLjEcfAc1704E12,GetJsonPagedLjEcfAc1704E12,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    var globalVarAuthorizationResult = new LjEcfAc1704E12QueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (globalVarAuthorizationResult != AuthorizationResult.Allowed)
                    {
                        // On denial the message is thrown as a DomainException and IsSecure stays
                        // false.
                        throw new DomainException(globalVarAuthorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityQuery = string.Empty;
            List<ObjectParameter> listParams = new List<ObjectParameter>();
            // Only the where clause uses the data-key-replaced list; the business filter and
            // OnSearching receive the original entitySearch.
            var entitySearchWithDataKeyReplaced = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjEcfAc1704E12), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchWithDataKeyReplaced, ref entityQuery, listParams, "", "it", 0);


            if (entityQuery.IsNullOrEmpty())
            {
                entityQuery = "true";
            }
            
            // LINQ to Entities requires an ordered query before Skip. The four key columns give
            // pages a stable order across calls.
            IOrderedQueryable<LJ_ECF_AC1704_E12> results = ObjectContext.LJ_ECF_AC1704_E12
                .Where(entityQuery, listParams.ToArray()).OrderBy(entity0 => entity0.CRZ).ThenBy(entity0 => entity0.MF_ADICIONAL).ThenBy(entity0 => entity0.SERIE_ECF).ThenBy(entity0 => entity0.USUARIO_ECF);
            // FiltroRep joins the key columns with "{#}", e.g.
            // SERIE_ECF=A{#}MF_ADICIONAL=B{#}USUARIO_ECF=3{#}CRZ=7. SqlFunctions.StringConvert
            // converts USUARIO_ECF inside the SQL query and left-pads the result, hence Trim.
            // TabelaRep carries the source table name.
            IQueryable<LjEcfAc1704E12> query = results.Select(entity0 => new LjEcfAc1704E12()
            {
                Coo = entity0.COO,
                CooInicial = entity0.COO_INICIAL,
                Cro = entity0.CRO,
                Crz = entity0.CRZ,
                DataEmissao = entity0.DATA_EMISSAO,
                DataMovimento = entity0.DATA_MOVIMENTO,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                ImportacaoConcluida = entity0.IMPORTACAO_CONCLUIDA,
                IndiceDescIssqn = entity0.INDICE_DESC_ISSQN,
                LxStatusRegistro = entity0.LX_STATUS_REGISTRO,
                MfAdicional = entity0.MF_ADICIONAL,
                ModeloEcf = entity0.MODELO_ECF,
                QtdeE13 = entity0.QTDE_E13,
                QtdeE14 = entity0.QTDE_E14,
                QtdeE15 = entity0.QTDE_E15,
                QtdeE21 = entity0.QTDE_E21,
                SerieEcf = entity0.SERIE_ECF,
                UsuarioEcf = entity0.USUARIO_ECF,
                VendaBrutaDiaria = entity0.VENDA_BRUTA_DIARIA,
                FiltroRep = "SERIE_ECF=" + entity0.SERIE_ECF + "{#}MF_ADICIONAL=" + entity0.MF_ADICIONAL + "{#}USUARIO_ECF=" + SqlFunctions.StringConvert((decimal?)entity0.USUARIO_ECF).Trim() + "{#}CRZ=" + entity0.CRZ,
                TabelaRep = "LJ_ECF_AC1704_E12"
            });
            // Runs before paging, so Skip and Take count only rows that pass the business filter.
            SetLjEcfAc1704E12BusinessFilter(ref query, entitySearch);
            query = query.Skip(skip).Take(take);
            // Runs after paging, so any change it makes to the query applies within the current
            // page.
            LjEcfAc1704E12.OnSearching(ref query, true, entitySearch);
    
            // The query is still deferred and runs only when the caller or the framework
            // enumerates it.
            return query;
    
        }


        [Invoke(HasSideEffects = true)]
        [LjEcfAc1704E12QueryCustomAuthorization]
        [LjEcfAc1704E12QueryCustomAuthorizationAuto]
        public Int32 GetLjEcfAc1704E12Counting(String serializedEntitySearch)
        {
    
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityQuery = string.Empty;
            List<ObjectParameter> listParams = new List<ObjectParameter>();
            var entitySearchWithDataKeyReplaced = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjEcfAc1704E12), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchWithDataKeyReplaced, ref entityQuery, listParams, "", "it", 0);


            if (entityQuery.IsNullOrEmpty())
            {
                entityQuery = "true";
            }
            
            ObjectQuery<LJ_ECF_AC1704_E12> itQuery = ObjectContext.LJ_ECF_AC1704_E12.Where(entityQuery, listParams.ToArray());
            var parameter = Expression.Parameter(typeof(LJ_ECF_AC1704_E12), "entity");
            // Same constant-1 projection as the E01 count, but over LJ_ECF_AC1704_E12.
            return itQuery.Select(Expression.Lambda<Func<LJ_ECF_AC1704_E12, int>>(Expression.Constant(1, typeof(int)), parameter)).Count();
    
        }

        [Query(HasSideEffects = false)]
        [LjEcfAc1704E13QueryCustomAuthorizationAuto]
        [LjEcfAc1704E13QueryCustomAuthorization]
        public IQueryable<LjEcfAc1704E13> GetJsonPagedLjEcfAc1704E13(String serializedEntitySearch, int skip, int take)
        {
            // Passes its arguments unchanged to GetPagedLjEcfAc1704E13, which does the filtering
            // and paging.
            return GetPagedLjEcfAc1704E13(serializedEntitySearch, skip, take);
        }
    }
}
