/*
 * Sends NFC-e XML messages either to SEFAZ web services or to a Beltaro simulator, and returns the
 * raw XML reply as a string. Most operations pick a client the same way. The simulator is used
 * when UsaSimulacao is set, in most operations only with schema "4.00". Otherwise schema "4.00"
 * gets separate clients for MS, SP and every other state, PR with "3.10" gets its own client, and
 * everything else uses a client that carries a header. Every call creates its client through
 * CriaServicoConfigurado, often calls SetTimeout and, for the header-based clients, builds a
 * header with CriaCabecalhoServico. It then hands the service method, the payload and idNota to
 * ExecutaFuncaoESalvaLog. Branches differ on a null reply: some return null and others throw
 * SefazException.
 */
using Beltaro.MID6600.BO.Common;
using Beltaro.MID6600.BO.Comunicacao.Simulacao.Beltaro.NFeAutorizacao4;
using Beltaro.MID6600.BO.Comunicacao.Simulacao.Beltaro.NFeConsulta4;
using Beltaro.MID6600.BO.Comunicacao.Simulacao.Beltaro.NFeInutilizacao4;
using Beltaro.MID6600.BO.Comunicacao.Simulacao.Beltaro.NFeRecepcaoEvento4;
using Beltaro.MID6600.BO.Comunicacao.Simulacao.Beltaro.NFeRetAutorizacao4;
using Beltaro.MID6601.BO;
using Beltaro.MID6601.BO.MidServidorDS;
using Beltaro.MID6601.BO.VisoesNFCeDS;
using System;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Linq;
using NFeRetAutorizacao4 = Beltaro.MID6600.BO.Comunicacao.Comunicacao.SEFAZ.NFCe.NFeRetAutorizacao4;
using nferetautorizacao4_400_SP = Beltaro.MID6600.BO.Comunicacao.Comunicacao.SEFAZ.NFCe.nferetautorizacao4_400_SP;
using NFeRetAutorizacao4_400 = Beltaro.MID6600.BO.Comunicacao.Comunicacao.SEFAZ.NFCe.NFeRetAutorizacao4_400;
using NFeRetAutorizacao3 = Beltaro.MID6600.BO.Comunicacao.Comunicacao.SEFAZ.NFeRetAutorizacao3;
using nfeRetAutorizacaoLote = Beltaro.MID6600.BO.Comunicacao.Comunicacao.SEFAZ.nfeRetAutorizacaoLote;
using NFeConsultaProtocolo4 = Beltaro.MID6600.BO.Comunicacao.Comunicacao.SEFAZ.NFCe.NFeConsultaProtocolo4;
using nfeconsultaprotocolo4_400_SP = Beltaro.MID6600.BO.Comunicacao.Comunicacao.SEFAZ.NFCe.nfeconsultaprotocolo4_400_SP;
using NfeConsulta4_400 = Beltaro.MID6600.BO.Comunicacao.Comunicacao.SEFAZ.NFCe.NfeConsulta4_400;
using NFeConsulta3_PR = Beltaro.MID6600.BO.Comunicacao.Comunicacao.SEFAZ.NFeConsulta3_PR;
using nfeConsulta = Beltaro.MID6600.BO.Comunicacao.Comunicacao.SEFAZ.nfeConsulta;
using NFeAutorizacao4 = Beltaro.MID6600.BO.Comunicacao.Comunicacao.SEFAZ.NFCe.NFeAutorizacao4;
using nfeautorizacao4_400_SP = Beltaro.MID6600.BO.Comunicacao.Comunicacao.SEFAZ.NFCe.nfeautorizacao4_400_SP;
using NFeAutorizacao4_400 = Beltaro.MID6600.BO.Comunicacao.Comunicacao.SEFAZ.NFCe.NFeAutorizacao4_400;
using NFeAutorizacao3 = Beltaro.MID6600.BO.Comunicacao.Comunicacao.SEFAZ.NFeAutorizacao3;
using nfeAutorizacaoLote = Beltaro.MID6600.BO.Comunicacao.Comunicacao.SEFAZ.nfeAutorizacaoLote;
using NFeRecepcaoEvento4 = Beltaro.MID6600.BO.Comunicacao.Comunicacao.SEFAZ.NFCe.NFeRecepcaoEvento4;
using nferecepcaoevento4_400_SP = Beltaro.MID6600.BO.Comunicacao.Comunicacao.SEFAZ.NFCe.nferecepcaoevento4_400_SP;
using recepcaoevento4_400 = Beltaro.MID6600.BO.Comunicacao.Comunicacao.SEFAZ.NFCe.recepcaoevento4_400;
using nfeEnvioEvento = Beltaro.MID6600.BO.Comunicacao.Comunicacao.SEFAZ.nfeEnvioEvento;
using NFeInutilizacao4 = Beltaro.MID6600.BO.Comunicacao.Comunicacao.SEFAZ.NFCe.NFeInutilizacao4;
using nfeinutilizacao4_400_SP = Beltaro.MID6600.BO.Comunicacao.Comunicacao.SEFAZ.NFCe.nfeinutilizacao4_400_SP;
using nfeinutilizacao4_400 = Beltaro.MID6600.BO.Comunicacao.Comunicacao.SEFAZ.NFCe.nfeinutilizacao4_400;
using NFeInutilizacao3_PR = Beltaro.MID6600.BO.Comunicacao.Comunicacao.SEFAZ.NFeInutilizacao3_PR;
using nfeInutilizacao = Beltaro.MID6600.BO.Comunicacao.Comunicacao.SEFAZ.nfeInutilizacao;

namespace Beltaro.MID6600.BO.Comunicacao
{
    /// <summary>
    /// Implements plain and compressed authorization, batch-result and status queries,
    /// cancellation, inutilização and event sending for NFC-e on top of AbstractServicoGoverno. It
    /// reads UsaSimulacao, VersaoSchema, _versaoSchema and _siglauf but never sets them.
    /// </summary>
    public class ServicoNFCe : AbstractServicoGoverno, IAutorizavel, IEnviavelCompactado, IConsultavel, ICancelavel, IInutilizavel, INotificavel
    {
        /// <summary>
        /// Passes every argument unchanged to the base constructor and adds no state of its own.
        /// </summary>
        public ServicoNFCe(string url, MidServico clsServico, string siglauf, X509Certificate2 certificado, MidServidor clsServidor) : base(url, clsServico, siglauf, certificado, clsServidor)
        {
        }

        /// <summary>
        /// Asks for the processing result of a submitted batch through the nfeRetAutorizacao and
        /// nfeRetAutorizacaoLote operations and returns the reply's OuterXml. A null reply from any
        /// branch ends in SefazException, never a null return. Example: with UsaSimulacao false,
        /// VersaoSchema "4.00" and _siglauf "RS", the request goes to
        /// NFeRetAutorizacao4_400.NfeRetAutorizacao4.
        /// </summary>
        public string ConsultaProtocolo(string xml, int idNota)
        {
            // Stays null until a branch assigns the service reply, and the check before returning
            // relies on that starting value.
            XmlNode retorno = null;

            // The simulator is used only when UsaSimulacao is set and the schema is "4.00". With
            // UsaSimulacao set and any other version, the SEFAZ branches below run instead.
            if (UsaSimulacao && VersaoSchema.Equals("4.00"))
            {
                // The new client is passed to CriaServicoConfigurado and the result is cast back
                // to the same type. The using block disposes it once the call returns or throws.
                using (var ws = (Simulacao.Beltaro.NFeRetAutorizacao4.NFeRetAutorizacao4)CriaServicoConfigurado(new Simulacao.Beltaro.NFeRetAutorizacao4.NFeRetAutorizacao4()))
                {
                    try
                    {
                        // SetTimeout sits inside the try, so a failure there is also reported as a
                        // SefazException.
                        SetTimeout(ws);
                        // ToXml turns the string into an XmlDocument. ExecutaFuncaoESalvaLog
                        // receives the service method, that document and idNota, and its XmlNode
                        // result becomes retorno.
                        retorno = this.ExecutaFuncaoESalvaLog<XmlNode, XmlDocument>(ws.nfeRetAutorizacaoLote, xml.ToXml(), idNota);
                    }
                    catch (Exception ex)
                    {
                        // Concatenating ex calls its ToString, so the message carries the caught
                        // exception's type, message and stack trace as text; only a string reaches
                        // the SefazException constructor.
                        throw new SefazException("Falha no envio de Consulta da Autorização para o Simulador Beltaro.\n" + ex);
                    }
                }
            }
            else
            {
                // Schema "4.00" dispatches on the state code by exact, case-sensitive matches for
                // "MS" and "SP", then uses one shared client for every other state.
                if (VersaoSchema.Equals("4.00"))
                {
                    // The MS client takes and returns typed message wrappers rather than bare XML.
                    // The document root is boxed into nfeDadosMsg.Any, and the first node of the
                    // reply's Any is unwrapped.
                    if (this._siglauf == "MS")
                    {
                        using (var ws = (NFeRetAutorizacao4.NFeRetAutorizacao4)CriaServicoConfigurado(new NFeRetAutorizacao4.NFeRetAutorizacao4()))
                        {
                            SetTimeout(ws);

                            try
                            {
                                var dados = new NFeRetAutorizacao4.nfeDadosMsg();

                                // Only DocumentElement is sent, so nodes outside the root element
                                // of the parsed document, such as the XML declaration, are not
                                // part of the request.
                                dados.Any = new[] { xml.ToXml().DocumentElement};

                                var param = dados;
                                var saida = new NFeRetAutorizacao4.nfeResultMsg();
                                saida = this.ExecutaFuncaoESalvaLog<NFeRetAutorizacao4.nfeResultMsg, NFeRetAutorizacao4.nfeDadosMsg>(ws.nfeRetAutorizacaoLote, param, idNota);

                                // If the reply's Any is null or empty, the indexing throws inside
                                // the try and comes out as SefazException. A null first element
                                // falls through to the explicit null check below.
                                retorno = saida.Any[0];
                            }
                            catch (Exception ex)
                            {
                                throw new SefazException("Falha no envio de RetAutorização para a SEFAZ.\n" + ex);
                            }


                            // Thrown outside the try, so this message is not wrapped in the
                            // generic failure text.
                            if (retorno == null)
                                throw new SefazException("Falha no envio de RetAutorização para a SEFAZ: Retorno nulo.");
                        }
                    }
                    else if (this._siglauf == "SP")
                    {
                        // SP has its own 4.00 client class but, unlike MS, exchanges plain
                        // XmlDocument and XmlNode values.
                        using (var ws = (nferetautorizacao4_400_SP.NfeRetAutorizacao4)CriaServicoConfigurado(new nferetautorizacao4_400_SP.NfeRetAutorizacao4()))
                        {
                            try
                            {
                                SetTimeout(ws);

                                retorno = this.ExecutaFuncaoESalvaLog<XmlNode, XmlDocument>(ws.nfeRetAutorizacaoLote, xml.ToXml(), idNota);
                            }
                            catch (Exception ex)
                            {
                                throw new SefazException("Falha no envio de Consulta da Autorização para a SEFAZ.\n" + ex);
                            }

                            if (retorno == null)
                                throw new SefazException("Falha no envio de RetAutorização para a SEFAZ: Retorno nulo.");
                        }
                    }
                    else
                    {
                        // Every 4.00 state other than MS and SP, including PR, uses this client.
                        using (var ws = (NFeRetAutorizacao4_400.NfeRetAutorizacao4)CriaServicoConfigurado(new NFeRetAutorizacao4_400.NfeRetAutorizacao4()))
                        {
                            try
                            {
                                SetTimeout(ws);

                                retorno = this.ExecutaFuncaoESalvaLog<XmlNode, XmlDocument>(ws.nfeRetAutorizacaoLote, xml.ToXml(), idNota);
                            }
                            catch (Exception ex)
                            {
                                throw new SefazException("Falha no envio de Consulta da Autorização para a SEFAZ.\n" + ex);
                            }

                            if (retorno == null)
                                throw new SefazException("Falha no envio de RetAutorização para a SEFAZ: Retorno nulo.");
                        }
                    }
                }
                else if (this._siglauf == "PR" && VersaoSchema.Equals("3.10"))
                {
                    // PR 3.10 batch-result client: timeout, then header, then the call.
                    using (var ws = (NFeRetAutorizacao3.NfeRetAutorizacao3)CriaServicoConfigurado(new NFeRetAutorizacao3.NfeRetAutorizacao3()))
                    {
                        SetTimeout(ws);

                        // CriaCabecalhoServico fills a new header object using _versaoSchema. It
                        // is assigned to nfeCabecMsgValue before the call so it goes with the
                        // request on this client instance. It sits outside the try, so its
                        // failures are not wrapped.
                        ws.nfeCabecMsgValue = (NFeRetAutorizacao3.nfeCabecMsg)CriaCabecalhoServico(new NFeRetAutorizacao3.nfeCabecMsg(), _versaoSchema);

                        try
                        {
                            retorno = this.ExecutaFuncaoESalvaLog<XmlNode, XmlDocument>(ws.nfeRetAutorizacao, xml.ToXml(), idNota);
                        }
                        catch (Exception ex)
                        {
                            throw new SefazException("Falha no envio de Consulta da Autorização para a SEFAZ.\n" + ex);
                        }
                    }
                }
                else
                {
                    // Fallback for every non-4.00 combination other than PR with 3.10, using the
                    // batch-result client with a header.
                    using (var ws = (nfeRetAutorizacaoLote.NfeRetAutorizacao)CriaServicoConfigurado(new nfeRetAutorizacaoLote.NfeRetAutorizacao()))
                    {
                        SetTimeout(ws);

                        ws.nfeCabecMsgValue = (nfeRetAutorizacaoLote.nfeCabecMsg)CriaCabecalhoServico(new nfeRetAutorizacaoLote.nfeCabecMsg(), _versaoSchema);

                        try
                        {
                            retorno = this.ExecutaFuncaoESalvaLog<XmlNode, XmlDocument>(ws.nfeRetAutorizacaoLote, xml.ToXml(), idNota);
                        }
                        catch (Exception ex)
                        {
                            throw new SefazException("Falha no envio de Consulta da Autorização para a SEFAZ.\n" + ex);
                        }
                    }
                }
            }

            // Covers the simulator, PR 3.10 and fallback branches, which have no null check of
            // their own. The 4.00 branches have already thrown with their own message by this
            // point.
            if (retorno == null)
                throw new SefazException("Falha no envio de Consulta da Autorização para a SEFAZ: Retorno nulo.");

            // OuterXml returns the reply node, including its own tag, as a string for the caller
            // to parse.
            return retorno.OuterXml;
        }

        /// <summary>
        /// Queries a note's current status through the nfeConsultaNF family of operations and
        /// returns the reply's OuterXml. Only the MS branch calls SetTimeout. The simulator, PR
        /// 3.10 and fallback branches have no try, so exceptions reach the caller unwrapped, and
        /// they return null on a null reply. The 4.00 MS, SP and other-state branches throw
        /// SefazException instead, so callers must handle both outcomes.
        /// </summary>
        public string ConsultaSituacao(string xml, int idNota)
        {
            XmlNode retorno = null;

            if (UsaSimulacao && VersaoSchema.Equals("4.00"))
            {
                using (var ws = (Simulacao.Beltaro.NFeConsulta4.NFeConsulta4)CriaServicoConfigurado(new Simulacao.Beltaro.NFeConsulta4.NFeConsulta4()))
                {
                    // No try here, so any exception from the simulator call reaches the caller as
                    // it was thrown.
                    retorno = this.ExecutaFuncaoESalvaLog<XmlNode, XmlDocument>(ws.nfeConsultaNF4, xml.ToXml(), idNota);

                    // A null reply returns null instead of throwing, and returning here also
                    // avoids reading OuterXml on null at the end.
                    if (retorno == null)
                        return null;
                }
            }
            else
            {
                if (VersaoSchema.Equals("4.00"))
                {
                    if (this._siglauf == "MS")
                    {
                        using (var ws = (NFeConsultaProtocolo4.NFeConsultaProtocolo4)CriaServicoConfigurado(new NFeConsultaProtocolo4.NFeConsultaProtocolo4()))
                        {
                            SetTimeout(ws);

                            try
                            {
                                // For this client the request wrapper is of type nfeResultMsg and
                                // the reply of type nfeResultMsg1, matching the generic arguments
                                // below.
                                var dados = new NFeConsultaProtocolo4.nfeResultMsg();

                                dados.Any = new[] { xml.ToXml().DocumentElement };

                                var param = dados;
                                var saida = new NFeConsultaProtocolo4.nfeResultMsg1();
                                saida = this.ExecutaFuncaoESalvaLog<NFeConsultaProtocolo4.nfeResultMsg1, NFeConsultaProtocolo4.nfeResultMsg>(ws.nfeConsultaNF, param, idNota);

                                // Any[0] unwraps the first node of the reply. A null or empty Any
                                // throws inside the try and is rethrown as SefazException.
                                retorno = saida.Any[0];
                            }
                            catch (Exception ex)
                            {
                                throw new SefazException("Falha no envio de ConsultaSituacao para a SEFAZ.\n" + ex);
                            }


                            if (retorno == null)
                                throw new SefazException("Falha no envio de ConsultaSituacao para a SEFAZ: Retorno nulo.");
                        }
                    }
                    else if (this._siglauf == "SP")
                    {
                        // The SP and other-state 4.00 status clients get no SetTimeout call, so
                        // they keep whatever timeout they have after CriaServicoConfigurado.
                        using (var ws = (nfeconsultaprotocolo4_400_SP.NfeConsultaProtocolo4)CriaServicoConfigurado(new nfeconsultaprotocolo4_400_SP.NfeConsultaProtocolo4()))
                        {
                            try
                            {
                                retorno = this.ExecutaFuncaoESalvaLog<XmlNode, XmlDocument>(ws.nfeConsultaNF, xml.ToXml(), idNota);
                            }
                            catch (Exception ex)
                            {
                                throw new SefazException("Falha no envio de ConsultaSituacao para a SEFAZ.\n" + ex);
                            }

                            if (retorno == null)
                                throw new SefazException("Falha no envio de ConsultaSituacao para a SEFAZ: Retorno nulo.");
                        }
                    }
                    else
                    {
                        using (var ws = (NfeConsulta4_400.NfeConsulta4)CriaServicoConfigurado(new NfeConsulta4_400.NfeConsulta4()))
                        {
                            try
                            {
                                retorno = this.ExecutaFuncaoESalvaLog<XmlNode, XmlDocument>(ws.nfeConsultaNF, xml.ToXml(), idNota);
                            }
                            catch (Exception ex)
                            {
                                throw new SefazException("Falha no envio de ConsultaSituacao para a SEFAZ.\n" + ex);
                            }

                            if (retorno == null)
                                throw new SefazException("Falha no envio de ConsultaSituacao para a SEFAZ: Retorno nulo.");
                        }
                    }
                }
                else if (this._siglauf == "PR" && VersaoSchema.Equals("3.10"))
                {
                    // PR 3.10 status query: only the header is set, with no timeout call and no
                    // exception wrapping.
                    using (var ws = (NFeConsulta3_PR.NfeConsulta3)CriaServicoConfigurado(new NFeConsulta3_PR.NfeConsulta3()))
                    {
                        ws.nfeCabecMsgValue = (NFeConsulta3_PR.nfeCabecMsg)CriaCabecalhoServico(new NFeConsulta3_PR.nfeCabecMsg(), _versaoSchema);

                        retorno = this.ExecutaFuncaoESalvaLog<XmlNode, XmlDocument>(ws.nfeConsultaNF, xml.ToXml(), idNota);

                        if (retorno == null)
                            return null;
                    }
                }
                else
                {
                    // Fallback for any other version or state, using the NfeConsulta2 client and
                    // its nfeConsultaNF2 operation.
                    using (var ws = (nfeConsulta.NfeConsulta2)CriaServicoConfigurado(new nfeConsulta.NfeConsulta2()))
                    {
                        ws.nfeCabecMsgValue = (nfeConsulta.nfeCabecMsg)CriaCabecalhoServico(new nfeConsulta.nfeCabecMsg(), _versaoSchema);

                        retorno = this.ExecutaFuncaoESalvaLog<XmlNode, XmlDocument>(ws.nfeConsultaNF2, xml.ToXml(), idNota);

                        if (retorno == null)
                            return null;
                    }
                }
            }

            // Every path that reaches here has a non-null retorno, because the null-returning
            // branches exit early and the others throw.
            return retorno.OuterXml;
        }

        /// <summary>
        /// Submits an authorization batch through the nfeAutorizacaoLote operation of the routed
        /// client and returns the reply's OuterXml. Every branch throws SefazException on failure
        /// or on a null reply. Most branches skip SetTimeout when the text contains
        /// "&lt;dhCont&gt;", but the MS branch always calls it. Example: a batch containing
        /// "&lt;dhCont&gt;" routed to SP 4.00 skips SetTimeout, while the same batch routed to MS
        /// still gets it.
        /// </summary>
        public string Autoriza(string xml, int idNota)
        {
            XmlNode retorno = null;

            if (UsaSimulacao && VersaoSchema.Equals("4.00"))
            {
                using (var ws = (Simulacao.Beltaro.NFeAutorizacao4.NFeAutorizacao4)CriaServicoConfigurado(new Simulacao.Beltaro.NFeAutorizacao4.NFeAutorizacao4()))
                {
                    // Contains is an ordinal substring test on the raw text, so only that exact
                    // opening tag triggers the skip. A prefixed tag or one with attributes, such
                    // as "<dhCont xmlns=...>", would not match.
                    if (!xml.Contains("<dhCont>"))
                        SetTimeout(ws);

                    try
                    {
                        retorno = this.ExecutaFuncaoESalvaLog<XmlNode, XmlDocument>(ws.nfeAutorizacaoLote, xml.ToXml(), idNota);
                    }
                    catch (Exception ex)
                    {
                        throw new SefazException("Falha no envio de Autorização para o Simulador Beltaro.\n" + ex);
                    }

                    if (retorno == null)
                        throw new SefazException("Falha no envio de Autorização para o Simulador Beltaro: Retorno nulo.");
                }
            }
            else
            {
                if (VersaoSchema.Equals("4.00"))
                {
                    if (this._siglauf == "MS")
                    {
                        // The MS client always gets SetTimeout, whether or not the text contains
                        // "<dhCont>".
                        using (var ws = (NFeAutorizacao4.NFeAutorizacao4)CriaServicoConfigurado(new NFeAutorizacao4.NFeAutorizacao4()))
                        {
                            SetTimeout(ws);

                            try
                            {
                                // As in the other MS branches, the request goes in a typed wrapper
                                // whose Any holds the parsed root element. Here the wrapper type
                                // is nfeResultMsg and the reply type is nfeResultMsg1.
                                var dados = new NFeAutorizacao4.nfeResultMsg();

                                dados.Any = new[] { xml.ToXml().DocumentElement };

                                var param = dados;
                                var saida = new NFeAutorizacao4.nfeResultMsg1();
                                saida = this.ExecutaFuncaoESalvaLog<NFeAutorizacao4.nfeResultMsg1, NFeAutorizacao4.nfeResultMsg>(ws.nfeAutorizacaoLote, param, idNota);

                                retorno = saida.Any[0];
                            }
                            catch (Exception ex)
                            {
                                throw new SefazException("Falha no envio de Autorização para a SEFAZ.\n" + ex);
                            }


                            if (retorno == null)
                                throw new SefazException("Falha no envio de Autorização para a SEFAZ: Retorno nulo.");
                        }
                    }
                    else if (this._siglauf == "SP")
                    {
                        // The SP and other-state 4.00 clients send the XmlDocument directly, so
                        // nothing is wrapped or unwrapped.
                        using (var ws = (nfeautorizacao4_400_SP.NfeAutorizacao4)CriaServicoConfigurado(new nfeautorizacao4_400_SP.NfeAutorizacao4()))
                        {
                            if (!xml.Contains("<dhCont>"))
                                SetTimeout(ws);

                            try
                            {
                                retorno = this.ExecutaFuncaoESalvaLog<XmlNode, XmlDocument>(ws.nfeAutorizacaoLote, xml.ToXml(), idNota);
                            }
                            catch (Exception ex)
                            {
                                throw new SefazException("Falha no envio de Autorização para a SEFAZ.\n" + ex);
                            }

                            if (retorno == null)
                                throw new SefazException("Falha no envio de Autorização para a SEFAZ: Retorno nulo.");
                        }
                    }
                    else
                    {
                        using (var ws = (NFeAutorizacao4_400.NfeAutorizacao4)CriaServicoConfigurado(new NFeAutorizacao4_400.NfeAutorizacao4()))
                        {
                            if (!xml.Contains("<dhCont>"))
                                SetTimeout(ws);

                            try
                            {
                                retorno = this.ExecutaFuncaoESalvaLog<XmlNode, XmlDocument>(ws.nfeAutorizacaoLote, xml.ToXml(), idNota);
                            }
                            catch (Exception ex)
                            {
                                throw new SefazException("Falha no envio de Autorização para a SEFAZ.\n" + ex);
                            }

                            if (retorno == null)
                                throw new SefazException("Falha no envio de Autorização para a SEFAZ: Retorno nulo.");
                        }
                    }
                }
                else if (this._siglauf == "PR" && VersaoSchema.Equals("3.10"))
                { 
                    using (var ws = (NFeAutorizacao3.NfeAutorizacao3)CriaServicoConfigurado(new NFeAutorizacao3.NfeAutorizacao3()))
                    {
                        if (!xml.Contains("<dhCont>"))
                            SetTimeout(ws);

                        // The header is set after the optional timeout and before the call, and
                        // both apply to the same client instance.
                        ws.nfeCabecMsgValue = (NFeAutorizacao3.nfeCabecMsg)CriaCabecalhoServico(new NFeAutorizacao3.nfeCabecMsg(), _versaoSchema);

                        try
                        {
                            retorno = this.ExecutaFuncaoESalvaLog<XmlNode, XmlDocument>(ws.nfeAutorizacaoLote, xml.ToXml(), idNota);
                        }
                        catch (Exception ex)
                        {
                            throw new SefazException("Falha no envio de Autorização para a SEFAZ.\n" + ex);
                        }

                        if (retorno == null)
                            throw new SefazException("Falha no envio de Autorização para a SEFAZ: Retorno nulo.");
                    }
                }
                else
                {

                    // Fallback client for other versions and states, with a header and the same
                    // "<dhCont>" timeout rule.
                    using (var ws = (nfeAutorizacaoLote.NfeAutorizacao)CriaServicoConfigurado(new nfeAutorizacaoLote.NfeAutorizacao()))
                    {
                        if (!xml.Contains("<dhCont>"))
                            SetTimeout(ws);

                        ws.nfeCabecMsgValue = (nfeAutorizacaoLote.nfeCabecMsg)CriaCabecalhoServico(new nfeAutorizacaoLote.nfeCabecMsg(), _versaoSchema);

                        try
                        {
                            retorno = this.ExecutaFuncaoESalvaLog<XmlNode, XmlDocument>(ws.nfeAutorizacaoLote, xml.ToXml(), idNota);
                        }
                        catch (Exception ex)
                        {
                            throw new SefazException("Falha no envio de Autorização para a SEFAZ.\n" + ex);
                        }

                        if (retorno == null)
                            throw new SefazException("Falha no envio de Autorização para a SEFAZ: Retorno nulo.");
                    }
                }
            }

            // Reached only with a non-null retorno, since each branch throws on null.
            return retorno.OuterXml;
        }

        /// <summary>
        /// Sends the authorization batch compressed. Outside the simulator, conteudo is reparsed
        /// without formatting whitespace, compressed by UtilComunicacao.EncodeToZIP and sent to a
        /// ZIP variant of the authorization operation. The simulator branch sends the uncompressed
        /// XML to the plain nfeAutorizacaoLote operation instead. All branches wrap failures and
        /// null replies in SefazException. They apply Autoriza's "&lt;dhCont&gt;" timeout rule,
        /// except MS, which always sets the timeout.
        /// </summary>
        public string EnviaCompactado(string conteudo, int idNota)
        {
            // Created on each call and used only by the non-simulator branches for compression.
            var util = new UtilComunicacao();
            XmlNode retorno = null;

            if (UsaSimulacao && VersaoSchema.Equals("4.00"))
            {
                using (var ws = (Simulacao.Beltaro.NFeAutorizacao4.NFeAutorizacao4)CriaServicoConfigurado(new Simulacao.Beltaro.NFeAutorizacao4.NFeAutorizacao4()))
                {
                    if (!conteudo.Contains("<dhCont>"))
                        SetTimeout(ws);

                    try
                    {
                        // conteudo goes through ToXml uncompressed here, using the same simulator
                        // client as Autoriza.
                        retorno = this.ExecutaFuncaoESalvaLog<XmlNode, XmlDocument>(ws.nfeAutorizacaoLote, conteudo.ToXml(), idNota);
                    }
                    catch (Exception ex)
                    {
                        throw new SefazException(string.Format("Falha no envio de Autorização Compactada para a SEFAZ. Detalhes: {0}", ex));
                    }

                    if (retorno == null)
                        throw new SefazException(string.Format("Falha no envio de Autorização Compactada para a SEFAZ, retorno nulo."));
                }
            }
            else
            {
                if (VersaoSchema.Equals("4.00"))
                {
                    if (this._siglauf == "MS")
                    {
                        using (var ws = (NFeAutorizacao4.NFeAutorizacao4)CriaServicoConfigurado(new NFeAutorizacao4.NFeAutorizacao4()))
                        {
                            SetTimeout(ws);

                            try
                            {
                                // XElement.Parse followed by ToString with DisableFormatting
                                // reserializes the root element without indentation, so whitespace
                                // between elements is dropped before compression. Example: "<a>\n
                                // <b>1</b>\n</a>" becomes "<a><b>1</b></a>". Malformed input fails
                                // here, inside the try, and comes out as SefazException.
                                conteudo = System.Xml.Linq.XElement.Parse(conteudo).ToString(System.Xml.Linq.SaveOptions.DisableFormatting);
                                // The string returned by EncodeToZIP is the payload
                                // ExecutaFuncaoESalvaLog receives, which is why its payload type
                                // argument is string.
                                var compactado = util.EncodeToZIP(conteudo);
                                var saida = new NFeAutorizacao4.nfeResultMsg1();
                                // MS uses the nfeAutorizacaoLoteZIP operation with a typed reply
                                // whose first Any node becomes retorno. The other clients use
                                // nfeAutorizacaoLoteZip and return an XmlNode directly.
                                saida = this.ExecutaFuncaoESalvaLog<NFeAutorizacao4.nfeResultMsg1, string>(ws.nfeAutorizacaoLoteZIP, compactado, idNota);

                                retorno = saida.Any[0];
                            }
                            catch (Exception ex)
                            {
                                throw new SefazException("Falha no envio de Autorização Compactado para a SEFAZ.\n" + ex);
                            }


                            if (retorno == null)
                                throw new SefazException("Falha no envio de Autorização Compactado para a SEFAZ: Retorno nulo.");
                        }
                    }
                    else if (this._siglauf == "SP")
                    {
                        using (var ws = (nfeautorizacao4_400_SP.NfeAutorizacao4)CriaServicoConfigurado(new nfeautorizacao4_400_SP.NfeAutorizacao4()))
                        {
                            // The "<dhCont>" test runs on the original text, before it is
                            // reformatted.
                            if (!conteudo.Contains("<dhCont>"))
                                SetTimeout(ws);

                            try
                            {
                                // Same reformat-then-compress sequence as the MS branch; only the
                                // operation name and the reply type differ.
                                conteudo = System.Xml.Linq.XElement.Parse(conteudo).ToString(System.Xml.Linq.SaveOptions.DisableFormatting);
                                var compactado = util.EncodeToZIP(conteudo);
                                retorno = this.ExecutaFuncaoESalvaLog<XmlNode, string>(ws.
                                    nfeAutorizacaoLoteZip, compactado, idNota);
                            }
                            catch (Exception ex)
                            {
                                throw new SefazException(string.Format("Falha no envio de Autorização Compactada para a SEFAZ. Detalhes: {0}", ex));
                            }

                            if (retorno == null)
                                throw new SefazException(string.Format("Falha no envio de Autorização Compactada para a SEFAZ, retorno nulo."));
                        }
                    }
                    else
                    {
                        using (var ws = (NFeAutorizacao4_400.NfeAutorizacao4)CriaServicoConfigurado(new NFeAutorizacao4_400.NfeAutorizacao4()))
                        {
                            if (!conteudo.Contains("<dhCont>"))
                                SetTimeout(ws);

                            try
                            {
                                conteudo = System.Xml.Linq.XElement.Parse(conteudo).ToString(System.Xml.Linq.SaveOptions.DisableFormatting);
                                var compactado = util.EncodeToZIP(conteudo);
                                retorno = this.ExecutaFuncaoESalvaLog<XmlNode, string>(ws.
                                    nfeAutorizacaoLoteZip, compactado, idNota);
                            }
                            catch (Exception ex)
                            {
                                throw new SefazException(string.Format("Falha no envio de Autorização Compactada para a SEFAZ. Detalhes: {0}", ex));
                            }

                            if (retorno == null)
                                throw new SefazException(string.Format("Falha no envio de Autorização Compactada para a SEFAZ, retorno nulo."));
                        }
                    }
                }
                else if (this._siglauf == "PR" && VersaoSchema.Equals("3.10"))
                {
                    using (var ws = (NFeAutorizacao3.NfeAutorizacao3)CriaServicoConfigurado(new NFeAutorizacao3.NfeAutorizacao3()))
                    {
                        if (!conteudo.Contains("<dhCont>"))
                            SetTimeout(ws);

                        // The header is created before the compressed payload is built and outside
                        // the try, so failures in header creation are not wrapped.
                        ws.nfeCabecMsgValue = (NFeAutorizacao3.nfeCabecMsg)CriaCabecalhoServico(new NFeAutorizacao3.nfeCabecMsg(), _versaoSchema);

                        try
                        {
                            conteudo = System.Xml.Linq.XElement.Parse(conteudo).ToString(System.Xml.Linq.SaveOptions.DisableFormatting);
                            var compactado = util.EncodeToZIP(conteudo);
                            retorno = this.ExecutaFuncaoESalvaLog<XmlNode, string>(ws.
                                nfeAutorizacaoLoteZip, compactado, idNota);
                        }
                        catch (Exception ex)
                        {
                            throw new SefazException(string.Format("Falha no envio de Autorização Compactada para a SEFAZ. Detalhes: {0}", ex));
                        }

                        if (retorno == null)
                            throw new SefazException(string.Format("Falha no envio de Autorização Compactada para a SEFAZ, retorno nulo."));
                    }
                }
                else
                {
                    // Fallback for other versions and states; even here the payload is compressed
                    // and sent through nfeAutorizacaoLoteZip.
                    using (var ws = (nfeAutorizacaoLote.NfeAutorizacao)CriaServicoConfigurado(new nfeAutorizacaoLote.NfeAutorizacao()))
                    {
                        if (!conteudo.Contains("<dhCont>"))
                            SetTimeout(ws);

                        ws.nfeCabecMsgValue = (nfeAutorizacaoLote.nfeCabecMsg)CriaCabecalhoServico(new nfeAutorizacaoLote.nfeCabecMsg(), _versaoSchema);

                        try
                        {
                            conteudo = System.Xml.Linq.XElement.Parse(conteudo).ToString(System.Xml.Linq.SaveOptions.DisableFormatting);
                            var compactado = util.EncodeToZIP(conteudo);
                            retorno = this.ExecutaFuncaoESalvaLog<XmlNode, string>(ws.
                                nfeAutorizacaoLoteZip, compactado, idNota);
                        }
                        catch (Exception ex)
                        {
                            throw new SefazException(string.Format("Falha no envio de Autorização Compactada para a SEFAZ. Detalhes: {0}", ex));
                        }

                        if (retorno == null)
                            throw new SefazException(string.Format("Falha no envio de Autorização Compactada para a SEFAZ, retorno nulo."));
                    }
                }
            }

            // Each branch throws on null, so retorno is non-null here.
            return retorno.OuterXml;
        }

        /// <summary>
        /// Sends a cancellation event and returns the reply's OuterXml. Outside the simulator, the
        /// client is chosen by versaoDaAutorizacao rather than VersaoSchema. A note authorized
        /// under "4.00" goes through a 4.00 event client (MS, SP or other), and anything else goes
        /// through the header-based RecepcaoEvento client, with no separate PR case. The simulator
        /// and header-based branches return null on a null reply and let exceptions through
        /// unwrapped, while the 4.00 branches throw SefazException.
        /// </summary>
        public string Cancela(string xml, int idNota, string versaoDaAutorizacao)
        {
            XmlNode retorno = null;

            // The comparison uses ==, which gives false for a null VersaoSchema instead of
            // throwing.
            if (UsaSimulacao && VersaoSchema == "4.00")
            {
                using (var ws = (Simulacao.Beltaro.NFeRecepcaoEvento4.NFeRecepcaoEvento4)CriaServicoConfigurado(new Simulacao.Beltaro.NFeRecepcaoEvento4.NFeRecepcaoEvento4()))
                {
                    SetTimeout(ws);

                    // The simulator's nfeCancelamentoNF4 operation is also the one Envia uses for
                    // all simulator events.
                    retorno = this.ExecutaFuncaoESalvaLog<XmlNode, XmlDocument>(ws.nfeCancelamentoNF4, xml.ToXml(), idNota);

                    if (retorno == null)
                        return null;
                }
            }
            else
            {
                // versaoDaAutorizacao comes from the caller, so one instance can cancel notes
                // authorized under a schema other than VersaoSchema. Example: VersaoSchema "4.00",
                // versaoDaAutorizacao "3.10" and UsaSimulacao false go to the header-based client,
                // whose header still uses _versaoSchema.
                if (versaoDaAutorizacao == "4.00")
                {
                    if (this._siglauf == "MS")
                    {
                        using (var ws = (NFeRecepcaoEvento4.NFeRecepcaoEvento4)CriaServicoConfigurado(new NFeRecepcaoEvento4.NFeRecepcaoEvento4()))
                        {
                            SetTimeout(ws);

                            try
                            {
                                // The event wrapper types here are nfeRecepcaoEventoResult for the
                                // request and nfeRecepcaoEventoResult1 for the reply.
                                var dados = new NFeRecepcaoEvento4.nfeRecepcaoEventoResult();

                                dados.Any = new[] { xml.ToXml().DocumentElement };

                                var param = dados;
                                var saida = new NFeRecepcaoEvento4.nfeRecepcaoEventoResult1();
                                saida = this.ExecutaFuncaoESalvaLog<NFeRecepcaoEvento4.nfeRecepcaoEventoResult1, NFeRecepcaoEvento4.nfeRecepcaoEventoResult>(ws.nfeRecepcaoEvento, param, idNota);

                                retorno = saida.Any[0];
                            }
                            catch (Exception ex)
                            {
                                throw new SefazException("Falha no envio de Evento para a SEFAZ.\n" + ex);
                            }


                            if (retorno == null)
                                throw new SefazException("Falha no envio de Evento para a SEFAZ: Retorno nulo.");
                        }
                    }
                    else if (this._siglauf == "SP")
                    {
                        // The SP event client calls nfeRecepcaoEventoNF, whereas the other clients
                        // call nfeRecepcaoEvento.
                        using (var ws = (nferecepcaoevento4_400_SP.NfeRecepcaoEvento4)CriaServicoConfigurado(new nferecepcaoevento4_400_SP.NfeRecepcaoEvento4()))
                        {
                            try
                            {
                                SetTimeout(ws);
                                retorno = this.ExecutaFuncaoESalvaLog<XmlNode, XmlDocument>(ws.nfeRecepcaoEventoNF, xml.ToXml(), idNota);
                            }
                            catch (Exception ex)
                            {
                                throw new SefazException("Falha no envio de Evento para a SEFAZ.\n" + ex);
                            }

                            if (retorno == null)
                                throw new SefazException("Falha no envio de Evento para a SEFAZ: Retorno nulo.");
                        }
                    }
                    else
                    {
                        using (var ws = (recepcaoevento4_400.RecepcaoEvento4)CriaServicoConfigurado(new recepcaoevento4_400.RecepcaoEvento4()))
                        {
                            try
                            {
                                SetTimeout(ws);
                                retorno = this.ExecutaFuncaoESalvaLog<XmlNode, XmlDocument>(ws.nfeRecepcaoEvento, xml.ToXml(), idNota);
                            }
                            catch (Exception ex)
                            {
                                throw new SefazException("Falha no envio de Evento para a SEFAZ.\n" + ex);
                            }

                            if (retorno == null)
                                throw new SefazException("Falha no envio de Evento para a SEFAZ: Retorno nulo.");
                        }
                    }
                }
                else
                {
                    // No state check here: every authorization version other than "4.00" uses this
                    // client.
                    using (var ws = (nfeEnvioEvento.RecepcaoEvento)CriaServicoConfigurado(new nfeEnvioEvento.RecepcaoEvento()))
                    {
                        SetTimeout(ws);

                        ws.nfeCabecMsgValue = (nfeEnvioEvento.nfeCabecMsg)CriaCabecalhoServico(new nfeEnvioEvento.nfeCabecMsg(), _versaoSchema);


                        retorno = this.ExecutaFuncaoESalvaLog<XmlNode, XmlDocument>(ws.nfeRecepcaoEvento, xml.ToXml(), idNota);

                        if (retorno == null)
                            return null;
                    }
                }
            }

            // The null-returning branches have already exited, so retorno is non-null here.
            return retorno.OuterXml;
        }

        /// <summary>
        /// Sends an inutilização request through the nfeInutilizacaoNF family of operations and
        /// returns the reply's OuterXml. Routing matches Autoriza, and every branch calls
        /// SetTimeout. The simulator, PR 3.10 and fallback branches return null on a null reply and
        /// let exceptions through unwrapped. The 4.00 branches wrap failures and null replies in
        /// SefazException.
        /// </summary>
        public string Inutiliza(string xml, int idNota)
        {
            XmlNode retorno = null;

            if (UsaSimulacao && VersaoSchema.Equals("4.00"))
            {
                using (var ws = (Simulacao.Beltaro.NFeInutilizacao4.NfeInutilizacao4)CriaServicoConfigurado(new Simulacao.Beltaro.NFeInutilizacao4.NfeInutilizacao4()))
                {
                    SetTimeout(ws);
                    // There is no try around this call, so any exception from ToXml or from the
                    // call reaches the caller unwrapped.
                    retorno = this.ExecutaFuncaoESalvaLog<XmlNode, XmlDocument>(ws.nfeInutilizacaoNF4, xml.ToXml(), idNota);

                    if (retorno == null)
                        return null;
                }

            }
            else
            {
                if (VersaoSchema.Equals("4.00"))
                {
                    if (this._siglauf == "MS")
                    {
                        using (var ws = (NFeInutilizacao4.NFeInutilizacao4)CriaServicoConfigurado(new NFeInutilizacao4.NFeInutilizacao4()))
                        {
                            SetTimeout(ws);
                            try
                            {
                                // The request wrapper nfeResultMsg carries the parsed root
                                // element, and the first Any node of the reply wrapper
                                // nfeResultMsg1 becomes retorno.
                                var dados = new NFeInutilizacao4.nfeResultMsg();

                                dados.Any = new[] { xml.ToXml().DocumentElement };

                                var param = dados;
                                var saida = new NFeInutilizacao4.nfeResultMsg1();
                                saida = this.ExecutaFuncaoESalvaLog<NFeInutilizacao4.nfeResultMsg1, NFeInutilizacao4.nfeResultMsg>(ws.nfeInutilizacaoNF, param, idNota);

                                retorno = saida.Any[0];
                            }
                            catch (Exception ex)
                            {
                                throw new SefazException("Falha no envio de Inutilização para a SEFAZ.\n" + ex);
                            }


                            if (retorno == null)
                                throw new SefazException("Falha no envio de Inutilização para a SEFAZ: Retorno nulo.");
                        }
                    }
                    else if (this._siglauf == "SP")
                    {
                        using (var ws = (nfeinutilizacao4_400_SP.NfeInutilizacao4)CriaServicoConfigurado(new nfeinutilizacao4_400_SP.NfeInutilizacao4()))
                        {
                            // SetTimeout is called before the try here, so its failure is not
                            // wrapped, unlike the SP branches of ConsultaProtocolo and Cancela.
                            SetTimeout(ws);
                            try
                            {
                                retorno = this.ExecutaFuncaoESalvaLog<XmlNode, XmlDocument>(ws.nfeInutilizacaoNF, xml.ToXml(), idNota);
                            }
                            catch (Exception ex)
                            {
                                throw new SefazException("Falha no envio de Inutilização para a SEFAZ.\n" + ex);
                            }

                            if (retorno == null)
                                throw new SefazException("Falha no envio de Inutilização para a SEFAZ: Retorno nulo.");
                        }
                    }
                    else
                    {
                        using (var ws = (nfeinutilizacao4_400.NfeInutilizacao4)CriaServicoConfigurado(new nfeinutilizacao4_400.NfeInutilizacao4()))
                        {
                            SetTimeout(ws);
                            try
                            {
                                retorno = this.ExecutaFuncaoESalvaLog<XmlNode, XmlDocument>(ws.nfeInutilizacaoNF, xml.ToXml(), idNota);
                            }
                            catch (Exception ex)
                            {
                                throw new SefazException("Falha no envio de Inutilização para a SEFAZ.\n" + ex);
                            }

                            if (retorno == null)
                                throw new SefazException("Falha no envio de Inutilização para a SEFAZ: Retorno nulo.");
                        }
                    }
                }
                else if (this._siglauf == "PR" && VersaoSchema.Equals("3.10"))
                {
                    // PR 3.10 client with a header and no exception wrapping.
                    using (var ws = (NFeInutilizacao3_PR.NfeInutilizacao3)CriaServicoConfigurado(new NFeInutilizacao3_PR.NfeInutilizacao3()))
                    {
                        SetTimeout(ws);

                        ws.nfeCabecMsgValue = (NFeInutilizacao3_PR.nfeCabecMsg)CriaCabecalhoServico(new NFeInutilizacao3_PR.nfeCabecMsg(), _versaoSchema);

                        retorno = this.ExecutaFuncaoESalvaLog<XmlNode, XmlDocument>(ws.nfeInutilizacaoNF, xml.ToXml(), idNota);

                        if (retorno == null)
                            return null;
                    }
                }
                else
                {

                    // Fallback NfeInutilizacao2 client for other versions and states, calling
                    // nfeInutilizacaoNF2.
                    using (var ws = (nfeInutilizacao.NfeInutilizacao2)CriaServicoConfigurado(new nfeInutilizacao.NfeInutilizacao2()))
                    {
                        SetTimeout(ws);

                        ws.nfeCabecMsgValue = (nfeInutilizacao.nfeCabecMsg)CriaCabecalhoServico(new nfeInutilizacao.nfeCabecMsg(), _versaoSchema);

                        retorno = this.ExecutaFuncaoESalvaLog<XmlNode, XmlDocument>(ws.nfeInutilizacaoNF2, xml.ToXml(), idNota);

                        if (retorno == null)
                            return null;
                    }
                }
            }

            // Only non-null replies reach here.
            return retorno.OuterXml;
        }

        /// <summary>
        /// Sends an event and returns the reply's OuterXml, branching only on UsaSimulacao with no
        /// schema or state check. The simulator path uses the same nfeCancelamentoNF4 operation as
        /// Cancela. The SEFAZ path always uses the header-based RecepcaoEvento client with
        /// _versaoSchema in the header, whatever VersaoSchema or _siglauf hold. Both paths wrap
        /// failures in SefazException, and a null reply from either throws.
        /// </summary>
        public string Envia(string xml, int idNota)
        {
            XmlNode retorno = null;

            // Unlike the other operations, the simulator is chosen whenever UsaSimulacao is set,
            // for any schema version.
            if (UsaSimulacao)
            {
                using (var ws = (Simulacao.Beltaro.NFeRecepcaoEvento4.NFeRecepcaoEvento4)CriaServicoConfigurado(new Simulacao.Beltaro.NFeRecepcaoEvento4.NFeRecepcaoEvento4()))
                {
                    SetTimeout(ws);

                    try
                    {
                        retorno = this.ExecutaFuncaoESalvaLog<XmlNode, XmlDocument>(ws.nfeCancelamentoNF4, xml.ToXml(), idNota);
                    }
                    catch (Exception ex)
                    {
                        throw new SefazException("Falha no envio do evento para o Simulador Beltaro.\n" + ex);
                    }
                }
            }
            else
            {
                using (var ws = (nfeEnvioEvento.RecepcaoEvento)CriaServicoConfigurado(new nfeEnvioEvento.RecepcaoEvento()))
                {
                    SetTimeout(ws);

                    ws.nfeCabecMsgValue = (nfeEnvioEvento.nfeCabecMsg)CriaCabecalhoServico(new nfeEnvioEvento.nfeCabecMsg(), _versaoSchema);

                    try
                    {
                        retorno = this.ExecutaFuncaoESalvaLog<XmlNode, XmlDocument>(ws.nfeRecepcaoEvento, xml.ToXml(), idNota);
                    }
                    catch (Exception ex)
                    {
                        throw new SefazException("Falha no envio do evento para a SEFAZ.\n" + ex);
                    }
                }
            }

            // One null check serves both paths, so a null simulator reply also reports the SEFAZ
            // message.
            if (retorno == null)
                throw new SefazException("Falha no envio do evento para a SEFAZ: Retorno nulo.");

            return retorno.OuterXml;
        }
    }
}
