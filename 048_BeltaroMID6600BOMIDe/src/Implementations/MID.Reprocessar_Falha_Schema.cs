/*
 * Resends a previously rejected NF-e or NFC-e XML after a series of gating checks. It returns
 * without sending on empty input, an inutilização or non-NFe root, a zeroed NCM, a newer lot
 * already recorded for the current note, or no usable certificate for the cadastro. NFC-e
 * documents also need an active token and a contingency service entry for their UF and version;
 * the XML is then rewritten with QR code data and sent through NFC, while any other product goes
 * straight to NF. It reads the shared fields iIDNOTA, sThread, lstServicos and util, and clears
 * sMensagem_Erro and bArquivo_Erro first.
 */
using Beltaro.MID6600.BO.Comunicacao;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6600.BO.MIDe.Common.Enums;
using Beltaro.MID6600.BO.SEFAZ.Transformadores;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.BO.Domains;
using Beltaro.MID6601.BO.MidCadastroCertificadoDS;
using Beltaro.MID6601.BO.MidTokenCadastroDS;
using Beltaro.MID6601.BO.VisoesNFCeDS;
using Beltaro.Tools;
using System;
using System.Linq;

namespace Beltaro.MID6600.BO.MIDe.Implementations
{
    public partial class MID
    {
        private void Reprocessar_Falha_Schema(int idProduto, int IdCadastro, string XmlRecebido, DateTime dtDataLote, DateTime dtBaseCertificado)
        {
            // The error state is cleared before any early return, so it is reset even when nothing
            // is resent.
            sMensagem_Erro = "";
            bArquivo_Erro = false;
            if (XmlRecebido.IsNullOrEmpty()) { return; }
            if (XmlRecebido.Contains("<?xml version=\"1.0\" encoding=\"UTF-8\"?>"))
            {
                // Removing this exact declaration puts the root element at offset 0 for the prefix
                // checks below; a declaration written differently stays, and the XML then fails
                // the "<NFe " test.
                XmlRecebido = XmlRecebido.Replace("<?xml version=\"1.0\" encoding=\"UTF-8\"?>", "");
            }

            // The length guards keep Substring from throwing on strings shorter than the prefix
            // being compared.
            if (XmlRecebido.Length >= 9 && XmlRecebido.Substring(0, 9) == "<inutNFe ") { return; }
            if (XmlRecebido.Length < 5 || XmlRecebido.Substring(0, 5) != "<NFe ") { return; }
            if (XmlRecebido.Contains("<NCM>00000000</NCM>"))
            {
                return;
            }

            using (var notaRules = new MidNotaLoteRules())
            {
                // The note is identified by the iIDNOTA field, not by a parameter, so it must be
                // set before this call; only the most recent lot date is kept.
                var ultimoLote = notaRules.GetNotasLoteAux(true)
                                   .Where(f => f.IdNota == iIDNOTA).OrderByDescending(f => f.DataLote).Select(f => new { f.DataLote }).FirstOrDefault();

                // A later lot means the note was already resubmitted: a stored lot at 10:05
                // against dtDataLote 10:00 stops here, while an equal date continues.
                if (!ultimoLote.IsNullOrEmpty() && ultimoLote.DataLote > dtDataLote) { return; }
            }

            using (var certRules = new MidCadastroCertificadoRules())
            {
                // The certificate must already be in force now and still valid at
                // dtBaseCertificado; only whether one exists matters, as its id is not used
                // further.
                var idCadastroCertificado = certRules.GetMidCadastroCertificado(true)
                                                    .Where(f => f.IdCadastro == IdCadastro
                                                                && f.DataValidadeInicio <= DateTime.Now
                                                                && f.DataValidadeTermino >= dtBaseCertificado)
                                                    .OrderByDescending(f => f.DataValidadeTermino)
                                                    .Select(f => f.IdCadastroCertificado)
                                                    .FirstOrDefault();

                if (idCadastroCertificado.IsNullOrEmpty()) { return; }
            }

            utiltransfomadores.GetXmlSemEspaco(XmlRecebido);
            // The UF selects the contingency service entry and the QR hash casing below.
            var xmlUF = utiltransfomadores.GetConteudoTag(XmlRecebido, "UF");
            var objDadosXmlLote = new DadosXml() { xml = utiltransfomadores.GetXmlSemEspaco(XmlRecebido) };
            switch (idProduto)
            {
                case (int)TipoProduto.NFCe:
                    var UrlQRCode = "";
                    int? idTokenGov = 0;
                    using (var tokenRules = new MidTokenCadastroRules())
                    {
                        // The first matching token is taken with no ordering, and its Token text
                        // becomes the QR code value.
                        var dadosToken = tokenRules.GetTokensCadastro(true)
                                                .Where(f => f.IdCadastro == IdCadastro
                                                            && f.Inativo == false
                                                            && f.TokenInativo == false
                                                            && f.DataValidade >= DateTime.Now
                                                            && f.IdProduto == idProduto)
                                                .Select(f => new { f.Token, f.IdTokenGov })
                                                .FirstOrDefault();
                        if (!dadosToken.IsNullOrEmpty()) { UrlQRCode = dadosToken.Token; idTokenGov = dadosToken.IdTokenGov; }
                    }

                    if (UrlQRCode.IsNullOrEmpty())
                    {
                        return;
                    }

                    // A missing, non-numeric or out-of-range tpAmb makes Convert.ToByte throw.
                    var iAmbiente = Convert.ToByte(utiltransfomadores.GetConteudoTag(XmlRecebido, "tpAmb"));

                    var versao = utiltransfomadores.GetConteudoTag(XmlRecebido, "versao");
                    var ufUrlDanfe = lstServicos.GetServicosVersaoEspecifica(Convert.ToByte(dmvLxGrupoServico.CONTINGENCIA.Value), ServicoTipo.ContigenciaOFFlineEnvio, idProduto, versao, xmlUF)
                        .Select(f => new
                        {
                            UrlDanfe = f.UrlDanfe,
                            UrlDanfeHomologacao = f.UrlDanfeHomologacao,
                            UrlDanfeConsulta = f.UrlDanfeConsulta,
                            UrlDanfeHomologacaoConsulta = f.UrlDanfeHomologacaoConsulta
                        })
                        .FirstOrDefault();
                    if (ufUrlDanfe == null) { return; }

                    var urlDanfeQRCodeConsulta = "";
                    // Only the production ambiente value selects UrlDanfe; any other value falls
                    // back to the homologation address. A UF and version with no contingency
                    // service entry has already been skipped above.
                    var urlDanfeQRCode = iAmbiente == Convert.ToByte(dmvLxAmbiente.PRODUCAO.Value) ? ufUrlDanfe.UrlDanfe : ufUrlDanfe.UrlDanfeHomologacao;

                    // For version 4 and above a consultation URL is chosen by ambiente, and it is
                    // empty when that entry is not configured; below 4 it stays empty.
                    if (utiltransfomadores.GetVersao(versao) >= 4)
                    {
                        urlDanfeQRCodeConsulta = iAmbiente == Convert.ToByte(dmvLxAmbiente.PRODUCAO.Value) ?
                                                !string.IsNullOrEmpty(ufUrlDanfe.UrlDanfeConsulta) ?
                                                    ufUrlDanfe.UrlDanfeConsulta :
                                                    "" :
                                                !string.IsNullOrEmpty(ufUrlDanfe.UrlDanfeHomologacaoConsulta) ?
                                                    ufUrlDanfe.UrlDanfeHomologacaoConsulta :
                                                    "";
                    }

                    // The hash casing flag depends on the UF read from the document.
                    var xmlSefaz = new XmlSefaz(iAmbiente.ToString())
                    {
                        bHashQRCodeUpper = util.HashQRCodeCaixaAlta(xmlUF, false)
                    };

                    // The QR code is inserted into the whitespace-compacted XML, which is the form
                    // that gets sent.
                    objDadosXmlLote.xml = xmlSefaz.TransformarRecebidoQRCode(objDadosXmlLote.xml, urlDanfeQRCode, idTokenGov, UrlQRCode, urlDanfeQRCodeConsulta);

                    // sThread is passed on so that the sender shares this instance's thread
                    // context.
                    new NFC() { sThread = sThread }.EnviaNFCeXml(objDadosXmlLote);
                    break;
                default:
                    // Every product other than NFC-e is sent without the QR code rewrite or the
                    // token check.
                    new NF() { sThread = sThread }.EnviaNFe(objDadosXmlLote);
                    break;
            }
        }
    }
}
