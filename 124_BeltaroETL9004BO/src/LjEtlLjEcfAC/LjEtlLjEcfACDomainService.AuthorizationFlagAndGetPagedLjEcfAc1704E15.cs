/*
 * Returns one page of LJ_ECF_AC1704_E15 rows projected into LjEcfAc1704E15 objects. Unless
 * IsSecure is already set, the query first runs the auto authorization attribute itself. It then
 * turns serialized search criteria into a string predicate with parameters, orders the rows by
 * five columns, and projects them. A business filter hook runs before Skip/Take and the
 * OnSearching hook runs after it. IsSecure is shared instance state: once a check passes, later
 * calls on the same service instance skip it.
 */
namespace Beltaro.ETL9004.BO.LjEtlLjEcfAC {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Objects;
    using System.Data.Objects.SqlClient;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Tools;
    using Beltaro.POS9508.EDM;
    using Beltaro.Data;

    [LjEtlLjEcfACDomainServiceCustomAuthorization]
    [EnableClientAccess()]
    public partial class LjEtlLjEcfACDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext {
        /// <summary>
        /// When true, GetPagedLjEcfAc1704E15 skips its own authorization check; in this code it is
        /// only set after Authorize returns Allowed.
        /// </summary>
        public Boolean IsSecure { get; set; }

        #region GetPaged Methods

        /// <summary>
        /// Retorna um conjunto de LjEcfAc1704E15 filtrado por uma busca e respeitando uma paginação.
        /// </summary>
        /// <param name="skip">Quantidade de registros que devem ser ignorados.</param>
        /// <param name="take">Quantidade de registros que devem ser retornados.</param>
        /// <returns>Um conjunto de LjEcfAc1704E15.</returns>
        [Query(HasSideEffects = true)]
        [LjEcfAc1704E15QueryCustomAuthorizationAuto]
        [LjEcfAc1704E15QueryCustomAuthorization]
        public IQueryable<LjEcfAc1704E15> GetPagedLjEcfAc1704E15(string serializedEntitySearch, int skip, int take) {
            if (!IsSecure) {
                // The manual check is skipped only when the current operation is
                // GetPagedLjEcfAc1704E15 or GetJsonPagedLjEcfAc1704E15. It runs when either
                // context is missing or the method is reached under any other operation name.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !new String[] { "GetPagedLjEcfAc1704E15", "GetJsonPagedLjEcfAc1704E15" }.Contains(this.ServiceContext.Operation.Name)) {
                    var authorized = new LjEcfAc1704E15QueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorized != AuthorizationResult.Allowed) {
                        // A refusal surfaces as a DomainException with the attribute's message, so
                        // no query is built.
                        throw new DomainException(authorized.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }

            // A null or empty string means no criteria. This raw list, not the remapped one, is
            // what the business filter and OnSearching receive.
            List<EntitySearch> serializedDeserialize = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereClausule = String.Empty;
            var parameterCollection = new List<ObjectParameter>();
            // Only this list, remapped against the LjEcfAc1704E15 type, feeds the where clause.
            List<EntitySearch> entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(serializedDeserialize, typeof(LjEcfAc1704E15), true);
            // Fills whereClausule by ref and appends the matching ObjectParameter values to
            // parameterCollection.
            ObjectContextExtensions.GetEntityQueryExpression(entitySearch, ref whereClausule, parameterCollection);
            if (whereClausule.IsNullOrEmpty()) {
                // The string Where needs a predicate, so "true" keeps every row when no criteria
                // were given.
                whereClausule = "true";
            }
            // The five-column ordering gives a fixed row order for Skip/Take. StringConvert lets
            // the numeric USUARIO_ECF and ITEM become strings inside SQL but pads them, so Trim is
            // needed; for USUARIO_ECF 3 the segment reads "USUARIO_ECF=3".
            var query = this.ObjectContext.LJ_ECF_AC1704_E15.Where(whereClausule, parameterCollection.ToArray()).OrderBy(entity0 => entity0.COO).ThenBy(entity0 => entity0.ITEM).ThenBy(entity0 => entity0.MF_ADICIONAL).ThenBy(entity0 => entity0.SERIE_ECF).ThenBy(entity0 => entity0.USUARIO_ECF).Select(entity0 => new LjEcfAc1704E15 {
                AcresItem = entity0.ACRES_ITEM,
                CancAcrescItem = entity0.CANC_ACRESC_ITEM,
                Ccf = entity0.CCF_,
                CodigoFilial = entity0.CODIGO_FILIAL,
                CodProdutoCupom = entity0.COD_PRODUTO_CUPOM,
                Coo = entity0.COO,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                DecimaisQtde = entity0.DECIMAIS_QTDE,
                DecimaisValorUnit = entity0.DECIMAIS_VALOR_UNIT,
                DescontoItem = entity0.DESCONTO_ITEM,
                DescProdCupom = entity0.DESC_PROD_CUPOM,
                Iat = entity0.IAT,
                IdDocumentoEcf = entity0.ID_DOCUMENTO_ECF,
                ImportacaoConcluida = entity0.IMPORTACAO_CONCLUIDA,
                Item = entity0.ITEM,
                ItemCancelado = entity0.ITEM_CANCELADO,
                LxHash = entity0.LX_HASH,
                LxStatusRegistro = entity0.LX_STATUS_REGISTRO,
                MfAdicional = entity0.MF_ADICIONAL,
                ModeloEcf = entity0.MODELO_ECF,
                ProducaoPropria = entity0.PRODUCAO_PROPRIA,
                Qtde = entity0.QTDE,
                QtdeCanc = entity0.QTDE_CANC,
                SerieEcf = entity0.SERIE_ECF,
                Totalizador = entity0.TOTALIZADOR,
                Unidade = entity0.UNIDADE,
                UsuarioEcf = entity0.USUARIO_ECF,
                ValorCanc = entity0.VALOR_CANC,
                ValorTotalLiqItem = entity0.VALOR_TOTAL_LIQ_ITEM,
                ValorUnit = entity0.VALOR_UNIT,
                FiltroRep = (("SERIE_ECF=" + entity0.SERIE_ECF) + "{#}MF_ADICIONAL=" + entity0.MF_ADICIONAL) + "{#}USUARIO_ECF=" + SqlFunctions.StringConvert((Nullable<decimal>)(decimal)entity0.USUARIO_ECF).Trim() + "{#}COO=" + entity0.COO + "{#}ITEM=" + SqlFunctions.StringConvert((Nullable<decimal>)(decimal)entity0.ITEM).Trim(),
                TabelaRep = "LJ_ECF_AC1704_E15"
            });
            // The business filter gets the query by ref before paging and OnSearching after it, so
            // each may replace it with one that wraps the set it gets.
            SetLjEcfAc1704E15BusinessFilter(ref query, serializedDeserialize);
            // Paging runs after the business filter. For example, skip 20 and take 10 yields rows
            // 21 to 30 of the filtered, ordered set.
            query = query.Skip(skip).Take(take);
            // OnSearching works on the already paged query, so any rows it removes shrink the page
            // instead of being refilled.
            LjEcfAc1704E15.OnSearching(ref query, true, serializedDeserialize);
            return query;
        }

        #endregion
    }
}
