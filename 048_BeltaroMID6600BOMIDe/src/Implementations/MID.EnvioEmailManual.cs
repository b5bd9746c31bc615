/*
 * Handles manual resending of a fiscal note's e-mail and builds the e-mail pieces.
 * EnviaEmailManual either updates the address on a pending e-mail record, or finds or creates the
 * authorization lot and movement rows, inserts a new e-mail record and calls the NFe or NFCe send
 * routine. GetDadosEmail caches the issuer's SMTP data in _dadosCadastraisForEmail and builds the
 * shared _email sender. The body builders read that cache and sUF_Email, so GetDadosEmail must
 * have succeeded for the same issuer first. Each builder fills placeholders in a template and
 * HTML-decodes the result last.
 */
using Beltaro.MID6600.BO.Comunicacao;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6600.BO.MIDe.Common.Enums;
using Beltaro.MID6600.BO.SEFAZ.Transformadores;
using Beltaro.MID6601.BO.Classes;
using static Beltaro.MID6601.BO.Classes.Util;
using Beltaro.MID6601.BO.Domains;
using Beltaro.MID6601.BO.MidCadastroDS;
using Beltaro.MID6601.BO.MidNotaDS;
using Beltaro.MID6601.BO.MidNotaLoteDS;
using Beltaro.MID6601.BO.MidNotaLoteMovDS;
using Beltaro.MID6601.BO.MidNotaLoteMovEmailDS;
using Beltaro.MID6601.BO.MidPfjDS;
using Beltaro.MID6601.BO.VisoesNFCeDS;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Web;

namespace Beltaro.MID6600.BO.MIDe.Implementations
{
    using MidNotaLoteMov = Beltaro.MID6601.BO.MidNotaLoteMovDS.MidNotaLoteMov;
    using MidNotaLoteMovEmail = Beltaro.MID6601.BO.MidNotaLoteMovEmailDS.MidNotaLoteMovEmail;
    using MidCadastro = Beltaro.MID6601.BO.MidCadastroDS.MidCadastro;
    public partial class MID : InterfaceMID
    {
        #region Email

        /// <summary>
        /// Expects the keys "IdNota" and "email" in dic. Returns an empty string on success, or an
        /// error text with the exception appended; a missing key or a bad number fails inside the
        /// try block and comes back as that text.
        /// </summary>
        public string EnviaEmailManual(Dictionary<string, string> dic)
        {
            #region INICIALIZA VARIAVEIS
            int idNota = 0;
            string strEmail;
            #region ENVIA
            // Runs before the try block, so an exception here reaches the caller instead of being
            // turned into the returned error text.
            InsereLogProcessoServidor(4);
            #endregion
            #endregion

            #region TRATA E BUSCA OS DADOS
            // Kept at 0 until parsing succeeds, so a parse failure is logged as ID_NOTA=0.
            idNota = 0;
            try
            {
                // A non-numeric value throws FormatException, which the catch below turns into the
                // error text.
                idNota = Convert.ToInt32(dic["IdNota"]);
                strEmail = dic["email"].ToString();
                #region BUSCA DADOS
                // The note's IdCadastro selects the issuer, and its IdProduto selects the services
                // and the send routine used below.
                var dadosLote = new Beltaro.MID6601.BO.Classes.MidNotaRules().GetNota(new MidNota() { IdNota = idNota }, true);
                // Looks for an e-mail record of this note whose lot is still
                // AGUARDANDO_PROCESSAMENTO; null means there is none pending.
                var notaLoteMovEmail = new MidNotaLoteMovEmailRules().GetNotasLoteMovEmail(new MidNotaLoteMovEmail() { IdNota = idNota, LxStatusLote = Convert.ToByte(dmvLxStatusLote.AGUARDANDO_PROCESSAMENTO.Value) }, true);
                #endregion

                #region RENVIA E-MAIL
                // With a pending record, only its address is replaced: no lot rows are created and
                // neither send routine is called from this branch.
                if (notaLoteMovEmail != null)
                {
                    // Accents are stripped the same way as for a newly created record, so both
                    // paths store the same address form.
                    notaLoteMovEmail.EmailEnvio = utiltransfomadores.RemoveAccents(strEmail);
                    MidNotaLoteMovEmailRules.UpdateNotaLoteMovEmail(notaLoteMovEmail, true);
                }
                #endregion
                #region CRIA OS LOTES NO BANCO E ENVIA EMAIL
                else
                {
                    MidCadastro DadosStatus;
                    using (MidCadastroRules midCadastroRules = new MidCadastroRules())
                    {
                        // The issuer supplies the Uf used to choose services and the IdGpecon
                        // copied onto every row created below.
                        DadosStatus = midCadastroRules.GetEmissor(new MidCadastro { IdCadastro = dadosLote.IdCadastro }, true);

                        List<int?> IdServicoDetalheAutorizacao;
                        // Gets the authorization reception services for the product and the
                        // issuer's UF, keeping only their nullable IdServicoDetalhe. An IdProduto
                        // of 7 is looked up with the NFCe product value; any other product value
                        // is passed through unchanged.
                        IdServicoDetalheAutorizacao = new ListaServicos().GetServicos(Convert.ToByte(dmvLxGrupoServico.AUTORIZACAO.Value), Common.Enums.ServicoTipo.Recepcao, dadosLote.IdProduto == 7 ? (int)TipoProduto.NFCe : dadosLote.IdProduto, DadosStatus.Uf).Select(f => f.IdServicoDetalhe).ToList();

                        // With no authorization service configured, nothing can be linked, so this
                        // throws and the caller receives the error text.
                        if (IdServicoDetalheAutorizacao == null || !IdServicoDetalheAutorizacao.Any())
                            throw new Exception("Falta Serviço Detalhe de Autorização");

                        var idNotaLote = 0;
                        var idNotaLoteMov = 0;
                        var idServicoDetalhe = 0;

                        #region PESQUISA SE EXISTE LOTE MOV PARA NOTA
                        using (MidNotaLoteMovRules rMovimentacaoLotes = new MidNotaLoteMovRules())
                        {
                            // Selects the note's movements whose service is one of the
                            // authorization services, keeping only the lot, movement and service
                            // ids.
                            var queryMovimentacaoLote = from MovimentacaoLote in rMovimentacaoLotes.GetNotaLotesMov(true)
                                                  where MovimentacaoLote.IdNotaFk == idNota
                                                        && IdServicoDetalheAutorizacao.Contains(MovimentacaoLote.IdServicoDetalhe)
                                                  select new
                                                  {
                                                      MovimentacaoLote.IdNotaLote,
                                                      MovimentacaoLote.IdNotaLoteMov,
                                                      MovimentacaoLote.IdServicoDetalhe
                                                  };

                            // Null when the note has no authorization movement yet.
                            var movimentacaoLoteLocalizado = queryMovimentacaoLote.FirstOrDefault();

                            // The first service id must have a value even when an existing
                            // movement is reused; otherwise this throws.
                            if (!IdServicoDetalheAutorizacao.First().HasValue) throw new Exception("Serviço Detalhe selecionado não tem valor");
                            idServicoDetalhe = 0;

                            // An existing movement is reused, so the new e-mail record is attached
                            // to that lot and movement and takes its service id.
                            if (!movimentacaoLoteLocalizado.IsNullOrEmpty())
                            {
                                idNotaLote = movimentacaoLoteLocalizado.IdNotaLote;
                                idNotaLoteMov = movimentacaoLoteLocalizado.IdNotaLoteMov;
                                idServicoDetalhe = movimentacaoLoteLocalizado.IdServicoDetalhe;
                            }
                            else
                            {
                                if (!IdServicoDetalheAutorizacao.First().HasValue) throw new Exception("Serviço Detalhe selecionado não tem valor");
                                // With no movement found, the first authorization service is the
                                // one written on the new lot and e-mail record.
                                idServicoDetalhe = IdServicoDetalheAutorizacao.First().Value;
                                #region CRIA USUARIO LOTE
                                // The lot is created already in PROCESSO_FINALIZADO status, dated
                                // now, for the note's product and issuer.
                                var novoNotaLote = new MidNotaLote()
                                {
                                    IdNota = idNota,
                                    IdGpecon = DadosStatus.IdGpecon,
                                    IdCadastro = DadosStatus.IdCadastro,
                                    IdProduto = dadosLote.IdProduto,
                                    DataLote = DateTime.Now,
                                    LxStatusLote = Convert.ToByte(dmvLxStatusLote.PROCESSO_FINALIZADO.Value),
                                    IdServicoDetalhe = idServicoDetalhe
                                };
                                // Has to run before the movement is built, because the movement
                                // takes novoNotaLote.IdNotaLote after this insert.
                                MidNotaLoteRules.InsertNotaLote(novoNotaLote, true);
                                #endregion
                                #region CRIA USUARIO LOTE MOV
                                // The movement is stored as ENVIO_CONFIRMADO, with its send and
                                // return times both set to now.
                                var dados_NotaLoteMov = new MidNotaLoteMov
                                {
                                    IdNotaLote = novoNotaLote.IdNotaLote,
                                    IdNotaFk = idNota,
                                    DataRetorno = DateTime.Now,
                                    DataEnvio = DateTime.Now,
                                    LxStatusLoteMov = Convert.ToByte(dmvLxStatusLoteMov.ENVIO_CONFIRMADO.Value),
                                    IdGpecon = DadosStatus.IdGpecon,
                                    IdProduto = dadosLote.IdProduto,
                                    LxStatusLote = Convert.ToByte(dmvLxStatusLote.PROCESSO_FINALIZADO.Value),
                                };
                                // Has to run before the ids are read, because idNotaLoteMov is
                                // taken from dados_NotaLoteMov after this insert.
                                MidNotaLoteMovRules.InsertNotaLoteMov(dados_NotaLoteMov, true);
                                // These ids, and idServicoDetalhe, are the ones written on the
                                // e-mail record below, whichever branch set them.
                                idNotaLote = novoNotaLote.IdNotaLote;
                                idNotaLoteMov = dados_NotaLoteMov.IdNotaLoteMov;
                                #endregion
                            }
                            #region CRIA USUARIO LOTE MOV EMAIL
                            
                            // Created in both branches above, in AGUARDANDO_ENVIO status, linking
                            // lot, movement, note and service.
                            var novaNotaLoteMovEmail = new MidNotaLoteMovEmail()
                            {
                                IdNotaLote = idNotaLote,
                                IdNotaLoteMov = idNotaLoteMov,
                                IdNota = idNota,                           
                                IdGpecon = DadosStatus.IdGpecon,
                                EmailEnvio = utiltransfomadores.RemoveAccents(strEmail),
                                LxStatusEmail = Convert.ToByte(dmvLxStatusEmail.AGUARDANDO_ENVIO.Value),
                                IdServicoDetalhe = idServicoDetalhe
                            };
                            new MidNotaLoteMovEmailRules().InsertNotaLoteMovEmail(novaNotaLoteMovEmail, true);
                            #endregion
                        }
                        #endregion
                    }
                    #region ENVIA EMAIL
                    // Runs after the using blocks end. The stored IdProduto is compared with the
                    // NFe and NFCe values; any other product value gets the e-mail record but no
                    // send call here.
                    if (dadosLote.IdProduto == (int)TipoProduto.NFe)
                        EnviaEmailNFe(idNota, false);
                    if (dadosLote.IdProduto == (int)TipoProduto.NFCe)
                        EnviaEmailNFCe(idNota, false);
                    #endregion
                }
                #endregion
            }
            catch (Exception er)
            {
                // Logs the full exception under this method's path together with the note id.
                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.EnviaEmailManual", "ID_NOTA=" + idNota.ToString() + " Erro", er.ToString(), true);
                // Any non-empty return means failure; the caller gets the fixed message followed
                // by the full exception text.
                return "Ocorreu um erro ao tentar enviar o e-mail." + er.ToString();
            }
            #endregion 
            // An empty string is the success signal.
            return "";
        }

        #region Métodos de apoio para configuração de email

        /// <summary>
        /// Busca as informações de cadastro do emissor que serão utilizadas no envio de e-mail
        /// </summary>
        /// <param name="idCadastro">IdCadastro do emissor a ser pesquisado</param>
        /// <param name="bPesquisa_Endereco_Eletronico">Indica se utilizar dados do VisoesNFCeRules.sVisao ou MidPfjRules.MidPfj.EnderecoEletronico</param>
        private RetornoPadrao GetDadosEmail(int idCadastro, bool bPesquisa_Endereco_Eletronico = false)
        {
            //Busca o tempo para atualização dos dados entre os envios:
            bool BuscarParametroEmail = false;
            // Reloads when nothing is cached, when more than _tempoParaAtualizacao seconds have
            // passed since the last load, or when another issuer is asked for. Example: with 300
            // seconds and a load at 10:00:00, the first call after 10:05:00 reloads; a call at
            // 10:02:00 for the same IdCadastro reuses the cache.
            if (_dadosCadastraisForEmail.IsNullOrEmpty() || DateTime.Now > this._dtUltimaAtualizacaoDadosEmail.AddSeconds(this._tempoParaAtualizacao))
                BuscarParametroEmail = true;
            else if (_dadosCadastraisForEmail.IdCadastro != idCadastro)
                BuscarParametroEmail = true;

            //Caso não tenha buscado o parametroEmail nenhum vez ou o tempo de atualização já terminou busca na base de dados
            if (BuscarParametroEmail)
            {
                // Cleared before each reload, so without bPesquisa_Endereco_Eletronico sUF_Email
                // stays empty and the body builders use their URL branches for no UF.
                sEnderecoEletronico = "";
                sUF_Email = "";

                if (bPesquisa_Endereco_Eletronico)
                {
                    using (MidPfjRules rPfj = new MidPfjRules())
                    {
                        MidPfj dadosPfj = new MidPfj();
                        // The MidPfj created on the line above is replaced by this result; only
                        // its electronic address and UF are kept.
                        dadosPfj = rPfj.Dados_Emissor(idCadastro, "");
                        sEnderecoEletronico = dadosPfj.EnderecoEletronico;
                        sUF_Email = dadosPfj.SiglaUf;
                    }
                }

                //Busca os dados no banco
                using (VisoesNFCeRules rVisoesNFCe = new VisoesNFCeRules())
                {
                    // Overwrites the cache; the checks below clear it again if the SMTP data is
                    // incomplete.
                    _dadosCadastraisForEmail = rVisoesNFCe.GetMidCadastroForEmail(idCadastro, true);

                    // Without a display name, sender address and host no mail can be sent. The
                    // cache is set to null so the next call reloads, and the load time is not
                    // updated.
                    if (_dadosCadastraisForEmail.SmtpDisplayName.IsNullOrEmpty()
                        || _dadosCadastraisForEmail.SmtpEmailDe.IsNullOrEmpty()
                        || _dadosCadastraisForEmail.SmtpHost.IsNullOrEmpty())
                    {
                        _dadosCadastraisForEmail = null;
                        return msgRetorno.RetornoPadrao(StatusMID.DadosServidorEmailIncompleto);
                    }

                    //Dados para autenticação
                    if (_dadosCadastraisForEmail.SmtpIndicaCredencial)
                    {
                        // When credentials are required, both user and password must be present,
                        // with the same clearing and status as above.
                        if (_dadosCadastraisForEmail.SmtpUsuario.IsNullOrEmpty() || _dadosCadastraisForEmail.SmtpSenhaUsuario.IsNullOrEmpty())
                        {
                            _dadosCadastraisForEmail = null;
                            return msgRetorno.RetornoPadrao(StatusMID.DadosServidorEmailIncompleto);
                        }
                    }

                    //Descriptografa senha
                    if (!_dadosCadastraisForEmail.SmtpSenhaUsuario.IsNullOrEmpty())
                        _dadosCadastraisForEmail.SmtpSenhaUsuario = Criptografia.Descriptografa(_dadosCadastraisForEmail.SmtpSenhaUsuario);

                    // Builds the shared sender from the cached data with the password already
                    // decrypted; a null port becomes 25.
                    _email = new Email(new SmtpSettings { SmtpHost = _dadosCadastraisForEmail.SmtpHost,
                                       SmtpUseCredentials = _dadosCadastraisForEmail.SmtpIndicaCredencial,
                                       SmtpUserName = _dadosCadastraisForEmail.SmtpUsuario,
                                       SmtpPassword = _dadosCadastraisForEmail.SmtpSenhaUsuario,
                                       SmtpPort = _dadosCadastraisForEmail.SmtpPorta ?? 25,
                                       SmtpEnableSSL = _dadosCadastraisForEmail.SmtpIndicaSsl });

                    // Set only after every check passed, which starts the refresh window measured
                    // at the top of this method.
                    _dtUltimaAtualizacaoDadosEmail = DateTime.Now;
                }
            }

            // Null means the cache and _email are ready; a non-null value is the status to report.
            return null;
        }


        /// <summary>
        /// Método que retorna o nome do arquivo que será anexado ao email com sua devida extensão
        /// </summary>
        private string GetEmailFileName(VisoesNFCeRules.Dados_Envio_Email email)
        {
            // The key generated here is preferred, otherwise the one received. The XML decides the
            // name: "<CFe>" gives AD plus the key, "<CFeCanc>" gives ADC plus the key, and
            // anything else gives the key, a dash, and nfe or can depending on whether a cancel
            // protocol exists. Example: key 123 with no cancel protocol and no CFe tag gives
            // "123-nfe.xml".
            string chave_acesso = email.CHAVE_ACESSO_MID.IsNullOrEmpty() ? email.CHAVE_ACESSO_RECEBIDA
                                                                         : email.CHAVE_ACESSO_MID;

            string protocolo = email.PROTOCOLO_CANCELAMENTO.IsNullOrEmpty() ? "nfe" : "can";

            if (email.XML_DISTRIBUICAO.Contains("<CFe>"))
                return string.Format("AD{0}.xml", chave_acesso);
            else if (email.XML_DISTRIBUICAO.Contains("<CFeCanc>"))
                return string.Format("ADC{0}.xml", chave_acesso);
            else
                return string.Format("{0}-{1}.xml", chave_acesso, protocolo);
        }

        /// <summary>
        /// Same key and suffix rules as the overload above, without the CFe checks; "123" with a
        /// cancel protocol gives "123-can.xml".
        /// </summary>
        private string GetEmailFileName(MidNotaLoteMovEmailNFe email)
        {
            string chave_acesso = email.ChaveAcessoMid.IsNullOrEmpty() ? email.ChaveAcessoRecebida
                                                                         : email.ChaveAcessoMid;

            string protocolo = email.ProtocoloCancelamento.IsNullOrEmpty() ? "nfe" : "can";

            return string.Format("{0}-{1}.xml", chave_acesso, protocolo);
        }


        /// <summary>
        /// Builds the body for the CFe template. The status text is always the authorization
        /// wording, and the environment comes from the event XML when there is one, otherwise from
        /// the distribution XML.
        /// </summary>
        private string GetEmailSATBody(VisoesNFCeRules.Dados_Envio_Email email, string sURL_Consulta, string descProduto)
        {
            #region Template

            string status = "a autoriza&ccedil;&atilde;o da";
            string Template = _templateEmailCFe;
            string tpAmb = utiltransfomadores.GetConteudoTag(email.XML_EVENTO_DISTRIBUICAO.IsNullOrEmpty() ? email.XML_DISTRIBUICAO : email.XML_EVENTO_DISTRIBUICAO, "tpAmb");

            // Environment "2" adds the homologation message; any other value removes the
            // placeholder.
            if (tpAmb == "2")
            {
                Template = Template.Replace("{{mensagemambiente}}", "Emitida em ambiente de homologa&amp;ccedil;&amp;atilde;o - Sem Valor Fiscal</p>");
            }
            else
            {
                Template = Template.Replace("{{mensagemambiente}}", "");
            }

            Template = Template.Replace("{{statusNota}}", status);

            // With no URL supplied, only UF "SP" outside environment "2" gets the verification
            // paragraph with a fixed consult page; every other case removes the paragraph and
            // leaves only the scheme in {{URLQrCode}}.
            if (sURL_Consulta.IsNullOrEmpty())
            {
                if (this.sUF_Email == "SP")
                {
                    if (tpAmb == "2")
                    {
                        Template = Template.Replace("{{paginapesquisachaveSAT}}", "");
                        Template = Template.Replace("{{URLQrCode}}", "https://");
                    }
                    else
                    {
                        // The paragraph is inserted before {{URLQrCode}} is replaced, so both URL
                        // placeholders it carries are filled by the next line.
                        Template = Template.Replace("{{paginapesquisachaveSAT}}", "Para verificar {{statusNota}} SEFAZ referente &amp;agrave; nota acima mencionada, acesse o s&amp;iacute;tio &lt;a href=&quot;{{URLQrCode}}&quot;&gt;{{URLQrCode}}&lt;/a&gt;.&lt;br /&gt; ");
                        Template = Template.Replace("{{URLQrCode}}", "https://satsp.fazenda.sp.gov.br/COMSAT/Public/ConsultaPublica/ConsultaPublicaCfe.aspx");
                    }
                }
                else
                {
                    Template = Template.Replace("{{paginapesquisachaveSAT}}", "");
                    Template = Template.Replace("{{URLQrCode}}", "https://");
                }
            }
            else
            {
                // A supplied URL always wins: the paragraph is inserted first and then its URL
                // placeholders are set to sURL_Consulta.
                Template = Template.Replace("{{paginapesquisachaveSAT}}", "Para verificar {{statusNota}} SEFAZ referente &amp;agrave; nota acima mencionada, acesse o s&amp;iacute;tio &lt;a href=&quot;{{URLQrCode}}&quot;&gt;{{URLQrCode}}&lt;/a&gt;.&lt;br /&gt; ");
                Template = Template.Replace("{{URLQrCode}}", sURL_Consulta);
            }

            // Without a logo the image tag is removed. The match uses its escaped form because
            // decoding happens only at the end.
            if (_dadosCadastraisForEmail.Logo.IsNullOrEmpty())
            {
                Template = Template.Replace("&lt;img src=&quot;cid:logo&quot; style=&quot;max-height: 100px;&quot; alt=&quot;Logotipo&quot; /&gt;", "");
            }

            if (_dadosCadastraisForEmail.Site.IsNullOrEmpty())
            {
                // Without a site only the escaped opening anchor is removed; otherwise the site
                // fills {{emitSite}}.
                Template = Template.Replace("&lt;a href=&quot;{{emitSite}}&quot;&gt;", "");
            }
            else
            {
                Template = Template.Replace("{{emitSite}}", _dadosCadastraisForEmail.Site);
            }

            #endregion

            // Unlike the NFe and NFCe bodies, the series and the issuer name are read from the XML
            // tags nserieSAT and xNome, not from the cache.
            Template = Template.Replace("{{serie}}", utiltransfomadores.GetConteudoTag(email.XML_DISTRIBUICAO, "nserieSAT"));
            Template = Template.Replace("{{nNF}}", email.NF_NUMERO.ToString());
            Template = Template.Replace("{{dEmi}}", email.NF_EMISSAO.ToShortDateString());
            Template = Template.Replace("{{emiRazaoSocial}}", utiltransfomadores.GetConteudoTag(email.XML_DISTRIBUICAO, "xNome"));
            // CnpjCpf is parsed as a number and masked, so 12345678000195 gives 12.345.678/0001-95
            // and a 13-digit value is padded with a leading zero; non-numeric text throws
            // FormatException.
            Template = Template.Replace("{{emiCNPJ}}", string.Format(@"{0:00\.000\.000\/0000\-00}", Convert.ToInt64(_dadosCadastraisForEmail.CnpjCpf)));
            Template = Template.Replace("{{chNFe}}", email.CHAVE_ACESSO_MID.IsNullOrEmpty() ? email.CHAVE_ACESSO_RECEBIDA
                                                                                             : email.CHAVE_ACESSO_MID);
            // The protocol is read from the nProt tag of the distribution XML.
            Template = Template.Replace("{{nProt}}", utiltransfomadores.GetConteudoTag(email.XML_DISTRIBUICAO, "nProt"));
            // {{dhEmi}} carries date and time, while {{dEmi}} above uses the short date pattern of
            // the current culture.
            Template = Template.Replace("{{dhEmi}}", email.NF_EMISSAO.ToString("dd/MM/yyyy HH:mm:ss"));
            Template = Template.Replace("{{descProduto}}", descProduto);

            // The placeholder texts inserted above carry double-escaped entities such as
            // "&amp;ccedil;". A single HtmlDecode here turns the template and those texts into
            // real markup in one pass, so it has to stay the last step, after every Replace.
            Template = HttpUtility.HtmlDecode(Template);

            return Template;
        }

        /// <summary>
        /// Método para montar o corpo do e-mail a ser enviado baseado no template NFCe
        /// </summary>
        private string GetEmailBody(VisoesNFCeRules.Dados_Envio_Email email, string sURL_Consulta, string descProduto)
        {
            #region Template

            // A cancel protocol switches both the status wording and the protocol shown from
            // authorization to cancellation.
            string status = string.IsNullOrEmpty(email.PROTOCOLO_CANCELAMENTO) ? "a autoriza&ccedil;&atilde;o da" : "o cancelamento da";
            string protocolo = string.IsNullOrEmpty(email.PROTOCOLO_CANCELAMENTO) ? email.PROTOCOLO_AUTORIZACAO : email.PROTOCOLO_CANCELAMENTO;
            string Template = _templateEmailNFCe;
            string tpAmb = utiltransfomadores.GetConteudoTag(email.XML_EVENTO_DISTRIBUICAO.IsNullOrEmpty() ? email.XML_DISTRIBUICAO : email.XML_EVENTO_DISTRIBUICAO, "tpAmb");

            if (tpAmb == "2")
            {
                Template = Template.Replace("{{mensagemambiente}}", "Emitida em ambiente de homologa&amp;ccedil;&amp;atilde;o - Sem Valor Fiscal</p>");
            }
            else
            {
                Template = Template.Replace("{{mensagemambiente}}", "");
            }

            Template = Template.Replace("{{statusNota}}", status);

            // With no URL supplied, the consult page depends on sUF_Email. AM, SP and RR have
            // separate pages for environment "2"; RJ, PB, PR and AC have one page each; any other
            // UF uses the QR code text up to its "?", so base?params gives base.
            if (sURL_Consulta.IsNullOrEmpty())
            {

                if (this.sUF_Email == "AM")
                {
                    if (tpAmb == "2")
                        Template = Template.Replace("{{URLQrCode}}", "http://homnfce.sefaz.am.gov.br/nfceweb/formConsulta.do");
                    else
                        Template = Template.Replace("{{URLQrCode}}", "http://sistemas.sefaz.am.gov.br/nfceweb/formConsulta.do");
                }
                else if (this.sUF_Email == "SP")
                {
                    if (tpAmb == "2")
                        Template = Template.Replace("{{URLQrCode}}", "https://www.homologacao.nfce.fazenda.sp.gov.br/NFCeConsultaPublica/Paginas/ConsultaPublica.aspx");
                    else
                        Template = Template.Replace("{{URLQrCode}}", "https://www.nfce.fazenda.sp.gov.br/NFCeConsultaPublica/Paginas/ConsultaPublica.aspx");
                }
                else if (this.sUF_Email == "RR")
                {
                    if (tpAmb == "2")
                        Template = Template.Replace("{{URLQrCode}}", "http://200.174.88.103:8080/nfce/servlet/wp_consulta_nfce");
                    else
                        Template = Template.Replace("{{URLQrCode}}", "https://www.sefaz.rr.gov.br/nfce/servlet/wp_consulta_nfce");
                }
                else if (this.sUF_Email == "RJ")
                    Template = Template.Replace("{{URLQrCode}}", "http://nfce.fazenda.rj.gov.br/consulta");
                else if (this.sUF_Email == "PB")
                    Template = Template.Replace("{{URLQrCode}}", "http://www.receita.pb.gov.br/nfce");
                else if (this.sUF_Email == "PR")
                    Template = Template.Replace("{{URLQrCode}}", "http://www.sped.fazenda.pr.gov.br/modules/conteudo/conteudo.php?conteudo=100");
                else if (this.sUF_Email == "AC")
                    Template = Template.Replace("{{URLQrCode}}", "http://sefaznet.ac.gov.br/nfce/consulta.xhtml");
                else
                    Template = Template.Replace("{{URLQrCode}}", email.QRCODE.Substring(0, email.QRCODE.IndexOf("?")));
            }
            else
            {
                // A supplied URL replaces every UF choice above.
                Template = Template.Replace("{{URLQrCode}}", sURL_Consulta);
            }
            // The full QR code text, parameters included, fills {{QrCode}}, independent of the URL
            // chosen above.
            Template = Template.Replace("{{QrCode}}", email.QRCODE);

            // Same logo rule as the CFe body: the escaped image tag is removed when the issuer has
            // no logo.
            if (_dadosCadastraisForEmail.Logo.IsNullOrEmpty())
            {
                Template = Template.Replace("&lt;img src=&quot;cid:logo&quot; style=&quot;max-height: 100px;&quot; alt=&quot;Logotipo&quot; /&gt;", "");
            }

            // Same site rule: the escaped opening anchor is removed, or the site fills
            // {{emitSite}}.
            if (_dadosCadastraisForEmail.Site.IsNullOrEmpty())
            {
                Template = Template.Replace("&lt;a href=&quot;{{emitSite}}&quot;&gt;", "");
            }
            else
            {
                Template = Template.Replace("{{emitSite}}", _dadosCadastraisForEmail.Site);
            }

            #endregion

            Template = Template.Replace("{{serie}}", email.NF_SERIE);
            Template = Template.Replace("{{nNF}}", email.NF_NUMERO.ToString());
            Template = Template.Replace("{{dEmi}}", email.NF_EMISSAO.ToShortDateString());
            // The issuer name comes from the cached registration data, not from the note XML.
            Template = Template.Replace("{{emiRazaoSocial}}", _dadosCadastraisForEmail.RazaoSocialNomeCompleto);
            // Same CNPJ mask as the CFe body, with the same padding and the same exception on
            // non-numeric text.
            Template = Template.Replace("{{emiCNPJ}}", string.Format(@"{0:00\.000\.000\/0000\-00}", Convert.ToInt64(_dadosCadastraisForEmail.CnpjCpf)));
            Template = Template.Replace("{{chNFe}}", email.CHAVE_ACESSO_MID.IsNullOrEmpty() ? email.CHAVE_ACESSO_RECEBIDA
                                                                                             : email.CHAVE_ACESSO_MID);
            Template = Template.Replace("{{nProt}}", protocolo);
            Template = Template.Replace("{{dhEmi}}", email.NF_EMISSAO.ToString("dd/MM/yyyy HH:mm:ss"));
            Template = Template.Replace("{{descProduto}}", descProduto);
            // The SAT verification paragraph is not used in the NFCe body, so its placeholder is
            // removed.
            Template = Template.Replace("{{paginapesquisachaveSAT}}", "");


            // Decoding stays the last step so the double-escaped texts inserted above become real
            // markup in one pass.
            Template = HttpUtility.HtmlDecode(Template);

            return Template;
        }

        /// <summary>
        /// Builds the NFe body. It has no URL parameter because {{URLQrCode}} always gets the one
        /// fixed consult address at the end.
        /// </summary>
        private string GetEmailBody(VisoesNFCeRules.Dados_Envio_Email email, string descProduto)
        {
            #region Template

            // As in the NFCe body, a cancel protocol switches both the status wording and the
            // protocol number.
            string status = string.IsNullOrEmpty(email.PROTOCOLO_CANCELAMENTO) ? "a autoriza&ccedil;&atilde;o da" : "o cancelamento da";
            string protocolo = string.IsNullOrEmpty(email.PROTOCOLO_CANCELAMENTO) ? email.PROTOCOLO_AUTORIZACAO : email.PROTOCOLO_CANCELAMENTO;
            string Template = _templateEmailNFe;
            // The environment comes from the event XML when there is one, otherwise from the
            // distribution XML; "2" adds the homologation message.
            string tpAmb = utiltransfomadores.GetConteudoTag(email.XML_EVENTO_DISTRIBUICAO.IsNullOrEmpty() ? email.XML_DISTRIBUICAO : email.XML_EVENTO_DISTRIBUICAO, "tpAmb");

            if (tpAmb == "2")
            {
                Template = Template.Replace("{{mensagemambiente}}", "Emitida em ambiente de homologa&amp;ccedil;&amp;atilde;o - Sem Valor Fiscal</p>");
            }
            else
            {
                Template = Template.Replace("{{mensagemambiente}}", "");
            }

            // Logo and site are handled as in the other bodies, here before the status placeholder
            // is filled.
            if (_dadosCadastraisForEmail.Logo.IsNullOrEmpty())
            {
                Template = Template.Replace("&lt;img src=&quot;cid:logo&quot; style=&quot;max-height: 100px;&quot; alt=&quot;Logotipo&quot; /&gt;", "");
            }

            if (_dadosCadastraisForEmail.Site.IsNullOrEmpty())
            {
                Template = Template.Replace("&lt;a href=&quot;{{emitSite}}&quot;&gt;", "");
            }
            else
            {
                Template = Template.Replace("{{emitSite}}", _dadosCadastraisForEmail.Site);
            }

            Template = Template.Replace("{{statusNota}}", status);

            #endregion

            // Series, number and dates come from the e-mail record; the issuer name and CNPJ come
            // from the cache loaded by GetDadosEmail.
            Template = Template.Replace("{{serie}}", email.NF_SERIE);
            Template = Template.Replace("{{nNF}}", email.NF_NUMERO.ToString());
            Template = Template.Replace("{{dEmi}}", email.NF_EMISSAO.ToShortDateString());
            Template = Template.Replace("{{emiRazaoSocial}}", _dadosCadastraisForEmail.RazaoSocialNomeCompleto);
            Template = Template.Replace("{{emiCNPJ}}", string.Format(@"{0:00\.000\.000\/0000\-00}", Convert.ToInt64(_dadosCadastraisForEmail.CnpjCpf)));
            Template = Template.Replace("{{chNFe}}", email.CHAVE_ACESSO_MID.IsNullOrEmpty() ? email.CHAVE_ACESSO_RECEBIDA
                                                                                             : email.CHAVE_ACESSO_MID);
            Template = Template.Replace("{{nProt}}", protocolo);
            Template = Template.Replace("{{dhEmi}}", email.NF_EMISSAO.ToString("dd/MM/yyyy HH:mm:ss"));
            Template = Template.Replace("{{descProduto}}", descProduto);
            // The SAT paragraph is removed and the consult link is fixed, so no UF lookup applies
            // to NFe.
            Template = Template.Replace("{{paginapesquisachaveSAT}}", "");
            Template = Template.Replace("{{URLQrCode}}", @"http://www.nfe.fazenda.gov.br/portal/consulta.aspx?tipoConsulta=completa");

            // Decoding stays last, after every Replace, so inserted escaped texts are turned into
            // markup too.
            Template = HttpUtility.HtmlDecode(Template);

            return Template;
            #endregion
        }
    }
}
#endregion
