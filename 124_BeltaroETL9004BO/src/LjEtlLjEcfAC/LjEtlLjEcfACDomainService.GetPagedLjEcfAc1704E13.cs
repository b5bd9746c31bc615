/*
 * Serves paged, filtered reads of LJ_ECF_AC1704_E13 rows through a domain service. A serialized
 * list of search criteria is turned into an Entity SQL predicate with parameters and applied to
 * the object context. The paged query checks authorization unless the current operation is one of
 * its own paging operations, and skips the check once the instance is marked secure. It then
 * orders and projects the rows and applies a business filter, paging and a search hook, in that
 * order. The counting method applies only the search predicate, and the E14 JSON entry point
 * passes its arguments straight to its paged query.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using System.ComponentModel.DataAnnotations;
using System.Transactions;
using System.Data.Objects;
using System.Data.Objects.SqlClient;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9508.EDM;
using SolsaDex.EDM;

namespace Beltaro.ETL9004.BO.LjEtlLjEcfAC {
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
    public partial class LjEtlLjEcfACDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext {

        [Query(HasSideEffects = true)]
        [LjEcfAc1704E13QueryCustomAuthorizationAuto]
        [LjEcfAc1704E13QueryCustomAuthorization]
        public IQueryable<LjEcfAc1704E13> GetPagedLjEcfAc1704E13(string serializedEntitySearch, int skip, int take) {
            AuthorizationResult authorizeResult;

            if (!this.IsSecure) {
                // Both the operation name and the list are wrapped in commas, so only whole names
                // match; a shorter name such as GetPagedLjEcfAc1704E1 is not a match. If any of
                // the contexts is null, the check runs.
                if (!(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetPagedLjEcfAc1704E13,GetJsonPagedLjEcfAc1704E13,".Contains("," + this.ServiceContext.Operation.Name + ","))) {
                    authorizeResult = new LjEcfAc1704E13QueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizeResult != AuthorizationResult.Allowed) {
                        throw new DomainException(authorizeResult.ErrorMessage);
                    }
                    // Later calls on this instance skip the authorization block.
                    this.IsSecure = true;
                }
            }
            // An empty string gives no criteria, so every row qualifies.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            String entityQueryExpression = string.Empty;
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();
            List<EntitySearch> listEntitySearchAux = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjEcfAc1704E13), true);
            // The "it" alias is the default Entity SQL alias that ObjectQuery.Where expects.
            // Parameter values are collected into objectParameters and passed along with the text.
            listEntitySearchAux.GetEntityQueryExpression(ref entityQueryExpression, objectParameters, "", "it", 0);
            if (entityQueryExpression.IsNullOrEmpty()) {
                // This keeps Where valid when the criteria produce no predicate.
                entityQueryExpression = "true";
            }
            // Ordering on these five columns gives a fixed order, so Skip and Take return
            // consistent pages. In FiltroRep, StringConvert pads the number on the left, hence
            // Trim. For example, with SERIE_ECF A, MF_ADICIONAL B, USUARIO_ECF 3,
            // TOTALIZADOR_PARCIAL T and CRZ 7, it becomes
            // "SERIE_ECF=A{#}MF_ADICIONAL=B{#}USUARIO_ECF=3{#}TOTALIZADOR_PARCIAL=T{#}CRZ=7".
            IQueryable<LjEcfAc1704E13> ljEcfAc1704E13s = this.ObjectContext.LJ_ECF_AC1704_E13.Where(entityQueryExpression, objectParameters.ToArray()).
                OrderBy(entity0 => entity0.CRZ).
                ThenBy(entity0 => entity0.MF_ADICIONAL).
                ThenBy(entity0 => entity0.SERIE_ECF).
                ThenBy(entity0 => entity0.TOTALIZADOR_PARCIAL).
                ThenBy(entity0 => entity0.USUARIO_ECF).
                Select(entity0 => new LjEcfAc1704E13() {
                    Crz = entity0.CRZ,
                    DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                    ImportacaoConcluida = entity0.IMPORTACAO_CONCLUIDA,
                    LxStatusRegistro = entity0.LX_STATUS_REGISTRO,
                    MfAdicional = entity0.MF_ADICIONAL,
                    ModeloEcf = entity0.MODELO_ECF,
                    SerieEcf = entity0.SERIE_ECF,
                    TotalizadorParcial = entity0.TOTALIZADOR_PARCIAL,
                    UsuarioEcf = entity0.USUARIO_ECF,
                    ValorAcumulado = entity0.VALOR_ACUMULADO,
                    FiltroRep = ("SERIE_ECF=" + entity0.SERIE_ECF + "{#}MF_ADICIONAL=" + entity0.MF_ADICIONAL + "{#}USUARIO_ECF=" + SqlFunctions.StringConvert((decimal?)entity0.USUARIO_ECF).Trim() + "{#}TOTALIZADOR_PARCIAL=" + entity0.TOTALIZADOR_PARCIAL + "{#}CRZ=" + entity0.CRZ),
                    TabelaRep = "LJ_ECF_AC1704_E13"
                });
            // The business filter runs before paging, so skip and take count only rows that pass
            // it.
            this.SetLjEcfAc1704E13BusinessFilter(ref ljEcfAc1704E13s, entitySearch);
            ljEcfAc1704E13s = ljEcfAc1704E13s.Skip(skip).Take(take);
            // The hook gets the query after paging, by reference, and may replace it.
            LjEcfAc1704E13.OnSearching(ref ljEcfAc1704E13s, true, entitySearch);
            return ljEcfAc1704E13s;
        }

        [Invoke(HasSideEffects = true)]
        [LjEcfAc1704E13QueryCustomAuthorization]
        [LjEcfAc1704E13QueryCustomAuthorizationAuto]
        public int GetLjEcfAc1704E13Counting(string serializedEntitySearch) {
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            String entityQueryExpression = string.Empty;

            List<ObjectParameter> objectParameters = new List<ObjectParameter>();
            List<EntitySearch> listEntitySearchAux = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjEcfAc1704E13), true);
            listEntitySearchAux.GetEntityQueryExpression(ref entityQueryExpression, objectParameters, "", "it", 0);

            if (entityQueryExpression.IsNullOrEmpty()) {
                entityQueryExpression = "true";
            }
            ObjectQuery<LJ_ECF_AC1704_E13> objectQuery =
                this.ObjectContext.LJ_ECF_AC1704_E13.Where(entityQueryExpression, objectParameters.ToArray());
            // Projecting to a constant counts rows without selecting their columns.
            return objectQuery.Select(entity => 1).Count();
        }

        [Query(HasSideEffects = false)]
        [LjEcfAc1704E14QueryCustomAuthorization]
        [LjEcfAc1704E14QueryCustomAuthorizationAuto]
        public IQueryable<LjEcfAc1704E14> GetJsonPagedLjEcfAc1704E14(string serializedEntitySearch, int skip, int take) {
            // The arguments are passed on unchanged.
            return this.GetPagedLjEcfAc1704E14(serializedEntitySearch, skip, take);
        }
    }
}
