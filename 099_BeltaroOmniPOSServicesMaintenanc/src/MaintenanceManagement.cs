/*
 * Purges old data from the local POS database and its Cache folder, but only in an early-morning
 * window. DoWork first checks that a database file and store and terminal ids exist, and that the
 * hour and fiscal-report state allow a run. It then deletes dated rows with raw SQL, removes up to
 * 200 old sales through the model layer and removes old pre-sales. Last, it deletes stale cache
 * zips and sets the service Timeout to 300. Before each sale is deleted, ClearDuplicateItens
 * empties the collections on its child items by reflection.
 */
using Beltaro.OmniPOS;
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.FiscalPrinter;
using static Beltaro.OmniPOS.DatabaseModel;
using Beltaro.OmniPOS.Request.Business;
using Beltaro.OmniPOS.Sale.Business;
using Beltaro.OmniPOS.Services.Base;
using Beltaro.OmniPOS.Services.LocalBus;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Beltaro.OmniPOS.Services.Maintenance
{
	public class MaintenanceManagement : OmniServiceBase
	{
		public override void ServiceStarted()
		{
			this.DelayStart = true;
		}

		public override bool DoWork()
		{
			this.OnLog(this, $"{DateTime.Now:dd/MM/yyyy HH:mm:ss} -Thead que realiza o proceso de expurgo da base de dados iniciada.");
			// Nothing is configured yet, so the run ends early but still returns true.
			if (!File.Exists(OmniConfiguration.DatabaseFile) || OmniConfiguration.StoreId == 0 || OmniConfiguration.TerminalId == 0)
			{
				return true;
			}
			this.OnLog(this, $"{DateTime.Now:dd/MM/yyyy HH:mm:ss} Analise de requisito para o proceso de expurgo da base de dados iniciada.");
			RemoteControlWebApi remoteControl = new SaleRemoteControlWebApi();
			// Hour > 5 rejects 06:00 onward, so 05:59 passes and 06:00 does not. When a fiscal
			// type is set, the run also waits for FiscalReportReady.
			if (DateTime.Now.Hour > 5 || (!OmniServiceBase.FiscalReportReady && remoteControl.GetFiscalType() != FiscalTypeEnum.None))
			{
				this.OnLog(this, $"{DateTime.Now:dd/MM/yyyy HH:mm:ss} Não atendeu os requisitos para o proceso de expurgo da base de dados.");
				return true;
			}
			this.OnLog(this, $"{DateTime.Now:dd/MM/yyyy HH:mm:ss} Finalizou analise para o proceso de expurgo da base de dados.");
			this.OnLog(this, $"{DateTime.Now:dd/MM/yyyy HH:mm:ss} - Iniciando proceso de expurgo da base de dados.");
			OmniServiceBase.OpenConnection();
			int days = Parameter.GetParameter("TIMEOUT_HISTORICO_LOJA", 90, true);
			int daysPreSale = Parameter.GetParameter("TIMEOUT_HISTORICO_PREVENDA", 5, true);
			// With the default of 90 days, this is the date 90 days before today as yyyyMMdd. The
			// DELETEs below compare this string against the date columns.
			string andarDateMATEL = DateTime.Today.AddDays(days * -1).ToString("yyyyMMdd");
			// Only rows with LX_STATUS_REGISTRO = 3 are removed here, except in LJV_TEF_LOG, which
			// is purged by date alone.
			Connection.Execute("DELETE FROM LJV_CTRL WHERE LX_STATUS_REGISTRO = 3 AND DATA_CTRL <= '" + andarDateMATEL + "'");
			Connection.Execute("DELETE FROM LJV_TEF_LOG WHERE DATA_HORA_LOG <= '" + andarDateMATEL + "'");
			Connection.Execute("DELETE FROM LJV_CAIXA_LANCAMENTO WHERE LX_STATUS_REGISTRO = 3 AND DATA_HORA_LANCAMENTO <= '" + andarDateMATEL + "'");
			Connection.Execute("DELETE FROM LJV_ECF_REDUCAO WHERE LX_STATUS_REGISTRO = 3 AND DATA_MOVIMENTO <= '" + andarDateMATEL + "'");
			Connection.Execute("DELETE FROM LJV_ECF_OPERACAO WHERE LX_STATUS_REGISTRO = 3 AND DATA_HORA_EMISSAO <= '" + andarDateMATEL + "'");
			DateTime dateFilterPreSale = DateTime.Today.AddDays(daysPreSale * -1);
			int total = 0;
			DateTime dateSaleFilter = DateTime.Today.AddDays(days * -1);
			try
			{
				// Takes at most 200 sales per run, oldest HoraInicio first. It uses a strict < on
				// DataAtendimento, while the SQL above uses <=.
				List<LjvAtendimento> list = (from it in LjvAtendimentoModel.Query<LjvAtendimento>((LjvAtendimento it) => it.DataAtendimento < dateSaleFilter).OrderBy((LjvAtendimento it) => it.HoraInicio).Take(200)
				select it).ToList();
				total = list.Count();
				foreach (LjvAtendimento sale in list)
				{
					string IdFiltro = "ID_ATENDIMENTO=" + sale.IdAtendimento.ToString();
					// A sale is kept while a type-1006 ETL row with its filter has no
					// DataHoraEnvio. A sale with no such row is deleted.
					LjEtlRepositorio EtlBD = LjEtlRepositorioModel.Query<LjEtlRepositorio>((LjEtlRepositorio it) => it.IdEtlTipo == 1006 && it.Filtro == IdFiltro).FirstOrDefault();
					if (EtlBD != null && !EtlBD.DataHoraEnvio.HasValue)
					{
						continue;
					}
					IEnumerable<PropertyInfo> properties = from it in sale.GetType().GetRuntimeProperties()
					where it.PropertyType.IsGenericType && typeof(IEnumerable).IsAssignableFrom(it.PropertyType)
					select it;
					foreach (PropertyInfo pi in properties)
					{
						if (sale.GetPropertyValue(pi.Name) == null)
						{
							continue;
						}
						// The pattern match only accepts lists whose element type is a reference
						// type, through IEnumerable<object> covariance.
						if (!(sale.GetPropertyValue(pi.Name) is IEnumerable<object> valueArray))
						{
							continue;
						}
						foreach (object item in valueArray)
						{
							foreach (PropertyInfo piSub in properties)
							{
								// The sale's collection property names are probed on each child
								// item. For example, an item of type X held in "XList" is always
								// passed to ClearDuplicateItens, which then does nothing if the
								// value is null.
								if (item.GetPropertyValue(piSub.Name) != null || item.GetType().Name + "List" == pi.Name)
								{
									this.ClearDuplicateItens(piSub.Name, item);
								}
							}
						}
					}
					sale.Delete(false);
				}
				this.OnLog(this, $"{DateTime.Now:dd/MM/yyyy HH:mm:ss} - Total de vendas removidas: {total}.\r\n");
			}
			catch (Exception ex)
			{
				this.OnLog(this, $"{DateTime.Now:dd/MM/yyyy HH:mm:ss} - Erro ao executar o expurgo de vendas.\r\nExp: {ex}");
			}
			total = 0;
			try
			{
				// Pre-sales with status 5 go after daysPreSale days, 5 by default. All other
				// statuses get twice that, so 10 days by default.
				ObservableCollection<LjvPedido> requestList = LjvPedidoModel.Query<LjvPedido>((LjvPedido it) => it.LxStatusPedido == 5 && it.DataPedido <= dateFilterPreSale);
				total = requestList.Count();
				foreach (LjvPedido request in requestList)
				{
					request.Delete(false);
				}
				dateFilterPreSale = DateTime.Today.AddDays(daysPreSale * 2 * -1);
				requestList = LjvPedidoModel.Query<LjvPedido>((LjvPedido it) => it.LxStatusPedido != 5 && it.DataPedido <= dateFilterPreSale);
				total += requestList.Count();
				foreach (LjvPedido request2 in requestList)
				{
					request2.Delete(false);
				}
				this.OnLog(this, $"{DateTime.Now:dd/MM/yyyy HH:mm:ss} - Total de pré-vendas removidas: {total}.\r\n");
			}
			catch (Exception ex2)
			{
				this.OnLog(this, $"{DateTime.Now:dd/MM/yyyy HH:mm:ss} - Erro ao executar o expurgo de pré-vendas.\r\nExp: {ex2}");
			}
			this.OnLog(this, $"{DateTime.Now:dd/MM/yyyy HH:mm:ss} - Iniciando processo de expurgo da pasta Cache.");
			// Matches zips in any subfolder that are older than 5 days and whose name lacks
			// "Full".
			foreach (FileInfo file in (from it in new DirectoryInfo(OmniConfiguration.DatabaseLocation + "\\Cache").GetFiles("*.zip", SearchOption.AllDirectories)
			where !it.Name.Contains("Full") && it.LastWriteTime < DateTime.Now.AddDays(-5.0)
			select it).ToList())
			{
				// A zip inside a subfolder removes that whole subfolder. The Exists check covers a
				// folder already removed for an earlier file in the same folder.
				if (!file.Directory.Name.Contains("Cache"))
				{
					if (Directory.Exists(file.DirectoryName)) Directory.Delete(file.DirectoryName, recursive: true);
				}
				else
				{
					file.Delete();
				}
			}
			base.Timeout = 300;
			// Timeout / 60 is integer division, so 300 shows as 5 minutes.
			this.OnLog(this, $"{DateTime.Now:dd/MM/yyyy HH:mm:ss} - Expurgo efetuado com sucesso. Próxima execução as {DateTime.Now.AddMinutes(base.Timeout / 60):dd/MM/yyyy HH:mm:ss}");
			return true;
		}

		/// <summary>
		/// Calls a parameterless method named Clear on the property's value, if the type has one.
		/// It returns false only when the value is null.
		/// </summary>
		private bool ClearDuplicateItens(string property, object obj)
		{
			if (obj.GetPropertyValue(property) == null)
			{
				return false;
			}
			MethodInfo method = ((object)obj.GetPropertyValue(property)).GetType().GetMethod("Clear");
			if (method != null)
			{
				method.Invoke(obj.GetPropertyValue(property), null);
			}
			return true;
		}
	}
}
