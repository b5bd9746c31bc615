/*
 * Sends NF-e requests, given as XML strings, either to a simulator or to state SEFAZ web services,
 * and returns each reply as an XML string. Every public method follows the same path. It picks a
 * generated SOAP client from the simulation flag, the schema or authorization version and the
 * state code in _siglauf. It prepares the client through the base-class helpers
 * CriaServicoConfigurado, SetTimeout and, for pre-4.00 services, CriaCabecalhoServico. It then
 * calls the operation, usually through ExecutaFuncaoESalvaLog, and returns the reply's OuterXml.
 * No state is kept between calls: each call builds its own client and disposes of it.
 */
namespace Beltaro.MID6600.BO.Comunicacao
{
    using Beltaro.MID6600.BO.Common;
    using Beltaro.MID6600.BO.Comunicacao;
    using Beltaro.MID6600.BO.Comunicacao.Comunicacao.SEFAZ.NFe.nfeConsultaCadastro2;
    using Beltaro.MID6600.BO.Comunicacao.Comunicacao.SEFAZ.NFeDistribuicaoDFe;
    using Beltaro.MID6600.BO.Comunicacao.Simulacao.Beltaro.NFeAutorizacao4;
    using Beltaro.MID6600.BO.Comunicacao.Simulacao.Beltaro.NFeConsulta4;
    using Beltaro.MID6600.BO.Comunicacao.Simulacao.Beltaro.NFeInutilizacao4;
    using Beltaro.MID6600.BO.Comunicacao.Simulacao.Beltaro.NFeRecepcaoEvento4;
    using Beltaro.MID6600.BO.Comunicacao.Simulacao.Beltaro.NFeRetAutorizacao4;
    using System;
    using System.Security.Cryptography.X509Certificates;
    using System.Xml;

    /// <summary>
    /// Implements all the interfaces with one class, and all of the routing lives in the method
    /// bodies. The conditions read UsaSimulacao, VersaoSchema, _versaoSchema and _siglauf from the
    /// base class, so changing a state code or version string there changes which generated client
    /// is used.
    /// </summary>
    public class ServicoNFe : BO.Comunicacao.AbstractServicoGoverno, IAutorizavel, IConsultavel, IInutilizavel, ICancelavel, ICorrigivel, INotificavel, IConsultavelCadastral, IDistribuicaoDFe
    {
        /// <summary>
        /// Holds no state of its own. The endpoint URL, service and server records, state code and
        /// certificate all go to AbstractServicoGoverno, which the client helpers used below rely
        /// on.
        /// </summary>
        public ServicoNFe(string url, Beltaro.MID6601.BO.VisoesNFCeDS.MidServico clsServico, string siglauf, X509Certificate2 certificado, Beltaro.MID6601.BO.MidServidorDS.MidServidor clsServidor) : base(url, clsServico, siglauf, certificado, clsServidor)
        {
        }

        /// <summary>
        /// Submits an authorization batch and returns the reply. Simulation wins only when the
        /// schema is also "4.00". Otherwise 4.00 is split into MS, SP and every other state, and
        /// anything else into PR at "3.10" and everything else. For example, with UsaSimulacao
        /// false, VersaoSchema "3.10" and _siglauf "PR", the NfeAutorizacao3 client is used; with
        /// "3.10" and "SP", the generic nfeAutorizacao client is used.
        /// </summary>
        public string Autoriza(string xml, int idNota)
        {
            // Stays null unless a branch gets a reply, so the check after the branches catches a
            // client that returned nothing.
            XmlNode retorno = null;
            // With UsaSimulacao true but a version other than "4.00", this falls through to the
            // real SEFAZ branches below.
            if (UsaSimulacao && VersaoSchema == "4.00")
            {
                // The using block disposes of the client even when the wrapped exception below is
                // thrown.
                using (var ws = CriaServicoConfigurado(new NFeAutorizacao4()))
                {
                    this.SetTimeout(ws);
                    try
                    {
                        // Passes the client operation as a method group, together with the parsed
                        // XML, to ExecutaFuncaoESalvaLog, and takes whatever it returns as the
                        // reply. idNota is passed along with them.
                        retorno = ExecutaFuncaoESalvaLog(ws.nfeAutorizacaoLote, xml.ToXml(), idNota);
                    }
                    catch (Exception ex)
                    {
                        // The message keeps ex.ToString(), so the inner exception type and stack
                        // trace end up in the SefazException text after a line break.
                        throw new BO.Common.SefazException("Falha no envio de Autorização para o Simulador Beltaro.\n" + ex.ToString());
                    }
                }
            }
            else
            {
                // Real SEFAZ at version 4.00. Each state group has its own generated client type,
                // and the three are not interchangeable.
                if (VersaoSchema == "4.00")
                {
                    // The MS client takes and returns message objects instead of a bare XmlNode,
                    // so the request is wrapped and the reply unwrapped by hand.
                    if (this._siglauf == "MS")
                    {
                        using (BO.Comunicacao.Comunicacao.SEFAZ.NFe.NFeAutorizacao4.NFeAutorizacao4 ws = CriaServicoConfigurado(new BO.Comunicacao.Comunicacao.SEFAZ.NFe.NFeAutorizacao4.NFeAutorizacao4()))
                        {
                            this.SetTimeout(ws);
                            try
                            {
                                var nfeDadosMsg = new BO.Comunicacao.Comunicacao.SEFAZ.NFe.NFeAutorizacao4.nfeResultMsg();
                                // Only the root element of the parsed request is sent, as the
                                // single entry of the Any array.
                                nfeDadosMsg.Any = new XmlNode[] { xml.ToXml().DocumentElement };
                                var res = new BO.Comunicacao.Comunicacao.SEFAZ.NFe.NFeAutorizacao4.nfeResultMsg1();
                                res = ExecutaFuncaoESalvaLog(ws.nfeAutorizacaoLote, nfeDadosMsg, idNota);
                                // Reads the first reply node. A null result or an empty Any array
                                // throws here, inside the try, and so surfaces as the
                                // SefazException above.
                                retorno = res.Any[0];
                            }
                            catch (Exception ex)
                            {
                                throw new BO.Common.SefazException("Falha no envio de Autorização para a SEFAZ.\n" + ex.ToString());
                            }

                            // Checks inside the using block, before disposal. The message is the
                            // same as the final check after all the branches.
                            if (retorno == null)
                                throw new BO.Common.SefazException("Falha no envio de Autorização para a SEFAZ: Retorno nulo.");
                        }
                    }
                    else if (this._siglauf == "SP")
                    {
                        // SP has its own generated 4.00 client, which takes the parsed XML
                        // directly.
                        using (BO.Comunicacao.Comunicacao.SEFAZ.NFe.nfeautorizacao4_400_SP.NfeAutorizacao4 ws = CriaServicoConfigurado(new BO.Comunicacao.Comunicacao.SEFAZ.NFe.nfeautorizacao4_400_SP.NfeAutorizacao4()))
                        {
                            this.SetTimeout(ws);
                            try
                            {
                                retorno = ExecutaFuncaoESalvaLog(ws.nfeAutorizacaoLote, xml.ToXml(), idNota);
                            }
                            catch (Exception ex)
                            {
                                throw new BO.Common.SefazException("Falha no envio de Autorização para a SEFAZ.\n" + ex.ToString());
                            }

                        if (retorno == null)
                            throw new BO.Common.SefazException("Falha no envio de Autorização para a SEFAZ: Retorno nulo.");
                        }
                    }
                    else
                    {
                        // Every 4.00 state that is neither MS nor SP uses this shared client.
                        using (BO.Comunicacao.Comunicacao.SEFAZ.NFe.NFeAutorizacao4_400.NfeAutorizacao4 ws = CriaServicoConfigurado(new BO.Comunicacao.Comunicacao.SEFAZ.NFe.NFeAutorizacao4_400.NfeAutorizacao4()))
                        {
                            this.SetTimeout(ws);
                            try
                            {
                                retorno = ExecutaFuncaoESalvaLog(ws.nfeAutorizacaoLote, xml.ToXml(), idNota);
                            }
                            catch (Exception ex)
                            {
                                throw new BO.Common.SefazException("Falha no envio de Autorização para a SEFAZ.\n" + ex.ToString());
                            }

                            if (retorno == null)
                                throw new BO.Common.SefazException("Falha no envio de Autorização para a SEFAZ: Retorno nulo.");
                        }
                    }
                }
                else
                {
                    // PR has a dedicated client only for schema "3.10". PR with any other non-4.00
                    // version goes to the generic client in the else branch.
                    if (this._siglauf == "PR" && VersaoSchema == "3.10")
                    {
                        using (BO.Comunicacao.Comunicacao.SEFAZ.NFeAutorizacao3_NFe_PR.NfeAutorizacao3 ws = CriaServicoConfigurado(new BO.Comunicacao.Comunicacao.SEFAZ.NFeAutorizacao3_NFe_PR.NfeAutorizacao3()))
                        {
                            this.SetTimeout(ws);
                            // The SOAP header must be set on the client before the call. It is
                            // built with _versaoSchema, the same version that chose this branch.
                            ws.nfeCabecMsgValue = (BO.Comunicacao.Comunicacao.SEFAZ.NFeAutorizacao3_NFe_PR.nfeCabecMsg)CriaCabecalhoServico(new BO.Comunicacao.Comunicacao.SEFAZ.NFeAutorizacao3_NFe_PR.nfeCabecMsg(), _versaoSchema);
                            try
                            {
                                retorno = ExecutaFuncaoESalvaLog(ws.nfeAutorizacaoLote, xml.ToXml(), idNota);
                            }
                            catch (Exception ex)
                            {
                                throw new BO.Common.SefazException("Falha no envio de Autorização para a SEFAZ.\n" + ex.ToString());
                            }
                       }
                   }
                   else
                   {
                        // Any non-4.00 version outside the PR case lands here, including versions
                        // other than "3.10".
                        using (BO.Comunicacao.Comunicacao.SEFAZ.NFe.nfeAutorizacao.NfeAutorizacao ws = CriaServicoConfigurado(new BO.Comunicacao.Comunicacao.SEFAZ.NFe.nfeAutorizacao.NfeAutorizacao()))
                        {
                            this.SetTimeout(ws);
                            ws.nfeCabecMsgValue = (BO.Comunicacao.Comunicacao.SEFAZ.NFe.nfeAutorizacao.nfeCabecMsg)CriaCabecalhoServico(new BO.Comunicacao.Comunicacao.SEFAZ.NFe.nfeAutorizacao.nfeCabecMsg(), _versaoSchema);
                            try
                            {
                                retorno = ExecutaFuncaoESalvaLog(ws.nfeAutorizacaoLote, xml.ToXml(), idNota);
                            }
                            catch (Exception ex)
                            {
                                throw new BO.Common.SefazException("Falha no envio de Autorização para a SEFAZ.\n" + ex.ToString());
                            }
                        }
                    }
                }
            }

            // The only null check for the simulation and pre-4.00 branches, which have no check of
            // their own.
            if (retorno == null)
                throw new BO.Common.SefazException("Falha no envio de Autorização para a SEFAZ: Retorno nulo.");


            // OuterXml includes the reply element itself, not just its children.
            return retorno.OuterXml;
        }

        /// <summary>
        /// Queries the result of a previously sent authorization batch. It uses the same routing as
        /// Autoriza: simulation at "4.00", MS, SP or other states at "4.00", and PR at "3.10" or
        /// generic otherwise. Failures become SefazException, and a null reply throws instead of
        /// returning null.
        /// </summary>
        public string ConsultaProtocolo(string xml, int idNota)
        {
            XmlNode retorno = null;

            if (UsaSimulacao && VersaoSchema == "4.00")
            {
                // Simulator client for the batch-result query, called with the parsed request as a
                // bare node.
                using (var ws = CriaServicoConfigurado(new NFeRetAutorizacao4()))
                {
                    this.SetTimeout(ws);
                    try
                    {
                        retorno = ExecutaFuncaoESalvaLog(ws.nfeRetAutorizacaoLote, xml.ToXml(), idNota);
                    }
                    catch (Exception ex)
                    {
                        throw new BO.Common.SefazException("Falha no envio de consulta para o Simulador Beltaro.\n" + ex.ToString());
                    }
                }
            }
            else
            {
                if (VersaoSchema == "4.00")
                {
                    if (this._siglauf == "MS")
                    {
                        // MS again needs hand-built request and reply message objects.
                        using (BO.Comunicacao.Comunicacao.SEFAZ.NFe.NFeRetAutorizacao4.NFeRetAutorizacao4 ws = this.CriaServicoConfigurado(new BO.Comunicacao.Comunicacao.SEFAZ.NFe.NFeRetAutorizacao4.NFeRetAutorizacao4()))
                        {
                            this.SetTimeout(ws);
                            try
                            {
                                var nfeDados = new BO.Comunicacao.Comunicacao.SEFAZ.NFe.NFeRetAutorizacao4.nfeDadosMsg();
                                // One-slot array whose only node is the request's root element.
                                nfeDados.Any = new XmlNode[1];
                                nfeDados.Any[0] = xml.ToXml().DocumentElement;
                                var res = new BO.Comunicacao.Comunicacao.SEFAZ.NFe.NFeRetAutorizacao4.nfeResultMsg();
                                res = ExecutaFuncaoESalvaLog(ws.nfeRetAutorizacaoLote, nfeDados, idNota);

                                // Same rule as in Autoriza: an empty or null reply array throws
                                // inside the try and is rethrown as SefazException.
                                retorno = res.Any[0];
                                
                            }
                            catch (Exception ex)
                            {
                                throw new BO.Common.SefazException("Falha no envio de RetAutorização para a SEFAZ.\n" + ex.ToString());
                            }

                            if (retorno == null)
                                throw new BO.Common.SefazException("Falha no envio de RetAutorização para a SEFAZ: Retorno nulo.");
                        }
                    }
                    else if (this._siglauf == "SP")
                    {
                        // SP-specific 4.00 client for the batch result.
                        using (BO.Comunicacao.Comunicacao.SEFAZ.NFe.nferetautorizacao4_400_SP.NfeRetAutorizacao4 ws = CriaServicoConfigurado(new BO.Comunicacao.Comunicacao.SEFAZ.NFe.nferetautorizacao4_400_SP.NfeRetAutorizacao4()))
                        {
                            this.SetTimeout(ws);
                            try
                            {
                                retorno = ExecutaFuncaoESalvaLog(ws.nfeRetAutorizacaoLote, xml.ToXml(), idNota);
                            }
                            catch (Exception ex)
                            {
                                throw new BO.Common.SefazException("Falha no envio de consulta para a SEFAZ.\n" + ex.ToString());
                            }

                            if (retorno == null)
                                throw new BO.Common.SefazException("Falha no envio de RetAutorização para a SEFAZ: Retorno nulo.");
                        }
                    }
                    else
                    {
                        // Shared 4.00 batch-result client for states other than MS and SP.
                        using (BO.Comunicacao.Comunicacao.SEFAZ.NFe.NFeRetAutorizacao4_400.NfeRetAutorizacao4 ws = CriaServicoConfigurado(new BO.Comunicacao.Comunicacao.SEFAZ.NFe.NFeRetAutorizacao4_400.NfeRetAutorizacao4()))
                        {
                            this.SetTimeout(ws);
                            try
                            {
                                retorno = ExecutaFuncaoESalvaLog(ws.nfeRetAutorizacaoLote, xml.ToXml(), idNota);
                            }
                            catch (Exception ex)
                            {
                                throw new BO.Common.SefazException("Falha no envio de consulta para a SEFAZ.\n" + ex.ToString());
                            }

                            if (retorno == null)
                                throw new BO.Common.SefazException("Falha no envio de RetAutorização para a SEFAZ: Retorno nulo.");
                        }
                    }
                }
                else
                {
                    if (this._siglauf == "PR" && VersaoSchema == "3.10")
                    {
                        // PR at "3.10" gets its own client and a header built from _versaoSchema.
                        using (BO.Comunicacao.Comunicacao.SEFAZ.NFeRetAutorizacao3_NFe_PR.NfeRetAutorizacao3 ws = CriaServicoConfigurado(new BO.Comunicacao.Comunicacao.SEFAZ.NFeRetAutorizacao3_NFe_PR.NfeRetAutorizacao3()))
                        {
                            this.SetTimeout(ws);
                            ws.nfeCabecMsgValue = (BO.Comunicacao.Comunicacao.SEFAZ.NFeRetAutorizacao3_NFe_PR.nfeCabecMsg)this.CriaCabecalhoServico(new BO.Comunicacao.Comunicacao.SEFAZ.NFeRetAutorizacao3_NFe_PR.nfeCabecMsg(), _versaoSchema);
                            try
                            {
                                // The PR client's operation is nfeRetAutorizacao, while the other
                                // clients in this method use nfeRetAutorizacaoLote.
                                retorno = ExecutaFuncaoESalvaLog(ws.nfeRetAutorizacao, xml.ToXml(), idNota);
                            }
                            catch (Exception ex)
                            {
                                throw new BO.Common.SefazException("Falha no envio de Consulta da Autorização para a SEFAZ.\n" + ex.ToString());
                            }
                        }
                    }
                    else
                    {
                        // Generic pre-4.00 client for every state and version not handled above.
                        using (BO.Comunicacao.Comunicacao.SEFAZ.NFe.nfeRetAutorizacao.NfeRetAutorizacao ws = CriaServicoConfigurado(new BO.Comunicacao.Comunicacao.SEFAZ.NFe.nfeRetAutorizacao.NfeRetAutorizacao()))
                        {
                            this.SetTimeout(ws);
                            ws.nfeCabecMsgValue = (BO.Comunicacao.Comunicacao.SEFAZ.NFe.nfeRetAutorizacao.nfeCabecMsg)this.CriaCabecalhoServico(new BO.Comunicacao.Comunicacao.SEFAZ.NFe.nfeRetAutorizacao.nfeCabecMsg(), _versaoSchema);
                            try
                            {
                                retorno = ExecutaFuncaoESalvaLog(ws.nfeRetAutorizacaoLote, xml.ToXml(), idNota);
                            }
                            catch (Exception ex)
                            {
                                throw new BO.Common.SefazException("Falha no envio de consulta para a SEFAZ.\n" + ex.ToString());
                            }
                        }
                    }
                }
            }

            // Final guard for the branches without their own null check.
            if (retorno == null)
                throw new BO.Common.SefazException("Falha no envio de consulta para a SEFAZ: Retorno nulo.");


            return retorno.OuterXml;
        }

        /// <summary>
        /// Queries the current status of a note. Simulation and real 4.00 are handled as in the
        /// other methods. Below 4.00 the split is PR at "3.10", then BA, then every other state.
        /// The BA branch returns from inside its using block instead of reaching the final check.
        /// </summary>
        public string ConsultaSituacao(string xml, int idNota)
        {
            XmlNode retorno = null;

            if (UsaSimulacao && VersaoSchema == "4.00")
            {
                // In this method SetTimeout is called only in the MS branch, so the other branches
                // use the client as CriaServicoConfigurado leaves it.
                using (var ws = CriaServicoConfigurado(new NFeConsulta4()))
                {
                    try
                    {
                        retorno = ExecutaFuncaoESalvaLog(ws.nfeConsultaNF4, xml.ToXml(), idNota);
                    }
                    catch (Exception ex)
                    {
                        throw new BO.Common.SefazException("Falha no envio de consulta para o Simulador Beltaro.\n" + ex.ToString());
                    }
                }
            }
            else
            {
                if (VersaoSchema == "4.00")
                {
                    if (this._siglauf == "MS")
                    {
                        using (BO.Comunicacao.Comunicacao.SEFAZ.NFe.NFeConsultaProtocolo4.NFeConsultaProtocolo4 ws = CriaServicoConfigurado(new BO.Comunicacao.Comunicacao.SEFAZ.NFe.NFeConsultaProtocolo4.NFeConsultaProtocolo4()))
                        {
                            this.SetTimeout(ws);
                            try
                            {
                                // The request wrapper is the generated type nfeResultMsg, and the
                                // reply type is nfeResultMsg1, as in the MS Autoriza branch.
                                var nfeDadosMsg = new BO.Comunicacao.Comunicacao.SEFAZ.NFe.NFeConsultaProtocolo4.nfeResultMsg();
                                nfeDadosMsg.Any = new XmlNode[1];
                                nfeDadosMsg.Any[0] = xml.ToXml().DocumentElement;
                                var res = new BO.Comunicacao.Comunicacao.SEFAZ.NFe.NFeConsultaProtocolo4.nfeResultMsg1();
                                res = ExecutaFuncaoESalvaLog(ws.nfeConsultaNF, nfeDadosMsg, idNota);
                                // An empty reply array throws inside the try and becomes
                                // SefazException.
                                retorno = res.Any[0];
                            }
                            catch (Exception ex)
                            {
                                throw new BO.Common.SefazException("Falha no envio de ConsultaSituacao para a SEFAZ.\n" + ex.ToString());
                            }

                            if (retorno == null)
                                throw new BO.Common.SefazException("Falha no envio de ConsultaSituacao para a SEFAZ: Retorno nulo.");
                        }
                    }
                    else if (this._siglauf == "SP")
                    {
                        // SP-specific 4.00 status client, given the parsed XML directly.
                        using (BO.Comunicacao.Comunicacao.SEFAZ.NFe.nfeconsulta4_400_SP.NfeConsulta4 ws = CriaServicoConfigurado(new BO.Comunicacao.Comunicacao.SEFAZ.NFe.nfeconsulta4_400_SP.NfeConsulta4()))
                        {
                            try
                            {
                                retorno = ExecutaFuncaoESalvaLog(ws.nfeConsultaNF, xml.ToXml(), idNota);
                            }
                            catch (Exception ex)
                            {
                                throw new BO.Common.SefazException("Falha no envio de consulta para a SEFAZ.\n" + ex.ToString());
                            }

                            if (retorno == null)
                                throw new BO.Common.SefazException("Falha no envio de ConsultaSituacao para a SEFAZ: Retorno nulo.");
                        }
                    }
                    else
                    {
                        // Shared 4.00 status client for states other than MS and SP.
                        using (BO.Comunicacao.Comunicacao.SEFAZ.NFe.NfeConsulta4_400.NfeConsulta4 ws = CriaServicoConfigurado(new BO.Comunicacao.Comunicacao.SEFAZ.NFe.NfeConsulta4_400.NfeConsulta4()))
                        {
                            try
                            {
                                retorno = ExecutaFuncaoESalvaLog(ws.nfeConsultaNF, xml.ToXml(), idNota);
                            }
                            catch (Exception ex)
                            {
                                throw new BO.Common.SefazException("Falha no envio de consulta para a SEFAZ.\n" + ex.ToString());
                            }

                            if (retorno == null)
                                throw new BO.Common.SefazException("Falha no envio de ConsultaSituacao para a SEFAZ: Retorno nulo.");
                        }
                    }
                }
                else
                {
                    if (this._siglauf == "PR" && VersaoSchema == "3.10")
                    {
                        // PR at "3.10". The header is set before the call so it goes out with the
                        // request.
                        using (BO.Comunicacao.Comunicacao.SEFAZ.NFeConsulta3_NFe_PR.NfeConsulta3 ws = CriaServicoConfigurado(new BO.Comunicacao.Comunicacao.SEFAZ.NFeConsulta3_NFe_PR.NfeConsulta3()))
                        {
                            ws.nfeCabecMsgValue = (BO.Comunicacao.Comunicacao.SEFAZ.NFeConsulta3_NFe_PR.nfeCabecMsg)this.CriaCabecalhoServico(new BO.Comunicacao.Comunicacao.SEFAZ.NFeConsulta3_NFe_PR.nfeCabecMsg(), _versaoSchema);
                            try
                            {
                                retorno = ExecutaFuncaoESalvaLog(ws.nfeConsultaNF, xml.ToXml(), idNota);
                            }
                            catch (Exception ex)
                            {
                                throw new BO.Common.SefazException("Falha no envio de consulta para a SEFAZ.\n" + ex.ToString());
                            }
                        }
                    }
                    else
                    {
                        // Reached only for non-4.00 versions when the PR-at-3.10 case did not
                        // match, so PR with another version and BA are both tested here.
                        if (_siglauf == "BA")
                        {
                            // BA has its own generated status client, in a namespace outside NFe.
                            using (BO.Comunicacao.Comunicacao.SEFAZ.nfeConsultaNF_BA.NfeConsulta ws = CriaServicoConfigurado(new BO.Comunicacao.Comunicacao.SEFAZ.nfeConsultaNF_BA.NfeConsulta()))
                            {

                                ws.nfeCabecMsgValue = (BO.Comunicacao.Comunicacao.SEFAZ.nfeConsultaNF_BA.nfeCabecMsg)this.CriaCabecalhoServico(new BO.Comunicacao.Comunicacao.SEFAZ.nfeConsultaNF_BA.nfeCabecMsg(), _versaoSchema);
                                try
                                {
                                    retorno = ExecutaFuncaoESalvaLog(ws.nfeConsultaNF, xml.ToXml(), idNota);
                                }
                                catch (Exception ex)
                                {
                                    throw new BO.Common.SefazException("Falha no envio de consulta para a SEFAZ.\n" + ex.ToString());
                                }

                                // Checks the reply before the early return below, so BA never
                                // reaches the final check.
                                if (retorno == null)
                                    throw new BO.Common.SefazException("Falha no envio de consulta para a SEFAZ: Retorno nulo.");

                                // Returns while still inside the using block, and the client is
                                // disposed on the way out.
                                return retorno.OuterXml;
                            }
                        }
                        else
                        {
                            // Fallback status client for the remaining states below 4.00. Its
                            // operation is nfeConsultaNF2.
                            using (BO.Comunicacao.Comunicacao.SEFAZ.NFe.nfeConsultaNF2.NfeConsulta2 ws = CriaServicoConfigurado(new BO.Comunicacao.Comunicacao.SEFAZ.NFe.nfeConsultaNF2.NfeConsulta2()))
                            {
                                ws.nfeCabecMsgValue = (BO.Comunicacao.Comunicacao.SEFAZ.NFe.nfeConsultaNF2.nfeCabecMsg)this.CriaCabecalhoServico(new BO.Comunicacao.Comunicacao.SEFAZ.NFe.nfeConsultaNF2.nfeCabecMsg(), _versaoSchema);
                                try
                                {
                                    retorno = ExecutaFuncaoESalvaLog(ws.nfeConsultaNF2, xml.ToXml(), idNota);
                                }
                                catch (Exception ex)
                                {
                                    throw new BO.Common.SefazException("Falha no envio de consulta para a SEFAZ.\n" + ex.ToString());
                                }
                            }
                        }
                    }
                }
            }

            // Covers simulation, PR and the nfeConsultaNF2 branch, none of which check for null
            // themselves.
            if (retorno == null)
                throw new BO.Common.SefazException("Falha no envio de consulta para a SEFAZ: Retorno nulo.");

            return retorno.OuterXml;
        }

        /// <summary>
        /// Voids a range of numbers. The routing matches ConsultaSituacao: simulation at "4.00",
        /// MS, SP or other states at 4.00, and below 4.00 PR at "3.10", then BA, then the rest. The
        /// BA branch returns early, and most failure messages reuse the "consulta" wording.
        /// </summary>
        public string Inutiliza(string xml, int idNota)
        {
            XmlNode retorno = null;

            if (UsaSimulacao && VersaoSchema == "4.00")
            {
                // The simulator client type is named NfeInutilizacao4, with a lowercase "fe",
                // unlike the other simulator clients imported above.
                using (var ws = CriaServicoConfigurado(new NfeInutilizacao4()))
                {
                    this.SetTimeout(ws);
                    try
                    {
                        retorno = ExecutaFuncaoESalvaLog(ws.nfeInutilizacaoNF4, xml.ToXml(), idNota);
                    }
                    catch (Exception ex)
                    {
                        throw new BO.Common.SefazException("Falha no envio de consulta para o Simulador Beltaro.\n" + ex.ToString());
                    }
                }
            }
            else
            {
                if (VersaoSchema == "4.00")
                {
                    if (this._siglauf == "MS")
                    {
                        // MS uses a hand-built message, as in the other MS branches.
                        using (BO.Comunicacao.Comunicacao.SEFAZ.NFe.NFeInutilizacao4.NFeInutilizacao4 ws = CriaServicoConfigurado(new BO.Comunicacao.Comunicacao.SEFAZ.NFe.NFeInutilizacao4.NFeInutilizacao4()))
                        {
                            this.SetTimeout(ws);
                            try
                            {
                                var nfeDadosMsg = new BO.Comunicacao.Comunicacao.SEFAZ.NFe.NFeInutilizacao4.nfeResultMsg();
                                nfeDadosMsg.Any = new XmlNode[1];
                                // The root element of the parsed request is the only node sent.
                                nfeDadosMsg.Any[0] = xml.ToXml().DocumentElement;
                                var res = new BO.Comunicacao.Comunicacao.SEFAZ.NFe.NFeInutilizacao4.nfeResultMsg1();
                                res = ExecutaFuncaoESalvaLog(ws.nfeInutilizacaoNF, nfeDadosMsg, idNota);
                                // A missing or empty reply array throws inside the try and is
                                // reported as SefazException.
                                retorno = res.Any[0];
                            }
                            catch (Exception ex)
                            {
                                throw new BO.Common.SefazException("Falha no envio de Inutilização para a SEFAZ.\n" + ex.ToString());
                            }

                            if (retorno == null)
                                throw new BO.Common.SefazException("Falha no envio de Inutilização para a SEFAZ: Retorno nulo.");
                        }
                    }
                    else if (this._siglauf == "SP")
                    {

                        // SP-specific 4.00 voiding client.
                        using (BO.Comunicacao.Comunicacao.SEFAZ.NFe.nfeinutilizacao4_400_SP.NfeInutilizacao4 ws = CriaServicoConfigurado(new BO.Comunicacao.Comunicacao.SEFAZ.NFe.nfeinutilizacao4_400_SP.NfeInutilizacao4()))
                        {
                            this.SetTimeout(ws);
                            try
                            {

                                retorno = ExecutaFuncaoESalvaLog(ws.nfeInutilizacaoNF, xml.ToXml(), idNota);
                            }
                            catch (Exception ex)
                            {
                                throw new BO.Common.SefazException("Falha no envio de consulta para a SEFAZ.\n" + ex.ToString());
                            }

                            if (retorno == null)
                                throw new BO.Common.SefazException("Falha no envio de Inutilização para a SEFAZ: Retorno nulo.");

                        }
                    }
                    else
                    {
                        // Shared 4.00 voiding client for states other than MS and SP.
                        using (BO.Comunicacao.Comunicacao.SEFAZ.NFe.nfeinutilizacao4_400.NfeInutilizacao4 ws = CriaServicoConfigurado(new BO.Comunicacao.Comunicacao.SEFAZ.NFe.nfeinutilizacao4_400.NfeInutilizacao4()))
                        {
                            this.SetTimeout(ws);
                            try
                            {
                                retorno = ExecutaFuncaoESalvaLog(ws.nfeInutilizacaoNF, xml.ToXml(), idNota);
                            }
                            catch (Exception ex)
                            {
                                throw new BO.Common.SefazException("Falha no envio de consulta para a SEFAZ.\n" + ex.ToString());
                            }

                            if (retorno == null)
                                throw new BO.Common.SefazException("Falha no envio de Inutilização para a SEFAZ: Retorno nulo.");

                        }
                    }
                }
                else
                {
                    if (this._siglauf == "PR" && VersaoSchema == "3.10")
                    {
                        // PR at "3.10". The header is set from _versaoSchema before the call.
                        using (BO.Comunicacao.Comunicacao.SEFAZ.NFeInutilizacao3_PR.NfeInutilizacao3 ws = CriaServicoConfigurado(new BO.Comunicacao.Comunicacao.SEFAZ.NFeInutilizacao3_PR.NfeInutilizacao3()))
                        {
                            this.SetTimeout(ws);
                            ws.nfeCabecMsgValue = (BO.Comunicacao.Comunicacao.SEFAZ.NFeInutilizacao3_PR.nfeCabecMsg)this.CriaCabecalhoServico(new BO.Comunicacao.Comunicacao.SEFAZ.NFeInutilizacao3_PR.nfeCabecMsg(), _versaoSchema);
                            try
                            {
                                retorno = ExecutaFuncaoESalvaLog(ws.nfeInutilizacaoNF, xml.ToXml(), idNota);
                            }
                            catch (Exception ex)
                            {
                                throw new BO.Common.SefazException("Falha no envio de consulta para a SEFAZ.\n" + ex.ToString());
                            }
                        }
                    }
                    else
                    {
                        // Below 4.00, BA gets a dedicated client. Every other state goes to
                        // nfeInutilizacaoNF2.
                        if (_siglauf == "BA")
                        {
                            using (BO.Comunicacao.Comunicacao.SEFAZ.nfeInutilizacaoNF_BA.NfeInutilizacao ws = this.CriaServicoConfigurado(new BO.Comunicacao.Comunicacao.SEFAZ.nfeInutilizacaoNF_BA.NfeInutilizacao()))
                            {
                                this.SetTimeout(ws);
                                ws.nfeCabecMsgValue = (BO.Comunicacao.Comunicacao.SEFAZ.nfeInutilizacaoNF_BA.nfeCabecMsg)this.CriaCabecalhoServico(new BO.Comunicacao.Comunicacao.SEFAZ.nfeInutilizacaoNF_BA.nfeCabecMsg(), _versaoSchema);
                                try
                                {
                                    retorno = ExecutaFuncaoESalvaLog(ws.nfeInutilizacaoNF, xml.ToXml(), idNota);
                                }
                                catch (Exception ex)
                                {
                                    throw new BO.Common.SefazException("Falha no envio de consulta para a SEFAZ.\n" + ex.ToString());
                                }

                                // The BA branch checks for null itself because it returns before
                                // the final check.
                                if (retorno == null)
                                    throw new BO.Common.SefazException("Falha no envio de consulta para a SEFAZ: Retorno nulo.");

                                // Early return inside the using block, which still disposes of the
                                // client.
                                return retorno.OuterXml;
                            }
                        }
                        else
                        {
                            // Fallback client for the remaining states below 4.00. Its operation
                            // is nfeInutilizacaoNF2.
                            using (BO.Comunicacao.Comunicacao.SEFAZ.NFe.nfeInutilizacaoNF2.NfeInutilizacao2 ws = CriaServicoConfigurado(new BO.Comunicacao.Comunicacao.SEFAZ.NFe.nfeInutilizacaoNF2.NfeInutilizacao2()))
                            {
                                this.SetTimeout(ws);
                                ws.nfeCabecMsgValue = (BO.Comunicacao.Comunicacao.SEFAZ.NFe.nfeInutilizacaoNF2.nfeCabecMsg)this.CriaCabecalhoServico(new BO.Comunicacao.Comunicacao.SEFAZ.NFe.nfeInutilizacaoNF2.nfeCabecMsg(), _versaoSchema);
                                try
                                {
                                    retorno = ExecutaFuncaoESalvaLog(ws.nfeInutilizacaoNF2, xml.ToXml(), idNota);
                                }
                                catch (Exception ex)
                                {
                                    throw new BO.Common.SefazException("Falha no envio de consulta para a SEFAZ.\n" + ex.ToString());
                                }
                            }
                        }
                    }
                }
            }

            // Final guard for simulation, PR and the fallback branch.
            if (retorno == null)
                throw new BO.Common.SefazException("Falha no envio de consulta para a SEFAZ: Retorno nulo.");

            return retorno.OuterXml;
        }

        /// <summary>
        /// Sends a cancellation event. Simulation is chosen by UsaSimulacao together with
        /// VersaoSchema, but the real service is chosen by versaoDaAutorizacao, the version the
        /// note was authorized under. For example, with VersaoSchema "4.00", versaoDaAutorizacao
        /// "3.10" and no simulation, the old RecepcaoEvento client is used. A null reply yields
        /// null rather than an exception.
        /// </summary>
        public string Cancela(string xml, int idNota, string versaoDaAutorizacao)
        {
            XmlNode retorno = null;
            if (UsaSimulacao && VersaoSchema == "4.00")
            {
                using (var ws = CriaServicoConfigurado(new NFeRecepcaoEvento4()))
                {
                    this.SetTimeout(ws);
                    // No try/catch here, so any exception from the simulator call propagates as
                    // thrown, without being wrapped in SefazException.
                    retorno = ExecutaFuncaoESalvaLog(ws.nfeCancelamentoNF4, xml.ToXml(), idNota);
                }
            }
            else
            {
                // Compares versaoDaAutorizacao, not VersaoSchema, so a note authorized under 4.00
                // uses the 4.00 event clients whatever the current schema is.
                if (versaoDaAutorizacao == "4.00")
                {
                    if (this._siglauf == "MS")
                    {
                        // MS 4.00 event client, which uses the nfeRecepcaoEventoResult message
                        // types for both request and reply.
                        using (BO.Comunicacao.Comunicacao.SEFAZ.NFe.NFeRecepcaoEvento4.NFeRecepcaoEvento4 ws = CriaServicoConfigurado(new BO.Comunicacao.Comunicacao.SEFAZ.NFe.NFeRecepcaoEvento4.NFeRecepcaoEvento4()))
                        {
                            this.SetTimeout(ws);
                            try
                            {
                                var nfeDadosMsg = new BO.Comunicacao.Comunicacao.SEFAZ.NFe.NFeRecepcaoEvento4.nfeRecepcaoEventoResult();
                                nfeDadosMsg.Any = new XmlNode[1];
                                nfeDadosMsg.Any[0] = xml.ToXml().DocumentElement;
                                var res = new BO.Comunicacao.Comunicacao.SEFAZ.NFe.NFeRecepcaoEvento4.nfeRecepcaoEventoResult1();
                                res = ExecutaFuncaoESalvaLog(ws.nfeRecepcaoEvento, nfeDadosMsg, idNota);
                                // An empty or null reply array throws inside the try and surfaces
                                // as SefazException.
                                retorno = res.Any[0];
                            }
                            catch (Exception ex)
                            {
                                throw new BO.Common.SefazException("Falha no envio de Evento para a SEFAZ.\n" + ex.ToString());
                            }

                            if (retorno == null)
                                throw new BO.Common.SefazException("Falha no envio de Evento para a SEFAZ: Retorno nulo.");
                        }
                    }
                    else if (this._siglauf == "SP")
                    {
                        // SP 4.00 event client. Its operation is nfeRecepcaoEventoNF.
                        using (BO.Comunicacao.Comunicacao.SEFAZ.NFe.nferecepcaoevento4_400_SP.RecepcaoEvento4 ws = CriaServicoConfigurado(new BO.Comunicacao.Comunicacao.SEFAZ.NFe.nferecepcaoevento4_400_SP.RecepcaoEvento4()))
                        {
                            try
                            {
                                // SetTimeout is called inside the try, so a failure while
                                // configuring the client is also wrapped.
                                this.SetTimeout(ws);
                                retorno = ExecutaFuncaoESalvaLog(ws.nfeRecepcaoEventoNF, xml.ToXml(), idNota);
                            }
                            catch (Exception ex)
                            {
                                throw new BO.Common.SefazException("Falha no envio de Evento para a SEFAZ.\n" + ex.ToString());
                            }

                            if (retorno == null)
                                throw new BO.Common.SefazException("Falha no envio de Evento para a SEFAZ: Retorno nulo.");
                        }
                    }
                    else
                    {
                        // Shared 4.00 event client for the remaining states.
                        using (BO.Comunicacao.Comunicacao.SEFAZ.NFe.recepcaoevento4_400.RecepcaoEvento4 ws = CriaServicoConfigurado(new BO.Comunicacao.Comunicacao.SEFAZ.NFe.recepcaoevento4_400.RecepcaoEvento4()))
                        {
                            try
                            {
                                this.SetTimeout(ws);
                                retorno = ExecutaFuncaoESalvaLog(ws.nfeRecepcaoEvento, xml.ToXml(), idNota);
                            }
                            catch (Exception ex)
                            {
                                throw new BO.Common.SefazException("Falha no envio de Evento para a SEFAZ.\n" + ex.ToString());
                            }

                            if (retorno == null)
                                throw new BO.Common.SefazException("Falha no envio de Evento para a SEFAZ: Retorno nulo.");
                        }
                    }
                }
                else
                {
                    // Every authorization version other than "4.00" uses this one client, with no
                    // split by state.
                    using (BO.Comunicacao.Comunicacao.SEFAZ.NFe.nfeRecepcaoEvento.RecepcaoEvento ws = CriaServicoConfigurado(new BO.Comunicacao.Comunicacao.SEFAZ.NFe.nfeRecepcaoEvento.RecepcaoEvento()))
                    {
                        this.SetTimeout(ws);
                        // The header version comes from _versaoSchema, not from
                        // versaoDaAutorizacao.
                        ws.nfeCabecMsgValue = (BO.Comunicacao.Comunicacao.SEFAZ.NFe.nfeRecepcaoEvento.nfeCabecMsg)this.CriaCabecalhoServico(new BO.Comunicacao.Comunicacao.SEFAZ.NFe.nfeRecepcaoEvento.nfeCabecMsg(), _versaoSchema);
                        // Not wrapped in try/catch: failures reach the caller as raw exceptions.
                        retorno = ExecutaFuncaoESalvaLog(ws.nfeRecepcaoEvento, xml.ToXml(), idNota);
                    }
                }
            }

            // Unlike the methods above, a null reply returns null instead of throwing, so callers
            // must handle null.
            return retorno != null ? retorno.OuterXml : null;
        }

        /// <summary>
        /// Sends a correction-letter event. Unlike Cancela, simulation depends on UsaSimulacao
        /// alone, whatever the schema version. The real service is chosen by versaoDaAutorizacao,
        /// with the same client types as Cancela for 4.00. A null reply yields null.
        /// </summary>
        public string Corrige(string xml, int idNota, string versaoDaAutorizacao)
        {
            XmlNode retorno = null;
            if (UsaSimulacao)
            {
                using (var ws = CriaServicoConfigurado(new NFeRecepcaoEvento4()))
                {
                    // Calls the simulator's nfeCancelamentoNF4 operation, the same simulated
                    // operation Cancela calls, without try/catch or SetTimeout.
                    retorno = ExecutaFuncaoESalvaLog(ws.nfeCancelamentoNF4, xml.ToXml(), idNota);
                }
            }
            else
            {
                if (versaoDaAutorizacao == "4.00")
                {
                    if (this._siglauf == "MS")
                    {
                        // MS 4.00 path, with hand-built event message objects.
                        using (BO.Comunicacao.Comunicacao.SEFAZ.NFe.NFeRecepcaoEvento4.NFeRecepcaoEvento4 ws = CriaServicoConfigurado(new BO.Comunicacao.Comunicacao.SEFAZ.NFe.NFeRecepcaoEvento4.NFeRecepcaoEvento4()))
                        {
                            this.SetTimeout(ws);
                            try
                            {
                                var nfeDadosMsg = new BO.Comunicacao.Comunicacao.SEFAZ.NFe.NFeRecepcaoEvento4.nfeRecepcaoEventoResult();
                                nfeDadosMsg.Any = new XmlNode[1];
                                nfeDadosMsg.Any[0] = xml.ToXml().DocumentElement;
                                var res = new BO.Comunicacao.Comunicacao.SEFAZ.NFe.NFeRecepcaoEvento4.nfeRecepcaoEventoResult1();
                                res = ExecutaFuncaoESalvaLog(ws.nfeRecepcaoEvento, nfeDadosMsg, idNota);
                                // Reading the first reply node inside the try turns an empty reply
                                // into SefazException.
                                retorno = res.Any[0];
                            }
                            catch (Exception ex)
                            {
                                throw new BO.Common.SefazException("Falha no envio de Evento Carta de Correção para a SEFAZ.\n" + ex.ToString());
                            }

                            if (retorno == null)
                                throw new BO.Common.SefazException("Falha no envio de Evento Carta de Correção para a SEFAZ: Retorno nulo.");
                        }
                    }
                    else if (this._siglauf == "SP")
                    {
                        // SP 4.00 event client. SetTimeout runs inside the try.
                        using (BO.Comunicacao.Comunicacao.SEFAZ.NFe.nferecepcaoevento4_400_SP.RecepcaoEvento4 ws = CriaServicoConfigurado(new BO.Comunicacao.Comunicacao.SEFAZ.NFe.nferecepcaoevento4_400_SP.RecepcaoEvento4()))
                        {
                            try
                            {
                                this.SetTimeout(ws);
                                retorno = ExecutaFuncaoESalvaLog(ws.nfeRecepcaoEventoNF, xml.ToXml(), idNota);
                            }
                            catch (Exception ex)
                            {
                                throw new BO.Common.SefazException("Falha no envio de Evento para a SEFAZ.\n" + ex.ToString());
                            }

                            if (retorno == null)
                                throw new BO.Common.SefazException("Falha no envio de Evento para a SEFAZ: Retorno nulo.");
                        }
                    }
                    else
                    {
                        // Shared 4.00 event client for the remaining states.
                        using (BO.Comunicacao.Comunicacao.SEFAZ.NFe.recepcaoevento4_400.RecepcaoEvento4 ws = CriaServicoConfigurado(new BO.Comunicacao.Comunicacao.SEFAZ.NFe.recepcaoevento4_400.RecepcaoEvento4()))
                        {
                            try
                            {
                                this.SetTimeout(ws);
                                retorno = ExecutaFuncaoESalvaLog(ws.nfeRecepcaoEvento, xml.ToXml(), idNota);
                            }
                            catch (Exception ex)
                            {
                                throw new BO.Common.SefazException("Falha no envio de Evento para a SEFAZ.\n" + ex.ToString());
                            }

                            if (retorno == null)
                                throw new BO.Common.SefazException("Falha no envio de Evento para a SEFAZ: Retorno nulo.");
                        }
                    }
                }
                else
                {
                    // Below 4.00 this uses the nfeEnvioEvento client, not the nfeRecepcaoEvento
                    // client that Cancela uses. The header is built from _versaoSchema.
                    using (BO.Comunicacao.Comunicacao.SEFAZ.nfeEnvioEvento.RecepcaoEvento ws = CriaServicoConfigurado(new BO.Comunicacao.Comunicacao.SEFAZ.nfeEnvioEvento.RecepcaoEvento()))
                    {
                        ws.nfeCabecMsgValue = (BO.Comunicacao.Comunicacao.SEFAZ.nfeEnvioEvento.nfeCabecMsg)this.CriaCabecalhoServico(new BO.Comunicacao.Comunicacao.SEFAZ.nfeEnvioEvento.nfeCabecMsg(), _versaoSchema);
                        // Unwrapped call: exceptions propagate unchanged.
                        retorno = ExecutaFuncaoESalvaLog(ws.nfeRecepcaoEvento, xml.ToXml(), idNota);
                    }
                }
            }

            // A null reply is returned as null, not thrown.
            return retorno != null ? retorno.OuterXml : null;
        }

        /// <summary>
        /// Sends a generic event. There is no split by version or state: simulation depends on
        /// UsaSimulacao alone, and everything else goes to the nfeEnvioEvento client. Both paths
        /// wrap failures, and a null reply throws.
        /// </summary>
        public string Envia(string xml, int idNota)
        {
            XmlNode retorno = null;
            if (UsaSimulacao)
            {
                // Simulator event client. SetTimeout is not applied in either branch of this
                // method.
                using (var ws = CriaServicoConfigurado(new NFeRecepcaoEvento4()))
                {
                    try
                    {
                        // Uses the simulator's nfeCancelamentoNF4 operation for every event.
                        retorno = ExecutaFuncaoESalvaLog(ws.nfeCancelamentoNF4, xml.ToXml(), idNota);
                    }
                    catch (Exception ex)
                    {
                        throw new BO.Common.SefazException("Falha no envio do evento para o Simulador Beltaro.\n" + ex.ToString());
                    }
                }
            }
            else
            {
                using (var ws = CriaServicoConfigurado(new BO.Comunicacao.Comunicacao.SEFAZ.nfeEnvioEvento.RecepcaoEvento()))
                {
                    // The header must be assigned before nfeRecepcaoEvento is called. It uses
                    // _versaoSchema.
                    ws.nfeCabecMsgValue = (BO.Comunicacao.Comunicacao.SEFAZ.nfeEnvioEvento.nfeCabecMsg)this.CriaCabecalhoServico(new BO.Comunicacao.Comunicacao.SEFAZ.nfeEnvioEvento.nfeCabecMsg(), _versaoSchema);
                    try
                    {
                        retorno = ExecutaFuncaoESalvaLog(ws.nfeRecepcaoEvento, xml.ToXml(), idNota);
                    }
                    catch (Exception ex)
                    {
                        throw new BO.Common.SefazException("Falha no envio do evento para a SEFAZ.\n" + ex.ToString());
                    }
                }
            }

            // Unlike Cancela and Corrige, a null reply throws here.
            if (retorno == null)
                throw new BO.Common.SefazException("Falha no envio do evento para a SEFAZ: Retorno nulo.");

            return retorno.OuterXml;
        }

        /// <summary>
        /// Queries a taxpayer's registration. It always uses the CadConsultaCadastro2 client,
        /// whatever the simulation flag, version or state, and takes no note id.
        /// </summary>
        public string ConsultaCadastro(string xml)
        {
            XmlNode retorno = null;
            // Created before the try, so if CriaServicoConfigurado throws, there is nothing to
            // dispose and the finally block does not run.
            var servico = this.CriaServicoConfigurado(new CadConsultaCadastro2());
            try
            {
                // Builds the header from _versaoSchema. An exception from the header setup is not
                // wrapped: it passes through the outer try and only triggers disposal.
                servico.nfeCabecMsgValue = (BO.Comunicacao.Comunicacao.SEFAZ.NFe.nfeConsultaCadastro2.nfeCabecMsg)CriaCabecalhoServico(new BO.Comunicacao.Comunicacao.SEFAZ.NFe.nfeConsultaCadastro2.nfeCabecMsg(), this._versaoSchema);
                try
                {
                    // Calls consultaCadastro2 directly, not through ExecutaFuncaoESalvaLog.
                    retorno = servico.consultaCadastro2(xml.ToXml());
                }
                catch (Exception ex)
                {
                    throw new BO.Common.SefazException("Falha no envio de consulta Cadastral para a SEFAZ.\n" + ex.ToString());
                }
            }
            finally
            {
                // Disposes of the client on success and on failure, as a using block would.
                if (servico != null) servico.Dispose();
            }

            // Checked after disposal. The reply node is still read afterwards for its OuterXml.
            if (retorno == null)
                throw new BO.Common.SefazException("Falha no envio de consulta Cadastral para a SEFAZ: Retorno nulo.");


            return retorno.OuterXml;
        }

        /// <summary>
        /// Requests documents through the NFeDistribuicaoDFe client. No simulation, version or
        /// state branch applies, and idNota is not passed to the client.
        /// </summary>
        public string DistribuicaoDFe(string xml, int idNota)
        {
            XmlNode retorno = null;

            using (var ws = this.CriaServicoConfigurado(new NFeDistribuicaoDFe()))
            {
                // Calls nfeDistDFeInteresse directly, without a header, SetTimeout or
                // ExecutaFuncaoESalvaLog, so exceptions reach the caller unwrapped.
                retorno = ws.nfeDistDFeInteresse(xml.ToXml());
            }

            // A null reply returns null rather than throwing.
            return retorno != null ? retorno.OuterXml : null;
        }
    }
}
