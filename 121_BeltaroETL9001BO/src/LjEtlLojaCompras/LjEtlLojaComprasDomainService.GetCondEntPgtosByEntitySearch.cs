/*
 * Turns a serialized list of search criteria into a dynamic filter over the COND_ENT_PGTOS table
 * and returns the matching rows as CondEntPgtos objects. The main query first runs an
 * authorization check, unless the instance is already marked secure. It then builds the filter
 * text and its parameters from the criteria and projects each row column by column. A second query
 * method only returns the result of GetCondEntPgtosByEntitySearchNoAssociations for the same
 * string.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.POS9503.EDM;
using System.Data.Objects;
using Beltaro.Data;

namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
    [EnableClientAccess]


    [LjEtlLojaComprasDomainServiceCustomAuthorization]
    public partial class LjEtlLojaComprasDomainService
    {


        /// <summary>
        /// Obter as Condições de Pagamento de entradas
        /// </summary>
        [Query(HasSideEffects=true)]
        [CondEntPgtosQueryCustomAuthorizationAuto]
        [CondEntPgtosQueryCustomAuthorization]
        public IQueryable<CondEntPgtos> GetCondEntPgtosByEntitySearch(string serializedEntitySearch)
        {

            // IsSecure is set after a passing check, so later calls on the same instance skip it.
            // The check also runs when any context or operation is null. Wrapping both the list
            // and the name in commas means only whole operation names match, so a name that is
            // part of another name does not.
            if (!IsSecure)
            {
                // Bypass methods that inherit their authorization from other methods
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetCondEntPgtosByEntitySearch,GetJsonCondEntPgtosByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    var authorizationResult = new CondEntPgtosQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        // A failed check throws before any query is built, carrying the
                        // authorization error message.
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            // A null or empty string gives an empty criteria list, which leads to no filter and so
            // all rows.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string filterExpression = String.Empty;
            List<ObjectParameter> queryParameters = new List<ObjectParameter>();

            // Search fields are mapped to the data keys of the CondEntPgtos type before the filter
            // is built.
            var entitySearchDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(CondEntPgtos), true);

            // The filter text and the parameter list are filled in together, so each parameter
            // name in the text has a matching ObjectParameter.
            entitySearchDataKey.GetEntityQueryExpression(ref filterExpression, queryParameters);
            //se filterExpression estiver vazio => where = TRUE
            if (filterExpression.IsNullOrEmpty()) filterExpression = "true";
            // ObjectQuery.Where takes an Entity SQL predicate plus parameters. Nothing is sent to
            // the database yet.
            var query = this.ObjectContext.COND_ENT_PGTOS.Where(filterExpression, queryParameters.ToArray());

    
            // The projection stays an IQueryable, so paging or sorting added by the caller is
            // folded into the same database query.
            IQueryable<CondEntPgtos> result = (from entity0 in query 
                                               select new CondEntPgtos()
            { 
                  CondicaoEspecial = entity0.CONDICAO_ESPECIAL, 
                  CondicaoPgto = entity0.CONDICAO_PGTO, 
                  DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
                  DescCondPgto = entity0.DESC_COND_PGTO, 
                  ExclusivoBeltaro = entity0.EXCLUSIVO_BELTARO, 
                  NumeroParcelas = entity0.NUMERO_PARCELAS, 
                  Parcela1 = entity0.PARCELA_1, 
                  Parcela10 = entity0.PARCELA_10, 
                  Parcela11 = entity0.PARCELA_11, 
                  Parcela12 = entity0.PARCELA_12, 
                  Parcela2 = entity0.PARCELA_2, 
                  Parcela3 = entity0.PARCELA_3, 
                  Parcela4 = entity0.PARCELA_4, 
                  Parcela5 = entity0.PARCELA_5, 
                  Parcela6 = entity0.PARCELA_6, 
                  Parcela7 = entity0.PARCELA_7, 
                  Parcela8 = entity0.PARCELA_8, 
                  Parcela9 = entity0.PARCELA_9, 
                  Porcentagem1 = entity0.PORCENTAGEM_1, 
                  Porcentagem10 = entity0.PORCENTAGEM_10, 
                  Porcentagem11 = entity0.PORCENTAGEM_11, 
                  Porcentagem12 = entity0.PORCENTAGEM_12, 
                  Porcentagem2 = entity0.PORCENTAGEM_2, 
                  Porcentagem3 = entity0.PORCENTAGEM_3, 
                  Porcentagem4 = entity0.PORCENTAGEM_4, 
                  Porcentagem5 = entity0.PORCENTAGEM_5, 
                  Porcentagem6 = entity0.PORCENTAGEM_6, 
                  Porcentagem7 = entity0.PORCENTAGEM_7, 
                  Porcentagem8 = entity0.PORCENTAGEM_8, 
                  Porcentagem9 = entity0.PORCENTAGEM_9, 
                  TipoCondicao = entity0.TIPO_CONDICAO
            });

            return result;
        }
        
        /// <summary>
        /// Unlike the query above, this one is marked without side effects.
        /// </summary>
        [Query(HasSideEffects=false)]
        [CondEntPgtosQueryCustomAuthorization]
        [CondEntPgtosQueryCustomAuthorizationAuto]
        public IQueryable<CondEntPgtos> GetJsonCondEntPgtosByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // This method has no inline authorization block. Any check here comes only from its
            // attributes.
            return this.GetCondEntPgtosByEntitySearchNoAssociations(serializedEntitySearch);

        }

    }


}
