/*
 * Provides several operations of the MID class: rejected-note alert e-mails per issuer,
 * registration of PDV data, retrieval of the public key, and a scheduled export of note XMLs per
 * group followed by a daily cleanup of old files. ProcessaAlertaNotasRejeitadas gathers rejected
 * NFC-e, CF-e and NF-e notes, groups them by issuer, and sends each issuer one HTML e-mail built
 * by AvisoEmailBody. ProcessaDownloadNotaXml reads the export settings, exports one pending day
 * per group, then prunes the export directories through LimpezaXMLFTP. Both scheduled methods use
 * an in-progress flag with a start time, so a call made while a run is active only logs and
 * returns.
 */
using Beltaro.MID6600.BO.Comunicacao;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6600.BO.SEFAZ;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.BO.MidCadastroDS;
using Beltaro.MID6601.BO.MidNotaNfcDS;
using Beltaro.MID6601.BO.MidNotaNfeDS;
using Beltaro.MID6601.BO.MidPfjDS;
using Beltaro.MID6601.BO.MidServidorDS;
using Beltaro.MID6601.BO.VisoesNFCeDS;
using Beltaro.Tools;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Data.Entity;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.Mail;
using System.Security.Cryptography.X509Certificates;
using System.Text;
namespace Beltaro.MID6600.BO.MIDe.Implementations
{
	/// <summary>
	/// Classe pública para disponibilizar todas as funções do MID.
	/// </summary>
	public partial class MID : Beltaro.MID6600.BO.DadosPdvDS.InterfaceMID
	{
		#region Alerta de Notas Rejeitadas
		
		public void ProcessaAlertaNotasRejeitadas(ProcessoNotas processoNotas)
		{
			// A run already in progress is not started again; the log records the start time of
			// the active run.
			if(PROCESSA_ALERTA_NOTAS_REJEITADAS_EM_PROCESSAMENTO)
			{
				Funcoes.GravaLog_Obrigatorio(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.ProcessaAlertaNotasRejeitadas", "Alerta de notas rejeitadas ainda em processamento", 
				                             HORA_INICIAL_PROCESSA_ALERTA_NOTAS_REJEITADAS.ToString("HH:mm:ss"), "", "");
			}
			else
			{
				// The start time and flag are set before any work so that overlapping calls see
				// the run as active; the finally block clears the flag.
				HORA_INICIAL_PROCESSA_ALERTA_NOTAS_REJEITADAS = DateTime.Now;
				PROCESSA_ALERTA_NOTAS_REJEITADAS_EM_PROCESSAMENTO = true;
				
				Funcoes.GravaLog(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.ProcessaAlertaNotasRejeitadas", "Início da execução do método", 
				                 HORA_INICIAL_PROCESSA_ALERTA_NOTAS_REJEITADAS, "", "");
				
				var sbError = new StringBuilder();
				try
				{
					// Holds every rejected note of every product in one list, so later steps can
					// pick out each issuer's notes by IdCadastro.
					List<NotaRejeitada> entities = new List<NotaRejeitada>();
					
					using(var nfcRules = new Beltaro.MID6601.BO.Classes.MidNotaNfcRules(true))
					{
						List<MidNotaNfc> notas = nfcRules.GetNotasNFC_Rejeitadas(this.GetListaCodigosReenviar(true, true, Comunicacao.TipoProduto.NFCe.GetHashCode()));
						// The series decides the product: a series containing "S" (for example
						// "S1") is reported as CFe, and any other series (for example "1") as
						// NFCe.
						entities.AddRange(notas.Where(f => !f.NfSerie.Contains("S")).Select(o => new NotaRejeitada
						                                                                     {
						                                                                     	IdCadastro = o.IdCadastro,
						                                                                     	CodStatus = o.CodStatus,
						                                                                     	DescrStatus = o.DescrStatus,
						                                                                     	Produto = "NFCe"
						                                                                     }));
						entities.AddRange(notas.Where(f => f.NfSerie.Contains("S")).Select(o => new NotaRejeitada
						                                                                    {
						                                                                    	IdCadastro = o.IdCadastro,
						                                                                    	CodStatus = o.CodStatus,
						                                                                    	DescrStatus = o.DescrStatus,
						                                                                    	Produto = "CFe"
						                                                                    }));
					}
					
					using(var nfeRules = new Beltaro.MID6601.BO.Classes.MidNotaNfeRules(true))
					{
						entities.AddRange(nfeRules.GetNotasNFe_Rejeitadas(this.GetListaCodigosReenviar(true, true, Comunicacao.TipoProduto.NFe.GetHashCode())).Select(o => new NotaRejeitada
						                                                                                                                                               {
						                                                                                                                                               	IdCadastro = o.IdCadastro,
						                                                                                                                                               	CodStatus = o.CodStatus,
						                                                                                                                                               	DescrStatus = o.DescrStatus,
						                                                                                                                                               	Produto = "NFe"
						                                                                                                                                               }));
					}
					
					using(var cadastroRules = new MidCadastroRules())
					{
						// Each issuer appears once here, however many rejected notes it has, so it
						// receives a single e-mail.
						var cnpjEmissores = entities.Select(o => o.IdCadastro).Distinct();
						
						var cadastrosEmissores = cadastroRules.GetEmissores(cnpjEmissores);
						
						using(var servidorRules = new MidServidorRules())
						{
							// Keeps only active e-mail servers that are referenced by at least one
							// issuer with rejections.
							List<MidServidor> servidoresEmail = servidorRules.GetServidores(true).Where(r => r.LxTipoServidor == (byte)MidServidorRules.ServidorTipo.Email && !r.Inativo && 
							                                                                                cadastrosEmissores.Any(c => c.IdServidorEmail == r.IdServidor)).ToList();
							
							List<int> listCadastrosEnviados = new List<int>();
							var notasRejeitadasLogRules = new MidNotasRejeitadasLogRules();
							var arrayEmailErroEsperado = new MidErroEmailEsperadoRules().Get();
							//Para cada emissor envia e-mail de alerta.
							foreach(var idCadastro in cnpjEmissores)
							{
								// Called for each issuer before its message is built.
								GetDadosEmail(idCadastro, true);
								
								var cadastro = cadastrosEmissores.First(o => o.IdCadastro == idCadastro);
								
								// First throws when the issuer's e-mail server was filtered out
								// above; the outer catch then logs the error and no further
								// issuers are processed in this run.
								var servidorEmail = servidoresEmail.First(o => o.IdServidor == cadastro.IdServidorEmail);
								
								using(var mailMessage = new MailMessage())
								{
									mailMessage.IsBodyHtml = true;
									
									mailMessage.Subject = "Alerta de Rejeições";
									
									mailMessage.From = new MailAddress(servidorEmail.SmtpEmailDe, servidorEmail.SmtpDisplayName);
									
									bool isToAdded = false;
									
									//Acrescenta endereço eletronico do gestor SAC ao gerenciadornfe
									var lstEnderecoEletronicoCC = cadastro.EmailCc + ";" + cadastro.EmailCc + ";" + sEnderecoEletronico;
									
									if(!lstEnderecoEletronicoCC.IsNullOrEmpty())
									{
										char[] separator = {';'};
										var listEnderecoEletronicoCC = lstEnderecoEletronicoCC.Split(separator, StringSplitOptions.RemoveEmptyEntries).Distinct().ToArray();
										
										// The first address becomes the To recipient and every
										// later one goes to CC, so with a@x, b@x, c@x the message
										// goes to a@x with b@x and c@x copied.
										for(int i = 0; i < listEnderecoEletronicoCC.Count(); i++)
										{
											if(isToAdded)
											{
												mailMessage.CC.Add(listEnderecoEletronicoCC[i].Trim());
											}
											else
											{
												isToAdded = true;
												mailMessage.To.Add(listEnderecoEletronicoCC[i].Trim());
											}
										}
									}
									
									// The body lists only this issuer's notes, together with its
									// CNPJ/CPF.
									mailMessage.Body = AvisoEmailBody(entities.Where(o => o.IdCadastro == idCadastro), cadastro.CnpjCpf);
									
									var existeEmailErroEsperado = false;
									
									try
									{
										_email.Enviar(mailMessage);
									}
									catch(Exception ex)
									{
										// The message is upper-cased before the comparison, so
										// entries from MidErroEmailEsperadoRules match only if
										// they are upper case. A failure that matches is not
										// counted as sent; any other failure is logged and still
										// counted.
										if(arrayEmailErroEsperado.Any(o => ex.Message.ToUpper().Contains(o)))
											existeEmailErroEsperado = true;
										
										Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.ProcessaAlertaNotasRejeitadas", "Erro", ex.ToString(), true, "", "");
									}
									
									if(!existeEmailErroEsperado)
										listCadastrosEnviados.Add(idCadastro);
								}//using(var mailMessage = new MailMessage())
								
								// The log record is written for every issuer, whether or not its
								// e-mail went out.
								notasRejeitadasLogRules.AddOrUpdate(idCadastro, "", false);
							}//foreach (int idCadastro in cnpjEmissores)
							
							// Logs the count of issuers counted as sent, not the number of notes.
							Funcoes.GravaLog(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.ProcessaAlertaNotasRejeitadas", "Quantidade de e-mails enviados", listCadastrosEnviados.Count, "", "");
						}//using(var servidorRules = new MidServidorRules())
					}//using(var cadastroRules = new MidCadastroRules())
				}
				catch(Exception ex)
				{
					sbError.Append(ex.ToString());
				}
				finally
				{
					// Clearing the flag in finally allows the next scheduled call to run even
					// after an exception.
					PROCESSA_ALERTA_NOTAS_REJEITADAS_EM_PROCESSAMENTO = false;
				}
				
				// The error is logged after the flag is released, and it is not rethrown.
				if(sbError.ToString() != string.Empty)
				{
					Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.ProcessaAlertaNotasRejeitadas", "Erro", sbError.ToString(), true, "", "");
				}
			}
		}
		
		/// <summary>
		/// The HTML body of one issuer's rejection alert: its CNPJ and a table of its rejected
		/// notes, one line per product and rejection (code and reason) with how many notes have it.
		/// </summary>
		private string AvisoEmailBody(IEnumerable<NotaRejeitada> notasRejeitadas, string cnpjCpf)
		{
			var sbBody = new StringBuilder();
			sbBody.Append("<html><body>");
			// HtmlEncode stops characters such as '<' or '&' in the data from changing the
			// e-mail's markup.
			sbBody.Append("<p>Existem notas rejeitadas para o emissor CNPJ/CPF " + System.Net.WebUtility.HtmlEncode(cnpjCpf) + ".</p>");
			sbBody.Append("<table border=\"1\" cellpadding=\"4\" cellspacing=\"0\">");
			sbBody.Append("<tr><th>Produto</th><th>Código</th><th>Motivo</th><th>Quantidade</th></tr>");
			
			// Notes sharing product, code and reason collapse into one row. Example: three NFe
			// notes with the same code and reason give a single row with quantity 3.
			foreach(var rejeicao in notasRejeitadas.GroupBy(o => new { o.Produto, o.CodStatus, o.DescrStatus })
			                                       .OrderBy(g => g.Key.Produto).ThenBy(g => g.Key.CodStatus))
			{
				sbBody.Append("<tr><td>" + System.Net.WebUtility.HtmlEncode(rejeicao.Key.Produto) + "</td><td>"
				              + System.Net.WebUtility.HtmlEncode(rejeicao.Key.CodStatus) + "</td><td>"
				              + System.Net.WebUtility.HtmlEncode(rejeicao.Key.DescrStatus) + "</td><td>"
				              + rejeicao.Count() + "</td></tr>");
			}
			
			sbBody.Append("</table></body></html>");
			return sbBody.ToString();
		}
		
		#endregion Alerta de Notas Rejeitadas
		
		public void EnviaDadosPdv(DadosPdv dadosPdv)
		{
			try
			{
				// Every text field must be filled, and IdSolucao must be greater than the numeric
				// value of MID6601_ASSINADOR.
				if(string.IsNullOrWhiteSpace(dadosPdv.Nome)
				   || string.IsNullOrWhiteSpace(dadosPdv.Versao)
				   || dadosPdv.IdSolucao <= (byte)Beltaro.MID6601.BO.Domains.enuSolucao.MID6601_ASSINADOR
				   || string.IsNullOrWhiteSpace(dadosPdv.IdentificacaoDigital)
				   || string.IsNullOrWhiteSpace(dadosPdv.VersaoClient))
				{
					throw new Exception("Os parâmetros informados estão incorretos.");
				}
				
				// The client version is updated before the PDV record is added or updated, so a
				// failure here leaves the PDV data unchanged.
				new MidClientRules().UpdateVersaoByIdentificacaoDigital(dadosPdv.VersaoClient, dadosPdv.IdentificacaoDigital);
				
				var rule = new MidPdvRules();
				
				rule.AddOrUpdate(dadosPdv.Nome, dadosPdv.Versao, dadosPdv.IdSolucao, dadosPdv.IdentificacaoDigital);
			}
			catch(Exception ex)
			{
				// The error is logged here and rethrown to the caller.
				Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.EnviaDadosPdv", "Erro", ex.ToString(), true, "", "");
				throw ex;
			}
		}
		
		#region Métodos API
		
		/// <summary>
		/// Returns the key produced by MidCertificadoRules without changing it.
		/// </summary>
		public string GetChavePublica()
		{
			var rule = new MidCertificadoRules();
			return rule.RetornaChavePublica();
		}
		
		#endregion Métodos API
		
		#region Ação Padrão Buscador
		
		public void ProcessaDownloadNotaXml()
		{
			if(DOWNLOAD_NOTA_XML_EM_PROCESSAMENTO)
			{
				Funcoes.GravaLog_Obrigatorio(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.ProcessaDownloadNotaXml", "Download dos Xmls das notas ainda em processamento", 
				                             HORA_INICIAL_DOWNLOAD_NOTA_XML.ToString("HH:mm:ss"), "", "");
			}
			else
			{
				HORA_INICIAL_DOWNLOAD_NOTA_XML = DateTime.Now;
				DOWNLOAD_NOTA_XML_EM_PROCESSAMENTO = true;
				
				// The server process log entry is written before any configuration is read.
				InsereLogProcessoServidor((int)ProcessoServidor.ExportaXml);
				try
				{
					MidExportaXmlRules midExportaXmlRules = new MidExportaXmlRules();
					List<Beltaro.MID6601.BO.Classes.ExportaXml.ExportaXmlConfig> listConfig = midExportaXmlRules.GetConfig();
					DateTime dtDataUltmiaExecucao = midExportaXmlRules.GetDataUltimaExecucao();
					// First throws if a required key is missing from the configuration; the outer
					// catch logs the error and rethrows it.
					int gpeconVersaoLayoutPadrao = listConfig.Where(o => o.Chave == Beltaro.MID6601.BO.Classes.ExportaXml.ChaveExportaXml.VERSAO_LAYOUT_PADRAO).Select(o => Convert.ToInt32(o.Valor)).First();
					
					string sDiretorioXmlExportaSistemaFiscalFTPTerceiro = listConfig.Where(o => o.Chave == Beltaro.MID6601.BO.Classes.ExportaXml.ChaveExportaXml.DIRETORIO_XML_EXPORTA_SISTEMA_FISCAL_FTP_TERCEIRO).Select(o => o.Valor).First();
					string sDiretorioXmlExportaSistemaFiscalFTPEmpresaParceira = listConfig.Where(o => o.Chave == Beltaro.MID6601.BO.Classes.ExportaXml.ChaveExportaXml.DIRETORIO_XML_EXPORTA_SISTEMA_FISCAL_FTP_EMPRESA_PARCEIRA).Select(o => o.Valor).First();
					
					// Defaults to 180 days; a missing key or a non-numeric value keeps this
					// default instead of failing the run.
					int iDiasManutencaoArquivosXML = 180;
					try
					{
						string sDiasManutencaoArquivosXML = listConfig.Where(o => o.Chave == Beltaro.MID6601.BO.Classes.ExportaXml.ChaveExportaXml.DiasManutencaoArquivosXML).Select(o => o.Valor).First();
						int outDiasManutencaoArquivosXML = 0;
						if(Int32.TryParse(sDiasManutencaoArquivosXML, out outDiasManutencaoArquivosXML))
							iDiasManutencaoArquivosXML = outDiasManutencaoArquivosXML;
					}
					catch
					{
					}
					
					var midPfjRules = new MidPfjRules();
					string sMensagem_Erro_Terceiros = "";
					var terceirosDownloadXml = midPfjRules.GetTerceiroDownloadXml(ref sMensagem_Erro_Terceiros);
					int totalNotasBaixadas = 0;
					foreach(Int32 gpecon in terceirosDownloadXml.Select(o => o.IdGpecon).Distinct())
					{
						// The counter is reset per group, so each monitor line reports only that
						// group's files.
						totalNotasBaixadas = 0;
						// The next day to generate is the day after the group's last generation.
						// Example: last generation on the 10th gives the 11th.
						DateTime dataGeracao = ObtemDataUltimaGeracaoGrupo(gpecon, gpeconVersaoLayoutPadrao).AddDays(1);
						
						//se mudança de dia
						if(dtDataUltmiaExecucao.Date < DateTime.Now.Date)
						{
							this.ExecutaAcoesTrocaDia(sDiretorioXmlExportaSistemaFiscalFTPTerceiro);
						}
						
						// Only completed days are generated, and only one day per group per run.
						// With today the 12th, the 11th is exported and recorded; the 12th waits
						// until the 13th.
						if(dataGeracao < DateTime.Now.Date)
						{
							midExportaXmlRules.GravaLogMonitor(String.Format("Grupo {0} data {1}: gerando...", gpecon.ToString(), dataGeracao.ToString("dd/MM/yyyy")));
							foreach(var o in terceirosDownloadXml.Where(p => p.IdGpecon == gpecon))
							{
								totalNotasBaixadas += (this.ExportaXmlNotaParaDiretorio(
									gpecon,
									o.CnpjCpf,
									dataGeracao,
									sDiretorioXmlExportaSistemaFiscalFTPTerceiro,
									sDiretorioXmlExportaSistemaFiscalFTPEmpresaParceira));
							}
							midExportaXmlRules.GravaLogMonitor(String.Format("Grupo {0} data {1}: {2} arquivos gerados", gpecon.ToString(), dataGeracao.ToString("dd/MM/yyyy"), totalNotasBaixadas.ToString()));
							// The group's date advances only after all its issuers were exported,
							// so a failure midway leaves the day pending for the next run.
							midExportaXmlRules.AtualizaDataUltimaGeracaoGrupo(gpecon, dataGeracao);
						}
					}
					
					try
					{
						// Cleanup runs at most once per day. If it throws, the date is not stored
						// and the next run tries again.
						if(dtUltimaLimpezaXMLFTP != DateTime.Today)
						{
							this.LimpezaXMLFTP(sDiretorioXmlExportaSistemaFiscalFTPTerceiro, iDiasManutencaoArquivosXML);
							this.LimpezaXMLFTP(sDiretorioXmlExportaSistemaFiscalFTPEmpresaParceira, iDiasManutencaoArquivosXML);
							dtUltimaLimpezaXMLFTP = DateTime.Today;
						}
					}
					catch(Exception exLimpezaFTP)
					{
						// A cleanup failure is logged but not rethrown, so it does not fail an
						// export that has already finished.
						Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.ProcessaDownloadNotaXml", "Falha na Limpeza de XML antigo. Erro",
						                      exLimpezaFTP.ToString(), true, "", "");
					}
				}
				catch(Exception ex)
				{
					Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.ProcessaDownloadNotaXml", "Erro", ex.ToString(), true, "", "");
					throw ex;
				}
				finally
				{
					DOWNLOAD_NOTA_XML_EM_PROCESSAMENTO = false;
				}
			}
		}
		
		private void LimpezaXMLFTP(String diretorio, int diasManutencaoArquivosXML)
		{
			Funcoes F = new Funcoes();
			List<String> subdiretorios = F.Relacao_Diretorios(diretorio);
			// The cutoff is measured from today. Example: 180 days gives today minus 180 days, and
			// older files are deleted.
			DateTime dtLimite = DateTime.Today.AddDays((diasManutencaoArquivosXML * -1));
			// Walks two levels below the root and passes true for subdirectories and false for the
			// root itself.
			foreach(String s in subdiretorios)
			{
				List<String> subdiretoriosRetorna = F.Relacao_Diretorios(s);
				foreach(String sr in subdiretoriosRetorna)
				{
					F.Apaga_Arquivos_Antigos(sr, "*.*", dtLimite, true);
				}
				F.Apaga_Arquivos_Antigos(s, "*.*", dtLimite, true);
			}
			F.Apaga_Arquivos_Antigos(diretorio, "*.*", dtLimite, false);
		}
		
		private String CreateDirectory(String sDiretorio, params String[] paths)
		{
			// The base directory must already exist; only the sub-path below it is created.
			if(!Directory.Exists(sDiretorio))
				throw new ApplicationException("Diretório informado para salvar arquivos XML é inválido ou inexistente.");
			
			// With no extra paths, the combined path is the base directory itself.
			// Directory.CreateDirectory also creates any missing intermediate folders.
			String path = Path.Combine(sDiretorio, Path.Combine(paths));
			if(!Directory.Exists(path))
				Directory.CreateDirectory(path);
			
			return path;
		}
		
		#endregion Ação Padrão Buscador
	}
}
