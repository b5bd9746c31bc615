/*
 * Keeps the fiscal printer's setup in step with local data and handles recovery of lost Z
 * reductions. ProgramarTiposNaoFiscais and ProgramarAliquotas both run only when the
 * CONFIGURA_ALIQUOTA_AUTOMATICO parameter is true. Each one loads the printer's current list,
 * compares it with database records or parameters, and sends only what is missing. Descriptions
 * are passed through RemoveDiacritics and then RemoveSpecialCharacters before they are compared or
 * sent, and the normalized text is written back to the database when it differs.
 * MonitoramentoUXOnLine asks a remote monitoring service for missing Z reductions and hands each
 * one to CheckLostZReduction, while RestarPDV relaunches the application through an external
 * restart program.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO.Compression;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using Ionic.Zip;
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Base.View;
using Beltaro.OmniPOS.CashManagement.Business;
using Beltaro.OmniPOS.Catalog.Business;
using Beltaro.OmniPOS.ClientTools;
using Beltaro.OmniPOS.FiscalPrinter;
using Beltaro.OmniPOS.ServiceClient;
using Beltaro.OmniPOS.VisualTools;
using SQLite;

namespace Beltaro.OmniPOS.Base.ViewModel
	{
	/// <summary>
	/// Classe responsável pela janela do sistema
	/// </summary>
	public partial class MainWindowViewModel: ViewModelBase
		{
		/// <summary>
		/// Rotina para verificar e configurar os tipos não fiscais na impressora
		/// </summary>
		public void ProgramarTiposNaoFiscais()
			{
			// Any exception, such as a failed save or printer call, is logged and ends the whole
			// routine, so titles after the failing one are not sent; the LogExit in the catch
			// balances the LogEnter below.
			try
				{
					if (Parameter.GetParameter("CONFIGURA_ALIQUOTA_AUTOMATICO", false))
					{
					Logging.LogEnter();
					Logging.Write(Logging.Event.Information, "Iniciando envio de tipos não fiscais.");

					var naoFiscaisCadastrados = LjvLancamentoTipoModel.Query<LjvLancamentoTipo>().ToList();
	
					// Fills FiscalPrinter.NonFiscalTitles, which every search below reads, so it
					// must be loaded before the first comparison.
					this.FiscalPrinter.LoadNonFiscalTitles(false);

					var foundTitle = false;

					// The gift card title is matched only by substring against whole printer
					// entries, unlike the registered types and the vitrine and showrooming titles,
					// which also compare the third comma-separated field.
					if (!string.IsNullOrWhiteSpace(Parameter.GetParameter<string>("DESC_NAO_FISCAL_GIFT_CARD")))
							{
							var descGiftCard = Parameter.GetParameter<string>("DESC_NAO_FISCAL_GIFT_CARD");
							var lancamentoDesc = RemoveSpecialCharacters(RemoveDiacritics(descGiftCard), true);
							foreach (string item in this.FiscalPrinter.NonFiscalTitles)
								{
								lancamentoDesc = RemoveSpecialCharacters(RemoveDiacritics(descGiftCard), true);

								if (item.Contains(lancamentoDesc))
									{
									foundTitle = true;
									break;
									}
								}

							if (foundTitle == false)
								{
								// When normalization changed the configured text, the normalized
								// value is saved back to the parameter, so later runs compare and
								// send the same text.
								if (lancamentoDesc != descGiftCard)
									{
									var parametro = ModelBase<LjvParametroModel>.Query<LjvParametro>(f => f.DescParametro == "DESC_NAO_FISCAL_GIFT_CARD").FirstOrDefault();
									parametro.ValorParametro = lancamentoDesc;
									parametro.Save();
									}

                                // Gift card, vitrine and showrooming titles always get the "+ "
                                // prefix; registered types choose their prefix from IndicaSaida.
                                this.FiscalPrinter.AddNonFiscalTitle("+ " + lancamentoDesc);
	
								}
							}

						// Reset because the gift card search may have left it true.
						foundTitle = false;
					
						foreach (var item in naoFiscaisCadastrados)
							{
							// A null description becomes empty, so RemoveSpecialCharacters never
							// receives null; an empty result matches every printer entry through
							// Contains, so such a type is never sent.
							var lancamentoDesc = RemoveSpecialCharacters(RemoveDiacritics(item.DescNaoFiscal ?? string.Empty), true);
							
							// Reset for each type so that a match for the previous type does not
							// carry over.
							foundTitle = false;
							
							foreach (string control in this.FiscalPrinter.NonFiscalTitles)
								{
								lancamentoDesc = RemoveSpecialCharacters(RemoveDiacritics(item.DescNaoFiscal ?? string.Empty), true);

								if (control.Contains(lancamentoDesc))
									{
									foundTitle = true;
									break;
									}

								// An entry with fewer than three comma-separated fields makes
								// tmpControl[2] throw, which lands in the outer catch and stops
								// the routine.
								var tmpControl = control.Split(',');

								if (tmpControl[2] == lancamentoDesc)
									{//É igual, tudo ok!
									foundTitle = true;
									break;
									}

								// Last chance for a match: StringExtension.Like is applied to the
								// third field when the substring and exact checks failed.
								if(StringExtension.Like(tmpControl[2], lancamentoDesc))
									{//É igual, tudo ok!
									foundTitle = true;
									break;
									}
								}

							if (foundTitle == false)
								{
								// Same write-back as for the parameters, but the normalized text
								// is stored on the LjvLancamentoTipo record itself.
								if (lancamentoDesc != item.DescNaoFiscal)
									{
									item.DescNaoFiscal = lancamentoDesc;
									item.Save();
									}

								// For example, a type with IndicaSaida set and description
								// "Sangria" is sent as "- Sangria", otherwise as "+ Sangria".
								this.FiscalPrinter.AddNonFiscalTitle((item.IndicaSaida ? "- " : "+ ") + lancamentoDesc);
								}
							}

						foundTitle = false;

						#region Grava o título não fiscal de vitrine no pdv
						// Same search as for the registered types, and the same parameter
						// write-back as for the gift card, applied to the vitrine text.
						if (!string.IsNullOrWhiteSpace(Parameter.GetParameter<string>("DESC_NAO_FISCAL_VITRINE")))
							{
							var descGiftCard = Parameter.GetParameter<string>("DESC_NAO_FISCAL_VITRINE");
							var lancamentoDesc = RemoveSpecialCharacters(RemoveDiacritics(descGiftCard), true);
							foreach (string item in this.FiscalPrinter.NonFiscalTitles)
								{
								lancamentoDesc = RemoveSpecialCharacters(RemoveDiacritics(descGiftCard), true);

								if (item.Contains(lancamentoDesc))
									{
									foundTitle = true;
									break;
									}

								var tmpControl = item.Split(',');

								if (tmpControl[2] == lancamentoDesc)
									{//É igual, tudo ok!
									foundTitle = true;
									break;
									}

								if (StringExtension.Like(tmpControl[2], lancamentoDesc))
									{//É igual, tudo ok!
									foundTitle = true;
									break;
									}
								}

							if (foundTitle == false)
								{
								if (lancamentoDesc != descGiftCard)
									{
									var parametro = ModelBase<LjvParametroModel>.Query<LjvParametro>(f => f.DescParametro == "DESC_NAO_FISCAL_VITRINE").FirstOrDefault();
									parametro.ValorParametro = lancamentoDesc;
									parametro.Save();
									}

								this.FiscalPrinter.AddNonFiscalTitle("+ " + lancamentoDesc);
								}
							}
							#endregion

						foundTitle = false;

						#region Grava o título não fiscal de showrooming no pdv
						// Showrooming follows the identical steps with its own parameter key.
						if (!string.IsNullOrWhiteSpace(Parameter.GetParameter<string>("DESC_NAO_FISCAL_SHOWROOMING")))
							{
							var descGiftCard = Parameter.GetParameter<string>("DESC_NAO_FISCAL_SHOWROOMING");
							var lancamentoDesc = RemoveSpecialCharacters(RemoveDiacritics(descGiftCard), true);
							foreach (string item in this.FiscalPrinter.NonFiscalTitles)
								{
								lancamentoDesc = RemoveSpecialCharacters(RemoveDiacritics(descGiftCard), true);

								if (item.Contains(lancamentoDesc))
									{
									foundTitle = true;
									break;
									}

								var tmpControl = item.Split(',');

								if (tmpControl[2] == lancamentoDesc)
									{//É igual, tudo ok!
									foundTitle = true;
									break;
									}

								if (StringExtension.Like(tmpControl[2], lancamentoDesc))
									{//É igual, tudo ok!
									foundTitle = true;
									break;
									}
								}

							if (foundTitle == false)
								{
								if (lancamentoDesc != descGiftCard)
									{
									var parametro = ModelBase<LjvParametroModel>.Query<LjvParametro>(f => f.DescParametro == "DESC_NAO_FISCAL_SHOWROOMING").FirstOrDefault();
									parametro.ValorParametro = lancamentoDesc;
									parametro.Save();
									}

								this.FiscalPrinter.AddNonFiscalTitle("+ " + lancamentoDesc);
								}
							}
						#endregion

						Logging.Write(Logging.Event.Information, "Fim de envio de tipos não fiscais para a impressora.");
						Logging.LogExit();
					}
			}
			catch (Exception ex)
				{
				Logging.Write(Logging.Event.Error, ex);
				Logging.LogExit();
				}
			}

		/// <summary>
		/// Returns null or empty input unchanged; each character with code up to 255 is replaced by
		/// its s_Diacritics entry, indexed by that code, and anything above 255 is copied as is, so
		/// the table needs 256 entries.
		/// </summary>
		public static string RemoveDiacritics(string text)
			{
			if (string.IsNullOrEmpty(text))
				{
				return text;
				}
			var builder = new StringBuilder();

			for (int i = 0; i < text.Length; i++)
				{
				if (text[i] > 255)
					{
					builder.Append(text[i]);
					}
				else
					{
					builder.Append(s_Diacritics[text[i]]);
					}
				}

			return builder.ToString();
			}

		/// <summary>
		/// Builds a 256-entry identity table and then overwrites the accented letters with their
		/// base letter, keeping case. For example, code 0xE7 becomes 'c' and 0xC7 becomes 'C',
		/// while codes that are not listed, such as digits and punctuation, map to themselves.
		/// </summary>
		private static char[] GetDiacritics()
			{
			char[] chars = new char[256];
			for (int i = 0; i < 256; i++)
				{
				chars[i] = (char)i;
				}

			chars['\xe1'] = chars['\xe0'] = chars['\xe3'] = chars['\xe2'] = chars['\xe4'] = 'a';
			chars['\xc1'] = chars['\xc0'] = chars['\xc3'] = chars['\xc2'] = chars['\xc4'] = 'A';
			chars['\xe9'] = chars['\xe8'] = chars['\xea'] = chars['\xeb'] = 'e';
			chars['\xc9'] = chars['\xc8'] = chars['\xca'] = chars['\xcb'] = 'E';
			chars['\xed'] = chars['\xec'] = chars['\xee'] = chars['\xef'] = 'i';
			chars['\xcd'] = chars['\xcc'] = chars['\xce'] = chars['\xcf'] = 'I';
			chars['\xf3'] = chars['\xf2'] = chars['\xf5'] = chars['\xf4'] = chars['\xf6'] = 'o';
			chars['\xd3'] = chars['\xd2'] = chars['\xd5'] = chars['\xd4'] = chars['\xd6'] = 'O';
			chars['\xfa'] = chars['\xf9'] = chars['\xfb'] = chars['\xfc'] = 'u';
			chars['\xda'] = chars['\xd9'] = chars['\xdb'] = chars['\xdc'] = 'U';
			chars['\xe7'] = 'c';
			chars['\xc7'] = 'C';
			chars['\xf1'] = 'n';
			chars['\xd1'] = 'N';
			chars['\x00ff'] = chars['\xfd'] = 'y';
			chars['\xdd'] = 'Y';

			return chars;
			}

		/// <summary>
		/// Deletes every character outside the allowed set of digits, ASCII letters and the listed
		/// accented letters, plus whitespace when allowSpace is true. For example, "Gift-Card 10%"
		/// gives "GiftCard 10" with allowSpace and "GiftCard10" without it. Null text makes
		/// Regex.Replace throw ArgumentNullException, so callers pass empty strings instead.
		/// </summary>
		public static string RemoveSpecialCharacters(string text, bool allowSpace = false)
			{
				string textTrat = "";

				if (allowSpace)
				{
					textTrat = Regex.Replace(text, "[^0-9a-zA-ZéúíóáÉÚÍÓÁèùìòàÈÙÌÒÀõãñÕÃÑêûîôâÊÛÎÔÂëÿüïöäËYÜÏÖÄçÇ\\s]+?", string.Empty);
				}
				else
				{
					textTrat = Regex.Replace(text, "[^0-9a-zA-ZéúíóáÉÚÍÓÁèùìòàÈÙÌÒÀõãñÕÃÑêûîôâÊÛÎÔÂëÿüïöäËYÜÏÖÄçÇ]+?", string.Empty);
				}

				return textTrat;
			}

		/// <summary>
		/// Rotina para verificar e configurar as aliquotas na impressora
		/// </summary>
		public void ProgramarAliquotas()
			{
			// An exception is logged and the rates not yet processed are not sent.
			try
				{
				if (Parameter.GetParameter<bool>("CONFIGURA_ALIQUOTA_AUTOMATICO", false))
					{
					Logging.LogEnter();
					Logging.Write(Logging.Event.Information, "Iniciando envio de aliquotas para impressora.");

					var aliqCadatradas = CatRegraFiscalImpostoModel.Query<CatRegraFiscalImpostoModel>().ToList();

					this.FiscalPrinter.LoadTaxes();

					// Printer rates are compared as strings in the form "T07.00" or "T07.00%".
					List<string> taxs = this.FiscalPrinter.Taxes;

					// The lifted comparison drops null and zero rates, so the .Value calls below
					// never run on null.
					foreach (CatRegraFiscalImpostoModel aliq in aliqCadatradas.Where(f => f.AliquotaImposto > 0))
						{
						// A rate of 7 becomes "T07.00". A rate of 18.5 becomes "T18.50", or
						// "T18,50" under a culture with a decimal comma, which the Replace turns
						// into "T18.50". A rate of 100 or more gives three integer digits, as in
						// "T100.00".
						var controlItem = "T" + aliq.AliquotaImposto.Value.ToString("00.00");
						controlItem = controlItem.Replace(",", ".");

						if (!(taxs.Contains(controlItem) || taxs.Contains(controlItem + "%")))
							{
							Logging.Write(Logging.Event.Information, string.Format("Enviando aliquita de {0} para a impressora.", aliq.AliquotaImposto));

							// Sends the missing rate with 0 as second argument, then reloads the
							// printer's tax list after each addition.
							this.FiscalPrinter.AddTax(aliq.AliquotaImposto.Value, 0);
							this.FiscalPrinter.LoadTaxes();
							}
						}

					Logging.Write(Logging.Event.Information, "Fim de envio de aliquotas para a impressora.");

					Logging.LogExit();
					}
				}
			catch (Exception ex)
				{
				Logging.Write(Logging.Event.Error, ex);
				Logging.LogExit();
				}
			}

		/// <summary>
		/// Returns true once every pending Z reduction returned by the service has been passed to
		/// CheckLostZReduction. It returns false on any exception, including a null pending list,
		/// and the status line is cleared in both cases.
		/// </summary>
		public bool MonitoramentoUXOnLine()
			{
			try
				{

				// The values 7 and 0 are the defaults used when these parameters are absent.
				var diasConsultar = Parameter.GetParameter("NUM_DIAS_CONSULTA_MONITORAMENTO", 7, true);
				var idTerminal = Parameter.GetParameter("ID_TERMINAL", 0, true);
				var idLoja = Parameter.GetParameter("ID_LOJA", 0, true);                

				StatusWindowViewModel.Display("Buscando Reduções Z pendentes no Monitoramento do Beltaro UX.");

				// The using block disposes the client even when the call or a recovery throws.
				using (var _monitoramentoUX = new MonitoramentoUXClient())
				{
					MonitoramentoUX.MonitoramentoUX.ResultRZs result = new MonitoramentoUX.MonitoramentoUX.ResultRZs();
					MonitoramentoUX.MonitoramentoUX.RequestRZ request = new MonitoramentoUX.MonitoramentoUX.RequestRZ();

					request.diasConsulta = diasConsultar;
					request.idTerminal = idTerminal;
                    request.idLoja = idLoja;
                    // The request identifies the printer by its serial number, together with the
                    // store and terminal.
                    request.numeroSerie = this.FiscalPrinter.SerialNumber;
                    
                    Logging.Write(Logging.Event.Debug, "Result Envio request Beltaro UX Recuperação RZ = " + request.AsJson().ToString());
                    
                    result = _monitoramentoUX.BuscaRZFaltantes(request);

					Logging.Write(Logging.Event.Debug, "Result Recebido Beltaro UX Recuperação RZ = " + result.AsJson().ToString());
                    
                    foreach (var item in result.ReducaoZPendente)
					{
						// Each pending item supplies its date range and CRZ; the recovery itself
						// is done by CheckLostZReduction, called with false as first argument.
						CheckLostZReduction(false, dataRZinicial: item.dataInicial, dataRZFinal: item.dataFinal, Crz: item.crz);

					}
				}

					StatusWindowViewModel.Display("");

					return true;
				}
			catch (Exception ex)
				{
				StatusWindowViewModel.Display("");
				Logging.Write(Logging.Event.Error, "Ocorreu um erro na buscar de dados no monitoramento UX: " + ex.Message);
				return false;
				}
			}

		#region RECUPERAÇÃO RZ
		/// <summary>
		/// Does nothing when restart is false. Otherwise it shows a message and, if the restart
		/// program exists in the Application folder, starts it after a countdown; without that
		/// program it only closes the main window.
		/// </summary>
		public void RestarPDV(bool restart)
			{
			if (restart)
				{
				DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Reduções Z recuperadas.\nO sistema será reiniciado.", Buttons = MessageWindowButton.OK, Image = MessageWindowImage.Warning });

				if (FileTools.FileExists(EnvironmentBase.CurrentDirectory + @"\Application\Beltaro.OmniPOS.Restart.exe"))
					{
					// Counts down 3, 2, 1, sleeping one second per step, which blocks the calling
					// thread for about three seconds.
					for (int s = 3; s >= 1; s--)
						{
						DisplayStatus(this, new DisplayMessageWindowEventArgs { Message = String.Format("O Beltaro OmniPOS será reiniciado em {0} segundos...", s) });
						Thread.Sleep(1000);
						}

					StatusWindowViewModel.Display("");
					Process cmd_process = new Process();
					cmd_process.StartInfo.FileName = EnvironmentBase.CurrentDirectory + @"\Application\Beltaro.OmniPOS.Restart.exe";
					// The restart program receives the current AppDomain's friendly name as its
					// only argument.
					cmd_process.StartInfo.Arguments = AppDomain.CurrentDomain.FriendlyName;
					cmd_process.Start();
					}
				else
					{
					// Fallback when the restart program is not found: the main window closes
					// without relaunching anything.
					Application.Current.MainWindow.Close();
					}
				}
			}
		#endregion
		}
	}
