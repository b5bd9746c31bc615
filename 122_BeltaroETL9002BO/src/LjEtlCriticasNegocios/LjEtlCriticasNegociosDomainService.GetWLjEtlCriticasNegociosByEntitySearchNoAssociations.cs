/*
 * Answers a domain-service query that filters W_LJ_ETL_CRITICAS_NEGOCIOS rows by a serialized list
 * of search conditions and projects each row into a WLjEtlCriticasNegocios object, without loading
 * related entities. The method first runs the custom authorization check unless this instance is
 * already marked secure. It then deserializes the conditions, maps their fields to data keys and
 * builds a parameterized Entity SQL predicate. The projected query passes through the business
 * filter and the entity's OnSearching hook before it is returned unexecuted.
 */
namespace Beltaro.ETL9002.BO.LjEtlCriticasNegocios
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.Linq.Expressions;
    using System.Data;
    using System.Data.Objects.DataClasses;
    using System.Transactions;
    using Beltaro.POS9502.EDM;
    using Beltaro.Data;
    using Beltaro.Tools;

    public partial class LjEtlCriticasNegociosDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
    {
        // Consulta a entidade através de um EntitySearch
        [WLjEtlCriticasNegociosQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        [WLjEtlCriticasNegociosQueryCustomAuthorization()]
        public IQueryable<WLjEtlCriticasNegocios> GetWLjEtlCriticasNegociosByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            if (!(this.IsSecure))
            {
                // The explicit check runs only when context is missing or the operation is not one
                // of the two listed names; wrapping both sides in commas stops one name from
                // matching as part of another.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetWLjEtlCriticasNegociosByEntitySearchNoAssociations,GetJsonWLjEtlCriticasNegociosByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult oAuthorizationResult = new WLjEtlCriticasNegociosQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // Only the Allowed instance, compared by reference, lets the call continue;
                    // any other result throws with its own message.
                    if (!(System.Object.ReferenceEquals(oAuthorizationResult, AuthorizationResult.Allowed)))
                    {
                        throw new DomainException(oAuthorizationResult.ErrorMessage);
                    }

                    // Later calls on this same service instance skip the check.
                    this.IsSecure = true;
                }
            }            
            // A null or empty string yields an empty list, meaning no conditions.
            List<EntitySearch> oSearch = ((Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch)) ? new List<EntitySearch>() : Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string sQueryExpression = String.Empty;
            List<ObjectParameter> oParameter = new List<ObjectParameter>();
            // The key-mapped list builds the predicate, while the unmapped oSearch still goes to
            // the business filter and OnSearching below.
            List<EntitySearch> oSearchKey = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(oSearch, typeof(WLjEtlCriticasNegocios), true);
            // "it" is the Entity SQL alias for the current row; parameters referenced in the
            // expression are appended to oParameter.
            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(oSearchKey, ref sQueryExpression, oParameter, "", "it", 0);
            if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(sQueryExpression))
            {
                // With no conditions, "true" gives Where a valid predicate that keeps every row.
                sQueryExpression = "true";
            }
            // Faz a consulta
            ObjectQuery<W_LJ_ETL_CRITICAS_NEGOCIOS> oQuery = this.ObjectContext.W_LJ_ETL_CRITICAS_NEGOCIOS.Where(sQueryExpression, oParameter.ToArray());
            // Transforma o resultado para a entidade
            IQueryable<WLjEtlCriticasNegocios> oResult = oQuery.Select(entity0 => new WLjEtlCriticasNegocios() {
                CfNumero = entity0.CF_NUMERO, 
                CodigoFilial = entity0.CODIGO_FILIAL, 
                CorrigidoErp = entity0.CORRIGIDO_ERP, 
                CorrigidoLoja = entity0.CORRIGIDO_LOJA, 
                Data = entity0.DATA, 
                DataHoraCritica = entity0.DATA_HORA_CRITICA, 
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
                Filial = entity0.FILIAL, 
                GuidEtlCritica = entity0.GUID_ETL_CRITICA, 
                GuidVendaSat = entity0.GUID_VENDA_SAT, 
                IdDocumentoEcf = entity0.ID_DOCUMENTO_ECF, 
                IdEtlTipo = entity0.ID_ETL_TIPO, 
                Idprocesso = entity0.IDPROCESSO, 
                Idsubprocesso = entity0.IDSUBPROCESSO, 
                LancamentoCaixa = entity0.LANCAMENTO_CAIXA, 
                MotivoCritica = entity0.MOTIVO_CRITICA, 
                NfNumero = entity0.NF_NUMERO, 
                Pedido = entity0.PEDIDO, 
                RomaneioProduto = entity0.ROMANEIO_PRODUTO, 
                SerieNf = entity0.SERIE_NF, 
                Terminal = entity0.TERMINAL, 
                TipoRomaneio = entity0.TIPO_ROMANEIO, 
                FiltroRep = "GUID_ETL_CRITICA=" + entity0.GUID_ETL_CRITICA_FILTRO, 
                TabelaRep = "LJ_ETL_CRITICAS_NEGOCIOS"
            });
            // Passed by ref so the filter can replace the query with a narrower one.
            this.SetWLjEtlCriticasNegociosBusinessFilter(ref oResult, oSearch);
            WLjEtlCriticasNegocios.OnSearching(ref oResult, true, oSearch);
            // The query is still deferred and runs only when enumerated.
            return oResult;
        }
    }
}
