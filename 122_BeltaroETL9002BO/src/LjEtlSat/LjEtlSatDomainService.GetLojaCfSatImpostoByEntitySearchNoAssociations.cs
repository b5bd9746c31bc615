/*
 * Exposes a domain-service query that returns LOJA_CF_SAT_IMPOSTO rows as LojaCfSatImposto
 * objects, filtered by a serialized list of EntitySearch criteria. When the call does not come
 * through a recognized operation context, it first runs the generated authorization by hand. It
 * then turns the criteria into an Entity SQL predicate with parameters and projects each matching
 * row into a new object.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.POS9502.EDM;
using Beltaro.POS9522.EDM;
using Beltaro.Tools;
using System.Reflection.Emit;
using System.CodeDom.Compiler;
using System.Data.Objects.DataClasses;
using SolsaDex.EDM;
using System.ComponentModel.DataAnnotations;
using Beltaro.Business.Tools;

namespace Beltaro.ETL9002.BO.LjEtlSat
{
    using POS9502 = Beltaro.POS9502.EDM.POS9502;
    //Service
    public partial class LjEtlSatDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
    {
        /// <summary>
        /// HasSideEffects makes RIA Services send this query as a POST, so the serialized search
        /// string goes in the request body rather than the URL.
        /// </summary>
        [Query(HasSideEffects = true)]
        //Aplicando codigo de autorização automática.
        [LojaCfSatImpostoQueryCustomAuthorization()]
        [LojaCfSatImpostoQueryCustomAuthorizationAuto()]
        public IQueryable<LojaCfSatImposto> GetLojaCfSatImpostoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // IsSecure is set only after a successful manual check, so later calls on the same
            // service instance skip it.
            if (!IsSecure)
            {
                // the [LojaCfSatImpostoQueryCustomAuthorization()] is triggered by the trace listener Beltaro.Business.Tools.LogTraceListener.LogTraceListener
                // but when the DAL is tested, the LogTraceListener is not triggered once the query is executed,
                // so, we test the authorization in the next lines in order to force the generated validation to be executed.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !(",GetLojaCfSatImpostoByEntitySearchNoAssociations,GetJsonLojaCfSatImpostoByEntitySearchNoAssociations,").Contains(String.Concat(",", ServiceContext.Operation.Name, ",")))
                {
                    // Runs when any context is missing or the operation name is not in the list.
                    // For example, the operation name
                    // GetLojaCfSatImpostoByEntitySearchNoAssociations becomes
                    // ",GetLojaCfSatImpostoByEntitySearchNoAssociations,", which is found, so this
                    // block is skipped.
                    AuthorizationResult authorizationResult = new LojaCfSatImpostoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        // A refused authorization stops the query before any filter is built.
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }


            // A null or empty string yields an empty criteria list, which leaves the filter empty
            // and so returns every row.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            String sqlFilter = String.Empty;
            // GetEntityQueryExpression fills both sqlFilter, through ref, and this list, so they
            // must stay paired when passed to Where.
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();

            // Retirando campos com DataKey
            List<EntitySearch> entitySearchWhereWithoutDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaCfSatImposto), true); // Incluindo a tradução para o SGDB.


            // Pega o filtro completo baseado na Entity
            entitySearchWhereWithoutDataKey.GetEntityQueryExpression(ref sqlFilter, objectParameters);

            if (sqlFilter.IsNullOrEmpty())
            {
                // Where needs a predicate, so the literal true stands in for no criteria and
                // matches all rows.
                sqlFilter = "true";
            }
            var construtorEntidadeSqlFilter = ObjectContext.LOJA_CF_SAT_IMPOSTO.Where(sqlFilter, objectParameters.ToArray());

            // Only the scalar columns listed here are copied into each new LojaCfSatImposto, and
            // no related entities are loaded.
            var construtorEntidadeSqlFilterSqlSelect =
                construtorEntidadeSqlFilter.Select(entity0 => new LojaCfSatImposto()
                {
                    AgregaAposDesconto = entity0.AGREGA_APOS_DESCONTO, 
                    AgregaAposEncargo = entity0.AGREGA_APOS_ENCARGO, 
                    BaseImposto = entity0.BASE_IMPOSTO, 
                    BaseImpostoLf = entity0.BASE_IMPOSTO_LF, 
                    CodigoFilial = entity0.CODIGO_FILIAL, 
                    DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
                    IdImposto = entity0.ID_IMPOSTO, 
                    IdLojaCfSat = entity0.ID_LOJA_CF_SAT, 
                    Incidencia = entity0.INCIDENCIA, 
                    ItemImpressao = entity0.ITEM_IMPRESSAO, 
                    LxStatusRegistro = entity0.LX_STATUS_REGISTRO, 
                    SubItemTamanho = entity0.SUB_ITEM_TAMANHO, 
                    TaxaImposto = entity0.TAXA_IMPOSTO, 
                    TaxaImpostoLf = entity0.TAXA_IMPOSTO_LF, 
                    ValorContabil = entity0.VALOR_CONTABIL, 
                    ValorImposto = entity0.VALOR_IMPOSTO, 
                    ValorImpostoIsento = entity0.VALOR_IMPOSTO_ISENTO, 
                    ValorImpostoLf = entity0.VALOR_IMPOSTO_LF, 
                    ValorImpostoNaoTributavel = entity0.VALOR_IMPOSTO_NAO_TRIBUTAVEL, 
                    ValorImpostoOutros = entity0.VALOR_IMPOSTO_OUTROS
                });

            // The query is deferred, so the database is hit only when the caller or framework
            // enumerates it.
            return construtorEntidadeSqlFilterSqlSelect;
        }
    }
}
