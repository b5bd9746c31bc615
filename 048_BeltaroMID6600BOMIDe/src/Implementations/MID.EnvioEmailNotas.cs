/*
 * Sends the notification e-mails for batches of issued fiscal notes: NFC-e and CF-e SAT through
 * EnviaEmailNotas, NF-e through EnviaEmailNotasNFe. Each batch method sets shared instance state
 * (log file name, product descriptions) and then tries to flag all listed note ids as "in process"
 * with one call. It then hands each nonzero id to a per-note sender together with a flag saying
 * whether that batch flagging failed. EnviaEmailNFCe loads the pending e-mail rows of a note,
 * builds a message per row with the DANFE PDF, the XML and template images, sends it, and records
 * a final status on every row. GetLocalTemplateEmail resolves and reads the HTML template and the
 * folder its images are loaded from.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Data.Objects.SqlClient;
using System.IO;
using Beltaro.MID6601.BO.VisoesNFCeDS;
using Beltaro.MID6600.BO.MIDe.Common.Enums;
using Beltaro.MID6601.BO.Domains;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.BO.MidNotaLoteMovEmailDS;
using System.Linq;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6600.BO.Comunicacao;
using System.Text;
using Beltaro.Tools;
using Beltaro.Nfe.DanfeGenerator;
using Beltaro.MID6601.BO.MidCadastroLogoDS;
using System.Reflection;

namespace Beltaro.MID6600.BO.MIDe.Implementations
{
    /// <summary>
    /// Implementação da interface de comunicação entre o MID6600 e o NFe/NFCe
    /// </summary>
    public partial class MID : InterfaceMID
    {
        #region Métodos

        #region Envio de email - NFCe / CFe
        /// <summary>
        /// Entry point for NFC-e and CF-e SAT notes. It must run before EnviaEmailNFCe because it
        /// fills sNome_Arquivo_Log, descrProdutoNFCe and descrProdutoCFeSAT, which the per-note
        /// method reads.
        /// </summary>
        public void EnviaEmailNotas(ProcessoNotas processoNotas)
        {
            InsereLogProcessoServidor((int)MidServidorRules.RoboMid.PROCESSO_ROBO_MID_ENVIO_EMAIL);
            // Every GravaLog_Erro call in this batch, including those inside EnviaEmailNFCe,
            // writes to this log name.
            sNome_Arquivo_Log = ((TipoProduto)TipoProduto.NFCe).ToString() + "_#DATA#";

            // The batch calls LocalTemplateEmailPadrao with true once here; GetLocalTemplateEmail
            // later calls it with false for each note.
            util.LocalTemplateEmailPadrao(true);

            descrProdutoNFCe = BuscaDescrProduto((int)MidProdutoRules.Produto.NFCe);
            descrProdutoCFeSAT = BuscaDescrProduto((int)MidProdutoRules.Produto.CFeSAT);

            // erro is filled by reference by the rules class; a non-empty value after the call
            // means it failed.
            string erro = "";
            StringBuilder sb = new StringBuilder();
            bool bMarcar_Processando = false;
            // Builds a comma-separated id list and skips zero ids, so ids 12, 0, 15 give "12,15".
            // Duplicate ids stay in the list and are also processed twice in the send loop below.
            foreach (int f in processoNotas.NotaList.Select(f => f.IdNota))
            {
                if (f != 0)
                {
                    if (sb.ToString() != "") { sb.Append(","); };
                    sb.Append(f.ToString());
                }
            }
            //Marca o email como processando em lote para evitar que outro servidor processe concomitantemente
            if (sb.ToString() != "")
            {
                using (MidNotaLoteMovEmailRules mntrge = new MidNotaLoteMovEmailRules())
                {
                    // Flags all listed notes with one call, passing the "waiting" and "attempting
                    // send" status values. This call runs only when at least one nonzero id
                    // exists.
                    mntrge.Marca_Lista_Email_Processando(sb.ToString(), Convert.ToByte(dmvLxStatusEmail.AGUARDANDO_ENVIO.Value), Convert.ToByte(dmvLxStatusEmail.TENTATIVA_ENVIO.Value), ref erro);
                    if (erro != "")
                    {
                        // When the batch flagging fails, the flag makes each note flag its own
                        // rows one by one inside EnviaEmailNFCe instead of relying on this call.
                        bMarcar_Processando = true;
                        Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.EnviaEmailNotas", "Erro marcando email para processamento", erro, true, sNome_Arquivo_Log, "");
                    }
                }
            }

            try
            {
                // The ids are read again from NotaList rather than from the joined string, and
                // zero ids are skipped the same way.
                foreach (int f in processoNotas.NotaList.Select(f => f.IdNota))
                {
                    if (f != 0) { EnviaEmailNFCe(f, bMarcar_Processando); }
                }
            }
            catch (Exception ex)
            {
                // An exception that reaches this catch ends the loop, so the remaining notes of
                // the batch are not processed in this call.
                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.EnviaEmailNotas", "Erro", ex.ToString(), true, sNome_Arquivo_Log, "");
            }
        }
        #endregion

        #region Envio de email - NFe

        /// <summary>
        /// NF-e counterpart of EnviaEmailNotas with the same batch-flagging steps. It only loads
        /// the NF-e product description and passes each note to EnviaEmailNFe.
        /// </summary>
        public void EnviaEmailNotasNFe(ProcessoNotas processoNotas)
        {
            InsereLogProcessoServidor((int)MidServidorRules.RoboMid.PROCESSO_ROBO_MID_ENVIO_EMAIL_NFE);
            // Log name for the NF-e batch, shared by all error logs written while it runs.
            sNome_Arquivo_Log = ((TipoProduto)TipoProduto.NFe).ToString() + "_#DATA#";
            //Dispara Job pegar configuração das aplicações

            util.LocalTemplateEmailPadrao(true);

            // Fills descrProdutoNFe, which is read later during the per-note sending for this
            // batch.
            descrProdutoNFe = BuscaDescrProduto((int)MidProdutoRules.Produto.NFE);

            string erro = "";
            StringBuilder sb = new StringBuilder();
            bool bMarcar_Processando = false;
            // Same id joining as the NFC-e batch: zero ids are dropped and ids are separated by
            // commas.
            foreach (int f in processoNotas.NotaList.Select(f => f.IdNota))
            {
                if (f != 0)
                {
                    if (sb.ToString() != "") { sb.Append(","); };
                    sb.Append(f.ToString());
                }
            }
            //Marca o email como processando em lote para evitar que outro servidor processe concomitantemente
            if (sb.ToString() != "")
            {
                using (MidNotaLoteMovEmailRules mntrge = new MidNotaLoteMovEmailRules())
                {
                    // One call flags every listed note as in process, using the same two status
                    // values as the NFC-e batch.
                    mntrge.Marca_Lista_Email_Processando(sb.ToString(), Convert.ToByte(dmvLxStatusEmail.AGUARDANDO_ENVIO.Value), Convert.ToByte(dmvLxStatusEmail.TENTATIVA_ENVIO.Value), ref erro);
                    if (erro != "")
                    {
                        // A failed batch flag switches the per-note sender to marking its own
                        // rows.
                        bMarcar_Processando = true;
                        Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.EnviaEmailNotasNFe", "Erro marcando email para processamento", erro, true, sNome_Arquivo_Log, "");
                    }
                }
            }

            try
            {
                // Each nonzero id goes to the NF-e sender along with the batch-flag result; an
                // exception reaching the catch stops the loop.
                foreach (int f in processoNotas.NotaList.Select(f => f.IdNota))
                {
                    if (f != 0) { EnviaEmailNFe(f, bMarcar_Processando); }
                }
            }
            catch (Exception ex)
            {
                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.EnviaEmailNotasNFe", "Erro", ex.ToString(), true, sNome_Arquivo_Log, "");
            }
        }

        #endregion
        #endregion

        #region Método privados
        #region buscaDescrProduto
        /// <summary>
        /// Returns the product description stored for idProduto. If none is stored, it falls back
        /// to a fixed label for the three known products and otherwise returns an empty string.
        /// </summary>
        private string BuscaDescrProduto(int idProduto)
        {
            string descrProduto = string.Empty;

            using (MidProdutoRules mpr = new MidProdutoRules())
            {
                // Takes the first matching product's description; if no product matches,
                // FirstOrDefault yields null.
                string descr = mpr.GetMidProdutos(true).Where(f => f.IdProduto == idProduto).Select(f => f.DescrProduto).FirstOrDefault();

                if (!descr.IsNullOrEmpty())
                {
                    descrProduto = descr;
                }
            }

            // Fallback applies on null or empty stored text. For example, idProduto NFCe with no
            // stored row returns "NFC-e"; an unknown id returns "".
            if (descrProduto == "")
            {
                if (idProduto == (int)MidProdutoRules.Produto.NFCe)
                {
                    descrProduto = "NFC-e";
                }
                else if (idProduto == (int)MidProdutoRules.Produto.CFeSAT)
                {
                    descrProduto = "CF-e SAT";
                }
                else if (idProduto == (int)MidProdutoRules.Produto.NFE)
                {
                    descrProduto = "NF-e";
                }
            }

            return descrProduto;
        }

        #endregion
        #region EnviaEmailNFCe
        /// <summary>
        ///     Metodo que envia o e-mail de uma Nota
        /// </summary>
        private void EnviaEmailNFCe(int idNota, bool bMarcar_Parcial)
        {
            // erro is shared by every rules call in this method and is passed by reference to
            // each.
            string erro = "";
            try
            {
                // Chooses the status used to select this note's e-mail rows. Normally these are
                // rows already flagged by the batch call; when that flagging failed, the rows
                // still in the "waiting" status are selected instead.
                byte tentativa = Convert.ToByte(dmvLxStatusEmail.TENTATIVA_ENVIO.Value);
                if (bMarcar_Parcial)
                {
                    //Muda a tentativa para 0 para poder agir com MidRoboEnvioEmail na marcação dos itens com erro
                    tentativa = Convert.ToByte(dmvLxStatusEmail.AGUARDANDO_ENVIO.Value);
                }

                List<VisoesNFCeRules.Dados_Envio_Email> lDados = new List<VisoesNFCeRules.Dados_Envio_Email>();

                //Pega o local do template para o envio de email
                string diretorio;
                // diretorio receives the template's folder, or an empty string, and decides below
                // whether template images are embedded.
                string template = GetLocalTemplateEmail(idNota, out diretorio);
                if (!string.IsNullOrEmpty(template))
                {
                    // Both template fields are instance state. When no template is read, they keep
                    // whatever value an earlier note left in them.
                    _templateEmailNFCe = template;
                    _templateEmailCFe = template;
                }

                using (VisoesNFCeRules csvnfce = new VisoesNFCeRules())
                {
                    //Pega os dados
                    lDados = csvnfce.GetDadosEmailNFC(idNota, tentativa, ref erro);
                    if (erro != "")
                    {
                        Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.EnviaEmailNFCe", "Erro selecionando dados do email", erro, true, sNome_Arquivo_Log, "");
                    }

                    // Per-row flagging happens only when the batch flagging failed. Each selected
                    // row is moved to "attempting send" before any message is built.
                    if (bMarcar_Parcial && lDados.Count > 0)
                    {
                        //Marca o email como em processamento
                        for (int i = 0; i < lDados.Count; i++)
                        {
                            using (MidNotaLoteMovEmailRules mnlme = new MidNotaLoteMovEmailRules())
                            {
                                // The true argument is used for this interim marking. The final
                                // status marking at the end of each row passes false.
                                mnlme.Marca_Email_Processado(lDados[i].ID_NOTA_LOTE_MOV_EMAIL, Convert.ToByte(dmvLxStatusEmail.TENTATIVA_ENVIO.Value), true, "", ref erro);
                                if (erro != "")
                                {
                                    Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.EnviaEmailNFCe", "Erro marcando email para processamento", erro, true, sNome_Arquivo_Log, "");
                                }
                            }
                        }
                    }

                    if (lDados.Count > 0)
                    {
                        // The sender settings are looked up only from the first row's emitter, so
                        // all rows of the note are sent with that emitter's settings.
                        RetornoPadrao retorno = GetDadosEmail(lDados[0].ID_CADASTRO_EMISSOR, true);
                        if (retorno != null)
                        {
                            // A non-null result is treated as a failure. The outer catch logs
                            // xMotivo, no row of this note is sent, and no row gets a final status
                            // here.
                            throw new Exception(retorno.xMotivo);
                        }

                        //Pegando URL Logo Mobile
                        string URLLogoMobile = "";
                        // A series containing "S" is treated as CF-e SAT in this method, both for
                        // the logo lookup and for the subject, DANFE and body choices below.
                        if (lDados[0].NF_SERIE.Contains("S"))
                        {
                            // UF is read from the first row's XML as returned by the query; the
                            // per-row S3 download happens later, inside the loop.
                            string UF = utiltransfomadores.GetConteudoTag(lDados[0].XML_DISTRIBUICAO, "UF");
                            MidParamRules cmpr = new MidParamRules();
                            var mp = cmpr.Parametro_Especifico(Convert.ToInt32(dmvLxParametros.NOME_APP_MOBILE_UF.Value), UF).FirstOrDefault();
                            if (!mp.IsNullOrEmpty()) { URLLogoMobile = mp.ValorDefault; }
                        }

                        MidNotaLoteMovEmail nlmr = null;
                        string ErroE = "";
                        string ErroEmailInvalido = "";
                        VisoesNFCeRules.Dados_Envio_Email dados_Envio_Email = null;

                        //Link do Danfe
                        ListaServicos lserv = new ListaServicos();
                        // Takes the first non-simulation NFC-e authorization service for
                        // sUF_Email. If none exists, links is null, and reading its URLs inside
                        // the loop throws; the per-row catch then records that as the row's error.
                        var links = lserv.GetServicos(Convert.ToByte(dmvLxGrupoServico.AUTORIZACAO.Value), ServicoTipo.Recepcao, (int)Beltaro.MID6600.BO.Comunicacao.TipoProduto.NFCe, sUF_Email, "").Select(f => new { f.VersaoSchema, f.UrlDanfe, f.UrlDanfeConsulta, f.UrlDanfeHomologacao, f.UrlDanfeHomologacaoConsulta, f.Simulacao }).FirstOrDefault(o => !o.Simulacao);

                        // Each row is one e-mail delivery. Whatever happens inside the try, the
                        // row always reaches the final status marking after the catch.
                        for (int i = 0; i < lDados.Count; i++)
                        {
                            try
                            {
                                ErroE = "";
                                ErroEmailInvalido = "";
                                dados_Envio_Email = lDados[i];
                                nlmr = new MidNotaLoteMovEmail();

                                // nlmr only carries the row id, which the catch log and the final
                                // status marking both read.
                                nlmr.IdNotaLoteMovEmail = dados_Envio_Email.ID_NOTA_LOTE_MOV_EMAIL;

                                // Busca XML no Amazon S3
                                if (IntegracaoS3Repository != null)
                                {
                                    // When the S3 repository is set, XML_DISTRIBUICAO is replaced
                                    // by the downloaded content, which is then checked for
                                    // emptiness below.
                                    dados_Envio_Email.XML_DISTRIBUICAO = IntegracaoS3Repository.DownloadNota(dados_Envio_Email.XML_DISTRIBUICAO, dados_Envio_Email.XML_EXPORT_PATH);
                                }

                                // Missing XML or QR code throws, so the row is marked with an
                                // error status and that message instead of being sent.
                                if (dados_Envio_Email.XML_DISTRIBUICAO.IsNullOrEmpty())
                                {
                                    throw new Exception("Falta XML de Distribuição");
                                }
                                if (dados_Envio_Email.QRCODE.IsNullOrEmpty())
                                {
                                    throw new Exception("Falta URL QrCode");
                                }

                                System.Net.Mail.MailMessage msg = new System.Net.Mail.MailMessage();
                                msg.IsBodyHtml = true;

                                // The subject prefers CHAVE_ACESSO_MID and uses
                                // CHAVE_ACESSO_RECEBIDA only when the first is empty.
                                if (dados_Envio_Email.NF_SERIE.Contains("S"))
                                {
                                    msg.Subject = "CFe SAT " + (dados_Envio_Email.CHAVE_ACESSO_MID.IsNullOrEmpty() ? dados_Envio_Email.CHAVE_ACESSO_RECEBIDA : dados_Envio_Email.CHAVE_ACESSO_MID);
                                }
                                else
                                {
                                    msg.Subject = "NFC-e " + (dados_Envio_Email.CHAVE_ACESSO_MID.IsNullOrEmpty() ? dados_Envio_Email.CHAVE_ACESSO_RECEBIDA : dados_Envio_Email.CHAVE_ACESSO_MID);
                                }

                                // _dadosCadastraisForEmail supplies the From address, the CC list
                                // and the logo for every row.
                                msg.From = new System.Net.Mail.MailAddress(_dadosCadastraisForEmail.SmtpEmailDe, _dadosCadastraisForEmail.SmtpDisplayName);

                                if (!_dadosCadastraisForEmail.EmailCc.IsNullOrEmpty())
                                {
                                    // CC entries are separated by ';', and blank entries are
                                    // skipped, so "a@x;;b@y" adds two CC addresses.
                                    string[] Cc = _dadosCadastraisForEmail.EmailCc.Trim().Split(';');

                                    for (int c = 0; c < Cc.Length; c++)
                                    {
                                        if (!Cc[c].Trim().IsNullOrEmpty())
                                        {
                                            msg.CC.Add(Cc[c].Trim());
                                        }
                                    }
                                }

                                //Valida e joga errado em alguma coluna
                                string[] Email1 = dados_Envio_Email.EMAIL_ENVIO.Replace("\r", "").Replace("\n", "").Replace("\t", "").Replace(",", ";").Trim().Split(';');
                                for (int x = 0; x < Email1.Length; x++)
                                {
                                    Email1[x] = Email1[x].Trim();
                                    Email1[x] = utiltransfomadores.RemoveAccents(Email1[x]);
                                    //valida o email do Cliente e adiciona no TO
                                    if (!Email1[x].IsNullOrEmpty())
                                    {
                                        // Invalid addresses do not stop the send to valid ones,
                                        // but they are collected in ErroEmailInvalido, which makes
                                        // the row end with the error status even after a
                                        // successful send.
                                        if (Valida_Email(Email1[x]))
                                        {
                                            msg.To.Add(Email1[x]);
                                        }
                                        else
                                        {
                                            // Example: an entry "abc" adds " Email inválido=abc",
                                            // and that text is stored with the row's final status.
                                            ErroEmailInvalido += " Email inválido=" + Email1[x];
                                        }
                                    }
                                }

                                //Se algum email for válido passa para enviar
                                if (msg.To.Count > 0 || msg.CC.Count > 0)
                                {
                                    // When no To or CC recipient remains, no message is sent, and
                                    // the final status depends only on ErroE and
                                    // ErroEmailInvalido.
                                    string tpAmb = utiltransfomadores.GetConteudoTag(dados_Envio_Email.XML_DISTRIBUICAO, "tpAmb");
                                    // tpAmb equal to the production value selects the production
                                    // DANFE query URL; any other value selects the homologation
                                    // one.
                                    string sUrlDanfe = tpAmb == dmvLxAmbiente.PRODUCAO.Value ? links.UrlDanfeConsulta : links.UrlDanfeHomologacaoConsulta;

                                    // A row with a cancellation protocol gets no DANFE PDF; it is
                                    // sent only with the cancellation event XML.
                                    if (dados_Envio_Email.PROTOCOLO_CANCELAMENTO.IsNullOrEmpty())
                                    {
                                        //Monta o pdf e inclui anexo
                                        if (dados_Envio_Email.NF_SERIE.Contains("S"))
                                        {
                                            byte[] bTemp;
                                            // The CF-e DANFE generator receives the mobile app
                                            // logo URL only when the UF parameter lookup found
                                            // one.
                                            if (!URLLogoMobile.IsNullOrEmpty())
                                            {
                                                bTemp = new CFeDanfe(URLLogoMobile).GerarDanfeCFe(dados_Envio_Email.XML_DISTRIBUICAO, dados_Envio_Email.QRCODE, CFeDanfe.TipoEmissao.piTPEmisHomologacao);
                                            }
                                            else
                                            {
                                                bTemp = new CFeDanfe().GerarDanfeCFe(dados_Envio_Email.XML_DISTRIBUICAO, dados_Envio_Email.QRCODE, CFeDanfe.TipoEmissao.piTPEmisHomologacao);
                                            }

                                            // The PDF bytes are copied into a stream; the Seek
                                            // back to the start is needed so the attachment reads
                                            // the PDF from its first byte, not from the end
                                            // position left by Write.
                                            MemoryStream msDanfe = new MemoryStream();
                                            msDanfe.Write(bTemp, 0, bTemp.Length);
                                            msDanfe.Seek(0, SeekOrigin.Begin);

                                            System.Net.Mime.ContentType contentDanfe = new System.Net.Mime.ContentType();
                                            contentDanfe.MediaType = System.Net.Mime.MediaTypeNames.Application.Pdf;
                                            // The PDF name is the XML file name with ".xml"
                                            // replaced by ".pdf", so both attachments share a base
                                            // name.
                                            contentDanfe.Name = GetEmailFileName(dados_Envio_Email).Replace(".xml", ".pdf");

                                            //adiciona o PDF como anexo para o Cliente
                                            System.Net.Mail.Attachment attachDanfe = new System.Net.Mail.Attachment(msDanfe, contentDanfe);
                                            msg.Attachments.Add(attachDanfe);
                                        }
                                        else
                                        {
                                            string tpImp = utiltransfomadores.GetConteudoTag(dados_Envio_Email.XML_DISTRIBUICAO, "tpImp");
                                            // tpImp other than "5" means no PDF is attached for an
                                            // NFC-e; the XML is still attached below.
                                            if (tpImp == "5") //Só realiza a geração da DANFE quando a nota é emitida para mensagem eletrônica
                                            {
                                                MidCadastroLogoRules _mclr = new MidCadastroLogoRules();
                                                // The issuer logo is looked up by the CNPJ tag from
                                                // the note XML; when none is found, null is passed
                                                // to the generator.
                                                MidCadastroLogo _mcl = _mclr.GetByCNPJ(utiltransfomadores.GetConteudoTag(dados_Envio_Email.XML_DISTRIBUICAO, "CNPJ"));
                                                // NFC-e DANFEs receive the DANFE query URL chosen
                                                // from tpAmb above.
                                                byte[] bTemp = new NFCeDanfe().GerarDanfeNFC(dados_Envio_Email.XML_DISTRIBUICAO, dados_Envio_Email.QRCODE, Beltaro.Nfe.DanfeGenerator.NFCeDanfe.TipoEmissao.piTPEmisNormal, "", sUrlDanfe, _mcl != null ? _mcl.Logo : null);

                                                MemoryStream msDanfe = new MemoryStream();
                                                msDanfe.Write(bTemp, 0, bTemp.Length);
                                                msDanfe.Seek(0, SeekOrigin.Begin);

                                                System.Net.Mime.ContentType contentDanfe = new System.Net.Mime.ContentType();
                                                contentDanfe.MediaType = System.Net.Mime.MediaTypeNames.Application.Pdf;
                                                contentDanfe.Name = GetEmailFileName(dados_Envio_Email).Replace(".xml", ".pdf");

                                                //adiciona o PDF como anexo para o Cliente
                                                System.Net.Mail.Attachment attachDanfe = new System.Net.Mail.Attachment(msDanfe, contentDanfe);
                                                msg.Attachments.Add(attachDanfe);
                                            }
                                        }
                                    }

                                    //Inclui o Xml no TO
                                    MemoryStream strzip = new MemoryStream(System.Text.UTF8Encoding.UTF8.GetBytes(dados_Envio_Email.PROTOCOLO_CANCELAMENTO.IsNullOrEmpty() ? dados_Envio_Email.XML_DISTRIBUICAO : dados_Envio_Email.XML_EVENTO_DISTRIBUICAO));
                                    // The XML attachment holds the UTF-8 bytes of the distribution
                                    // XML, or of the event XML when the row has a cancellation
                                    // protocol.
                                    msg.Attachments.Add(new System.Net.Mail.Attachment(strzip, GetEmailFileName(dados_Envio_Email)));

                                    //Monta a View
                                    System.Net.Mail.AlternateView alt = System.Net.Mail.AlternateView.CreateAlternateViewFromString(dados_Envio_Email.NF_SERIE.Contains("S") ? GetEmailSATBody(dados_Envio_Email, sUrlDanfe, descrProdutoCFeSAT) : GetEmailBody(dados_Envio_Email, sUrlDanfe, descrProdutoNFCe), null, System.Net.Mime.MediaTypeNames.Text.Html);

                                    //Monta o corpo da frente, se tiver o Logo na base coloca na frente
                                    if (_dadosCadastraisForEmail.Logo != null)
                                    {
                                        // The stored logo is linked with ContentId "logo", so the
                                        // HTML body can reference it as an embedded image.
                                        System.Net.Mail.LinkedResource logo = new System.Net.Mail.LinkedResource(new MemoryStream(_dadosCadastraisForEmail.Logo), "image/jpg");
                                        logo.ContentId = "logo";
                                        alt.LinkedResources.Add(logo);
                                    }

                                    //Monta o corpo da frente, se tiver a imagem inclui imagem do template
                                    string src_img = "img src";
                                    // Template images are embedded only when the template contains
                                    // "img src" and its folder is known. The scan uses the NFC-e
                                    // template field for SAT rows as well.
                                    if (_templateEmailNFCe.Contains(src_img) && !string.IsNullOrEmpty(diretorio))
                                    {
                                        int pos = 0;
                                        pos = _templateEmailNFCe.IndexOf(src_img, pos);
                                        while (pos > 0)
                                        {
                                            // The offset 9 skips the text img src=" before the
                                            // path. For example, img src="imagens/topo.png" yields
                                            // imagens/topo.png, read up to the next quote.
                                            string demo = _templateEmailNFCe.Substring(pos + 9, _templateEmailNFCe.IndexOf("\"", pos + 10) - (pos + 9));
                                            string fullnameFigura = diretorio + demo;
                                            fullnameFigura = fullnameFigura.Replace(@"/", @"\");
                                            // The media type comes from the last three characters
                                            // of the path, so topo.png becomes image/png.
                                            string tipo = Beltaro.Tools.StringExtension.Right(fullnameFigura, 3);

                                            // The image is opened from disk; a missing file
                                            // throws, and the row is marked with that error.
                                            System.Net.Mail.Attachment logoMail = new System.Net.Mail.Attachment(fullnameFigura);
                                            logoMail.ContentDisposition.Inline = true;
                                            logoMail.ContentDisposition.DispositionType = "inline";
                                            // ContentId is set to the exact src text found in the
                                            // template.
                                            logoMail.ContentId = demo;
                                            logoMail.ContentType.MediaType = "image/" + tipo;
                                            logoMail.ContentType.Name = System.IO.Path.GetFileName(fullnameFigura);

                                            msg.Attachments.Add(logoMail);

                                            // The search resumes after the current match, so every
                                            // "img src" occurrence gets its own inline attachment.
                                            pos = _templateEmailNFCe.IndexOf(src_img, (pos + 9));
                                        }
                                    }

                                    //Adiciona a view ao e-mail
                                    msg.AlternateViews.Add(alt);

                                    //Envia o e-mail
                                    _email.Enviar(msg);
                                }

                            }
                            catch (Exception ex)
                            {
                                // The stored error joins the exception message with its inner
                                // exception's message, if there is one.
                                ErroE = ex.Message.ToString() + (ex.InnerException != null ? " " + ex.InnerException.Message.ToString() : "");

                                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.EnviaEmailNFCe", "Email com Erro", "ID_NOTA=" + idNota.ToString() + " ID_NOTA_LOTE_MOV_EMAIL=" + nlmr.IdNotaLoteMovEmail.ToString() + " Erro=" + ErroE + " Email=" + dados_Envio_Email.EMAIL_ENVIO, true, sNome_Arquivo_Log, "");
                            }

                            // Final status for every row: confirmed only when both ErroE and
                            // ErroEmailInvalido are empty; otherwise the error status with both
                            // texts combined.
                            using (MidNotaLoteMovEmailRules mntrge = new MidNotaLoteMovEmailRules())
                            {
                                //Marca o item como enviado
                                mntrge.Marca_Email_Processado(nlmr.IdNotaLoteMovEmail, (string.IsNullOrEmpty(ErroE) && (string.IsNullOrEmpty(ErroEmailInvalido))) ? Convert.ToByte(dmvLxStatusEmail.ENVIO_CONFIRMADO.Value) : Convert.ToByte(dmvLxStatusEmail.ERRO_ENVIO.Value), false, ErroE + ErroEmailInvalido, ref erro);
                                if (erro != "")
                                {
                                    Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.EnviaEmailNFCe", "Erro atualizando email enviado", erro, true, sNome_Arquivo_Log, "");
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Catches failures outside the per-row loop, such as the emitter settings error
                // thrown above, and logs them with the note id.
                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.EnviaEmailNFCe", "ID_NOTA=" + idNota + " Erro", ex.ToString(), true, sNome_Arquivo_Log, "");
            }
        }

        /// <summary>
        /// Returns the template HTML for a note and, through diretorio, the folder its images are
        /// loaded from. On any failure it returns an empty template and an empty folder.
        /// </summary>
        private string GetLocalTemplateEmail(int idNota, out string diretorio)
        {
            string retorno = string.Empty;
            string arquivo = string.Empty;
            string folder = string.Empty;

            try
            {
                //Pega o template padrão do sistema
                //Dispara Job pegar configuração das aplicações
                string localPadrao = util.LocalTemplateEmailPadrao(false);

                //Pega o template da operação fiscal para envio do email, se não encontrar fica com o padrão do sistema
                arquivo = MidNotaLoteMovEmailRules.GetLocalTemplateEmail(idNota);
                // Uses the note's own template path when one is set; otherwise it uses the system
                // default path.
                if (string.IsNullOrEmpty(arquivo))
                {
                    arquivo = localPadrao;
                }

                // A path without ":" is treated as relative and is completed with the
                // application's base folder before it is read.
                if (!string.IsNullOrEmpty(arquivo))
                {
                    //Pega o diretorio para pegar outras figuras que possa ter no template
                    if (!arquivo.Contains(":"))
                    {
                        // During a web request the base folder is the web application root;
                        // outside a request HttpContext.Current is null and this branch is
                        // skipped.
                        if (System.Web.HttpContext.Current != null)
                        {
                            //Aplicações Web (Rest e Soap)
                            folder = System.Web.HttpContext.Current.Server.MapPath("~/");
                        }

                        // Falls back to the executing assembly's folder with a trailing backslash,
                        // as used by console and service hosts.
                        if (folder.IsNullOrEmpty())
                        {
                            //Aplicações Desktop (Console e Service)
                            folder = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\";
                        }

                        if (!folder.IsNullOrEmpty())
                        {
                            // Example: the relative path Templates\email.html under base folder B\
                            // becomes B\Templates\email.html.
                            arquivo = folder + arquivo;
                        }

                        // The folder keeps everything up to and including the last backslash. A
                        // path with no backslash gives an empty folder, which disables image
                        // embedding in EnviaEmailNFCe.
                        folder = arquivo.Substring(0, arquivo.LastIndexOf("\\") + 1);
                    }
                    else
                    {
                        // An absolute path is used as given; only its folder part is extracted.
                        folder = arquivo.Substring(0, arquivo.LastIndexOf("\\") + 1);
                    }

                    //Lê o template
                    retorno = System.IO.File.ReadAllText(arquivo);
                }
            }
            catch (Exception ex)
            {
                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.EnviaEmail.GetLocalTemplateEmail", "ID_NOTA=" + idNota + " Erro", ex.ToString(), true, sNome_Arquivo_Log, "");
                // The folder is cleared on error, so the caller skips image embedding; the
                // template stays empty because reading the file is the last step of the try.
                folder = string.Empty;
            }

            // diretorio is assigned only here, so it is set on both the success and the failure
            // path.
            diretorio = folder;

            return retorno;
        }
        #endregion
        #endregion
    }
}
