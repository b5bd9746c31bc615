/*
 * Builds a filtered query over control-log rows from two optional inputs: a serialized list of
 * search criteria and a second filter expression string. After an authorization check, the
 * criteria are adjusted and turned into an Entity SQL predicate with parameters, then joined with
 * the translated expression. Each row is paired with its parent control, limited by group when
 * HasGpeconControl is set, and projected into LjvCtrlLog.
 */
namespace SolsaDex.BV.LjvEtlCtrl
{
    using Beltaro.LinqExtensions.Dynamic;
    using Beltaro.Data;
    using SolsaDex.BM;
    using Beltaro.Tools;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity;
    using System.Data.Common;
    using System.Transactions;

	public partial class LjvEtlCtrlDomainService : DomainService, IDataServiceContext {

		#region LJV_CTRL_LOG

		[LjvCtrlLogQueryCustomAuthorizationAuto()]
		[IgnoreAttribute()]
		public IQueryable<LjvCtrlLog> GetLjvCtrlLogByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") {
			// The attribute check runs in code unless this method is the operation being served with a
			// context, and only once per service instance; IsSecure then skips it for later calls.
			if ((this.IsSecure == false) && !((this.AuthorizationContext != null) 
						&& ((this.ServiceContext != null) 
						&& ((this.ServiceContext.Operation != null) 
						&& (this.ServiceContext.Operation.Name == "GetLjvCtrlLogByEntitySearch"))))) {
				AuthorizationResult result = new LjvCtrlLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
				// A result other than Allowed throws with its message before IsSecure is set, so
				// the check runs again on the next call.
				if ((result != AuthorizationResult.Allowed)) {
					throw new DomainException(result.ErrorMessage);
				}
				this.IsSecure = true;
			}
			// A null or empty string gives an empty criteria list instead of being deserialized.
			List<EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
			string entityFilter = string.Empty;
			List<System.Data.Entity.Core.Objects.ObjectParameter> @params = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

			EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
			// replace $key to primitive.
			entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvCtrlLog), true);

			// Writes the predicate into entityFilter by ref and adds its parameters to @params,
			// which the expression translator below also appends to, so one Where call gets every
			// parameter.
			entitySearch.GetEntityQueryExpression(ref entityFilter, @params);
			if ((jEntitySearch.IsNullOrEmpty() == false)) {
				string filter = EntityFilterHelper.JExpressionToEntitySql((DbContext)this.GetEDM(), jEntitySearch, @params);
				if ((filter.IsNullOrEmpty() == false)) {
					// With criteria filter A and expression filter B the result is "A And B"; with
					// no criteria it is just B.
					entityFilter += (entityFilter.IsNullOrEmpty() ? "" : " And ") + filter;
				}
			}
			if (entityFilter.IsNullOrEmpty()) {
				// With no filter at all, "true" keeps the dynamic Where valid and returns every
				// row.
				entityFilter = "true";
			}

			// IdControle comes from the parent control, whose ID_GPECON must equal
			// DbContext.IdGpecon when HasGpeconControl is true.
			return this.DbContext.LJV_CTRL_LOG.Where(entityFilter, @params.ToArray())
										   .Select(p => new { entity0 = p, entity0Al1 = p.LJV_CTRL })
										   .Where(log => (HasGpeconControl == false) || (log.entity0Al1.ID_GPECON == this.DbContext.IdGpecon))
										   .Select(p => new LjvCtrlLog
						                                              {
							                                              DataHoraLog = p.entity0.DATA_HORA_LOG,
							                                              IdControle = p.entity0Al1.ID_CONTROLE,
							                                              IdControleLog = p.entity0.ID_CONTROLE_LOG,
							                                              IdOperadorCaixa = p.entity0.ID_OPERADOR_CAIXA,
							                                              LxStatusOperacao = p.entity0.LX_STATUS_OPERACAO
                                                                      });
		}


		#endregion
	}
}
