/*
 * Builds the "dets" element of a SEFAZ authorization XML, with one "det" per PDV item. It first
 * gives numbers to unnumbered items, placing them after the highest existing number, and sorts the
 * items by that number. For each item it fills a prod entity, serializes it, then builds the
 * item's tax groups and appends them under "imposto". The tax groups are ICMS or ICMSSN with
 * ICMSPart/ICMSST, IPI, II, ISSQN, PIS, PISST, COFINS, COFINSST and ICMSUFDest. The Utiliza_NT_*
 * flags add or drop newer fields, modelo 55 enables the DI, detExport and II groups, and the input
 * items' nItem values are changed in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Beltaro.MID6600.BO;
using Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz;
using Beltaro.MIDe.Client.Core.Common.External.Model;
using Beltaro.Tools;

namespace Beltaro.MIDe.Client.Core.Common
{
    // The item's SEFAZ groups are 089's entities (prod holds them); this namespace's DI, adi, detExport, exportInd and
    // GCred are the PDV's input data of the same name.
    using Sefaz = Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz;

    public partial class XmlSefazElementFactory
    {
        #region [ DET ]

        /// <summary>
        /// Returns a "dets" wrapper whose children are "det" elements, one per entry of
        /// dadosPDV.ItemNFCeList, in ascending nItem order. An empty item list yields an empty
        /// wrapper. Child elements passed as null are dropped by XElement, and every optional group
        /// below relies on that to be left out.
        /// </summary>
        public XElement Det(Dados_Montagem_XML_Autorizacao dadosMontagemXml, byte modelo)
        {
            #region [ DET ]
            // Holds the serialized prod of the current item and is reassigned on each pass of the
            // item loop.
            XElement detTemp;
            // The wrapper element returned to the caller, in the XmlSefaz.ns namespace like every
            // element added to it.
            XElement det = new XElement(XmlSefaz.ns + "dets");
            // Running counter written as the det's nItem attribute. It starts at 1 and advances
            // after each det, so it follows sorted position rather than the item's own nItem
            // value. The homologation check also reads it, to pick the first det.
            var nItem = 1; // contador de item
            // Highest nItem already present on any item. It stays 0 when no item is numbered, so
            // numbering then starts at 1.
            var nItemMax = 0; // maximo valor para o campo nItem
            // Declared outside the item loop, so it keeps its value between items. Each case that
            // reads it assigns it first from CalcularPercentualZerado, so a value from an earlier
            // item is not reused.
            double? vFCP = null; // valor de FCP calculado
            // Shared across items like vFCP. The CST60 and CSOSN500 cases assign it immediately
            // before reading it.
            double? vICMSSTRet = null; // valor de ICMSSTRet calculado
            #endregion

            #region [ ItemNFCe - Numera os itens que não possuem xxxx referente a NT2015.002 ]
            // First pass over the original list: finds the largest existing nItem, so that new
            // numbers cannot collide with it.
            foreach (var item in dadosMontagemXml.dadosPDV.ItemNFCeList)
            {
                // Items that the IsNullOrEmpty extension reports as empty are skipped here and
                // numbered in the next pass.
                if (!item.nItem.IsNullOrEmpty() && item.nItem > nItemMax)
                {
                    nItemMax = item.nItem;
                }
            }

            // Para os itens que não possuem número
            foreach (var item in dadosMontagemXml.dadosPDV.ItemNFCeList)
            {
                // Second pass: numbers unnumbered items in their list order, after the maximum.
                // Example: numbers 3, none, 7, none give max 7, and the two gaps become 8 and 9.
                // The input items themselves are changed.
                if (item.nItem.IsNullOrEmpty())
                {
                    // Incrementing before the assignment makes the first new number max+1, never
                    // max itself.
                    nItemMax++;
                    item.nItem = nItemMax;
                }
            }
            #endregion

            #region [ ItemNFCe - Classifica as posições de ItemNFCeList referente a NT2015.002 ]
            // Preenche campo auxiliar na própria lista com o mesmo tamanho para que se consiga fazer a comparação por string
            var itemNFCeList = new List<ItemNFCe>();
            // Copies references into a new list, so sorting does not reorder
            // dadosPDV.ItemNFCeList. The nItem_Classifica value set here still lands on the shared
            // item objects.
            foreach (var item in dadosMontagemXml.dadosPDV.ItemNFCeList)
            {
                // The "000" format pads to three digits so that string order matches numeric order
                // up to 999. Example: 2 becomes "002" and 10 becomes "010", and "002" sorts first,
                // whereas "10" < "2" as plain strings.
                item.nItem_Classifica = item.nItem.ToString("000");
                // Every item goes into the sort list, including those numbered in the previous
                // pass.
                itemNFCeList.Add(item);
            }

            // Ordena os itens
            itemNFCeList.Sort(delegate (ItemNFCe x, ItemNFCe y)
            {
                // Compares the padded keys as strings. Items with equal nItem compare equal, and
                // List.Sort is not stable, so their relative order is not fixed.
                return string.Compare(x.nItem_Classifica, y.nItem_Classifica);
            });
            #endregion

            // Main loop. Each sorted item produces exactly one det, and the groups below are built
            // in the order the det needs them.
            foreach (var item in itemNFCeList)
            {
                #region [ ItemNFCe - Ajustes de dados para a Montagem do XML - referente a NT2015.002 ]
                // Maps the item onto the prod entity. cProd and xProd are trimmed and turned to
                // null when empty, and a null cEAN becomes "". The second argument to FormataValor
                // differs per field: 4 for quantities, 10 for unit prices and 2 for amounts. The
                // taxable unit fields fall back to the commercial ones when absent. A missing
                // vUnTrib reuses vUnCom at 4 instead of 10, and vFrete and vSeg become null when
                // they parse to 0. indTot is fixed at 1.
                prod prod = new prod
                {
                    cProd = item.cProd.IsNullOrEmpty() ? null : item.cProd.Trim(),
                    cEAN = item.cEAN == null ? "" : item.cEAN.Trim(),
                    xProd = item.xProd.IsNullOrEmpty() ? null : item.xProd.Trim(),
                    NCM = item.NCM,
                    CFOP = item.CFOP,
                    uCom = item.uCom,
                    qCom = utiltransfomadores.FormataValor(item.qCom, 4),
                    vUnCom = utiltransfomadores.FormataValor(item.vUnCom, 10),
                    vProd = utiltransfomadores.FormataValor(item.vProd, 2),
                    cEANTrib = item.cEANTrib == null ? (item.cEAN == null ? "" : item.cEAN) : item.cEANTrib,
                    uTrib = item.uTrib == null ? item.uCom : item.uTrib,
                    qTrib = item.qTrib == null ? utiltransfomadores.FormataValor(item.qCom, 4) : utiltransfomadores.FormataValor(item.qTrib, 4),
                    vUnTrib = item.vUnTrib == null ? utiltransfomadores.FormataValor(item.vUnCom, 4) : utiltransfomadores.FormataValor(item.vUnTrib, 10),
                    vDesc = utiltransfomadores.FormataValor(item.vDesc, 2),
                    vOutro = utiltransfomadores.FormataValor(item.vOutro, 2),
                    vFrete = utiltransfomadores.StrToDouble(item.vFrete) == 0 ? null : utiltransfomadores.FormataValor(item.vFrete, 2),
                    vSeg = utiltransfomadores.StrToDouble(item.vSeg) == 0 ? null : utiltransfomadores.FormataValor(item.vSeg, 2),
                    indTot = 1,
                    xPed = item.xPed.IsNullOrEmpty() ? null : item.xPed,
                    nItemPed = item.nItemPed.IsNullOrEmpty() ? null : item.nItemPed,
                    nFCI = item.nFCI.IsNullOrEmpty() ? null : item.nFCI,
                    nRECOPI = item.nRECOPI
                };

                // cBarra and cBarraTrib are only written when NT 2020.005 is enabled. Otherwise
                // they stay unset on prod.
                if (dadosMontagemXml.Utiliza_NT_2020_005)
                {
                    // An empty barcode becomes null rather than an empty string, so the element
                    // can be left out.
                    prod.cBarra = item.cBarra.IsNullOrEmpty() ? null : item.cBarra;
                    prod.cBarraTrib = item.cBarraTrib.IsNullOrEmpty() ? null : item.cBarraTrib;
                }

                // Tag específica de Homologação
                if (dadosMontagemXml.isHomol && nItem == 1)
                {
                    // Replaces the description of the first det only. The check uses the running
                    // counter, so this is the first item in sorted order, not the item whose own
                    // nItem is 1.
                    prod.xProd = "NOTA FISCAL EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL";
                }

                #endregion

                // EXTIPI is copied without trimming or empty-to-null conversion, unlike most
                // neighbouring fields.
                prod.EXTIPI = item.EXTIPI;

                #region [ NVE ]

                // Collects the NVE codes. The foreach expects NVEXMLList to be non-null; iterating
                // null throws NullReferenceException.
                var nveList = new List<string>();
                foreach (var nve in item.NVEXMLList)
                {
                    nveList.Add(nve.NVE);
                }

                // prod.NVE is only assigned when at least one code exists, so an empty list leaves
                // it null rather than an empty array.
                if (nveList.Count > 0)
                {
                    prod.NVE = nveList.ToArray();
                }

                #endregion

                #region [ CEST ]
                // CEST is left-padded with zeros to seven characters, for example "123456" becomes
                // "0123456". Longer values are kept as they are, and empty becomes null.
                prod.CEST = item.CEST.IsNullOrEmpty() ? null : item.CEST.PadLeft(7, '0');
                #endregion

                #region [ indEscala ]
                // indEscala, CNPJFab and cBenef below follow the same rule: an empty value becomes
                // null, anything else is copied.
                prod.indEscala = item.indEscala.IsNullOrEmpty() ? null : item.indEscala;
                #endregion

                #region [ CNPJFab ]
                prod.CNPJFab = item.CNPJFab.IsNullOrEmpty() ? null : item.CNPJFab;
                #endregion

                #region [ cBenef ]
                prod.cBenef = item.cBenef.IsNullOrEmpty() ? null : item.cBenef;
                #endregion

                // gCred credit groups are built only when NT 2019.001 is enabled.
                if (dadosMontagemXml.Utiliza_NT_2019_001)
                {
                    var gCredList = new List<Sefaz.gCred>();

                    // The null-conditional call tolerates a null CreditoPresumidoList, and null
                    // entries inside it are skipped.
                    item.CreditoPresumidoList?.ForEach(creditoPresumido =>
                    {
                        if (creditoPresumido != null)
                        {
                            // Each credit becomes one gCred. Whitespace-only codes and null rate
                            // or amount become null, rates use precision 4 and amounts 2.
                            gCredList.Add(new Sefaz.gCred()
                            {
                                cCredPresumido = !string.IsNullOrWhiteSpace(creditoPresumido.cCredPresumido) ? creditoPresumido.cCredPresumido : null,
                                pCredPresumido = creditoPresumido.pCredPresumido != null ? utiltransfomadores.FormataValor(creditoPresumido.pCredPresumido, 4) : null,
                                vCredPresumido = creditoPresumido.vCredPresumido != null ? utiltransfomadores.FormataValor(creditoPresumido.vCredPresumido, 2) : null
                            });
                        }
                    });

                    // An empty result list is stored as null, so no gCred element is produced when
                    // no valid credit exists.
                    prod.gCred = !gCredList.IsNullOrEmpty() ? gCredList : null;
                }

                // vDesc was already formatted in the initializer. Here the formatted text is
                // parsed back, and a zero such as "0.00" becomes null so the tag is left out.
                prod.vDesc = utiltransfomadores.StrToDouble(prod.vDesc) == 0 ? null : prod.vDesc;
                // Same zero-to-null rule for vOutro, using the already formatted string.
                prod.vOutro = utiltransfomadores.StrToDouble(prod.vOutro) == 0 ? null : prod.vOutro;

                #region [ MED - Rastreabilidade Medicamentos   ]

                // An ANVISA product code takes precedence. When it is present the lot fields are
                // ignored and qLote is left null.
                if (!item.cProdANVISA.IsNullOrEmpty())
                {
                    // The ANVISA form carries cProdANVISA, xMotivoIsencao and vPMC at precision 2.
                    prod.med = new med
                    {
                        cProdANVISA = item.cProdANVISA,
                        xMotivoIsencao = item.xMotivoIsencao, // ( NT2016.002 v1.35 )
                        vPMC = utiltransfomadores.FormataValor(item.vPMC, 2),
                        qLote = null,
                    };
                }
                else if (!item.medNumLote.IsNullOrEmpty())
                {
                    // Lot-based form, used only when there is no ANVISA code but there is a lot
                    // number. Dates are written in yyyy-MM-dd form, for example 2021-03-05.
                    prod.med = new med
                    {
                        nLote = item.medNumLote,
                        qLote = item.medQtdLote.ToString(),
                        dFab = item.medFabr.ToString("yyyy-MM-dd"),
                        dVal = item.medVal.ToString("yyyy-MM-dd")
                    };
                }

                #endregion

                #region [ DI - Declaração de Importação ]

                // Import declarations are emitted only for modelo 55 and a non-empty DIList. For
                // other models any DI data is ignored.
                if (modelo == 55 && !item.DIList.IsNullOrEmpty())
                {
                    prod.DI = new List<Sefaz.DI>();
                    foreach (var DIitem in item.DIList)
                    {
                        // Declared per DI but reassigned for every addition in the inner loop.
                        Sefaz.adi _adi;
                        // Copies the DI header. tpViaTransp and tpIntermedio become strings, or
                        // null when empty, and vAFRMM uses precision 2.
                        var _Di = new Sefaz.DI
                        {
                            nDI = DIitem.nDI,
                            dDI = DIitem.dDI,
                            xLocDesemb = DIitem.xLocDesemb,
                            UFDesemb = DIitem.UFDesemb,
                            dDesemb = DIitem.dDesemb,
                            tpViaTransp = DIitem.tpViaTransp.IsNullOrEmpty() ? null : DIitem.tpViaTransp.ToString(),
                            vAFRMM = utiltransfomadores.FormataValor(DIitem.vAFRMM, 2),
                            tpIntermedio = DIitem.tpIntermedio.IsNullOrEmpty() ? null : DIitem.tpIntermedio.ToString(),
                            CNPJ = DIitem.CNPJ,
                            UFTerceiro = DIitem.UFTerceiro,
                            cExportador = DIitem.cExportador,
                        };

                        // CPF on the DI is written only when NT 2023.004 is enabled.
                        if (dadosMontagemXml.Utiliza_NT_2023_004)
                        {
                            _Di.CPF = DIitem.CPF;
                        }

                        // The adi list is created only when there are additions, so a DI without
                        // additions carries a null adi.
                        if (!DIitem.adiList.IsNullOrEmpty())
                        {
                            _Di.adi = new List<Sefaz.adi>();
                            foreach (var adiitem in DIitem.adiList)
                            {
                                // Each addition is mapped with its numeric fields turned to
                                // strings. vDescDI becomes null when it parses to 0.
                                _adi = new Sefaz.adi
                                {
                                    nAdicao = (adiitem.nAdicao.IsNullOrEmpty() ? null : adiitem.nAdicao.ToString()),
                                    nSeqAdic = (adiitem.nSeqAdic.IsNullOrEmpty() ? null : adiitem.nSeqAdic.ToString()),
                                    cFabricante = adiitem.cFabricante,
                                    vDescDI = utiltransfomadores.StrToDouble(adiitem.vDescDI) == 0 ? null : utiltransfomadores.FormataValor(adiitem.vDescDI, 2),
                                    nDraw = (adiitem.nDraw.IsNullOrEmpty() ? null : adiitem.nDraw.ToString())
                                };
                                // Additions keep the order of the input list.
                                _Di.adi.Add(_adi);
                            }
                        }

                        // Each DI keeps its input order within prod.DI.
                        prod.DI.Add(_Di);
                    }
                }

                #endregion

                #region [ detExport ]

                // Export detail is emitted only for modelo 55 and a non-empty detExportList.
                if (modelo == 55 && !item.detExportList.IsNullOrEmpty())
                {
                    prod.detExport = new List<Sefaz.detExport>();
                    foreach (var detExport in item.detExportList)
                    {
                        // nDraw is copied for every export entry, even when the exportInd
                        // sub-group is left out.
                        var _detExport = new Sefaz.detExport
                        {
                            nDraw = detExport.nDraw
                        };

                        // exportInd is created only if at least one of nRE, chNFe or qExport is
                        // present. With all three empty, only nDraw remains.
                        if (!detExport.nRE.IsNullOrEmpty() || !detExport.chNFe.IsNullOrEmpty() || !detExport.qExport.IsNullOrEmpty())
                        {
                            // Within exportInd, qExport is formatted with precision 4 and the
                            // other two fields are copied.
                            _detExport.exportInd = new Sefaz.exportInd()
                            {
                                nRE = detExport.nRE,
                                chNFe = detExport.chNFe,
                                qExport = utiltransfomadores.FormataValor(detExport.qExport, 4)
                            };
                        }

                        // Each export entry is added in input order.
                        prod.detExport.Add(_detExport);
                    }
                }

                #endregion

                #region [ Comb ]

                // The fuel group exists only when the item has an ANP product code.
                if (!item.cProdANP.IsNullOrEmpty())
                {
                    // Percentages pGLP, pGNn, pGNi and the temperature quantity qTemp use
                    // precision 4, and vPart uses 2. Each becomes null when it parses to 0, and
                    // empty CODIF and UFCons become null.
                    var comb = new comb
                    {
                        cProdANP = item.cProdANP,
                        descANP = item.descANP,
                        pGLP = utiltransfomadores.StrToDouble(item.pGLP) == 0 ? null : utiltransfomadores.FormataValor(item.pGLP, 4),
                        pGNn = utiltransfomadores.StrToDouble(item.pGNn) == 0 ? null : utiltransfomadores.FormataValor(item.pGNn, 4),
                        pGNi = utiltransfomadores.StrToDouble(item.pGNi) == 0 ? null : utiltransfomadores.FormataValor(item.pGNi, 4),
                        vPart = utiltransfomadores.StrToDouble(item.vPart) == 0 ? null : utiltransfomadores.FormataValor(item.vPart, 2),
                        CODIF = item.CODIF.IsNullOrEmpty() ? null : item.CODIF,
                        qTemp = utiltransfomadores.StrToDouble(item.qTemp) == 0 ? null : utiltransfomadores.FormataValor(item.qTemp, 4),
                        UFCons = item.UFCons.IsNullOrEmpty() ? null : item.UFCons
                    };

                    #region [ CIDE ]

                    // CIDE is added only when qBCProd is non-null. The other two CIDE values are
                    // formatted even if null.
                    if (item.qBCProd != null)
                    {
                        comb.CIDE = new CIDE
                        {
                            qBCProd = utiltransfomadores.FormataValor(item.qBCProd, 4),
                            vAliqProd = utiltransfomadores.FormataValor(item.vAliqProd, 4),
                            vCIDE = utiltransfomadores.FormataValor(item.vCIDE, 2)
                        };
                    }

                    #endregion

                    #region [ encerrante ]

                    // The meter group is keyed on nBico being non-null. Meter readings use
                    // precision 3.
                    if (item.nBico != null)
                    {
                        comb.encerrante = new encerrante()
                        {
                            nBico = item.nBico,
                            nBomba = item.nBomba,
                            nTanque = item.nTanque,
                            vEncIni = utiltransfomadores.FormataValor(item.vEncIni, 3),
                            vEncFin = utiltransfomadores.FormataValor(item.vEncFin, 3),
                        };
                    }

                    #endregion

                    #region [ origComb ]
                    // pBio and the origin list are written only when NT 2023.001 is enabled.
                    if (dadosMontagemXml.Utiliza_NT_2023_001)
                    {
                        // A whole-number percentage drops its ".0000", for example 100 formatted
                        // as "100.0000" becomes "100". A value such as 12.5 keeps "12.5000".
                        comb.pBio = item.pBio != null ? utiltransfomadores.FormataValor(item.pBio, 4).Replace(".0000", "") : null;

                        // A non-null but empty OrigCombList produces an empty origComb list rather
                        // than null.
                        if (item.OrigCombList != null)
                        {
                            comb.origComb = new List<origComb>();
                            foreach (var origem in item.OrigCombList)
                            {
                                // Each origin keeps its state code.
                                var origComb = new origComb { cUFOrig = origem.cUFOrig, };

                                // indImport is formatted with precision 0, or null when absent.
                                origComb.indImport = origem.indImport != null ? utiltransfomadores.FormataValor(origem.indImport, 0) : null; ;

                                //Não reliza a importação no else abaixo pois segundo o SEFAZ esse campo é opcional,
                                //independente do CST.
                                origComb.pOrig = origem.pOrig != null ? utiltransfomadores.FormataValor(origem.pOrig, 4).Replace(".0000", "") : null;

                                // Origins keep the input order.
                                comb.origComb.Add(origComb);
                            }
                        }
                    }
                    #endregion

                    // Attached only inside the cProdANP branch, so items without an ANP code have
                    // no comb.
                    prod.comb = comb;
                }

                #endregion

                #region [ veicProd  ]

                // The vehicle group is mapped field by field. The typed fields tpOp, tpVeic,
                // espVeic, condVeic, cMod, cCorDENATRAN, lota and tpRest are converted with
                // ToString.
                if (!item.veicProd.IsNullOrEmpty())
                {
                    // The remaining fields are copied unchanged, so their text must already be in
                    // its final form.
                    var veicProd = new veicProd
                    {
                        tpOp = item.veicProd.tpOp.ToString(),
                        chassi = item.veicProd.chassi,
                        cCor = item.veicProd.cCor,
                        xCor = item.veicProd.xCor,
                        pot = item.veicProd.pot,
                        cilin = item.veicProd.cilin,
                        pesoL = item.veicProd.pesoL,
                        pesoB = item.veicProd.pesoB,
                        nSerie = item.veicProd.nSerie,
                        tpComb = item.veicProd.tpComb,
                        nMotor = item.veicProd.nMotor,
                        CMT = item.veicProd.CMT,
                        dist = item.veicProd.dist,
                        anoMod = item.veicProd.anoMod,
                        anoFab = item.veicProd.anoFab,
                        tpPint = item.veicProd.tpPint,
                        tpVeic = item.veicProd.tpVeic.ToString(),
                        espVeic = item.veicProd.espVeic.ToString(),
                        VIN = item.veicProd.VIN,
                        condVeic = item.veicProd.condVeic.ToString(),
                        cMod = item.veicProd.cMod.ToString(),
                        cCorDENATRAN = item.veicProd.cCorDENATRAN.ToString(),
                        lota = item.veicProd.lota.ToString(),
                        tpRest = item.veicProd.tpRest.ToString()
                    };
                    // Attached only when the IsNullOrEmpty check on veicProd passes.
                    prod.veicProd = veicProd;
                }

                #endregion

                #region [ rastro ]

                // Traceability is keyed on a non-null RastroList. An empty list still creates an
                // empty rastro list.
                if (item.RastroList != null)
                {
                    prod.rastro = new List<rastro>();
                    foreach (var rastro in item.RastroList)
                    {
                        // qLote uses precision 2 here, unlike the quantity fields of prod. dFab
                        // and dVal are copied as they are, and an empty cAgreg becomes null.
                        var _rastro = new rastro
                        {
                            nLote = rastro.nLote,
                            qLote = utiltransfomadores.FormataValor(rastro.qLote, 2),
                            dFab = rastro.dFab,
                            dVal = rastro.dVal,
                            cAgreg = rastro.cAgreg.IsNullOrEmpty() ? null : rastro.cAgreg
                        };
                        // Lots keep the input order.
                        prod.rastro.Add(_rastro);
                    }
                }

                #endregion

                #region [ arma ]

                // Weapons follow the same rule: a non-null ArmaList creates the list, even if it
                // is empty.
                if (item.ArmaList != null)
                {
                    prod.arma = new List<arma>();
                    foreach (var arma in item.ArmaList)
                    {
                        // tpArma is converted with ToString, and the other fields are copied.
                        var _arma = new arma
                        {
                            tpArma = arma.tpArma.ToString(),
                            nSerie = arma.nSerie,
                            nCano = arma.nCano,
                            descr = arma.descr
                        };
                        // Weapons keep the input order.
                        prod.arma.Add(_arma);
                    }
                }

                #endregion

                #region [ ICMS ]

                // prod is serialized here, before the tax section. Any change made to prod after
                // this line would not reach the det.
                detTemp = utiltransfomadores.SerializarEntidade(typeof(prod), prod);

                // ICMS applies when the item is not a service and has a CST or CSOSN. A cListServ
                // of "0" counts as no service code.
                bool flTemICMS = !(!item.cListServ.IsNullOrEmpty() && item.cListServ != "0") && // não é serviço
                !item.CST_CSOSN.IsNullOrEmpty(); // é produto

                // Service items, meaning a non-empty cListServ other than "0", get ISSQN instead
                // of ICMS. The two flags cannot both be true. An item with neither a service code
                // nor a CST gets neither group.
                bool flTemIss = !item.cListServ.IsNullOrEmpty() && item.cListServ != "0"; // é serviço

                // Placeholders without a namespace. They are replaced by serialized groups when
                // the corresponding group is built.
                XElement ICMS = new XElement("ICMS");
                XElement ISSQN = new XElement("ISSQN");
                XElement IPI = new XElement("IPI");
                // These stay null unless built, and null entries are dropped when the det is
                // assembled.
                XElement ICMSPart = null;
                XElement ICMSST = null;
                XElement II = null;
                // True only when the ICMS element chosen below comes from the ICMSSN entity.
                bool ICMSSN = false;

                // The import tax group is built only for modelo 55 with a Grupo_II present.
                if (modelo == 55 && !item.Grupo_II.IsNullOrEmpty())
                {
                    // At least one of the four II values must be non-empty. Otherwise II stays
                    // null.
                    if (!(item.Grupo_II.vBC.IsNullOrEmpty()
                        && item.Grupo_II.vDespAdu.IsNullOrEmpty()
                        && item.Grupo_II.vII.IsNullOrEmpty()
                        && item.Grupo_II.vIOF.IsNullOrEmpty()))
                    {
                        // All four II values are formatted with precision 2, even those that are
                        // empty.
                        var _II = new II
                        {
                            vBC = utiltransfomadores.FormataValor(item.Grupo_II.vBC, 2),
                            vDespAdu = utiltransfomadores.FormataValor(item.Grupo_II.vDespAdu, 2),
                            vII = utiltransfomadores.FormataValor(item.Grupo_II.vII, 2),
                            vIOF = utiltransfomadores.FormataValor(item.Grupo_II.vIOF, 2)
                        };
                        // Serialized right away, and inserted after IPI in the det.
                        II = utiltransfomadores.SerializarEntidade(typeof(II), _II);
                    }
                }

                // All candidate ICMS entities are built first with orig and code. The switch then
                // fills only the one that matches, and a later if-chain serializes that same
                // entity.
                if (flTemICMS)
                {
                    #region[ICMSSN]

                    // The CSOSN is left-padded to three characters and the CST below to two.
                    // PadLeft never truncates. Example: "0" gives CSOSN "000" and CST "00", while
                    // "102" stays "102" in both.
                    ICMSSN icmssn = new ICMSSN
                    {
                        orig = item.orig,
                        CSOSN = item.CST_CSOSN.ToString().PadLeft(3, '0')
                    };
                    #endregion

                    #region[ICMS]

                    ICMS icms = new ICMS
                    {
                        orig = item.orig,
                        CST = item.CST_CSOSN.ToString().PadLeft(2, '0')
                    };

                    #endregion

                    #region[ICMS02]

                    ICMS02 icms02 = new ICMS02
                    {
                        orig = item.orig,
                        CST = item.CST_CSOSN.ToString().PadLeft(2, '0')
                    };
                    #endregion

                    #region[ICMS70]

                    ICMS70 icms70 = new ICMS70
                    {
                        orig = item.orig,
                        CST = item.CST_CSOSN.ToString().PadLeft(2, '0')
                    };
                    #endregion

                    #region[ICMS15]

                    ICMS15 icms15 = new ICMS15
                    {
                        orig = item.orig,
                        CST = item.CST_CSOSN.ToString().PadLeft(2, '0')
                    };
                    #endregion

                    #region[ICMS53]

                    ICMS53 icms53 = new ICMS53
                    {
                        orig = item.orig,
                        CST = item.CST_CSOSN.ToString().PadLeft(2, '0')
                    };
                    #endregion                    

                    #region[ICMS61]

                    ICMS61 icms61 = new ICMS61
                    {
                        orig = item.orig,
                        CST = item.CST_CSOSN.ToString().PadLeft(2, '0')
                    };
                    #endregion

                    #region[ICMS70]

                    ICMS70 icms70_resal = new ICMS70
                    {
                        orig = item.orig,
                        CST = item.CST_CSOSN.ToString().PadLeft(2, '0')
                    };
                    #endregion

                    #region[ICMS90]

                    ICMS90 icms90 = new ICMS90
                    {
                        orig = item.orig,
                        CST = item.CST_CSOSN.ToString().PadLeft(2, '0')
                    };
                    #endregion


                    // False only when the padded code is "000", meaning CST_CSOSN is "0", "00" or
                    // "000". Such codes are then treated as the normal CST00 path.
                    bool verificaCSOSN = icmssn.CSOSN != "000";
                    var enumCST = EnumCST.CSTNull;
                    // jurosLuke holds the code used after the switch. It decides whether ICMSSN is
                    // emitted and gives the suffix of the ICMSSN element name.
                    string jurosLuke;

                    //Ajuste para pegar o CST correto caso sejá ICMSSN.
                    if (verificaCSOSN && Convert.ToInt32(item.CST_CSOSN) >= 100)
                    {
                        // Picks which parsed code drives the switch. Numeric codes of 100 or more
                        // use the CSOSN. Codes 02, 15, 53 and 61 use their own entity only with NT
                        // 2023.001, 70 and 90 use theirs, and everything else, including 10, uses
                        // the generic CST. Convert.ToInt32 throws on non-numeric text, and
                        // Enum.Parse turns a digit string into the enum value with that number.
                        enumCST = (EnumCST)Enum.Parse(typeof(EnumCST), icmssn.CSOSN);
                    }
                    else if (dadosMontagemXml.Utiliza_NT_2023_001 && item.CST_CSOSN == "02")
                        enumCST = (EnumCST)Enum.Parse(typeof(EnumCST), icms02.CST);
                    else if (dadosMontagemXml.Utiliza_NT_2023_001 && item.CST_CSOSN == "15")
                        enumCST = (EnumCST)Enum.Parse(typeof(EnumCST), icms15.CST);
                    else if (dadosMontagemXml.Utiliza_NT_2023_001 && item.CST_CSOSN == "53")
                        enumCST = (EnumCST)Enum.Parse(typeof(EnumCST), icms53.CST);
                    else if (dadosMontagemXml.Utiliza_NT_2023_001 && item.CST_CSOSN == "61")
                        enumCST = (EnumCST)Enum.Parse(typeof(EnumCST), icms61.CST);
                    else if (item.CST_CSOSN == "70")
                        enumCST = (EnumCST)Enum.Parse(typeof(EnumCST), icms70.CST);
                    else if (item.CST_CSOSN == "90")
                        enumCST = (EnumCST)Enum.Parse(typeof(EnumCST), icms90.CST);
                    else if (!icms.CST.IsNullOrEmpty())
                        enumCST = (EnumCST)Enum.Parse(typeof(EnumCST), icms.CST);

                    // Starts from the item's own code. Only the CSOSN 102 and 202 groups overwrite
                    // it below.
                    jurosLuke = item.CST_CSOSN;


                    // A code with no matching case leaves the chosen entity with only orig and the
                    // code.
                    switch (enumCST)
                    {
                        #region[ICMS]

                        #region[CST00]


                        // CST00 fills the generic entity. pFCP and vFCP are written only when
                        // positive, and the FCP base is vBC here, whereas other cases use vBCFCP.
                        case EnumCST.CST00:

                            icms.modBC = utiltransfomadores.FormataValor(item.modBC, 0);
                            icms.vBC = utiltransfomadores.FormataValor(item.vBC, 2);
                            icms.pICMS = utiltransfomadores.FormataValor(item.pICMS, 4);
                            icms.vICMS = utiltransfomadores.FormataValor(item.vICMS, 2);
                            icms.pFCP = item.pFCP.HasValue && item.pFCP.Value > 0 ? utiltransfomadores.FormataValor(item.pFCP.Value, 4) : null;
                            icms.vFCP = item.vFCP.HasValue && item.vFCP.Value > 0 ? utiltransfomadores.FormataValor(item.vFCP.Value, 2) : null;
                            // When CalcularPercentualZerado returns a value, it replaces the vFCP
                            // taken from the item.
                            vFCP = CalcularPercentualZerado(item.vBC, item.pFCP, item.vFCP, true);
                            if (vFCP != null)
                            {
                                icms.vFCP = utiltransfomadores.FormataValor(vFCP.Value, 2);
                            }

                            break;
                        #endregion
                        #region[CST02]

                        // Without NT 2023.001 the "02" code reaches this case through the generic
                        // CST, and nothing beyond orig and CST is filled.
                        case EnumCST.CST02:
                            if (dadosMontagemXml.Utiliza_NT_2023_001)
                            {
                                // qBCMono is written only when present. The two other monophase
                                // values are formatted even if null.
                                icms02.qBCMono = item.qBCMono != null ? utiltransfomadores.FormataValor(item.qBCMono, 4) : null;
                                icms02.vICMSMono = utiltransfomadores.FormataValor(item.vICMSMono, 2);
                                icms02.adRemICMS = utiltransfomadores.FormataValor(item.adRemICMS, 4);
                            }
                            break;
                        #endregion
                        #region[CST10]

                        // CST10 fills the ICMS70 entity. The serialization branch for "10" later
                        // names it ICMS10.
                        case EnumCST.CST10:
                            icms70.modBC = utiltransfomadores.FormataValor(item.modBC, 0);
                            icms70.vBC = utiltransfomadores.FormataValor(item.vBC, 2);
                            icms70.pICMS = utiltransfomadores.FormataValor(item.pICMS, 4);
                            icms70.vICMS = utiltransfomadores.FormataValor(item.vICMS, 2);
                            icms70.modBCST = utiltransfomadores.FormataValor(item.modBCST, 0);
                            icms70.pRedBCST = utiltransfomadores.FormataValor(item.pRedBCST, 4);
                            icms70.pICMSST = utiltransfomadores.FormataValor(item.pICMSST, 4);
                            // pMVAST, vBCFCPST, pFCPST and vFCPST become null when they parse to
                            // 0. The base ST fields are always written.
                            icms70.pMVAST = utiltransfomadores.StrToDouble(item.pMVAST) == 0 ? null : utiltransfomadores.FormataValor(item.pMVAST, 4);
                            icms70.vBCST = utiltransfomadores.FormataValor(item.vBCST, 2);
                            icms70.vICMSST = utiltransfomadores.FormataValor(item.vICMSST, 2);
                            icms70.vBCFCPST = utiltransfomadores.StrToDouble(item.vBCFCPST) == 0 ? null : utiltransfomadores.FormataValor(item.vBCFCPST, 2);
                            icms70.pFCPST = utiltransfomadores.StrToDouble(item.pFCPST) == 0 ? null : utiltransfomadores.FormataValor(item.pFCPST, 4);
                            icms70.vFCPST = utiltransfomadores.StrToDouble(item.vFCPST) == 0 ? null : utiltransfomadores.FormataValor(item.vFCPST, 2);
                            icms70.vBCFCP = item.vBCFCP.HasValue && item.vBCFCP.Value > 0 ? utiltransfomadores.FormataValor(item.vBCFCP.Value, 2) : null;
                            icms70.pFCP = item.pFCP.HasValue && item.pFCP.Value > 0 ? utiltransfomadores.FormataValor(item.pFCP.Value, 4) : null;
                            icms70.vFCP = item.vFCP.HasValue && item.vFCP.Value > 0 ? utiltransfomadores.FormataValor(item.vFCP.Value, 2) : null;
                            // Same FCP override as CST00, but based on vBCFCP.
                            vFCP = CalcularPercentualZerado(item.vBCFCP, item.pFCP, item.vFCP, true);

                            if (vFCP != null)
                            {
                                icms70.vFCP = utiltransfomadores.FormataValor(vFCP.Value, 2);
                            }

                            // ST desoneration is written only with NT 2020.005. Both values must
                            // be positive to appear.
                            if (dadosMontagemXml.Utiliza_NT_2020_005)
                            {
                                icms70.vICMSSTDeson = item.vICMSSTDeson.HasValue && item.vICMSSTDeson.Value > 0 ? utiltransfomadores.FormataValor(item.vICMSSTDeson.Value, 2) : null;
                                icms70.motDesICMSST = item.motDesICMSST.HasValue && item.motDesICMSST.Value > 0 ? item.motDesICMSST.Value.ToString() : null;
                            }
                            break;
                        #endregion
                        #region[CST15]

                        // CST15 is filled only with NT 2023.001. Otherwise the ICMS15 entity is
                        // serialized with just orig and CST.
                        case EnumCST.CST15:
                            if (dadosMontagemXml.Utiliza_NT_2023_001)
                            {
                                icms15.qBCMono = item.qBCMono != null ? utiltransfomadores.FormataValor(item.qBCMono, 4) : null;
                                icms15.vICMSMono = utiltransfomadores.FormataValor(item.vICMSMono, 2);
                                icms15.vICMSMonoReten = utiltransfomadores.FormataValor(item.vICMSMonoReten, 2);
                                icms15.qBCMonoReten = item.qBCMonoReten != null ? utiltransfomadores.FormataValor(item.qBCMonoReten, 4) : null;
                                icms15.adRemICMS = utiltransfomadores.FormataValor(item.adRemICMS, 4);
                                icms15.adRemICMSReten = utiltransfomadores.FormataValor(item.adRemICMSReten, 4);

                                // The reduction rate and its reason are written together or not at
                                // all. A rate without a reason drops both.
                                if (item.pRedAdRem != null && !string.IsNullOrEmpty(item.motRedAdRem))
                                {
                                    icms15.pRedAdRem = utiltransfomadores.FormataValor(item.pRedAdRem, 2);
                                    icms15.motRedAdRem = item.motRedAdRem.ToString();
                                }
                            }
                            break;
                        #endregion
                        #region[CST20]

                        // CST20 fills the generic entity with the reduced base. pRedBC becomes
                        // null when it parses to 0.
                        case EnumCST.CST20:
                            icms.modBC = utiltransfomadores.FormataValor(item.modBC, 0);
                            icms.pRedBC = utiltransfomadores.StrToDouble(item.pRedBC) == 0 ? null : utiltransfomadores.FormataValor(item.pRedBC, 4);
                            icms.pICMS = utiltransfomadores.FormataValor(item.pICMS, 4);
                            icms.vICMSDeson = utiltransfomadores.StrToDouble(item.vICMSDeson) == 0 ? null : utiltransfomadores.FormataValor(item.vICMSDeson, 2);
                            // The desoneration reason is written only when the desonerated amount
                            // is present. Otherwise both are null.
                            icms.motDesICMS = !string.IsNullOrEmpty(icms.vICMSDeson) ? utiltransfomadores.FormataValor(item.motDesICMS, 0) : null;
                            icms.vBC = utiltransfomadores.FormataValor(item.vBC, 2);
                            icms.vICMS = utiltransfomadores.FormataValor(item.vICMS, 2);
                            icms.vBCFCP = item.vBCFCP.HasValue && item.vBCFCP.Value > 0 ? utiltransfomadores.FormataValor(item.vBCFCP.Value, 2) : null;
                            icms.pFCP = item.pFCP.HasValue && item.pFCP.Value > 0 ? utiltransfomadores.FormataValor(item.pFCP.Value, 4) : null;
                            icms.vFCP = item.vFCP.HasValue && item.vFCP.Value > 0 ? utiltransfomadores.FormataValor(item.vFCP.Value, 2) : null;
                            // FCP override based on vBCFCP, as in the other FCP cases.
                            vFCP = CalcularPercentualZerado(item.vBCFCP, item.pFCP, item.vFCP, true);
                            if (vFCP != null)
                            {
                                icms.vFCP = utiltransfomadores.FormataValor(vFCP.Value, 2);
                            }
                            // indDeduzDeson is written only with NT 2023.004. It is null when the
                            // item has no value.
                            if (dadosMontagemXml.Utiliza_NT_2023_004)
                            {
                                icms.indDeduzDeson = item.indDeduzDeson.HasValue ? item.indDeduzDeson.ToString() : null;
                            }

                            break;
                        #endregion


                        #region[CST30]

                        // CST30 carries ST fields only. Base and own-ICMS fields are not set.
                        case EnumCST.CST30:
                            icms.modBCST = utiltransfomadores.FormataValor(item.modBCST, 0);
                            icms.pMVAST = utiltransfomadores.StrToDouble(item.pMVAST) == 0 ? null : utiltransfomadores.FormataValor(item.pMVAST, 4);
                            icms.pRedBCST = utiltransfomadores.StrToDouble(item.pRedBCST) == 0 ? null : utiltransfomadores.FormataValor(item.pRedBCST, 4);
                            icms.vBCST = utiltransfomadores.FormataValor(item.vBCST, 2);
                            icms.pICMSST = utiltransfomadores.FormataValor(item.pICMSST, 4);
                            icms.vICMSST = utiltransfomadores.FormataValor(item.vICMSST, 2);
                            icms.vBCFCPST = utiltransfomadores.StrToDouble(item.vBCFCPST) == 0 ? null : utiltransfomadores.FormataValor(item.vBCFCPST, 2);
                            icms.pFCPST = utiltransfomadores.StrToDouble(item.pFCPST) == 0 ? null : utiltransfomadores.FormataValor(item.pFCPST, 4);
                            icms.vFCPST = utiltransfomadores.StrToDouble(item.vFCPST) == 0 ? null : utiltransfomadores.FormataValor(item.vFCPST, 2);
                            // The desoneration pair follows the same rule as CST20: the reason is
                            // written only alongside a non-zero amount.
                            icms.vICMSDeson = utiltransfomadores.StrToDouble(item.vICMSDeson) == 0 ? null : utiltransfomadores.FormataValor(item.vICMSDeson, 2);
                            icms.motDesICMS = !string.IsNullOrEmpty(icms.vICMSDeson) ? utiltransfomadores.FormataValor(item.motDesICMS, 0) : null;
                            if (dadosMontagemXml.Utiliza_NT_2023_004)
                            {
                                icms.indDeduzDeson = item.indDeduzDeson.HasValue ? item.indDeduzDeson.ToString() : null;
                            }

                            break;
                        #endregion


                        #region[CST40]
                        // Codes 40, 41 and 50 share this case and carry only the desoneration
                        // fields. The element name is unified to ICMS40 after serialization.
                        case EnumCST.CST40:
                        case EnumCST.CST41:
                        case EnumCST.CST50:
                            icms.vICMSDeson = utiltransfomadores.StrToDouble(item.vICMSDeson) == 0 ? null : utiltransfomadores.FormataValor(item.vICMSDeson, 2);
                            icms.motDesICMS = !string.IsNullOrEmpty(icms.vICMSDeson) ? utiltransfomadores.FormataValor(item.motDesICMS, 0) : null;
                            if (dadosMontagemXml.Utiliza_NT_2023_004)
                            {
                                icms.indDeduzDeson = item.indDeduzDeson.HasValue ? item.indDeduzDeson.ToString() : null;
                            }
                            break;

                        #endregion

                        #region[CST51]
                        // CST51 drops every value that parses to 0, and modBC is written only when
                        // it has a value. A deferral item with no figures therefore serializes
                        // with only orig and CST.
                        case EnumCST.CST51:
                            icms.modBC = !item.modBC.HasValue ? null : utiltransfomadores.FormataValor(item.modBC, 0);
                            icms.vBC = utiltransfomadores.StrToDouble(item.vBC) == 0 ? null : utiltransfomadores.FormataValor(item.vBC, 2);
                            icms.pRedBC = utiltransfomadores.StrToDouble(item.pRedBC) == 0 ? null : utiltransfomadores.FormataValor(item.pRedBC, 4);
                            icms.pICMS = utiltransfomadores.StrToDouble(item.pICMS) == 0 ? null : utiltransfomadores.FormataValor(item.pICMS, 4);
                            icms.vICMSOp = utiltransfomadores.StrToDouble(item.vICMSOp) == 0 ? null : utiltransfomadores.FormataValor(item.vICMSOp, 2);
                            icms.pDif = utiltransfomadores.StrToDouble(item.pDif) == 0 ? null : utiltransfomadores.FormataValor(item.pDif, 4);
                            icms.vICMSDif = utiltransfomadores.StrToDouble(item.vICMSDif) == 0 ? null : utiltransfomadores.FormataValor(item.vICMSDif, 2);
                            icms.vICMS = utiltransfomadores.StrToDouble(item.vICMS) == 0 ? null : utiltransfomadores.FormataValor(item.vICMS, 2);
                            icms.vBCFCP = item.vBCFCP.HasValue && item.vBCFCP.Value > 0 ? utiltransfomadores.FormataValor(item.vBCFCP.Value, 2) : null;
                            icms.pFCP = item.pFCP.HasValue && item.pFCP.Value > 0 ? utiltransfomadores.FormataValor(item.pFCP.Value, 4) : null;
                            icms.vFCP = item.vFCP.HasValue && item.vFCP.Value > 0 ? utiltransfomadores.FormataValor(item.vFCP.Value, 2) : null;
                            // FCP override based on vBCFCP.
                            vFCP = CalcularPercentualZerado(item.vBCFCP, item.pFCP, item.vFCP, true);
                            if (vFCP != null)
                            {
                                icms.vFCP = utiltransfomadores.FormataValor(vFCP.Value, 2);
                            }

                            // Deferred and effective FCP values are written only with NT 2020.005,
                            // and only when positive.
                            if (dadosMontagemXml.Utiliza_NT_2020_005)
                            {
                                icms.pFCPDif = item.pFCPDif.HasValue && item.pFCPDif.Value > 0 ? utiltransfomadores.FormataValor(item.pFCPDif.Value, 4) : null;
                                icms.vFCPDif = item.vFCPDif.HasValue && item.vFCPDif.Value > 0 ? utiltransfomadores.FormataValor(item.vFCPDif.Value, 2) : null;
                                icms.vFCPEfet = item.vFCPEfet.HasValue && item.vFCPEfet.Value > 0 ? utiltransfomadores.FormataValor(item.vFCPEfet.Value, 2) : null;
                            }

                            // cBenefRBC is copied only with NT 2019.001.
                            if (dadosMontagemXml.Utiliza_NT_2019_001)
                            {
                                icms.cBenefRBC = item.cBenefRBC == null ? null : item.cBenefRBC;
                            }
                            break;
                        #endregion

                        #region[CST53]
                        // CST53 is filled only with NT 2023.001. All six values are formatted even
                        // if null.
                        case EnumCST.CST53:
                            if (dadosMontagemXml.Utiliza_NT_2023_001)
                            {
                                icms53.qBCMono = utiltransfomadores.FormataValor(item.qBCMono, 4);
                                icms53.adRemICMS = utiltransfomadores.FormataValor(item.adRemICMS, 4);
                                icms53.vICMSMonoOp = utiltransfomadores.FormataValor(item.vICMSMonoOp, 2);
                                icms53.pDif = utiltransfomadores.FormataValor(item.pDif, 4);
                                icms53.vICMSMonoDif = utiltransfomadores.FormataValor(item.vICMSMonoDif, 2);
                                icms53.vICMSMono = utiltransfomadores.FormataValor(item.vICMSMono, 2);
                            }
                            break;
                        #endregion

                        #region[CST60]

                        case EnumCST.CST60:
                            // The retained-ST group is written all or nothing. It is needed when
                            // any of the four retained values is positive; null compares as not
                            // positive.
                            bool flTemICMSST = false;
                            //preenche o grupo quando for um percentual
                            if (item.vBCSTRet > 0)
                            {
                                flTemICMSST = true;
                            }

                            if (item.pST > 0)
                            {
                                flTemICMSST = true;
                            }

                            if (item.vICMSSubstituto > 0)
                            {
                                flTemICMSST = true;
                            }

                            if (item.vICMSSTRet > 0)
                            {
                                flTemICMSST = true;
                            }
                            else
                            {
                                //se tem ICMSST e o vICMSSTRet é zerado, aplica o percentual da nota no campo
                                vICMSSTRet = CalcularPercentualZerado(item.vBCSTRet, item.pST, null);
                                // A zero or missing vICMSSTRet still enables the group when
                                // CalcularPercentualZerado derives a value from vBCSTRet and pST.
                                if (vICMSSTRet != null)
                                {
                                    flTemICMSST = true;
                                }
                            }

                            if (flTemICMSST)
                            {
                                // Once the group is enabled, all four values are written. Each
                                // goes through StrToDouble before formatting, so values that are
                                // absent are still written.
                                icms.vBCSTRet = utiltransfomadores.FormataValor(utiltransfomadores.StrToDouble(item.vBCSTRet), 2);
                                icms.pST = utiltransfomadores.FormataValor(utiltransfomadores.StrToDouble(item.pST), 4);
                                icms.vICMSSubstituto = utiltransfomadores.FormataValor(utiltransfomadores.StrToDouble(item.vICMSSubstituto), 2);
                                icms.vICMSSTRet = utiltransfomadores.FormataValor(utiltransfomadores.StrToDouble(item.vICMSSTRet), 2);
                                //se tem ICMSST e o vICMSSTRet é zerado, aplica o percentual da nota no campo
                                vICMSSTRet = CalcularPercentualZerado(item.vBCSTRet, item.pST, null);
                                // The derived retained amount replaces the item's vICMSSTRet. The
                                // helper is called again with the same inputs as above.
                                if (vICMSSTRet != null)
                                {
                                    icms.vICMSSTRet = utiltransfomadores.FormataValor(vICMSSTRet.Value, 2);
                                }
                            }

                            // The retained-FCP trio is written all or nothing, enabled when any of
                            // the three is positive.
                            bool flTemFCPST = false;
                            if (item.vBCFCPSTRet > 0)
                            {
                                flTemFCPST = true;
                            }

                            if (item.pFCPSTRet > 0)
                            {
                                flTemFCPST = true;
                            }

                            if (item.vFCPSTRet > 0)
                            {
                                flTemFCPST = true;
                            }

                            if (flTemFCPST)
                            {
                                icms.vBCFCPSTRet = utiltransfomadores.FormataValor(utiltransfomadores.StrToDouble(item.vBCFCPSTRet), 2);
                                icms.pFCPSTRet = utiltransfomadores.FormataValor(utiltransfomadores.StrToDouble(item.pFCPSTRet), 4);
                                icms.vFCPSTRet = utiltransfomadores.FormataValor(utiltransfomadores.StrToDouble(item.vFCPSTRet), 2);
                            }

                            // The effective-ICMS group is also all or nothing, enabled when any of
                            // its four values is positive.
                            bool flTemICMSEfet = false;
                            if (item.pRedBCEfet > 0)
                            {
                                flTemICMSEfet = true;
                            }

                            if (item.vBCEfet > 0)
                            {
                                flTemICMSEfet = true;
                            }

                            if (item.pICMSEfet > 0)
                            {
                                flTemICMSEfet = true;
                            }

                            if (item.vICMSEfet > 0)
                            {
                                flTemICMSEfet = true;
                            }

                            if (flTemICMSEfet)
                            {
                                icms.pRedBCEfet = utiltransfomadores.FormataValor(utiltransfomadores.StrToDouble(item.pRedBCEfet), 4);
                                icms.vBCEfet = utiltransfomadores.FormataValor(utiltransfomadores.StrToDouble(item.vBCEfet), 2);
                                icms.pICMSEfet = utiltransfomadores.FormataValor(utiltransfomadores.StrToDouble(item.pICMSEfet), 4);
                                icms.vICMSEfet = utiltransfomadores.FormataValor(utiltransfomadores.StrToDouble(item.vICMSEfet), 2);
                            }
                            break;
                        #endregion

                        #region[CST61]

                        // CST61 is filled only with NT 2023.001. All three monophase values are
                        // formatted even if null.
                        case EnumCST.CST61:
                            if (dadosMontagemXml.Utiliza_NT_2023_001)
                            {
                                icms61.qBCMonoRet = utiltransfomadores.FormataValor(item.qBCMonoRet, 4);
                                icms61.vICMSMonoRet = utiltransfomadores.FormataValor(item.vICMSMonoRet, 2);
                                icms61.adRemICMSRet = utiltransfomadores.FormataValor(item.adRemICMSRet, 4);
                            }
                            break;
                        #endregion

                        #region[CST70]

                        // CST70 uses a separate ICMS70 instance from CST10. Each code fills its
                        // own entity, and the "70" branch later serializes this one.
                        case EnumCST.CST70:
                            icms70_resal.modBC = utiltransfomadores.FormataValor(item.modBC, 0);
                            // Unlike CST20, pRedBC is written even when zero.
                            icms70_resal.pRedBC = utiltransfomadores.FormataValor(item.pRedBC, 4);
                            icms70_resal.vBC = utiltransfomadores.FormataValor(item.vBC, 2);
                            icms70_resal.pICMS = utiltransfomadores.FormataValor(item.pICMS, 4);
                            icms70_resal.vICMS = utiltransfomadores.FormataValor(item.vICMS, 2);

                            icms70_resal.modBCST = utiltransfomadores.FormataValor(item.modBCST, 0);
                            icms70_resal.pMVAST = utiltransfomadores.StrToDouble(item.pMVAST) == 0 ? null : utiltransfomadores.FormataValor(item.pMVAST, 4);
                            icms70_resal.pRedBCST = utiltransfomadores.StrToDouble(item.pRedBCST) == 0 ? null : utiltransfomadores.FormataValor(item.pRedBCST, 4);
                            icms70_resal.vBCST = utiltransfomadores.FormataValor(item.vBCST, 2);
                            icms70_resal.pICMSST = utiltransfomadores.FormataValor(item.pICMSST, 4);
                            icms70_resal.vICMSST = utiltransfomadores.FormataValor(item.vICMSST, 2);

                            icms70_resal.vBCFCPST = utiltransfomadores.StrToDouble(item.vBCFCPST) == 0 ? null : utiltransfomadores.FormataValor(item.vBCFCPST, 2);
                            icms70_resal.pFCPST = utiltransfomadores.StrToDouble(item.pFCPST) == 0 ? null : utiltransfomadores.FormataValor(item.pFCPST, 4);
                            icms70_resal.vFCPST = utiltransfomadores.StrToDouble(item.vFCPST) == 0 ? null : utiltransfomadores.FormataValor(item.vFCPST, 2);

                            icms70_resal.vBCFCP = item.vBCFCP.HasValue && item.vBCFCP.Value > 0 ? utiltransfomadores.FormataValor(item.vBCFCP.Value, 2) : null;
                            icms70_resal.pFCP = item.pFCP.HasValue && item.pFCP.Value > 0 ? utiltransfomadores.FormataValor(item.pFCP.Value, 4) : null;
                            icms70_resal.vFCP = item.vFCP.HasValue && item.vFCP.Value > 0 ? utiltransfomadores.FormataValor(item.vFCP.Value, 2) : null;
                            // FCP override based on vBCFCP.
                            vFCP = CalcularPercentualZerado(item.vBCFCP, item.pFCP, item.vFCP, true);

                            if (vFCP != null)
                            {
                                icms70_resal.vFCP = utiltransfomadores.FormataValor(vFCP.Value, 2);
                            }

                            icms70_resal.vICMSDeson = utiltransfomadores.StrToDouble(item.vICMSDeson) == 0 ? null : utiltransfomadores.FormataValor(item.vICMSDeson, 2);
                            // Desoneration reason only alongside a non-zero amount.
                            icms70_resal.motDesICMS = !string.IsNullOrEmpty(icms70_resal.vICMSDeson) ? utiltransfomadores.FormataValor(item.motDesICMS, 0) : null;
                            // ST desoneration is written only with NT 2020.005, and indDeduzDeson
                            // only with NT 2023.004.
                            if (dadosMontagemXml.Utiliza_NT_2020_005)
                            {
                                icms70_resal.vICMSSTDeson = item.vICMSSTDeson.HasValue && item.vICMSSTDeson.Value > 0 ? utiltransfomadores.FormataValor(item.vICMSSTDeson.Value, 2) : null;
                                icms70_resal.motDesICMSST = item.motDesICMSST.HasValue && item.motDesICMSST.Value > 0 ? item.motDesICMSST.Value.ToString() : null;
                            }
                            if (dadosMontagemXml.Utiliza_NT_2023_004)
                            {
                                icms70_resal.indDeduzDeson = item.indDeduzDeson.HasValue ? item.indDeduzDeson.ToString() : null;
                            }

                            break;

                        #endregion

                        #region[CST90]
                        // CST90 writes modBC, vBC, pICMS and vICMS only when present. The ST
                        // fields are always formatted, except pMVAST, which drops when it parses
                        // to 0.
                        case EnumCST.CST90:
                            icms90.modBC = !item.modBC.HasValue ? null : utiltransfomadores.FormataValor(item.modBC, 0);
                            icms90.vBC = item.vBC != null ? utiltransfomadores.FormataValor(item.vBC, 2) : null;
                            icms90.vICMSDeson = utiltransfomadores.StrToDouble(item.vICMSDeson) == 0 ? null : utiltransfomadores.FormataValor(item.vICMSDeson, 2);
                            icms90.motDesICMS = !string.IsNullOrEmpty(icms90.vICMSDeson) ? utiltransfomadores.FormataValor(item.motDesICMS, 0) : null;
                            icms90.pRedBC = utiltransfomadores.StrToDouble(item.pRedBC) == 0 ? null : utiltransfomadores.FormataValor(item.pRedBC, 4);
                            icms90.pICMS = item.pICMS != null ? utiltransfomadores.FormataValor(item.pICMS, 4) : null;
                            icms90.vICMS = item.vICMS != null ? utiltransfomadores.FormataValor(item.vICMS, 2) : null;
                            icms90.modBCST = utiltransfomadores.FormataValor(item.modBCST, 0);
                            icms90.pMVAST = utiltransfomadores.StrToDouble(item.pMVAST) == 0 ? null : utiltransfomadores.FormataValor(item.pMVAST, 4);
                            icms90.pRedBCST = utiltransfomadores.FormataValor(item.pRedBCST, 4);
                            icms90.pICMSST = utiltransfomadores.FormataValor(item.pICMSST, 4);
                            icms90.vBCST = utiltransfomadores.FormataValor(item.vBCST, 2);
                            icms90.vICMSST = utiltransfomadores.FormataValor(item.vICMSST, 2);
                            icms90.vBCFCP = item.vBCFCP.HasValue && item.vBCFCP.Value > 0 ? utiltransfomadores.FormataValor(item.vBCFCP.Value, 2) : null;
                            icms90.pFCP = item.pFCP.HasValue && item.pFCP.Value > 0 ? utiltransfomadores.FormataValor(item.pFCP.Value, 4) : null;
                            icms90.vFCP = item.vFCP.HasValue && item.vFCP.Value > 0 ? utiltransfomadores.FormataValor(item.vFCP.Value, 2) : null;

                            icms90.vBCFCPST = utiltransfomadores.StrToDouble(item.vBCFCPST) == 0 ? null : utiltransfomadores.FormataValor(item.vBCFCPST, 2);
                            icms90.pFCPST = utiltransfomadores.StrToDouble(item.pFCPST) == 0 ? null : utiltransfomadores.FormataValor(item.pFCPST, 4);
                            icms90.vFCPST = utiltransfomadores.StrToDouble(item.vFCPST) == 0 ? null : utiltransfomadores.FormataValor(item.vFCPST, 2);

                            // FCP override based on vBCFCP.
                            vFCP = CalcularPercentualZerado(item.vBCFCP, item.pFCP, item.vFCP, true);

                            if (vFCP != null)
                            {
                                icms90.vFCP = utiltransfomadores.FormataValor(vFCP.Value, 2);
                            }

                            // Version-gated extras follow the same rules as CST70.
                            if (dadosMontagemXml.Utiliza_NT_2020_005)
                            {
                                icms90.vICMSSTDeson = item.vICMSSTDeson.HasValue && item.vICMSSTDeson.Value > 0 ? utiltransfomadores.FormataValor(item.vICMSSTDeson.Value, 2) : null;
                                icms90.motDesICMSST = item.motDesICMSST.HasValue && item.motDesICMSST.Value > 0 ? item.motDesICMSST.Value.ToString() : null;
                            }
                            if (dadosMontagemXml.Utiliza_NT_2023_004)
                            {
                                icms90.indDeduzDeson = item.indDeduzDeson.HasValue ? item.indDeduzDeson.ToString() : null;
                            }
                            break;

                        #endregion


                        #endregion

                        #region[ICMSSN]

                        #region[CSOSN101]

                        // CSOSN101 clears modBCST and drops pCredSN when it parses to 0.
                        // vCredICMSSN is always written.
                        case EnumCST.CSOSN101:
                            icmssn.modBCST = null;
                            icmssn.pCredSN = utiltransfomadores.StrToDouble(item.pCredSN) == 0 ? null : utiltransfomadores.FormataValor(item.pCredSN, 4);
                            icmssn.vCredICMSSN = utiltransfomadores.FormataValor(item.vCredICMSSN, 2);
                            break;

                        #endregion


                        #region[CSOSN102 - CSOSN103 - CSOSN300 - CSOSN400]

                        // These four codes share one group. Setting jurosLuke to "102" names the
                        // element ICMSSN102 while the CSOSN field keeps the real code. Example:
                        // "400" gives ICMSSN102 with CSOSN 400.
                        case EnumCST.CSOSN102:
                        case EnumCST.CSOSN103:
                        case EnumCST.CSOSN300:
                        case EnumCST.CSOSN400:
                            icmssn.modBCST = null;
                            icmssn.CSOSN = item.CST_CSOSN.ToString().PadLeft(3, '0');
                            jurosLuke = "102";
                            break;

                        #endregion


                        #region[CSOSN201]

                        // CSOSN201 writes credit and ST values. Only pMVAST and the three FCPST
                        // values drop to null when they parse to 0.
                        case EnumCST.CSOSN201:
                            icmssn.vCredICMSSN = utiltransfomadores.FormataValor(item.vCredICMSSN, 2);
                            icmssn.modBCST = utiltransfomadores.FormataValor(item.modBCST, 0);
                            icmssn.pCredSN = utiltransfomadores.FormataValor(item.pCredSN, 4);
                            icmssn.pRedBCST = utiltransfomadores.FormataValor(item.pRedBCST, 4);
                            icmssn.pICMSST = utiltransfomadores.FormataValor(item.pICMSST, 4);
                            icmssn.pMVAST = utiltransfomadores.StrToDouble(item.pMVAST) == 0 ? null : utiltransfomadores.FormataValor(item.pMVAST, 4);
                            icmssn.vBCST = utiltransfomadores.FormataValor(item.vBCST, 2);
                            icmssn.vICMSST = utiltransfomadores.FormataValor(item.vICMSST, 2);
                            icmssn.vBCFCPST = utiltransfomadores.StrToDouble(item.vBCFCPST) == 0 ? null : utiltransfomadores.FormataValor(item.vBCFCPST, 2);
                            icmssn.pFCPST = utiltransfomadores.StrToDouble(item.pFCPST) == 0 ? null : utiltransfomadores.FormataValor(item.pFCPST, 4);
                            icmssn.vFCPST = utiltransfomadores.StrToDouble(item.vFCPST) == 0 ? null : utiltransfomadores.FormataValor(item.vFCPST, 2);
                            break;

                        #endregion


                        #region[CSOSN202 - CSOSN203]

                        // 202 and 203 share the ICMSSN202 element, in the same way as the 102
                        // group.
                        case EnumCST.CSOSN202:
                        case EnumCST.CSOSN203:
                            jurosLuke = "202";
                            icmssn.modBCST = utiltransfomadores.FormataValor(item.modBCST, 0);
                            icmssn.pRedBCST = utiltransfomadores.FormataValor(item.pRedBCST, 4);
                            icmssn.pICMSST = utiltransfomadores.FormataValor(item.pICMSST, 4);
                            icmssn.pMVAST = utiltransfomadores.StrToDouble(item.pMVAST) == 0 ? null : utiltransfomadores.FormataValor(item.pMVAST, 4);
                            icmssn.vBCST = utiltransfomadores.FormataValor(item.vBCST, 2);
                            icmssn.vICMSST = utiltransfomadores.FormataValor(item.vICMSST, 2);
                            icmssn.vBCFCPST = utiltransfomadores.StrToDouble(item.vBCFCPST) == 0 ? null : utiltransfomadores.FormataValor(item.vBCFCPST, 2);
                            icmssn.pFCPST = utiltransfomadores.StrToDouble(item.pFCPST) == 0 ? null : utiltransfomadores.FormataValor(item.pFCPST, 4);
                            icmssn.vFCPST = utiltransfomadores.StrToDouble(item.vFCPST) == 0 ? null : utiltransfomadores.FormataValor(item.vFCPST, 2);
                            break;
                        #endregion


                        #region[CSOSN500]

                        // Retained values are written only when vBCSTRet and vICMSSTRet are both
                        // non-null. Each then appears only if it is positive.
                        case EnumCST.CSOSN500:
                            if (item.vBCSTRet != null && item.vICMSSTRet != null)
                            {
                                icmssn.modBCST = null;
                                icmssn.vBCSTRet = item.vBCSTRet > 0 ? utiltransfomadores.FormataValor(item.vBCSTRet, 2) : null;
                                icmssn.vICMSSTRet = item.vICMSSTRet > 0 ? utiltransfomadores.FormataValor(item.vICMSSTRet, 2) : null;
                            }

                            // Retained FCP, pST and vICMSSubstituto are each written only when
                            // positive. The effective values are written whenever they have a
                            // value, zero included.
                            icmssn.vBCFCPSTRet = item.vBCFCPSTRet > 0 ? utiltransfomadores.FormataValor(item.vBCFCPSTRet.Value, 2) : null;
                            icmssn.pFCPSTRet = item.pFCPSTRet > 0 ? utiltransfomadores.FormataValor(item.pFCPSTRet.Value, 4) : null;
                            icmssn.vFCPSTRet = item.vFCPSTRet > 0 ? utiltransfomadores.FormataValor(item.vFCPSTRet.Value, 2) : null;
                            icmssn.pST = item.pST > 0 ? utiltransfomadores.FormataValor(item.pST, 4) : null;
                            icmssn.vICMSSubstituto = item.vICMSSubstituto > 0 ? utiltransfomadores.FormataValor(item.vICMSSubstituto, 2) : null;
                            icmssn.pRedBCEfet = item.pRedBCEfet.HasValue ? utiltransfomadores.FormataValor(item.pRedBCEfet.Value, 4) : null;
                            icmssn.vBCEfet = item.vBCEfet.HasValue ? utiltransfomadores.FormataValor(item.vBCEfet.Value, 2) : null;
                            icmssn.pICMSEfet = item.pICMSEfet.HasValue ? utiltransfomadores.FormataValor(item.pICMSEfet.Value, 4) : null;
                            icmssn.vICMSEfet = item.vICMSEfet.HasValue ? utiltransfomadores.FormataValor(item.vICMSEfet.Value, 2) : null;

                            //se tem ICMSST e o vICMSSTRet é zerado, aplica o percentual da nota no campo
                            vICMSSTRet = CalcularPercentualZerado(item.vBCSTRet, item.pST, null);
                            // A value derived from vBCSTRet and pST replaces vICMSSTRet even when
                            // the null check above skipped it.
                            if (vICMSSTRet != null)
                            {
                                icmssn.vICMSSTRet = utiltransfomadores.FormataValor(vICMSSTRet.Value, 2);
                            }

                            break;

                        #endregion


                        #region[CSOSN900]

                        // CSOSN900 formats pMVAST even at zero, unlike the other groups. vBCST,
                        // pRedBC, pRedBCST and the FCPST values drop when they parse to 0.
                        case EnumCST.CSOSN900:
                            icmssn.modBC = utiltransfomadores.FormataValor(item.modBC, 0);
                            icmssn.vBC = utiltransfomadores.FormataValor(item.vBC, 2);
                            icmssn.vBCST = utiltransfomadores.StrToDouble(item.vBCST) == 0 ? null : utiltransfomadores.FormataValor(item.vBCST, 2);
                            icmssn.pRedBC = utiltransfomadores.StrToDouble(item.pRedBC) == 0 ? null : utiltransfomadores.FormataValor(item.pRedBC, 4);
                            icmssn.pICMS = utiltransfomadores.FormataValor(item.pICMS, 4);
                            icmssn.pCredSN = utiltransfomadores.FormataValor(item.pCredSN, 4);
                            icmssn.pMVAST = utiltransfomadores.FormataValor(item.pMVAST, 4);
                            icmssn.pRedBCST = utiltransfomadores.StrToDouble(item.pRedBCST) == 0 ? null : utiltransfomadores.FormataValor(item.pRedBCST, 4);
                            icmssn.pICMSST = utiltransfomadores.FormataValor(item.pICMSST, 4);
                            icmssn.vICMS = utiltransfomadores.FormataValor(item.vICMS, 2);
                            icmssn.vICMSST = utiltransfomadores.FormataValor(item.vICMSST, 2);
                            icmssn.vCredICMSSN = utiltransfomadores.FormataValor(item.vCredICMSSN, 2);
                            icmssn.modBCST = utiltransfomadores.FormataValor(item.modBCST, 0);
                            icmssn.vBCFCPST = utiltransfomadores.StrToDouble(item.vBCFCPST) == 0 ? null : utiltransfomadores.FormataValor(item.vBCFCPST, 2);
                            icmssn.pFCPST = utiltransfomadores.StrToDouble(item.pFCPST) == 0 ? null : utiltransfomadores.FormataValor(item.pFCPST, 4);
                            icmssn.vFCPST = utiltransfomadores.StrToDouble(item.vFCPST) == 0 ? null : utiltransfomadores.FormataValor(item.vFCPST, 2);

                            break;

                            #endregion

                            #endregion
                    }

                    // Partition and ST-transfer groups are built by helper methods for every ICMS
                    // item, whatever its code. If either returns non-null, the ICMS element itself
                    // is removed further down.
                    ICMSPart = ItemICMSPart(item, dadosMontagemXml.Utiliza_NT_2021_004);

                    // Whatever ItemICMSST returns is used as the ST group without further checks
                    // here.
                    ICMSST = ItemICMSST(item);

                    // Reset before the choice below. It then governs where ICMSPart and ICMSST go
                    // inside the ICMS wrapper.
                    ICMSSN = false;
                    // The ICMSSN entity is used when the code is not "000" and jurosLuke is 100 or
                    // more. The name is "ICMSSN" followed by jurosLuke, so CSOSN 101 gives
                    // ICMSSN101 and 103 gives ICMSSN102.
                    if (verificaCSOSN && Convert.ToInt32(jurosLuke) >= 100)
                    {
                        ICMS = utiltransfomadores.SerializarEntidade(typeof(ICMSSN), icmssn);
                        ICMS.Name = XmlSefaz.ns + "ICMSSN" + jurosLuke.PadLeft(3, '0');
                        ICMSSN = true;
                    }
                    else if (dadosMontagemXml.Utiliza_NT_2023_001 && item.CST_CSOSN == "02")
                    {
                        // Each branch serializes the same entity the switch filled and renames it
                        // "ICMS" plus the padded code. This chain must stay in step with the
                        // selection chain above.
                        ICMS = utiltransfomadores.SerializarEntidade(typeof(ICMS02), icms02);
                        ICMS.Name = XmlSefaz.ns + "ICMS" + item.CST_CSOSN.PadLeft(2, '0');
                    }
                    else if (item.CST_CSOSN == "10")
                    {
                        // The ICMS70-typed entity, filled in the CST10 case, is named ICMS10.
                        ICMS = utiltransfomadores.SerializarEntidade(typeof(ICMS70), icms70);
                        ICMS.Name = XmlSefaz.ns + "ICMS" + item.CST_CSOSN.PadLeft(2, '0');
                    }
                    else if (dadosMontagemXml.Utiliza_NT_2023_001 && item.CST_CSOSN == "15")
                    {
                        ICMS = utiltransfomadores.SerializarEntidade(typeof(ICMS15), icms15);
                        ICMS.Name = XmlSefaz.ns + "ICMS" + item.CST_CSOSN.PadLeft(2, '0');
                    }
                    else if (dadosMontagemXml.Utiliza_NT_2023_001 && item.CST_CSOSN == "53")
                    {
                        ICMS = utiltransfomadores.SerializarEntidade(typeof(ICMS53), icms53);
                        ICMS.Name = XmlSefaz.ns + "ICMS" + item.CST_CSOSN.PadLeft(2, '0');
                    }
                    else if (dadosMontagemXml.Utiliza_NT_2023_001 && item.CST_CSOSN == "61")
                    {
                        ICMS = utiltransfomadores.SerializarEntidade(typeof(ICMS61), icms61);
                        ICMS.Name = XmlSefaz.ns + "ICMS" + item.CST_CSOSN.PadLeft(2, '0');
                    }
                    else if (item.CST_CSOSN == "70")
                    {
                        // Code "70" serializes the icms70_resal instance, not the one used for
                        // "10".
                        ICMS = utiltransfomadores.SerializarEntidade(typeof(ICMS70), icms70_resal);
                        ICMS.Name = XmlSefaz.ns + "ICMS" + item.CST_CSOSN.PadLeft(2, '0');
                    }
                    else if (item.CST_CSOSN == "90")
                    {
                        ICMS = utiltransfomadores.SerializarEntidade(typeof(ICMS90), icms90);
                        ICMS.Name = XmlSefaz.ns + "ICMS" + item.CST_CSOSN.PadLeft(2, '0');
                    }
                    else
                    {
                        // The generic entity covers 00, 20, 30, 40, 41, 50, 51 and 60, as well as
                        // 02, 15, 53 and 61 when NT 2023.001 is off. Example: "20" becomes ICMS20.
                        ICMS = utiltransfomadores.SerializarEntidade(typeof(ICMS), icms);
                        ICMS.Name = XmlSefaz.ns + "ICMS" + item.CST_CSOSN.PadLeft(2, '0');
                    }

                    if (item.CST_CSOSN == "41" || item.CST_CSOSN == "50")
                    {
                        // 41 and 50 are filled by the shared CST40 case, so their element is
                        // renamed ICMS40.
                        ICMS.Name = XmlSefaz.ns + "ICMS40";
                    }

                    #endregion

                    #region [ IPI ]

                    //Somente se é Brasil e se o CST é enviado
                    if (dadosMontagemXml.dadosPDV.idProduto == 1 && !string.IsNullOrEmpty(item.CST_IPI))
                    {
                        // IPI is built inside the ICMS branch, so service items never get a
                        // serialized IPI here. The framing fields are copied as they are.
                        IPI ipi = new IPI
                        {
                            clEnq = item.clEnq,
                            cSelo = item.cSelo,
                            qSelo = item.qSelo,
                            cEnq = item.cEnq
                        };

                        // The IPI CST is padded to two digits before parsing, so "1" and "01"
                        // select the same case.
                        EnumCSTIPI enumCST_IPI = (EnumCSTIPI)Enum.Parse(typeof(EnumCSTIPI), item.CST_IPI.ToString().PadLeft(2, '0'));
                        IPINT ipint = new IPINT();
                        IPITrib ipiTrib = new IPITrib();

                        switch (enumCST_IPI)
                        {
                            #region [ IPINT ]

                            // Non-taxed codes carry only the CST in an IPINT group.
                            case EnumCSTIPI.CSTIPI01:
                            case EnumCSTIPI.CSTIPI02:
                            case EnumCSTIPI.CSTIPI03:
                            case EnumCSTIPI.CSTIPI04:
                            case EnumCSTIPI.CSTIPI51:
                            case EnumCSTIPI.CSTIPI52:
                            case EnumCSTIPI.CSTIPI53:
                            case EnumCSTIPI.CSTIPI54:
                            case EnumCSTIPI.CSTIPI55:
                                {
                                    ipint.CST = item.CST_IPI.ToString().PadLeft(2, '0');
                                    ipi.IPINT = ipint;
                                }

                                break;

                            #endregion


                            #region [ IPITrib ]

                            // Taxed codes always carry vIPI. Base and rate are preferred, unit
                            // quantity and unit value are used when base or rate is missing, and
                            // neither is written otherwise.
                            case EnumCSTIPI.CSTIPI00:
                            case EnumCSTIPI.CSTIPI49:
                            case EnumCSTIPI.CSTIPI50:
                            case EnumCSTIPI.CSTIPI99:
                                {
                                    ipiTrib.CST = item.CST_IPI.ToString().PadLeft(2, '0');
                                    ipiTrib.vIPI = utiltransfomadores.FormataValor(item.vIPI, 2);
                                    if (item.vBC_IPI != null && item.pIPI != null)
                                    {
                                        ipiTrib.vBC = utiltransfomadores.FormataValor(item.vBC_IPI, 2);
                                        // pIPI uses precision 2 here, while PIS and COFINS rates
                                        // use 4.
                                        ipiTrib.pIPI = utiltransfomadores.FormataValor(item.pIPI, 2);
                                    }
                                    else if (item.qUnid > 0 && item.vUnid != null)
                                    {
                                        // The unit form needs qUnid positive and vUnid present.
                                        ipiTrib.qUnid = utiltransfomadores.FormataValor(item.qUnid, 4);
                                        ipiTrib.vUnid = utiltransfomadores.FormataValor(item.vUnid, 4);
                                    }

                                    ipi.IPITrib = ipiTrib;
                                }

                                break;
                                #endregion
                        }

                        // A CST outside both case lists leaves IPI with neither IPINT nor IPITrib.
                        IPI = utiltransfomadores.SerializarEntidade(typeof(IPI), ipi);
                    }
                    #endregion
                }

                #region [ ISSQN ]

                // Service items get an ISSQN group built from the *_ISSQN fields of the item.
                if (flTemIss)
                {
                    // Amounts use precision 2 and the rate 4. A zero cMun_ISSQN becomes null, and
                    // the remaining indicators are copied as they are.
                    ISSQN issqn = new ISSQN
                    {
                        vBC = utiltransfomadores.FormataValor(item.vBC_ISSQN, 2),
                        vISSQN = utiltransfomadores.FormataValor(item.vISSQN, 2),
                        cMunFG = item.cMunFG,
                        cListServ = item.cListServ,
                        vAliq = utiltransfomadores.FormataValor(item.vAliq_ISSQN, 4),
                        vDeducao = utiltransfomadores.FormataValor(item.vDeducao_ISSQN, 2),
                        vOutro = utiltransfomadores.FormataValor(item.vOutro_ISSQN, 2),
                        vDescIncond = utiltransfomadores.FormataValor(item.vDescIncond_ISSQN, 2),
                        vDescCond = utiltransfomadores.FormataValor(item.vDescCond_ISSQN, 2),
                        vISSRet = utiltransfomadores.FormataValor(item.vISSRet_ISSQN, 2),
                        indISS = item.indISS_ISSQN,
                        cServico = item.cServico_ISSQN,
                        cMun = item.cMun_ISSQN == 0 ? null : item.cMun_ISSQN.ToString(),
                        cPais = item.cPais_ISSQN,
                        nProcesso = item.nProcesso_ISSQN,
                        indIncentivo = item.indIncentivo_ISSQN
                    };

                    // Replaces the placeholder. The det later embeds a copy made with the XElement
                    // copy constructor.
                    ISSQN = utiltransfomadores.SerializarEntidade(typeof(ISSQN), issqn);
                }

                #endregion

                #region [ PIS ]

                // Stays null when the item has no PIS CST, so no PIS element is emitted.
                XElement PIS = null;

                if (!item.CST_PIS.IsNullOrEmpty())
                {
                    // Padding to two digits lets "1" and "01" parse alike. Text that is not a
                    // number and not an EnumCSTPIS name throws.
                    EnumCSTPIS enumCST_PIS = (EnumCSTPIS)Enum.Parse(typeof(EnumCSTPIS), item.CST_PIS.ToString().PadLeft(2, '0'));
                    PIS pis = new PIS();
                    PISAliq pisAliq = new PISAliq();
                    PISQtde pisQtde = new PISQtde();
                    PISNT pisNT = new PISNT();
                    PISOutr pisOutr = new PISOutr();

                    switch (enumCST_PIS)
                    {
                        #region [ PISAliq  ]

                        // Rate-based PIS for codes 01 and 02, with base, rate and amount all
                        // formatted.
                        case EnumCSTPIS.CSTPIS01:
                        case EnumCSTPIS.CSTPIS02:
                            {
                                pisAliq.CST = item.CST_PIS.ToString().PadLeft(2, '0');
                                pisAliq.vBC = utiltransfomadores.FormataValor(item.vBC_PIS, 2);
                                pisAliq.pPIS = utiltransfomadores.FormataValor(item.pPIS, 4);
                                pisAliq.vPIS = utiltransfomadores.FormataValor(item.vPIS, 2);

                                pis.PISAliq = pisAliq;
                                break;
                            }

                        #endregion

                        #region [ PISQtde ]

                        // Quantity-based PIS for code 03.
                        case EnumCSTPIS.CSTPIS03:
                            {
                                pisQtde.CST = item.CST_PIS.ToString().PadLeft(2, '0');
                                pisQtde.qBCProd = utiltransfomadores.FormataValor(item.qBCProd_PIS, 4);
                                pisQtde.vAliqProd = utiltransfomadores.FormataValor(item.vAliqProd_PIS, 2);
                                pisQtde.vPIS = utiltransfomadores.FormataValor(item.vPIS, 2);

                                pis.PISQtde = pisQtde;
                                break;
                            }

                        #endregion

                        #region [ PISNT ]

                        // Non-taxed codes 04 to 09 carry only the CST.
                        case EnumCSTPIS.CSTPIS04:
                        case EnumCSTPIS.CSTPIS05:
                        case EnumCSTPIS.CSTPIS06:
                        case EnumCSTPIS.CSTPIS07:
                        case EnumCSTPIS.CSTPIS08:
                        case EnumCSTPIS.CSTPIS09:
                            {
                                pisNT.CST = item.CST_PIS.ToString().PadLeft(2, '0');
                                pis.PISNT = pisNT;

                                break;
                            }

                        #endregion											

                        #region [ PISOutr ]

                        // Every other listed code uses PISOutr. A code not in any list leaves PIS
                        // empty.
                        case EnumCSTPIS.CSTPIS49:
                        case EnumCSTPIS.CSTPIS50:
                        case EnumCSTPIS.CSTPIS51:
                        case EnumCSTPIS.CSTPIS52:
                        case EnumCSTPIS.CSTPIS53:
                        case EnumCSTPIS.CSTPIS54:
                        case EnumCSTPIS.CSTPIS55:
                        case EnumCSTPIS.CSTPIS56:                     
                        case EnumCSTPIS.CSTPIS60:
                        case EnumCSTPIS.CSTPIS61:
                        case EnumCSTPIS.CSTPIS62:
                        case EnumCSTPIS.CSTPIS63:
                        case EnumCSTPIS.CSTPIS64:
                        case EnumCSTPIS.CSTPIS65:
                        case EnumCSTPIS.CSTPIS66:
                        case EnumCSTPIS.CSTPIS67:
                        case EnumCSTPIS.CSTPIS70:
                        case EnumCSTPIS.CSTPIS71:
                        case EnumCSTPIS.CSTPIS72:
                        case EnumCSTPIS.CSTPIS73:
                        case EnumCSTPIS.CSTPIS74:
                        case EnumCSTPIS.CSTPIS75:                                                                        
                        case EnumCSTPIS.CSTPIS98:
                        case EnumCSTPIS.CSTPIS99:
                            {
                                pisOutr.CST = item.CST_PIS.ToString().PadLeft(2, '0');
                                pisOutr.vPIS = utiltransfomadores.FormataValor(item.vPIS, 2);
                                pis.PISOutr = pisOutr;

                                // Base and rate are preferred. Quantity and aliquot are used only
                                // when qBCProd_PIS is positive and vAliqProd_PIS is present.
                                if (item.vBC_PIS != null && item.pPIS != null)
                                {
                                    pisOutr.vBC = utiltransfomadores.FormataValor(item.vBC_PIS, 2);
                                    pisOutr.pPIS = utiltransfomadores.FormataValor(item.pPIS, 4);
                                }
                                else if (item.qBCProd_PIS > 0 && item.vAliqProd_PIS != null)
                                {
                                    pisOutr.qBCProd = utiltransfomadores.FormataValor(item.qBCProd_PIS, 4);
                                    pisOutr.vAliqProd = utiltransfomadores.FormataValor(item.vAliqProd_PIS, 2);
                                }

                                break;
                            }

                        #endregion
                    }

                    PIS = utiltransfomadores.SerializarEntidade(typeof(PIS), pis);
                }

                #endregion

                #region [ PISST ]

                XElement PISST = null;
                // The PISST boolean on the item, not a CST, decides this group. It is independent
                // of CST_PIS.
                if (item.PISST)
                {
                    PISST pisST = new PISST
                    {
                        vPIS = utiltransfomadores.FormataValor(item.vPISST, 2)
                    };

                    // The same preference as PISOutr: base and rate first, otherwise quantity and
                    // aliquot when both are non-null.
                    if (item.vBC_PISST != null && item.pPISST != null)
                    {
                        pisST.vBC = utiltransfomadores.FormataValor(item.vBC_PISST, 2);
                        pisST.pPIS = utiltransfomadores.FormataValor(item.pPISST, 4);
                    }
                    else if (item.qBCProdPISST != null && item.vAliqProdPISST != null)
                    {
                        pisST.qBCProd = utiltransfomadores.FormataValor(item.qBCProdPISST, 4);
                        // vAliqProd uses precision 4 here, but 2 in PISQtde and PISOutr.
                        pisST.vAliqProd = utiltransfomadores.FormataValor(item.vAliqProdPISST, 4);
                    }

                    if (dadosMontagemXml.Utiliza_NT_2020_005)
                    {
                        // indSomaPISST is written only with NT 2020.005.
                        pisST.indSomaPISST = item.indSomaPISST.HasValue ? item.indSomaPISST.ToString() : null;
                    }

                    PISST = utiltransfomadores.SerializarEntidade(typeof(PISST), pisST);
                }

                #endregion

                #region [ COFINS ]

                // COFINSST is built only inside the COFINS block, so it needs a CST_COF as well as
                // the COFINSST flag.
                XElement COFINS = null;
                XElement COFINSST = null;

                if (!item.CST_COF.IsNullOrEmpty())
                {
                    // Parsing follows the PIS rule: a padded two-digit code, and invalid text
                    // throws.
                    EnumCSTCOFINS enumCST_COF = (EnumCSTCOFINS)Enum.Parse(typeof(EnumCSTCOFINS), item.CST_COF.ToString().PadLeft(2, '0'));
                    COFINS cofins = new COFINS();
                    COFINSAliq cofinsAliq = new COFINSAliq();
                    COFINSQtde cofinsQtde = new COFINSQtde();
                    COFINSNT cofinsNT = new COFINSNT();
                    COFINSOutr cofinsOutr = new COFINSOutr();

                    switch (enumCST_COF)
                    {
                        #region [ COFINSAliq  ]

                        // Rate-based COFINS for codes 01 and 02.
                        case EnumCSTCOFINS.CSTCOFINS01:
                        case EnumCSTCOFINS.CSTCOFINS02:
                            {
                                cofinsAliq.CST = item.CST_COF.ToString().PadLeft(2, '0');
                                cofinsAliq.vBC = utiltransfomadores.FormataValor(item.vBC_COF, 2);
                                cofinsAliq.pCOFINS = utiltransfomadores.FormataValor(item.pCOFINS, 4);
                                cofinsAliq.vCOFINS = utiltransfomadores.FormataValor(item.vCOFINS, 2);

                                cofins.COFINSAliq = cofinsAliq;
                                break;
                            }

                        #endregion

                        #region [ COFINSQtde ]

                        // Quantity-based COFINS for code 03.
                        case EnumCSTCOFINS.CSTCOFINS03:
                            {
                                cofinsQtde.CST = item.CST_COF.ToString().PadLeft(2, '0');
                                cofinsQtde.qBCProd = utiltransfomadores.FormataValor(item.qBCProd_COF, 4);
                                cofinsQtde.vAliqProd = utiltransfomadores.FormataValor(item.vAliqProd_COF, 2);
                                cofinsQtde.vCOFINS = utiltransfomadores.FormataValor(item.vCOFINS, 2);

                                cofins.COFINSQtde = cofinsQtde;
                                break;
                            }

                        #endregion

                        #region [ COFINSNT ]
                        // Non-taxed codes 04 to 09 carry only the CST.
                        case EnumCSTCOFINS.CSTCOFINS04:
                        case EnumCSTCOFINS.CSTCOFINS05:
                        case EnumCSTCOFINS.CSTCOFINS06:
                        case EnumCSTCOFINS.CSTCOFINS07:
                        case EnumCSTCOFINS.CSTCOFINS08:
                        case EnumCSTCOFINS.CSTCOFINS09:
                            {
                                cofinsNT.CST = item.CST_COF.ToString().PadLeft(2, '0');
                                cofins.COFINSNT = cofinsNT;

                                break;
                            }

                        #endregion
                        #region [ COFINSOutr ]

                        // Remaining listed codes use COFINSOutr.
                        case EnumCSTCOFINS.CSTCOFINS49:
                        case EnumCSTCOFINS.CSTCOFINS50:
                        case EnumCSTCOFINS.CSTCOFINS51:
                        case EnumCSTCOFINS.CSTCOFINS52:
                        case EnumCSTCOFINS.CSTCOFINS53:
                        case EnumCSTCOFINS.CSTCOFINS54:
                        case EnumCSTCOFINS.CSTCOFINS55:
                        case EnumCSTCOFINS.CSTCOFINS56:
                        case EnumCSTCOFINS.CSTCOFINS60:
                        case EnumCSTCOFINS.CSTCOFINS61:
                        case EnumCSTCOFINS.CSTCOFINS62:
                        case EnumCSTCOFINS.CSTCOFINS63:
                        case EnumCSTCOFINS.CSTCOFINS64:
                        case EnumCSTCOFINS.CSTCOFINS65:
                        case EnumCSTCOFINS.CSTCOFINS66:
                        case EnumCSTCOFINS.CSTCOFINS67:
                        case EnumCSTCOFINS.CSTCOFINS70:
                        case EnumCSTCOFINS.CSTCOFINS71:
                        case EnumCSTCOFINS.CSTCOFINS72:
                        case EnumCSTCOFINS.CSTCOFINS73:
                        case EnumCSTCOFINS.CSTCOFINS74:
                        case EnumCSTCOFINS.CSTCOFINS75:
                        case EnumCSTCOFINS.CSTCOFINS98:
                        case EnumCSTCOFINS.CSTCOFINS99:
                            {
                                cofinsOutr.CST = item.CST_COF.ToString().PadLeft(2, '0');
                                cofinsOutr.vCOFINS = utiltransfomadores.FormataValor(item.vCOFINS, 2);
                                cofins.COFINSOutr = cofinsOutr;
                                // Base and rate are preferred, otherwise quantity and aliquot, as
                                // in PISOutr.
                                if (item.vBC_COF != null && item.pCOFINS != null)
                                {
                                    cofinsOutr.vBC = utiltransfomadores.FormataValor(item.vBC_COF, 2);
                                    cofinsOutr.pCOFINS = utiltransfomadores.FormataValor(item.pCOFINS, 4);
                                }
                                else if (item.qBCProd_COF > 0 && item.vAliqProd_COF != null)
                                {
                                    cofinsOutr.qBCProd = utiltransfomadores.FormataValor(item.qBCProd_COF, 4);
                                    cofinsOutr.vAliqProd = utiltransfomadores.FormataValor(item.vAliqProd_COF, 2);
                                }

                                break;
                            }

                            #endregion
                    }

                    // An unlisted code serializes COFINS with no child group.
                    COFINS = utiltransfomadores.SerializarEntidade(typeof(COFINS), cofins);

                    #region [ COFINSST ]

                    // The COFINSST boolean on the item selects this group.
                    if (item.COFINSST)
                    {
                        COFINSST cofinsST = new COFINSST
                        {
                            vCOFINS = utiltransfomadores.FormataValor(item.vCOFINSST, 2)
                        };

                        // Base and rate take precedence over quantity and aliquot, as in PISST.
                        if (item.vBC_COFINSST != null && item.pCOFINSST != null)
                        {
                            cofinsST.vBC = utiltransfomadores.FormataValor(item.vBC_COFINSST, 2);
                            cofinsST.pCOFINS = utiltransfomadores.FormataValor(item.pCOFINSST, 4);
                        }
                        else if (item.qBCProdCOFINSST != null && item.vAliqProdCOFINSST != null)
                        {
                            cofinsST.qBCProd = utiltransfomadores.FormataValor(item.qBCProdCOFINSST, 4);
                            cofinsST.vAliqProd = utiltransfomadores.FormataValor(item.vAliqProdCOFINSST, 4);
                        }

                        if (dadosMontagemXml.Utiliza_NT_2020_005)
                        {
                            cofinsST.indSomaCOFINSST = item.indSomaPISST.HasValue ? item.indSomaCOFINSST.ToString() : null;
                        }

                        COFINSST = utiltransfomadores.SerializarEntidade(typeof(COFINSST), cofinsST);
                    }

                    #endregion
                }

                #endregion

                #region [ ICMSUFDest ]

                // Interstate destination ICMS applies only when idProduto is 1 and vBCUFDest is
                // positive.
                XElement ICMSUFDest = null;

                if (dadosMontagemXml.dadosPDV.idProduto == 1 && item.vBCUFDest > 0)
                {
                    // Every rate and amount uses precision 2. vBCFCPUFDest drops when it parses to
                    // 0, and the FCP rate and value are written only when present.
                    ICMSUFDest Dest = new ICMSUFDest
                    {
                        vBCUFDest = utiltransfomadores.FormataValor(item.vBCUFDest, 2),
                        vBCFCPUFDest = utiltransfomadores.StrToDouble(item.vBCFCPUFDest) == 0 ? null : utiltransfomadores.FormataValor(item.vBCFCPUFDest, 2),
                        pFCPUFDest = item.pFCPUFDest != null ? utiltransfomadores.FormataValor(item.pFCPUFDest, 2) : null,
                        pICMSUFDest = utiltransfomadores.FormataValor(item.pICMSUFDest, 2),
                        pICMSInter = utiltransfomadores.FormataValor(item.pICMSInter, 2),
                        pICMSInterPart = utiltransfomadores.FormataValor(item.pICMSInterPart, 2),
                        vFCPUFDest = item.vFCPUFDest != null ? utiltransfomadores.FormataValor(item.vFCPUFDest, 2) : null,
                        vICMSUFDest = utiltransfomadores.FormataValor(item.vICMSUFDest, 2),
                        vICMSUFRemet = utiltransfomadores.FormataValor(item.vICMSUFRemet, 2)
                    };

                    XElement ICM_UFDest = utiltransfomadores.SerializarEntidade(typeof(ICMSUFDest), Dest);
                    ICMSUFDest = ICM_UFDest;
                }

                #endregion

                #region [ ItemImpostoDevol ]

                // The devolution group needs both pDevol and vIPIDevol to be positive. A null
                // itemImpostoDevol also leaves it out.
                XElement impostoDevol = null;
                if (item.itemImpostoDevol != null)
                {
                    if (item.itemImpostoDevol.pDevol > 0 && item.itemImpostoDevol.vIPIDevol > 0)
                    {
                        impostoDevol = utiltransfomadores.SerializarEntidade(typeof(impostoDevol), new impostoDevol
                        {
                            pDevol = utiltransfomadores.FormataValor(item.itemImpostoDevol.pDevol, 2),
                            IPI = new IpiImpostoDevol()
                            {
                                vIPIDevol = utiltransfomadores.FormataValor(item.itemImpostoDevol.vIPIDevol, 2)
                            }
                        });
                    }
                }

                #endregion

                #region [ InfAdProd ]

                // The element built next is created for every item but attached to the det only
                // when InfAdProd is non-null.
                InfAdicProd infAdic = new InfAdicProd
                {
                    InfAdProd = item.infAdProd
                };

                XElement InfAdic = new XElement(XmlSefaz.ns + "infAdProd", infAdic.InfAdProd);

                //Informação adicional item ( NT2021.004 v 1.00 )
                XElement informacaoAdicional = null;
                // Item observations are written only with NT 2021.004 and a non-null obsItem.
                if (dadosMontagemXml.Utiliza_NT_2021_004 && (item.obsItem != null))
                {
                    if (item.obsItem.obsCont != null)
                    {
                        // obsItem is created on first use, so an obsItem with neither obsCont nor
                        // obsFisco adds no element. When both exist, obsCont comes first.
                        informacaoAdicional = new XElement(XmlSefaz.ns + "obsItem");
                        XElement obsCont = new XElement(XmlSefaz.ns + "obsCont", new XAttribute("xCampo", item.obsItem.obsCont.xCampo), new XElement(XmlSefaz.ns + "xTexto", item.obsItem.obsCont.xTexto));
                        informacaoAdicional.Add(obsCont);
                    }

                    if (item.obsItem.obsFisco != null)
                    {
                        // Reuses the element created for obsCont, so both observations share one
                        // obsItem.
                        if (informacaoAdicional == null)
                        {
                            informacaoAdicional = new XElement(XmlSefaz.ns + "obsItem");
                        }

                        XElement obsFisco = new XElement(XmlSefaz.ns + "obsFisco", new XAttribute("xCampo", item.obsItem.obsFisco.xCampo), new XElement(XmlSefaz.ns + "xTexto", item.obsItem.obsFisco.xTexto));
                        informacaoAdicional.Add(obsFisco);
                    }
                }

                //remove ICMS quando houver ICMSPart ou ICMSST
                if (ICMSST != null || ICMSPart != null)
                {
                    // The ICMS wrapper is still emitted when ICMSPart or ICMSST exists. It then
                    // holds those groups instead of the CST element.
                    ICMS = null;
                }
                #endregion

                #region [ Monta DET ]

                //Cria DET completo
                XElement detCompleto = new XElement(XmlSefaz.ns + "det",
                    new XAttribute("nItem", nItem),
                    detTemp,
                    new XElement(XmlSefaz.ns + "imposto",
                        item.vTotTrib > 0 ? new XElement(XmlSefaz.ns + "vTotTrib", utiltransfomadores.FormataValor(item.vTotTrib, 2)) : null,
                        flTemICMS || ICMSPart != null || ICMSST != null ? new XElement(XmlSefaz.ns + "ICMS", ICMSSN ? ICMSPart : null, ICMSSN ? ICMSST : null, ICMS != null ? ICMS : null, !ICMSSN ? ICMSPart : null, !ICMSSN ? ICMSST : null) : null,
                        flTemIss ? new XElement(ISSQN) : null,
                        dadosMontagemXml.dadosPDV.idProduto == 1 && !string.IsNullOrEmpty(item.CST_IPI) ? IPI : null,
                        II,
                        item.CST_PIS != null ? PIS : null,
                        item.PISST ? PISST : null,
                        item.CST_COF != null ? COFINS : null,
                        item.COFINSST ? COFINSST : null,
                        dadosMontagemXml.dadosPDV.idProduto == 1 && item.vBCUFDest > 0 ? ICMSUFDest : null
                    ),
                    impostoDevol != null ? impostoDevol : null, // Imposto Devol
                    infAdic.InfAdProd != null ? InfAdic : null, // ( NT2021.004 v 1.00 )
                    informacaoAdicional != null ? informacaoAdicional : null //Informação adicional item
                );
                #endregion

                // detCompleto carries the counter as its nItem attribute, then prod, the "imposto"
                // group and the optional devolution and additional-info elements. Groups left null
                // drop out. vTotTrib appears only when positive, and PIS, PISST, COFINS and
                // COFINSST are included under the same conditions that built them.
                det.Add(detCompleto);
                // The counter advances only after the det is added, so the first det is numbered 1
                // and numbers have no gaps.
                nItem++;
            }

            // Every item has been appended in sorted order. The wrapper itself carries no
            // attributes.
            return det;
        }

        #endregion
    }
}
