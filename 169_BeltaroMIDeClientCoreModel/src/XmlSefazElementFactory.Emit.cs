/*
 * Builds XML fragments for a fiscal sale document. detSAT turns the item list of a DadosNFCe into
 * a dets element with one det per item, holding product, tax and extra-info children. emit and
 * emitSAT build issuer elements from a MidCadastro plus the sale data, and entrega and entregaSAT
 * build delivery address elements. Each method fills an entity object and passes it to
 * utiltransfomadores.SerializarEntidade to get the XElement. The methods do not call one another,
 * and detSAT reads iVersao_SAT. detSAT and emit change the objects passed in, so callers see
 * renumbered items, rewritten CST_CSOSN values and a trimmed Complemento afterwards.
 */
using Beltaro.MID6600.BO.Comunicacao;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6600.BO.SEFAZ.EntidadesNFe;
using Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;


namespace Beltaro.MIDe.Client.Core.Model
{
    public partial class XmlSefazElementFactory
    {
        /// <summary>
        /// Works in three passes: it numbers items that lack an nItem, sorts them by that number,
        /// then emits one det per item. Every ItemNFCe in dadosPDV is modified in place.
        /// </summary>
        public XElement detSAT(DadosNFCe dadosPDV)
        {
            XElement dets = new XElement(XmlSefaz.ns + "dets");
            // Output numbering starts at 1 and increases per emitted det, independent of each
            // item's own nItem.
            var iSequencial = 1;

            // Ends the first loop as the highest nItem among items that have one, or 0 if none do.
            int NumNumeros = 0;

            foreach (var item in dadosPDV.ItemNFCeList)
            {
                if (!item.nItem.IsNullOrEmpty())
                {
                    if (item.nItem > NumNumeros)
                    {
                        NumNumeros = item.nItem;
                    }
                }
            }

            // Items without an nItem get numbers after the current maximum, in list order.
            // Example: nItem values 3, empty, 1, empty become 3, 4, 1, 5.
            foreach (var item in dadosPDV.ItemNFCeList)
            {
                if (item.nItem.IsNullOrEmpty())
                {
                    NumNumeros += 1;
                    item.nItem = NumNumeros;
                }
            }
            //Ordena a lista de forma crescente 

            List<ItemNFCe> lstAux = new List<ItemNFCe>();
            foreach (var item in dadosPDV.ItemNFCeList)
            {
                // Zero padding to three digits makes the string sort match numeric order. For
                // example "002" sorts before "010", where "2" would sort after "10". This holds
                // only while every nItem has at most three digits.
                item.nItem_Classifica = item.nItem.ToString("000");
                lstAux.Add(item);
            }

            lstAux.Sort((x, y) => string.Compare(x.nItem_Classifica, y.nItem_Classifica));



            // Because the sort runs first, the nItem attribute written below is the position in
            // sorted order. Example: items numbered 5 and 2 are emitted as nItem 1 (was 2) and
            // nItem 2 (was 5).
            foreach (var item in lstAux)
            {
                // True when the item has at least one obsFiscoDet entry or a non-empty cProdANP.
                // In that case vUnCom is formatted with 3 instead of 2.
                bool gravaTagInfAdProd = item.ObsFiscoDetList != null && item.ObsFiscoDetList.Count() > 0 || !string.IsNullOrEmpty(item.cProdANP) ? true : false;
                prodSAT prod = new prodSAT
                {
                    cProd = item.cProd.IsNullOrEmpty() ? null : item.cProd.Trim(),
                    cEAN = item.cEAN.IsNullOrEmpty() ? null : item.cEAN.Trim(),
                    xProd = item.xProd.IsNullOrEmpty() ? null : item.xProd.Trim(),
                    NCM = item.NCM,
                    CFOP = item.CFOP,
                    uCom = item.uCom,

                    qCom = utiltransfomadores.FormataValor(item.qCom, 4),
                    vUnCom = utiltransfomadores.FormataValor(item.vUnCom, gravaTagInfAdProd ? 3 : 2),

                    vDesc = utiltransfomadores.FormataValor(item.vDesc, 2),
                    vOutro = utiltransfomadores.FormataValor(item.vOutro, 2),

                    indRegra = item.indRegra,

                };

                // CEST is set only when iVersao_SAT is 8 or higher, left-padded with zeros to 7
                // characters. Otherwise prod.CEST is left unassigned.
                if (iVersao_SAT >= 8)
                {
                    prod.CEST = item.CEST.IsNullOrEmpty() ? null : item.CEST.PadLeft(7, '0');
                }

                // A discount or other-charges value that parses to zero is replaced by null rather
                // than a formatted zero.
                prod.vDesc = utiltransfomadores.StrToDouble(prod.vDesc) == 0 ? null : utiltransfomadores.FormataValor(prod.vDesc, 2);
                prod.vOutro = utiltransfomadores.StrToDouble(prod.vOutro) == 0 ? null : utiltransfomadores.FormataValor(prod.vOutro, 2);

                // ISSQN applies only when cListServ is non-empty and not "0". Every other path of
                // this expression yields false, whatever CST_CSOSN holds.
                bool gravaISSQN = !item.cListServ.IsNullOrEmpty() && item.cListServ != "0" ? true : !item.CST_CSOSN.IsNullOrEmpty() ? false : false;
                // ICMS and ISSQN never both apply. ICMS needs no service code and a non-empty
                // CST_CSOSN, so an item with neither gets no ICMS or ISSQN child.
                bool gravaICMSSN = gravaISSQN ? false : item.CST_CSOSN.IsNullOrEmpty() ? false : true;




                XElement xProd = utiltransfomadores.SerializarEntidade(typeof(prodSAT), prod);


                // Placeholders without a namespace. If no branch below replaces ICMS, this bare
                // element is what ends up wrapped in the ICMS tag.
                XElement ICMS = new XElement("ICMS");
                XElement ISSQN = new XElement("ISSQN");


                if (gravaICMSSN) //ICMSSN
                {
                    // The same CST_CSOSN is prepared two ways: as a three-digit CSOSN and as a
                    // two-digit CST. The checks below decide which one is serialized.
                    var icmsSN = new ICMSSNSAT()
                    {
                        Orig = item.orig,
                        CSOSN = item.CST_CSOSN.ToString().PadLeft(3, '0')
                    };

                    var Sat_ICMSSN = new ICMSSAT()
                    {
                        Orig = item.orig,
                        CST = item.CST_CSOSN.ToString().PadLeft(2, '0')
                    };


                    //Se a CST_CSOSN <= 99, é CST, caso contrario é CSOSN
                    bool gravaCST = icmsSN.CSOSN == "000" ? false : true;

                    enumCST csSNT = enumCST.CSTNull;

                    // Convert.ToInt32 throws on a non-numeric CST_CSOSN, and Enum.Parse throws if
                    // the padded text matches no enumCST member. Codes of 100 or more take the
                    // CSOSN path. Smaller codes take the CST path, or stay CSTNull if the padded
                    // CST is empty.
                    if (gravaCST && Convert.ToInt32(item.CST_CSOSN) >= 100)
                    {
                        csSNT = (enumCST)Enum.Parse(typeof(enumCST), icmsSN.CSOSN);
                    }
                    else
                    {
                        if (!Sat_ICMSSN.CST.IsNullOrEmpty()) {

                            csSNT = (enumCST)Enum.Parse(typeof(enumCST), Sat_ICMSSN.CST);
                        }
                    }

                    switch (csSNT)
                    {
                        case enumCST.CST00:
                        case enumCST.CST20:
                        case enumCST.CST90:
                            // pICMS_SAT takes precedence. item.pICMS is used only when pICMS_SAT
                            // has no value.
                            Sat_ICMSSN.pICMS = utiltransfomadores.FormataValor(!item.pICMS_SAT.HasValue ? item.pICMS : item.pICMS_SAT, 2);
                            break;
                        case enumCST.CSOSN102:
                        case enumCST.CSOSN300:
                        case enumCST.CSOSN400:
                        case enumCST.CSOSN500:
                            // Rewrites the item's code, so the element name below becomes
                            // ICMSSN102 for 300, 400 and 500 as well. icmsSN.CSOSN keeps the
                            // padded value assigned above.
                            item.CST_CSOSN = "102";
                            break;
                        case enumCST.CSOSN900:
                            icmsSN.pICMS = utiltransfomadores.FormataValor(!item.pICMS_SAT.HasValue ? item.pICMS : item.pICMS_SAT, 2);
                            break;
                        case enumCST.CST40:
                        case enumCST.CST41:
                            break;
                        case enumCST.CST50:
                            break;
                        case enumCST.CST60:
                            break;
                    }


                    //Tags ICMS SN
                    if (gravaCST && Convert.ToInt32(item.CST_CSOSN) >= 100) //101, 102, 103, 201, 202, 203, 300, 400
                    {
                        var subelement = utiltransfomadores.SerializarEntidade(typeof(ICMSSNSAT), icmsSN);
                        ICMS = subelement; 
                        ICMS.Name = XmlSefaz.ns + "ICMSSN" + item.CST_CSOSN.ToString().PadLeft(3, '0');
                    }
                    else if (item.CST_CSOSN == "0" || item.CST_CSOSN == "00" || item.CST_CSOSN == "20" || item.CST_CSOSN == "90")
                    {
                        var subelement = utiltransfomadores.SerializarEntidade(typeof(ICMSSAT), Sat_ICMSSN);
                        ICMS = subelement; 
                        ICMS.Name = XmlSefaz.ns + "ICMS00";
                    }
                    else if (item.CST_CSOSN == "40" || item.CST_CSOSN == "41" || item.CST_CSOSN == "50" || item.CST_CSOSN == "60")
                    {
                        var subelement = utiltransfomadores.SerializarEntidade(typeof(ICMSSAT), Sat_ICMSSN);
                        ICMS = subelement; 
                        ICMS.Name = XmlSefaz.ns + "ICMS40";
                    }
                }
                else if (gravaISSQN) //ISSQN
                {
                    // vAliq is left-padded to six characters and cNatOp to two. Empty text fields
                    // are set to null.
                    ISSQNSAT issqn = new ISSQNSAT
                    {
                        vDeducISSQN = utiltransfomadores.FormataValor(item.vDeducao_ISSQN, 2),
                        vAliq = utiltransfomadores.FormataValor(item.vAliq_ISSQN, 2).PadLeft(6, '0'), // Alíquota
                        cMunFG = item.cMunFG, // Código do Município da Ocorrência do Fato Gerador
                        cListServ = item.cListServ.IsNullOrEmpty() ? null : item.cListServ, // Código serviço
                        cServTribMun = item.cServico_ISSQN.IsNullOrEmpty() ? null : item.cServico_ISSQN,
                        cNatOp = item.cNatOp_ISSQN.IsNullOrEmpty() ? null : item.cNatOp_ISSQN.PadLeft(2, '0'),

                        indIncFisc = item.indIncentivo_ISSQN.IsNullOrEmpty() ? null : item.indIncentivo_ISSQN // Incentivo Fiscal: 1=Sim, 2=Não
                    };

                    ISSQN = utiltransfomadores.SerializarEntidade(typeof(ISSQNSAT), issqn);

                }

                // pisItem is always serialized and always added to imposto. When CST_PIS is empty,
                // it is serialized with none of its groups set.
                XElement xPIS = null;
                PIS pisItem = new PIS();

                if (!item.CST_PIS.IsNullOrEmpty())
                {
                    // The CST is padded to two digits before parsing, so "1" selects the same
                    // member as "01". Text that matches no enumCSTPIS member makes Enum.Parse
                    // throw.
                    enumCSTPIS csTPIS = (enumCSTPIS)Enum.Parse(typeof(enumCSTPIS), item.CST_PIS.ToString().PadLeft(2, '0'));
                    PISAliq pisCSTAliq = new PISAliq();
                    PISQtde pisCSTQtd = new PISQtde();
                    PISNT pisCSTNT = new PISNT();
                    PISSN pisCSTSN = new PISSN();
                    PISOutr pisCSTOut = new PISOutr();

                    switch (csTPIS)
                    {
                        case enumCSTPIS.CSTPIS01:
                        case enumCSTPIS.CSTPIS02:
                        case enumCSTPIS.CSTPIS05:
                            pisCSTAliq.CST = item.CST_PIS.ToString().PadLeft(2, '0');
                            pisCSTAliq.vBC = utiltransfomadores.FormataValor(item.vBC_PIS, 2);
                            // The rate is divided by 100 before formatting, so 1.65 becomes
                            // 0.0165. The formatted text is then left-padded to six characters.
                            pisCSTAliq.pPIS = item.pPIS.HasValue ? utiltransfomadores.FormataValor(item.pPIS / 100, 4).PadLeft(6, '0') : null;
                            pisItem.PISAliq = pisCSTAliq;
                            break;

                        case enumCSTPIS.CSTPIS03:
                            pisCSTQtd.CST = item.CST_PIS.ToString().PadLeft(2, '0');

                            pisCSTQtd.qBCProd = utiltransfomadores.FormataValor(item.qBCProd_PIS, 4);
                            pisCSTQtd.vAliqProd = utiltransfomadores.FormataValor(item.vAliqProd_PIS, 4);

                            pisItem.PISQtde = pisCSTQtd;
                            break;

                        case enumCSTPIS.CSTPIS04:
                        case enumCSTPIS.CSTPIS06:
                        case enumCSTPIS.CSTPIS07:
                        case enumCSTPIS.CSTPIS08:
                        case enumCSTPIS.CSTPIS09:
                            pisCSTNT.CST = item.CST_PIS.ToString().PadLeft(2, '0');
                            pisItem.PISNT = pisCSTNT;
                            break;
                        case enumCSTPIS.CSTPIS49:
                            pisCSTSN.CST = item.CST_PIS.ToString().PadLeft(2, '0');
                            pisItem.PISSN = pisCSTSN;
                            break;
                        // For CST 99, a value base with a rate is preferred. Failing that, a
                        // positive quantity with a per-unit value is used. With neither, only the
                        // CST is written.
                        case enumCSTPIS.CSTPIS99:
                            pisCSTOut.CST = item.CST_PIS.ToString().PadLeft(2, '0');
                            if (item.vBC_PIS.HasValue && item.pPIS.HasValue)
                            {
                                pisCSTOut.vBC = utiltransfomadores.FormataValor(item.vBC_PIS, 2);
                                pisCSTOut.pPIS = item.pPIS.HasValue ? utiltransfomadores.FormataValor(item.pPIS / 100, 4).PadLeft(6, '0') : null;
                            }
                            else if (item.qBCProd_PIS > 0 && item.vAliqProd_PIS.HasValue)
                            {
                                pisCSTOut.qBCProd = utiltransfomadores.FormataValor(item.qBCProd_PIS, 4);
                                pisCSTOut.vAliqProd = utiltransfomadores.FormataValor(item.vAliqProd_PIS, 4);
                            }
                            pisItem.PISOutr = pisCSTOut;
                            break;
                    }
                }
                xPIS = utiltransfomadores.SerializarEntidade(typeof(PIS), pisItem);

                //Fim PIS

                bool gravaCOFINS = false;
                XElement xCOFINS = null;
                COFINS cofins = new COFINS();

                // Unlike PIS, COFINS is added to imposto only when CST_COF is non-empty. The other
                // rules mirror PIS: padded CST, rate divided by 100, and the value-base-first
                // choice for CST 99.
                if (!item.CST_COF.IsNullOrEmpty()) //COFINS
                {
                    gravaCOFINS = true;
                    enumCSTCOFINS csTCOFINS = (enumCSTCOFINS)Enum.Parse(typeof(enumCSTCOFINS), item.CST_COF.ToString().PadLeft(2, '0'));

                    COFINSAliq cofinsCSTAliq = new COFINSAliq();
                    COFINSQtde cofinsCSTQtde = new COFINSQtde();
                    COFINSNT cofinsCSTNT = new COFINSNT();
                    COFINSSN cofinsCSTSN = new COFINSSN();
                    COFINSOutr cofinsCSTOut = new COFINSOutr();
                    switch (csTCOFINS)
                    {
                        case enumCSTCOFINS.CSTCOFINS01:
                        case enumCSTCOFINS.CSTCOFINS02:
                        case enumCSTCOFINS.CSTCOFINS05:
                            cofinsCSTAliq.CST = item.CST_COF.ToString().PadLeft(2, '0');
                            cofinsCSTAliq.vBC = utiltransfomadores.FormataValor(item.vBC_COF, 2);
                            cofinsCSTAliq.pCOFINS = item.pCOFINS.HasValue ? utiltransfomadores.FormataValor(item.pCOFINS / 100, 4).PadLeft(6, '0') : null;
                            cofins.COFINSAliq = cofinsCSTAliq;
                            break;

                        case enumCSTCOFINS.CSTCOFINS03:
                            cofinsCSTQtde.CST = item.CST_COF.ToString().PadLeft(2, '0');

                            cofinsCSTQtde.qBCProd = utiltransfomadores.FormataValor(item.qBCProd_COF, 4);
                            cofinsCSTQtde.vAliqProd = utiltransfomadores.FormataValor(item.vAliqProd_COF, 4);

                            cofins.COFINSQtde = cofinsCSTQtde;
                            break;

                        case enumCSTCOFINS.CSTCOFINS04:
                        case enumCSTCOFINS.CSTCOFINS06:
                        case enumCSTCOFINS.CSTCOFINS07:
                        case enumCSTCOFINS.CSTCOFINS08:
                        case enumCSTCOFINS.CSTCOFINS09:
                            cofinsCSTNT.CST = item.CST_COF.ToString().PadLeft(2, '0');
                            cofins.COFINSNT = cofinsCSTNT;
                            break;
                        case enumCSTCOFINS.CSTCOFINS49:
                            cofinsCSTSN.CST = item.CST_COF.ToString().PadLeft(2, '0');
                            cofins.COFINSSN = cofinsCSTSN;
                            break;
                        case enumCSTCOFINS.CSTCOFINS99:
                            cofinsCSTOut.CST = item.CST_COF.ToString().PadLeft(2, '0');
                            if (item.vBC_COF.HasValue && item.pCOFINS.HasValue)
                            {
                                cofinsCSTOut.vBC = utiltransfomadores.FormataValor(item.vBC_COF, 2);
                                cofinsCSTOut.pCOFINS = item.pCOFINS.HasValue ? utiltransfomadores.FormataValor(item.pCOFINS / 100, 4).PadLeft(6, '0') : null;
                            }
                            else if (item.qBCProd_COF > 0 && item.vAliqProd_COF.HasValue)
                            {
                                cofinsCSTOut.qBCProd = utiltransfomadores.FormataValor(item.qBCProd_COF, 4);
                                cofinsCSTOut.vAliqProd = utiltransfomadores.FormataValor(item.vAliqProd_COF, 4);
                            }

                            cofins.COFINSOutr = cofinsCSTOut;
                            break;
                    }
                }
                xCOFINS = utiltransfomadores.SerializarEntidade(typeof(COFINS), cofins);
                
                // The infAdProd element is always built but added to det only when item.infAdProd
                // is not null.
                InfAdicProd infAdProd = new InfAdicProd { InfAdProd = item.infAdProd };
                XElement xInfAdProd = new XElement(XmlSefaz.ns + "infAdProd", infAdProd.InfAdProd);


                // Each obsFiscoDet becomes an element with an xCampoDet attribute and an xTextoDet
                // child. It is appended inside the product element, not directly under det.
                if (item.ObsFiscoDetList != null)
                {
                    foreach (var obsFiscoDet in item.ObsFiscoDetList)
                    {
                        XElement xObsFiscoDet = new XElement(XmlSefaz.ns + "obsFiscoDet",
                                                    new XAttribute("xCampoDet", obsFiscoDet.xCampoDet),
                                                    new XElement(XmlSefaz.ns + "xTextoDet", obsFiscoDet.xTextoDet));

                        xProd.Add(xObsFiscoDet);
                    }
                }

                // LINQ to XML skips null content, so each conditional that yields null simply
                // leaves that child out. vItem12741 appears only for a positive vTotTrib. ISSQN is
                // passed through the XElement copy constructor.
                XElement det = new XElement(XmlSefaz.ns + "det",
                                            new XAttribute("nItem", iSequencial),
                                            xProd,
                                            new XElement(XmlSefaz.ns + "imposto",
                                                item.vTotTrib > 0 ? new XElement(XmlSefaz.ns + "vItem12741", utiltransfomadores.FormataValor(item.vTotTrib, 2)) : null, //lei
                                                gravaICMSSN ? new XElement(XmlSefaz.ns + "ICMS", ICMS) : gravaISSQN ? new XElement(ISSQN) : null,
                                                xPIS,
                                                gravaCOFINS ? xCOFINS : null //COFINS
                                            ),
                                            //NT2015.003
                                            infAdProd.InfAdProd != null ? xInfAdProd : null);

                dets.Add(det);

                iSequencial += 1;
            }            

            return dets;
        }

        /// <summary>
        /// Fills an emit entity from the issuer record, taking the CRT from the sale data when that
        /// text parses as a byte.
        /// </summary>
        public XElement emit(DadosNFCe dadosPDV, MidCadastro dadosEmissor)
        {
            emit em = new Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz.emit();


            em.CNPJ = dadosEmissor.CnpjCpf; 
            // Trim is called directly on RazaoSocialNomeCompleto, Logradouro, Numero, Bairro,
            // DescMunicipio and Uf, so each must be non-null or a NullReferenceException is
            // thrown.
            em.xNome = dadosEmissor.RazaoSocialNomeCompleto.Trim();
            // Writes the trimmed Complemento back onto dadosEmissor, or null if it was empty. The
            // caller's object is changed.
            dadosEmissor.Complemento = dadosEmissor.Complemento.IsNullOrEmpty() ? null : dadosEmissor.Complemento.Trim();
            string fone = null;

            // The area code is prepended only when a phone number is also present. Example: Ddd
            // "11" and Telefone "12345678" give "1112345678". Ddd without Telefone leaves fone
            // null.
            if (!dadosEmissor.Ddd.IsNullOrEmpty() && !dadosEmissor.Telefone.IsNullOrEmpty())
            {
                fone = dadosEmissor.Ddd;
            }

            if (!dadosEmissor.Telefone.IsNullOrEmpty())
            {
                fone += dadosEmissor.Telefone;
            }

            em.enderEmit = new Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz.enderEmit()
            {
                xLgr = dadosEmissor.Logradouro.Trim(),
                nro = dadosEmissor.Numero.Trim(),
                xCpl = dadosEmissor.Complemento.IsNullOrEmpty() ? null : dadosEmissor.Complemento,
                xBairro = dadosEmissor.Bairro.Trim(),
                cMun = Convert.ToInt32(dadosEmissor.CodMunicipioIbge),
                xMun = dadosEmissor.DescMunicipio.Trim(),
                UF = dadosEmissor.Uf.Trim(),
                CEP = dadosEmissor.Cep,
                cPais = 1058,
                xPais = "BRASIL",
                fone = fone
            };

            em.IE = dadosEmissor.InscrEstadual;
            bool gravaIM = false;

            // IM is written only when at least one item carries a service code other than empty or
            // "0". This is the same test detSAT uses to choose ISSQN.
            if (dadosPDV.ItemNFCeList.Where(i => !string.IsNullOrEmpty(i.cListServ) && i.cListServ != "0").Count() > 0)
            {
                gravaIM = true;
            }

            if (gravaIM && !string.IsNullOrEmpty(dadosEmissor.InscrMunicipal))
            {
                em.IM = dadosEmissor.InscrMunicipal.Trim();
                if(!string.IsNullOrEmpty(em.IM))
                {
                    // CNAE is left-padded with zeros to seven characters. It is written only when
                    // the trimmed IM is non-empty, so an all-blank InscrMunicipal gives an empty
                    // IM and no CNAE.
                    em.CNAE = dadosEmissor.Cnae.PadLeft(7, '0');
                }
            }

            // LxCrt is the default. A dadosPDV.CRT that parses as a byte replaces it, for example
            // "3" gives 3. A value that does not parse, such as "x", or one above 255, keeps
            // LxCrt.
            em.CRT = dadosEmissor.LxCrt;
            if (!string.IsNullOrEmpty(dadosPDV.CRT))
            {
                byte crt = dadosEmissor.LxCrt;
                if (byte.TryParse(dadosPDV.CRT, out crt))
                {
                    em.CRT = crt;
                }
            }
            return utiltransfomadores.SerializarEntidade(typeof(emit), em);
        }

        /// <summary>
        /// SAT issuer element: CNPJ, IE and indRatISSQN, plus IM under the same service-item rule
        /// as emit but without CNAE.
        /// </summary>
        public XElement emitSAT(DadosNFCe dadosPDV, MidCadastro dadosEmissor)
        {
            emitSAT emSAT = new Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz.emitSAT();

            emSAT.CNPJ = dadosEmissor.CnpjCpf;
            emSAT.IE = dadosEmissor.InscrEstadual.IsNullOrEmpty() ? null : dadosEmissor.InscrEstadual.Trim();
            // A null indRatISSQN becomes "S". An empty string is passed through unchanged.
            emSAT.indRatISSQN = dadosPDV.indRatISSQN == null ? "S" : dadosPDV.indRatISSQN;

            bool gravaIM = false;

            if (dadosPDV.ItemNFCeList.Where(i => !string.IsNullOrEmpty(i.cListServ) && i.cListServ != "0").Count() > 0)
            {
                gravaIM = true;
            }
            if (gravaIM && !string.IsNullOrEmpty(dadosEmissor.InscrMunicipal))
            {
                emSAT.IM = dadosEmissor.InscrMunicipal.Trim();
            }

            return utiltransfomadores.SerializarEntidade(typeof(emitSAT), emSAT);
        }

        /// <summary>
        /// Serializes an emitSAT with no fields assigned.
        /// </summary>
        public XElement emitSAT_Cancelamento()
        {
            emitSAT emSAT = new Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz.emitSAT();

            return utiltransfomadores.SerializarEntidade(typeof(emitSAT), emSAT);
        }

        /// <summary>
        /// Delivery address from the sale data. Empty text fields become null and the others are
        /// trimmed, except nro and UF, which are copied as they are.
        /// </summary>
        public XElement entrega(DadosNFCe dadosPDV)
        {
            entrega entregaPDV = new Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz.entrega()
            {
                CNPJ = dadosPDV.CNPJEntrega,
                CPF = dadosPDV.CPFEntrega,
                xLgr = dadosPDV.xLgrEntrega.IsNullOrEmpty() ? null : dadosPDV.xLgrEntrega.Trim(),
                 nro = dadosPDV.nroEntrega,
                xCpl = dadosPDV.xCplEntrega.IsNullOrEmpty() ? null : dadosPDV.xCplEntrega.Trim(),
                xBairro = dadosPDV.xBairroEntrega.IsNullOrEmpty() ? null : dadosPDV.xBairroEntrega.Trim(),
                xMun = dadosPDV.xMunEntrega.IsNullOrEmpty() ? null : dadosPDV.xMunEntrega.Trim(),
                cMun = dadosPDV.cMunEntrega.IsNullOrEmpty() ? null : dadosPDV.cMunEntrega.Value.ToString(),
                UF = dadosPDV.xUFEntrega,
                //NT2014.002
                xNome = dadosPDV.xNomeEntrega.IsNullOrEmpty() ? null : dadosPDV.xNomeEntrega.Trim(),
                CEP = dadosPDV.CEPEntrega.IsNullOrEmpty() ? null : Somente_Numeros(dadosPDV.CEPEntrega).PadLeft(8, '0'),
                cPais = dadosPDV.cPaisEntrega.IsNullOrEmpty() ? null : Somente_Numeros(dadosPDV.cPaisEntrega),
                xPais = dadosPDV.xPaisEntrega.IsNullOrEmpty() ? null : dadosPDV.xPaisEntrega.Trim(),
                fone = dadosPDV.foneEntrega.IsNullOrEmpty() ? null : Somente_Numeros(dadosPDV.foneEntrega),
                email = dadosPDV.emailEntrega.IsNullOrEmpty() ? null : dadosPDV.emailEntrega.Trim(),
                IE = dadosPDV.IEEntrega.IsNullOrEmpty() ? null : Somente_Numeros(dadosPDV.IEEntrega)
            };

            return utiltransfomadores.SerializarEntidade(typeof(entrega), entregaPDV);
        }
        /// <summary>
        /// Reduced delivery element with only street, number, complement, district, city name and
        /// UF, using the same null-or-trim rule as entrega.
        /// </summary>
        public XElement entregaSAT (DadosNFCe dadosPDV)
        {
            entregaSAT entregaPDV = new Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz.entregaSAT()
            {
                xLgr = dadosPDV.xLgrEntrega.IsNullOrEmpty() ? null : dadosPDV.xLgrEntrega.Trim(),
                nro = dadosPDV.nroEntrega,
                xCpl = dadosPDV.xCplEntrega.IsNullOrEmpty() ? null : dadosPDV.xCplEntrega.Trim(),
                xBairro = dadosPDV.xBairroEntrega.IsNullOrEmpty() ? null : dadosPDV.xBairroEntrega.Trim(),
                xMun = dadosPDV.xMunEntrega.IsNullOrEmpty() ? null : dadosPDV.xMunEntrega.Trim(),                
                UF = dadosPDV.xUFEntrega
            };

            return utiltransfomadores.SerializarEntidade(typeof(entregaSAT), entregaPDV);
        }
    }
}
