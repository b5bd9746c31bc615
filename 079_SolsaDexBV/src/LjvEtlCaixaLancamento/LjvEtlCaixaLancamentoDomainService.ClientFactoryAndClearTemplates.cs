/*
 * Supplies client support data: pairs of a fixed name and the text of an embedded resource read
 * from this assembly, chosen by an ERP-or-mobile flag, plus empty factory lists and blank template
 * trees of the cash-entry entities. Each Clear method returns a one-item list whose entity has
 * every child list filled with one fresh child, so the shape nests down to the document and
 * payment entities. No state is shared; each call builds new objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.Composition;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using System.Data.Entity;
using System.Collections;
using SolsaDex.BM;

namespace SolsaDex.BV.LjvEtlCaixaLancamento
{
	public partial class LjvEtlCaixaLancamentoDomainService : DomainService, IDataServiceContext
	{
        #region Support methods

        [Ignore()]
        public String[] GetClientDomains(Boolean erp){
            // The result is a two-item array with the name at index 0 and the resource text at
            // index 1; true picks the ERP domain factory and false the mobile domains.
            return erp
            ? new String[] { "ETL_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("SolsaDex.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly()) }
            : new String[] { "ETL_MobileDataDomains", AssemblyHelper.ReadResourceContent("SolsaDex.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly()) };
        }

        [Ignore()]
        public String[] GetClientService(Boolean erp){
            // Same name-then-content pair as GetClientDomains; the mobile name and resource begin
            // with a lower-case l, and the strings must keep that spelling.
            return erp
                ? new String[] { "ETL_LjvEtlCaixaLancamentoClientErpService", AssemblyHelper.ReadResourceContent("SolsaDex.BV.ClientResources.LjvEtlCaixaLancamentoClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly()) }
                : new String[] { "ETL_ljvEtlCaixaLancamentoService", AssemblyHelper.ReadResourceContent("SolsaDex.BV.ClientResources.ljvEtlCaixaLancamentoService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
        }

        [Ignore()]
        public String[] GetClientFactory(String entityName, Boolean erp){
            // Both branches give an empty array, so neither entityName nor erp changes the result.
            return erp
                ? new String[] { }
                : new String[] { };
        }

        [Ignore()]
        public String[] GetClientFactoryCustomEvents(String entityName, Boolean erp){
            // Likewise empty whatever entityName or erp are.
            return erp
                ? new String[] { }
                : new String[] { };
        }
        #endregion
		#region DomainService Support Methods

		[Ignore()]
		public IEnumerable<LjvCaixaLancamento> ClearLjvCaixaLancamento()
		{
			var result = new List<LjvCaixaLancamento>();
			result.Add(new LjvCaixaLancamento());
			// Casting back to List works because the property was just given a List; First then
			// reaches the single receipt added here.
			result[0].LjvCaixaRecebimentoList = new List<LjvCaixaRecebimento>();
			((List<LjvCaixaRecebimento>)result[0].LjvCaixaRecebimentoList).Add(new LjvCaixaRecebimento());
			result[0].LjvCaixaRecebimentoList.First().LjvCaixaRecebimentoDocList = new List<LjvCaixaRecebimentoDoc>();
			((List<LjvCaixaRecebimentoDoc>)result[0].LjvCaixaRecebimentoList.First().LjvCaixaRecebimentoDocList).Add(new LjvCaixaRecebimentoDoc());
			result[0].LjvCaixaRecebimentoList.First().LjvCaixaRecebimentoPgtoList = new List<LjvCaixaRecebimentoPgto>();
			((List<LjvCaixaRecebimentoPgto>)result[0].LjvCaixaRecebimentoList.First().LjvCaixaRecebimentoPgtoList).Add(new LjvCaixaRecebimentoPgto());

			return result;
		}

        [Ignore()]
        public IEnumerable<LjvCaixaRecebimento> ClearLjvCaixaRecebimento()
        {
            var result = new List<LjvCaixaRecebimento>();
            result.Add(new LjvCaixaRecebimento());
            // Same shape as the receipt level inside ClearLjvCaixaLancamento: one receipt holding
            // one blank document and one blank payment.
            result[0].LjvCaixaRecebimentoDocList = new List<LjvCaixaRecebimentoDoc>();
            ((List<LjvCaixaRecebimentoDoc>)result[0].LjvCaixaRecebimentoDocList).Add(new LjvCaixaRecebimentoDoc());
            result[0].LjvCaixaRecebimentoPgtoList = new List<LjvCaixaRecebimentoPgto>();
            ((List<LjvCaixaRecebimentoPgto>)result[0].LjvCaixaRecebimentoPgtoList).Add(new LjvCaixaRecebimentoPgto());

            return result;
        }

        [Ignore()]
        public IEnumerable<LjvCaixaRecebimentoDoc> ClearLjvCaixaRecebimentoDoc()
        {
            var result = new List<LjvCaixaRecebimentoDoc>();
            // Documents and payments have no child lists set here, so their template is a single
            // new instance.
            result.Add(new LjvCaixaRecebimentoDoc());
            return result;
        }

        [Ignore()]
        public IEnumerable<LjvCaixaRecebimentoPgto> ClearLjvCaixaRecebimentoPgto()
        {
            var result = new List<LjvCaixaRecebimentoPgto>();
            result.Add(new LjvCaixaRecebimentoPgto());
            return result;
        }
        #endregion
    }
}
