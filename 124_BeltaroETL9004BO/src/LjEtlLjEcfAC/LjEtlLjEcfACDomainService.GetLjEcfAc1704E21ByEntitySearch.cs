/*
 * Turns a serialized list of search criteria into a filtered, projected query over the
 * LJ_ECF_AC1704_E21 table. The search method first runs an authorization check, then deserializes
 * the criteria and builds an Entity SQL filter with parameters. It projects each row into
 * LjEcfAc1704E21 along with replication key text, and the business filter and the entity's
 * OnSearching hook may then reshape the query. The JSON NoAssociations method passes its input
 * straight to a sibling query.
 */
namespace Beltaro.ETL9004.BO.LjEtlLjEcfAC
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Data.SqlClient;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.Business.Tools;
    using System.Collections.Generic;
    using Beltaro.POS9508.EDM;
    using System.Data.Objects.SqlClient;


    // Implements application logic using the POS9508 context.
    public partial class LjEtlLjEcfACDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        [Query(HasSideEffects = true)]
        [LjEcfAc1704E21QueryCustomAuthorization]
        [LjEcfAc1704E21QueryCustomAuthorizationAuto]
        public IQueryable<LjEcfAc1704E21> GetLjEcfAc1704E21ByEntitySearch(string serializedEntitySearch)
        {

            // IsSecure is instance state shared across calls: once a check passes it is set, and
            // later calls on the same service instance skip this whole block.
            if (!this.IsSecure)
            {
                // The explicit check runs when context or operation data is missing, or when the
                // operation is not one of the two listed names. Wrapping the name in commas makes
                // this a whole-name match, so a name that is only part of a listed name does not
                // match.
                if ((this.AuthorizationContext == null) ||
                    (this.ServiceContext == null) ||
                    (this.ServiceContext.Operation == null) ||
                    (!",GetLjEcfAc1704E21ByEntitySearch,GetJsonLjEcfAc1704E21ByEntitySearch,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ","))))
                {

                    AuthorizationResult authorizationResult = new LjEcfAc1704E21QueryCustomAuthorizationAutoAttribute().Authorize(this);

                    // Any result other than Allowed throws a DomainException with that result's
                    // message before any query is built.
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);

                    this.IsSecure = true;

                }
            }


            // Null or empty input becomes an empty criteria list, so deserialization is only
            // attempted on real text.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string filterString = string.Empty;
            List<ObjectParameter> parameterList = new List<ObjectParameter>();
            // Criteria field names are first mapped for this entity type. The call then fills
            // filterString and parameterList by reference, using "it", the alias Entity SQL gives
            // the current row.
            ObjectContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjEcfAc1704E21), true), ref filterString, parameterList, "", "it", 0);
            if (filterString.IsNullOrEmpty())
            {
                // With no criteria, the predicate "true" makes Where keep every row.
                filterString = "true";
            }
            var objectQuery = this.ObjectContext.LJ_ECF_AC1704_E21.Where(filterString, parameterList.ToArray());
            IQueryable<LjEcfAc1704E21> @return = from entity0 in objectQuery
                                                 select new LjEcfAc1704E21()
                                                 {
                                                     // FiltroRep joins the key columns as NAME=value
                                                     // pairs separated by "{#}". USUARIO_ECF goes through
                                                     // SqlFunctions.StringConvert so the conversion can
                                                     // run in the database. That function right-pads to a
                                                     // fixed width, so Trim is needed: a value of 7
                                                     // yields "USUARIO_ECF=7" instead of a padded value.
                                                     Ccf = entity0.CCF,
                                                     CodigoFilial = entity0.CODIGO_FILIAL,
                                                     Coo = entity0.COO,
                                                     DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                                                     EstornoPgto = entity0.ESTORNO_PGTO,
                                                     Gnf = entity0.GNF,
                                                     IdDocumentoEcf = entity0.ID_DOCUMENTO_ECF,
                                                     ImportacaoConcluida = entity0.IMPORTACAO_CONCLUIDA,
                                                     LxHash = entity0.LX_HASH,
                                                     LxStatusRegistro = entity0.LX_STATUS_REGISTRO,
                                                     MfAdicional = entity0.MF_ADICIONAL,
                                                     ModeloEcf = entity0.MODELO_ECF,
                                                     Pagamento = entity0.PAGAMENTO,
                                                     Parcela = entity0.PARCELA,
                                                     SerieEcf = entity0.SERIE_ECF,
                                                     UsuarioEcf = entity0.USUARIO_ECF,
                                                     ValorEstornado = entity0.VALOR_ESTORNADO,
                                                     ValorPago = entity0.VALOR_PAGO,
                                                     FiltroRep = "SERIE_ECF=" + entity0.SERIE_ECF + "{#}MF_ADICIONAL=" + entity0.MF_ADICIONAL + "{#}USUARIO_ECF=" + SqlFunctions.StringConvert((Nullable<decimal>)((decimal)(short)entity0.USUARIO_ECF)).Trim() + "{#}COO=" + entity0.COO + "{#}PARCELA=" + entity0.PARCELA,
                                                     TabelaRep = "LJ_ECF_AC1704_E21"
                                                 } ;
            // Both calls take the query by ref and may replace it. They run after the projection,
            // so they work on LjEcfAc1704E21 members rather than table columns.
            this.SetLjEcfAc1704E21BusinessFilter(ref @return, entitySearchList);
            LjEcfAc1704E21.OnSearching(ref @return, false, entitySearchList);

            // The query is deferred and only runs against the database when the caller enumerates
            // it.
            return @return;
        }

        [Query(HasSideEffects = false)]
        [LjEcfAc1704E21QueryCustomAuthorizationAuto]
        [LjEcfAc1704E21QueryCustomAuthorization]
        public IQueryable<LjEcfAc1704E21> GetJsonLjEcfAc1704E21ByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // The criteria string is passed unchanged, so the null and empty handling is whatever
            // the called method does.
            return this.GetLjEcfAc1704E21ByEntitySearchNoAssociations(serializedEntitySearch);
        }
    }
}
