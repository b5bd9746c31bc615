/*
 * Serves paged and counted queries over the LJ_FIDELIDADE_PROGRAMA and LJ_FIDELIDADE_PONTO sets of
 * the POS9531 context. Each query takes its filters as a serialized list of EntitySearch, maps
 * field names to data keys and turns them into an Entity SQL where clause with parameters under
 * the alias "it". The paged methods order and project the filtered rows into the BO types and then
 * cut a page with Skip and Take, while the counting methods count the filtered rows directly. The
 * GetJson methods return the paged results unchanged. The paged methods share the instance flag
 * IsSecure, so once one of them passes the auto authorization, later paged calls on the same
 * instance skip it.
 */
#pragma warning disable 1591

using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.POS9531.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlLjFidelidadePrograma
{
    // Implements application logic using the POS9531 context.
    public partial class LjEtlLjFidelidadeProgramaDomainService
    {
        /// <summary>
        /// Returns one page of fidelity programs, ordered by COD_FIDELIDADE_PROGRAMA. The result is
        /// a deferred query that runs only when it is enumerated.
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        [LjFidelidadeProgramaQueryCustomAuthorizationAuto]
        [LjFidelidadeProgramaQueryCustomAuthorization]
        public IQueryable<LjFidelidadePrograma> GetPagedLjFidelidadePrograma(string serializedEntitySearch, int skip, int take)
        {

        //AutoValidateWithCustomAuthorizationAttribute========================================================

            if (!IsSecure)
            {
                // Wrapping the operation name in commas makes the match exact: "GetPaged" becomes
                // ",GetPaged,", which is not in the list. The explicit check is skipped only when
                // the current operation is one of the two listed here. It runs when there is no
                // authorization or service context, or when another operation calls this method.
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (!",GetPagedLjFidelidadePrograma,GetJsonPagedLjFidelidadePrograma,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))) {
                    var result = new LjFidelidadeProgramaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed) {
                        // On denial the DomainException carries the authorization message, and
                        // IsSecure stays false.
                        throw new DomainException(result.ErrorMessage);
                    }
                    // Set only after a successful check, so later paged calls on this instance
                    // skip authorization.
                    IsSecure = true;
                }
            }

        //QueryMethod=========================================================================================

            System.Collections.Generic.List<global::Beltaro.Tools.EntitySearch> filtros = serializedEntitySearch.IsNullOrEmpty() ? new System.Collections.Generic.List<global::Beltaro.Tools.EntitySearch>() : SerializationManager<System.Collections.Generic.List<global::Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);

            // strWhere and lstParam start empty and are filled by GetEntityQueryExpression: the
            // clause through ref and the parameters by adding to the list.
            string strWhere = string.Empty;
            List<System.Data.Objects.ObjectParameter> lstParam = new List<System.Data.Objects.ObjectParameter>();
            // Field names are rewritten to the data keys of LjFidelidadePrograma. The
            // untransformed filtros list is still what the business filter and OnSearching receive
            // below.
            System.Collections.Generic.List<global::Beltaro.Tools.EntitySearch> filtrosTransform = global::Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(
                                                                                    filtros, typeof(Beltaro.ETL9001.BO.LjEtlLjFidelidadePrograma.LjFidelidadePrograma), true);
            ObjectContextExtensions.GetEntityQueryExpression(filtrosTransform, ref strWhere, lstParam, "", "it");

            // With no filters the clause stays empty. Using "true" makes the Where match every row
            // instead of failing on an empty expression.
            if (strWhere.IsNullOrEmpty()) strWhere = "true";
            // LINQ to Entities needs an ordered query before Skip. Ordering by the key also keeps
            // pages from overlapping between calls.
            var qry = this.ObjectContext.LJ_FIDELIDADE_PROGRAMA.Where(strWhere, lstParam.ToArray()).OrderBy(entity0 => entity0.COD_FIDELIDADE_PROGRAMA);

            // FiltroRep is built in SQL from the key. For example, code 12 is converted by
            // StringConvert into a padded string, and Trim turns it into
            // "COD_FIDELIDADE_PROGRAMA=12". TabelaRep holds the table name.
            IQueryable<Beltaro.ETL9001.BO.LjEtlLjFidelidadePrograma.LjFidelidadePrograma> results = qry.Select(entity0 => new Beltaro.ETL9001.BO.LjEtlLjFidelidadePrograma.LjFidelidadePrograma()
            {
                CodFidelidadePrograma = entity0.COD_FIDELIDADE_PROGRAMA, 
				DataFimPontuacao = entity0.DATA_FIM_PONTUACAO, 
				DataFimResgate = entity0.DATA_FIM_RESGATE, 
				DataInicioPontuacao = entity0.DATA_INICIO_PONTUACAO, 
				DataInicioResgate = entity0.DATA_INICIO_RESGATE, 
				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
				DescPrograma = entity0.DESC_PROGRAMA, 
				FormulaPontuacao = entity0.FORMULA_PONTUACAO, 
				FormulaResgate = entity0.FORMULA_RESGATE, 
				LxTipoResgate = entity0.LX_TIPO_RESGATE, 
				QtdeDiasExpiraIxrano = entity0.QTDE_DIAS_EXPIRA_IXRANO, 
				QtdeMultiploResgate = entity0.QTDE_MULTIPLO_RESGATE, 
				ReciboConcessao = entity0.RECIBO_CONCESSAO, 
				ReciboResgate = entity0.RECIBO_RESGATE, 
				SaldoMinimoResgate = entity0.SALDO_MINIMO_RESGATE, 
				FiltroRep= "COD_FIDELIDADE_PROGRAMA=" + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal?)(decimal)entity0.COD_FIDELIDADE_PROGRAMA).Trim(), TabelaRep="LJ_FIDELIDADE_PROGRAMA" }
            );

        //OnSearchingMethod===================================================================================

            SetLjFidelidadeProgramaBusinessFilter(ref results, filtros);
            // Paging is applied after the business filter but before OnSearching, so OnSearching
            // sees a query already limited to the page. For example, skip 20 and take 10 return
            // rows 21 to 30 of the ordered, filtered set.
            results = results.Skip(skip).Take(take);
            LjFidelidadePrograma.OnSearching(ref results, true, filtros);

            return results;
        }

        /// <summary>
        /// Returns GetPagedLjFidelidadePonto unchanged. It differs from that method only in being
        /// declared with HasSideEffects false.
        /// </summary>
        [LjFidelidadePontoQueryCustomAuthorization]
        [QueryAttribute(HasSideEffects = false)]
        [LjFidelidadePontoQueryCustomAuthorizationAuto]
        public IQueryable<LjFidelidadePonto> GetJsonPagedLjFidelidadePonto(string serializedEntitySearch, int skip, int take)
        {
            IQueryable<LjFidelidadePonto> results = this.GetPagedLjFidelidadePonto(serializedEntitySearch, skip, take);
            return results;
        }

        /// <summary>
        /// Returns one page of fidelity points per program and customer. It uses the same
        /// authorization and filter pipeline as the program query.
        /// </summary>
        [LjFidelidadePontoQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = true)]
        [LjFidelidadePontoQueryCustomAuthorization]
        public IQueryable<LjFidelidadePonto> GetPagedLjFidelidadePonto(string serializedEntitySearch, int skip, int take)
        {

        //AutoValidateWithCustomAuthorizationAttribute========================================================

            if (!IsSecure)
            {
                // The same exact-match check applies here, with the operation names of the points
                // queries.
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (!",GetPagedLjFidelidadePonto,GetJsonPagedLjFidelidadePonto,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))) {
                    var result = new LjFidelidadePontoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed) {
                        throw new DomainException(result.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }

        //QueryMethod=========================================================================================

            System.Collections.Generic.List<global::Beltaro.Tools.EntitySearch> filtros = serializedEntitySearch.IsNullOrEmpty() ? new System.Collections.Generic.List<global::Beltaro.Tools.EntitySearch>() : SerializationManager<System.Collections.Generic.List<global::Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);

            string strWhere = string.Empty;
            List<System.Data.Objects.ObjectParameter> lstParam = new List<System.Data.Objects.ObjectParameter>();
            System.Collections.Generic.List<global::Beltaro.Tools.EntitySearch> filtrosTransform = global::Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(
                                                                                    filtros, typeof(Beltaro.ETL9001.BO.LjEtlLjFidelidadePrograma.LjFidelidadePonto), true);
            ObjectContextExtensions.GetEntityQueryExpression(filtrosTransform, ref strWhere, lstParam, "", "it");

            if (strWhere.IsNullOrEmpty()) strWhere = "true";
            // The rows are ordered by program and then by customer, which gives Skip and Take a
            // complete order across both key columns.
            var qry = this.ObjectContext.LJ_FIDELIDADE_PONTO.Where(strWhere, lstParam.ToArray()).OrderBy(entity0 => entity0.COD_FIDELIDADE_PROGRAMA).ThenBy(entity0 => entity0.CODIGO_CLIENTE);

            // The projection copies the point columns only. No FiltroRep or TabelaRep is set for
            // this type.
            IQueryable<Beltaro.ETL9001.BO.LjEtlLjFidelidadePrograma.LjFidelidadePonto> results = qry.Select(entity0 => new Beltaro.ETL9001.BO.LjEtlLjFidelidadePrograma.LjFidelidadePonto()
            {
                CodFidelidadePrograma = entity0.COD_FIDELIDADE_PROGRAMA, 
				CodigoCliente = entity0.CODIGO_CLIENTE, 
				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
				DataUltMovtoPontuacao = entity0.DATA_ULT_MOVTO_PONTUACAO, 
				DataUltMovtoResgate = entity0.DATA_ULT_MOVTO_RESGATE, 
				FilialUltMovtoPontuacao = entity0.FILIAL_ULT_MOVTO_PONTUACAO, 
				FilialUltMovtoResgate = entity0.FILIAL_ULT_MOVTO_RESGATE, 
				SaldoIxrano = entity0.SALDO_IXRANO }
            );

            // Unlike the program query, no business filter or OnSearching step is applied before
            // or after paging.
            results = results.Skip(skip).Take(take);

            return results;
        }

        /// <summary>
        /// Counts the programs that match the same filter string as GetPagedLjFidelidadePrograma.
        /// The body does no IsSecure check, and the business filter and OnSearching are not
        /// applied.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        [LjFidelidadeProgramaQueryCustomAuthorization]
        [LjFidelidadeProgramaQueryCustomAuthorizationAuto]
        public int GetLjFidelidadeProgramaCounting(string serializedEntitySearch)
        {
            System.Collections.Generic.List<global::Beltaro.Tools.EntitySearch> filtros = serializedEntitySearch.IsNullOrEmpty() ? new System.Collections.Generic.List<global::Beltaro.Tools.EntitySearch>() : SerializationManager<System.Collections.Generic.List<global::Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);

            string strWhere = string.Empty;
            List<System.Data.Objects.ObjectParameter> lstParam = new List<System.Data.Objects.ObjectParameter>();
            System.Collections.Generic.List<global::Beltaro.Tools.EntitySearch> filtrosTransform = global::Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(
                                                                                    filtros, typeof(Beltaro.ETL9001.BO.LjEtlLjFidelidadePrograma.LjFidelidadePrograma), true);
            ObjectContextExtensions.GetEntityQueryExpression(filtrosTransform, ref strWhere, lstParam, "", "it");
            // An empty clause again becomes "true", so with no filters the method counts the whole
            // table.
            if (strWhere.IsNullOrEmpty()) strWhere = "true";
            
            // No ordering is applied, because Count does not depend on order.
            var qry = this.ObjectContext.LJ_FIDELIDADE_PROGRAMA.Where(strWhere, lstParam.ToArray());
            // Count runs the query at once and returns an int, unlike the deferred paged results.
            var counting = qry.Select(entity => 1).Count();
            return counting;
        }

        /// <summary>
        /// Counts fidelity point rows matching the filter string. The field names are mapped
        /// against the LjFidelidadePonto type.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        [LjFidelidadePontoQueryCustomAuthorization]
        [LjFidelidadePontoQueryCustomAuthorizationAuto]
        public int GetLjFidelidadePontoCounting(string serializedEntitySearch)
        {
            System.Collections.Generic.List<global::Beltaro.Tools.EntitySearch> filtros = serializedEntitySearch.IsNullOrEmpty() ? new System.Collections.Generic.List<global::Beltaro.Tools.EntitySearch>() : SerializationManager<System.Collections.Generic.List<global::Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);

            string strWhere = string.Empty;
            List<System.Data.Objects.ObjectParameter> lstParam = new List<System.Data.Objects.ObjectParameter>();
            System.Collections.Generic.List<global::Beltaro.Tools.EntitySearch> filtrosTransform = global::Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(
                                                                                    filtros, typeof(Beltaro.ETL9001.BO.LjEtlLjFidelidadePrograma.LjFidelidadePonto), true);
            ObjectContextExtensions.GetEntityQueryExpression(filtrosTransform, ref strWhere, lstParam, "", "it");
            if (strWhere.IsNullOrEmpty()) strWhere = "true";
            
            // No ordering is applied, because the count does not depend on it.
            var qry = this.ObjectContext.LJ_FIDELIDADE_PONTO.Where(strWhere, lstParam.ToArray());
            var counting = qry.Select(entity => 1).Count();
            return counting;
        }

        /// <summary>
        /// Returns the result of GetPagedLjEtlRepositorio for the same arguments, unchanged.
        /// </summary>
        [LjEtlRepositorioQueryCustomAuthorization]
        [QueryAttribute(HasSideEffects = false)]
        [LjEtlRepositorioQueryCustomAuthorizationAuto]
        public IQueryable<LjEtlRepositorio> GetJsonPagedLjEtlRepositorio(string serializedEntitySearch, int skip, int take)
        {
            IQueryable<LjEtlRepositorio> results = this.GetPagedLjEtlRepositorio(serializedEntitySearch, skip, take);
            return results;
        }        
    }
}
#pragma warning restore 1591
