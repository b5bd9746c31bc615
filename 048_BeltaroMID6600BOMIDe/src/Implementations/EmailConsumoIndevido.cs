/*
 * Sends alert emails about notes flagged for misuse, one email per solution, with a CSV of that
 * solution's notes attached. ProcessarEmails drives the flow: it reads a count parameter, fetches
 * that many flagged notes, and sends each solution's group through EnviaEmail. EnviaEmail then
 * gathers recipients, the body text and the CSV attachment. Notes are added to the shared
 * NotasConsumoIndevidoEmailEnviado list only after their email is sent. Once all groups have been
 * tried, every note in that list is marked as emailed.
 */
using CsvHelper.Configuration;
using Beltaro.MID6600.BO.Comunicacao;
using Beltaro.MID6600.BO.MIDe.Common;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.BO.Classes.Contracts;
using Beltaro.MID6601.BO.Domains;
using Beltaro.MID6601.BO.MidNotaConsumoDS;
using Beltaro.MID6601.BO.MidParamDS;
using Beltaro.MID6601.BO.MidServidorDS;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Mime;

namespace Beltaro.MID6600.BO.MIDe.Implementations
{
    public class EmailConsumoIndevido
    {
        private IMidNotaConsumoRules _midNotaConsumoRules;
        private IMidParamRules _midParamRules;
        private IDocumetConverter<DadosEmailConsumoIndevido> _documentConverter;
        private IMidServidorRules _midServidorRules;
        private IEmail _email;
        private string _thread;
        private string _logFileName;

        /// <summary>
        /// This list lives as long as the instance and is never cleared. A second ProcessarEmails
        /// call on the same object therefore marks again any notes collected by earlier calls.
        /// </summary>
        protected List<PayloadConsumoIndevido> NotasConsumoIndevidoEmailEnviado { get; set; }

        public EmailConsumoIndevido(string thread, string logFileName, IMidNotaConsumoRules midNotaConsumoRules, IMidParamRules midParamRules, IMidServidorRules midServidorRules, IDocumetConverter<DadosEmailConsumoIndevido> documentConverter, IEmail email)
        {
            this._thread = thread;
            this._logFileName = logFileName;
            this._midNotaConsumoRules = midNotaConsumoRules;
            this._midParamRules = midParamRules;
            this._documentConverter = documentConverter;
            this._midServidorRules = midServidorRules;
            this._email = email;
            this.NotasConsumoIndevidoEmailEnviado = new List<PayloadConsumoIndevido>();
        }

        public void ProcessarEmails()
        {
            try
            {
                // A missing or non-numeric parameter gives 0 here, and that 0 is passed on as the
                // fetch count.
                int qtdEnvioEmail = this.GetQtdEmailsEnvioConsumoIndevidoParam();

                var notasConsumoIndevido = this._midNotaConsumoRules.GetNotasComConsumoIndevido(qtdEnvioEmail, System.Convert.ToByte(dmvLxOrigem.PDV.Value));
                if (notasConsumoIndevido.Any())
                {
                    var idSolucaoDistinct = notasConsumoIndevido.Select(o => o.IdSolucao).Distinct();

                    IEnumerable<PayloadConsumoIndevido> notasConsumoIndevidoFormatada = null;
                    // Each solution is sent inside its own try block. A failure, such as missing
                    // recipients or no mail server, is logged, and that group's notes stay out of
                    // the sent list. They are not marked, and later solutions are still tried.
                    foreach (var idSolucao in idSolucaoDistinct)
                    {
                        try
                        {
                            // The Where is lazy, so AddRange runs the filter a second time after
                            // the send succeeds. Since the source does not change in between, the
                            // same notes are added.
                            notasConsumoIndevidoFormatada = notasConsumoIndevido.Where(o => o.IdSolucao == idSolucao);
                            this.EnviaEmail(notasConsumoIndevidoFormatada);
                            NotasConsumoIndevidoEmailEnviado.AddRange(notasConsumoIndevidoFormatada);
                        }
                        catch (Exception ex)
                        {
                            this.WriteErrorLog($"Erro Email Consumo Indevido para a solução {idSolucao}", ex);
                        }
                    }

                    // Marking runs outside the per-solution try. If one update throws, the outer
                    // catch logs it and the remaining notes stay unmarked.
                    this.NotasConsumoIndevidoEmailEnviado.ForEach(item =>
                    {
                        this._midNotaConsumoRules.SetIndicaEnviouEmail(new MidNotaConsumo
                        {
                            IdNotaConsumo = item.IdNotaConsumo,
                            IndicaEnvioEmail = true
                        });
                    });
                }
            }
            catch (Exception ex)
            {
                this.WriteErrorLog("Ocorreu um erro não previsto", ex);
            }
        }

        private void EnviaEmail(IEnumerable<PayloadConsumoIndevido> notasConsumoIndevido)
        {
            var destinatarios = this.BuscaDestinatarios(notasConsumoIndevido);
            // All notes in a group share one solution, so the first note's Vertical stands for the
            // whole group.
            string corpoMensagem = this.MontaCorpoEmail(notasConsumoIndevido.Select(o => o.Vertical).FirstOrDefault());
            byte[] anexoBytes = this.GeraAnexoEmail(notasConsumoIndevido);

            // If no server is returned, FirstOrDefault yields null. The From line below then
            // throws, and the caller logs that error for this solution.
            MidServidor servidorEmailEnvio = this._midServidorRules.GetServidoresEmail(true, 0).FirstOrDefault();
            var contentTypeAnexo = new ContentType() { Name = "ConsumoIndevido.csv" };

            MessageData message = new MessageData
            {
                Subject = "Alerta de Consumo Indevido",
                From = new Tuple<string, string>(servidorEmailEnvio.SmtpEmailDe, servidorEmailEnvio.SmtpDisplayName),
                To = destinatarios.ToList(),
                Body = corpoMensagem,
                Attachments = new List<Tuple<byte[], ContentType>> { new Tuple<byte[], ContentType>(anexoBytes, contentTypeAnexo) }
            };

            this._email.Send(message);
        }

        private string[] BuscaDestinatarios(IEnumerable<PayloadConsumoIndevido> notasConsumoIndevido)
        {
            // Recipients come only from the first note of the group. A null, empty or blank value
            // raises an exception carrying the solution id, which the caller logs.
            string destinatariosEmails = notasConsumoIndevido.Select(o => o.EmailPeD).FirstOrDefault();
            if (string.IsNullOrWhiteSpace(destinatariosEmails))
                throw new Exception($"No cadastro da solução ID {notasConsumoIndevido.Select(o => o.IdSolucao).FirstOrDefault()} não foi informado e-mail de P&D");

            // Entries are not trimmed, and empty ones are kept. For example, "a@x;b@y;" gives
            // three entries, the last one empty.
            string[] destinatarios = destinatariosEmails.Split(';');

            return destinatarios;
        }

        private byte[] GeraAnexoEmail(IEnumerable<PayloadConsumoIndevido> notasConsumoIndevido)
        {
            var anexoCsv = notasConsumoIndevido.Select(o => new DadosEmailConsumoIndevido()
            {
                Solucao = o.Solucao,
                Vertical = o.Vertical,
                Cnpj = o.Cnpj,
                RazaoSocial = o.RazaoSocial,
                NumeroNota = o.NumeroNota,
                SerieNota = o.SerieNota,
                TipoProduto = ((TipoProduto)o.TipoProduto).ToString(),
                CodigoSefaz = o.CodigoSefaz,
                TipoOperacao = o.GrupoServico.ToString(),
                QtdRequisitada = o.Quantidade,
                QtdLimiteMID = o.QuantidadeLimite,
                QtdLimiteSEFAZ = o.QuantidadeLimiteSefaz
            });

            return this._documentConverter.Convert(anexoCsv);
        }

        private string MontaCorpoEmail(string vertical)
        {
            string corpoEmail = string.Empty;
            // The body stays empty if the vertical is blank or the body parameter is missing or
            // blank.
            if (!string.IsNullOrWhiteSpace(vertical))
            {
                corpoEmail = this.GetCorpoEmailEnvioConsumoIndevidoParam();

                if (!string.IsNullOrWhiteSpace(corpoEmail))
                    corpoEmail = string.Format(corpoEmail, vertical);
            }

            return corpoEmail;
        }

        private string GetCorpoEmailEnvioConsumoIndevidoParam()
        {
            string qtdEmailsEnvioConsumoIndevido = string.Empty;
            // Only the first matching parameter row is used, and its ValorDefault is returned as
            // the body template.
            MidParam param = this._midParamRules.Parametro_Especifico(System.Convert.ToInt32(dmvLxParametros.CORPO_EMAIL_CONSUMO_INDEVIDO.Value), "", 0).FirstOrDefault();
            if (param != null)
                qtdEmailsEnvioConsumoIndevido = param.ValorDefault;

            return qtdEmailsEnvioConsumoIndevido;
        }

        private int GetQtdEmailsEnvioConsumoIndevidoParam()
        {
            int qtdEmailsEnvioConsumoIndevido = 0;

            MidParam param = this._midParamRules.Parametro_Especifico(System.Convert.ToInt32(dmvLxParametros.QTD_EMAILS_ENVIO_CONSUMO_INDEVIDO.Value), "", 0).FirstOrDefault();
            if (param != null)
                int.TryParse(param.ValorDefault, out qtdEmailsEnvioConsumoIndevido);

            return qtdEmailsEnvioConsumoIndevido;
        }

        private void WriteErrorLog(string messageError, Exception ex)
        {
            // ex.ToString() is logged, so the stack trace and any inner exceptions go into the log
            // with the message.
            Funcoes.GravaLog_Erro(_thread, $"Beltaro.MID6600.BO.MIDe.Implementations.MID.EmailConsumoIndevido", messageError, ex.ToString(), true, _logFileName, "");
        }
    }
}
