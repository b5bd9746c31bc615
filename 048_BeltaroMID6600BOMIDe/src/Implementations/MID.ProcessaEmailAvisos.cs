/*
 * Sends the periodic expiry warnings for products, digital certificates and CSC tokens, and
 * records on each item that it was handled today. ProcessaEmailAvisos reads the warning thresholds
 * and walks the three kinds of item in turn. It chooses which items need an e-mail and hands them
 * to EnviarEmailAvisosCadastro, EnviarEmailAvisosCertificado or EnviarEmailAvisosToken. Each of
 * those builds an HTML body and calls EnviarEmailAviso, which resolves the recipients and sends
 * through the shared _email sender. The instance flag EMAIL_AVISOS_EM_PROCESSAMENTO keeps a second
 * call from starting while a run is in progress.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.Composition;
using Newtonsoft.Json;
using Beltaro.MID6600.BO.MIDe;
using Classes = Beltaro.MID6601.BO.Classes;
using MidCadastroProdutoDS = Beltaro.MID6601.BO.MidCadastroProdutoDS;
using Beltaro.MID6600.BO.DadosPdvDS;

namespace Beltaro.MID6600.BO.MIDe.Implementations
{
    public partial class MID : Beltaro.MID6600.BO.DadosPdvDS.InterfaceMID
    {
        #region PROCESSAMENTO DEMAIS CAMPOS
        /// <summary>
        /// Função e rotina para enviar e-mail dos produtos, certificados e CSC vencendo
        /// </summary>
        public string ProcessaEmailAvisos(ProcessoNotas processoNotas)
        {
            // A run is already active, so this call only logs the time that run began and returns
            // without doing anything.
            if (EMAIL_AVISOS_EM_PROCESSAMENTO)
            {
                Funcoes.GravaLog_Obrigatorio(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.ProcessaEmailAvisos", "Email de Avisos ainda em processamento", HORA_INICIAL_EMAIL_AVISOS.ToString("HH:mm:ss"));
                return "";
            }
            // The start time is stored before the flag is raised so that a call rejected by the
            // guard can report when the running pass began.
            HORA_INICIAL_EMAIL_AVISOS = System.DateTime.Now;
            EMAIL_AVISOS_EM_PROCESSAMENTO = true;
            InsereLogProcessoServidor((int)MIDe.Enums.LogProcessoServidor.ProcessaEmailAvisos);
            var retorno = "";
            System.Text.StringBuilder Retorna_Erro = new System.Text.StringBuilder();
            try
            {
                // All three dates start at today and are replaced below once the parameters are
                // read.
                var finalVenc = System.DateTime.Today;
                var primeiraVencConsi = System.DateTime.Today;
                var segundaVencConsi = System.DateTime.Today;
                finalVenc = System.DateTime.Today;
                var qtdeDiaScript = 5;
                int hoje;
                // Today as an integer in yyyyMMdd form, so it can be compared numerically with
                // each item's expiry minus AVISO_DIARIO days, which is encoded the same way.
                hoje = int.Parse(System.DateTime.Today.ToString("yyyyMMdd"));

                using (var TcsParam = new Classes.TcsParametrosRules())
                {
                    // Each threshold is read with a default of 30, 15 and 5 days. If a parameter
                    // is missing or not a number, int.Parse throws before the assignment and the
                    // empty catch keeps the default.
                    var tcsParametros = TcsParam.Parametro("PRIMEIRO_AVISO", true);
                    var intdiasAvisoEmail = 30;
                    try
                    {
                        if (tcsParametros != null)
                        {
                            intdiasAvisoEmail = int.Parse(tcsParametros.ValorParametro);
                        }
                    }
                    catch
                    {
                    }

                    // Date of the first warning: items that expire exactly this many days from
                    // today get an e-mail.
                    primeiraVencConsi = System.DateTime.Today.AddDays(intdiasAvisoEmail);
                    // The last second of the first-warning day is the upper bound of the product
                    // and token windows, so nothing expiring later than that day is even selected.
                    finalVenc = System.DateTime.Today.AddDays(intdiasAvisoEmail).AddHours(23).AddMinutes(59).AddSeconds(59);
                    tcsParametros = TcsParam.Parametro("SEGUNDO_AVISO", true);
                    intdiasAvisoEmail = 15;
                    try
                    {
                        if (tcsParametros != null)
                        {
                            intdiasAvisoEmail = int.Parse(tcsParametros.ValorParametro);
                        }
                    }
                    catch
                    {
                    }

                    // Date of the second warning, matched by calendar day in the same way as the
                    // first.
                    segundaVencConsi = System.DateTime.Today.AddDays(intdiasAvisoEmail);
                    tcsParametros = TcsParam.Parametro("AVISO_DIARIO", true);
                    qtdeDiaScript = 5;
                    try
                    {
                        if (tcsParametros != null)
                        {
                            // AVISO_DIARIO is the number of days before expiry from which a
                            // warning is sent on every run rather than only on the two fixed
                            // dates.
                            qtdeDiaScript = int.Parse(tcsParametros.ValorParametro);
                        }
                    }
                    catch
                    {
                    }
                }


                var dtHoje = System.DateTime.Today;
                // These are the expected error texts. An item whose stored send error contains one
                // of them is reset so it is tried again. Only the stored error is upper-cased, so
                // a text matches only if it is itself upper case.
                var errosEmail = new Classes.MidErroEmailEsperadoRules().Get();
                var listIdCadastroProdutoReset = new List<Guid>();

                var primeiro = true;
                using (var CadastroProdRules = new Classes.MidCadastroProdutoRules())
                {
                    // Collects the products whose last send failed with an expected error.
                    var listIdCadastroProdutoReset_aux = CadastroProdRules.GetMidCadastroProduto(true).Where(x => x.ErroEnvioEmail != null && errosEmail.Any(o => x.ErroEnvioEmail.ToUpper().Contains(o)))
                            .Select(c => c.IdCadastroProduto).ToList();
                    var validadeRules = new Classes.MidCadastroProdutoRules();

                    // Executa o Reset dos campos de envio de e-mail para que seja disparado novamente o envio.
                    foreach (Guid id in listIdCadastroProdutoReset_aux)
                    {
                        listIdCadastroProdutoReset.Add(id);
                    }


                    // Stamping the send date as yesterday with no error lets these products pass
                    // the "not sent today" filter below and be warned again in this run.
                    if (listIdCadastroProdutoReset.Count() > 0)
                        // Atualiza Dia anterior
                        validadeRules.Atualiza_Produto_Envio_Email(listIdCadastroProdutoReset, System.DateTime.Now.AddDays(-1), null);

                    // Selects the active products that expire after today and no later than the
                    // first-warning day, and that have not been stamped today. They are ordered by
                    // IdCadastro so that products of one registration are next to each other for
                    // the batching below.
                    var MidNotificarProds = CadastroProdRules.GetMidCadastroProduto(true).Where(x => !x.Inativo && x.DataFinalUtilizacao > System.DateTime.Today && x.DataFinalUtilizacao < finalVenc && (x.DataEnvioEmail == null || x.DataEnvioEmail != dtHoje)).OrderBy(x => x.IdCadastro).ToList();

                    var lstCadastroProduto = new List<Guid>();
                    var lstCadastroProduto_Email = new List<MidCadastroProdutoDS.MidCadastroProduto>();

                    // The IdCadastro of the batch being filled. Zero means no batch has been
                    // started yet.
                    var vID_Cadastro = 0;
                    foreach (var Prod in MidNotificarProds)
                    {
                        if (primeiro)
                        {
                            primeiro = false;
                            Funcoes.GravaLog_Obrigatorio(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.ProcessaEmailAvisos", "Email de Avisos de Produtos Vencendo selecionados=", MidNotificarProds.Count().ToString());
                        }
                        try
                        {
                            // Start of the daily window as yyyyMMdd. With AVISO_DIARIO 5, a
                            // product expiring in 3 days has a start two days ago, so today is not
                            // below it and the product is warned.
                            int intdtExpira = int.Parse(Prod.DataFinalUtilizacao.AddDays(qtdeDiaScript * -1).ToString("yyyyMMdd"));

                            // A product that is on neither warning date and is still before its
                            // daily window gets no e-mail and is only stamped as handled today.
                            // For example, with thresholds 30, 15 and 5, a product expiring in 20
                            // days is stamped only, while one expiring in 15 days is e-mailed.
                            if (!(Prod.DataFinalUtilizacao.ToString("yyyyMMdd") == primeiraVencConsi.ToString("yyyyMMdd")) & !(Prod.DataFinalUtilizacao.ToString("yyyyMMdd") == segundaVencConsi.ToString("yyyyMMdd")) && hoje < intdtExpira)
                            {
                                lstCadastroProduto.Add(Prod.IdCadastroProduto);
                            }
                            else
                            {
                                // When the registration changes, the finished batch of the
                                // previous registration is sent as one e-mail before the list is
                                // restarted. This works only because the selection is sorted by
                                // IdCadastro.
                                if (!vID_Cadastro.Equals(0) && !vID_Cadastro.Equals(Prod.IdCadastro))// Lista com IdCadastro Diferente do Prod.IdCadastro...
                                {
                                    var ret = EnviarEmailAvisosCadastro(lstCadastroProduto_Email);
                                    if (ret != "Email OK")
                                    {
                                        Retorna_Erro.Append(ret);
                                    }

                                    lstCadastroProduto_Email = new List<MidCadastroProdutoDS.MidCadastroProduto>();
                                }

                                // EnviarEmailAvisosCadastro stamps these products itself, so they
                                // are not added to the list of products that are only stamped.
                                lstCadastroProduto_Email.Add(Prod);
                                vID_Cadastro = Prod.IdCadastro;
                            }
                        }
                        catch (Exception ex)
                        {
                            // A failing product is logged and left unstamped, so it is selected
                            // again on the next run of the day.
                            Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.ProcessaEmailAvisos", "Falha no processamento de Aviso de Produtos. Erro=" + ex.Message + "", lstCadastroProduto_Email, bErro: true);
                        }
                    }

                    // Envia Email do Ultimo IdCadastro...
                    try
                    {
                        // The loop sends a batch only when the next registration begins, so the
                        // last registration's batch is still pending here.
                        if (lstCadastroProduto_Email.Count > 0)
                        {
                            var ret = EnviarEmailAvisosCadastro(lstCadastroProduto_Email);
                            if (ret != "Email OK")
                            {
                                Retorna_Erro.Append(ret);
                            }
                        }

                        // Products that did not need an e-mail are stamped with today, which keeps
                        // them out of the selection for the rest of the day.
                        if (lstCadastroProduto.Count() > 0)
                            validadeRules.Atualiza_Produto_Envio_Email(lstCadastroProduto, System.DateTime.Today, null);
                    }
                    catch (Exception ex)
                    {
                        Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.ProcessaEmailAvisos", "Falha no processamento de Aviso de Produtos. Erro=" + ex.Message + "", lstCadastroProduto_Email, bErro: true);
                    }

                    // This rules instance was created separately from the using block's object, so
                    // it is disposed here by hand.
                    validadeRules.Dispose();
                }

                primeiro = true;
                using (var CertificadoRules = new Classes.MidCadastroCertificadoRules())
                {
                    using (var pfjRules = new Classes.MidPfjRules())
                    {
                        var certificado = new Classes.MidCertificadoRules();
                        // Certificates are reset one at a time, each inside its own try, so a
                        // failure on one does not stop the others from being reset.
                        var idCadastroCertificadoReset = (from x in CertificadoRules.GetMidCadastroCertificado(true)
                                                          where x.ErroEnvioEmail != null && errosEmail.Any(o => x.ErroEnvioEmail.ToUpper().Contains(o))
                                                          select x.IdCertificado).ToList();

                        // Executa o Reset dos campos de envio de e-mail para que seja disparado novamente o envio.
                        foreach (var IdCertificado in idCadastroCertificadoReset)
                        {
                            try
                            {
                                string sMensagem_SQL = "";
                                // Stamping yesterday with no error makes the certificate eligible
                                // again under the "not stamped today" filter that follows.
                                certificado.Atualiza_Certificado_Envio_Email(IdCertificado, System.DateTime.Today.AddDays(-1), null, util.Formato_Data_Oracle(true), ref sMensagem_SQL);
                            }
                            catch (Exception ex)
                            {
                                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.ProcessaEmailAvisos", "Falha no processamento de Aviso de Certificados "
                                   + "Reprocessar. Erro=" + ex.Message + "", IdCertificado, bErro: true);
                            }
                        }

                        // Groups the active certificates not stamped today by IdCadastroMatriz and
                        // keeps only the latest expiry in each group, so a registration is judged
                        // by its newest certificate. Unlike products and tokens, there is no upper
                        // bound on the expiry date here.
                        var lCertificados = (from ce in CertificadoRules.GetMidCadastroCertificado(true)
                                             where !ce.Inativo && (ce.DataEnvioEmail == null || ce.DataEnvioEmail != dtHoje)
                                             group ce by ce.IdCadastroMatriz into g
                                             select new { g.Key, DataValidadeTermino = g.Max(x1 => x1.DataValidadeTermino) }).ToList();

                        foreach (var lCertificado in lCertificados)
                        {
                            if (primeiro)
                            {
                                primeiro = false;
                                Funcoes.GravaLog_Obrigatorio(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.ProcessaEmailAvisos", "Email de Avisos de Certificados Vencendo selecionados=", lCertificados.Count().ToString());
                            }
                            try
                            {
                                int intdtExpira = int.Parse(lCertificado.DataValidadeTermino.AddDays(qtdeDiaScript * -1).ToString("yyyyMMdd"));
                                // Finds the certificate row behind the group's latest expiry. If
                                // several rows share that key and date, the first one found is
                                // used.
                                var Certificado = CertificadoRules.GetMidCadastroCertificado(true).Where(x => x.IdCadastroMatriz == lCertificado.Key && x.DataValidadeTermino == lCertificado.DataValidadeTermino).FirstOrDefault();

                                // An e-mail goes out on either warning date, or inside the daily
                                // window while the certificate has not yet expired. An already
                                // expired certificate on neither warning date is only stamped.
                                if (lCertificado.DataValidadeTermino.ToString("yyyyMMdd") == primeiraVencConsi.ToString("yyyyMMdd") || lCertificado.DataValidadeTermino.ToString("yyyyMMdd") == segundaVencConsi.ToString("yyyyMMdd") || (hoje >= intdtExpira && lCertificado.DataValidadeTermino >= System.DateTime.Now))
                                {
                                    retorno = "";
                                    var MidNotificarPfjs = pfjRules.CNPJ_Vinculado(lCertificado.Key);
                                    retorno = EnviarEmailAvisosCertificado(Certificado, MidNotificarPfjs);

                                    if (retorno != "Email OK")
                                    {
                                        Retorna_Erro.Append(retorno);
                                        // The stored error is cut to 200 characters;
                                        // EnviarEmailAvisosCadastro and the token loop below cut
                                        // it the same way.
                                        Certificado.ErroEnvioEmail = retorno.Length > 200 ? retorno.Substring(0, 200) : retorno;
                                    }
                                    else
                                        Certificado.ErroEnvioEmail = null;
                                }
                                else
                                {
                                    Certificado.ErroEnvioEmail = null;
                                }

                                string sMensagem_SQL = "";
                                // Every certificate that reaches this line is stamped with today,
                                // whether or not it was e-mailed, so it is skipped for the rest of
                                // the day.
                                certificado.Atualiza_Certificado_Envio_Email(Certificado.IdCertificado, System.DateTime.Today, Certificado.ErroEnvioEmail, util.Formato_Data_Oracle(true), ref sMensagem_SQL);
                            }
                            catch (Exception ex)
                            {
                                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.ProcessaEmailAvisos", "Falha no processamento de Aviso de Certificados. Erro=" + ex.Message + "", lCertificado, bErro: true);

                            }
                        }
                    }
                }

                primeiro = true;
                using (var CadastroRules = new Classes.MidTokenCadastroRules())
                {
                    var tokenRules = new Classes.MidTokenRules();
                    // Executa o Reset dos campos de envio de e-mail para que seja disparado novamente o envio.
                    var listIdTokenCadastro = (from tk in CadastroRules.GetTokensCadastro(true) where tk.ErroEnvioEmail != null && errosEmail.Any(o => tk.ErroEnvioEmail.ToUpper().Contains(o)) select tk.IdToken).ToList();

                    // Token resets run without a try of their own, so an exception here leaves the
                    // token section and goes to the outer catch.
                    foreach (var idTokenCadastro in listIdTokenCadastro)
                    {
                        tokenRules.Atualiza_Token_Envio_Email(idTokenCadastro, System.DateTime.Today.AddDays(-1), null);
                    }

                    // Tokens must be active both in the registration and as tokens. They use the
                    // same window as products and are ordered by IdCadastro, but each token gets
                    // its own e-mail.
                    var ListCadastroTokens = (from tk in CadastroRules.GetTokensCadastro(true) where !tk.Inativo && !tk.TokenInativo && tk.DataValidade > System.DateTime.Today && tk.DataValidade < finalVenc && (tk.DataEnvioEmail == null || tk.DataEnvioEmail != dtHoje) orderby tk.IdCadastro select tk).ToList();

                    foreach (var CadastroTokens in ListCadastroTokens)
                    {
                        try
                        {
                            if (primeiro)
                            {
                                primeiro = false;
                                Funcoes.GravaLog_Obrigatorio(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.ProcessaEmailAvisos", "Email de Avisos de CSC Vencendo selecionados=", ListCadastroTokens.Count().ToString());
                            }

                            retorno = "";
                            int intdtExpira = int.Parse(CadastroTokens.DataValidade.AddDays(qtdeDiaScript * -1).ToString("yyyyMMdd"));
                            // The token is skipped when it is on neither warning date and is
                            // either still before its daily window or already expired. Every other
                            // token is e-mailed.
                            if (!(CadastroTokens.DataValidade.ToString("yyyyMMdd") == primeiraVencConsi.ToString("yyyyMMdd")) & !(CadastroTokens.DataValidade.ToString("yyyyMMdd") == segundaVencConsi.ToString("yyyyMMdd")) && (hoje < intdtExpira || CadastroTokens.DataValidade < System.DateTime.Now))
                            {
                            }
                            else
                            {
                                retorno = EnviarEmailAvisosToken(CadastroTokens);
                                if (retorno != "Email OK")
                                {
                                    Retorna_Erro.Append(retorno);
                                }
                            }

                            // The token is stamped with today. A send failure is stored as its
                            // reason, cut to 200 characters, and a successful send stores null.
                            tokenRules.Atualiza_Token_Envio_Email(CadastroTokens.IdToken, System.DateTime.Today, retorno != "Email OK" ? retorno.Length > 200 ? retorno.Substring(0, 200) : retorno : null );
                        }
                        catch (Exception ex)
                        {
                            Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.ProcessaEmailAvisos", "Falha no processamento de Aviso de CSC. Erro=" + ex.Message + "", CadastroTokens, bErro: true);

                        }
                    }

                    tokenRules.Dispose();
                }
            }
            catch (Exception ex)
            {
                // An unexpected failure outside the per-item catches ends the remaining sections.
                // Its full exception text is collected so it can be logged once below.
                Retorna_Erro.Append(ex.ToString());
            }
            // All send failures and unexpected errors collected during the run are written as a
            // single error log entry.
            if ((Retorna_Erro.ToString()) != string.Empty)
            {
                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.ProcessaEmailAvisos", "Erro", Retorna_Erro.ToString(), true);
            }

            // The flag is cleared on every path that reaches this line, which lets the next call
            // start a new run.
            EMAIL_AVISOS_EM_PROCESSAMENTO = false;

            // The caller always receives an empty string; failures are visible only in the log and
            // in the errors stored on each item.
            return "";
        }

        /// <summary>
        /// Warns one registration of its products that are about to expire: one e-mail to the
        /// products' addresses and the issuer's, listing each product and its last day of use;
        /// the products are then stamped as warned today (with the error of a failed send).
        /// Returns "Email OK" or the reason the e-mail was not sent.
        /// </summary>
        private string EnviarEmailAvisosCadastro(List<MidCadastroProdutoDS.MidCadastroProduto> lstCadastroProduto)
        {
            // An empty batch counts as a success and stamps nothing.
            if (lstCadastroProduto == null || lstCadastroProduto.Count == 0)
                return "Email OK";

            // The first product supplies the name and the IdCadastro for the whole list. This is
            // correct because the caller builds each batch from one registration only.
            var primeiro = lstCadastroProduto[0];
            var sbCorpo = new System.Text.StringBuilder();
            sbCorpo.Append("<html><body><p>Os produtos abaixo de " + System.Net.WebUtility.HtmlEncode(primeiro.NomeFantasiaApelido) + " estão próximos do vencimento:</p>");
            sbCorpo.Append("<table border=\"1\" cellpadding=\"4\" cellspacing=\"0\"><tr><th>Produto</th><th>Vencimento</th></tr>");
            foreach (var produto in lstCadastroProduto)
                sbCorpo.Append("<tr><td>" + System.Net.WebUtility.HtmlEncode(produto.DescrProduto) + "</td><td>" + produto.DataFinalUtilizacao.ToString("dd/MM/yyyy") + "</td></tr>");
            sbCorpo.Append("</table></body></html>");

            // Each product's address is passed as a recipient. Empty values and repeats are
            // removed by EnviarEmailAviso.
            string retorno = EnviarEmailAviso(primeiro.IdCadastro, lstCadastroProduto.Select(p => p.EnderecoEletronico), "Aviso de Produtos Vencendo", sbCorpo.ToString());

            using (var validadeRules = new Classes.MidCadastroProdutoRules())
            {
                // The whole batch is stamped with today, together with the failure reason when the
                // send did not succeed.
                validadeRules.Atualiza_Produto_Envio_Email(lstCadastroProduto.Select(p => p.IdCadastroProduto).ToList(), System.DateTime.Today,
                    retorno == "Email OK" ? null : (retorno.Length > 200 ? retorno.Substring(0, 200) : retorno));
            }

            return retorno;
        }

        /// <summary>
        /// Warns of a certificate about to expire: one e-mail to the certificate's address and the
        /// issuer's, naming the certificate and the CNPJs tied to its registration. Returns
        /// "Email OK" or the reason the e-mail was not sent.
        /// </summary>
        private string EnviarEmailAvisosCertificado(Beltaro.MID6601.BO.MidCadastroCertificadoDS.MidCadastroCertificado certificado, List<Beltaro.MID6601.BO.MidPfjDS.MidPfj> lstPfjVinculados)
        {
            var sbCorpo = new System.Text.StringBuilder();
            // Values from the database are HTML-encoded before they are placed in the HTML body.
            // The expiry is shown with its time because certificates expire at a specific moment.
            sbCorpo.Append("<html><body><p>O certificado digital de " + System.Net.WebUtility.HtmlEncode(certificado.NomeFantasiaApelido)
                + " (CNPJ/CPF " + System.Net.WebUtility.HtmlEncode(certificado.CnpjCpf) + ", série " + System.Net.WebUtility.HtmlEncode(certificado.NrSerie)
                + ") vence em " + certificado.DataValidadeTermino.ToString("dd/MM/yyyy HH:mm") + ".</p>");
            // The table of linked CNPJs is added only when CNPJ_Vinculado returned at least one
            // entry.
            if (lstPfjVinculados != null && lstPfjVinculados.Count > 0)
            {
                sbCorpo.Append("<p>CNPJs que utilizam este certificado:</p><table border=\"1\" cellpadding=\"4\" cellspacing=\"0\"><tr><th>CNPJ/CPF</th><th>Razão Social</th></tr>");
                foreach (var pfj in lstPfjVinculados)
                    sbCorpo.Append("<tr><td>" + System.Net.WebUtility.HtmlEncode(pfj.CnpjCpf) + "</td><td>" + System.Net.WebUtility.HtmlEncode(pfj.RazaoSocialNomeCompleto) + "</td></tr>");
                sbCorpo.Append("</table>");
            }
            sbCorpo.Append("</body></html>");

            // The certificate's own e-mail and its registration address are the recipients, and
            // the issuer's address is added by EnviarEmailAviso. Either of the first two may be
            // empty.
            return EnviarEmailAviso(certificado.IdCadastroMatriz, new[] { certificado.CertificadoEmail, certificado.EnderecoEletronico }, "Aviso de Certificado Vencendo", sbCorpo.ToString());
        }

        /// <summary>
        /// Warns of a CSC (token) about to expire: one e-mail to the issuer's address. Returns
        /// "Email OK" or the reason the e-mail was not sent.
        /// </summary>
        private string EnviarEmailAvisosToken(Beltaro.MID6601.BO.MidTokenCadastroDS.MidTokenCadastro tokenCadastro)
        {
            // A missing IdTokenGov appears in the text as an empty identifier.
            string sCorpo = "<html><body><p>O CSC (token) de identificação " + System.Net.WebUtility.HtmlEncode(tokenCadastro.IdTokenGov.HasValue ? tokenCadastro.IdTokenGov.Value.ToString() : "")
                + " do emissor vence em " + tokenCadastro.DataValidade.ToString("dd/MM/yyyy") + ".</p></body></html>";

            // No extra recipients are passed, so only the issuer's address held in
            // sEnderecoEletronico receives token warnings.
            return EnviarEmailAviso(tokenCadastro.IdCadastro, new string[0], "Aviso de CSC Vencendo", sCorpo);
        }

        /// <summary>
        /// Sends one warning through the registration's e-mail server (GetDadosEmail) to the given
        /// addresses and the issuer's own (each address may hold several, separated by ";").
        /// Returns "Email OK", or the reason it was not sent.
        /// </summary>
        private string EnviarEmailAviso(int idCadastro, IEnumerable<string> destinatarios, string sAssunto, string sCorpo)
        {
            try
            {
                // A non-null result means the e-mail settings for this registration could not be
                // loaded, and its xMotivo is returned as the failure reason.
                RetornoPadrao retornoDadosEmail = GetDadosEmail(idCadastro, true);
                if (retornoDadosEmail != null)
                    return retornoDadosEmail.xMotivo;

                // The issuer's address is read from the instance field sEnderecoEletronico only
                // after GetDadosEmail has succeeded. Each value is split on ";", trimmed and
                // de-duplicated. For example, "A; B" together with "B" gives A and B. The
                // comparison is case-sensitive.
                var enderecos = destinatarios.Concat(new[] { sEnderecoEletronico })
                    .Where(e => !string.IsNullOrWhiteSpace(e))
                    .SelectMany(e => e.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                    .Select(e => e.Trim()).Where(e => e != "").Distinct().ToList();
                // With no usable address the method returns a reason instead of sending, and the
                // caller stores that reason on the items.
                if (enderecos.Count == 0)
                    return "Nenhum endereço eletrônico para o cadastro " + idCadastro;

                using (var mensagem = new System.Net.Mail.MailMessage())
                {
                    mensagem.IsBodyHtml = true;
                    mensagem.Subject = sAssunto;
                    mensagem.Body = sCorpo;
                    // The sender address and display name come from _dadosCadastraisForEmail, in
                    // the same way as the issuer's address above.
                    mensagem.From = new System.Net.Mail.MailAddress(_dadosCadastraisForEmail.SmtpEmailDe, _dadosCadastraisForEmail.SmtpDisplayName);
                    foreach (var endereco in enderecos)
                        mensagem.To.Add(endereco);
                    // The message is disposed after sending because it is inside a using block.
                    _email.Enviar(mensagem);
                }
                return "Email OK";
            }
            catch (Exception ex)
            {
                // Any failure, such as an invalid address rejected by MailAddress or To.Add, or an
                // error from the sender, is returned as its message. Callers store that message,
                // cut to 200 characters.
                return ex.Message;
            }
        }
        #endregion PROCESSAMENTO DEMAIS CAMPOS
    }
}
