/*
 * Filters the LJ_ETL_CRITICAS_NEGOCIOS rows by a serialized list of search criteria and maps each
 * row into a LjEtlCriticasNegocios object. Before querying, the main method makes sure
 * authorization has run. If IsSecure is not yet set and the call does not come through one of its
 * two listed operations, it runs the automatic authorization attribute itself. The criteria are
 * then deserialized and turned into an Entity SQL predicate with matching parameters, which filter
 * the object context's entity set. A JSON-named query hands its serialized string to the
 * no-associations variant.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Data.EntityClient;
using System.Data.Metadata.Edm;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.ETL9002.BO.LjEtlCriticasNegocios
{
    // Implements queries, changeset processing, and the authorization for LjEtlCriticasNegocios.
    public partial class LjEtlCriticasNegociosDomainService : LinqToEntitiesDomainService<Beltaro.POS9502.EDM.POS9502>, Beltaro.Data.IDataServiceContext
    {
        #region Consultas

        [LjEtlCriticasNegociosQueryCustomAuthorization(), LjEtlCriticasNegociosQueryCustomAuthorizationAuto(), QueryAttribute(HasSideEffects = true)]
        public IQueryable<LjEtlCriticasNegocios> GetLjEtlCriticasNegociosByEntitySearch(string serializedEntitySearch)
        {
            if (!IsSecure)
            {
                // The operation name is wrapped in commas and looked up in a comma-delimited list,
                // so only whole names match. For example,
                // ",GetLjEtlCriticasNegociosByEntitySearchX," is not found and forces the check. A
                // missing authorization or service context also forces it.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetLjEtlCriticasNegociosByEntitySearch,GetJsonLjEtlCriticasNegociosByEntitySearch,".Contains(string.Concat(",", ServiceContext.Operation.Name, ",")))
                {
                    // Runs the automatic authorization check explicitly when the method is not reached
                    // through one of the listed operations; any result other than Allowed aborts
                    // the query with its error message.
                    AuthorizationResult authorizationResult = new LjEtlCriticasNegociosQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    // Marks this service instance as checked, so later calls skip the whole
                    // authorization block.
                    IsSecure = true;
                }
            }

            // A null or empty string gives an empty criteria list, which means no filter.
            List<EntitySearch> entitySearchList = string.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string expressionWhere = string.Empty;
            List<ObjectParameter> objectParameterList = new List<ObjectParameter>();
            // Adjusts the criteria's field references against the LjEtlCriticasNegocios type
            // before the expression is built.
            List<EntitySearch> entitySearchListTmp = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjEtlCriticasNegocios), true);
            // Fills expressionWhere by reference and appends the ObjectParameters it refers to.
            // The predicate text and the parameter list must stay in step.
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchListTmp, ref expressionWhere, objectParameterList);

            // With no criteria the builder leaves the predicate empty.
            if (expressionWhere.IsNullOrEmpty())
            {
                // A constant true predicate lets the string-based Where run and return every row.
                expressionWhere = "true";
            }

            // Entity SQL Where with the collected parameters. The database is not queried here.
            var ljEtlCriticasNegocios = this.ObjectContext.LJ_ETL_CRITICAS_NEGOCIOS.Where(expressionWhere, objectParameterList.ToArray());
            // The projection stays deferred, so the caller's enumeration or further composition
            // decides when and how the query executes.
            var result = ljEtlCriticasNegocios.Select(o1 => new LjEtlCriticasNegocios
                {
                    CfNumero = o1.CF_NUMERO,
                    CodigoFilial = o1.CODIGO_FILIAL,
                    CorrigidoErp = o1.CORRIGIDO_ERP,
                    CorrigidoLoja = o1.CORRIGIDO_LOJA,
                    Data = o1.DATA,
                    DataHoraCritica = o1.DATA_HORA_CRITICA,
                    DataParaTransferencia = o1.DATA_PARA_TRANSFERENCIA,
                    Filial = o1.FILIAL,
                    GuidEtlCritica = o1.GUID_ETL_CRITICA,
                    GuidVendaSat = o1.GUID_VENDA_SAT,
                    IdDocumentoEcf = o1.ID_DOCUMENTO_ECF,
                    IdEtlTipo = o1.ID_ETL_TIPO,
                    Idprocesso = o1.IDPROCESSO,
                    Idsubprocesso = o1.IDSUBPROCESSO,
                    LancamentoCaixa = o1.LANCAMENTO_CAIXA,
                    MotivoCritica = o1.MOTIVO_CRITICA,
                    NfNumero = o1.NF_NUMERO,
                    Pedido = o1.PEDIDO,
                    RomaneioProduto = o1.ROMANEIO_PRODUTO,
                    SerieNf = o1.SERIE_NF,
                    Terminal = o1.TERMINAL,
                    TipoRomaneio = o1.TIPO_ROMANEIO
                });

            return result;

        }

        #endregion

        #region CustomConsultas

                /// <summary>
                /// Unlike the main query, this one is marked without side effects, and it passes
                /// the same serialized criteria through unchanged.
                /// </summary>
                [LjEtlCriticasNegociosQueryCustomAuthorization(), LjEtlCriticasNegociosQueryCustomAuthorizationAuto(), QueryAttribute(HasSideEffects = false)]
        public IQueryable<LjEtlCriticasNegocios> GetJsonLjEtlCriticasNegociosByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetLjEtlCriticasNegociosByEntitySearchNoAssociations(serializedEntitySearch);
        }
        #endregion
    }
}
