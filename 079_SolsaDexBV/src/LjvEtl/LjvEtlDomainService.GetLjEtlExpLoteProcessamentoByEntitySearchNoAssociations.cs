/*
 * Builds a filtered query over LJ_ETL_EXP_LOTE_PROCESSAMENTO that maps each row to
 * LjEtlExpLoteProcessamento and takes IdEtlExpProcesso from the related process. A custom
 * authorization check runs first, and IsSecure records that it passed. A serialized list of
 * EntitySearch filters and an optional J-expression are each turned into Entity SQL predicate
 * text. Both write their parameters into one shared ObjectParameter list. The combined predicate
 * is passed to Where, and the resulting IQueryable is returned unexecuted.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using Beltaro.Tools;

namespace SolsaDex.BV.LjvEtl {
    #pragma warning disable 1591


    /// <summary>
    /// Contém as operações do contexto de domínio de 'LjvEtlDomainService'. 
    /// </summary>
    public partial class LjvEtlDomainService : global::System.ServiceModel.DomainServices.Server.DomainService, global::Beltaro.Data.IDataServiceContext {
        
        
        [LjEtlExpLoteProcessamentoQueryCustomAuthorizationAuto]
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public global::System.Linq.IQueryable<LjEtlExpLoteProcessamento> GetLjEtlExpLoteProcessamentoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "") {
            // Lançar uma exceção de domínio sob os seguintes cenários:
            // - Quando a Visualização estiver sendo acessada em uma WebDomainClient que não foi autenticada
            //   ou
            // - Quando o usuário autenticado não é membro de qualquer Função em que o Autorização do Modelo 
            //   é permitido.
            global::System.ComponentModel.DataAnnotations.AuthorizationResult authResult;
            // The check runs only while IsSecure is false and the call is not the operation of
            // this exact name with an AuthorizationContext and ServiceContext.Operation present,
            // as in a direct call from other server code.
            if ((this.IsSecure == false && ((this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "GetLjEtlExpLoteProcessamentoByEntitySearchNoAssociations")))) {
                authResult = new LjEtlExpLoteProcessamentoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if ((authResult != global::System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)) {
                    // A failed check throws a DomainException carrying the authorization result's
                    // message, so no query is built.
                    throw new global::System.ServiceModel.DomainServices.Server.DomainException(authResult.ErrorMessage);
                }
                // Any later call on this same instance skips the check.
                this.IsSecure = true;
            }
            //START PATCH LOGIC 1 - Convert EntitySearch in array of Filters
            global::System.Collections.Generic.List<Beltaro.Tools.EntitySearch> entityFilters = (string.IsNullOrEmpty(serializedEntitySearch) ? new List<Tools.EntitySearch>() : Tools.SerializationManager<List<Tools.EntitySearch>>.StringToObject(serializedEntitySearch));
            string queryBuilder = "";
            // The EntitySearch path and the J-expression path both append to this list, so it
            // holds every parameter the final predicate refers to.
            List<ObjectParameter> ObjectParameterCol = new List<ObjectParameter>();
            // Excluded filters are adjusted in place before field names are mapped to data keys of
            // the entity type.
            Tools.EntitySearch.AdjustExcludedFilters(entityFilters, GetExcludedFilters());
            List<EntitySearch> newEntityFilter = Tools.EntitySearch.ReplaceFieldToFilterDataKey(entityFilters, typeof(LjEtlExpLoteProcessamento), true);
            // Writes the predicate text into queryBuilder through ref and adds its parameters to
            // ObjectParameterCol.
            Data.DbContextExtensions.GetEntityQueryExpression(newEntityFilter, ref queryBuilder, ObjectParameterCol);
            //FINISH PATCH LOGIC 1
    
            //JEntitySearch not null? Create a Filter
            if (!(String.IsNullOrEmpty(jEntitySearch))) {
                string jexpressionfilter = Data.EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, ObjectParameterCol);
                if (!(String.IsNullOrEmpty(jexpressionfilter))) {
                    // With an existing predicate A and a J-expression B the result is "A And B";
                    // with no existing predicate it is just "B".
                    queryBuilder = (queryBuilder + (String.IsNullOrEmpty(queryBuilder) ? "" : " And ") + jexpressionfilter);
                }
            }
            if ((String.IsNullOrEmpty(queryBuilder))) {
                // With no filters from either source, the literal "true" makes Where match every
                // row.
                queryBuilder = "true";
            }

            // The query is deferred and runs only when the caller enumerates it.
            return (from entity0 in this.DbContext.LJ_ETL_EXP_LOTE_PROCESSAMENTO.Where(queryBuilder, ObjectParameterCol.ToArray())
                    let entity0Al1 = entity0.LJ_ETL_EXP_PROCESSO
                    select new LjEtlExpLoteProcessamento {DataProcessamento = entity0.DATA_PROCESSAMENTO, IdEtlExpLoteProcessamento = entity0.ID_ETL_EXP_LOTE_PROCESSAMENTO, IdEtlExpProcesso = entity0Al1.ID_ETL_EXP_PROCESSO, LogErro = entity0.LOG_ERRO, NumeroLote = entity0.NUMERO_LOTE, Processado = entity0.PROCESSADO, ValorCampoTabela = entity0.VALOR_CAMPO_TABELA});
        }
    }
}
#pragma warning restore 1591
