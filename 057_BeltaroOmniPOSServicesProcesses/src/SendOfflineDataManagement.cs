/*
 * Forwards records that the point of sale stored locally while offline to remote services, and
 * marks each one as done by setting its DataSaida. DoWork runs an endless cycle: it queries every
 * pending LjvDadosOffline row, publishes counts to the service monitor, and dispatches each row by
 * type to a handler for customer registration, NF-e issue or cancellation, consent records, EPC
 * sends or order status. A row that a handler does not finish keeps DataSaida empty and is picked
 * up again in a later cycle, with the handler's outcome stored in RetornoEnvio. Between cycles
 * WaitTimeProcess counts down while honoring the monitor's Execute and Pause flags. A background
 * thread runs alongside on a shorter interval and sends pending order status rows only. The
 * handlers share the fields _Sale, _CurrentStore and _Client, and SendNFe runs PrintLog
 * concurrently to echo the sale's progress messages.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.ClientTools;
using Beltaro.OmniPOS.FiscalPrinter;
using Beltaro.OmniPOS.FiscalRegister.Business;
using Beltaro.OmniPOS.Invoice;
using Beltaro.OmniPOS.Sale.Business;
using Beltaro.OmniPOS.Services.Base;
using Beltaro.OmniPOS.ServiceClient;
using Beltaro.OmniPOS.ServiceClient.Customer;
using Beltaro.OmniPOS.ServiceClient.Itag.ItagRequest;
using Beltaro.OmniPOS.ServiceClient.Itag.ItagResponse;
using Beltaro.OmniPOS.ServiceClient.Kairos.KairosRequest;
using Beltaro.OmniPOS.ServiceClient.Kairos.KairosResponse;
using Beltaro.OmniPOS.ServiceClient.Model;
using Beltaro.OmniPOS.ServiceClient.NFe;
using Beltaro.OmniPOS.ServiceClient.OneTrustLGPD;
using Beltaro.OmniPOS.ServiceClient.OneTrustLGPD.LGPDConsentimentosUX;
using Beltaro.OmniPOS.ServiceClient.OneTrustLGPD.OnTrustResponse;
using Beltaro.OmniPOS.ServiceClient.OneTrustLGPD.OntrustRequest;
using Beltaro.OmniPOS.ServiceClient.PedidoOms;

namespace Beltaro.OmniPOS.Services.Processes
{
	public class SendOfflineDataManagement : OmniServiceBase
	{
		/// <summary>
		/// Store row for OmniConfiguration.StoreId, loaded on the first DoWork call and kept
		/// afterwards; its data fills customer lookups and fallback addresses.
		/// </summary>
		private LjvLoja _CurrentStore;
		/// <summary>
		/// Reread on each DoWork call. When the service is down it is used as minutes, and in
		/// WaitTimeProcess it is the number of one-second steps.
		/// </summary>
		private int _TimeProcess;
		/// <summary>
		/// Seconds between passes of ProcessarPedidosOMS.
		/// </summary>
		private int _TimeProcessOMS;
		/// <summary>
		/// Last message that PrintLog wrote, so that the same text is not logged twice in a row,
		/// even across sales.
		/// </summary>
		private string _ProcessMessage = string.Empty;
		/// <summary>
		/// Keeps the PrintLog loop running; SendNFe sets it to true before issuing and back to
		/// false when it ends.
		/// </summary>
		private bool _ContinuePrint;
		/// <summary>
		/// Sale loaded by the most recent NF-e, cancellation or EPC handler; PrintLog reads its
		/// message while SendNFe runs.
		/// </summary>
		private LjvAtendimento _Sale;
		/// <summary>
		/// Created again on each DoWork call and read by both the main loop and the OMS thread.
		/// </summary>
		private CustomerClient _Client;
		private Thread _ThreadOMS;
		/// <summary>
		/// Per-cycle counters, reset at the top of every cycle and published to the monitor by
		/// SaveCustomer and SendNFe.
		/// </summary>
		private int _DadosEnviadosCadClienteOk;
		private int _DadosEnviadosCadClienteErro;
		private int _DadosEnviadosNFeOk;
		private int _DadosEnviadosNFeErro;
		/// <summary>
		/// Both cycle counters start at 1 and are written to the monitor before being incremented.
		/// </summary>
		private long _CountCiclos = 1;
		private long _CountCiclosForced = 1;
		public override void ServiceStarted()
		{
			base.ServiceStarted();
			// TimeSpan.FromHours(1).TotalSeconds is 3600.0, which formats as "3600" and parses to
			// 3600.
			Timeout = int.Parse(TimeSpan.FromHours(1.0).TotalSeconds.ToString());
		}
		public override bool DoWork()
		{
			// Clears the monitor keys from any previous run before anything else happens.
			WriteMonitor("InTimeout", null);
			WriteMonitor("Start", null);
			WriteMonitor("DadosEnviar", null);
			WriteMonitor("DadosEviados", null);
			WriteMonitor("CountCiclosForced", null);
			// Without the local database there is nothing to send, so the service reports success
			// and does no work.
			if (!File.Exists(OmniConfiguration.DatabaseFile))
			{
				return true;
			}
			OpenConnection();
			// With offline registration disabled, no offline data is processed at all, and the OMS
			// thread is never started.
			if (!Parameter.GetParameter<bool>("PERMITE_CADASTRO_OFFLINE"))
			{
				return true;
			}
			if (_CurrentStore == null)
			{
				_CurrentStore = LjvLoja.Query<LjvLoja>(it => it.IdLoja == OmniConfiguration.StoreId).FirstOrDefault();
			}
			// Both intervals are read from parameters, with defaults of 20 and 15 when they are
			// not set.
			_TimeProcess = Parameter.GetParameter<int>("TEMPO_ENVIO_DADOS_OFFLINE", 20);
			_TimeProcessOMS = Parameter.GetParameter<int>("TEMPO_ENVIO_DADOS_OFFLINE_PEDIDO_OMS", 15);
			WriteMonitor("Timeout", _TimeProcess);
			OnLog(this, $"{DateTime.Now:dd/MM/yyyy HH:mm:ss} - Iniciando serviço de envio dados salvos offline.");
			_Client = new CustomerClient();
			// Order status changes go out on their own background thread with a shorter interval,
			// independent of the main cycle. DoWork starts it only when no such thread is alive,
			// and the thread never stops.
			if (_ThreadOMS == null || !_ThreadOMS.IsAlive)
			{
				_ThreadOMS = new Thread(new ThreadStart(ProcessarPedidosOMS))
				{
					IsBackground = true
				};
				_ThreadOMS.Start();
			}
			// The cycle only ends through the break in the catch block below; the continue on an
			// empty queue goes straight to the next cycle.
			do
			{
				// Resets the per-cycle monitor values so that counts from the previous cycle do
				// not carry over.
				WriteMonitor("InTimeout", false);
				WriteMonitor("DadosEnviarQtdeTotal", null);
				WriteMonitor("DadosEnviarQtdeCadCliente", null);
				WriteMonitor("DadosEnviarQtdeNFe", null);
				WriteMonitor("DadosEnviarQtdeOutros", null);
				WriteMonitor("DadosEnviadosCadClienteOk", null);
				WriteMonitor("DadosEnviadosCadClienteErro", null);
				WriteMonitor("DadosEnviadosNFeOk", null);
				WriteMonitor("DadosEnviadosNFeErro", null);
				WriteMonitor("DadosEnviarFim", null);
				WriteMonitor("IniCiclo", true);
				WriteMonitor("FimCiclo", null);
				_DadosEnviadosCadClienteOk = 0;
				_DadosEnviadosCadClienteErro = 0;
				_DadosEnviadosNFeOk = 0;
				_DadosEnviadosNFeErro = 0;
				try
				{
					// A row is pending while DataSaida is null or DateTime.MinValue, so setting
					// DataSaida is the only way a handler removes a row from later queries.
					var dadosOffline = LjvDadosOffline.Query<LjvDadosOffline>(it => it.DataSaida == null || it.DataSaida == DateTime.MinValue);
					if (dadosOffline == null || dadosOffline.Count() == 0)
					{
						// An empty queue writes FimCiclo here, because the continue skips the
						// FimCiclo write at the end of the loop body.
						OnLog(this, $"{DateTime.Now:dd/MM/yyyy HH:mm:ss} - Não há dados a serem enviados. Próximo envio as {DateTime.Now.AddMinutes(_TimeProcess):dd/MM/yyyy HH:mm:ss}");
						WriteMonitor("DadosEnviar", false);
						WriteMonitor("FimCiclo", true);
						WaitTimeProcess();
						continue;
					}
					WriteMonitor("DadosEnviar", true);
					OnLog(this, $"{DateTime.Now:dd/MM/yyyy HH:mm:ss} - Enviando dados salvos offline. Total de registros: {dadosOffline.Count()}");
					WriteMonitor("DadosEnviarQtdeTotal", dadosOffline.Count);
					// The per-type counts are for the monitor only; every pending row is processed
					// below whatever its type.
					int clientRecords = dadosOffline.Count((LjvDadosOffline it) => it.LxTipoDadoOffline == LxTipoDadoOfflineEnum.CadastroCliente);
					if (clientRecords > 0)
					{
						WriteMonitor("DadosEnviarQtdeCadCliente", clientRecords);
					}
					int nfeRecords = dadosOffline.Count((LjvDadosOffline it) => it.LxTipoDadoOffline == LxTipoDadoOfflineEnum.NFe);
					if (nfeRecords > 0)
					{
						WriteMonitor("DadosEnviarQtdeNFe", nfeRecords);
					}
					int otherRecords = dadosOffline.Count((LjvDadosOffline it) => it.LxTipoDadoOffline != LxTipoDadoOfflineEnum.CadastroCliente && it.LxTipoDadoOffline != LxTipoDadoOfflineEnum.NFe);
					if (otherRecords > 0)
					{
						WriteMonitor("DadosEnviarQtdeOutros", otherRecords);
					}
					// Rows are handled in ascending numeric order of LxTipoDadoOffline. PedidoOMS
					// rows are included here as well as in the OMS thread, and whichever path sets
					// DataSaida first removes the row from the other's next query.
					foreach (LjvDadosOffline item in dadosOffline.OrderBy((LjvDadosOffline it) => it.LxTipoDadoOffline))
					{
						// The service is checked before each row. When it is down the loop sleeps
						// for _TimeProcess minutes, still attempts the current row if it is a
						// customer registration, and then abandons the rest of the batch until the
						// next cycle.
						if (!_Client.CheckService())
						{
							OnLog(this, $"{DateTime.Now:dd/MM/yyyy HH:mm:ss} - Serviço indisponível. Próxima tentativa as {DateTime.Now.AddMinutes(_TimeProcess):dd/MM/yyyy HH:mm:ss}");
							Thread.Sleep(new TimeSpan(0, _TimeProcess, 0));
							if (item.LxTipoDadoOffline == LxTipoDadoOfflineEnum.CadastroCliente)
							{
								SaveCustomer(item);
							}
							break;
						}
						// A type not listed in this switch is left untouched and stays pending.
						switch (item.LxTipoDadoOffline)
						{
						case LxTipoDadoOfflineEnum.CadastroCliente:
							SaveCustomer(item);
							break;
						case LxTipoDadoOfflineEnum.NFe:
							SendNFe(item);
							break;
						case LxTipoDadoOfflineEnum.CancelamentoNFe:
							SendCancelamentoNFE(item);
							break;
						case LxTipoDadoOfflineEnum.ConsentimentosUXOneTrust:
							SendOfflineConsentimentos(LxTipoDadoOfflineEnum.ConsentimentosUXOneTrust, item);
							break;
						case LxTipoDadoOfflineEnum.ConsentimentosOneTrust:
							SendOfflineConsentimentos(LxTipoDadoOfflineEnum.ConsentimentosOneTrust, item);
							break;
						case LxTipoDadoOfflineEnum.EnvioEPCKairos:
							SendOffLineEnvioEpcKairos(LxTipoDadoOfflineEnum.EnvioEPCKairos, item);
							break;
						case LxTipoDadoOfflineEnum.PedidoOMS:
							SendOffLinePedidoOMS(item);
							break;
						case LxTipoDadoOfflineEnum.EnvioEPCItag:
							SendOffLineEnvioEpcItag(LxTipoDadoOfflineEnum.EnvioEPCItag, item);
							break;
						}
					}
					// This point is also reached after the service-down break, so the success log
					// and the wait run in that case too.
					WriteMonitor("DadosEnviarFim", true);
					OnLog(this, $"{DateTime.Now:dd/MM/yyyy HH:mm:ss} - Envio efetuado com sucesso. Próximo envio as {DateTime.Now.AddMinutes(_TimeProcess):dd/MM/yyyy HH:mm:ss}");
					WriteMonitor("DadosEviados", true);
					WaitTimeProcess();
				}
				catch (Exception excp)
				{
					// Any exception that escapes a handler ends DoWork. SendCancelamentoNFE and
					// SendOffLineEnvioEpcItag have no catch of their own around their whole body,
					// so their exceptions land here.
					OnLog(this, $"{DateTime.Now:dd/MM/yyyy HH:mm:ss} - Erro ao salvar dados offline\r\n{excp}");
					break;
				}
				WriteMonitor("FimCiclo", true);
			}
			while (true);
			return true;
		}
		/// <summary>
		/// Runs for the life of the process. Each pass sends every pending PedidoOMS row when the
		/// service answers, logs and swallows any error, and sleeps _TimeProcessOMS seconds; with
		/// the default of 15, passes start about 15 seconds apart plus the send time.
		/// </summary>
		private void ProcessarPedidosOMS()
		{
			while (true)
			{
				try
				{
					// _Client is read from the field on every pass, so the thread uses whatever
					// client the latest DoWork call created.
					if (_Client.CheckService())
					{
						var dadosOffline = LjvDadosOffline.Query<LjvDadosOffline>(it => (it.DataSaida == null || it.DataSaida == DateTime.MinValue) && it.LxTipoDadoOffline == LxTipoDadoOfflineEnum.PedidoOMS);
						if (dadosOffline != null && dadosOffline.Count > 0)
						{
							OnLog(this, $"{DateTime.Now:dd/MM/yyyy HH:mm:ss} - Enviando {dadosOffline.Count} pedidos OMS.");
							foreach (LjvDadosOffline item in dadosOffline)
							{
								SendOffLinePedidoOMS(item);
							}
						}
						else
						{
							OnLog(this, $"{DateTime.Now:dd/MM/yyyy HH:mm:ss} - Nenhum pedido OMS a enviar.");
						}
					}
					else
					{
						OnLog(this, $"{DateTime.Now:dd/MM/yyyy HH:mm:ss} - Serviço OMS indisponível.");
					}
				}
				catch (Exception excp)
				{
					OnLog(this, $"{DateTime.Now:dd/MM/yyyy HH:mm:ss} - Erro no envio de pedidos OMS: {excp}");
				}
				Thread.Sleep(TimeSpan.FromSeconds(_TimeProcessOMS));
			}
		}
		/// <summary>
		/// Identificador holds the order Guid. The order's current local status is pushed to the
		/// OMS service, and only a successful result sets DataSaida. Failures and exceptions,
		/// including a malformed Guid, are recorded in RetornoEnvio and the row stays pending for
		/// the next pass.
		/// </summary>
		private void SendOffLinePedidoOMS(LjvDadosOffline data)
		{
			try
			{
				PedidoOmsResult pedidoOmsResult = new PedidoOmsResult();
				Guid idPedido = Guid.Parse(data.Identificador);
				LjvPedidoModel LjvPedidoModel = LjvPedidoModel.Query<LjvPedidoModel>((LjvPedidoModel it) => it.IdPedido == idPedido).FirstOrDefault();
				OnLog(this, $"{DateTime.Now} - Status pedido {LjvPedidoModel.IdPedido} OMS será alterardo em dados offline\r\nStatus local atual:{LjvPedidoModel.LxStatusPedido}");
				using (PedidoOmsClient pedidoOmsClient = new PedidoOmsClient())
				{
					pedidoOmsResult = pedidoOmsClient.SetLjvPedidoStatus(new PedidoOmsParameters
					{
						IdPedido = LjvPedidoModel.IdPedido,
						LxStatusPedido = LjvPedidoModel.LxStatusPedido
					});
					if (!pedidoOmsResult.Resultado)
					{
						string errormessage = "";
						// Joins the returned error lines with CRLF; for example, errors "a" and
						// "b" become "a\r\nb".
						pedidoOmsResult.MensagemErro.ForEach(delegate(string msg)
						{
							errormessage += ((!string.IsNullOrWhiteSpace(errormessage)) ? "\r\n" : "") + msg;
						});
						pedidoOmsResult.MensagemErro.Clear();
						// The list is replaced by a single message that starts with the client's
						// service bus and authentication addresses, showing "Não configurado" for
						// an address that is blank.
						pedidoOmsResult.MensagemErro.Add(string.Format("Endereço de busca: {0}\nEndereço de autenticação: {1}\n\n{2}", string.IsNullOrWhiteSpace(((ClientBase)pedidoOmsClient).ServiceBusAddress) ? "Não configurado" : ((ClientBase)pedidoOmsClient).ServiceBusAddress, string.IsNullOrWhiteSpace(((ClientBase)pedidoOmsClient).AuthenticationAddress) ? "Não configurado" : ((ClientBase)pedidoOmsClient).AuthenticationAddress, string.Join("\r\n", errormessage)));
						data.RetornoEnvio = pedidoOmsResult.AsJson();
						data.Save();
						OnLog(this, $"{DateTime.Now} - Erro ao alterar Status pedido {LjvPedidoModel.IdPedido} OMS Offline , uma nova tentativa será realizada no ciclo da thread\r\nStatus local atual:{LjvPedidoModel.LxStatusPedido}");
					}
					else
					{
						OnLog(this, $"{DateTime.Now} - Status pedido {LjvPedidoModel.IdPedido} OMS alterardo com sucesso em dados offline\r\nStatus local atual:{LjvPedidoModel.LxStatusPedido}");
						data.DataSaida = DateTime.Now;
						data.RetornoEnvio = pedidoOmsResult.AsJson();
						data.Save();
					}
				}
				LjvPedidoModel.Dispose();
			}
			catch (Exception ex)
			{
				data.RetornoEnvio = $"Erro ao tentar cominucar com o UX para envio do status do pedido {data.Identificador} no slave.\r\nErro{ex}";
				data.Save();
				OnLog(this, $"{DateTime.Now} Ocorreu um erro ao tentar alterar o Status pedido {data.Identificador} OMS offline\r\nErro Logado:{ex.Message}");
			}
		}
		/// <summary>
		/// Pauses between cycles. The countdown starts at _TimeProcess and stops after 0, with
		/// one-second sleeps; for 20 it writes ElapsedTime 20, 19 … 0, which is 21 steps of roughly
		/// 21 seconds, not counting paused time.
		/// </summary>
		public void WaitTimeProcess()
		{
			// Writes the current count and then increments it; once it reaches long.MaxValue the
			// same value is written each time instead of overflowing.
			WriteMonitor("CountCiclos", (_CountCiclos >= long.MaxValue) ? _CountCiclos : _CountCiclos++);
			WriteMonitor("InTimeout", true);
			WriteMonitor("Start", true);
			int secondsLeft = _TimeProcess;
			while (secondsLeft >= 0)
			{
				// An external Execute request ends the wait early and is consumed by clearing the
				// key. It is ignored while _ErrorMonitor is set.
				if (ReadMonitor<bool>("Execute") && !_ErrorMonitor)
				{
					WriteMonitor("Execute", null);
					WriteMonitor("CountCiclosForced", _CountCiclosForced++);
					break;
				}
				// While paused the countdown does not move, so a pause stretches the wait for as
				// long as it lasts.
				if (ReadMonitor<bool>("Pause") && !_ErrorMonitor)
				{
					Thread.Sleep(100);
					continue;
				}
				WriteMonitor("ElapsedTime", secondsLeft--);
				Thread.Sleep(1000);
			}
		}
		/// <summary>
		/// Identificador holds the sale Guid. A missing sale marks the row as finished. A sale that
		/// is not Finalizado, or that has no CpfCnpj, leaves the row pending. The row is marked as
		/// finished only once the sale has a fiscal document with ModeloDocumento "55".
		/// </summary>
		private void SendNFe(LjvDadosOffline data)
		{
			try
			{
				_ContinuePrint = true;
				Guid idAtendimento = Guid.Parse(data.Identificador);
				_Sale = LjvAtendimento.Query<LjvAtendimento>(it => it.IdAtendimento == idAtendimento).FirstOrDefault();
				if (_Sale == null)
				{
					string text = $"{DateTime.Now:dd/MM/yyyy HH:mm:ss} - O atendimento Id: {idAtendimento} não pode ser encontrado.";
					OnLog(this, text);
					data.DataSaida = DateTime.Now;
					data.RetornoEnvio = text;
					data.Save();
					return;
				}
				if (_Sale.LxStatusAtendimento != LxStatusAtendimentoEnum.Finalizado)
				{
					return;
				}
				if (_Sale.CpfCnpj != null)
				{
					CrmPfjResult crmPfjResult = new CrmPfjResult();
					// The first local seller that has a CPF is passed to the customer lookup; an
					// empty string is passed when there is none.
					LjvVendedor ljvVendedor = LjvVendedor.Query<LjvVendedor>(it => it.Cpf != null).FirstOrDefault();
					crmPfjResult = new CustomerClient().EnumCustomer(_CurrentStore.IdBandeiraRede, 1, _Sale.CpfCnpj, null, null, null, null, _CurrentStore.CodBandeiraRede, _CurrentStore.CodLoja, (ljvVendedor == null) ? "" : ljvVendedor.Cpf);
					// When the CRM knows the document, its first match becomes the sale's customer
					// with spaces removed from CnpjCpf. Otherwise the customer fields are filled
					// with the store's own identification and address.
					if (crmPfjResult.Resultado && crmPfjResult.CrmPfjList != null && crmPfjResult.CrmPfjList.Count() > 0)
					{
						_Sale.CurrentCustomer = crmPfjResult.CrmPfjList[0];
						_Sale.CurrentCustomer.CnpjCpf = _Sale.CurrentCustomer.CnpjCpf.RemoveSpaces();
						_Sale.CurrentCustomer.CnpjCpf = _Sale.CurrentCustomer.CnpjCpf.Trim();
					}
					else
					{
						if (_Sale.CurrentCustomer == null)
						{
							_Sale.CurrentCustomer = new CrmPfj();
						}
						_Sale.CurrentCustomer.CnpjCpf = _CurrentStore.CnpjCpf;
						_Sale.CurrentCustomer.RgIe = _CurrentStore.InscrEstadual;
						_Sale.CurrentCustomer.RazaoSocialNomeCompleto = _CurrentStore.RazaoSocialNomeCompleto;
						_Sale.CurrentCustomer.Telefone = _CurrentStore.Telefone;
						_Sale.CurrentCustomer.Logradouro = _CurrentStore.Logradouro;
						_Sale.CurrentCustomer.Numero = _CurrentStore.Numero;
						_Sale.CurrentCustomer.Complemento = _CurrentStore.Complemento;
						_Sale.CurrentCustomer.Bairro = _CurrentStore.Bairro;
						_Sale.CurrentCustomer.Cidade = _CurrentStore.Cidade;
						_Sale.CurrentCustomer.DescUf = _CurrentStore.DescUf;
						_Sale.CurrentCustomer.Cep = _CurrentStore.Cep;
					}
					// The customer id is copied to the sale only if the sale has none yet, and an
					// id of 0 is stored as null.
					if (!_Sale.IdCrmPfj.HasValue)
					{
						if (_Sale.CurrentCustomer.IdCrmPfj == 0)
						{
							_Sale.IdCrmPfj = null;
						}
						else
						{
							_Sale.IdCrmPfj = _Sale.CurrentCustomer.IdCrmPfj;
						}
						_Sale.Save();
					}
					// PrintLog starts before issuing, so the sale's progress messages are logged
					// while FiscalInvoiceNFe runs.
					new Task(PrintLog).Start();
					_Sale.TipoDocumento = data.LxTipoDocumento;
					// The delivery-order mode applies only when the parameter is on and the sale
					// has at least one delivery item. The gift flag is true when any non-cancelled
					// item is a gift.
					bool habilitaVendaComOrdemEntrega = Parameter.GetParameter<bool>("HABILITA_VENDA_ORDEM", false) && _Sale.LjvAtendimentoItemList.Where((LjvAtendimentoItem f) => f.LxTipoItem == LxTipoItemEnum.Entrega).Count() > 0;
					int brindeItem = _Sale.LjvAtendimentoItemList.Where((LjvAtendimentoItem f) => f.IndicaBrindeItem && !f.ItemCancelado).Count();
					// The first argument is true for an exchange or a cancelled sale.
					if (_Sale.FiscalInvoiceNFe(_Sale.LxTipoAtendimento == LxTipoAtendimentoEnum.Troca || _Sale.AtendimentoCancelado, true, "", habilitaVendaComOrdemEntrega, brindeItem > 0))
					{
						string DANFEName = _Sale.FileNameDanfe;
						if (_Sale.DanfeContent != null)
						{
							try
							{
								// Failing to register the DANFE file is only logged and does not
								// stop the consignment confirmation or the row update.
								LjvRepositorioDocumento.InsertNew(_Sale.IdAtendimento, _Sale.IdCaixaCtrl, LxTipoDocumentoImpressaoEnum.DANFE, null, null, DANFEName);
							}
							catch (Exception excp)
							{
								OnLog(this, $"{DateTime.Now:dd/MM/yyyy HH:mm:ss} - Ocorreu um erro ao gravar a NF-e no repositorio de documentos.\r\nExcp: {excp.Message}");
							}
						}
						_Sale.ConfirmaVendaEstoqueConsignado(true);
					}
					// The OK counter is incremented whether or not FiscalInvoiceNFe returned true;
					// the model "55" check below decides whether the row is finished.
					_DadosEnviadosNFeOk++;
					WriteMonitor("DadosEnviadosNFeOk", _DadosEnviadosNFeOk);
					if (_Sale.LjvAtendimentoDocFiscalList.Count() > 0 && _Sale.LjvAtendimentoDocFiscalList.Where((LjvAtendimentoDocFiscal f) => f.ModeloDocumento == "55").Count() > 0)
					{
						data.DataSaida = DateTime.Now;
					}
					data.RetornoEnvio = _Sale.MessageDisplayForService;
					data.Save();
				}
				else
				{
					_DadosEnviadosNFeErro++;
					WriteMonitor("DadosEnviadosNFeErro", _DadosEnviadosNFeErro);
					OnLog(this, $"{DateTime.Now:dd/MM/yyyy HH:mm:ss} - A NFe do atendimento {_Sale.IdAtendimento} não pode ser enviada por falta de dados do cliente.");
				}
				// The finally block below also stops PrintLog when an exception is thrown.
				_ContinuePrint = false;
			}
			catch (Exception excp2)
			{
				OnLog(this, $"{DateTime.Now:dd/MM/yyyy HH:mm:ss} - - Ocorreu um erro ao gerar a NFe.\r\nExcp: {excp2.Message}");
			}
			finally
			{
				_ContinuePrint = false;
			}
		}
		/// <summary>
		/// Cancels the NF-e of the sale in Identificador within TEMPO_CANCELAMENTO_MAXIMO_ESPERA
		/// hours (default 24) of the row's DataEntrada. Once that limit has passed, the row is
		/// closed with a time-limit message instead. A missing sale returns without touching the
		/// row.
		/// </summary>
		private void SendCancelamentoNFE(LjvDadosOffline data)
		{
			Guid idAtendimento = Guid.Parse(data.Identificador);
			_Sale = LjvAtendimento.Query<LjvAtendimento>(it => it.IdAtendimento == idAtendimento).FirstOrDefault();
			if (_Sale == null)
			{
				return;
			}
			List<LjvAtendimentoDocFiscal> list = LjvAtendimentoDocFiscal.Query<LjvAtendimentoDocFiscal>(it => it.IdAtendimento == _Sale.IdAtendimento).ToList();
			// Elapsed time since the row was stored; for example, a row stored 30 hours ago with
			// the default limit of 24 is closed without any cancellation attempt.
			TimeSpan timeSpan = DateTime.Now - data.DataEntrada;
			// With local fiscal documents, only model "55" entries are considered. A successful
			// cancellation saves the sale and finishes the row, and a failed one stores the sale's
			// message and leaves the row pending.
			if (list != null && list.Count > 0)
			{
				foreach (LjvAtendimentoDocFiscal item in list)
				{
					if (!(item.ModeloDocumento == "55"))
					{
						continue;
					}
					if (timeSpan.TotalHours <= (double)Parameter.GetParameter<int>("TEMPO_CANCELAMENTO_MAXIMO_ESPERA", 24))
					{
						if (_Sale.CancelFiscalInvoiceNFe(item, true))
						{
							_Sale.Save();
							data.DataSaida = DateTime.Now;
						}
						data.RetornoEnvio = _Sale.MessageDisplayForService;
					}
					else
					{
						data.DataSaida = DateTime.Now;
						data.RetornoEnvio = $"Tentativa de cancelamento excedeu as {Parameter.GetParameter<int>("TEMPO_CANCELAMENTO_MAXIMO_ESPERA", 24)} horas";
					}
					data.Save();
				}
				return;
			}
			// With no local fiscal document, the NF-e is fetched from the service first. If it is
			// not found, the reason is stored, and the row is closed only once the time limit has
			// passed.
			string text = string.Empty;
			if (!CheckExistsFiscalInvoiceNFeFromService(_Sale, out text))
			{
				data.RetornoEnvio = text;
				if (timeSpan.TotalHours > (double)Parameter.GetParameter<int>("TEMPO_CANCELAMENTO_MAXIMO_ESPERA", 24))
				{
					data.DataSaida = DateTime.Now;
					data.RetornoEnvio = $"Tentativa de cancelamento excedeu as {Parameter.GetParameter<int>("TEMPO_CANCELAMENTO_MAXIMO_ESPERA", 24)} horas";
				}
				data.Save();
				return;
			}
			// CheckExistsFiscalInvoiceNFeFromService added and saved the document, so it is
			// queried again from the database.
			list = LjvAtendimentoDocFiscal.Query<LjvAtendimentoDocFiscal>(it => it.IdAtendimento == _Sale.IdAtendimento).ToList();
			if (list == null || list.Count() <= 0)
			{
				return;
			}
			// Cancellation goes ahead only for a guillotine NFC-e sale whose ECF coupon was
			// cancelled and whose row is of type ECFNFCe, or for an NFCe_EmissaoTotal sale; other
			// fiscal types leave the row pending.
			if (_Sale.LxTipoFiscal == FiscalTypeSaleEnum.NFCe_Guilhotina && _Sale.AtendimentoCanceladoEcf && data.LxTipoDocumento == LxTipoDocumentoEnum.ECFNFCe)
			{
				foreach (LjvAtendimentoDocFiscal item2 in list)
				{
					// Unlike the first loop, a document of another model also falls into the else
					// branch here and closes the row with the time-limit message.
					if (item2.ModeloDocumento == "55" && timeSpan.TotalHours <= (double)Parameter.GetParameter<int>("TEMPO_CANCELAMENTO_MAXIMO_ESPERA", 24))
					{
						if (_Sale.CancelFiscalInvoiceNFe(item2, true))
						{
							_Sale.Save();
							data.DataSaida = DateTime.Now;
						}
						data.RetornoEnvio = _Sale.MessageDisplayForService;
					}
					else
					{
						data.DataSaida = DateTime.Now;
						data.RetornoEnvio = $"Tentativa de cancelamento excedeu as {Parameter.GetParameter<int>("TEMPO_CANCELAMENTO_MAXIMO_ESPERA", 24)} horas";
					}
					data.Save();
				}
			}
			else
			{
				if (_Sale.LxTipoFiscal != FiscalTypeSaleEnum.NFCe_EmissaoTotal)
				{
					return;
				}
				foreach (LjvAtendimentoDocFiscal item3 in list)
				{
					if (item3.ModeloDocumento == "55" && timeSpan.TotalHours <= (double)Parameter.GetParameter<int>("TEMPO_CANCELAMENTO_MAXIMO_ESPERA", 24))
					{
						if (_Sale.CancelFiscalInvoiceNFe(item3, true))
						{
							_Sale.Save();
							data.DataSaida = DateTime.Now;
						}
						data.RetornoEnvio = _Sale.MessageDisplayForService;
					}
					else
					{
						data.DataSaida = DateTime.Now;
						data.RetornoEnvio = $"Tentativa de cancelamento excedeu as {Parameter.GetParameter<int>("TEMPO_CANCELAMENTO_MAXIMO_ESPERA", 24)} horas";
					}
					data.Save();
				}
			}
		}
		/// <summary>
		/// Sends stored LGPD consent data to OneTrust or to UX, depending on the type. Exceptions
		/// are caught, stored in RetornoEnvio and leave the row pending.
		/// </summary>
		private void SendOfflineConsentimentos(LxTipoDadoOfflineEnum dadoOfflineEnum, LjvDadosOffline data)
		{
			switch (dadoOfflineEnum)
			{
			case LxTipoDadoOfflineEnum.ConsentimentosOneTrust:
				try
				{
					OnTrustRequestConsentimento ontrustRequestConsentimento = new OnTrustRequestConsentimento();
					ontrustRequestConsentimento = (OnTrustRequestConsentimento)ontrustRequestConsentimento.FromJson(data.Json);
					// A request without a token takes it from the first local OneTrust row, or
					// else from the remote TOKEN_ONETRUST configuration; if neither yields a
					// value, the request is sent without one.
					if (ontrustRequestConsentimento.requestInformation == null)
					{
						LpdOneTrustModel lpdOneTrustModel = LpdOneTrustModel.Query<LpdOneTrustModel>().FirstOrDefault();
						if (lpdOneTrustModel != null)
						{
							ontrustRequestConsentimento.requestInformation = lpdOneTrustModel.Token;
						}
						else
						{
							ResponseTokenUXOneTrust responseTokenUXOneTrust = new ResponseTokenUXOneTrust();
							using (OmniClient omniClient = BeltaroActivator.CreateInstance<OmniClient>())
							{
								responseTokenUXOneTrust = omniClient.ConsultarConfiguracaoTokenOneTrust(1, "TOKEN_ONETRUST");
							}
							if (responseTokenUXOneTrust != null && !responseTokenUXOneTrust.VALOR.IsNullOrEmpty())
							{
								ontrustRequestConsentimento.requestInformation = responseTokenUXOneTrust.VALOR;
							}
						}
					}
					try
					{
						OneTrustWebApi oneTrustWebApi = new OneTrustWebApi();
						Logging.Write(Logging.Event.Information, "JsonEnvio Consentimentos OnTrust: " + ontrustRequestConsentimento.AsJson());
						OneTrustConsentimentosResult oneTrustConsentimentosResult = oneTrustWebApi.OnTrustAtualizaConsentimentos(ontrustRequestConsentimento);
						// Any response from the OneTrust call finishes the row; its content is
						// stored but not checked.
						data.DataSaida = DateTime.Now;
						data.RetornoEnvio = oneTrustConsentimentosResult.AsJson();
						data.Save();
						Logging.Write(Logging.Event.Information, "JsonRetorno Consentimentos OnTrust: " + oneTrustConsentimentosResult.AsJson());
					}
					catch (Exception ex2)
					{
						data.RetornoEnvio = ex2.Message;
						data.Save();
					}
				}
				catch (Exception ex3)
				{
					data.RetornoEnvio = ex3.Message;
					data.Save();
					OnLog(this, string.Format("Ocorreu um erro no envio de consentimentos LGPD ao One Trust, um nova tentativa será realizada.Erro:" + ex3.Message, DateTime.Now));
				}
				break;
			case LxTipoDadoOfflineEnum.ConsentimentosUXOneTrust:
				try
				{
					List<IncluiConsentimentoUXRequest> list = new List<IncluiConsentimentoUXRequest>();
					list = (List<IncluiConsentimentoUXRequest>)list.FromJson(data.Json);
					// A Json that deserializes to null closes the row as having nothing to send.
					if (list == null)
					{
						data.DataSaida = DateTime.Now;
						data.RetornoEnvio = "Não há informação a ser enviada ( Json request vazio )";
						data.Save();
						break;
					}
					using (OmniClient omniClient2 = BeltaroActivator.CreateInstance<OmniClient>())
					{
						// When the first request has no customer id, the customer is looked up by
						// the document in Identificador and the id found is copied to every
						// request. If the customer is not found, or the lookup fails, the method
						// returns and leaves the row unchanged.
						if (list.FirstOrDefault().IdCrmPfj.IsNullOrEmpty() || list.FirstOrDefault().IdCrmPfj == 0)
						{
							try
							{
								LjvVendedor ljvVendedor = LjvVendedor.Query<LjvVendedor>(it => it.Cpf != null).FirstOrDefault();
								CrmPfjResult crmPfjResult = _Client.EnumCustomer(_CurrentStore.IdBandeiraRede, 1, data.Identificador, "", "", null, null, _CurrentStore.CodBandeiraRede, _CurrentStore.CodLoja, (ljvVendedor == null) ? "" : ljvVendedor.Cpf);
								if (crmPfjResult.Resultado && crmPfjResult.CrmPfjList != null && crmPfjResult.CrmPfjList.Count() > 0)
								{
									OnLog(this, $"{DateTime.Now:dd/MM/yyyy HH:mm:ss} - Cliente já existente na base de dados.");
									CrmPfj crmPfj = crmPfjResult.CrmPfjList.FirstOrDefault();
									foreach (IncluiConsentimentoUXRequest item2 in list)
									{
										item2.IdCrmPfj = crmPfj.IdCrmPfj.GetValueOrDefault();
									}
								}
								else
								{
									return;
								}
							}
							catch (Exception ex5)
							{
								OnLog(this, string.Format("Ocorreu um erro no envio de consentimentos LGPD ao UX, um nova tentativa será realizada.Erro:" + ex5.Message, DateTime.Now));
								return;
							}
						}
						Logging.Write(Logging.Event.Information, "JsonEnvio Consentimentos UX: " + list.AsJson());
						object obj = omniClient2.IncluirFinalidadeConsentimentoUX(list);
						Logging.Write(Logging.Event.Information, "JsonRetorno Consentimentos UX: " + obj.AsJson());
						// The UX call's result is cast to bool, and only true finishes the row.
						if ((bool)obj)
						{
							data.DataSaida = DateTime.Now;
							data.RetornoEnvio = obj.AsJson();
							data.Save();
						}
						else
						{
							data.RetornoEnvio = obj.AsJson();
							data.Save();
						}
					}
				}
				catch (Exception ex6)
				{
					data.RetornoEnvio = ex6.Message;
					data.Save();
					OnLog(this, string.Format("Ocorreu um erro no envio de consentimentos LGPD ao UX, um nova tentativa será realizada.Erro:" + ex6.Message, DateTime.Now));
				}
				break;
			}
		}
		/// <summary>
		/// Sends the stored EPC list to the Itag RFID service, and only when USA_MOV_ESTOQUE_RFID
		/// is on; with the parameter off, the row stays pending. A deserialization failure
		/// propagates to DoWork's catch.
		/// </summary>
		public void SendOffLineEnvioEpcItag(LxTipoDadoOfflineEnum dadoOfflineEnum, LjvDadosOffline data)
		{
			Logging.LogEnter();
			itagListaProdutoIprintRequest itagListaProdutoIprintRequest = new itagListaProdutoIprintRequest();
			itagListaProdutoIprintRequest = (itagListaProdutoIprintRequest)itagListaProdutoIprintRequest.FromJson(data.Json);
			List<itagListaProdutoIprintRequest> list = new List<itagListaProdutoIprintRequest>();
			list.Add(itagListaProdutoIprintRequest);
			itagListaProdutoIprintResponse itagListaProdutoIprintResponse = new itagListaProdutoIprintResponse();
			if (Parameter.GetParameter<bool>("USA_MOV_ESTOQUE_RFID", false))
			{
				using (RFIDClient rfidClient = new RFIDClient())
				{
					Logging.Write(Logging.Event.WebServiceRequest, "Iniciando chamada para API EnvioItag offline com o seguinte parametro:\r\n" + data.AsJson());
					try
					{
						itagListaProdutoIprintResponse = rfidClient.EnvioItag(list);
					}
					catch (Exception ex)
					{
						Logging.Write(Logging.Event.WebServiceRequest, "ocorreu um erro na tentativa de comunicação com o Itag:\r\n" + ex.Message);
						data.RetornoEnvio = "ocorreu um erro na tentativa de comunicação com o Itag:\r\n" + ex.Message;
						data.Save();
						itagListaProdutoIprintResponse = null;
					}
					// A failed call has already been recorded above and leaves the row pending.
					if (itagListaProdutoIprintResponse != null)
					{
						if (itagListaProdutoIprintResponse.success)
						{
							// On success the sale is loaded from Identificador. A missing sale
							// finishes the row, and a sale that is not Finalizado returns and
							// leaves the row pending.
							Guid idAtendimento = Guid.Parse(data.Identificador);
							_Sale = LjvAtendimento.Query<LjvAtendimento>(it => it.IdAtendimento == idAtendimento).FirstOrDefault();
							if (_Sale == null)
							{
								string text = $"{DateTime.Now:dd/MM/yyyy HH:mm:ss} - O atendimento Id: {data.Identificador} não pode ser encontrado.";
								OnLog(this, text);
								data.DataSaida = DateTime.Now;
								data.RetornoEnvio = text;
								data.Save();
								return;
							}
							if (_Sale.LxStatusAtendimento != LxStatusAtendimentoEnum.Finalizado)
							{
								return;
							}
							{
								// Every non-cancelled item with an EPC code is stamped as sent,
								// with the current time, before the sale is saved.
								foreach (LjvAtendimentoItem item in from f in _Sale.LjvAtendimentoItemList
									where !f.CodigoEPC.IsNullOrEmpty() && !f.ItemCancelado
									select f)
								{
									item.EnvioEPC = true;
									item.DataEnvioEPC = DateTime.Now;
								}
								_Sale.Save();
							}
							data.DataSaida = DateTime.Now;
							data.RetornoEnvio = itagListaProdutoIprintResponse.AsJson();
							data.Save();
						}
						else
						{
							// On a 404 status or a "Not Found" message, the row's URL is rebuilt
							// from URL_INTEGRADORA_RFID, adding a slash only when one is missing;
							// a base of "base" becomes
							// "base/produtoIprint/itagListaProdutoIprint".
							if (itagListaProdutoIprintResponse.status.ToString() == "404" || itagListaProdutoIprintResponse.message?.Contains("Not Found") == true)
							{
								data.UrlWebAPI = Parameter.GetParameter<string>("URL_INTEGRADORA_RFID") + (Parameter.GetParameter<string>("URL_INTEGRADORA_RFID").EndsWith("/") ? string.Empty : "/") + "produtoIprint/itagListaProdutoIprint";
							}
							Logging.Write(Logging.Event.WebServiceRequest, "ocorreu um erro na tentativa de comunicação com o Itag:\r\n" + itagListaProdutoIprintResponse.message);
							data.RetornoEnvio = itagListaProdutoIprintResponse.AsJson();
							data.Save();
						}
					}
				}
			}
			Logging.LogExit();
		}
		/// <summary>
		/// Sends the stored EPC request to Kairos when HABILITA_LEITURA_EPC is on. A CodigoErro of
		/// 0 counts as success and follows the same sale-stamping path as the Itag send. Any other
		/// code, or an exception, is stored in RetornoEnvio and the row stays pending.
		/// </summary>
		private void SendOffLineEnvioEpcKairos(LxTipoDadoOfflineEnum dadoOfflineEnum, LjvDadosOffline data)
		{
			Logging.LogEnter();
			try
			{
				if (dadoOfflineEnum != LxTipoDadoOfflineEnum.EnvioEPCKairos)
				{
					return;
				}
				EnvioEpcResponse envioEpcResponse = null;
				if (Parameter.GetParameter<bool>("HABILITA_LEITURA_EPC", false))
				{
					using (KairosClient kairosClient = new KairosClient())
					{
						EnvioEPCRequest envioEPCRequest = new EnvioEPCRequest();
						envioEPCRequest = (EnvioEPCRequest)envioEPCRequest.FromJson(data.Json);
						envioEpcResponse = new EnvioEpcResponse();
						Logging.Write(Logging.Event.WebServiceRequest, "Iniciando chamada para API EnvioEPC com o seguinte parametro:\r\n" + envioEPCRequest.AsJson());
						// The request and the response are written both to the regular log and to
						// FastLog under "EnvioEPC".
						FastLog.LogFast("EnvioEPC", envioEPCRequest.AsJson());
						envioEpcResponse = kairosClient.EnvioKairos(envioEPCRequest);
						FastLog.LogFast("EnvioEPC", null, envioEpcResponse.AsJson());
						Logging.Write(Logging.Event.WebServiceRequest, "Retorno da chamada para API EnvioEPC com o seguinte resultado:\r\n" + envioEpcResponse.AsJson());
						if (envioEpcResponse != null)
						{
							if (envioEpcResponse.CodigoErro == 0)
							{
								Guid idAtendimento = Guid.Parse(data.Identificador);
								_Sale = LjvAtendimento.Query<LjvAtendimento>(it => it.IdAtendimento == idAtendimento).FirstOrDefault();
								if (_Sale == null)
								{
									string text = $"{DateTime.Now:dd/MM/yyyy HH:mm:ss} - O atendimento Id: {data.Identificador} não pode ser encontrado.";
									OnLog(this, text);
									data.DataSaida = DateTime.Now;
									data.RetornoEnvio = text;
									data.Save();
									return;
								}
								if (_Sale.LxStatusAtendimento != LxStatusAtendimentoEnum.Finalizado)
								{
									return;
								}
								{
									foreach (LjvAtendimentoItem item in from f in _Sale.LjvAtendimentoItemList
										where !f.CodigoEPC.IsNullOrEmpty() && !f.ItemCancelado
										select f)
									{
										item.EnvioEPC = true;
										item.DataEnvioEPC = DateTime.Now;
									}
									_Sale.Save();
								}
								data.DataSaida = DateTime.Now;
								data.RetornoEnvio = envioEpcResponse.AsJson();
								data.Save();
							}
							else
							{
								Logging.Write(Logging.Event.WebServiceRequest, "ocorreu um erro na tentativa de comunicação com o kairos:\r\n" + envioEpcResponse.mensagem.AsJson());
								data.RetornoEnvio = envioEpcResponse.AsJson();
								data.Save();
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				Logging.Write(Logging.Event.WebServiceRequest, "ocorreu um erro na tentativa de comunicação com o kairos:\r\n" + ex.Message);
				data.RetornoEnvio = "ocorreu um erro na tentativa de comunicação com o kairos:\r\n" + ex.Message;
				data.Save();
			}
			Logging.LogExit();
		}
		/// <summary>
		/// Asks the NF-e service for the sale's note, passing true for a sale of type Venda. When
		/// one exists, it appends a model "55" fiscal document to the sale and saves it. It returns
		/// false, with a message, when the query fails or the note has no number.
		/// </summary>
		public bool CheckExistsFiscalInvoiceNFeFromService(LjvAtendimento ljvAtendimento, out string mensagem)
		{
			Logging.LogEnter();
			SituacaoNotaResult situacaoNotaResult = new SituacaoNotaResult();
			using (NFeClient nFeClient = new NFeClient())
			{
				situacaoNotaResult = nFeClient.ConsultaNotaAtendimento(ljvAtendimento.IdAtendimento, ljvAtendimento.LxTipoAtendimento == LxTipoAtendimentoEnum.Venda);
			}
			if (!situacaoNotaResult.Resultado)
			{
				mensagem = "Erro ao consulta a NF-e para o atendimento.";
				Logging.LogExit(mensagem, true, () => ljvAtendimento.IdAtendimento, () => situacaoNotaResult.MensagemErroExc);
				return false;
			}
			if (situacaoNotaResult.NfNumero.IsNullOrEmpty())
			{
				mensagem = "NF-e não encontrada para o atendimento.";
				Logging.LogExit(mensagem, false, () => ljvAtendimento.IdAtendimento);
				return false;
			}
			// Exchanges use NotaSaidaEntregaFutura, sales through a fiscal printer use the PDV
			// purpose, and all others use the storefront purpose.
			LxOperacaoFinalidadeEnum lxOperacaoFinalidadeEnum = ((ljvAtendimento.LxTipoAtendimento == LxTipoAtendimentoEnum.Troca) ? LxOperacaoFinalidadeEnum.NotaSaidaEntregaFutura : (ljvAtendimento.UseFiscalPrinter ? LxOperacaoFinalidadeEnum.NotaSaidaVendaVarejoConsumidorFinalPDV : LxOperacaoFinalidadeEnum.NotaSaidaVendaFrenteLoja));
			// The service status is translated to LxStatusNF: 8→2, 11→3, 12→4 and 13→5, with null
			// or any other value giving 1. For example, a service status of 12 stores 4.
			short statusNf = 1;
			if (situacaoNotaResult.LxStatusNfe.HasValue)
			{
				switch (situacaoNotaResult.LxStatusNfe)
				{
				case 8:
					statusNf = 2;
					break;
				case 11:
					statusNf = 3;
					break;
				case 12:
					statusNf = 4;
					break;
				case 13:
					statusNf = 5;
					break;
				}
			}
			ljvAtendimento.LjvAtendimentoDocFiscalList.Add(new LjvAtendimentoDocFiscal
			{
				IdAtendimento = ljvAtendimento.IdAtendimento,
				LjvAtendimentoRef = ljvAtendimento,
				NumeroDocumento = situacaoNotaResult.NfNumero.GetValueOrDefault(),
				SerieDocumento = situacaoNotaResult.NfSerie,
				ModeloDocumento = "55",
				IdNota = ((ljvAtendimento.LxTipoAtendimento == LxTipoAtendimentoEnum.Venda) ? situacaoNotaResult.IdNotaFiscalSaida.GetValueOrDefault() : situacaoNotaResult.IdNotaFiscalEntrada.GetValueOrDefault()),
				ChaveAcesso = situacaoNotaResult.NfDanfeChave,
				DataHoraAutorizacao = situacaoNotaResult.DataHoraAutorizacaoNfe,
				Status = situacaoNotaResult.LxStatusNfe.ToString(),
				LxTipoDocumento = ((ljvAtendimento.LxTipoAtendimento == LxTipoAtendimentoEnum.Venda) ? ((!ljvAtendimento.UseFiscalPrinter || ljvAtendimento.LxTipoFiscal != FiscalTypeSaleEnum.NFCe_Guilhotina) ? LxTipoDocumentoEnum.NFe : LxTipoDocumentoEnum.ECFNFCe) : LxTipoDocumentoEnum.Outros),
				LxStatusNF = statusNf,
				IdOperacaoFinalidadeNotaFiscal = (int)lxOperacaoFinalidadeEnum
			});
			ljvAtendimento.Save();
			mensagem = "NF-e gravada com sucesso no banco de dados.";
			Logging.LogExit(mensagem, false, () => situacaoNotaResult.NfNumero, () => situacaoNotaResult.NfSerie, () => situacaoNotaResult.LxStatusNfe);
			return true;
		}
		/// <summary>
		/// Registers the customer stored in Json unless the CRM already has the document in
		/// Identificador, in which case the row is finished at once. After a lookup hit or a
		/// successful submit, every local sale with that CpfCnpj is linked to the first returned
		/// customer id.
		/// </summary>
		private void SaveCustomer(LjvDadosOffline data)
		{
			try
			{
				LjvVendedor ljvVendedor = LjvVendedor.Query<LjvVendedor>(it => it.Cpf != null).FirstOrDefault();
				CrmPfjResult crmPfjResult = _Client.EnumCustomer(_CurrentStore.IdBandeiraRede, 1, data.Identificador, "", "", null, null, _CurrentStore.CodBandeiraRede, _CurrentStore.CodLoja, (ljvVendedor == null) ? "" : ljvVendedor.Cpf);
				List<CrmPfj> list = new List<CrmPfj>();
				if (crmPfjResult.Resultado && crmPfjResult.CrmPfjList != null && crmPfjResult.CrmPfjList.Count() > 0)
				{
					OnLog(this, $"{DateTime.Now:dd/MM/yyyy HH:mm:ss} - Cliente já existente na base de dados.");
					data.RetornoEnvio = crmPfjResult.Resultado.ToString();
					data.DataSaida = DateTime.Now;
					data.Save();
				}
				else
				{
					CrmPfj crmPfj = new CrmPfj();
					crmPfj = (CrmPfj)crmPfj.FromJson(data.Json);
					// A birth date before 1900-01-01 is cleared rather than sent.
					if (!crmPfj.DataNascimento.IsNullOrEmpty() && crmPfj.DataNascimento < new DateTime(1900, 1, 1))
					{
						crmPfj.DataNascimento = null;
					}
					if (!crmPfj.IndicaClienteEstrangeiro)
					{
						// A domestic customer's address is replaced by the zip lookup, keeping the
						// customer's own street, district or city wherever the lookup value is
						// empty. The state prefers SiglaUf, and the number falls back to the
						// store's. A null lookup leaves the row pending.
						GeoCep geoCep = QueryZipCode(crmPfj.Cep);
						if (geoCep == null)
						{
							OnLog(this, $"{DateTime.Now:dd/MM/yyyy HH:mm:ss} - CEP: {crmPfj.Cep} não encontrado");
							return;
						}
						crmPfj.Cep = geoCep.Cep;
						crmPfj.LxTipoLogradouro = geoCep.LxTipoLogradouro;
						crmPfj.Logradouro = (geoCep.Logradouro.IsNullOrEmpty() ? crmPfj.Logradouro : geoCep.Logradouro);
						crmPfj.Bairro = (geoCep.Bairro.IsNullOrEmpty() ? crmPfj.Bairro : geoCep.Bairro);
						crmPfj.Cidade = (geoCep.DescMunicipio.IsNullOrEmpty() ? crmPfj.Cidade : geoCep.DescMunicipio);
						crmPfj.DescUf = geoCep.SiglaUf ?? geoCep.DescUf;
						crmPfj.DescPais = geoCep.DescPais;
						crmPfj.Numero = (crmPfj.Numero.IsNullOrEmpty() ? _CurrentStore.Numero : crmPfj.Numero);
					}
					else
					{
						crmPfj.Cep = string.Empty;
					}
					list.Add(crmPfj);
					// A rejected submit increments the error counter and returns with the row
					// still pending, so it is retried in the next cycle.
					crmPfjResult = _Client.SubmitCustomer(list);
					if (crmPfjResult.Resultado)
					{
						_DadosEnviadosCadClienteOk++;
						WriteMonitor("DadosEnviadosCadClienteOk", _DadosEnviadosCadClienteOk);
						data.RetornoEnvio = crmPfjResult.Resultado.ToString();
						data.DataSaida = DateTime.Now;
						data.Save();
					}
					else
					{
						_DadosEnviadosCadClienteErro++;
						WriteMonitor("DadosEnviadosCadClienteErro", _DadosEnviadosCadClienteErro);
						OnLog(this, $"{DateTime.Now:dd/MM/yyyy HH:mm:ss} - Erro ao gravar o cliente: {string.Join("\r\n", crmPfjResult.MensagemErro)}");
						return;
					}
				}
				// The linking below needs a customer id from the result, so an empty list skips
				// it.
				if (crmPfjResult.CrmPfjList == null || crmPfjResult.CrmPfjList.Count() <= 0)
				{
					return;
				}
				string customerDocument = data.Identificador;
				foreach (LjvAtendimento item in LjvAtendimento.Query<LjvAtendimento>(it => it.CpfCnpj == customerDocument))
				{
					CrmPfj crmPfj2 = crmPfjResult.CrmPfjList.FirstOrDefault();
					item.IdCrmPfj = crmPfj2.IdCrmPfj;
					item.Save();
				}
			}
			catch (Exception excp)
			{
				OnLog(this, $"{DateTime.Now:dd/MM/yyyy HH:mm:ss} - Ocorreu um erro ao salvar cliente.\r\nErro: {excp.Message}");
			}
		}
		/// <summary>
		/// Returns the first address the service finds for the zip code. When the service returns
		/// nothing, it returns the store's own address, including the store's zip code. It returns
		/// null only when the call throws, which SaveCustomer treats as "not found".
		/// </summary>
		private GeoCep QueryZipCode(string zipCode)
		{
			GeoCep geoCep = new GeoCep();
			OnLog(this, $"{DateTime.Now:dd/MM/yyyy HH:mm:ss} - Consultando endereço do cliente");
			try
			{
				GeoCepResult geoCepResult = new OmniClient().GetCep(zipCode);
				if (geoCepResult == null || !geoCepResult.Resultado || geoCepResult.GeoCepList == null || geoCepResult.GeoCepList.Count() == 0)
				{
					geoCep.Cep = _CurrentStore.Cep;
					geoCep.Logradouro = _CurrentStore.Logradouro;
					geoCep.Bairro = _CurrentStore.Bairro;
					geoCep.DescMunicipio = _CurrentStore.Cidade;
					geoCep.DescUf = _CurrentStore.DescUf;
					geoCep.DescPais = _CurrentStore.DescPais;
					geoCep.LxTipoLogradouro = _CurrentStore.LxTipoLogradouro.GetValueOrDefault();
				}
				else
				{
					geoCep = geoCepResult.GeoCepList.First();
				}
			}
			catch (Exception ex)
			{
				OnLog(this, $"{DateTime.Now:dd/MM/yyyy HH:mm:ss} - - Ocorreu um erro ao consultar CEP.\r\nExcp: {ex.Message}");
				return null;
			}
			return geoCep;
		}
		/// <summary>
		/// Polls _Sale every 50 ms while _ContinuePrint is true and logs its service message each
		/// time it changes to a non-empty value. Being async void, the Task started in SendNFe
		/// completes at the first await while this loop keeps running.
		/// </summary>
		private async void PrintLog()
		{
			while (_ContinuePrint)
			{
				if (_ProcessMessage != _Sale.MessageDisplayForService && !_Sale.MessageDisplayForService.IsNullOrEmpty())
				{
					_ProcessMessage = _Sale.MessageDisplayForService;
					OnLog(this, $"{DateTime.Now:dd/MM/yyyy HH:mm:ss} - {_ProcessMessage}");
				}
				await Task.Delay(50);
			}
		}
	}
}
