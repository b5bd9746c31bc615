// Ported from 169's XmlSefazElementFactory.cs (another version of this factory, left out of 169's build): the groups the
// client's XmlSefaz (TransformarAutorizacao) asks for, under the names and signatures it calls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Beltaro.MID6600.BO;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz;
using Beltaro.Tools;
using Beltaro.MID6600.BO.SEFAZ.Transformadores;

namespace Beltaro.MIDe.Client.Core.Common
{
    public partial class XmlSefazElementFactory
    {
        private int iVersao_SAT = 0;

        public const string sNumeros = "0123456789";

        #region Métodos privados para montagem do XML da Sefaz

        private void AjustaElement_DupList_dVenc(DadosNFCe dadosPDV, string formato)
        {
            if (dadosPDV.dupList != null && dadosPDV.dupList.Any())
            {
                foreach (var dup in dadosPDV.dupList)
                {
                    dup.dVenc = FormataElementData(dup.dVenc, formato);
                }
            }
        }

        private double? CalcularPercentualZerado(double? vBC, double? perc, double? valor,
            bool considerarValor001DoJson = true)
        {
            double? pFCPZerado = null;
            // A value of exactly 0.01 coming from the input is passed through unchanged, before
            // any calculation, when considerarValor001DoJson is true.
            if (considerarValor001DoJson && valor.HasValue && valor.Value == 0.01)
            {
                return valor;
            }

            // Returns 0 only when perc% of vBC is positive but below one cent. For example, 0.5%
            // of 1.50 gives 0.0075, so the result is 0. In every other case the result is null.
            if (vBC.HasValue && perc.HasValue && vBC.Value > 0 && perc.Value > 0)
            {
                double calcular = (perc.Value * vBC.Value) / 100;
                if (calcular > 0 && calcular < 0.01)
                {
                    pFCPZerado = 0;
                }
            }

            return pFCPZerado;
        }

        private string FormataElementData(string campo, string formato)
        {
            // Any text that fails to parse, or parses to DateTime.MinValue itself, is returned
            // unchanged instead of being reformatted.
            DateTime dataTmp = DateTime.MinValue;
            DateTime.TryParse(campo, out dataTmp);
            if (dataTmp != DateTime.MinValue)
            {
                campo = dataTmp.ToString(formato);
            }
            return campo;
        }

        /// <summary>
        /// When no explicit indPag is given, a single payment with tPag 3 gives 1, any other single
        /// payment gives 0, several payments give 1, and no payments give 0.
        /// </summary>
        private string GetIndPag(DadosNFCe dadosPDV)
        {
            byte indPag = 0;

            if (dadosPDV.indPag.IsNullOrEmpty())
            {
                if (dadosPDV.PagNFCeList.Count() == 1)
                {
                    if (dadosPDV.PagNFCeList.First().tPag == 3)
                        indPag = 1;
                    else
                        indPag = 0;
                }
                else if (dadosPDV.PagNFCeList.Count() > 1)
                    indPag = 1;
            }
            else
            {
                try
                {
                    // Text outside the byte range 0 to 255, or text that is not numeric, falls
                    // back to 0 instead of throwing.
                    indPag = Convert.ToByte(dadosPDV.indPag);
                }
                catch (Exception)
                {
                    indPag = 0;
                }
            }

            return indPag.ToString();
        }

        /// <summary>
        /// Monta o elemento ICMSPart correspondente ao item.
        /// </summary>
        /// <param name="itemNFCe">Item cujo ICMS Part será montado.</param>
        /// <param name="utilizaNt2021004">Indica se os campos da NT 2021/004 são incluídos.</param>
        /// <returns>Elemento ICMSPart do item ou null quando o item não o possui.</returns>
        private XElement ItemICMSPart(ItemNFCe itemNFCe, bool utilizaNt2021004)
        {
            if (itemNFCe.itemICMSPart != null)
            {
                var part = itemNFCe.itemICMSPart;
                var icmsPart = new ICMSPart
                {
                    orig = part.orig,
                    CST = part.CST,
                    modBC = part.modBC.ToString(),
                    vBC = (part.vBC != 0) ? utiltransfomadores.FormataValor(part.vBC, 2) : null,
                    pRedBC = ((part.pRedBC.HasValue && part.pRedBC == 0) || !part.pRedBC.HasValue)
                        ? null
                        : utiltransfomadores.FormataValor(part.pRedBC, 4),
                    pICMS = (part.pICMS != 0) ? utiltransfomadores.FormataValor(part.pICMS, 4) : null,
                    vICMS = (part.vICMS != 0) ? utiltransfomadores.FormataValor(part.vICMS, 2) : null,
                    modBCST = part.modBCST.ToString(),
                    pMVAST = ((part.pMVAST.HasValue && part.pMVAST == 0) || !part.pMVAST.HasValue)
                        ? null
                        : utiltransfomadores.FormataValor(part.pMVAST, 4),
                    pRedBCST = ((part.pRedBCST.HasValue && part.pRedBCST == 0) || !part.pRedBCST.HasValue)
                        ? null
                        : utiltransfomadores.FormataValor(part.pRedBCST, 4),
                    vBCST = (part.vBCST != 0) ? utiltransfomadores.FormataValor(part.vBCST, 2) : null,
                    pICMSST = (part.pICMSST != 0) ? utiltransfomadores.FormataValor(part.pICMSST, 4) : null,
                    vICMSST = (part.vICMSST != 0) ? utiltransfomadores.FormataValor(part.vICMSST, 2) : null,
                    pBCOp = (part.pBCOp != 0) ? utiltransfomadores.FormataValor(part.pBCOp, 4) : null,
                    UFST = part.UFST,
                };

                // The FCP ST fields are filled only when the NT 2021/004 layout is in use.
                // Otherwise they stay unset.
                if (utilizaNt2021004)
                {
                    //NT 2021/004
                    icmsPart.vBCFCPST = (part.vBCFCPST != null && part.vBCFCPST.Value != 0)
                        ? utiltransfomadores.FormataValor(part.vBCFCPST.Value, 2)
                        : null;

                    icmsPart.pFCPST = (part.pFCPST != null && part.pFCPST.Value != 0)
                        ? utiltransfomadores.FormataValor(part.pFCPST.Value, 4)
                        : null;

                    icmsPart.vFCPST = (part.vFCPST != null && part.vFCPST.Value != 0)
                        ? utiltransfomadores.FormataValor(part.vFCPST.Value, 2)
                        : null;
                }

                return utiltransfomadores.SerializarEntidade(typeof(ICMSPart), icmsPart);
            }

            return null;
        }

        /// <summary>
        /// Monta o elemento ICMSST correspondente ao item.
        /// </summary>
        /// <param name="itemNFCe">Item cujo ICMS ST será montado.</param>
        /// <returns>Elemento ICMSST do item ou null quando o item não o possui.</returns>
        private XElement ItemICMSST(ItemNFCe itemNFCe)
        {
            if (itemNFCe.itemICMSST != null)
            {
                var ST = itemNFCe.itemICMSST;
                var icmsST = new ICMSST
                {
                    orig = ST.orig,
                    CST = ST.CST,
                    vBCSTRet = utiltransfomadores.FormataValor(ST.vBCSTRet, 2),
                    pST = ST.pST.HasValue ? utiltransfomadores.FormataValor(ST.pST, 4) : null,
                    vICMSSubstituto = ST.vICMSSubstituto.HasValue ? utiltransfomadores.FormataValor(ST.vICMSSubstituto, 2) : null,
                    vICMSSTRet = utiltransfomadores.FormataValor(ST.vICMSSTRet, 2),
                    vBCFCPSTRet = ST.vBCFCPSTRet.HasValue ? utiltransfomadores.FormataValor(ST.vBCFCPSTRet, 2) : null,
                    pFCPSTRet = ST.pFCPSTRet.HasValue ? utiltransfomadores.FormataValor(ST.pFCPSTRet, 4) : null,
                    vFCPSTRet = ST.vFCPSTRet.HasValue ? utiltransfomadores.FormataValor(ST.vFCPSTRet, 2) : null,
                    vBCSTDest = utiltransfomadores.FormataValor(ST.vBCSTDest, 2),
					vICMSSTDest = utiltransfomadores.FormataValor(ST.vICMSSTDest, 2),
                    pRedBCEfet = ST.pRedBCEfet.HasValue ? utiltransfomadores.FormataValor(ST.pRedBCEfet.Value, 4) : null,
                    vBCEfet = ST.vBCEfet.HasValue ? utiltransfomadores.FormataValor(ST.vBCEfet.Value, 2) : null,
                    pICMSEfet = ST.pICMSEfet.HasValue ? utiltransfomadores.FormataValor(ST.pICMSEfet.Value, 4) : null,
                    vICMSEfet = ST.vICMSEfet.HasValue ? utiltransfomadores.FormataValor(ST.vICMSEfet.Value, 2) : null
                };

                return utiltransfomadores.SerializarEntidade(typeof(ICMSST), icmsST);
            }

            return null;
        }

        #endregion // Métodos privados para montagem do XML da Sefaz

        #region Métodos obrigatorios

        private XElement NFref(DadosNFCe dadosPDV, bool utilizaNt2022003)
        {
            // This element only acts as a container for the collected NFref children, and the
            // method returns null when no reference was found.
            XElement element_refNFList = new XElement(XmlSefaz.ns + "NFrefsss");
            var temRefNFe = false;
            foreach (var refNfe in dadosPDV.NFrefList)
            {
                var possuiRefNFRefNFPRefECF = false;
                bool encontrouRef = false;
                // An entry is emitted only if it carries at least one reference of some kind.
                // Otherwise it is skipped.
                if (!string.IsNullOrEmpty(refNfe.refNFe))
                {
                    temRefNFe = true;
                    possuiRefNFRefNFPRefECF = true;
                }

                if (!string.IsNullOrEmpty(refNfe.refCTe))
                {
                    temRefNFe = true;
                    possuiRefNFRefNFPRefECF = true;
                }

                XElement element_NFref = new XElement(XmlSefaz.ns + "NFref");
                var nfref = new Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz.NFref
                {
                    refNFe = refNfe.refNFe,
                    refCTe = refNfe.refCTe,
                };

                if (utilizaNt2022003 && !string.IsNullOrEmpty(refNfe.refNFeSig))
                {
                    temRefNFe = true;
                    possuiRefNFRefNFPRefECF = true;
                    nfref.refNFeSig = refNfe.refNFeSig;
                }

                // At most one of refNF, refNFP or refECF is attached to each entry, checked in
                // that order, and only the first element of the chosen list is used. encontrouRef
                // stops the later lists from being used once one has matched.
                if (!encontrouRef && refNfe.refNFList != null)
                {
                    foreach (var refNF in refNfe.refNFList)
                    {
                        possuiRefNFRefNFPRefECF = true;
                        nfref.refNF = new Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz.refNF
                        {
                            cUF = int.Parse(refNF.cUF),
                            AAMM = refNF.AAMM,
                            CNPJ = refNF.CNPJ,
                            mod = refNF.mod,
                            serie = refNF.serie,
                            nNF = refNF.nNF
                        };
                        XElement element_refNF = utiltransfomadores.SerializarEntidade(typeof(Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz.refNF), nfref.refNF);
                        element_NFref.Add(element_refNF);
                        encontrouRef = true;
                        break;
                    }
                }

                if (!encontrouRef && refNfe.refNFPList != null)
                {
                    foreach (var refNFP in refNfe.refNFPList)
                    {
                        possuiRefNFRefNFPRefECF = true;
                        nfref.refNFP = new Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz.refNFP
                        {
                            cUF = int.Parse(refNFP.cUF),
                            AAMM = refNFP.AAMM,
                            CNPJ = refNFP.CNPJ,
                            CPF = refNFP.CPF,
                            IE = refNFP.IE,
                            mod = refNFP.mod,
                            serie = refNFP.serie,
                            nNF = refNFP.nNF
                        };
                        XElement element_refNFP = utiltransfomadores.SerializarEntidade(typeof(Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz.refNFP), nfref.refNFP);
                        element_NFref.Add(element_refNFP);
                        encontrouRef = true;
                        break;
                    }
                }

                if (!encontrouRef && refNfe.refECFList != null)
                {
                    foreach (var refECF in refNfe.refECFList)
                    {
                        possuiRefNFRefNFPRefECF = true;
                        nfref.refECF = new Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz.refECF
                        {
                            mod = refECF.mod,
                            nECF = refECF.nECF,
                            nCOO = refECF.nCOO
                        };
                        XElement element_refECF = utiltransfomadores.SerializarEntidade(typeof(Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz.refECF), nfref.refECF);
                        element_NFref.Add(element_refECF);
                        encontrouRef = true;
                        break;
                    }
                }

                if (possuiRefNFRefNFPRefECF)
                {
                    temRefNFe = true;
                    XElement element_nfref = utiltransfomadores.SerializarEntidade(typeof(Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz.NFref), nfref);
                    element_refNFList.Add(element_nfref);
                }
            }

            if (!temRefNFe)
                return null;
            return element_refNFList;
        }

        /// <summary>
        /// Authorised downloaders with neither a CNPJ nor a CPF are skipped. The returned container
        /// may end up with no children, but it is never null.
        /// </summary>
        public XElement AutXML(DadosNFCe dadosPDV)
        {
            bool possuiRefNFRefNFPRefECF = false;
            XElement element_autXMLList = new XElement(XmlSefaz.ns + "autssss");
            foreach (var autXML in dadosPDV.autXMLList)
            {
                possuiRefNFRefNFPRefECF = false;
                var autxml = new Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz.autXML
                {
                };
                try
                {
                    if (!string.IsNullOrEmpty(autXML.CNPJ))
                    {
                        possuiRefNFRefNFPRefECF = true;
                        autxml.CNPJ = autXML.CNPJ;
                    }
                }
                catch { }
                try
                {
                    if (!string.IsNullOrEmpty(autXML.CPF))
                    {
                        possuiRefNFRefNFPRefECF = true;
                        autxml.CPF = autXML.CPF;
                    }
                }
                catch { }

                if (possuiRefNFRefNFPRefECF)
                {
                    XElement element_deps = new XElement(utiltransfomadores.SerializarEntidade(typeof(Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz.autXML), autxml));
                    element_autXMLList.Add(element_deps);
                }
            }
            return element_autXMLList;
        }

        /// <summary>
        /// dadosPDV.avulsa must not be null, since every field is read from it.
        /// </summary>
        public XElement Avulsa(DadosNFCe dadosPDV)
        {
            var avulsa = new Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz.avulsa
            {
                CNPJ = dadosPDV.avulsa.CNPJ,
                xOrgao = dadosPDV.avulsa.xOrgao,
                matr = dadosPDV.avulsa.matr,
                xAgente = dadosPDV.avulsa.xAgente,
                fone = Somente_Numeros(dadosPDV.avulsa.fone).IsNullOrEmpty() ? null : Somente_Numeros(dadosPDV.avulsa.fone),
                UF = dadosPDV.avulsa.UF,
                nDAR = dadosPDV.avulsa.nDAR.IsNullOrEmpty() ? null : dadosPDV.avulsa.nDAR,
                dEmi = dadosPDV.avulsa.dEmi.IsNullOrEmpty() ? null : dadosPDV.avulsa.dEmi.Value.ToString("yyyy-MM-dd"),
                vDAR = utiltransfomadores.FormataValor(dadosPDV.avulsa.vDAR, 2),
                repEmi = dadosPDV.avulsa.repEmi,
                dPag = dadosPDV.avulsa.dPag.IsNullOrEmpty() ? null : dadosPDV.avulsa.dPag.Value.ToString("yyyy-MM-dd")
            };
            return utiltransfomadores.SerializarEntidade(typeof(Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz.avulsa), avulsa);
        }

        public XElement Cobr(Dados_Montagem_XML_Autorizacao dadosMontagemXml)
        {
            bool Utiliza_NT_2020_006 = dadosMontagemXml.Utiliza_NT_2020_006;
            DadosNFCe dadosPDV = dadosMontagemXml.dadosPDV;

            XElement element_pagList = new XElement(XmlSefaz.ns + "cobr");
            string vTroco = null;

            // Layout 4.00 and later groups every payment under a single pag400 element, together
            // with a change value taken from the whole sale. Older layouts emit one pag element
            // per payment.
            if (utiltransfomadores.GetVersao(dadosPDV.versao) >= 4.00)
            {
                List<detPag> pags = new List<detPag>();
                detPag pag = null;

                List<card> cards = null;

                foreach (PagNFCe pagNfce in dadosPDV.PagNFCeList)
                {
                    pag = new detPag
                    {
                        indPag = pagNfce.indPag == null ? null : pagNfce.indPag.Value.ToString(),
                        tPag = pagNfce.tPag.ToString().PadLeft(2, '0'),
                        vPag = utiltransfomadores.FormataValor(pagNfce.vPag, 2),
                    };

                    // This per-payment change value is overwritten on each pass and is not used in
                    // the output. The pag400 element takes its vTroco from dadosPDV instead.
                    vTroco = pagNfce.vTroco == null ? null : (utiltransfomadores.StrToDouble(pagNfce.vTroco.Value) != 0) ? utiltransfomadores.FormataValor(pagNfce.vTroco.Value, 2) : null;

                    // xPag is added only under NT 2020/006, and it is trimmed first.
                    if (Utiliza_NT_2020_006)
                    {
                        pag.xPag = pagNfce.xPag.IsNullOrEmpty() ? null : pagNfce.xPag.Trim();
                    }

                    cards = new List<card>();

                    foreach (var card in pagNfce.CardNFCeList)
                    {
                        cards.Add(new Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz.card
                        {
                            CNPJ = card.CNPJ.IsNullOrEmpty() ? null : card.CNPJ,
                            tBand = (card.tBand > 0) ? card.tBand.ToString().PadLeft(2, '0') : null,
                            cAut = card.cAut.IsNullOrEmpty() ? null : card.cAut,
                            tpIntegra = card.tpIntegra
                        });
                    }

                    if ((cards.Any() && cards.Count >= 1))
                        pag.card = cards;

                    pags.Add(pag);
                }

                if (pags.Any() && pags.Count >= 1)
                {
                    var pagg = new pag400
                    {
                        detPag = pags,
                        vTroco = dadosPDV.vTroco != null && dadosPDV.vTroco > 0 ? utiltransfomadores.FormataValor(dadosPDV.vTroco.Value, 2) : null
                    };

                    XElement element_detPag = utiltransfomadores.SerializarEntidade(typeof(pag400), pagg);
                    element_pagList.Add(element_detPag);
                }
            }
            else
            {
                foreach (PagNFCe pagNfce in dadosPDV.PagNFCeList)
                {
                    var pag = new Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz.pag
                    {
                        tPag = pagNfce.tPag.ToString().PadLeft(2, '0'),
                        vPag = utiltransfomadores.FormataValor(pagNfce.vPag, 2)
                    };
                    XElement element_pag = utiltransfomadores.SerializarEntidade(typeof(Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz.pag), pag);

                    // Before layout 4.00, only the first card of each payment is serialized. The
                    // break stops any further cards from being added.
                    foreach (var card in pagNfce.CardNFCeList)
                    {
                        var _card = new Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz.card
                        {
                            CNPJ = card.CNPJ,
                            tBand = (card.tBand > 0) ? card.tBand.ToString().PadLeft(2, '0') : null,
                            cAut = card.cAut,
                            tpIntegra = card.tpIntegra
                        };

                        XElement element_deps = utiltransfomadores.SerializarEntidade(typeof(Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz.card), _card);
                        element_pag.Add(element_deps);
                        break;
                    }

                    element_pagList.Add(element_pag);
                }
            }
            return element_pagList;
        }

        public XElement CobrFatDup(DadosNFCe dadosPDV)
        {
            var _cobr = new Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz.cobr();
            if (dadosPDV.dadosFat != null)
            {
                _cobr.fat = new Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz.fat
                {
                    nFat = !string.IsNullOrEmpty(dadosPDV.dadosFat.nFat) ? dadosPDV.dadosFat.nFat : null,
                    vOrig = dadosPDV.dadosFat.vOrig != 0 ? utiltransfomadores.FormataValor(dadosPDV.dadosFat.vOrig, 2) : null,
                    vDesc = utiltransfomadores.FormataValor(dadosPDV.dadosFat.vDesc, 2),
                    vLiq = (dadosPDV.dadosFat.vLiq != 0) ? utiltransfomadores.FormataValor(dadosPDV.dadosFat.vLiq, 2) : null
                };
            }

            if (dadosPDV.dupList != null && dadosPDV.dupList.Any())
            {
                //Ajusta formato da data
                AjustaElement_DupList_dVenc(dadosPDV, "yyyy-MM-dd");

                List<Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz.dup> dup = new List<Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz.dup>();
                // Instalments are ordered by the dVenc text, which was just rewritten as
                // yyyy-MM-dd, so the string order matches the date order. A due date that failed
                // to parse keeps its original text and may sort out of place.
                foreach (var dupls in dadosPDV.dupList.OrderBy(x => x.dVenc))
                {

                    dup.Add(new Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz.dup
                    {
                        nDup = !string.IsNullOrEmpty(dupls.nDup) ? dupls.nDup.PadLeft(3, '0') : null,
                        dVenc = !string.IsNullOrEmpty(dupls.dVenc) ? dupls.dVenc : null,
                        vDup = utiltransfomadores.FormataValor(dupls.vDup, 2)
                    });
                }

                if (dup.Any())
                {
                    _cobr.dup = dup;
                }
            }

            return utiltransfomadores.SerializarEntidade(typeof(Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz.cobr), _cobr);
        }

        public XElement Compra(DadosNFCe dadosPDV)
        {
            // The compra group is produced only if at least one of xNEmp, xPed or xCont is filled.
            // dadosPDV.compra itself must not be null.
            if (!dadosPDV.compra.xNEmp.IsNullOrEmpty() || !dadosPDV.compra.xPed.IsNullOrEmpty() || !dadosPDV.compra.xCont.IsNullOrEmpty())
            {
                var compra = new Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz.compra
                {
                    xNEmp = dadosPDV.compra.xNEmp.IsNullOrEmpty() ? null : dadosPDV.compra.xNEmp,
                    xPed = dadosPDV.compra.xPed.IsNullOrEmpty() ? null : dadosPDV.compra.xPed,
                    xCont = dadosPDV.compra.xCont.IsNullOrEmpty() ? null : dadosPDV.compra.xCont
                };

                return utiltransfomadores.SerializarEntidade(typeof(Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz.compra), compra);
            }

            return null;
        }

        #endregion
    }
}
