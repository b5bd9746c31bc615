/*
 * Sends NF-e XML requests to SEFAZ web services and returns the reply as an XML string, choosing
 * the service client by the state code in _siglauf and, for events, by the authorization version.
 * Every call follows one pattern: build a client with CriaServicoConfigurado, attach a header from
 * CriaCabecalhoServico and _versaoSchema on the branches that set one, parse the input with ToXml,
 * and invoke the operation. Most calls go through ExecutaFuncaoESalvaLog together with idNota.
 * Clients sit in using blocks, so each is disposed once its call returns or throws.
 */
using Beltaro.MID6600.BO.Comunicacao.Comunicacao.SEFAZ.NFe;
using Beltaro.MID6600.BO.Common;
using Beltaro.MID6601.BO.MidServidorDS;
using Beltaro.MID6601.BO.VisoesNFCeDS;
using System;
using System.Xml;
using System.Xml.XPath;

namespace Beltaro.MID6600.BO.Comunicacao
{
    public class ServicoNFeEntrada : AbstractServicoGoverno, IConsultavel, IManifestavel, IConsultaDestinacao
    {

        /// <summary>
        /// Hands every argument to the base constructor; this class keeps no state of its own.
        /// </summary>
        public ServicoNFeEntrada(string url, MidServico clsServico, string siglauf, System.Security.Cryptography.X509Certificates.X509Certificate2 certificado, MidServidor clsServidor)
            : base(url, clsServico, siglauf, certificado, clsServidor)
        {
        }

        /// <summary>
        /// The destination query parses the XML and calls the service directly, without
        /// ExecutaFuncaoESalvaLog. Exceptions reach the caller unwrapped.
        /// </summary>
        public string ConsultaDestinacao(string xml)
        {
            var retorno = (XmlNode)null;
            
            using (var svcNFeConsultaDest = (Comunicacao.SEFAZ.NFeConsultaDest.NFeConsultaDest)CriaServicoConfigurado(new Comunicacao.SEFAZ.NFeConsultaDest.NFeConsultaDest()))
            {
                svcNFeConsultaDest.nfeCabecMsgValue = (Comunicacao.SEFAZ.NFeConsultaDest.nfeCabecMsg)CriaCabecalhoServico(new Comunicacao.SEFAZ.NFeConsultaDest.nfeCabecMsg(), _versaoSchema);
                retorno = svcNFeConsultaDest.nfeConsultaNFDest(xml.ToXml());
            }

            // Yields null when the service returns no node, instead of throwing as the other
            // methods do.
            return retorno?.OuterXml ?? null;
        }

        /// <summary>
        /// Queries the status of a note with the client chosen for the state. Both branches turn a
        /// failed call or a null reply into a SefazException, so a successful return always has
        /// XML.
        /// </summary>
        public string ConsultaSituacao(string xml, int idNota)
        {
            XmlNode retorno = null;

            // The match is exact and case-sensitive, so "pr" or " PR" takes the version 2 client
            // in the else branch.
            if (_siglauf == "PR")
            {
                using (var svcNFeConsulta = (Comunicacao.SEFAZ.NFeConsulta3_NFe_PR.NfeConsulta3)CriaServicoConfigurado(new Comunicacao.SEFAZ.NFeConsulta3_NFe_PR.NfeConsulta3()))
                {
                    svcNFeConsulta.nfeCabecMsgValue = (Comunicacao.SEFAZ.NFeConsulta3_NFe_PR.nfeCabecMsg)CriaCabecalhoServico(new Comunicacao.SEFAZ.NFeConsulta3_NFe_PR.nfeCabecMsg(), _versaoSchema);

                    try
                    {
                        retorno = ExecutaFuncaoESalvaLog<XmlNode, XmlDocument>(svcNFeConsulta.nfeConsultaNF, xml.ToXml(), idNota);
                    }
                    catch (Exception ex)
                    {
                        // ex.ToString() keeps the inner exception's type and stack trace in the
                        // message text.
                        throw new SefazException("Falha no envio de consulta para a SEFAZ.\n" + ex.ToString());
                    }

                    // This check sits outside the try, so its SefazException is not wrapped a
                    // second time by the catch.
                    if (retorno == null) throw new SefazException("Falha no envio de consulta para a SEFAZ: Retorno nulo - PR 3.10");
                }
            }
            else
            {
                using (var svcNFeConsulta = (Comunicacao.SEFAZ.NFe.nfeConsultaNF2.NfeConsulta2)CriaServicoConfigurado(new Comunicacao.SEFAZ.NFe.nfeConsultaNF2.NfeConsulta2()))
                {
                    svcNFeConsulta.nfeCabecMsgValue = (Comunicacao.SEFAZ.NFe.nfeConsultaNF2.nfeCabecMsg)CriaCabecalhoServico(new Comunicacao.SEFAZ.NFe.nfeConsultaNF2.nfeCabecMsg(), _versaoSchema);

                    try
                    {
                        retorno = ExecutaFuncaoESalvaLog<XmlNode, XmlDocument>(svcNFeConsulta.nfeConsultaNF2, xml.ToXml(), idNota);
                    }
                    catch (Exception ex)
                    {
                        throw new SefazException("Falha no envio de consulta para a SEFAZ.\n" + ex.ToString());
                    }

                    if (retorno == null) throw new SefazException("Falha no envio de consulta para a SEFAZ: Retorno nulo.");
                }
            }

            // retorno cannot be null here, because both branches throw on null.
            return retorno.OuterXml;

        }

        /// <summary>
        /// Sends a manifestation event. Only the exact string "4.00" selects the version 4 clients,
        /// and those branches set no nfeCabecMsgValue. Any other value, including null, takes the
        /// 3.10 path.
        /// </summary>
        public string Manifesta(string xml, int idNota, string versaoDaAutorizacao)
        {
            if (versaoDaAutorizacao == "4.00")
            {
                if (_siglauf == "MS")
                {
                    using (var svcEvento = (Comunicacao.SEFAZ.NFe.NFeRecepcaoEvento4.NFeRecepcaoEvento4)CriaServicoConfigurado(new Comunicacao.SEFAZ.NFe.NFeRecepcaoEvento4.NFeRecepcaoEvento4()))
                    {
                        XmlNode retorno = null;

                        // In this branch SetTimeout runs before the try, so an exception from it
                        // is not turned into a SefazException. In the SP and default branches it
                        // runs inside the try.
                        SetTimeout(svcEvento);
                        try
                        {
                            // The MS client takes a typed wrapper whose Any array carries the
                            // request's root element, not an XmlDocument.
                            var wsProc = new Comunicacao.SEFAZ.NFe.NFeRecepcaoEvento4.nfeRecepcaoEventoResult()
                            {
                                Any = new XmlNode[] { xml.ToXml().DocumentElement }
                            };

                            var ret = ExecutaFuncaoESalvaLog<Comunicacao.SEFAZ.NFe.NFeRecepcaoEvento4.nfeRecepcaoEventoResult1, Comunicacao.SEFAZ.NFe.NFeRecepcaoEvento4.nfeRecepcaoEventoResult>(svcEvento.nfeRecepcaoEvento, wsProc, idNota);
                            // Only the first node of the reply's Any array is read. A null ret or
                            // an empty array throws inside the try and comes out as a
                            // SefazException.
                            retorno = ret.Any[0];
                        }
                        catch (Exception ex)
                        {
                            throw new SefazException("Falha no envio de Evento Manifestação para a SEFAZ.\n" + ex.ToString());
                        }
                        if (retorno == null) throw new SefazException("Falha no envio de Evento Manifestação para a SEFAZ: Retorno nulo.");

                        return retorno.OuterXml;
                    }

                }
                else if (_siglauf == "SP")
                {
                    // SP calls nfeRecepcaoEventoNF on its own client. Apart from that it behaves
                    // like the default branch below.
                    using (var svcEvento = (Comunicacao.SEFAZ.NFe.nferecepcaoevento4_400_SP.RecepcaoEvento4)CriaServicoConfigurado(new Comunicacao.SEFAZ.NFe.nferecepcaoevento4_400_SP.RecepcaoEvento4()))
                    {
                        XmlNode retorno = null;
                        try
                        {
                            SetTimeout(svcEvento);

                            retorno = ExecutaFuncaoESalvaLog<XmlNode, XmlDocument>(svcEvento.nfeRecepcaoEventoNF, xml.ToXml(), idNota);
                        }
                        catch (Exception ex)
                        {
                            throw new SefazException("Falha no envio de Evento para a SEFAZ.\n" + ex.ToString());
                        }
                        if (retorno == null) throw new SefazException("Falha no envio de Evento para a SEFAZ: Retorno nulo.");

                        return retorno.OuterXml;
                    }

                }
                else
                {
                    using (var svcEvento = (Comunicacao.SEFAZ.NFe.recepcaoevento4_400.RecepcaoEvento4)CriaServicoConfigurado(new Comunicacao.SEFAZ.NFe.recepcaoevento4_400.RecepcaoEvento4()))
                    {
                        XmlNode retorno = null;
                        try
                        {
                            SetTimeout(svcEvento);

                            retorno = ExecutaFuncaoESalvaLog<XmlNode, XmlDocument>(svcEvento.nfeRecepcaoEvento, xml.ToXml(), idNota);
                        }
                        catch (Exception ex)
                        {
                            throw new SefazException("Falha no envio de Evento para a SEFAZ.\n" + ex.ToString());
                        }
                        if (retorno == null) throw new SefazException("Falha no envio de Evento para a SEFAZ: Retorno nulo.");

                        return retorno.OuterXml;
                    }
                }
            }
            else // 3.10
            {
                // The 3.10 path sets the header from _versaoSchema but does not call SetTimeout
                // and does not catch exceptions.
                using (var svcEvento = (Comunicacao.SEFAZ.NFe.nfeRecepcaoEvento.RecepcaoEvento)CriaServicoConfigurado(new Comunicacao.SEFAZ.NFe.nfeRecepcaoEvento.RecepcaoEvento()))
                {
                    svcEvento.nfeCabecMsgValue = (Comunicacao.SEFAZ.NFe.nfeRecepcaoEvento.nfeCabecMsg)CriaCabecalhoServico(new Comunicacao.SEFAZ.NFe.nfeRecepcaoEvento.nfeCabecMsg(), _versaoSchema);

                    var retorno = ExecutaFuncaoESalvaLog<XmlNode, XmlDocument>(svcEvento.nfeRecepcaoEvento, xml.ToXml(), idNota);

                    // Unlike the version 4 branches, a null reply returns null here instead of
                    // throwing.
                    if (retorno == null) return null;

                    return retorno.OuterXml;
                }
            }
        }
    }
}
