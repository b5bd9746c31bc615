/*
 * Exposes operations on the partial class MID: reading the last note number for an NFCe or NFe
 * CNPJ and series, loading the repository server's SMTP settings for an access group as
 * MidHostEntrada objects, sending the pending e-mails of an NFe note, and writing a MidLog row.
 * The methods share instance fields: sNome_Arquivo_Log is overwritten by each operation and then
 * used by Funcoes.GravaLog_Erro, and sThread and ipAddress are passed into the error log.
 * EnviaEmailNFe reads _templateEmailNFe, _dadosCadastraisForEmail and _email, and for each e-mail
 * it calls GetDadosEmail before it reads _dadosCadastraisForEmail. Failures are logged and
 * swallowed, except in InsereLog, which rethrows.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Mail;
using System.Net.Mime;
using System.Reflection;
using System.Text;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.BO.Domains;
using Beltaro.MID6601.BO.MidLogDS;
using Beltaro.MID6601.BO.MidNotaLoteMovEmailDS;
using Beltaro.MID6601.BO.VisoesNFCeDS;
using Beltaro.Tools;
using Beltaro.Nfe.DanfeGenerator;

namespace Beltaro.MID6600.BO.MIDe.Implementations
{
    public partial class MID : Beltaro.MID6600.BO.DadosPdvDS.InterfaceMID
    {
        #region "Atributos/Propriedades Expostos"
        #region "GetMid/GetUltimaNota"
        /// <summary>
        /// Returns true and does nothing else, so a caller gets a constant answer whenever the call
        /// reaches this instance.
        /// </summary>
        public bool GetMid()
        {
            return true;
        }

        /// <summary>
        /// Returns the last note number for the product id, CNPJ and series, or 0 when the product
        /// id is neither NFCe nor NFe or when the lookup fails. Errors go to the file log and are
        /// never thrown to the caller.
        /// </summary>
        public long GetUltimaNota(Int32 idProduto, String CNPJ, Int32 serie)
        {


            // The process code passed is idProduto added to 24, so each product id logs under its
            // own code.
            InsereLogProcessoServidor(24 + idProduto, null);
            // Stays 0 unless a product branch below assigns it, so an unknown product or a
            // swallowed exception both return 0.
            long ultimaNota = 0;
            string _CNPJ = CNPJ;
            string _SERIE = serie.ToString();
            string msg = "";
            try
            {                
                // Writes the shared log file name field, so the name stays set for later calls on
                // this instance until another method replaces it.
                sNome_Arquivo_Log = Convert.ToString(Beltaro.MID6600.BO.Comunicacao.TipoProduto.NFCe) + "_#DATA#";
                // For an enum, GetHashCode gives its underlying integer value, so this compares
                // idProduto with the NFCe enum value.
                if (idProduto == Beltaro.MID6600.BO.Comunicacao.TipoProduto.NFCe.GetHashCode())
                {
                    // The rules object is disposed as soon as the lookup returns. Any error text
                    // it produces comes back through msg, not as an exception.
                    using (Beltaro.MID6601.BO.Classes.MidNotaNfcRules notaServices = new Beltaro.MID6601.BO.Classes.MidNotaNfcRules(true))
                    {
                        ultimaNota = notaServices.GetUltimaNota(_CNPJ, _SERIE, ref msg);
                    }
                }
                else if (idProduto == Beltaro.MID6600.BO.Comunicacao.TipoProduto.NFe.GetHashCode())
                {
                    using (Beltaro.MID6601.BO.Classes.MidNotaNfeRules notaServices = new Beltaro.MID6601.BO.Classes.MidNotaNfeRules(true))
                    {
                        ultimaNota = notaServices.GetUltimaNota(_CNPJ, _SERIE, ref msg);
                    }
                }
            }
            catch (Exception exp)
            {
                // Entity Framework raises this message, in Portuguese or English, when a null
                // result is cast to a non-nullable Int64. Such exceptions leave msg empty, so the
                // method returns 0 and logs nothing. Any other exception is logged in full.
                if (!exp.Message.Contains("A conversão para o tipo de valor 'Int64'") && !exp.Message.Contains("The cast to value type 'Int64'"))
                {
                    msg = exp.ToString();
                }
            }
            // A message from either the rules object or an unexpected exception is logged together
            // with the caller IP, CNPJ and series.
            if (msg != "")
            {
                Funcoes.GravaLog_Erro(sThread,
                "Beltaro.MID6600.BO.MIDe.Implementations.MID.GetUltimaNota", "IP=" + ipAddress + " Informações Recebidas CNPJ=" + _CNPJ + " Série=" + _SERIE + " Erro",
                msg, true, sNome_Arquivo_Log, "");
            }
            return ultimaNota;

        }

         #endregion

        #region Buscar E-MAIL Repositorio

        /// <summary>
        /// Esse método busca as configurações de SMTP no repositório de servidor, consultando a "MidEmailEntradaPorServidor",
        /// e como arquitetura exposta deve retornar uma lista de MidHostEntrada.
        /// </summary>

        /// <param name="uidGrupoAcesso">Captura o GRUPO do lojams</param>
        /// <returns>Atribui como segundo objeto a lista "slt_Email" que por sua vez é convertida pelo Linq Query</returns> 
        public List<MidHostEntrada> BuscaConfiguracaoEmail(string uidGrupoAcesso)
        {
            // Filled only inside the using block, while the domain service is still open.
            IList<MidHostEntrada> slt_Email = null;

            IQueryable<MidEmailEntradaPorServidor> by;
            using (VisoesNFCeDSDomainService ns = new VisoesNFCeDSDomainService())
            {
                Guid grupo;
                // If uidGrupoAcesso does not parse, grupo stays Guid.Empty, so the filter only
                // matches rows whose group id is Guid.Empty.
                ns.IsSecure = true;
                //Converte o grupo de acesso informado para Guid
                Guid.TryParse(uidGrupoAcesso, out grupo);
                //O DomainValue "dmvLxTipoServidor.REPOSITORIO" indica o servidor de repositório
                DomainKeyPair by_DomainKeyPair = dmvLxTipoServidor.REPOSITORIO;
                //Convertemos o valor do DomainValue para o tipo SByte usado na comparação
                sbyte convertEmail = Convert.ToSByte(by_DomainKeyPair.Value);
                //Filtra a tabela "MidEmailEntradaPorServidor" pelo tipo de servidor, pelo grupo de acesso e pelos registros ativos
                by = ns.GetMidEmailEntradaPorServidor().Where(f => f.LxTipoServidor == convertEmail && f.UidGrupoAcesso == grupo && f.Inativo == false);

                // Parameter of a lambda that is built by hand. Each binding below reads one
                // MidEmailEntradaPorServidor property and assigns it to the MidHostEntrada
                // property of the same or a related name; setters and getters are looked up by
                // reflection with both public and non-public flags.
                ParameterExpression midEMailPorServidor = Expression.Parameter(typeof(MidEmailEntradaPorServidor), "midEMail");

                //Aqui passamos as proprtiedades das variaveis isoladas para um contexto que vai ser utilizada na criação da
                //range de atribuição MidHostEntrada
                MemberInitExpression memberInitExpressionMidHostEntrada = Expression.MemberInit(

                // um new (criação) da propriedade "MidHostEntrada" que é um contexto das propriedades e suas "traduções" (E-mail e configurações SmtpDisplayName, SmtpEmailDe, SmtpHost)
                Expression.New(typeof(MidHostEntrada).GetConstructor(
                       BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[0], null),
                       new Expression[0]),
                    // Inicialização dos membros obrigatórios dos DataContract
                    new MemberBinding[]
                { Expression.Bind(typeof(MidHostEntrada).GetMethod("set_HabilitaSSL", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(bool) }, null), Expression.Property(midEMailPorServidor, typeof(MidEmailEntradaPorServidor).GetMethod("get_IndicaSsl", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[0], null))),
                Expression.Bind(typeof(MidHostEntrada).GetMethod("set_Host", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(string) }, null), Expression.Property(midEMailPorServidor, typeof(MidEmailEntradaPorServidor).GetMethod("get_Host", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[0], null))),
                Expression.Bind(typeof(MidHostEntrada).GetMethod("set_Porta", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(int) }, null), Expression.Property(Expression.Property(midEMailPorServidor, typeof(MidEmailEntradaPorServidor).GetMethod("get_Porta", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[0], null)), typeof(Nullable<int>).GetMethod("get_Value", new Type[0]))),
                Expression.Bind(typeof(MidHostEntrada).GetMethod("set_Senha", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(string) }, null), Expression.Property(midEMailPorServidor, typeof(MidEmailEntradaPorServidor).GetMethod("get_Senha", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[0], null))),
                Expression.Bind(typeof(MidHostEntrada).GetMethod("set_Usuario", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(string) }, null), Expression.Property(midEMailPorServidor, typeof(MidEmailEntradaPorServidor).GetMethod("get_Usuario", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[0], null))),
                Expression.Bind(typeof(MidHostEntrada).GetMethod("set_SmtpDisplayName", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(string) }, null), Expression.Property(midEMailPorServidor, typeof(MidEmailEntradaPorServidor).GetMethod("get_SmtpDisplayName", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[0], null))),
                Expression.Bind(typeof(MidHostEntrada).GetMethod("set_SmtpEmailDe", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(string) }, null), Expression.Property(midEMailPorServidor, typeof(MidEmailEntradaPorServidor).GetMethod("get_SmtpEmailDe", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[0], null))),
                Expression.Bind(typeof(MidHostEntrada).GetMethod("set_SmtpHost", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(string) }, null), Expression.Property(midEMailPorServidor, typeof(MidEmailEntradaPorServidor).GetMethod("get_SmtpHost", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[0], null))),
                Expression.Bind(typeof(MidHostEntrada).GetMethod("set_SmtpPorta", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(Nullable<int>) }, null), Expression.Property(midEMailPorServidor, typeof(MidEmailEntradaPorServidor).GetMethod("get_SmtpPorta", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[0], null))),
                Expression.Bind(typeof(MidHostEntrada).GetMethod("set_SmtpIndicaCredencial", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(bool) }, null), Expression.Property(midEMailPorServidor, typeof(MidEmailEntradaPorServidor).GetMethod("get_SmtpIndicaCredencial", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[0], null))),
                Expression.Bind(typeof(MidHostEntrada).GetMethod("set_SmtpIndicaSsl", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(bool) }, null), Expression.Property(midEMailPorServidor, typeof(MidEmailEntradaPorServidor).GetMethod("get_SmtpIndicaSsl", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[0], null))),
                Expression.Bind(typeof(MidHostEntrada).GetMethod("set_SmtpSenhaUsuario", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(string) }, null), Expression.Property(midEMailPorServidor, typeof(MidEmailEntradaPorServidor).GetMethod("get_SmtpSenhaUsuario", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[0], null))),
                Expression.Bind(typeof(MidHostEntrada).GetMethod("set_SmtpUsuario", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(string) }, null), Expression.Property(midEMailPorServidor, typeof(MidEmailEntradaPorServidor).GetMethod("get_SmtpUsuario", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[0], null))),
                Expression.Bind(typeof(MidHostEntrada).GetMethod("set_Servidor", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(string) }, null), Expression.Property(midEMailPorServidor, typeof(MidEmailEntradaPorServidor).GetMethod("get_Servidor", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[0], null)))
                });

                // The built lambda is equivalent to midEMail => new MidHostEntrada { HabilitaSSL =
                // midEMail.IndicaSsl, Host = midEMail.Host, Porta = midEMail.Porta.Value, ... }.
                // Porta is unwrapped through Nullable<int>.Value, while SmtpPorta keeps its
                // nullable type.
                Expression<Func<MidEmailEntradaPorServidor, MidHostEntrada>> expressionHostEntrada = Expression.Lambda<Func<MidEmailEntradaPorServidor, MidHostEntrada>>(memberInitExpressionMidHostEntrada, midEMailPorServidor);

                // Passing an Expression to Select adds the projection to the IQueryable, and
                // ToList runs the query here, before the domain service is disposed at the end of
                // the using block.
                slt_Email = by.Select(expressionHostEntrada).ToList();
            }

            // Returns a new List copied from slt_Email; if no row matches, the list is empty
            // rather than null.
            return slt_Email.ToList();
        }
        #endregion

        #region Email
        /// <summary>
        /// Metodo para enviar o email
        /// </summary>
        /// <param name="idNota">Id da nota cujos e-mails serão enviados</param>
        /// <param name="bMarcar_Parcial">Indica se os e-mails devem ser marcados como em tentativa de envio antes do envio</param>
        private void EnviaEmailNFe(int idNota, bool bMarcar_Parcial)
        {
            // Points the shared log file name at the NFe log for every error logged during this
            // send.
            sNome_Arquivo_Log = Convert.ToString(Beltaro.MID6600.BO.Comunicacao.TipoProduto.NFe) + "_#DATA#";
            string msg = "";
            try
            {
                // Only e-mails still in the AGUARDANDO_ENVIO status are loaded for the note.
                byte status = Convert.ToByte(dmvLxStatusEmail.AGUARDANDO_ENVIO.Value);
                List<VisoesNFCeRules.Dados_Envio_Email> ltEmails = new List<VisoesNFCeRules.Dados_Envio_Email>();
                string sCurFolderParam;
                // When a local template is found, it replaces the _templateEmailNFe field, and the
                // replacement stays for later calls on this instance. sCurFolderParam is the
                // folder used below to resolve inline image paths.
                string templateLocal = GetLocalTemplateEmail(idNota, out sCurFolderParam);
                if (!string.IsNullOrEmpty(templateLocal))
                {
                    _templateEmailNFe = templateLocal;
                }
                using (VisoesNFCeRules visoesNfCeRules = new VisoesNFCeRules())
                {
                    // A failed query is only logged, and processing goes on with whatever list
                    // came back.
                    ltEmails = visoesNfCeRules.GetDadosEmailNFe(idNota, status, ref msg);
                    if (msg != "")
                    {
                        Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.EnviaEmailNFe", "Erro selecionando dados do Email", msg, true, sNome_Arquivo_Log, "");
                    }
                    // When requested, every loaded e-mail is first marked TENTATIVA_ENVIO, each
                    // through its own short-lived rules object, before any message is sent.
                    if (bMarcar_Parcial == true)
                    {
                        if (ltEmails.Count > 0)
                        {
                            for (int x = 0; x < ltEmails.Count; x++)
                            {
                                using (MidNotaLoteMovEmailRules notaLoteMovEmailRules = new MidNotaLoteMovEmailRules())
                                {
                                    notaLoteMovEmailRules.Marca_Email_Processado(ltEmails[x].ID_NOTA_LOTE_MOV_EMAIL,
                                        Convert.ToByte(dmvLxStatusEmail.TENTATIVA_ENVIO.Value), true, "", ref msg);
                                }
                                if (msg != "")
                                {
                                    Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.EnviaEmailNFe", "Erro marcando email para processamento", msg, true, sNome_Arquivo_Log, "");
                                }
                            }
                        }
                    }
                    if (ltEmails.Count > 0)
                    {
                        // Declared outside the loop's try block so that the catch block and the
                        // status update after it can still read the current row's values.
                        MidNotaLoteMovEmail entMidNotaLoteMovEmail = null;
                        string msgerr = "";
                        string sEmailErrado = "";
                        VisoesNFCeRules.Dados_Envio_Email rowEmail = null;

                        for (Int32 i = 0; i < ltEmails.Count; i++)
                        {
                            try
                            {
                                msgerr = "";
                                sEmailErrado = "";
                                rowEmail = ltEmails[i];
                                // Created first in each pass so that its id is available to the
                                // catch log and the status update even if a later step throws.
                                entMidNotaLoteMovEmail = new MidNotaLoteMovEmail();
                                entMidNotaLoteMovEmail.IdNotaLoteMovEmail = rowEmail.ID_NOTA_LOTE_MOV_EMAIL;

                                // A non-null RetornoPadrao means the sender data for this emissor
                                // could not be loaded; its xMotivo ends this e-mail through the
                                // catch block. The reads of _dadosCadastraisForEmail below follow
                                // this call for the current row.
                                RetornoPadrao rpt = GetDadosEmail(rowEmail.ID_CADASTRO_EMISSOR, false);
                                if (rpt != null) { throw new Exception(rpt.xMotivo); }

                                // When an S3 repository is set, the stored XML_DISTRIBUICAO value
                                // and the export path are passed to DownloadNota, and its result
                                // replaces the XML for this row.
                                if (IntegracaoS3Repository != null)
                                    rowEmail.XML_DISTRIBUICAO = IntegracaoS3Repository.DownloadNota(rowEmail.XML_DISTRIBUICAO, rowEmail.XML_EXPORT_PATH, 0);

                                if (rowEmail.XML_DISTRIBUICAO.IsNullOrEmpty())
                                {
                                    throw new Exception("Falta XML de Distribuição");
                                }

                                entMidNotaLoteMovEmail.DataEnvio = DateTime.Now;

                                MailMessage message = new MailMessage();
                                message.IsBodyHtml = true;
                                // The sender address and display name come from the emissor data
                                // loaded for this row.
                                message.From = new MailAddress(_dadosCadastraisForEmail.SmtpEmailDe, _dadosCadastraisForEmail.SmtpDisplayName);

                                if (!_dadosCadastraisForEmail.EmailCc.IsNullOrEmpty())
                                {
                                    // Multiple CC addresses are separated by semicolons. An empty
                                    // segment, such as one left by a trailing ';', is skipped.
                                    string[] emailCc = _dadosCadastraisForEmail.EmailCc.Trim().Split(';');
                                    for (int j = 0; j < emailCc.Length; j++)
                                    {
                                        if (!emailCc[j].Trim().IsNullOrEmpty())
                                            message.CC.Add(emailCc[j].Trim());
                                    }
                                }

                                string[] _emailDest = rowEmail.EMAIL_ENVIO.Replace("\r", "").Replace("\n", "").Replace("\t", "").Replace(",", ";").Trim().Split(';');
                                for (Int32 j = 0; j < _emailDest.Length; j++)
                                {
                                    _emailDest[j] = _emailDest[j].Trim();

                                    // Accents are removed before validation, so an address
                                    // containing accented letters is checked and sent in plain
                                    // form.
                                    _emailDest[j] = utiltransfomadores.RemoveAccents(_emailDest[j]);

                                    if (!_emailDest[j].IsNullOrEmpty())
                                    {
                                        if (Valida_Email(_emailDest[j]))
                                        {
                                            message.To.Add(_emailDest[j]);
                                        }
                                        else
                                        {
                                            // Invalid addresses are skipped, not sent to, but they
                                            // are collected so the email is still recorded as
                                            // ERRO_ENVIO even if the other recipients received it.
                                            // sEmailErrado is reset at the start of each email, so
                                            // it only marks the current email.
                                            sEmailErrado += " Email inválido=" + _emailDest[j];
                                        }
                                    }
                                }

                                // For note 123 and series 1 the subject is "Nota Fiscal N.º 123,
                                // Série N.º 1"; a suffix may be added below.
                                message.Subject = "Nota Fiscal N.º " + rowEmail.NF_NUMERO + ", Série N.º " + rowEmail.NF_SERIE;                            

                                // With no valid To address and no CC, nothing is sent. The row is
                                // still updated below: ERRO_ENVIO if any address was invalid,
                                // otherwise ENVIO_CONFIRMADO, which is also the result when
                                // EMAIL_ENVIO holds no address at all.
                                if (message.To.Count > 0 || message.CC.Count > 0)
                                {
                                    // An authorized, not cancelled note gets a DANFE PDF built
                                    // from the distribution XML. The PDF is named like the XML
                                    // attachment, with .xml replaced by .pdf.
                                    if (rowEmail.PROTOCOLO_CANCELAMENTO.IsNullOrEmpty() && !rowEmail.PROTOCOLO_AUTORIZACAO.IsNullOrEmpty())
                                    {
                                        byte[] danfe = new NFeDanfe().GerarDanfeNF(rowEmail.XML_DISTRIBUICAO, "");
                                        // The stream is rewound after writing so that the
                                        // attachment reads the whole PDF from its start.
                                        MemoryStream content = new MemoryStream();
                                        content.Write(danfe, 0, danfe.Length);
                                        content.Seek(0, SeekOrigin.Begin);
                                        ContentType contentType = new ContentType { MediaType = MediaTypeNames.Application.Pdf, Name = GetEmailFileName(rowEmail).Replace(".xml", ".pdf") };
                                        
                                        Attachment data = new Attachment(content, contentType);
                                        message.Attachments.Add(data);
                                        message.Subject += " - Autorização de uso";
                                    }
                                    else if (!rowEmail.PROTOCOLO_CANCELAMENTO.IsNullOrEmpty())
                                    {
                                        message.Subject += " - Cancelamento";
                                    }

                                    // Attaches the distribution XML, or the cancellation event XML
                                    // when a cancellation protocol exists, always under the same
                                    // file name.
                                    MemoryStream streamXML = new MemoryStream(Encoding.UTF8.GetBytes(rowEmail.PROTOCOLO_CANCELAMENTO.IsNullOrEmpty() ? rowEmail.XML_DISTRIBUICAO : rowEmail.XML_EVENTO_DISTRIBUICAO));
                                    message.Attachments.Add(new Attachment(streamXML, GetEmailFileName(rowEmail)));

                                    // The HTML body is built for this row; the logo and inline
                                    // images below are attached to this view or to the message.
                                    AlternateView avHtml = AlternateView.CreateAlternateViewFromString(GetEmailBody(rowEmail, descrProdutoNFe), null, System.Net.Mime.MediaTypeNames.Text.Html);


                                    if (_dadosCadastraisForEmail.Logo != null)
                                    {
                                        // The content id "logo" lets the HTML body reference the
                                        // image as cid:logo.
                                        LinkedResource res = new LinkedResource(new MemoryStream(_dadosCadastraisForEmail.Logo), "image/jpg");
                                        res.ContentId = "logo";
                                        avHtml.LinkedResources.Add(res);
                                    }


                                    //--- imagem
                                    var imgScr = "img src";
                                    // Each inline image is found by searching the template for
                                    // "img src" and is attached from the local template folder.
                                    // This is only done when that folder is known.
                                    if (_templateEmailNFe.Contains(imgScr))
                                    {
                                        if ( !string.IsNullOrEmpty(sCurFolderParam))
                                        {
                                            int pos = 0;
                                            pos = _templateEmailNFe.IndexOf(imgScr, pos);
                                            while (pos > 0)
                                            {
                                                // For img src="img/a.png" found at pos, "img src="
                                                // is 8 characters, so pos+8 is the opening quote and
                                                // pos+9 the first path character. The closing quote
                                                // is searched from pos+10, giving "img/a.png".
                                                string img = _templateEmailNFe.Substring(pos + 9, (_templateEmailNFe.IndexOf("\"", pos + 10) - (pos + 9)));
                                                string path = sCurFolderParam + img;
                                                // The relative path from the template is joined to
                                                // the folder, and forward slashes become
                                                // backslashes, so "img/a.png" becomes "img\a.png"
                                                // under sCurFolderParam.
                                                path = path.Replace("/", @"\");
                                                // The MIME subtype is the last three characters of
                                                // the path, so "a.png" gives image/png.
                                                string ext = path.Right(3);
                                                Attachment attach = new Attachment(path);
                                                attach.ContentDisposition.Inline = true;
                                                attach.ContentDisposition.DispositionType = "inline";
                                                // The content id is the raw src text, so the HTML
                                                // must reference the image by that same text.
                                                attach.ContentId = img;
                                                attach.ContentType.MediaType = "image/" + ext;
                                                attach.ContentType.Name = Path.GetFileName(
                                                path);
                                                message.Attachments.Add(attach);
                                                // The next search starts past the current match, so
                                                // each occurrence is handled once.
                                                pos = _templateEmailNFe.IndexOf(imgScr, pos + 9);
                                            }
                                        }
                                    }


                                    message.AlternateViews.Add(avHtml);
                                    _email.Enviar(message);                                
                                }
                            }
                            catch (Exception eMail)
                            {
                                // A failure ends only the current e-mail. The outer and inner
                                // exception messages are joined, logged, and saved as the status
                                // text below, and the loop moves on to the next row.
                                msgerr = eMail.Message.ToString() + (eMail.InnerException != null ? (" " + eMail.InnerException.Message.ToString()) : "");
                                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.EnviaEmailNFe", "Email com Erro", "ID_NOTA=" + idNota.ToString() + " ID_NOTA_LOTE_MOV_EMAIL=" + entMidNotaLoteMovEmail.IdNotaLoteMovEmail.ToString() + " Erro=" + msgerr + " Email=" + rowEmail.EMAIL_ENVIO, true, sNome_Arquivo_Log, "");
                            }

                            //ALTERAÇÃO PARA ENVIO
                            using (MidNotaLoteMovEmailRules midNotaLoteMovEmailRules = new MidNotaLoteMovEmailRules())
                            {
                                // Runs for every row, whether or not sending failed. Any exception
                                // message or invalid address gives ERRO_ENVIO with both texts
                                // joined; otherwise the row becomes ENVIO_CONFIRMADO.
                                midNotaLoteMovEmailRules.Marca_Email_Processado(entMidNotaLoteMovEmail.IdNotaLoteMovEmail,
                                    (!msgerr.IsNullOrEmpty() || !sEmailErrado.IsNullOrEmpty()) ? Convert.ToByte(dmvLxStatusEmail.ERRO_ENVIO.Value)
                                    : Convert.ToByte(dmvLxStatusEmail.ENVIO_CONFIRMADO.Value), false, msgerr + sEmailErrado, ref msg);
                            }
                            if (msg != "")
                            {
                                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.EnviaEmailNFe", "Erro atualizando email enviado", msg, true, sNome_Arquivo_Log, "");
                            }
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                // Anything thrown outside the per-email try, such as by the template lookup or the
                // rules objects, is logged and not rethrown, so the caller gets no error.
                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.EnviaEmailNFe", "Erro", exp.ToString(), true, sNome_Arquivo_Log, "");
            }
        }
        #endregion

        #region CRIA LOG NO BANCO DE DADOS

        /// <summary>
        /// Inserts the log row through MidLogRules. On failure it writes to the file log with an
        /// empty log file name and then throws a new exception prefixed "ERRMID:" that holds only
        /// the original message, not the original exception.
        /// </summary>
        public void InsereLog(MidLog log)
        {
            try
            {
                MidLogRules.InsertMidLog(log);
            }
            catch (Exception exp)
            {
                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.InsereLog", "Erro", exp.ToString(), true, "", "");
                throw new Exception("ERRMID: Erro ao inserir log, Erro: " + exp.Message);
            }
        }
        #endregion
        #endregion
    }
}
