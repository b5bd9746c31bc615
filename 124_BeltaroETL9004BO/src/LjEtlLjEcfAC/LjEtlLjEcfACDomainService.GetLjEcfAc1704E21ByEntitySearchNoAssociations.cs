/*
 * Serves a query that decodes serialized search criteria, turns them into an Entity SQL filter
 * over the LJ_ECF_AC1704_E21 set and projects matching rows into LjEcfAc1704E21 objects. An
 * authorization check runs first unless IsSecure is already set or the current operation is one of
 * the two listed names. The projected query is then passed by ref to
 * SetLjEcfAc1704E21BusinessFilter and LjEcfAc1704E21.OnSearching, so either may replace it before
 * it is returned.
 */
namespace Beltaro.ETL9004.BO.LjEtlLjEcfAC
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Data.EntityClient;
    using System.Data.Objects.SqlClient;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices;
    using Beltaro.Business.Tools;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.POS9508.EDM;
    using SolsaDex.EDM;
	using Beltaro.POS9502.EDM;
	using Beltaro.POS9503.EDM;
	using Beltaro.POS9531.EDM;
    
    
    public partial class LjEtlLjEcfACDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        [LjEcfAc1704E21QueryCustomAuthorizationAuto()]
        [LjEcfAc1704E21QueryCustomAuthorization()]
        [QueryAttribute(HasSideEffects=true)]
        public IQueryable<LjEcfAc1704E21> GetLjEcfAc1704E21ByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            AuthorizationResult result;
            if (!IsSecure)
            {
                // The check runs when any context is missing or the operation name is not in the
                // list; wrapping the name in commas makes only whole-name matches count.
                if (((AuthorizationContext == null) 
                            || ((ServiceContext == null) 
                            || ((ServiceContext.Operation == null) 
                            || !",GetLjEcfAc1704E21ByEntitySearchNoAssociations,GetJsonLjEcfAc1704E21ByEntitySearchNoAssociations,".Contains("," 
                            + (ServiceContext.Operation.Name + ","))))))
                {
                    result = new LjEcfAc1704E21QueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((result != AuthorizationResult.Allowed))
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    // Later calls on this instance skip the check.
                    IsSecure = true;
                }
            }
            // A null or empty string means no criteria, so every row matches.
            List<Beltaro.Tools.EntitySearch> beltaroEntitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch));
            string whereClause = string.Empty;
            List<ObjectParameter> entityParameters = new List<ObjectParameter>();
            // The rewritten list builds the clause, while the undecoded-from list
            // beltaroEntitySearch is what the business filter and OnSearching receive.
            List<Beltaro.Tools.EntitySearch> entitySearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(beltaroEntitySearch, 
                    typeof(LjEcfAc1704E21), true);
            // Fills whereClause and entityParameters by ref, with "it" as the Entity SQL alias for
            // each row.
            entitySearch.GetEntityQueryExpression(ref whereClause, entityParameters, "", "it", 0);
            if (whereClause.IsNullOrEmpty())
            {
                // Where needs a valid predicate, so "true" selects all rows when the criteria
                // produce no clause.
                whereClause = "true";
            }
            ObjectQuery<LJ_ECF_AC1704_E21> q = this.ObjectContext.LJ_ECF_AC1704_E21.Where(whereClause, entityParameters.ToArray());
            // FiltroRep joins five key columns with "{#}"; StringConvert right-justifies the
            // number in padding, hence Trim, so USUARIO_ECF 7 gives "USUARIO_ECF=7" rather than
            // "USUARIO_ECF=         7".
            IQueryable<LjEcfAc1704E21> _result = q.Select(entity0 => new LjEcfAc1704E21
            {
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
                FiltroRep = ((("SERIE_ECF=" + entity0.SERIE_ECF) 
                            + ("{#}MF_ADICIONAL=" + entity0.MF_ADICIONAL)) 
                            + ("{#}USUARIO_ECF=" + (SqlFunctions.StringConvert(((decimal?)((decimal)(entity0.USUARIO_ECF))))).Trim()) 
                            + ("{#}COO=" + entity0.COO) 
                            + ("{#}PARCELA=" + entity0.PARCELA)),
                TabelaRep = "LJ_ECF_AC1704_E21"
            });
            SetLjEcfAc1704E21BusinessFilter(ref _result, beltaroEntitySearch);
            LjEcfAc1704E21.OnSearching(ref _result, true, beltaroEntitySearch);
            // The query is not run here; it executes when the caller enumerates it.
            return _result;
        }
    }
}
