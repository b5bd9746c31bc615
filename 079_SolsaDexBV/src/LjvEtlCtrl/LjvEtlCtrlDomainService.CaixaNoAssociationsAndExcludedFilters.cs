/*
 * Builds flat, navigation-free queries over till sessions and their closing entries, and lists
 * which of their columns have filtering switched off in the entity model. Both query methods share
 * one pattern: a manual authorization check guarded by the instance-wide IsSecure flag, then a
 * projection from the database set into a DTO, then a deferred IQueryable. The first successful
 * manual check sets IsSecure, so later calls on the same service instance skip authorization
 * entirely. GetExcludedFilters reads the model's disabled-filter list for four tables and turns
 * matching columns into "Entity|Name" keys.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using SolsaDex.BM;
namespace SolsaDex.BV.LjvEtlCtrl
{
    using Beltaro.LinqExtensions;
    using Beltaro.Data;
    using ST = System.Transactions;
	using System.ServiceModel.DomainServices.Server;
	using System.ServiceModel.DomainServices.Hosting;
	using Beltaro.Tools;
	using System.ServiceModel.DomainServices;
	using System.Data.Entity.Core.Objects;
	using SolsaDex.BV;
	using System.Transactions;
	using System.Linq.Expressions;
	using System.Data.Entity;
    public partial class LjvEtlCtrlDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Returns till sessions as LjvCaixaCtrl DTOs with no navigation properties, taking
        /// IdControle from the joined LJV_CTRL row instead of a column of the session table.
        /// </summary>
        [LjvCaixaCtrlQueryCustomAuthorizationAuto]
        [IgnoreAttribute]    
        public IQueryable<LjvCaixaCtrl> GetLjvCaixaCtrlNoAssociations()
        {
			#region SecurityCheck

			// The manual check runs only when the service is not already secured and the call did
			// not arrive as the framework operation of this exact name, for example when another
			// method calls it directly; a framework call with a matching operation name skips the
			// check entirely.
			if (this.IsSecure == false && (this.AuthorizationContext == null ||
				this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLjvCaixaCtrlNoAssociations"))
			{
				// The attribute's Authorize is invoked by hand with this service; any result other
				// than Allowed aborts with a DomainException carrying that result's message.
				AuthorizationResult resultSecurity11356 = new LjvCaixaCtrlQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (resultSecurity11356 != AuthorizationResult.Allowed)
					throw new DomainException(resultSecurity11356.ErrorMessage);
				// Marking the instance secure means every later query on this service instance
				// skips the check, including the other NoAssociations method.
				this.IsSecure = true;
			}			

			#endregion SecurityCheck	

			ExtendedDbSet<LJV_CAIXA_CTRL> LJV_CAIXA_CTRLSet = this.DbContext.LJV_CAIXA_CTRL;
			
			// When HasGpeconControl is false the Where condition is always true and every row
			// passes; otherwise only sessions whose control row has ID_GPECON equal to
			// DbContext.IdGpecon are kept.
			var query = LJV_CAIXA_CTRLSet
				.Select(entity0=>new{entity0, entity0Al1 = entity0.LJV_CTRL})
				.Where(h=>HasGpeconControl==false||h.entity0Al1.ID_GPECON==this.DbContext.IdGpecon)
				.Select(h=>new LjvCaixaCtrl
				{
					DataHoraAbertura = h.entity0.DATA_HORA_ABERTURA,
					DataHoraFechamento = h.entity0.DATA_HORA_FECHAMENTO,
					IdCaixaCtrl = h.entity0.ID_CAIXA_CTRL,
					IdControle = h.entity0Al1.ID_CONTROLE,
					IdGerentePeriodo = h.entity0.ID_GERENTE_PERIODO,
					IdOperadorCaixa = h.entity0.ID_OPERADOR_CAIXA,
					IdTerminal = h.entity0.ID_TERMINAL,
					LxAplicacaoExterna = h.entity0.LX_APLICACAO_EXTERNA
				});

			// Nothing has run against the database yet; callers can still compose filters, paging
			// or ordering before enumeration translates the whole chain into one query.
			return query;		
        }

        /// <summary>
        /// Returns closing entries as LjvCaixaFechamento DTOs, each tied to its session through the
        /// navigated LJV_CAIXA_CTRL row.
        /// </summary>
        [LjvCaixaFechamentoQueryCustomAuthorizationAuto]
        [IgnoreAttribute]    
        public IQueryable<LjvCaixaFechamento> GetLjvCaixaFechamentoNoAssociations()
        {
			#region SecurityCheck

			if (this.IsSecure == false && (this.AuthorizationContext == null ||
				this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLjvCaixaFechamentoNoAssociations"))
			{
				AuthorizationResult resultSecurity11356 = new LjvCaixaFechamentoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (resultSecurity11356 != AuthorizationResult.Allowed)
					throw new DomainException(resultSecurity11356.ErrorMessage);
				this.IsSecure = true;
			}			

			#endregion SecurityCheck	

			// IdCaixaCtrl in the projection below is read from the navigated session row, and the
			// ID_GPECON test reaches two hops away, closing entry to session to control row.
			ExtendedDbSet<LJV_CAIXA_FECHAMENTO> LJV_CAIXA_FECHAMENTOSet = this.DbContext.LJV_CAIXA_FECHAMENTO;
			
			// Like the session query, this one applies the company-group filter through the
			// session's store control row.
			var query = LJV_CAIXA_FECHAMENTOSet
				.Select(entity0=>new{entity0, entity0Al1 = entity0.LJV_CAIXA_CTRL})
				.Where(h=>HasGpeconControl==false||h.entity0Al1.LJV_CTRL.ID_GPECON==this.DbContext.IdGpecon)
				.Select(h=>new LjvCaixaFechamento
				{	
					IdCaixaCtrl = h.entity0Al1.ID_CAIXA_CTRL,
					IdCaixaFechamento = h.entity0.ID_CAIXA_FECHAMENTO,
					IdMoedaIndicador = h.entity0.ID_MOEDA_INDICADOR,
					LxIdTipoPgto = h.entity0.LX_ID_TIPO_PGTO,
					ValorCalculado = h.entity0.VALOR_CALCULADO,
					ValorFechamento = h.entity0.VALOR_FECHAMENTO
				});

			// As above, the query stays deferred until the caller enumerates it.
			return query;		
        }

		/// <summary>
		/// Returns an empty list when no checked column is disabled; columns the model reports that
		/// are not named below are ignored.
		/// </summary>
		private System.Collections.Generic.List<string> GetExcludedFilters()
        {
			var filters = new System.Collections.Generic.List<string>();
			// Each of the four tables is queried separately from the entity model; the table order
			// here fixes the order of entries in the result.
			var excludedFilters = this.GetEDM().GetFilteringDisabledList("LJV_CTRL");
			// The length test only skips the column checks when nothing is disabled; the result
			// would be the same without it.
			if (excludedFilters.Length > 0)
			{
				// Each disabled column yields two keys, one by DTO property name and one by
				// table-qualified column name; for example "LJV_CTRL.ID_LOJA" adds
				// "LjvCtrl|CodigoLoja" and "LjvCtrl|LJV_CTRL.ID_LOJA", where the property name
				// differs from the column name.
				if (excludedFilters.Contains("LJV_CTRL.ID_LOJA")) { filters.Add("LjvCtrl|CodigoLoja"); filters.Add("LjvCtrl|LJV_CTRL.ID_LOJA"); }
				if (excludedFilters.Contains("LJV_CTRL.DATA_CTRL")) { filters.Add("LjvCtrl|DataCtrl"); filters.Add("LjvCtrl|LJV_CTRL.DATA_CTRL"); }
				if (excludedFilters.Contains("LJV_CTRL.ID_CONTROLE")) { filters.Add("LjvCtrl|IdControle"); filters.Add("LjvCtrl|LJV_CTRL.ID_CONTROLE"); }
				if (excludedFilters.Contains("LJV_CTRL.ID_FILIAL_PFJ")) { filters.Add("LjvCtrl|IdFilialPfj"); filters.Add("LjvCtrl|LJV_CTRL.ID_FILIAL_PFJ"); }
				if (excludedFilters.Contains("LJV_CTRL.ID_GERENTE_LOJA")) { filters.Add("LjvCtrl|IdGerenteLoja"); filters.Add("LjvCtrl|LJV_CTRL.ID_GERENTE_LOJA"); }
				if (excludedFilters.Contains("LJV_CTRL.ID_GPECON")) { filters.Add("LjvCtrl|IdGpecon"); filters.Add("LjvCtrl|LJV_CTRL.ID_GPECON"); }
				if (excludedFilters.Contains("LJV_CTRL.LX_STATUS_OPERACAO")) { filters.Add("LjvCtrl|LxStatusOperacao"); filters.Add("LjvCtrl|LJV_CTRL.LX_STATUS_OPERACAO"); }
				if (excludedFilters.Contains("LJV_CTRL.LX_STATUS_REGISTRO")) { filters.Add("LjvCtrl|LxStatusRegistro"); filters.Add("LjvCtrl|LJV_CTRL.LX_STATUS_REGISTRO"); }
			}
			// Reusing excludedFilters is safe because each table's result is fully consumed before
			// the variable is replaced.
			excludedFilters = this.GetEDM().GetFilteringDisabledList("LJV_CTRL_LOG");
			if (excludedFilters.Length > 0)
			{
				if (excludedFilters.Contains("LJV_CTRL_LOG.DATA_HORA_LOG")) { filters.Add("LjvCtrlLog|DataHoraLog"); filters.Add("LjvCtrlLog|LJV_CTRL_LOG.DATA_HORA_LOG"); }
				if (excludedFilters.Contains("LJV_CTRL_LOG.ID_CONTROLE_LOG")) { filters.Add("LjvCtrlLog|IdControleLog"); filters.Add("LjvCtrlLog|LJV_CTRL_LOG.ID_CONTROLE_LOG"); }
				if (excludedFilters.Contains("LJV_CTRL_LOG.ID_OPERADOR_CAIXA")) { filters.Add("LjvCtrlLog|IdOperadorCaixa"); filters.Add("LjvCtrlLog|LJV_CTRL_LOG.ID_OPERADOR_CAIXA"); }
				if (excludedFilters.Contains("LJV_CTRL_LOG.LX_STATUS_OPERACAO")) { filters.Add("LjvCtrlLog|LxStatusOperacao"); filters.Add("LjvCtrlLog|LJV_CTRL_LOG.LX_STATUS_OPERACAO"); }
			}
			// Each column is tested once with Contains, so a column repeated in the model's list
			// still adds its pair only once.
			excludedFilters = this.GetEDM().GetFilteringDisabledList("LJV_CAIXA_CTRL");
			if (excludedFilters.Length > 0)
			{
				if (excludedFilters.Contains("LJV_CAIXA_CTRL.DATA_HORA_ABERTURA")) { filters.Add("LjvCaixaCtrl|DataHoraAbertura"); filters.Add("LjvCaixaCtrl|LJV_CAIXA_CTRL.DATA_HORA_ABERTURA"); }
				if (excludedFilters.Contains("LJV_CAIXA_CTRL.DATA_HORA_FECHAMENTO")) { filters.Add("LjvCaixaCtrl|DataHoraFechamento"); filters.Add("LjvCaixaCtrl|LJV_CAIXA_CTRL.DATA_HORA_FECHAMENTO"); }
				if (excludedFilters.Contains("LJV_CAIXA_CTRL.ID_CAIXA_CTRL")) { filters.Add("LjvCaixaCtrl|IdCaixaCtrl"); filters.Add("LjvCaixaCtrl|LJV_CAIXA_CTRL.ID_CAIXA_CTRL"); }
				if (excludedFilters.Contains("LJV_CAIXA_CTRL.ID_GERENTE_PERIODO")) { filters.Add("LjvCaixaCtrl|IdGerentePeriodo"); filters.Add("LjvCaixaCtrl|LJV_CAIXA_CTRL.ID_GERENTE_PERIODO"); }
				if (excludedFilters.Contains("LJV_CAIXA_CTRL.ID_OPERADOR_CAIXA")) { filters.Add("LjvCaixaCtrl|IdOperadorCaixa"); filters.Add("LjvCaixaCtrl|LJV_CAIXA_CTRL.ID_OPERADOR_CAIXA"); }
				if (excludedFilters.Contains("LJV_CAIXA_CTRL.ID_TERMINAL")) { filters.Add("LjvCaixaCtrl|IdTerminal"); filters.Add("LjvCaixaCtrl|LJV_CAIXA_CTRL.ID_TERMINAL"); }
				if (excludedFilters.Contains("LJV_CAIXA_CTRL.LX_APLICACAO_EXTERNA")) { filters.Add("LjvCaixaCtrl|LxAplicacaoExterna"); filters.Add("LjvCaixaCtrl|LJV_CAIXA_CTRL.LX_APLICACAO_EXTERNA"); }
			}
			excludedFilters = this.GetEDM().GetFilteringDisabledList("LJV_CAIXA_FECHAMENTO");
			if (excludedFilters.Length > 0)
			{
				if (excludedFilters.Contains("LJV_CAIXA_FECHAMENTO.ID_CAIXA_FECHAMENTO")) { filters.Add("LjvCaixaFechamento|IdCaixaFechamento"); filters.Add("LjvCaixaFechamento|LJV_CAIXA_FECHAMENTO.ID_CAIXA_FECHAMENTO"); }
				if (excludedFilters.Contains("LJV_CAIXA_FECHAMENTO.ID_MOEDA_INDICADOR")) { filters.Add("LjvCaixaFechamento|IdMoedaIndicador"); filters.Add("LjvCaixaFechamento|LJV_CAIXA_FECHAMENTO.ID_MOEDA_INDICADOR"); }
				if (excludedFilters.Contains("LJV_CAIXA_FECHAMENTO.LX_ID_TIPO_PGTO")) { filters.Add("LjvCaixaFechamento|LxIdTipoPgto"); filters.Add("LjvCaixaFechamento|LJV_CAIXA_FECHAMENTO.LX_ID_TIPO_PGTO"); }
				if (excludedFilters.Contains("LJV_CAIXA_FECHAMENTO.VALOR_CALCULADO")) { filters.Add("LjvCaixaFechamento|ValorCalculado"); filters.Add("LjvCaixaFechamento|LJV_CAIXA_FECHAMENTO.VALOR_CALCULADO"); }
				if (excludedFilters.Contains("LJV_CAIXA_FECHAMENTO.VALOR_FECHAMENTO")) { filters.Add("LjvCaixaFechamento|ValorFechamento"); filters.Add("LjvCaixaFechamento|LJV_CAIXA_FECHAMENTO.VALOR_FECHAMENTO"); }
			}
			// For a table with three disabled checked columns, that table contributes six entries,
			// in the column order written above.
			return filters;
		}
    }
}
