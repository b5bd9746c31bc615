/*
 * Builds, signs and reshapes the XML messages for NFe, NFC-e and SAT CFe documents, their lots,
 * events, queries and distribution envelopes, and returns each one as a string. It also derives
 * the 44-digit access keys and the NFC-e QR-code URLs. Each builder assembles an XElement or
 * XmlDocument tree, mostly in the namespace held in ns. Section content comes from
 * XmlSefazElementFactory, and signing, tag extraction and the final whitespace-stripping pass come
 * from UtilTransfomadores. Instance state ties the calls together: the tpAmb given to the
 * constructor, the product type that selects model 55, 65 or 59, and the Chave left by one call
 * and read by later ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.MID6600.BO.Comunicacao;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using Beltaro.MID6600.BO.Common;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6600.BO;
using Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz;
using Beltaro.MID6600.BO.SEFAZ.Transformadores;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using Beltaro.MID6600.BO.SEFAZ.Distribuicao;
using Beltaro.MID6601.BO.Classes.NFeDistribuicaoDFe;
using Beltaro.Tools;
using Beltaro.MIDe.Client.Core.Tools;

namespace Beltaro.MIDe.Client.Core.Model
{
    /// <summary>
    /// One instance carries the environment code, the product type and the last access key. Calls
    /// on the same instance therefore affect each other, and several methods also write static
    /// fields of XmlSefazElementFactory that every instance shares.
    /// </summary>
    public class XmlSefaz
    {
        /// <summary>
        /// TransformarAutorizacao fills this only for non-SAT documents whose chNFe is empty. The
        /// infRespTec blocks and TransformarCancelamentoSAT read whatever it holds, so for SAT or
        /// pre-keyed documents the caller must assign it first.
        /// </summary>
        public string Chave { get; set; }
        /// <summary>
        /// Defaults to NFCe. The two-argument constructor overrides it, and
        /// TransformarAutorizacaoNFe switches it to NFe for every later call on the instance. It
        /// then decides the model code in keys and inutilização, and whether TransformarAutorizacao
        /// adds the QR-code block.
        /// </summary>
        private TipoProduto _tipoProduto = TipoProduto.NFCe;
        private UtilTransfomadores utiltransfomadores = new UtilTransfomadores();
        private XmlSefazElementFactory xmlsefazelementfactory = new XmlSefazElementFactory();
        /// <summary>
        /// Copied into a static field of the factory at the start of TransformarAutorizacao. Since
        /// that field is static, it keeps the value from whichever instance ran last.
        /// </summary>
        public string sVersao_MIDe_Client = "";

        /// <summary>
        /// The rest of the class writes the same emission types as literals (for example "9" in
        /// GetUrlDanfe and the contingency builders, "1" and "9" in the substitution check).
        /// Editing these constants alone does not change those paths.
        /// </summary>
        public const string tpEmisNormal = "1";
        public const string tpEmisContin = "9";

        /// <summary>
        /// Namespace of almost every element built here. TransformarAutorizacaoEmContingencia,
        /// TransformarAutorizacaoQRCode and Acrescenta_Responsavel_Tecnico declare a local ns with
        /// the same URI that shadows it.
        /// </summary>
        public static XNamespace ns = "http://www.portalfiscal.inf.br/nfe";
        /// <summary>
        /// Used only by TransformarConsultaCFe, so consLote and its children live in the SAT
        /// namespace rather than in ns.
        /// </summary>
        public static XNamespace ns_CFe = "http://www.fazenda.sp.gov.br/sat";
        /// <summary>
        /// Read once from the shared Util value when the type initializes. It is pushed into the
        /// factory's static field before autorização and event building, and embedded in the
        /// verProc text of GetXmlDPEC.
        /// </summary>
        public static string sVersao_MIDe = Beltaro.MID6600.BO.Common.Util.sVersao_MIDe;
        /// <summary>
        /// Written verbatim into every tpAmb element built here or passed to the factory, and into
        /// both QR-code formats of GetUrlDanfe. It is not checked anywhere in this class.
        /// </summary>
        private string _tpAmb;

        /// <summary>
        /// The product type keeps its NFCe default. Callers that build NFe inutilização or keys
        /// must use the other constructor or TransformarAutorizacaoNFe.
        /// </summary>
        public XmlSefaz(string tpAmb)
        {
            _tpAmb = tpAmb;
        }

        /// <summary>
        /// The product type given here steers model codes (65, 55, 59) in keys and inutilização,
        /// indSinc in TransformarLote, and the QR step of TransformarAutorizacao.
        /// </summary>
        public XmlSefaz(string tpAmb, TipoProduto tipoProduto)
        {
            _tpAmb = tpAmb;
            _tipoProduto = tipoProduto;
        }

        /// <summary>
        /// Copies the five query fields verbatim into consLote under the SAT namespace and returns
        /// the compacted text. Any exception, including a null dadosConsulta, is rethrown as
        /// TransformacaoException with the full inner exception text appended.
        /// </summary>
        public string TransformarConsultaCFe(DadosPdvDS.DadosConsultaCFe dadosConsulta)
        {
            try
            {
                XElement top = new XElement(ns_CFe + "consLote",
                    new XAttribute("versao", dadosConsulta.versao),
                        new XElement(ns_CFe + "nserieSAT", dadosConsulta.nserieSAT),
                        new XElement(ns_CFe + "dhInicial", dadosConsulta.dhInicial),
                        new XElement(ns_CFe + "dhFinal", dadosConsulta.dhFinal),
                        new XElement(ns_CFe + "chaveSeguranca", dadosConsulta.chaveSeguranca)
                        );
                string returnValue = utiltransfomadores.GetXmlSemEspaco(top.ToString());

                return returnValue;

            }
            catch (Exception ex)
            {
                throw new TransformacaoException("Falha inesperada na transformação dos dados no padrão XML SEFAZ.\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Wraps one document in enviNFe with a 15-character idLote: IdNotaLote 42 becomes
        /// "000000000000042". PadLeft never truncates, so longer ids pass unchanged. Parsing or
        /// signing failures end in TransformacaoException, with the message hinting at invalid XML.
        /// </summary>
        public string TransformarLote(MidNotaLote dadosLote, string xml, string versaoSchema, X509Certificate2 certificado, bool indicaAssincrono, bool xmlAssinado = false)
        {
            try
            {
                // Whitespace is stripped before the signature is computed, so the infNFe that gets
                // signed is the same compact text that is embedded in the lot.
                xml = utiltransfomadores.GetXmlSemEspaco(xml);

                XElement top = new XElement(ns + "enviNFe",
                    new XAttribute("versao", versaoSchema),
                        new XElement(ns + "idLote", dadosLote.IdNotaLote.ToString().PadLeft(15, '0'))
                        );
                // Only NFCe and NFe lots get indSinc; a CFe instance omits it. The flag is
                // inverted: indicaAssincrono true writes "0", false writes "1".
                if( _tipoProduto == TipoProduto.NFCe || _tipoProduto == TipoProduto.NFe )
                   top.Add(new XElement(ns + "indSinc", (indicaAssincrono ? "0" : "1")));
                // The signed document comes back as text and is parsed again so it nests as a
                // child element after idLote (and indSinc). The xmlAssinado flag is handed
                // straight to GetXmlAssinado.
                top.Add(XElement.Parse(utiltransfomadores.GetXmlAssinado(xml, certificado, "infNFe", xmlAssinado)));

                string returnValue = utiltransfomadores.GetXmlSemEspaco(top.ToString());

                return returnValue;

            }
            catch (Exception ex)
            {
                throw new TransformacaoException("Falha inesperada na transformação dos dados no padrão XML SEFAZ. Possível xml inválido.\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Same envelope pattern as TransformarLote but rooted at envEvento, with the signature
        /// placed on infEvento and no indSinc element. The xmlAssinado flag passed to the signer is
        /// always false.
        /// </summary>
        public string TransformarLoteEvento(MidNotaLote dadosLote, string xml, string versaoSchema, X509Certificate2 certificado)
        {
            try
            {
                xml = utiltransfomadores.GetXmlSemEspaco(xml);

                XElement top = new XElement(ns + "envEvento",
                    new XAttribute("versao", versaoSchema),
                        new XElement(ns + "idLote", dadosLote.IdNotaLote.ToString().PadLeft(15, '0'))
                        );
                top.Add(XElement.Parse(utiltransfomadores.GetXmlAssinado(xml, certificado, "infEvento", false)));

                string returnValue = utiltransfomadores.GetXmlSemEspaco(top.ToString());

                return returnValue;

            }
            catch (Exception ex)
            {
                throw new TransformacaoException("Falha inesperada na transformação dos dados no padrão XML SEFAZ. Possível xml inválido.\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Builds the Reinf envelope by string concatenation rather than XElement. The namespace
        /// URI ends with the caller's versao, and the evento id is the first "id" attribute found
        /// anywhere in the input. The body is the input signed over sTagAssinar with
        /// GetXmlAssinado_256.
        /// </summary>
        public string TransformarLoteEFD_Reinf(string xml, X509Certificate2 certificado, string sTagAssinar, string versao)
        {
            try
            {
                xml = utiltransfomadores.GetXmlSemEspaco(xml);

                string xmlEFDVersao2_01_02 = "<Reinf xmlns=\"http://www.reinf.esocial.gov.br/schemas/envioLoteEventos/" + versao + "\">" +
                                             "<loteEventos>" +
                                             "<evento id=\"" + utiltransfomadores.GetConteudoAtributoRecursivo(xml, "id") + "\">" +
                                                     utiltransfomadores.GetXmlAssinado_256(xml, certificado, sTagAssinar) +
                                             "</evento>" +
                                             "</loteEventos>" + 
                                             "</Reinf>";
                return utiltransfomadores.GetXmlSemEspaco(xmlEFDVersao2_01_02);
            }
            catch (Exception ex)
            {
                throw new TransformacaoException("Falha inesperada na transformação dos dados no padrão XML SEFAZ. Possível xml inválido.\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Unsigned variant for an event that is already complete. The envEvento versao is copied
        /// from the first versao attribute found in the event text, and the int lot id is padded to
        /// 15 digits exactly like IdNotaLote above.
        /// </summary>
        public string TransformarLoteEvento(string xml, int idLote)
        {
            try
            {
                xml = utiltransfomadores.GetXmlSemEspaco(xml);

                XElement top = new XElement(ns + "envEvento",
                  new XAttribute("versao", utiltransfomadores.GetConteudoAtributo(xml, "versao")),
                      new XElement(ns + "idLote", idLote.ToString().PadLeft(15, '0')),
                      XElement.Parse(xml)
                      );

                string returnValue = utiltransfomadores.GetXmlSemEspaco(top.ToString());

                return returnValue;
            }
            catch (Exception ex)
            {
                throw new TransformacaoException("Falha inesperada na transformação dos dados no padrão XML SEFAZ. Possível xml inválido.\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Converts an already built NFe or NFC-e into its contingency form: a new Id and key
        /// digit, tpEmis 4 or 9, optionally a new cNF, dhCont and xJust, and a fresh QR-code block.
        /// There is no try block, so parse or lookup errors reach the caller unwrapped.
        /// </summary>
        public string TransformarAutorizacaoEmContingencia(string xml, string chave, string versaoQRCode, string xJust = null, bool emEPEC=false, string urlDanfe = null, int? idTokenGov = null, string token = null, string cNF = "", string urlChave = "")
        {
            //Se o xml já tiver QRCode, remove esta tag para que a SEFAZ valide a NFC-e novamente
            if (xml.Contains("infNFeSupl"))
                xml = utiltransfomadores.RetornarConteudoEntre(xml, "<NFe", "</infNFe>") + "</infNFe></NFe>";

            XNamespace ns = "http://www.portalfiscal.inf.br/nfe";
            // The root must be NFe with infNFe/ide in the nfe namespace. If any element named
            // below is absent, Element returns null and the next member access throws
            // NullReferenceException.
            XElement root = XElement.Parse(xml);

            XElement ide = root.Element(ns + "infNFe").Element(ns + "ide");

            // chave is expected without the "NFe" prefix; the prefix is added here. Its last
            // character becomes cDV a few lines down, so Id and cDV stay consistent.
            root.Element(ns + "infNFe").Attribute("Id").Value = "NFe" + chave;

            // EPEC writes "4"; every other contingency writes "9", the value of tpEmisContin.
            if (emEPEC)
                ide.Element(ns + "tpEmis").Value = "4";
            else
                ide.Element(ns + "tpEmis").Value = "9";

            // With the default empty cNF, the existing cNF element is kept as it is.
            if (!string.IsNullOrEmpty(cNF))
                ide.Element(ns + "cNF").Value = cNF;

            ide.Element(ns + "cDV").Value = chave.Substring(chave.Length - 1, 1);

            // dhCont and xJust are added only once. A document that already has dhCont keeps its
            // original contingency time and justification, so running this twice does not
            // duplicate them.
            if (ide.Element(ns + "dhCont") == null)
            {
                string dhEmi = ide.Element(ns + "dhEmi").Value.ToString();
                // For a dhEmi like "YYYY-MM-DDThh:mm:ss±hh:mm", indexes 20 to 24 are the five
                // characters after the offset sign. The sign is always written back below as "-".
                string fuso = dhEmi.Substring(20, 5);
                // DateTimeOffset.Parse(...).DateTime keeps the wall-clock time as written, while
                // Convert.ToDateTime gives the same instant in the machine's local zone. Their
                // difference moves machine-local times into dhEmi's zone. Example: written 10:00
                // at -03:00 on a machine at -02:00 gives 10:00 and 11:00, a difference of -1 h, so
                // a local Now of 15:00 becomes 14:00.
                DateTime? dhEmiCorrigida = DateTimeOffset.Parse(dhEmi).DateTime;
                DateTime? dhEmiAdicionada = Convert.ToDateTime(dhEmi);

                // For EPEC with an emission time later than the machine's current time, dhCont is
                // the written dhEmi shifted by the same difference plus one second (10:00 with -1
                // h gives 09:00:01). In every other case it is the shifted current time.
                if (emEPEC && dhEmiCorrigida > DateTime.Now)
                    ide.Add(new XElement(ns + "dhCont", ((DateTime)dhEmiCorrigida.Value.Add(dhEmiCorrigida.Value.Subtract(dhEmiAdicionada.Value)).AddSeconds(1)).ToString("yyyy-MM-ddTHH:mm:ss") + "-" + fuso));
                else
                    ide.Add(new XElement(ns + "dhCont", DateTime.Now.Add(dhEmiCorrigida.Value.Subtract(dhEmiAdicionada.Value)).ToString("yyyy-MM-ddTHH:mm:ss") + "-" + fuso));

                // The caller's justification is used when it is non-empty. Otherwise the fixed
                // NFC-e text is written, for NF-e as well.
                if (xJust.IsNullOrEmpty())
                    ide.Add(new XElement(ns + "xJust", "NFC-e emitida em contingencia devido a falhas tecnicas"));
                else
                    ide.Add(new XElement(ns + "xJust", xJust));
            }

            // The tree is compacted before the QR step, so the digest and URL are computed from
            // the same text that is returned.
            xml = utiltransfomadores.GetXmlSemEspaco(root.ToString());

            // infNFeSupl was removed at the start, so TransformarAutorizacaoQRCode always adds a
            // new one here. This means idTokenGov must have a value on this path.
            xml = this.TransformarAutorizacaoQRCode(xml, urlDanfe, versaoQRCode, idTokenGov, token, urlChave);

            return xml;
        }

        /// <summary>
        /// Adds infNFeSupl only when the root lacks it, so a document that already has one comes
        /// back unchanged apart from whitespace. When it is added, idTokenGov.Value throws
        /// InvalidOperationException for a null token id, and that exception is not wrapped here.
        /// </summary>
        public string TransformarAutorizacaoQRCode(string xml, string urlDanfe, string versaoQRCode, int? idTokenGov, string token, string urlChave = "")
        {
            XNamespace ns = "http://www.portalfiscal.inf.br/nfe";
            XElement root = XElement.Parse(xml);
            // The URL and digest below are computed from this compacted text, not from the
            // caller's original formatting.
            xml = utiltransfomadores.GetXmlSemEspaco(root.ToString());
            if (root.Element(ns + "infNFeSupl") == null)
                root.Add(xmlsefazelementfactory.infNFeSupl(this.GetUrlDanfe(xml, idTokenGov.Value, token, urlDanfe, versaoQRCode, utiltransfomadores.GetDigestValue(xml, "infNFe")), urlChave));

            return utiltransfomadores.GetXmlSemEspaco(root.ToString());
        }

        /// <summary>
        /// Switches this instance to NFe permanently, then packs the arguments into
        /// Dados_Montagem_XML_Autorizacao with blnSAT false and no QR or token data. pUrlChave
        /// stays null and becomes "" inside TransformarAutorizacao.
        /// </summary>
        public string TransformarAutorizacaoNFe(DadosNFCe _dadosPDV, MidCadastro _dadosEmissor, Dados_Resp_Tecnico _RespTecnico, string _versaoSchema, bool _isHomol, bool _Utiliza_NT_2020_006, bool _Utiliza_NT_2020_005, bool utilizaNt2021004, bool utilizaNt2022003, bool utilizaNt2023001)
        {
            _tipoProduto = TipoProduto.NFe;
            Dados_Montagem_XML_Autorizacao dados = new Dados_Montagem_XML_Autorizacao
            {
                dadosPDV = _dadosPDV,
                dadosEmissor = _dadosEmissor,
                RespTecnico = _RespTecnico,
                versaoSchema = _versaoSchema,
                isHomol = _isHomol,
                Utiliza_NT_2020_006 = _Utiliza_NT_2020_006,
                Utiliza_NT_2020_005 = _Utiliza_NT_2020_005,
                Utiliza_NT_2021_004 = utilizaNt2021004,
                Utiliza_NT_2022_003 = utilizaNt2022003,
                Utiliza_NT_2023_001 = utilizaNt2023001
            };

            return TransformarAutorizacao(dados);
        }


        /// <summary>
        /// Builds a complete NFe, NFC-e or CFe document. infNFe's children appear in exactly the
        /// order of the Add calls below, and the NFC-e QR block is appended last. oDados and its
        /// dadosPDV are changed in place (pUrlChave, idProduto and infCpl).
        /// </summary>
        public string TransformarAutorizacao(Dados_Montagem_XML_Autorizacao oDados)
        {
            if (oDados.pUrlChave == null)
                oDados.pUrlChave = "";

            // The factory's version fields are static, so these assignments happen before any
            // factory call, and the values are shared by every factory and XmlSefaz instance.
            XmlSefazElementFactory.sVersao_MIDe_Client = this.sVersao_MIDe_Client;
            XmlSefazElementFactory.sVersao_MIDe = sVersao_MIDe;

            oDados.dadosPDV.idProduto = this._tipoProduto.GetHashCode();    // Necessário para identificar se o xml recebido é para NF-e ou NFC-e no transformador de DadosXml -> DadosNFCe
            try
            {
                // The model code defaults to 65 for NFCe and for any type not listed. It is passed
                // into ide and det, and the value 55 also gates the avulsa, exporta and compra
                // sections.
                byte sTipoProduto = 65;

                if (_tipoProduto == TipoProduto.NFe)
                {
                    sTipoProduto = 55;
                }
                else if (_tipoProduto == TipoProduto.CFe)
                {
                    sTipoProduto = 59;
                }

                // Both root names are created in ns. For SAT, the resulting default-namespace
                // declaration is removed as text at the end.
                XElement enviNFe = new XElement(ns + (oDados.blnSAT ? "CFe" : "NFe"));

                // A key is generated only for non-SAT documents without chNFe. Each generation
                // embeds a new random cNF, so repeated calls give different keys. Otherwise Chave
                // keeps whatever value it had.
                if (!oDados.blnSAT && string.IsNullOrEmpty(oDados.dadosPDV.chNFe))
                    Chave = this.GetChaveNFe(oDados.dadosPDV, oDados.dadosEmissor, oDados.blnSAT);

                // infNFe is built from the current Chave, which for SAT or a supplied chNFe is the
                // value left in the field rather than one computed here.
                XElement infNFeElement = xmlsefazelementfactory.infNFe(oDados.versaoSchema, Chave, oDados.blnSAT);

                //ide
                XElement ideElement = null;
                if (oDados.blnSAT)
                    ideElement = xmlsefazelementfactory.ideSAT(oDados.dadosPDV, oDados.dadosEmissor);
                else
                    ideElement = xmlsefazelementfactory.ide(oDados.Utiliza_NT_2020_006, oDados.dadosPDV, oDados.dadosEmissor, Chave, _tpAmb, oDados.Utiliza_NT_2022_003, sTipoProduto);
                
                // The SAT branch uses ideSAT; the other branch receives the NT 2020.006 and
                // 2022.003 flags, the key, the environment and the model code.
                infNFeElement.Add(ideElement);

                //emit
                XElement emitElement = null;
                if (oDados.blnSAT)
                    emitElement = xmlsefazelementfactory.emitSAT(oDados.dadosPDV, oDados.dadosEmissor);
                else
                    emitElement = xmlsefazelementfactory.emit(oDados.dadosPDV, oDados.dadosEmissor);
                
                // emitElement is kept in a variable because IM and CNAE may be removed from it
                // later, after det shows there is no ISSQN.
                infNFeElement.Add(emitElement);

                // avulsa goes only into model 55 documents, and only when dadosPDV.avulsa has
                // data.
                if (sTipoProduto == 55 && !oDados.dadosPDV.avulsa.IsNullOrEmpty())
                {
                    XElement avulsaElement = xmlsefazelementfactory.avulsa(oDados.dadosPDV);
                    infNFeElement.Add(avulsaElement);                    
                }

                //dest
                if (!string.IsNullOrEmpty(oDados.dadosPDV.IDCONS) || oDados.blnSAT)
                {
                    // dest is added for every SAT document, and for other documents only when
                    // IDCONS is non-empty; otherwise infNFe has no dest at all.
                    XElement destElement = null;
                    if (oDados.blnSAT)
                        destElement = xmlsefazelementfactory.destSAT(oDados.dadosPDV, oDados.dadosEmissor);
                    else
                        destElement = xmlsefazelementfactory.dest(oDados.dadosPDV, oDados.dadosEmissor, _tpAmb, oDados.versaoSchema);

                    infNFeElement.Add(destElement);
                }

                // retirada is never written for SAT. entrega below is written for both, using the
                // SAT variant when blnSAT is set.
                if (!oDados.dadosPDV.xLgrRetirada.IsNullOrEmpty() && !oDados.blnSAT)
                {
                    XElement retiradaElement = null;
                    retiradaElement = xmlsefazelementfactory.retirada(oDados.dadosPDV);
                    infNFeElement.Add(retiradaElement);
                }

                if (!oDados.dadosPDV.xLgrEntrega.IsNullOrEmpty())
                {
                    XElement entregaElement = null;
                    if (oDados.blnSAT)
                        entregaElement = xmlsefazelementfactory.entregaSAT(oDados.dadosPDV);
                    else
                        entregaElement = xmlsefazelementfactory.entrega(oDados.dadosPDV);
                    
                    infNFeElement.Add(entregaElement);
                }

                //autXML
                if (!oDados.blnSAT && utiltransfomadores.GetVersao(oDados.versaoSchema) >= 3.10)
                {
                    // autXML is only produced from schema 3.10 on and never for SAT. The factory
                    // returns a wrapper whose children are copied one by one, so the wrapper
                    // itself does not appear in infNFe.
                    List<XElement> lAutorizados = xmlsefazelementfactory.autXML(oDados.dadosPDV).Elements().ToList();
                    foreach (XElement autorizado in lAutorizados)
                    {
                        infNFeElement.Add(autorizado);
                    }
                }

                //det
                XElement det = null;
                if (oDados.blnSAT)
                    det = xmlsefazelementfactory.detSAT(oDados.dadosPDV);
                else
                    det = xmlsefazelementfactory.det(oDados.dadosPDV, oDados.versaoSchema, true, oDados.isHomol, sTipoProduto, oDados.Utiliza_NT_2020_005, oDados.Utiliza_NT_2021_004, oDados.Utiliza_NT_2023_001);

                // As with autXML, only the children of the det wrapper are moved into infNFe. The
                // wrapper is still searched for ISSQN right after.
                List<XElement> itens = det.Elements().ToList();
                foreach (XElement item in itens)
                {
                    infNFeElement.Add(item);
                }

                // When no item has ISSQN, IM and CNAE are dropped from the emit element already
                // added to infNFe.
                if (!utiltransfomadores.TagExists(det.ToString(), "ISSQN"))
                {
                    emitElement.Elements().Where(e => e.Name.LocalName == "IM").Remove();
                    emitElement.Elements().Where(e => e.Name.LocalName == "CNAE").Remove();
                }

                //total
                XElement total = null;
                if (oDados.blnSAT)
                    total = xmlsefazelementfactory.totalSAT(oDados.dadosPDV);
                else
                    total = xmlsefazelementfactory.total(oDados.dadosPDV, oDados.versaoSchema, oDados.Utiliza_NT_2023_001);
                
                // total always follows the det items, using totalSAT for SAT and the schema- and
                // NT 2023.001-aware builder otherwise.
                infNFeElement.Add(total);

                if (!oDados.blnSAT)
                {
                    //transp
                    XElement transp = xmlsefazelementfactory.transp(oDados.dadosPDV);
                    // transp is added for every non-SAT document, ahead of any billing or payment
                    // group.
                    infNFeElement.Add(transp);

                    // idProduto was set from the enum's hash code at the top, and an enum's
                    // GetHashCode is its underlying value. So this test is true exactly when the
                    // instance type is NFe.
                    if (oDados.dadosPDV.idProduto == TipoProduto.NFe.GetHashCode())
                    {
                        XElement cobrFatDup = xmlsefazelementfactory.cobrFatDup(oDados.dadosPDV);
                        // The billing group is left out when the factory returns null or an
                        // element with no children.
                        if (cobrFatDup != null && cobrFatDup.HasElements)
                            infNFeElement.Add(cobrFatDup);
                    }

                    //cobr/pag
                    List<XElement> lCobr = xmlsefazelementfactory.cobr(oDados.Utiliza_NT_2020_006, oDados.dadosPDV).Elements().ToList();
                    // Like det, the cobr/pag wrapper contributes only its children; the NT
                    // 2020.006 flag changes what the factory produces.
                    foreach (XElement _cobr in lCobr)
                    {
                        infNFeElement.Add(_cobr);
                    }

                    if (oDados.Utiliza_NT_2020_006)
                    {
                        // infIntermed is added only under NT 2020.006, and only when the factory
                        // returns an element.
                        XElement infIntermed = xmlsefazelementfactory.infIntermed(oDados.dadosPDV);
                        if (infIntermed != null)
                            infNFeElement.Add(infIntermed);
                    }

                }
                else
                {
                    //pgto
                    XElement pag = xmlsefazelementfactory.pgto(oDados.dadosPDV);
                    // SAT documents get pgto instead of transp, cobr and infIntermed.
                    infNFeElement.Add(pag);
                }                

                //infAdic
                if (!string.IsNullOrEmpty(oDados.dadosPDV.infCpl))
                {
                    // The text is trimmed, stripped of accents and written back into
                    // dadosPDV.infCpl before infAdic reads it, so the caller's object holds the
                    // changed text afterwards. The Validation instance is disposed by the using
                    // block.
                    string infCpl = oDados.dadosPDV.infCpl.Trim();
                    using (var mValidation = new Validation())
                    {
                        oDados.dadosPDV.infCpl = mValidation.RemoveAccents(infCpl);
                    }
                    XElement infAdic = xmlsefazelementfactory.infAdic(oDados.dadosPDV, oDados.blnSAT, oDados.Utiliza_NT_2021_004);
                    infNFeElement.Add(infAdic);
                }

                if (sTipoProduto == 55 && !oDados.dadosPDV.exporta.IsNullOrEmpty())
                {
                    //exporta
                    XElement exporta = xmlsefazelementfactory.exporta(oDados.dadosPDV);
                    infNFeElement.Add(exporta);
                }

                if (sTipoProduto == 55 && !oDados.dadosPDV.compra.IsNullOrEmpty())
                {
                    //compra
                    XElement compra = xmlsefazelementfactory.compra(oDados.dadosPDV);
                    // compra is dropped when the factory yields an empty result, even for model 55
                    // with purchase data.
                    if (!compra.IsNullOrEmpty())
                        infNFeElement.Add(compra);
                }

                if (!oDados.RespTecnico.IsNullOrEmpty())
                {
                    //infRespTecElement
                    XElement infRespTec = xmlsefazelementfactory.infRespTec(oDados.RespTecnico, Chave);
                    // infRespTec is built with the Chave field, so it matches the key in infNFe
                    // whenever both came from the same call.
                    infNFeElement.Add(infRespTec);
                }

                enviNFe.Add(infNFeElement);

                // Only the instance's product type decides the QR block here; blnSAT plays no
                // part.
                if (_tipoProduto == TipoProduto.NFCe)
                {
                    // urlChave reaches infNFeSupl only from schema 4.00 on; older schemas get "".
                    string urlCertaVersao = (utiltransfomadores.GetVersao(oDados.versaoSchema) >= 4.00) ? oDados.pUrlChave : "";
                    // A ready qrCode from dadosPDV is used as it is. Otherwise one is built only
                    // when the token id, token and URL are all present. With neither, the NFC-e
                    // has no infNFeSupl.
                    if (string.IsNullOrWhiteSpace(oDados.dadosPDV.qrCode))
                    {
                        if (oDados.idTokenGov != null && !string.IsNullOrWhiteSpace(oDados.token) && !string.IsNullOrWhiteSpace(oDados.urlDanfe))
                        {
                            // The URL is computed from the document as it stands before infNFeSupl
                            // is added, and the digest is taken from that same compacted text.
                            string xml = utiltransfomadores.GetXmlSemEspaco(enviNFe.ToString());
                            string urlDanfe = GetUrlDanfe(xml, (int)oDados.idTokenGov, oDados.token, oDados.urlDanfe, oDados.versaoQRCode, utiltransfomadores.GetDigestValue(xml, "infNFe"));
                            enviNFe.Add(xmlsefazelementfactory.infNFeSupl(urlDanfe, urlCertaVersao));
                        }
                    }
                    else
                    {
                        enviNFe.Add(xmlsefazelementfactory.infNFeSupl(oDados.dadosPDV.qrCode, urlCertaVersao));
                    }
                }

                // For SAT, every occurrence of the nfe default-namespace declaration is removed
                // from the text, leaving unqualified CFe elements.
                string strReturn = utiltransfomadores.GetXmlSemEspaco(oDados.blnSAT ? enviNFe.ToString().Replace("xmlns=\"" + ns.ToString() + "\"", "") : enviNFe.ToString());

                return strReturn;
            }
            catch (Exception ex)
            {
                throw new TransformacaoException("Falha inesperada na transformação dos dados no padrão XML SEFAZ.\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Returns the input untouched when the substring "infRespTec" appears anywhere in it, or
        /// when RespTecnico is empty. Otherwise it appends the block to infNFe, built with the
        /// current Chave field rather than a key read from the XML.
        /// </summary>
        public string Acrescenta_Responsavel_Tecnico(string xml, Dados_Resp_Tecnico RespTecnico)
        {
            if (xml.Contains("infRespTec"))
                return xml;

            if (!RespTecnico.IsNullOrEmpty())
            {
                XNamespace ns = "http://www.portalfiscal.inf.br/nfe";
                XElement root = XElement.Parse(xml);
                // The root must hold infNFe in the nfe namespace; otherwise the Add below throws
                // NullReferenceException, which is not wrapped.
                XElement infNFeElement = root.Element(ns + "infNFe");
                XElement infRespTec = xmlsefazelementfactory.infRespTec(RespTecnico, Chave);
                infNFeElement.Add(infRespTec);
                xml = utiltransfomadores.GetXmlSemEspaco(root.ToString());
            }

            return xml;
        }

        /// <summary>
        /// Builds inutNFe with model 65 for NFCe and 55 for NFe. For a CFe instance infInut stays
        /// null, and XElement.Add ignores null content, so the result is an empty inutNFe carrying
        /// only versao.
        /// </summary>
        public string TransformarInutilizacao(DadosInutilizacao dadosInutilizacao, MidCadastro dadosEmissor, string versaoSchema)
        {
            try
            {
                // <inutNFe versao="2.00">
                XElement inutNFe = new XElement(ns + "inutNFe");
                inutNFe.Add(new XAttribute("versao", versaoSchema));

                // <infInut>
                XElement infInut = null;
                if (_tipoProduto == TipoProduto.NFCe)
                {
                    infInut = xmlsefazelementfactory.infInut(dadosInutilizacao, dadosEmissor, _tpAmb, 65);
                }
                else if (_tipoProduto == TipoProduto.NFe)
                {
                    infInut = xmlsefazelementfactory.infInut(dadosInutilizacao, dadosEmissor, _tpAmb, 55);
                }
                inutNFe.Add(infInut);

                string retorno = utiltransfomadores.GetXmlSemEspaco(inutNFe.ToString());
                return retorno;
            }
            catch (Exception ex)
            {
                throw new TransformacaoException("Falha inesperada na transformação dos dados no padrão XML SEFAZ.\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Produces an XMLDSig enveloped signature over the element named by tag, referenced
        /// through its Id attribute. The Signature element is appended to the document root, not
        /// inside the signed element.
        /// </summary>
        public XmlDocument Assina(string xml, string tag, X509Certificate2 certificado)
        {
            XmlDocument doc = new XmlDocument();
            try
            {
                // Empty input is rejected before LoadXml. It ends up in the generic exception
                // below with this text as its message.
                if (string.IsNullOrEmpty(xml))
                    throw new ArgumentException("Documento Xml Vazio, favor verificar...");

                doc.LoadXml(xml);

                SignedXml signedXml = new SignedXml(doc);

                // Without a private key SigningKey is null, and ComputeSignature then throws,
                // which surfaces through the catch below.
                signedXml.SigningKey = certificado.HasPrivateKey ? certificado.PrivateKey : null;

                Reference reference = new Reference();
                // Only the first element with the given name is used. If none exists, Item(0) is
                // null and the foreach throws. Without an Id attribute, the reference URI is never
                // set.
                foreach (XmlAttribute at in doc.GetElementsByTagName(tag).Item(0).Attributes)
                {
                    if (at.Name == "Id")
                    {
                        reference.Uri = "#" + at.InnerText;
                    }
                }
                // The enveloped transform comes first so the Signature itself is excluded from the
                // digest. The canonicalization transform added next excludes comments by default.
                XmlDsigEnvelopedSignatureTransform env = new XmlDsigEnvelopedSignatureTransform();
                reference.AddTransform(env);

                XmlDsigC14NTransform env2 = new XmlDsigC14NTransform();
                reference.AddTransform(env2);

                signedXml.AddReference(reference);

                KeyInfo keyInfo = new KeyInfo();
                keyInfo.AddClause(new KeyInfoX509Data(certificado));

                signedXml.KeyInfo = keyInfo;
                signedXml.ComputeSignature();

                XmlElement xmlDigitalSignature = signedXml.GetXml();

                // SignedXml.GetXml returns an element that belongs to another document, so it has
                // to be imported before it can be appended to doc.
                XmlNode teste1 = doc.ImportNode(xmlDigitalSignature, true);

                doc.DocumentElement.AppendChild(teste1);
            }
            catch (Exception ex)
            {
                // Only the inner message is kept, and the type is plain Exception rather than
                // TransformacaoException, so callers catching TransformacaoException do not see
                // signing failures from here.
                throw new Exception("Falha na hora de assinar o XML da nota. " + ex.Message);
            }
            return doc;
        }

        /// <summary>
        /// Signs the element named sTagAssinar (passing false for the already-signed flag) and then
        /// compacts the result. Errors are wrapped with the possibly-invalid-XML message.
        /// </summary>
        public string AssinarXML(string xml, X509Certificate2 certificado, string sTagAssinar)
        {
            try
            {
                string xmlAssinado = utiltransfomadores.GetXmlAssinado(xml, certificado, sTagAssinar, false);
                return utiltransfomadores.GetXmlSemEspaco(xmlAssinado);
            }
            catch (Exception ex)
            {
                throw new TransformacaoException("Falha inesperada na transformação dos dados no padrão XML SEFAZ. Possível xml inválido.\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Builds CFeCanc for the document whose key is in the Chave field, so Chave must be set
        /// first. signAC is a static factory field, so it is assigned before the factory methods
        /// run, and it stays set for later instances.
        /// </summary>
        public string TransformarCancelamentoSAT(String CNPJ_Software_House, string numeroCaixa, string CNPJDest, string sSignAC)
        {
            try
            {
                XmlSefazElementFactory.signAC = sSignAC;

                XElement CFeCanc = new XElement(ns + "CFeCanc");
                XElement infSATElement = xmlsefazelementfactory.infSAT_Cancelamento(this.Chave);
                XElement ideSATEelement = xmlsefazelementfactory.ideSAT_Cancelamento(CNPJ_Software_House, numeroCaixa);
                infSATElement.Add(ideSATEelement);

                XElement emitEelement = xmlsefazelementfactory.emitSAT_Cancelamento();
                infSATElement.Add(emitEelement);

                XElement destEelement = xmlsefazelementfactory.destSAT_Cancelamento(CNPJDest);
                infSATElement.Add(destEelement);

                XElement totalEelement = xmlsefazelementfactory.totalSAT_Cancelamento();
                infSATElement.Add(totalEelement);

                CFeCanc.Add(infSATElement);

                // As in TransformarAutorizacao for SAT, the nfe namespace declaration text is
                // removed so the cancellation elements come out unqualified.
                string strReturn = utiltransfomadores.GetXmlSemEspaco(CFeCanc.ToString().Replace("xmlns=\"" + ns.ToString() + "\"", ""));

                return strReturn;
            }
            catch (Exception ex)
            {
                throw new TransformacaoException("Falha inesperada na transformação dos dados no padrão XML SEFAZ.\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Compacts, signs infInut and re-parses the signed text, so malformed signer output fails
        /// here as TransformacaoException instead of being returned.
        /// </summary>
        public string TransformarAssinarInutilizacao(string xml, X509Certificate2 certificado)
        {
            try
            {
                xml = utiltransfomadores.GetXmlSemEspaco(xml);
                XElement inutNFeElement = XElement.Parse(utiltransfomadores.GetXmlAssinado(xml, certificado, "infInut", false));
                string retorno = utiltransfomadores.GetXmlSemEspaco(inutNFeElement.ToString());
                return retorno;
            }
            catch (Exception ex)
            {
                throw new TransformacaoException("Falha inesperada na transformação dos dados no padrão XML SEFAZ.\n" + ex.ToString());
            }
        }

        /// <summary>
        /// indNFe and indEmi are always "0", and an empty or null nsu becomes ultNSU "0". The
        /// document is taken from dadosEmissor.CnpjCpf and placed in the CNPJ element whatever its
        /// length.
        /// </summary>
        public string TransformaParaConsultaDestinacao(MidCadastro dadosEmissor, string versaoSchema, string nsu)
        {
            try
            {
                XElement top = new XElement(ns + "consNFeDest",
                    new XAttribute("versao", versaoSchema),
                    new XElement(ns + "tpAmb", _tpAmb),
                    new XElement(ns + "xServ", "CONSULTAR NFE DEST"),
                    new XElement(ns + "CNPJ", dadosEmissor.CnpjCpf),
                    new XElement(ns + "indNFe", "0"),
                    new XElement(ns + "indEmi", "0"),
                    new XElement(ns + "ultNSU", (string.IsNullOrEmpty(nsu) ? "0" : nsu))
                    );
                string returnValue = utiltransfomadores.GetXmlSemEspaco(top.ToString());

                return returnValue;
            }
            catch (Exception ex)
            {
                throw new TransformacaoException("Falha inesperada na transformação dos dados no padrão XML SEFAZ.\n" + ex.ToString());
            }

        }

        /// <summary>
        /// Unlike TransformarAutorizacaoQRCode, this always appends infNFeSupl, even if one is
        /// present, and computes URL and digest from the text as received rather than compacted. A
        /// null idTokenGov makes the cast throw InvalidOperationException.
        /// </summary>
        public string TransformarRecebidoQRCode(string xml, string urlDanfe, string versaoQRCode, int? idTokenGov, string token, string urlChave = "")
        {
            XElement root = XElement.Parse(xml);
            root.Add(xmlsefazelementfactory.infNFeSupl(this.GetUrlDanfe(xml, (int)idTokenGov, token, urlDanfe, versaoQRCode, utiltransfomadores.GetDigestValue(xml, "infNFe")), urlChave));

            string returnValue = utiltransfomadores.GetXmlSemEspaco(root.ToString());

            return returnValue;
        }

        /// <summary>
        /// A non-empty nsuPendente asks for that single NSU (consNSU/NSU); otherwise it asks for
        /// documents after nsu (distNSU/ultNSU). Both are padded to 15 digits, so "123" becomes
        /// "000000000000123". With nsuPendente empty, nsu must not be null.
        /// </summary>
        public string TransformaParaDistribuicaoDFe(MidCadastro dadosEmissor, int cUFAutor, string versaoSchema, string nsu, string nsuPendente)
        {
            try
            {
                XElement top = new XElement(ns + "distDFeInt",
                    new XAttribute("versao", versaoSchema),
                    new XElement(ns + "tpAmb", _tpAmb),
                    new XElement(ns + "cUFAutor", cUFAutor),
                    new XElement(ns + "CNPJ", dadosEmissor.CnpjCpf),
                    new XElement(ns + (string.IsNullOrEmpty(nsuPendente) ? "distNSU" : "consNSU"),
                        new XElement(ns + (string.IsNullOrEmpty(nsuPendente) ? "ultNSU" : "NSU"),
                            (string.IsNullOrEmpty(nsuPendente) ? nsu.PadLeft(15, '0') : nsuPendente.PadLeft(15, '0'))
                            )
                        )
                    );
                string returnValue = utiltransfomadores.GetXmlSemEspaco(top.ToString());

                return returnValue;
            }
            catch (Exception ex)
            {
                throw new TransformacaoException("Falha inesperada na transformação dos dados no padrão XML SEFAZ.\n" + ex.ToString());
            }

        }

        /// <summary>
        /// Rewrites a finished NF-e into EPEC contingency form: a key with tpEmis 4 and a new
        /// digit, dhCont and xJust when absent, and NFref moved after them. It returns the text
        /// with a UTF-8 declaration. Errors propagate unchanged.
        /// </summary>
        public string TransformaParaDPEC(string xmlNota, double versaoSchema)
        {
            XmlDocument xd = new XmlDocument();
            string xml = string.Empty;

            try
            {
                //inicio de limpeza da string e tratamento de caracteres
                xml = xmlNota;
                // Only this exact declaration text is removed; other spellings are left for
                // LoadXml to handle.
                xml = xml.Replace("<?xml version=\"1.0\" encoding=\"UTF-8\"?>", "");

                xd.LoadXml(xml);

                // AcertaChave and the assignment below both reach the first child of the
                // document's first node, so the root must come first with infNFe as its first
                // child.
                string chave = this.AcertaChave(xd);
                xd.ChildNodes[0].ChildNodes[0].Attributes["Id"].Value = chave;

                // The dhCont, xJust and NFref step runs only for documents without dhCont. tpEmis
                // and cDV below are rewritten in every case.
                if (xd.GetElementsByTagName("dhCont").Count == 0)
                {
                    XmlElement elDHCont = xd.CreateElement("dhCont", "http://www.portalfiscal.inf.br/nfe");
                    // From schema 3.10 on, dhCont gets the same zone shift and "-" plus offset
                    // suffix as TransformarAutorizacaoEmContingencia. Older schemas get the
                    // machine's local time with no offset.
                    if(versaoSchema >= 3.10)
                    {
                        string fuso = xd.GetElementsByTagName("dhEmi")[0].InnerText.Substring(20, 5);
                        DateTime dhEmiCorrigida = DateTimeOffset.Parse(xd.GetElementsByTagName("dhEmi")[0].InnerText).DateTime;
                        DateTime dhEmiAdicionada = Convert.ToDateTime(xd.GetElementsByTagName("dhEmi")[0].InnerText);
                        elDHCont.InnerText = DateTime.Now.Add(dhEmiCorrigida.Subtract(dhEmiAdicionada)).ToString("yyyy-MM-ddTHH:mm:ss") + "-" + fuso;
                    }
                    else
                        elDHCont.InnerText = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss");
                    // dhCont and then xJust are appended at the end of ide, in the nfe namespace,
                    // so they follow every existing ide child.
                    xd.GetElementsByTagName("ide")[0].AppendChild(elDHCont);

                    XmlElement elxJust = xd.CreateElement("xJust", "http://www.portalfiscal.inf.br/nfe");

                    elxJust.InnerText = "Nota enviada em contingencia devido a problemas tecnicos.";
                    xd.GetElementsByTagName("ide")[0].AppendChild(elxJust);

                    // GetElementsByTagName returns a live list in document order. Appending the
                    // current first NFref moves it to the end of ide on every pass. With NFref A
                    // and B: the first pass gives B, dhCont, xJust, A and the second gives dhCont,
                    // xJust, A, B. So all of them end up after xJust in their original order.
                    XmlNodeList lista = xd.GetElementsByTagName("NFref");

                    if (lista.Count > 0)
                    {
                        for (int i = 0; i < lista.Count; i++)
                        {
                            xd.GetElementsByTagName("ide")[0].AppendChild(lista[0]);
                        }
                    }
                }
                // tpEmis becomes "4" and cDV the last digit of the key from AcertaChave, keeping
                // them aligned with the rewritten Id.
                xd.GetElementsByTagName("tpEmis")[0].InnerText = "4";
                xd.GetElementsByTagName("cDV")[0].InnerText = chave.Substring(chave.Length - 1, 1);

                xml = xd.OuterXml;
            }
            catch
            {
                throw;
            }
            finally
            {
                xd = null;
            }

            // Reloading with PreserveWhitespace false drops whitespace-only text nodes before the
            // declaration check.
            XmlDocument xmlDom = new XmlDocument { PreserveWhitespace = false };
            xmlDom.LoadXml(xml);

            xml = xmlDom.InnerXml.ToString();

            //Tratamento para correção de acentuação
            if (xml.Substring(0, 38) != "<?xml version=\"1.0\" encoding=\"UTF-8\"?>")
            {
                xml = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + xml;
            }

            // Encoding to UTF-8 and decoding back yields the same string for ordinary text. Only
            // characters UTF-8 cannot hold, such as lone surrogates, change into replacement
            // characters.
            byte[] arrbyte = Encoding.UTF8.GetBytes(xml);
            return Encoding.UTF8.GetString(arrbyte);
        }

        /// <summary>
        /// CNPJ wins when both are given. With both empty, infCons carries only xServ and UF.
        /// </summary>
        public string TransformarConsultaCadastral(string uf, string cpf, string cnpj, string versaoSchema)
        {
            try
            {
                XElement infCons = new XElement(ns + "infCons");
                infCons.Add(new XElement(ns + "xServ", "CONS-CAD"));
                infCons.Add(new XElement(ns + "UF", uf));

                if (!cnpj.IsNullOrEmpty())
                {
                    infCons.Add(new XElement(ns + "CNPJ", cnpj));
                }
                else if (!cpf.IsNullOrEmpty())
                {
                    infCons.Add(new XElement(ns + "CPF", cpf));
                }

                XElement consCad = new XElement(ns + "ConsCad", new XAttribute("versao", versaoSchema), infCons);
                string returnValue = utiltransfomadores.GetXmlSemEspaco(consCad.ToString());

                return returnValue;
            }
            catch (Exception ex)
            {
                throw new TransformacaoException("Falha inesperada na transformação dos dados no padrão XML SEFAZ.\n" + ex.ToString());
            }
        }

        /// <summary>
        /// The static version field is set before infEvento is built. All event details, EPEC
        /// extras included, are handled by the factory; this method only wraps the result in evento
        /// with the given versao.
        /// </summary>
        public string TransformarEvento(DadosEvento dadosEventoNFCe, MidCadastro dadosEmissor, string versaoSchema, string protocolo, int sequencia, string verAplic = "", string dhEmi = "", string ufEventoEPEC = "", detEventoDestEpec detEventoDest = null, detEventoEpecAdicionais detEventoEpecAdicionais = null)
        {
            try
            {
                XElement evento = new XElement(ns + "evento");
                evento.Add(new XAttribute("versao", versaoSchema));
                XmlSefazElementFactory.sVersao_MIDe = sVersao_MIDe;
                XElement infEvento = xmlsefazelementfactory.infEvento(dadosEventoNFCe, dadosEmissor, versaoSchema, _tpAmb, protocolo, sequencia, verAplic, dhEmi, ufEventoEPEC, detEventoDest, detEventoEpecAdicionais);

                evento.Add(infEvento);

                string retorno = utiltransfomadores.GetXmlSemEspaco(evento.ToString());


                return retorno;
            }
            catch (Exception ex)
            {
                throw new TransformacaoException("Falha inesperada na transformação dos dados no padrão XML SEFAZ.\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Wraps the already built event text from dadosXml.xml in an evento element carrying the
        /// given versao.
        /// </summary>
        public string TransformarEvento(DadosXml dadosXml, MidCadastro dadosEmissor, string versaoSchema)
        {
            try
            {
                XElement evento = new XElement(ns + "evento");
                evento.Add(new XAttribute("versao", versaoSchema));



                evento.Add(XElement.Parse(dadosXml.xml));

                string retorno = utiltransfomadores.GetXmlSemEspaco(evento.ToString());

                return retorno;
            }
            catch (Exception ex)
            {
                throw new TransformacaoException("Falha inesperada na transformação dos dados no padrão XML SEFAZ.\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Rebuilds a retEnvEvento around a received event answer. verAplic, cOrgao, cStat and
        /// xMotivo are copied from the first such tags in the text, tpAmb comes from the instance,
        /// and the whole answer is then nested as the last child.
        /// </summary>
        public string TransformarEventoRetorno(string xml, int idLote)
        {
            try
            {
                xml = utiltransfomadores.GetXmlSemEspaco(xml);
                // <retEnvEvento versao="1.0">
                XElement retEnvEvento = new XElement(ns + "retEnvEvento",
                    new XAttribute("versao", utiltransfomadores.GetConteudoAtributo(xml, "versao")),
                        new XElement(ns + "idLote", idLote.ToString().PadLeft(15, '0')),
                        new XElement(ns + "tpAmb", _tpAmb),
                        new XElement(ns + "verAplic", utiltransfomadores.GetConteudoTag(xml, "verAplic")),
                        new XElement(ns + "cOrgao", utiltransfomadores.GetConteudoTag(xml, "cOrgao")),
                        new XElement(ns + "cStat", utiltransfomadores.GetConteudoTag(xml, "cStat")),
                        new XElement(ns + "xMotivo", utiltransfomadores.GetConteudoTag(xml, "xMotivo")),
                        XElement.Parse(xml)
                        );
                string retorno = utiltransfomadores.GetXmlSemEspaco(retEnvEvento.ToString());
                return retorno;
            }
            catch (Exception ex)
            {
                throw new TransformacaoException("Falha inesperada na transformação dos dados no padrão XML SEFAZ. Possível xml inválido.\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Maps an EPEC registration answer onto the protNFe/infProt layout. Each value is the
        /// first element of that name anywhere in the document, dhRegEvento fills dhRecbto, and the
        /// result always carries versao 3.10 with an empty digVal.
        /// </summary>
        public string TransformaXmlDPECParaFormatoInfProt(string xml)
        {
            XmlDocument xd = new XmlDocument();
            xd.LoadXml(xml);
            string tpAmb = xd.GetElementsByTagName("tpAmb")[0].InnerText;
            string verAplic = xd.GetElementsByTagName("verAplic")[0].InnerText;
            string chNFe = xd.GetElementsByTagName("chNFe")[0].InnerText;
            string dhRecbto = xd.GetElementsByTagName("dhRegEvento")[0].InnerText;
            string nProt = xd.GetElementsByTagName("nProt")[0].InnerText;
            string digVal = "";
            string cStat = xd.GetElementsByTagName("cStat")[0].InnerText;
            string xMotivo = xd.GetElementsByTagName("xMotivo")[0].InnerText;

            StringBuilder sb = new StringBuilder();
            sb.Append("<protNFe versao=\"3.10\" xmlns=\"http://www.portalfiscal.inf.br/nfe\">");
            sb.Append("<infProt>");
            sb.Append("<tpAmb>" + tpAmb + "</tpAmb>");
            sb.Append("<verAplic>" + verAplic + "</verAplic>");
            sb.Append("<chNFe>" + chNFe + "</chNFe>");
            sb.Append("<dhRecbto>" + dhRecbto + "</dhRecbto>");
            sb.Append("<nProt>" + nProt + "</nProt>");
            sb.Append("<digVal>" + digVal + "</digVal>");
            sb.Append("<cStat>" + cStat + "</cStat>");
            sb.Append("<xMotivo>" + xMotivo + "</xMotivo>");
            sb.Append("</infProt>");
            sb.Append("</protNFe>");
            return utiltransfomadores.GetXmlSemEspaco(sb.ToString());
        }

        /// <summary>
        /// Builds envDPEC from a signed NF-e: ide, emit, dest and ICMSTot fields are collected from
        /// infNFe's direct children into a resNFe summary. Fields that are absent stay "".
        /// </summary>
        public string GetXmlDPEC(string xml, string versaoSchema)
        {
            List<XElement> lRespEvento = new List<XElement>();

            string cUF = "", verProc = "", cnpjEmit = "", cnpjDest = "", cpfDest = "", ufDest = "", chave = "", idDPEC = "", vNF = "", vICMS = "", vST = "", IEEmit = "";

            XmlDocument xd = new XmlDocument();
            xd.LoadXml(xml);
            XmlNodeList infNFe = xd.GetElementsByTagName("infNFe");

            // Only infNFe's direct children are visited, and the first matching descendant inside
            // each one is taken.
            foreach (XmlElement childNodes1 in infNFe[0].ChildNodes)
            {
                if (childNodes1.Name == "ide")
                {
                    if (childNodes1.GetElementsByTagName("cUF").Count > 0)
                        cUF = childNodes1.GetElementsByTagName("cUF").Item(0).InnerText;
                    if (childNodes1.GetElementsByTagName("verProc").Count > 0)
                        verProc = childNodes1.GetElementsByTagName("verProc").Item(0).InnerText;
                }
                if (childNodes1.Name == "emit")
                {
                    if (childNodes1.GetElementsByTagName("CNPJ").Count > 0)
                        cnpjEmit = childNodes1.GetElementsByTagName("CNPJ").Item(0).InnerText;
                    if (childNodes1.GetElementsByTagName("IE").Count > 0)
                        IEEmit = childNodes1.GetElementsByTagName("IE").Item(0).InnerText;
                }
                if (childNodes1.Name == "dest")
                {
                    if (childNodes1.GetElementsByTagName("CNPJ").Count > 0)
                        cnpjDest = childNodes1.GetElementsByTagName("CNPJ").Item(0).InnerText;
                    if (childNodes1.GetElementsByTagName("CPF").Count > 0)
                        cpfDest = childNodes1.GetElementsByTagName("CPF").Item(0).InnerText;
                    if (childNodes1.GetElementsByTagName("UF").Count > 0)
                        ufDest = childNodes1.GetElementsByTagName("UF").Item(0).InnerText;
                }
                if (childNodes1.Name == "total")
                {
                    foreach (XmlElement childNodes in childNodes1.ChildNodes)
                    {
                        if (childNodes.Name == "ICMSTot")
                        {
                            if (childNodes1.GetElementsByTagName("vNF").Count > 0)
                                vNF = childNodes.GetElementsByTagName("vNF").Item(0).InnerText;
                            if (childNodes1.GetElementsByTagName("vICMS").Count > 0)
                                vICMS = childNodes.GetElementsByTagName("vICMS").Item(0).InnerText;
                            if (childNodes1.GetElementsByTagName("vST").Count > 0)
                                vST = childNodes.GetElementsByTagName("vST").Item(0).InnerText;
                        }
                    }
                }
            }

            // The Id attribute is "DPEC" followed by the emitter's CNPJ.
            StringBuilder sbManifestacao = new StringBuilder();
            sbManifestacao.Append("DPEC");
            sbManifestacao.Append(cnpjEmit);
            idDPEC = sbManifestacao.ToString();

            // The key comes from the Id of the first child of infNFe's parent, normally infNFe
            // itself, with "NFe" removed.
            chave = infNFe[0].ParentNode.ChildNodes[0].Attributes["Id"].Value.Replace("NFe", "");

            XElement resNFe = new XElement("resNFe");
            resNFe.SetElementValue("chNFe", chave);
            // A CPF recipient is written as CPF; otherwise CNPJ is written, even when it is empty.
            if (!string.IsNullOrEmpty(cpfDest))
                resNFe.SetElementValue("CPF", cpfDest);
            else
                resNFe.SetElementValue("CNPJ", cnpjDest);

            resNFe.SetElementValue("UF", ufDest);
            resNFe.SetElementValue("vNF", vNF);
            resNFe.SetElementValue("vICMS", vICMS);
            resNFe.SetElementValue("vST", vST);

            lRespEvento.Add(resNFe);

            XElement envDPEC = null;
            XElement infDPEC = null;
            XElement ideDec = null;
            envDPEC = new XElement("envDPEC");
            envDPEC.SetAttributeValue("versao", versaoSchema);

            infDPEC = new XElement("infDPEC");
            infDPEC.SetAttributeValue("Id", idDPEC);

            ideDec = new XElement("ideDec");
            ideDec.SetElementValue("cUF", cUF);
            ideDec.SetElementValue("tpAmb", _tpAmb);
            // verProc is not taken from the document; it is always "NFC-e " plus the static
            // version plus "Ce".
            ideDec.SetElementValue("verProc", "NFC-e " + sVersao_MIDe + "Ce");
            ideDec.SetElementValue("CNPJ", cnpjEmit);
            ideDec.SetElementValue("IE", IEEmit);

            infDPEC.Add(ideDec);

            foreach (XElement elemento in lRespEvento)
            {
                infDPEC.Add(elemento);
            }

            envDPEC.Add(infDPEC);

            // These elements were created without a namespace. After the default namespace is
            // inserted as text on the root, any parser reading the result places every unprefixed
            // child in it too.
            string parans = envDPEC.ToString();

            parans = parans.Replace("<envDPEC ", "<envDPEC xmlns=\"http://www.portalfiscal.inf.br/nfe\" ");

            return utiltransfomadores.GetXmlSemEspaco(parans);
        }

        /// <summary>
        /// Collects emission, emitter, recipient and totals from a signed NF-e, then delegates to
        /// TransformarEvento to build the EPEC event with sequence 1 and no protocol.
        /// </summary>
        public string GetXmlEPEC(string xml, string versaoSchema)
        {
            string cUF = "", verProc = "", cnpjEmit = "", IEEmit = "", cnpjDest = "", cpfDest = "", ufDest = "", idEstrangeiro = "", vNF = "", vICMS = "", vST = "", chave = "", dhCont = "", dhEmi = "", mod = "", tpNf = "", IEDest = "";

            XmlDocument xd = new XmlDocument();
            xd.LoadXml(xml);
            XmlNodeList infNFe = xd.GetElementsByTagName("infNFe");
            foreach (XmlElement childNodes1 in infNFe[0].ChildNodes)
            {
                if (childNodes1.Name == "ide")
                {
                    if (childNodes1.GetElementsByTagName("cUF").Count > 0)
                        cUF = childNodes1.GetElementsByTagName("cUF").Item(0).InnerText;
                    if (childNodes1.GetElementsByTagName("verProc").Count > 0)
                        verProc = childNodes1.GetElementsByTagName("verProc").Item(0).InnerText;
                    if (childNodes1.GetElementsByTagName("dhCont").Count > 0)
                        dhCont = childNodes1.GetElementsByTagName("dhCont").Item(0).InnerText;
                    if (childNodes1.GetElementsByTagName("dhEmi").Count > 0)
                        dhEmi = childNodes1.GetElementsByTagName("dhEmi").Item(0).InnerText;
                    if (childNodes1.GetElementsByTagName("mod").Count > 0)
                        mod = childNodes1.GetElementsByTagName("mod").Item(0).InnerText;
                    if (childNodes1.GetElementsByTagName("tpNF").Count > 0)
                        tpNf = childNodes1.GetElementsByTagName("tpNF").Item(0).InnerText;
                }
                if (childNodes1.Name == "emit")
                {
                    if (childNodes1.GetElementsByTagName("CNPJ").Count > 0)
                        cnpjEmit = childNodes1.GetElementsByTagName("CNPJ").Item(0).InnerText;
                    if (childNodes1.GetElementsByTagName("IE").Count > 0)
                        IEEmit = childNodes1.GetElementsByTagName("IE").Item(0).InnerText;
                    // When emit contains enderEmit, its UF replaces the cUF read from ide, and
                    // that value becomes dadosEmissor.Uf below.
                    foreach (XmlElement childEmit in childNodes1.ChildNodes)
                    {
                        if (childEmit.Name == "enderEmit")
                            if (childNodes1.GetElementsByTagName("UF").Count > 0)
                                cUF = childEmit.GetElementsByTagName("UF").Item(0).InnerText;
                    }
                }
                if (childNodes1.Name == "dest")
                {
                    if (childNodes1.GetElementsByTagName("CNPJ").Count > 0)
                        cnpjDest = childNodes1.GetElementsByTagName("CNPJ").Item(0).InnerText;
                    if (childNodes1.GetElementsByTagName("CPF").Count > 0)
                        cpfDest = childNodes1.GetElementsByTagName("CPF").Item(0).InnerText;
                    if (childNodes1.GetElementsByTagName("idEstrangeiro").Count > 0)
                        idEstrangeiro = childNodes1.GetElementsByTagName("idEstrangeiro").Item(0).InnerText;
                    if (childNodes1.GetElementsByTagName("UF").Count > 0)
                        ufDest = childNodes1.GetElementsByTagName("UF").Item(0).InnerText;
                    if (childNodes1.GetElementsByTagName("IE").Count > 0)
                        IEDest = childNodes1.GetElementsByTagName("IE").Item(0).InnerText;
                    foreach (XmlElement childDest in childNodes1.ChildNodes)
                    {
                        if (childDest.Name == "enderDest")
                            if (childNodes1.GetElementsByTagName("UF").Count > 0)
                                ufDest = childDest.GetElementsByTagName("UF").Item(0).InnerText;
                    }
                }
                if (childNodes1.Name == "total")
                {
                    foreach (XmlElement childNodes in childNodes1.ChildNodes)
                    {
                        if (childNodes.Name == "ICMSTot")
                        {
                            if (childNodes1.GetElementsByTagName("vNF").Count > 0)
                                vNF = childNodes.GetElementsByTagName("vNF").Item(0).InnerText;
                            if (childNodes1.GetElementsByTagName("vICMS").Count > 0)
                                vICMS = childNodes.GetElementsByTagName("vICMS").Item(0).InnerText;
                            if (childNodes1.GetElementsByTagName("vST").Count > 0)
                                vST = childNodes.GetElementsByTagName("vST").Item(0).InnerText;
                        }
                    }
                }
            }

            // As in GetXmlDPEC, the key comes from the Id of the first child of infNFe's parent,
            // with "NFe" removed.
            chave = infNFe[0].ParentNode.ChildNodes[0].Attributes["Id"].Value.Replace("NFe", "");

            DadosEvento dadosEventoNFCe = new DadosEvento
            {
                chNFe = chave,
                dhEvento = dhCont,
                tpEvento = (int)TipoEvento.EPEC
            };

            MidCadastro dadosEmissor = new MidCadastro
            {
                CnpjCpf = cnpjEmit,
                Uf = cUF,
                InscrEstadual = IEEmit
            };

            detEventoDestEpec detEventoDest = null;

            // Recipient data is sent only when there is some identifier and a UF. Empty values
            // become null, presumably so the factory leaves those fields out.
            if (!string.IsNullOrEmpty(cnpjDest) || !string.IsNullOrEmpty(cpfDest) || !string.IsNullOrEmpty(idEstrangeiro))
            {
                if (!string.IsNullOrEmpty(ufDest))
                {
                    detEventoDest = new detEventoDestEpec
                    {
                        CNPJ = string.IsNullOrEmpty(cnpjDest) ? null : cnpjDest,
                        CPF = string.IsNullOrEmpty(cpfDest) ? null : cpfDest,
                        idEstrangeiro = string.IsNullOrEmpty(idEstrangeiro) ? null : idEstrangeiro,
                        UF = string.IsNullOrEmpty(ufDest) ? null : ufDest
                    };
                }
            }

            detEventoEpecAdicionais detEventoEpecAdicionais = new detEventoEpecAdicionais
            {
                vNF = vNF,
                vICMS = vICMS,
                tpNf = tpNf
            };

            // For model 55, vST and the recipient's IE are added. The IE assignment expects
            // detEventoDest to have been built above.
            if (mod.Equals("55"))
            {
                detEventoEpecAdicionais.vST = vST;
                detEventoDest.IE = string.IsNullOrEmpty(IEDest) ? null : IEDest;
            }

            DateTime dtEmi=DateTime.MinValue, dtCont= DateTime.MinValue;
            // dhEvento normally comes from dhCont. When both dates parse and dhCont is earlier
            // than dhEmi, dhEmi is used instead. tpEvento was just set to EPEC, so the last
            // condition always holds here.
            if(DateTime.TryParse(dhEmi, out dtEmi) && DateTime.TryParse(dhCont, out dtCont) && dtCont < dtEmi && dadosEventoNFCe.tpEvento== (int) TipoEvento.EPEC)
            {
                dadosEventoNFCe.dhEvento = dhEmi;
            }

            // The value read from ide is discarded. "1.00" is what reaches TransformarEvento as
            // verAplic.
            verProc = "1.00";

            // Model 55 sends the literal "AN" as the EPEC UF; other models send the cUF gathered
            // above.
            return TransformarEvento(dadosEventoNFCe, dadosEmissor, versaoSchema, null, 1, verProc, dhEmi, (mod.Equals("55")) ? "AN" : cUF, detEventoDest, detEventoEpecAdicionais);
        }

        /// <summary>
        /// Builds consSitNFe for one key with the instance's environment and the fixed service text
        /// "CONSULTAR".
        /// </summary>
        public string TransformarConsulta(string chaveNFe, string versaoSchema)
        {
            try
            {
                XElement consSitNFe = new XElement(ns + "consSitNFe",
                    new XAttribute("versao", versaoSchema),
                        new XElement(ns + "tpAmb", _tpAmb),
                        new XElement(ns + "xServ", "CONSULTAR"),
                        new XElement(ns + "chNFe", chaveNFe)
                        );
                string returnValue = utiltransfomadores.GetXmlSemEspaco(consSitNFe.ToString());

                return returnValue;
            }
            catch (Exception ex)
            {
                throw new TransformacaoException("Falha inesperada na transformação dos dados no padrão XML SEFAZ.\n" + ex.ToString());
            }
        }

        /// <summary>
        /// A null versaoSchema becomes an empty versao attribute rather than an error.
        /// </summary>
        public string TransformarConsultaLote(string numeroRecibo, string versaoSchema)
        {
            try
            {
                XElement top = new XElement(ns + "consReciNFe",
                    new XAttribute("versao", versaoSchema == null ? "" : versaoSchema),
                        new XElement(ns + "tpAmb", _tpAmb),
                        new XElement(ns + "nRec", numeroRecibo)
                        );
                string returnValue = utiltransfomadores.GetXmlSemEspaco(top.ToString());

                return returnValue;

            }
            catch (Exception ex)
            {
                throw new TransformacaoException("Falha inesperada na transformação dos dados no padrão XML SEFAZ.\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Gathers each item's XmlRecebido under one namespace-free root. Failures lose their
        /// detail, since the message carries no inner exception.
        /// </summary>
        public string TransformarConsultaDistribuicaoDFe(IEnumerable<DistribuicaoDFe> listaDistribuicaoDFe)
        {
            try
            {
                XElement XmlRetornoTag = new XElement("RetornoConsultaEventoBeltaro");

                foreach (DistribuicaoDFe resEvento in listaDistribuicaoDFe)
                {
                    XmlRetornoTag.Add(resEvento.XmlRecebido);
                }

                string returnValue = utiltransfomadores.GetXmlSemEspaco(XmlRetornoTag.ToString());

                return returnValue;
            }
            catch (Exception)
            {
                throw new TransformacaoException("Falha inesperada na transformação dos dados.");
            }

        }

        /// <summary>
        /// nfeProc holds the NFe taken from the sent lot and, when a return is supplied, its
        /// protNFe. Without a return, the result contains only the document.
        /// </summary>
        public string TransformarXmlDistribuicaoAutorizacao(string xmlEnvioLote, string xmlRetornoLote, string versaoSchema)
        {
            try
            {
                XElement XmlRetornoTag = new XElement(ns + "nfeProc", new XAttribute("versao", versaoSchema));
                XmlRetornoTag.Add(XElement.Parse(utiltransfomadores.GetConteudoTag(xmlEnvioLote, "NFe")));
                if (!xmlRetornoLote.IsNullOrEmpty())
                {
                    XmlRetornoTag.Add(XElement.Parse(utiltransfomadores.GetConteudoTag(xmlRetornoLote, "protNFe")));
                }

                string returnValue = utiltransfomadores.GetXmlSemEspaco(XmlRetornoTag.ToString());

                return returnValue;
            }
            catch (Exception ex)
            {
                throw new TransformacaoException("Falha inesperada na transformação dos dados no padrão XML SEFAZ. Possível xml inválido.\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Assembles nfeProc with the NFe and up to two more children, each taken from the first
        /// source where it is found. protNFe comes from RetornoCancelamento, else from
        /// xmlDistribuicao. The event comes from retEvento in xmlRetornoLote, else retCancNFe in
        /// RetornoCancelamento, else retEvento in xmlDistribuicao.
        /// </summary>
        public string TransformarXmlDistribuicaoAutorizacaoECancelamento(string xmlDistribuicao, string xmlRetornoLote, string versaoSchema, string RetornoCancelamento)
        {
            try
            {
                XElement XmlRetornoTag = new XElement(ns + "nfeProc", new XAttribute("versao", versaoSchema));
                XmlRetornoTag.Add(XElement.Parse(utiltransfomadores.GetConteudoTag(xmlDistribuicao, "NFe")));
                string conteudoprotNFeCanc = "";
                string conteudoretEventoCanc = "";

                if (!RetornoCancelamento.IsNullOrEmpty())
                {
                    conteudoprotNFeCanc = utiltransfomadores.GetConteudoTag(RetornoCancelamento, "protNFe");
                }

                ///Pega retorno da consulta por substituicao ou cartao de correcao
                if (!xmlRetornoLote.IsNullOrEmpty())
                {
                    conteudoretEventoCanc = utiltransfomadores.GetConteudoTag(xmlRetornoLote, "retEvento");

                }

                ///Caso exista evento de cancelamento porem nao foi carregado, entao utiliza o original deste evento
                if (conteudoretEventoCanc == "" && utiltransfomadores.TagExists(RetornoCancelamento, "retCancNFe"))
                {
                    conteudoretEventoCanc = utiltransfomadores.GetConteudoTag(RetornoCancelamento, "retCancNFe");
                }

                ///se as tags de protocolo e evento nao foram carregadas, entao pega caso existam na distribuicao
                if (conteudoprotNFeCanc == "")
                {
                    conteudoprotNFeCanc = utiltransfomadores.GetConteudoTag(xmlDistribuicao, "protNFe");
                }
                if (conteudoretEventoCanc == "")
                {
                    conteudoretEventoCanc = utiltransfomadores.GetConteudoTag(xmlDistribuicao, "retEvento");
                }

                if (!conteudoprotNFeCanc.IsNullOrEmpty())
                {
                    XmlRetornoTag.Add(XElement.Parse(conteudoprotNFeCanc));
                }

                if (!conteudoretEventoCanc.IsNullOrEmpty())
                {
                    XmlRetornoTag.Add(XElement.Parse(conteudoretEventoCanc));
                }

                string returnValue = utiltransfomadores.GetXmlSemEspaco(XmlRetornoTag.ToString());

                return returnValue;
            }
            catch (Exception ex)
            {
                throw new TransformacaoException("Falha inesperada na transformação dos dados no padrão XML SEFAZ. Possível xml inválido.\n" + ex.ToString());
            }
        }



        /// <summary>
        /// Builds procEventoNFe (versao "1.00") with the event and its answer. The inner try makes
        /// the event optional, but the answer must parse or the whole call fails.
        /// </summary>
        public string TransformarXmlDistribuicaoEvento(string xmlEnvioLote, string xmlRetornoLote)
        {
            try
            {
                XElement XmlRetornoTag = new XElement(ns + "procEventoNFe", new XAttribute("versao", "1.00"));
                try
                {
                    // The event text in the return is preferred; the sent lot is the fallback.
                    if (string.IsNullOrEmpty(utiltransfomadores.GetConteudoTag(xmlRetornoLote, "evento")))
                    {
                        XmlRetornoTag.Add(XElement.Parse(utiltransfomadores.GetConteudoTag(xmlEnvioLote, "evento")));
                    }
                    else
                    {
                        XmlRetornoTag.Add(XElement.Parse(utiltransfomadores.GetConteudoTag(xmlRetornoLote, "evento")));
                    }
                }
                catch
                {
                }
                // Older cancellation answers (retCancNFe) take priority over retEvento.
                if (utiltransfomadores.TagExists(xmlRetornoLote, "retCancNFe"))
                {
                    XmlRetornoTag.Add(XElement.Parse(utiltransfomadores.GetConteudoTag(xmlRetornoLote, "retCancNFe")));
                }
                else
                {
                    XmlRetornoTag.Add(XElement.Parse(utiltransfomadores.GetConteudoTag(xmlRetornoLote, "retEvento")));
                }

                string returnValue = utiltransfomadores.GetXmlSemEspaco(XmlRetornoTag.ToString());

                return returnValue;
            }
            catch (Exception ex)
            {
                throw new TransformacaoException("Falha inesperada na transformação dos dados no padrão XML SEFAZ. Possível xml inválido.\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Builds the NFC-e QR-code URL. Version 100 uses a name=value query string; any other
        /// version uses the pipe-separated p= format. Both end with an SHA-1 hash of the query text
        /// followed by the token.
        /// </summary>
        public string GetUrlDanfe(string xmlLote, int idTokenGov, string token, string urlDanfe, string versaoQRCode, string digestValue = null)
        {
            StringBuilder txtQueryString = new StringBuilder();
            try
            {
                // With an empty urlDanfe nothing is computed. The result is then just "p=" for
                // non-100 versions, or "" for version 100, since a null string concatenates as
                // empty.
                if (!string.IsNullOrEmpty(urlDanfe))
                {
                    string conteudoinfCFe = (utiltransfomadores.GetConteudoTag(xmlLote, "infNFe"));

                    string chNFe = utiltransfomadores.GetConteudoAtributo(conteudoinfCFe, "Id");
                    

                    string csc = token;

                    string cHashQRCode = "";

                    string cDest = "",
                           dhEmi = "",
                           vNF = "",
                           vICMS = "",
                           digVal = "";

                    // Version 100 example:
                    // "chNFe=<key>&nVersao=100&tpAmb=2&cDest=<id>&dhEmi=<hex>&vNF=<value>&vICMS=<value>&digVal=<hex>&cIdToken=000001",
                    // with cDest left out when there is no recipient identifier.
                    if (utiltransfomadores.GetVersao(versaoQRCode) == 100)
                    {
                        //consulta via chave de acesso da NFC-e
                        txtQueryString.Append(String.Format("chNFe={0}&", chNFe.Replace("NFe", "")));

                        //versão do qrcode
                        txtQueryString.Append(String.Format("nVersao={0}&", 100));

                        //Tipo do Ambiente -> 1=Produção/2=Homologação
                        txtQueryString.Append(String.Format("tpAmb={0}&", _tpAmb));

                        // The recipient identifier is CPF first, then CNPJ, then idEstrangeiro,
                        // all read from the first dest block.
                        string conteudodest = utiltransfomadores.GetConteudoTag(xmlLote, "dest");
                        cDest = utiltransfomadores.GetConteudoTag(conteudodest, "CPF");
                        if (cDest.IsNullOrEmpty())
                        {
                            cDest = utiltransfomadores.GetConteudoTag(conteudodest, "CNPJ");
                        }
                        if (cDest.IsNullOrEmpty())
                        {
                            cDest = utiltransfomadores.GetConteudoTag(conteudodest, "idEstrangeiro");
                        }
                        if (!string.IsNullOrEmpty(cDest))
                        {
                            txtQueryString.Append(String.Format("cDest={0}&", cDest));
                        }

                        // dhEmi enters the query hex-encoded, not as written.
                        dhEmi = utiltransfomadores.EncodeToHexadecimal(utiltransfomadores.GetConteudoTag(xmlLote, "dhEmi"));
                        txtQueryString.Append(String.Format("dhEmi={0}&", dhEmi));

                        string conteudoTotal = utiltransfomadores.GetConteudoTag(xmlLote, "total");
                        vNF = utiltransfomadores.GetConteudoTag(conteudoTotal, "vNF");

                        txtQueryString.Append(String.Format("vNF={0}&", vNF));

                        vICMS = utiltransfomadores.GetConteudoTag(conteudoTotal, "vICMS");
                        txtQueryString.Append(String.Format("vICMS={0}&", vICMS));


                        digVal = string.Empty;
                        // A digest supplied by the caller wins; otherwise the first DigestValue in
                        // the lot text is used. The chosen value is hex-encoded either way.
                        if (!string.IsNullOrEmpty(digestValue))
                        {
                            digVal = utiltransfomadores.EncodeToHexadecimal(digestValue);
                        }
                        else
                        {
                            digVal = utiltransfomadores.EncodeToHexadecimal(utiltransfomadores.GetConteudoTag(xmlLote, "DigestValue"));
                        }
                        txtQueryString.Append(String.Format("digVal={0}&", digVal));

                        // The token id is zero-padded to six digits in this format: 1 becomes
                        // "000001".
                        txtQueryString.Append(String.Format("cIdToken={0}", idTokenGov.ToString().PadLeft(6, '0')));
                    }
                    else
                    {
                        // Pipe format: key|version|tpAmb|token id for normal emission. When tpEmis
                        // is "9", |day|vNF|digVal is inserted before the token id, and the token
                        // id is not padded here.
                        txtQueryString.Append(chNFe.Replace("NFe", ""));
                        txtQueryString.Append("|" + versaoQRCode);
                        txtQueryString.Append("|" + _tpAmb);

                        if (utiltransfomadores.GetConteudoTag(xmlLote, "tpEmis") == "9")
                        {
                            // For dhEmi in the form "YYYY-MM-DD…", characters 8 and 9 are the day
                            // of the month.
                            txtQueryString.Append("|" + utiltransfomadores.GetConteudoTag(xmlLote, "dhEmi").Substring(8, 2));

                            string conteudoTotal = utiltransfomadores.GetConteudoTag(xmlLote, "total");
                            vNF = utiltransfomadores.GetConteudoTag(conteudoTotal, "vNF");
                            txtQueryString.Append("|" + vNF);

                            digVal = string.Empty;
                            if (!string.IsNullOrEmpty(digestValue))
                            {
                                digVal = utiltransfomadores.EncodeToHexadecimal(digestValue);
                            }
                            else
                            {
                                digVal = utiltransfomadores.EncodeToHexadecimal(utiltransfomadores.GetConteudoTag(xmlLote, "DigestValue"));
                            }
                            txtQueryString.Append("|" + digVal);
                        }

                        txtQueryString.Append("|" + idTokenGov.ToString());
                    }


                    // The token is appended only to the text being hashed. It never appears in the
                    // returned URL, which carries just the resulting hash.
                    string textoStringQRCode = txtQueryString.ToString() + csc;
                    cHashQRCode = utiltransfomadores.EncodeToSHA1(textoStringQRCode);

                    // The hash is appended with the separator of each format: "&cHashQRCode=" for
                    // version 100, "|" otherwise.
                    if (utiltransfomadores.GetVersao(versaoQRCode) == 100)
                    {
                        txtQueryString.Append("&cHashQRCode=");
                    }
                    else
                    {
                        txtQueryString.Append("|");
                    }

                    txtQueryString.Append(cHashQRCode);
                }
            }
            catch (Exception ex)
            {
                // On failure, the error is raised to the caller instead of producing a URL.
                throw new TransformacaoException("Erro ao gerar danfe, erro: " + ex.ToString());
            }
            return urlDanfe + (utiltransfomadores.GetVersao(versaoQRCode) != 100 ? "p=" : "") + txtQueryString.ToString();
        }

        /// <summary>
        /// ProcInutNFe joins the sent inutNFe and the answer's retInutNFe, and both must be present
        /// and parse.
        /// </summary>
        public string TransformarXmlDistribuicaoInutilizacao(string xmlEnvioInutilizacao, string xmlRetornoInutilizacao, string versaoSchema)
        {
            try
            {
                XElement XmlRetornoTag = new XElement(ns + "ProcInutNFe", new XAttribute("versao", versaoSchema));

                XmlRetornoTag.Add(XElement.Parse(utiltransfomadores.GetConteudoTag(xmlEnvioInutilizacao, "inutNFe")));
                XmlRetornoTag.Add(XElement.Parse(utiltransfomadores.GetConteudoTag(xmlRetornoInutilizacao, "retInutNFe")));

                string returnValue = utiltransfomadores.GetXmlSemEspaco(XmlRetornoTag.ToString());

                return returnValue;
            }
            catch (Exception ex)
            {
                throw new TransformacaoException("Falha inesperada na transformação dos dados no padrão XML SEFAZ. Possível xml inválido.\n" + ex.ToString());
            }
        }

        #region Métodos Auxiliares
        /// <summary>
        /// Decides whether a contingency document (tpEmis "9") can stand in for a normal one
        /// (tpEmis "1"). It requires equal vNF and vICMS, and optionally equal items and an equal
        /// recipient; any first-step mismatch returns false without looking further.
        /// </summary>
        public bool ValidaSeXmlEhValidoParaOCancelamentoPorSubstituicao(string xmlM0020, string xmlContingencia, bool bDestinatarioCompleto, bool bValidarCPF, bool bItensOrdenados, bool bValidarItens)
        {
            bool bRetorno = false;
            string tpEmisM0020 = utiltransfomadores.GetConteudoTag(xmlM0020, "tpEmis");
            string tpEmisContingencia = utiltransfomadores.GetConteudoTag(xmlContingencia, "tpEmis");
            string total1 = utiltransfomadores.GetConteudoTag(xmlM0020, "ICMSTot");
            string total2 = utiltransfomadores.GetConteudoTag(xmlContingencia, "ICMSTot");
            string vNF1 = utiltransfomadores.GetConteudoTag(total1, "vNF");
            string vNF2 = utiltransfomadores.GetConteudoTag(total2, "vNF");
            string vICMS1 = utiltransfomadores.GetConteudoTag(total1, "vICMS");
            string vICMS2 = utiltransfomadores.GetConteudoTag(total2, "vICMS");

            if (tpEmisM0020 == "1" && tpEmisContingencia == "9" && (vNF1 == vNF2 && vICMS1 == vICMS2))
            {
                bRetorno = true;
                // Both item lists are normalized by RemoveTagOpcional, so an item that writes
                // zero-valued optional tags compares equal to one that omits them.
                IEnumerable<string> xmlM0020_det = utiltransfomadores.GetConteudoTagToList(xmlM0020, "det");
                IEnumerable<string> xmlContingencia_det = utiltransfomadores.GetConteudoTagToList(xmlContingencia, "det");
                List<string> xmlM0020_det_SemOpcionais = new List<string>();
                List<string> xmlContingencia_det_SemOpcionais = new List<string>();
                foreach (string item in xmlM0020_det)
                {
                    xmlM0020_det_SemOpcionais.Add(RemoveTagOpcional(item));
                }
                foreach (string item in xmlContingencia_det)
                {
                    xmlContingencia_det_SemOpcionais.Add(RemoveTagOpcional(item));
                }
                // A count mismatch sets false, but the item checks below can still run on it. In
                // the ordered case, the loop stops as soon as the result is false.
                if (xmlM0020_det_SemOpcionais.Count() != xmlContingencia_det_SemOpcionais.Count())
                {
                    bRetorno = false;
                }
                if (bValidarItens)
                {
                    if (bItensOrdenados)
                    {
                        // In the ordered case the items must match pairwise as normalized text,
                        // position by position.
                        for (int i = 0; bRetorno && i < xmlM0020_det_SemOpcionais.Count(); i++)
                        {
                            if (xmlM0020_det_SemOpcionais[i] != xmlContingencia_det_SemOpcionais[i])
                            {
                                bRetorno = false;
                                break;
                            }
                        }
                    }
                    else
                    {
                        // Unordered matching pairs items by six upper-cased fields, cProd, cEAN,
                        // xProd, NCM, CEST and vProd, and ignores the rest of each item.
                        List<clsProdutos> lProdutosBDCompra = new List<clsProdutos>();
                        List<clsProdutos> lProdutosBDVenda = new List<clsProdutos>();
                        clsProdutos oProdutos = null;

                        for (int i = 0; i < xmlM0020_det_SemOpcionais.Count(); i++)
                        {
                            oProdutos = new clsProdutos();

                            oProdutos.cProd = utiltransfomadores.GetConteudoTag(xmlM0020_det_SemOpcionais[i], "cProd").ToUpper();
                            oProdutos.cEAN = utiltransfomadores.GetConteudoTag(xmlM0020_det_SemOpcionais[i], "cEAN").ToUpper();
                            oProdutos.xProd = utiltransfomadores.GetConteudoTag(xmlM0020_det_SemOpcionais[i], "xProd").ToUpper();
                            oProdutos.NCM = utiltransfomadores.GetConteudoTag(xmlM0020_det_SemOpcionais[i], "NCM").ToUpper();
                            oProdutos.CEST = utiltransfomadores.GetConteudoTag(xmlM0020_det_SemOpcionais[i], "CEST").ToUpper();
                            oProdutos.vProd = utiltransfomadores.GetConteudoTag(xmlM0020_det_SemOpcionais[i], "vProd").ToUpper();

                            lProdutosBDCompra.Add(oProdutos);
                        }

                        for (int i = 0; i < xmlContingencia_det_SemOpcionais.Count(); i++)
                        {
                            oProdutos = new clsProdutos();

                            oProdutos.cProd = utiltransfomadores.GetConteudoTag(xmlContingencia_det_SemOpcionais[i], "cProd").ToUpper();
                            oProdutos.cEAN = utiltransfomadores.GetConteudoTag(xmlContingencia_det_SemOpcionais[i], "cEAN").ToUpper();
                            oProdutos.xProd = utiltransfomadores.GetConteudoTag(xmlContingencia_det_SemOpcionais[i], "xProd").ToUpper();
                            oProdutos.NCM = utiltransfomadores.GetConteudoTag(xmlContingencia_det_SemOpcionais[i], "NCM").ToUpper();
                            oProdutos.CEST = utiltransfomadores.GetConteudoTag(xmlContingencia_det_SemOpcionais[i], "CEST").ToUpper();
                            oProdutos.vProd = utiltransfomadores.GetConteudoTag(xmlContingencia_det_SemOpcionais[i], "vProd").ToUpper();

                            lProdutosBDVenda.Add(oProdutos);
                        }
                        // This flag becomes true only once the loop runs, so when either list
                        // starts empty the comparison returns false, even if both documents have
                        // no items.
                        bool bProdutosOK = false;
                        // Each pass takes the first remaining item of the first list and removes
                        // it together with one equal item of the second. A and B against B and A
                        // empties both lists and gives true. A and A against A and B leaves an A
                        // with no partner, so the second list is cleared and the result is false.
                        while (lProdutosBDCompra.Count() > 0 && lProdutosBDVenda.Count() > 0)
                        {
                            bProdutosOK = true;
                            clsProdutos oProdutosOnLine = lProdutosBDCompra.FirstOrDefault();
                            if (oProdutosOnLine.IsNullOrEmpty())
                            {
                                break;
                            }
                            clsProdutos retorno = lProdutosBDVenda.Where(f => f.cProd == oProdutosOnLine.cProd && f.cEAN == oProdutosOnLine.cEAN && f.xProd == oProdutosOnLine.xProd && f.NCM == oProdutosOnLine.NCM && f.CEST == oProdutosOnLine.CEST && f.vProd == oProdutosOnLine.vProd).FirstOrDefault();
                            if (retorno.IsNullOrEmpty())
                            {
                                lProdutosBDVenda = new List<clsProdutos>();
                                break;
                            }
                            else
                            {
                                lProdutosBDCompra.Remove(oProdutosOnLine);
                                lProdutosBDVenda.Remove(retorno);
                            }
                        }

                        // This value replaces the result of the count check. A count difference
                        // still fails here because unmatched items remain.
                        bRetorno = bProdutosOK && lProdutosBDCompra.Count() == 0 && lProdutosBDVenda.Count() == 0;
                    }
                }
                if (bRetorno && bValidarCPF)
                {
                    string xmlM0020_destinatario = "";
                    string xmlContingencia_destinatario = "";
                    // The full comparison needs identical dest text; the short form compares only
                    // the identifier and IE built by CNPJCPFDestinatario.
                    if (bDestinatarioCompleto)
                    {
                        xmlM0020_destinatario = utiltransfomadores.GetConteudoTag(xmlM0020, "dest");
                        xmlContingencia_destinatario = utiltransfomadores.GetConteudoTag(xmlContingencia, "dest");
                    }
                    else
                    {
                        xmlM0020_destinatario = this.CNPJCPFDestinatario(utiltransfomadores.GetConteudoTag(xmlM0020, "dest"));
                        xmlContingencia_destinatario = this.CNPJCPFDestinatario(utiltransfomadores.GetConteudoTag(xmlContingencia, "dest"));
                    }

                    if (xmlM0020_destinatario != xmlContingencia_destinatario)
                    {
                        bRetorno = false;
                    }
                }
            }
            return bRetorno;
        }

        /// <summary>
        /// Returns the first identifier found (CPF, then CNPJ, then idEstrangeiro) followed by the
        /// IE text. CPF "A" with IE "B" gives "AB", and a CNPJ "C" with no IE gives "C".
        /// </summary>
        private string CNPJCPFDestinatario(string xml)
        {
            string cnpjcpfdestinatario = utiltransfomadores.GetConteudoTag(xml, "CPF");
            if (cnpjcpfdestinatario.IsNullOrEmpty())
            {
                cnpjcpfdestinatario = utiltransfomadores.GetConteudoTag(xml, "CNPJ");
            }
            if (cnpjcpfdestinatario.IsNullOrEmpty())
            {
                cnpjcpfdestinatario = utiltransfomadores.GetConteudoTag(xml, "idEstrangeiro");
            }

            cnpjcpfdestinatario += utiltransfomadores.GetConteudoTag(xml, "IE");

            return cnpjcpfdestinatario;
        }

        /// <summary>
        /// Only exact text matches are removed, so the formatting matters:
        /// "&lt;pICMS&gt;0.0000&lt;/pICMS&gt;" disappears but "&lt;pICMS&gt;0.00&lt;/pICMS&gt;"
        /// stays. Null or empty input is returned as it came.
        /// </summary>
        private string RemoveTagOpcional(string xml)
        {
            if (xml.IsNullOrEmpty())
            {
                return xml;
            }
            List<string> tagsOpcionaisParaRemover = new List<string>() {
                "<pFCPSTRet>0.0000</pFCPSTRet>",
                "<pICMS>0.0000</pICMS>",
                "<pRedBC>0.0000</pRedBC>",
                "<pRedBCEfet>0.0000</pRedBCEfet>",
                "<pST>0.0000</pST>",
                "<vBC>0.00</vBC>",
                "<vBCFCPSTRet>0.00</vBCFCPSTRet>",
                "<vBCSTRet>0.00</vBCSTRet>",
                "<vFCPSTRet>0.00</vFCPSTRet>",
                "<vICMS>0.00</vICMS> ",
                "<vICMSSTRet>0.00</vICMSSTRet>",
                "<vBCEfet>0.00</vBCEfet>",
                "<pICMSEfet>0.0000</pICMSEfet>",
                "<vICMSEfet>0.00</vICMSEfet>",
            };

            foreach (var tag in tagsOpcionaisParaRemover)
            {
                xml = xml.Replace(tag, "");
            }

            // Trailing ".000" is dropped from the encerrante values, so "150.000" becomes "150"
            // and both formats compare equal.
            xml = xml.Replace(".000</vEncIni>", "</vEncIni>");
            xml = xml.Replace(".000</vEncFin>", "</vEncFin>");

            return xml;
        }

        /// <summary>
        /// Calcula o dígito verificador do código de barras da nota
        /// </summary>
        /// <param name="strText">Código de Barras com 43 caracteres</param>
        /// <returns>Dígito verificador calculado (1 caractere)</returns>
        public int DigitoModulo11(string strText)
        {
            //declaração de variáveis
            int[] weight = { 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 }; //Peso de multiplicação fixo usado da SEFAZ

            // Longer input is rejected. Shorter input is weighted with the leading weights, and a
            // non-digit character makes Convert.ToInt32 throw FormatException. Read from the
            // right, the weights run 2 to 9 and then repeat.
            if (strText.Length > 43)
            {
                throw new Exception("Erro na Chave");
            }

            int total = 0;
            int counter = 0;
            int rest;
            int digit;

            for (int i = 0; i <= strText.Length - 1; i++)
            {
                total += Convert.ToInt32(strText[i].ToString()) * weight[counter];
                counter++;
            }

            // A remainder of 0 or 1 gives digit 0; otherwise the digit is 11 minus the remainder.
            // A total of 100 leaves 1, so the digit is 0; a total of 105 leaves 6, so the digit is
            // 5.
            rest = total % 11;

            digit = 11 - rest;

            if (rest <= 1)
            {
                digit = 0;
            }

            return digit;
        }

        /// <summary>
        /// Builds the key from strings. The 2-digit state code, 2-digit year, 2-digit month,
        /// 14-character CNPJ/CPF, model, 3-digit series, 9-digit number and tpEmis give 35
        /// characters; CriaDigitoVerificador adds the 8-digit code and the check digit for 44.
        /// </summary>
        public string GetChaveNFe(string dhEmi, string serie, string nNF, string tpEmis, string Uf, string CnpjCpf)
        {
            try
            {
                // Model 55 applies only to an NFe instance; NFCe and CFe instances both produce 65
                // here.
                string modeloNota = "65";

                if (_tipoProduto == TipoProduto.NFe)
                {
                    modeloNota = "55";
                }

                System.Text.StringBuilder sbChaveNFC = new System.Text.StringBuilder();

                // The state code comes from the shared UF table indexed by the state string. dhEmi
                // characters 2–3 are the last two year digits and 5–6 the month, and the series
                // and number are zero-padded (series "1" becomes "001").
                sbChaveNFC.Append(Beltaro.MID6601.BO.Classes.Util.UF[Uf]);
                sbChaveNFC.Append(dhEmi.Substring(2, 2));
                sbChaveNFC.Append(dhEmi.Substring(5, 2));
                sbChaveNFC.Append(CnpjCpf.PadLeft(14, '0'));
                sbChaveNFC.Append(modeloNota);
                sbChaveNFC.Append(serie.PadLeft(3, '0'));
                sbChaveNFC.Append(nNF.PadLeft(9, '0'));
                sbChaveNFC.Append(tpEmis);

                this.CriaDigitoVerificador(sbChaveNFC);

                return sbChaveNFC.ToString();
            }
            catch (Exception ex)
            {
                throw new GeracaoDeChaveException("Falha inesperada na geração da chave da NFC-e.\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Same layout as the string overload, with values taken from dadosPDV and dadosEmissor.
        /// blnSAT takes priority and gives model 59, while a CFe instance called without blnSAT
        /// falls back to 65.
        /// </summary>
        public string GetChaveNFe(DadosNFCe dadosPDV, MidCadastro dadosEmissor, bool blnSAT)
        {
            try
            {
                string modeloNota = "65";

                if (blnSAT)
                {
                    modeloNota = "59";
                }
                else if (_tipoProduto == TipoProduto.NFe)
                {
                    modeloNota = "55";
                }
                else if (_tipoProduto == TipoProduto.NFCe)
                {
                    modeloNota = "65";
                }

                System.Text.StringBuilder sbChaveNFC = new System.Text.StringBuilder();

                sbChaveNFC.Append(Beltaro.MID6601.BO.Classes.Util.UF[dadosEmissor.Uf]);
                sbChaveNFC.Append(dadosPDV.dhEmi.Substring(2, 2));
                sbChaveNFC.Append(dadosPDV.dhEmi.Substring(5, 2));
                sbChaveNFC.Append(dadosEmissor.CnpjCpf.PadLeft(14, '0'));
                sbChaveNFC.Append(modeloNota);
                sbChaveNFC.Append(dadosPDV.serie.ToString().PadLeft(3, '0'));
                sbChaveNFC.Append(dadosPDV.nNF.ToString().PadLeft(9, '0'));
                sbChaveNFC.Append(dadosPDV.tpEmis.ToString());


                CriaDigitoVerificador(sbChaveNFC);

                return sbChaveNFC.ToString();
            }
            catch (Exception ex)
            {
                throw new GeracaoDeChaveException("Falha inesperada na geração da chave da NFC-e.\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Returns the label of the first field whose key position disagrees with the document
        /// data, or "" when all checks pass. Positions: 0–1 state, 2–5 year and month, 6–19 CNPJ,
        /// 20–21 model, 22–24 series, 25–33 number, 34 tpEmis, 43 check digit; the cNF at 35–42 is
        /// not checked.
        /// </summary>
        public string Valida_Chave_NFCe(DadosNFCe dadosPDV, string SiglaUF)
        {
            if (dadosPDV.chNFe.Length != 44)
            {
                return "Não possui 44 dígitos";
            }
            if (Beltaro.MID6601.BO.Classes.Util.UF[SiglaUF].ToString() != dadosPDV.chNFe.Substring(0, 2))
            {
                return "Código da UF";
            }
            if (dadosPDV.dhEmi.Substring(2, 2) != dadosPDV.chNFe.Substring(2, 2))
            {
                return "Ano de Emissão";
            }
            if (dadosPDV.dhEmi.Substring(5, 2) != dadosPDV.chNFe.Substring(4, 2))
            {
                return "Mês de Emissão";
            }
            // Unlike the key builders, the CNPJ is compared without padding, so dadosPDV.CNPJ must
            // already be 14 characters to match.
            if (dadosPDV.CNPJ != dadosPDV.chNFe.Substring(6, 14))
            {
                return "CNPJ do Emissor";
            }
            // The model must be 65, so NF-e keys are always reported as "Modelo".
            if (dadosPDV.chNFe.Substring(20, 2) != "65")
            {
                return "Modelo";
            }
            if (dadosPDV.chNFe.Substring(22, 3) != dadosPDV.serie.ToString().PadLeft(3, '0'))
            {
                return "Série";
            }
            if (dadosPDV.chNFe.Substring(25, 9) != dadosPDV.nNF.ToString().PadLeft(9, '0'))
            {
                return "Número Nota";
            }
            if (dadosPDV.chNFe.Substring(34, 1) != dadosPDV.tpEmis.ToString())
            {
                return "Tipo de Emissão";
            }
            if (this.DigitoModulo11(dadosPDV.chNFe.Substring(0,43)).ToString() != dadosPDV.chNFe.Substring(43, 1))
            {
                return "Digito";
            }
            return "";
        }

        /// <summary>
        /// Replaces the emission-type digit at position 34 with "4" for EPEC or "9" otherwise. It
        /// keeps the cNF at 35–42, drops the old check digit and appends a new one, so the input
        /// needs at least 43 characters once "NFe" is removed.
        /// </summary>
        public string GetChaveAcessoMid(string chaveNFE, bool emEpec = false)
        {
            try
            {
                if (chaveNFE.Contains("NFe"))
                    chaveNFE = chaveNFE.Replace("NFe", "");

                if (emEpec)
                    chaveNFE = chaveNFE.Substring(0, 34) + "4" + chaveNFE.Substring(35, 8);
                else
                    chaveNFE = chaveNFE.Substring(0, 34) + "9" + chaveNFE.Substring(35, 8);

                chaveNFE = chaveNFE + utiltransfomadores.DigitoModulo11(chaveNFE).ToString();
                return chaveNFE;
            }
            catch (Exception ex)
            {
                throw new GeracaoDeChaveException("Falha inesperada na geração da chave da NFC-e. Detalhes: " + ex.ToString());
            }
        }

        /// <summary>
        /// EPEC counterpart of GetChaveAcessoMid. It takes the key from the first child of the
        /// document's first node, forces tpEmis "4", recomputes the digit with this class's
        /// DigitoModulo11 and returns the key with its "NFe" prefix.
        /// </summary>
        private string AcertaChave(XmlDocument doc)
        {
            //Remove o NFe do início da tag
            string chave = doc.ChildNodes[0].ChildNodes[0].Attributes["Id"].Value.Replace("NFe", "");

            //Remove o último digito (DV) da Chave
            string sRetornoChave = chave.Substring(0, 34);

            //Gera Novo DV
            StringBuilder cDV = new StringBuilder();
            cDV.Append(sRetornoChave);
            cDV.Append("4");
            string cDV1 = chave.Substring(35, 8);
            cDV.Append(cDV1);

            int Dv_EPEC = DigitoModulo11(cDV.ToString());
            cDV.Append(Dv_EPEC);

            StringBuilder sb = new StringBuilder();
            sb.Append("NFe");
            sb.Append(cDV.ToString());
            return sb.ToString();
        }

        /// <summary>
        /// Appends the random 8-digit cNF and then the check digit computed over everything in the
        /// builder, so callers must pass exactly the first 35 key characters. GetInt32's upper
        /// bound is exclusive, giving 0 to 99999998, and 4567 is padded to "00004567".
        /// </summary>
        private void CriaDigitoVerificador(StringBuilder sb)
        {
            int numAleatorioNFC = RandomNumberGenerator.GetInt32(0, 99999999);

            sb.Append(numAleatorioNFC.ToString().PadLeft(8, '0'));
            sb.Append(utiltransfomadores.DigitoModulo11(sb.ToString()));

        }

        #endregion
    }
}
