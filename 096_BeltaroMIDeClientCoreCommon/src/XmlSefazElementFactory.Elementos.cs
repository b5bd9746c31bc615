// Ported from 089's XmlSefazElementFactory (the central's factory, which builds the same SEFAZ groups): the
// groups the client's XmlSefaz asks for that 169's version does not hold, under the names and signatures it calls.
using System;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using System.Collections.Generic;
using Beltaro.Tools;
using Beltaro.MID6600.BO.SEFAZ.Transformadores;
using Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6600.BO.SEFAZ;

namespace Beltaro.MIDe.Client.Core.Common
{
    public partial class XmlSefazElementFactory
    {
        /// <summary>
        /// Versions of the MIDe central and of this client, that XmlSefaz sets before each note: ide's verProc names
        /// the client's when it has one.
        /// </summary>
        public static string VersaoMide = "";
        public static string VersaoMideClient = "";

        /// <summary>
        /// Signature of the commercial application (SAT signAC) that XmlSefaz sets before a SAT cancellation.
        /// </summary>
        public static string SignAc = "SGR-SAT SISTEMA DE GESTAO E RETAGUARDA DO SAT";

        UtilTransfomadores utiltransfomadores = new UtilTransfomadores();

        /// <summary>
        /// Builds the root info element. SAT coupons use infCFe with a versaoDadosEnt attribute and
        /// no Id, while NF-e/NFC-e use infNFe with an "NFe"-prefixed Id and a versao attribute.
        /// </summary>
        public XElement InfNFe(string versaoSchema, string chave, Boolean blnSAT)
        {
            var xml = new XElement(XmlSefaz.ns + (blnSAT ? "infCFe" : "infNFe"));
            if (!blnSAT)
                xml.Add(new XAttribute("Id", "NFe" + (chave ?? String.Empty)));

            xml.Add(new XAttribute((blnSAT ? "versaoDadosEnt" : "versao"), (versaoSchema ?? String.Empty)));
            if (blnSAT)
            {
                // Keeps the SAT layout version as an integer for detSAT. For example, "0.08"
                // becomes "008", which parses to 8. This must run before detSAT, or the CEST check
                // there sees 0. A null versaoSchema throws here for SAT.
                iVersao_SAT = Int32.Parse(versaoSchema.Replace(".", ""));
            }

            return xml;
        }

        public XElement InfNFeSupl(string qrCode, string urlChave = "")
        {
            var xml = new XElement(XmlSefaz.ns + "infNFeSupl");
            // The QR code is mandatory: null, blank, or a length outside 100..600 throws instead
            // of emitting an empty element.
            if (!String.IsNullOrWhiteSpace(qrCode) && qrCode.Length >= 100 && qrCode.Length <= 600)
            {
                xml.Add(new XElement(XmlSefaz.ns + "qrCode", new XCData(qrCode)));
            }
            else
                throw new Exception("Tamanho do QrCode deve conter entre 100 e 600 caracteres.");

            // urlChave is optional. Empty or null skips it, and a non-empty value outside 21..85
            // characters throws.
            if (!String.IsNullOrEmpty(urlChave) && urlChave.Length >= 21 && urlChave.Length <= 85)
                xml.Add(new XElement(XmlSefaz.ns + "urlChave", urlChave));
            else if (!String.IsNullOrEmpty(urlChave))
                throw new Exception("Tamanho do urlChave deve conter entre 21 e 85 caracteres.");

            return xml;
        }

        /// <summary>
        /// Builds the ide group. The key must have at least 44 characters, because cNF and cDV are
        /// cut out of it.
        /// </summary>
        public XElement Ide(bool utilizaNt2020006, DadosNFCe dadosPDV, MidCadastro dadosEmissor, string chave, string tpAmb, bool utilizaNt2022003, Byte mod = 65)
        {
            var _ide = new ide();
            // cNF is characters 36 to 43 of the access key and cDV is character 44, the last one.
            var cNF = chave.Substring(35, 8);
            var cDV = chave.Substring(43, 1);

            _ide.cUF = Beltaro.MID6601.BO.Classes.Util.UF[dadosEmissor.Uf];
            _ide.cNF = cNF;
            _ide.mod = mod;
            _ide.natOp = dadosPDV.natOp;
            // indPag is only written for layouts other than 4.00. The 4.00 layout carries payment
            // indication in the payment group instead.
            if (!dadosPDV.versao.Equals("4.00"))
                _ide.indPag = GetIndPag(dadosPDV);
            _ide.nNF = dadosPDV.nNF;
            _ide.serie = dadosPDV.serie;
            _ide.dhEmi = dadosPDV.dhEmi;
            _ide.tpNF = 1;
            // idDest comes from the input only when idProduto is 1 and a non-zero value was given.
            // Otherwise it is 1.
            _ide.idDest = ((dadosPDV.idProduto == 1) && (dadosPDV.idDest != 0)) ? Convert.ToByte(dadosPDV.idDest)
                                                                                : Convert.ToByte(1);
            _ide.cMunFG = Convert.ToInt32(dadosEmissor.CodMunicipioIbge);
            _ide.tpImp = dadosPDV.tpImp;
            _ide.tpEmis = dadosPDV.tpEmis;
            _ide.cDV = Convert.ToByte(cDV);
            _ide.tpAmb = Convert.ToByte(tpAmb);
            _ide.finNFe = dadosPDV.finNFe;
            _ide.indFinal = 1;
            _ide.indPres = dadosPDV.IndPres;
            // NT 2020.006: the intermediary indicator, when the note gives one.
            if (utilizaNt2020006 && dadosPDV.indIntermed.HasValue)
                _ide.indIntermed = dadosPDV.indIntermed.Value.ToString();
            _ide.procEmi = 0;
            // A client version takes priority over the main one. The suffix "Cl" or "Ce" marks
            // which one was used.
            _ide.verProc = "NFC-e " + (ObjectExtension.IsNullOrEmpty(VersaoMideClient) ? VersaoMide + "Ce" : VersaoMideClient + "Cl");
            // verProc is cut to 20 characters. For example, "NFC-e " plus an 18-character version
            // would give 24 characters, and only the first 20 are kept.
            if (_ide.verProc.Length > 20)
                _ide.verProc = _ide.verProc.Substring(0,20);
            _ide.dhCont = dadosPDV.dhCont;
            _ide.xJust = dadosPDV.xJust;

            XElement ide = utiltransfomadores.SerializarEntidade(typeof(ide), _ide);

            // Referenced documents are only attached when idProduto is 1 and the list has entries.
            if (dadosPDV.idProduto == 1 && dadosPDV.NFrefList != null && dadosPDV.NFrefList.Any())
            {
                 ide.Add(NFref(dadosPDV, utilizaNt2022003));
            }

            return ide;
        }

        /// <summary>
        /// ideSAT is built from the PDV data. The CNPJ is zero-padded to 14 digits and the register
        /// number to 3, so 7 becomes "007".
        /// </summary>
        public XElement IdeSAT(DadosNFCe dadosPDV)
        {
            var _ideSAT = new ideSAT();
            _ideSAT.CNPJ = dadosPDV.CNPJ_Software_House.PadLeft(14, '0');
            _ideSAT.signAC = dadosPDV.SignAC;
            _ideSAT.numeroCaixa = dadosPDV.numeroCaixa.ToString().PadLeft(3, '0');

            var ideSAT = utiltransfomadores.SerializarEntidade(typeof(ideSAT), _ideSAT);
            return ideSAT;
        }

        /// <summary>
        /// Builds the pickup location. A municipality code of 0 or less is written as 0.
        /// </summary>
        public XElement Retirada(DadosNFCe dadosPDV)
        {
            var _retirada = new retirada();

            _retirada.CNPJ = dadosPDV.CNPJRetirada;
            _retirada.CPF = dadosPDV.CPFRetirada;

            _retirada.xLgr = (ObjectExtension.IsNullOrEmpty(dadosPDV.xLgrRetirada) ? null : dadosPDV.xLgrRetirada.Trim());
            _retirada.nro = dadosPDV.nroRetirada;
            _retirada.xCpl = (ObjectExtension.IsNullOrEmpty(dadosPDV.xCplRetirada) ? null : dadosPDV.xCplRetirada.Trim());
            _retirada.xBairro = (ObjectExtension.IsNullOrEmpty(dadosPDV.xBairroRetirada) ? null : dadosPDV.xBairroRetirada.Trim());

            _retirada.cMun = (dadosPDV.cMunRetirada > 0) ? Convert.ToInt32(dadosPDV.cMunRetirada) : 0;
            _retirada.xMun = (ObjectExtension.IsNullOrEmpty(dadosPDV.xMunRetirada) ? null : dadosPDV.xMunRetirada.Trim());
            _retirada.UF = dadosPDV.xUFRetirada;

            var retirada = utiltransfomadores.SerializarEntidade(typeof(retirada), _retirada);
            return retirada;
        }

        /// <summary>
        /// Builds the total group. vBC and vICMS are written as zero unless at least one item lacks
        /// a service code.
        /// </summary>
        public XElement Total(DadosNFCe dadosPDV, bool utilizaNt2023001)
        {
            // The layout version the note is written in.
            string versaoSchema = dadosPDV.versao;

            Boolean lServico = false;
            Boolean lAdvalorem = false;

            List<ItemNFCe> ListItem = dadosPDV.ItemNFCeList.Select(i => i).ToList();
            foreach (ItemNFCe item in ListItem)
            {
                // lAdvalorem is set by any item with an ISSQN base. It decides whether ISSQNtot is
                // included next to ICMSTot.
                if (item.vBC_ISSQN != null) lAdvalorem = true;
                if (String.IsNullOrEmpty(item.cListServ) || item.cListServ == "0") lServico = true;
            }

            #region node1

            var _ICMSTot = new ICMSTot()
            {
                vBC = ((!lServico) ? utiltransfomadores.FormataValor(0, 2) : utiltransfomadores.FormataValor(dadosPDV.vBC, 2)),
                vICMS = ((!lServico) ? utiltransfomadores.FormataValor(0, 2) : utiltransfomadores.FormataValor(dadosPDV.vICMS, 2)),
                vBCST = utiltransfomadores.FormataValor(dadosPDV.vBCST, 2),
                vST = utiltransfomadores.FormataValor(dadosPDV.vST, 2),
                vProd = utiltransfomadores.FormataValor(dadosPDV.vProd, 2),
                vFrete = (dadosPDV.vFrete.IsNullOrEmpty() ? "0.00" : utiltransfomadores.FormataValor(dadosPDV.vFrete, 2)),
                vSeg = (dadosPDV.vSeg.IsNullOrEmpty() ? "0.00" : utiltransfomadores.FormataValor(dadosPDV.vSeg, 2)),
                vDesc = utiltransfomadores.FormataValor(dadosPDV.vDesc, 2),
                vII = utiltransfomadores.FormataValor(0, 2),
                vIPI = ((dadosPDV.idProduto == 1) && (dadosPDV.vIPI > 0) ? utiltransfomadores.FormataValor(dadosPDV.vIPI, 2) : utiltransfomadores.FormataValor(0, 2)),
                vPIS = utiltransfomadores.FormataValor(dadosPDV.vPIS, 2),
                vCOFINS = utiltransfomadores.FormataValor(dadosPDV.vCOFINS, 2),
                vOutro = utiltransfomadores.FormataValor(dadosPDV.vOutro, 2),
                vNF = utiltransfomadores.FormataValor(dadosPDV.vNF, 2),
                vTotTrib = ((dadosPDV.idProduto == 1) && (dadosPDV.vTotTrib > 0) ? utiltransfomadores.FormataValor(dadosPDV.vTotTrib, 2) : null),
                vFCPUFDest = ((dadosPDV.idProduto == 1) && (dadosPDV.vFCPUFDest > 0) ? utiltransfomadores.FormataValor(dadosPDV.vFCPUFDest, 2) : null),
                vICMSUFDest = ((dadosPDV.idProduto == 1) && (dadosPDV.vICMSUFDest > 0) ? utiltransfomadores.FormataValor(dadosPDV.vICMSUFDest, 2) : null),
                vICMSUFRemet = ((dadosPDV.idProduto == 1) && (dadosPDV.vICMSUFRemet > 0) ? utiltransfomadores.FormataValor(dadosPDV.vICMSUFRemet, 2) : null)
            };

            if (utiltransfomadores.GetVersao(versaoSchema) >= 3.1)
                _ICMSTot.vICMSDeson = utiltransfomadores.FormataValor(dadosPDV.vICMSDeson, 2);

            // A positive vTotTrib is written even when idProduto is not 1, overriding the null set
            // above.
            if (dadosPDV.vTotTrib > 0)
                _ICMSTot.vTotTrib = utiltransfomadores.FormataValor(dadosPDV.vTotTrib, 2);

            if (utiltransfomadores.GetVersao(versaoSchema) >= 4)
            {
                _ICMSTot.vFCP = utiltransfomadores.FormataValor(dadosPDV.vFCP, 2);
                _ICMSTot.vFCPST = utiltransfomadores.FormataValor(dadosPDV.vFCPST, 2);
                _ICMSTot.vFCPSTRet = utiltransfomadores.FormataValor(dadosPDV.vFCPSTRet, 2);
                _ICMSTot.vIPIDevol = utiltransfomadores.FormataValor(dadosPDV.vIPIDevol, 2);
            }

            // NT 2023.001: the monophasic fuel ICMS totals, each only when the note has it.
            if (utilizaNt2023001)
            {
                _ICMSTot.qBCMono = dadosPDV.qBCMono > 0 ? utiltransfomadores.FormataValor(dadosPDV.qBCMono, 2) : null;
                _ICMSTot.vICMSMono = dadosPDV.vICMSMono > 0 ? utiltransfomadores.FormataValor(dadosPDV.vICMSMono, 2) : null;
                _ICMSTot.qBCMonoReten = dadosPDV.qBCMonoReten > 0 ? utiltransfomadores.FormataValor(dadosPDV.qBCMonoReten, 2) : null;
                _ICMSTot.vICMSMonoReten = dadosPDV.vICMSMonoReten > 0 ? utiltransfomadores.FormataValor(dadosPDV.vICMSMonoReten, 2) : null;
                _ICMSTot.qBCMonoRet = dadosPDV.qBCMonoRet > 0 ? utiltransfomadores.FormataValor(dadosPDV.qBCMonoRet, 2) : null;
                _ICMSTot.vICMSMonoRet = dadosPDV.vICMSMonoRet > 0 ? utiltransfomadores.FormataValor(dadosPDV.vICMSMonoRet, 2) : null;
            }

            var _total = utiltransfomadores.SerializarEntidade(typeof(ICMSTot), _ICMSTot);

            #endregion

            #region node2

            var _ISSQNTot = new ISSQNTot()
            {
                vServ = utiltransfomadores.FormataValor(dadosPDV.vServ, 2),
                vBC = (dadosPDV.vBCServ == 0) ? null : utiltransfomadores.FormataValor(dadosPDV.vBCServ, 2),
                vISS = (dadosPDV.vISS == 0) ? null : utiltransfomadores.FormataValor(dadosPDV.vISS, 2),
                vPIS = (dadosPDV.vPISServ == 0) ? null : utiltransfomadores.FormataValor(dadosPDV.vPISServ, 2),
                vCOFINS = (dadosPDV.vCOFINSServ == 0) ? null : utiltransfomadores.FormataValor(dadosPDV.vCOFINSServ, 2)
            };

            if (utiltransfomadores.GetVersao(versaoSchema) >= 3.1)
            {
                _ISSQNTot.dCompet = dadosPDV.dCompet;
                _ISSQNTot.vDeducao = (utiltransfomadores.StrToDouble(dadosPDV.vDeducao) == 0) ? null : utiltransfomadores.FormataValor(dadosPDV.vDeducao, 2);
                _ISSQNTot.vOutro = (utiltransfomadores.StrToDouble(dadosPDV.vOutroRet) == 0) ? null : utiltransfomadores.FormataValor(dadosPDV.vOutroRet, 2);
                _ISSQNTot.vDescIncond = (utiltransfomadores.StrToDouble(dadosPDV.vDescIncond) == 0) ? null : utiltransfomadores.FormataValor(dadosPDV.vDescIncond, 2);
                _ISSQNTot.vDescCond = (utiltransfomadores.StrToDouble(dadosPDV.vDescCond) == 0) ? null : utiltransfomadores.FormataValor(dadosPDV.vDescCond, 2);
                _ISSQNTot.vISSRet = (utiltransfomadores.StrToDouble(dadosPDV.vISSRet) == 0) ? null : utiltransfomadores.FormataValor(dadosPDV.vISSRet, 2);
                // cRegTrib is dropped when it reads as zero.
                _ISSQNTot.cRegTrib = (utiltransfomadores.StrToDouble(dadosPDV.cRegTrib) == 0) ? null : dadosPDV.cRegTrib;
            }

            var _totalISSQN = utiltransfomadores.SerializarEntidade(typeof(ISSQNTot), _ISSQNTot);

            #endregion

            #region node3

            XElement totalISSQN = new XElement(XmlSefaz.ns + "total");

            // The outcomes are: with an ISSQN base, both totals are included. With only
            // non-service items, just ICMSTot is included. When all items are services without an
            // ISSQN base, total is empty.
            if (lAdvalorem == true)
                totalISSQN = new XElement(XmlSefaz.ns + "total", _total, _totalISSQN);
            else
                if (lServico == true && lAdvalorem == false)
                    totalISSQN = new XElement(XmlSefaz.ns + "total",_total);

            #endregion

            return totalISSQN;
        }

        /// <summary>
        /// Builds the SAT total. The explicit subtotal discount or surcharge wins. Otherwise the
        /// document vDesc or vOutro is used, and DescAcrEntr appears only if one of them is
        /// positive.
        /// </summary>
        public XElement TotalSAT(DadosNFCe dadosPDV)
        {
            var _DescAcrEntr = new DescAcrEntr();

            Boolean lTEntr = false;
            if (dadosPDV.vDescSubtot != null && dadosPDV.vDescSubtot > 0)
            {
                _DescAcrEntr.vDescSubtot = utiltransfomadores.FormataValor(dadosPDV.vDescSubtot, 2);
                lTEntr = true;
            }
            else if (dadosPDV.vDesc > 0)
            {
                _DescAcrEntr.vDescSubtot = utiltransfomadores.FormataValor(dadosPDV.vDesc, 2);
                lTEntr = true;
            }

            if (dadosPDV.vAcresSubtot != null && dadosPDV.vAcresSubtot > 0)
            {
                _DescAcrEntr.vAcresSubtot = utiltransfomadores.FormataValor(dadosPDV.vAcresSubtot, 2);
                lTEntr = true;
            }
            else if (dadosPDV.vOutro > 0)
            {
                _DescAcrEntr.vAcresSubtot = utiltransfomadores.FormataValor(dadosPDV.vOutro, 2);
                lTEntr = true;
            }

            XElement _DescAcrEntrRetorno = utiltransfomadores.SerializarEntidade(typeof(DescAcrEntr), _DescAcrEntr);

            XElement totalISSQN = new XElement(XmlSefaz.ns + "total",
                                                        (lTEntr ? _DescAcrEntrRetorno : null),
                                                           (dadosPDV.vTotTrib > 0 ? new XElement(XmlSefaz.ns + "vCFeLei12741", utiltransfomadores.FormataValor(dadosPDV.vTotTrib, 2)) : null));
            return totalISSQN;
        }

        public XElement Transp(DadosNFCe dadosPDV)
        {
            var _transp = new transp();
            // modFrete defaults to "9" when not given.
            _transp.modFrete = (ObjectExtension.IsNullOrEmpty(dadosPDV.modFrete) ? (string)"9" : dadosPDV.modFrete.ToString());

            // Carrier data, and everything nested after it, is only emitted when a carrier CNPJ or
            // CPF is present.
            if (!ObjectExtension.IsNullOrEmpty(dadosPDV.CNPJ_Transporta) || !ObjectExtension.IsNullOrEmpty(dadosPDV.CPF_Transporta))
            {
                var _transporta = new transporta();
                _transporta.CNPJ = dadosPDV.CNPJ_Transporta;
                _transporta.CPF = dadosPDV.CPF_Transporta;
                _transporta.xNome = dadosPDV.xNome_Transporta;
                _transporta.IE = dadosPDV.IE_Transporta;
                _transporta.xEnder = dadosPDV.xEnder_Transporta;
                _transporta.xMun = dadosPDV.xMun_Transporta;
                _transporta.UF = dadosPDV.UF_Transporta;

                _transp.transporta = _transporta;

                // Wagon, barge, retention, vehicle, trailers and volumes are only emitted for
                // idProduto 1.
                if (dadosPDV.idProduto == 1)
                {
                    _transp.vagao = ((!String.IsNullOrEmpty(dadosPDV.vagao_Transporta)) ? dadosPDV.vagao_Transporta : null);
                    _transp.balsa = ((!String.IsNullOrEmpty(dadosPDV.balsa_Transporta)) ? dadosPDV.balsa_Transporta : null);

                    if (dadosPDV.dadosRetTransp != null)
                    {
                        _transp.retTransp = new retTransp()
                        {
                            vServ = utiltransfomadores.FormataValor(dadosPDV.dadosRetTransp.vServ, 2),
                            vBCRet = utiltransfomadores.FormataValor(dadosPDV.dadosRetTransp.vBCRet, 2),
                            pICMSRet = utiltransfomadores.FormataValor(dadosPDV.dadosRetTransp.pICMSRet, 4),
                            vICMSRet = utiltransfomadores.FormataValor(dadosPDV.dadosRetTransp.vICMSRet, 2),
                            CFOP = dadosPDV.dadosRetTransp.CFOP,
                            cMunFG = dadosPDV.dadosRetTransp.cMunFG,
                        };
                    }

                    if (dadosPDV.dadosVeicTransp != null)
                    {
                        _transp.veicTransp = new veicTransp()
                        {
                            placa = dadosPDV.dadosVeicTransp.placa,
                            UF = dadosPDV.dadosVeicTransp.UF,
                            RNTC = (!String.IsNullOrEmpty(dadosPDV.dadosVeicTransp.RNTC) ? dadosPDV.dadosVeicTransp.RNTC : null)
                        };
                    }

                    if (dadosPDV.reboqueList != null && dadosPDV.reboqueList.Any())
                    {
                        var reboque = new List<Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz.reboque>();

                        foreach (Beltaro.MID6600.BO.DadosPdvDS.reboque r in dadosPDV.reboqueList)
                        {
                            reboque.Add(new Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz.reboque()
                            {
                                placa = r.placa,
                                UF = r.UF,
                                RNTC = (!String.IsNullOrEmpty(r.RNTC) ? r.RNTC : null)
                            });
                        }

                        if (reboque.Any())
                            _transp.reboque = reboque;
                    }

                    if (dadosPDV.volList != null && dadosPDV.volList.Any())
                    {
                        var volList = new List<Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz.vol>();

                        foreach (Beltaro.MID6600.BO.DadosPdvDS.vol r in dadosPDV.volList)
                        {
                            var lacresList = new List<Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz.lacres>();

                            if (r.lacresList != null && r.lacresList.Any())
                            {
                                foreach (Beltaro.MID6600.BO.DadosPdvDS.lacres l in r.lacresList)
                                {
                                    lacresList.Add(new Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz.lacres()
                                    {
                                        nLacre = l.nLacre
                                    });
                                }
                            }

                            volList.Add(new Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz.vol()
                            {
                                qVol = (!String.IsNullOrEmpty(r.qVol) ? r.qVol : null),
                                esp = (!String.IsNullOrEmpty(r.esp) ? r.esp : null),
                                marca = (!String.IsNullOrEmpty(r.marca) ? r.marca : null),
                                nVol = (!String.IsNullOrEmpty(r.nVol) ? r.nVol : null),
                                pesoL = ((r.pesoL != 0) ? utiltransfomadores.FormataValor(r.pesoL, 3) : null),
                                pesoB = ((r.pesoB != 0) ? utiltransfomadores.FormataValor(r.pesoB, 3) : null),
                                lacres = (lacresList.Any() ? lacresList : null)
                            });
                        }

                        if (volList.Any())
                            _transp.vol = volList;
                    }
                }
            }

            var transp = utiltransfomadores.SerializarEntidade(typeof(transp), _transp);

            return transp;
        }

        /// <summary>
        /// Builds the SAT payment list. One MP per payment, with the card administrator code padded
        /// to 3 digits when given.
        /// </summary>
        public XElement Pgto(DadosNFCe dadosPDV)
        {
            var pgto = new XElement(XmlSefaz.ns + "pgto");

            foreach (PagNFCe p in dadosPDV.PagNFCeList)
            {
                var _mp = new MP()
                {
                    cMP = p.tPag.ToString().PadLeft(2, '0'),
                    vMP = utiltransfomadores.FormataValor(p.vPag, 2),
                    cAdmC = (ObjectExtension.IsNullOrEmpty(p.cAdmC) ? null : p.cAdmC.PadLeft(3, '0'))
                };

                var mp = utiltransfomadores.SerializarEntidade(typeof(MP), _mp);
                pgto.Add(mp);
            }
            return pgto;

        }

        /// <summary>
        /// SAT gets only infCpl. infAdFisco, obsCont, obsFisco and procRef are NF-e only.
        /// </summary>
        public XElement InfAdic(DadosNFCe dadosPDV, Boolean bSat, bool utilizaNt2021004)
        {
            var infAdic = new XElement(XmlSefaz.ns + "infAdic");

            if (!bSat) {
                if (!ObjectExtension.IsNullOrEmpty(dadosPDV.infAdFisco))
                    infAdic.Add(new XElement(XmlSefaz.ns + "infAdFisco", dadosPDV.infAdFisco));
            }

            // infCpl is always added, even when null, in which case the element is empty.
            infAdic.Add(new XElement(XmlSefaz.ns + "infCpl", dadosPDV.infCpl));

            if (!bSat) {
                var totalOccurs = 0;

                foreach (Beltaro.MID6600.BO.DadosPdvDS.obsCont obs in dadosPDV.obsContList)
                {
                    totalOccurs++;
                    // Caps obsCont and obsFisco at 10 entries each. Extra entries are silently
                    // dropped.
                    if (totalOccurs > 10)
                        break;

                    var obsContList = new XElement(XmlSefaz.ns + "obsCont",
                                                        new XAttribute("xCampo", obs.xCampo),
                                                        new XElement(XmlSefaz.ns + "xTexto", obs.xTexto)
                                      );
                    infAdic.Add(obsContList);
                }

                totalOccurs = 0;
                foreach (Beltaro.MID6600.BO.DadosPdvDS.obsFisco obs in dadosPDV.obsFiscoList)
                {
                    totalOccurs++;
                    if (totalOccurs > 10)
                        break;

                    var obsFiscoList = new XElement(XmlSefaz.ns + "obsFisco",
                                                        new XAttribute("xCampo", obs.xCampo),
                                                        new XElement(XmlSefaz.ns + "xTexto", obs.xTexto)
                                      );
                    infAdic.Add(obsFiscoList);
                }

                totalOccurs = 0;
                foreach (Beltaro.MID6600.BO.DadosPdvDS.procRef proc in dadosPDV.procRefList)
                {
                    totalOccurs++;
                    // Caps procRef at 100 entries.
                    if (totalOccurs > 100)
                        break;

                    var _procRef = new Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz.procRef()
                    {
                        nProc = proc.nProc,
                        indProc = proc.indProc
                    };

                    var procRefList = utiltransfomadores.SerializarEntidade(typeof(Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz.procRef), _procRef);
                    infAdic.Add(procRefList);
                }
            }

            return infAdic;
        }

        /// <summary>
        /// Cancellation root with chCanc, the "CFe" prefix followed by the key.
        /// </summary>
        public XElement InfSAT_Cancelamento(string chave)
        {
            var infEvento = new XElement(XmlSefaz.ns + "infCFe");
            infEvento.Add(new XAttribute("chCanc", "CFe" + chave));
            return infEvento;
        }

        /// <summary>
        /// signAC comes from the static field, not from the PDV data. The register number is sent
        /// as given, with no padding.
        /// </summary>
        public XElement IdeSAT_Cancelamento(string CNPJ_Software_House, string numeroCaixa)
        {
            var _ideSAT = new ideSAT();
            _ideSAT.CNPJ = CNPJ_Software_House.PadLeft(14, '0');
            _ideSAT.signAC = SignAc;
            _ideSAT.numeroCaixa = numeroCaixa;

            var ideSAT = utiltransfomadores.SerializarEntidade(typeof(ideSAT), _ideSAT);
            return ideSAT;
        }

        public XElement TotalSAT_Cancelamento()
        {
            totalSAT _totalSAT = new totalSAT();

            var totalSAT = utiltransfomadores.SerializarEntidade(typeof(totalSAT), _totalSAT);

            return totalSAT;
        }

        /// <summary>
        /// Remove caracteres não numericos
        /// </summary>
        /// <param name="svalor">string</param>
        /// <returns>Somente os caracteres numericos da string.</returns>
        private string Somente_Numeros(string svalor)
        {
            if (svalor == null || svalor == string.Empty)
                return "";
            else
            {
                StringBuilder sBuilder = new StringBuilder();
                char cChar;

                for (int i = 0; i < svalor.Length; i++)
                {
                    cChar = Convert.ToChar(svalor.Substring(i, 1));
                    if (caracter_no_array(sNumeros, cChar))
                        sBuilder.Append(cChar);
                }
                return sBuilder.ToString();
            }
        }

        /// <summary>
        /// Checa se um caracter existe em um array.
        /// </summary>
        /// <param name="sArray">Array String</param>
        /// <param name="cChar">Caracter char</param>
        /// <returns>True ou false</returns>
        private bool caracter_no_array(string sArray, char cChar)
        {
            // Commas are stripped from sArray before the search, so a comma is never matched.
            return ((sArray.Replace(",", string.Empty)).IndexOf(cChar) == -1) ? false : true;
        }
    }
}
