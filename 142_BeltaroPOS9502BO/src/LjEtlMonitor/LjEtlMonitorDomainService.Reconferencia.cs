/*
 * Revalidates store movement by running the LX_LJ_ETL_VALIDA_MOVIMENTO procedure with optional
 * filters, and marks a store's past day as closed in the monitoring grid. Reconferencia builds the
 * Exec text positionally. MarcarConferido ensures an LjEtlConferencia row exists for the store and
 * date. It then sets that day's column on the store's LjEtlMonitor rows for the month and saves
 * them together.
 */
namespace Beltaro.POS9502.BO.LjEtlMonitor
{
    using System;
    using System.Collections.Generic;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Text;
    using Beltaro.Data;
    using Beltaro.POS9502.EDM;
    using Beltaro.Tools;

    public partial class LjEtlMonitorDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
    {
		/// <summary>
		/// Numeric status codes stored in the per-day columns of LjEtlMonitor. MarcarConferido
		/// writes LojaFechada, so 7 is what lands in the database.
		/// </summary>
		private enum _StatusKpi
		{
			EmAndamentoSemProblemas = 1,
			Avisos = 2,
			RecebidaFila = 3,
			ErroProcessamento = 4,
			ErroValidacao = 5,
			EncerradoSemProblemas = 6,
			LojaFechada = 7,
		};

		[Invoke(HasSideEffects = true)]
		public void Reconferencia(String codigoFilial, String Uf, int? dia, int? mes, int? ano, int? empresa)
		{
			// 1. Adequar filtro de empresa
			if (empresa == 0) empresa = null;

			// 2. Validar os parâmetros e montar o comando
			StringBuilder command = new StringBuilder();
			// Values for the {n} placeholders. The index is read before each Add, so codigoFilial
			// becomes {0} and Uf {1}, or Uf becomes {0} when codigoFilial is empty.
			List<object> parameters = new List<object>();
			// Each branch below appends exactly one argument, so the procedure always receives six
			// in order: filial code, UF, day, month, year, company.
			command.Append("Exec LX_LJ_ETL_VALIDA_MOVIMENTO ");
			if (codigoFilial.IsNullOrEmpty())
			{
				command.Append(" null, ");
			}
			else
			{
				command.Append("{" + parameters.Count + "},");
				parameters.Add(codigoFilial);
			}

			if (Uf.IsNullOrEmpty())
			{
				command.Append(" null, ");
			}
			else
			{
				command.Append("{" + parameters.Count + "},");
				parameters.Add(Uf);
			}

			if (dia.IsNullOrEmpty())
			{
				command.Append(" null, ");
			}
			else
			{
				// Numbers go in as literal text, not as parameters. With filial 01, no UF, dia 5,
				// mes 3 and the rest null, the text is Exec LX_LJ_ETL_VALIDA_MOVIMENTO {0}, null,
				// 5,3, null,  null
				command.Append(dia);
				command.Append(",");
			}


			if (mes.IsNullOrEmpty())
			{
				command.Append(" null, ");
			}
			else
			{
				command.Append(mes);
				command.Append(",");
			}

			if (ano.IsNullOrEmpty())
			{
				command.Append(" null, ");
			}
			else
			{
				command.Append(ano);
				command.Append(",");
			}

			if (empresa.IsNullOrEmpty())
			{
				command.Append(" null ");
			}
			else
			{
				command.Append(empresa);
			}

			try
			{
				// CommandTimeout is in seconds and stays set on this ObjectContext for later
				// commands of the same service instance.
				this.ObjectContext.CommandTimeout = 6000;
				this.ObjectContext.ExecuteStoreCommand(command.ToString(), parameters.ToArray());
			}
			catch (Exception ex)
			{
				throw new DomainException("Não foi possível efetuar a reconferência do movimento devido ao seguinte erro: " + ex.Message, ex.InnerException);
			}
		}

		[Invoke(HasSideEffects = true)]
		public void MarcarConferido(String codigoFilial, String filial, int dia, int mes, int ano)
		{
			// An impossible date such as dia 31 with mes 2 throws here, before any query runs.
			DateTime dataMovimento = new DateTime(ano, mes, dia);

			// For today's date the method does nothing: no conferência row is added and no status
			// changes.
			if (dataMovimento != DateTime.Now.Date)
			{
				// TrimEnd with an empty array trims trailing white space, so padded stored codes
				// and names still match, case-insensitively.
				LjEtlConferencia existeMonitoramento = this.GetLjEtlConferencia().Where(it => it.CodigoFilial.TrimEnd(new Char[] { }).Equals(codigoFilial.TrimEnd(new Char[] { }), StringComparison.CurrentCultureIgnoreCase) && it.Filial.TrimEnd(new Char[] { }).Equals(filial.TrimEnd(new Char[] { }), StringComparison.CurrentCultureIgnoreCase) && it.DataMovimento == dataMovimento).FirstOrDefault();
				if (existeMonitoramento.IsNullOrEmpty())
				{
					LjEtlConferencia novoMonitoramento = new LjEtlConferencia { CodigoFilial = codigoFilial, Filial = filial, DataMovimento = dataMovimento };
					this.InsertLjEtlConferencia(novoMonitoramento);
					this.SaveCustomChanges();
				}

				IEnumerable<LjEtlMonitor> monitoramentos = this.GetLjEtlMonitorNoAssociations().Where(it => it.CodigoFilial.TrimEnd(new Char[] { }).Equals(codigoFilial.TrimEnd(new Char[] { }), StringComparison.CurrentCultureIgnoreCase) && it.Filial.TrimEnd(new Char[] { }).Equals(filial.TrimEnd(new Char[] { }), StringComparison.CurrentCultureIgnoreCase)
				&& it.Mes == mes && it.Ano == ano).ToList();
				foreach (var item in monitoramentos)
				{
					// 1. Obter o dia do mês e setar em coluna específica
					item.SetPropertyValue("Dia" + dia, (int)_StatusKpi.LojaFechada);
					this.AddCustomChanges(item, null, ChangeOperation.Update);
				}
				this.SaveCustomChanges();
			}
		}

		[Query(HasSideEffects = true)]
		public List<LjEtlMonitor> LjEtlConferenciaUnitaria(String codigoFilial, String Uf, int dia, int mes, int ano, int? empresa)
		{
			List<LjEtlMonitor> ljEtlMonitores = new List<LjEtlMonitor>();
			return ljEtlMonitores;
		}

		[Query(HasSideEffects = true)]
		public IEnumerable<LjEtlFilter> GetDetails(int mes, int ano, int empresa, string descEmpresa, string codigoFilial, string filial, string uf, string descUf, bool validaTickets, int id)
		{
			List<LjEtlFilter> returnValue = new List<LjEtlFilter>();
			return returnValue;
		}
    }
}
