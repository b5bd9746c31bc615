/*
 * Builds LINQ to XML elements for fiscal documents from point-of-sale data (DadosNFCe) and issuer
 * registration data (MidCadastro). It covers the NF-e/NFC-e groups (ide, emit, dest, det, total,
 * transp, payments, infAdic), their SAT CF-e counterparts, and the inutilização, event and SAT
 * cancellation elements. Most public methods fill a typed entity, pass it to
 * UtilTransfomadores.SerializarEntidade and return a single XElement for the caller to assemble.
 * Layout version strings decide which fields are written: most methods compare versaoSchema
 * through GetVersao against 3.1 and 4, while detSAT depends on iVersao_SAT, which only infNFe
 * sets, so infNFe with blnSAT true must run on the same instance before detSAT. Several methods
 * write back into their inputs (item numbers, CEP, phone, CST codes, event texts), so callers see
 * changed data afterwards.
 */
using System;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using System.Collections.Generic;
using Beltaro.Tools;
using Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6600.BO.SEFAZ;
using Beltaro.MID6601.BO.VisoesNFCeDS;
using Beltaro.MID6601.BO.Classes;
using System.Collections;

namespace Beltaro.MID6600.BO.SEFAZ.Transformadores
{
    /// <summary>
    /// Carries one piece of per-instance state between calls, iVersao_SAT, plus a
    /// UtilTransfomadores helper. The static version strings are shared by every instance, so
    /// changing them affects the verProc of every document built afterwards in the same process.
    /// </summary>
    public class XmlSefazElementFactory
    {

        /// <summary>
        /// Main version text read by ide to build verProc. It is used only while
        /// sVersao_MIDe_Client is empty, and then gets the suffix Ce.
        /// </summary>
        public static string sVersao_MIDe = "";
        /// <summary>
        /// When not empty, this takes precedence over sVersao_MIDe in verProc and gets the suffix
        /// Cl. Because it is static, a value set once applies to every later ide call in the
        /// process, on any instance.
        /// </summary>
        public static string sVersao_MIDe_Client = "";
        /// <summary>
        /// SAT layout version as an integer. infNFe sets it when blnSAT is true, and detSAT reads
        /// it to decide whether CEST is written. It stays 0 on a fresh instance, so detSAT then
        /// omits CEST for every item.
        /// </summary>
        private int iVersao_SAT = 0;
        /// <summary>
        /// Signature text that ideSAT_Cancelamento writes into ideSAT. ideSAT for a sale takes
        /// dadosPDV.SignAC instead, so this value does not reach sale documents.
        /// </summary>
        public static string signAC = "SGR-SAT SISTEMA DE GESTAO E RETAGUARDA DO SAT";
        /// <summary>
        /// Set of characters that Somente_Numeros keeps; every other character is dropped from the
        /// input.
        /// </summary>
        public const string sNumeros = "0123456789";

        /// <summary>
        /// Helper shared by every method: FormataValor formats numbers with a given count of
        /// decimals, StrToDouble is used for zero tests, GetVersao turns a version string into a
        /// comparable number, and SerializarEntidade turns an entity into an XElement.
        /// </summary>
        UtilTransfomadores utiltransfomadores = new UtilTransfomadores();

        /// <summary>
        /// Builds the root info element: infCFe for SAT, infNFe otherwise. Only the non-SAT form
        /// gets an Id attribute, made of NFe plus the access key. The version attribute is named
        /// versaoDadosEnt for SAT and versao otherwise. A null key or version becomes an empty
        /// string rather than an exception, except on the SAT path, where versaoSchema must be
        /// non-null and numeric once its dots are removed.
        /// </summary>
        public XElement infNFe(string versaoSchema, string chave, Boolean blnSAT)
        {
            // XmlSefaz.ns puts the element in the document namespace; every element built in this
            // class uses it except the temporary placeholders in det and detSAT.
            var xml = new XElement(XmlSefaz.ns + (blnSAT ? "infCFe" : "infNFe"));
            if (!blnSAT)
                xml.Add(new XAttribute("Id", "NFe" + (chave ?? String.Empty)));

            xml.Add(new XAttribute((blnSAT ? "versaoDadosEnt" : "versao"), (versaoSchema ?? String.Empty)));
            if (blnSAT)
            {
                // Removing the dots turns the layout version into an integer stored on the
                // instance for detSAT. For example, 0.07 becomes 007 and parses to 7, and 0.08
                // parses to 8. Text that still contains non-digits after the dots are removed
                // throws FormatException.
                iVersao_SAT = Int32.Parse(versaoSchema.Replace(".", ""));
            }

            return xml;
        }

        /// <summary>
        /// Builds infNFeSupl with the QR code wrapped in CDATA, so characters such as &amp; in the
        /// text are kept literally rather than escaped. The QR code is mandatory: null, blank, or a
        /// length outside 100 to 600 throws. urlChave is optional: when empty it is left out, and
        /// when given it must be 21 to 85 characters or the method throws.
        /// </summary>
        public XElement infNFeSupl(string qrCode, string urlChave = "")
        {
            var xml = new XElement(XmlSefaz.ns + "infNFeSupl");
            // Both length bounds are inclusive, so exactly 100 or exactly 600 characters pass and
            // 99 or 601 throw.
            if (!String.IsNullOrWhiteSpace(qrCode) && qrCode.Length >= 100 && qrCode.Length <= 600)
            {
                xml.Add(new XElement(XmlSefaz.ns + "qrCode", new XCData(qrCode)));
            }
            else
                throw new Exception("Tamanho do QrCode deve conter entre 100 e 600 caracteres.");

            // An empty urlChave skips both branches silently; only a non-empty value of the wrong
            // length reaches the throw.
            if (!String.IsNullOrEmpty(urlChave) && urlChave.Length >= 21 && urlChave.Length <= 85)
                xml.Add(new XElement(XmlSefaz.ns + "urlChave", urlChave));
            else if (!String.IsNullOrEmpty(urlChave))
                throw new Exception("Tamanho do urlChave deve conter entre 21 e 85 caracteres.");

            return xml;
        }

        /// <summary>
        /// Works out indPag as text. An explicit dadosPDV.indPag wins and is parsed as a byte,
        /// falling back to 0 when parsing fails. Otherwise a single payment is mapped from its tPag
        /// through the switch, more than one payment gives 1, and an empty payment list keeps 0.
        /// Example: one payment with tPag 3 gives 1, one with tPag 99 gives 2, and two payments
        /// give 1 whatever their types.
        /// </summary>
        private String GetIndPag(DadosNFCe dadosPDV)
        {
            Byte _indPag = 0;
            // Se não informou o indPag "manualmente"
            if (dadosPDV.indPag.IsNullOrEmpty())
            {
                // Se informou um só pagamento
                if (dadosPDV.PagNFCeList.Count() == 1)
                {
                    // Payment codes without an assignment below, and any code not listed at all,
                    // keep the starting value 0.
                    switch (dadosPDV.PagNFCeList.First().tPag)
                    {
                        case 1:
                            _indPag = 0;
                            break;
                        case 2:
                            _indPag = 0;
                            break;
                        case 3:
                            _indPag = 1;
                            break;
                        case 4:
                            _indPag = 0;
                            break;
                        case 5:
                            _indPag = 0;
                            break;
                        case 6:
                            break;
                        case 7:
                            break;
                        case 8:
                            break;
                        case 9:
                            break;
                        case 10:
                            _indPag = 0;
                            break;
                        case 11:
                            _indPag = 0;
                            break;
                        case 12:
                            _indPag = 0;
                            break;
                        case 13:
                            _indPag = 0;
                            break;
                        case 99:
                            _indPag = 2;
                            break;
                    }
                }
                // Se informou MAIS de um pagamento
                else if (dadosPDV.PagNFCeList.Count() > 1)
                    _indPag = 1;
            }
            // Se indPag veio preenchido
            else
            {
                // Any parse failure, including non-numeric text or a value above 255, is swallowed
                // and turns into 0, so document building carries on.
                try
                {
                    _indPag = Convert.ToByte(dadosPDV.indPag);
                }
                catch (Exception)
                {
                    _indPag = 0;
                }
            }

            // The byte is returned as its decimal text, for example 2 gives "2", which ide stores
            // in the entity's indPag field.
            return _indPag.ToString();
        }

        /// <summary>
        /// Builds the ide group. cNF and cDV are cut from the access key, so chave must have at
        /// least 44 characters. tpNF, indFinal and procEmi are fixed values here. indPag is written
        /// only when dadosPDV.versao is not exactly 4.00. Referenced documents are appended after
        /// serialization when idProduto is 1 and NFrefList has entries.
        /// </summary>
        public XElement ide(DadosNFCe dadosPDV, MidCadastro dadosEmissor, string chave, string tpAmb, Byte mod = 65)
        {
            var _ide = new ide();
            // Zero-based Substring(35, 8) takes characters 36 to 43 of the key as cNF, and
            // Substring(43, 1) takes character 44 as the check digit. A shorter or null key throws
            // here, before anything is built.
            var cNF = chave.Substring(35, 8);
            var cDV = chave.Substring(43, 1);

            // Util.UF maps the issuer's state abbreviation to its numeric code; a state missing
            // from that map makes the indexer fail.
            _ide.cUF = Util.UF[dadosEmissor.Uf];
            _ide.cNF = cNF;
            _ide.mod = mod;
            _ide.natOp = dadosPDV.natOp;
            // The comparison is on exact text, so a version written as 4.0 still gets indPag.
            // dadosPDV.versao must not be null, or Equals throws.
            if (!dadosPDV.versao.Equals("4.00"))
                _ide.indPag = GetIndPag(dadosPDV);
            _ide.nNF = dadosPDV.nNF;
            _ide.serie = dadosPDV.serie;
            _ide.dhEmi = dadosPDV.dhEmi;
            _ide.tpNF = 1;
            // idDest comes from the input only when idProduto is 1 and idDest is non-zero; every
            // other case writes 1.
            _ide.idDest = ((dadosPDV.idProduto == 1) && (dadosPDV.idDest != 0)) ? Convert.ToByte(dadosPDV.idDest)
                                                                                : Convert.ToByte(1);
            _ide.cMunFG = Convert.ToInt32(dadosEmissor.CodMunicipioIbge);
            _ide.tpImp = dadosPDV.tpImp;
            _ide.tpEmis = dadosPDV.tpEmis;
            // The check digit is converted with Convert.ToByte, which throws if the last key
            // character is not a digit.
            _ide.cDV = Convert.ToByte(cDV);
            _ide.tpAmb = Convert.ToByte(tpAmb);
            _ide.finNFe = dadosPDV.finNFe;
            _ide.indFinal = 1;
            _ide.indPres = dadosPDV.IndPres;
            _ide.procEmi = 0;
            // verProc is NFC-e plus either the client version with Cl, when sVersao_MIDe_Client is
            // set, or the main version with Ce.
            _ide.verProc = "NFC-e " + (ObjectExtension.IsNullOrEmpty(sVersao_MIDe_Client) ? sVersao_MIDe + "Ce" : sVersao_MIDe_Client + "Cl");
            // Text longer than 20 characters is cut to its first 20, so a long version string
            // loses its tail, suffix included.
            if (_ide.verProc.Length > 20)
                _ide.verProc = _ide.verProc.Substring(0,20);
            _ide.dhCont = dadosPDV.dhCont;
            _ide.xJust = dadosPDV.xJust;

            // The entity is serialized first and NFref is added to the resulting element, so
            // referenced documents always come after all serialized ide fields.
            XElement ide = utiltransfomadores.SerializarEntidade(typeof(ide), _ide);

            if (dadosPDV.idProduto == 1 && dadosPDV.NFrefList != null && dadosPDV.NFrefList.Any())
            {
                 ide.Add(NFref(dadosPDV));
            }

            return ide;
        }

        /// <summary>
        /// Converts referenced documents from the PDV data model to the entity types and serializes
        /// them. refNFe and refCTe are copied directly. The nested refNF, refNFP and refECF lists
        /// each fill one property of the entity. cUF for refNF and refNFP is parsed with
        /// Int32.Parse, so a null or non-numeric state code throws. When NFrefList is empty, the
        /// bare NFref element is returned.
        /// </summary>
        public XElement NFref(DadosNFCe dadosPDV)
        {
            XElement xml = new XElement(XmlSefaz.ns + "NFref");

            foreach (Beltaro.MID6600.BO.DadosPdvDS.NFref nf in dadosPDV.NFrefList)
            {
                var _nfref = new Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz.NFref()
                {
                    refNFe = nf.refNFe,
                    refCTe = nf.refCTe
                };                    

                // Each nested list is optional; a null list leaves the corresponding property at
                // its default.
                if (nf.refNFList != null)
                {
                    foreach (Beltaro.MID6600.BO.DadosPdvDS.refNF r in nf.refNFList)
                    {
                        _nfref.refNF = new Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz.refNF()
                        {

                            cUF = Int32.Parse(r.cUF),
                            AAMM = r.AAMM,
                            CNPJ = r.CNPJ,
                            mod = r.mod,
                            serie = r.serie,
                            nNF = r.nNF
                        };
                    }
                }

                if (nf.refNFPList != null)
                {
                    foreach (Beltaro.MID6600.BO.DadosPdvDS.refNFP r in nf.refNFPList)
                    {
                        _nfref.refNFP = new Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz.refNFP()
                        {
                            cUF = Int32.Parse(r.cUF),
                            AAMM = r.AAMM,
                            CNPJ = r.CNPJ,
                            CPF = r.CPF,
                            IE = r.IE,
                            mod = r.mod,
                            serie = r.serie,
                            nNF = r.nNF
                        };
                    }
                }

                if (nf.refECFList != null)
                {
                    foreach (Beltaro.MID6600.BO.DadosPdvDS.refECF r in nf.refECFList)
                    {
                        _nfref.refECF = new Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz.refECF()
                        {
                            mod = r.mod,
                            nECF = r.nECF,
                            nCOO = r.nCOO
                        };
                    }
                }
                // The full namespace-qualified type is passed because both the PDV data model and
                // the entity namespace define an NFref type.
                var retorno = utiltransfomadores.SerializarEntidade(typeof(Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz.NFref), _nfref);
                return retorno;

            }
            return xml;
        }

        /// <summary>
        /// Builds ideSAT from the sale data. The software house CNPJ is left-padded with zeros to
        /// 14 characters and the cash register number to 3, so register 7 becomes 007. The
        /// dadosEmissor argument is not read. A null CNPJ_Software_House throws at PadLeft.
        /// </summary>
        public XElement ideSAT(DadosNFCe dadosPDV, MidCadastro dadosEmissor)
        {
            var _ideSAT = new ideSAT();
            _ideSAT.CNPJ = dadosPDV.CNPJ_Software_House.PadLeft(14, '0');
            _ideSAT.signAC = dadosPDV.SignAC;
            _ideSAT.numeroCaixa = dadosPDV.numeroCaixa.ToString().PadLeft(3, '0');

            var ideSAT = utiltransfomadores.SerializarEntidade(typeof(ideSAT), _ideSAT);
            return ideSAT;
        }

        /// <summary>
        /// Builds the issuer group from registration data. Address fields are copied, the country
        /// is fixed to code 1058 with name BRASIL, and the phone is DDD and number concatenated,
        /// with nulls treated as empty. IM and CNAE are written only when at least one item carries
        /// a service code and the issuer has a municipal registration. CRT defaults to the
        /// registration value and is overridden by dadosPDV.CRT when that text parses as a byte.
        /// </summary>
        public XElement emit(DadosNFCe dadosPDV, MidCadastro dadosEmissor)
        {
            var _emit = new emit();
            _emit.CNPJ = dadosEmissor.CnpjCpf;
            _emit.xNome = dadosEmissor.RazaoSocialNomeCompleto;
            _emit.enderEmit = new enderEmit()
            {
                xLgr = dadosEmissor.Logradouro,
                nro = dadosEmissor.Numero,
                xCpl = (dadosEmissor.Complemento.IsNullOrEmpty() ? null : dadosEmissor.Complemento),
                xBairro = dadosEmissor.Bairro,
                cMun = Convert.ToInt32(dadosEmissor.CodMunicipioIbge),
                xMun = dadosEmissor.DescMunicipio,
                UF = dadosEmissor.Uf,
                CEP = dadosEmissor.Cep,
                cPais = 1058,
                xPais = "BRASIL",
                fone = (dadosEmissor.Ddd == null ? "" : dadosEmissor.Ddd) + (dadosEmissor.Telefone == null ? "" : dadosEmissor.Telefone)
            };
            _emit.IE = dadosEmissor.InscrEstadual;

            Boolean lServico = false;

            // Se existir algum item com serviço > 0 (temporario)
            IEnumerable<ItemNFCe> ieItens = dadosPDV.ItemNFCeList.Where(i => (!string.IsNullOrEmpty(i.cListServ) && i.cListServ != "0"));
            // An item counts as a service when cListServ is neither empty nor the text 0. One such
            // item is enough to add the municipal fields.
            if (ieItens.Count() > 0) lServico = true;

            // Adiciona os campos somente se houver algum item com serviço
            if (lServico)
            {
                if (!String.IsNullOrEmpty(dadosEmissor.InscrMunicipal))
                {
                    _emit.IM = dadosEmissor.InscrMunicipal;
                    // CNAE is left-padded with zeros to 7 characters, so 123 becomes 0000123. A
                    // null Cnae throws here, but only when IM was set.
                    if (!String.IsNullOrEmpty(_emit.IM))
                        _emit.CNAE = dadosEmissor.Cnae.PadLeft(7, '0');
                }
            }

            _emit.CRT = dadosEmissor.LxCrt;
            // A CRT text that fails to parse leaves the registration value in place, because the
            // TryParse result is used only on success.
            if (!String.IsNullOrEmpty(dadosPDV.CRT))
            {
                Byte _CRT = dadosEmissor.LxCrt;
                if (Byte.TryParse(dadosPDV.CRT, out _CRT))
                    _emit.CRT = _CRT;
            }

            var emit = utiltransfomadores.SerializarEntidade(typeof(emit), _emit);
            return emit;
        }

        /// <summary>
        /// SAT version of the issuer group, with only CNPJ, IE, indRatISSQN and, for service sales,
        /// IM. indRatISSQN defaults to S when the sale data leaves it null; an empty string is kept
        /// as given.
        /// </summary>
        public XElement emitSAT(DadosNFCe dadosPDV, MidCadastro dadosEmissor)
        {
            var _emitSAT = new emitSAT();
            _emitSAT.CNPJ = dadosEmissor.CnpjCpf;
            _emitSAT.IE = dadosEmissor.InscrEstadual;

            _emitSAT.indRatISSQN = (dadosPDV.indRatISSQN == null) ? "S" : dadosPDV.indRatISSQN;

            Boolean lServico = false;

            // Se existir algum item com serviço > 0 (temporario)
            IEnumerable<ItemNFCe> ieItens = dadosPDV.ItemNFCeList.Where(i => (!string.IsNullOrEmpty(i.cListServ) && i.cListServ != "0"));
            // Same service test as emit. Without a service item, IM stays unset even when the
            // issuer has one, and no CNAE is written on this path.
            if (ieItens.Count() > 0) lServico = true;

            // Adiciona os campos somente se houver algum item com serviço
            if (lServico)
            {
                if (!String.IsNullOrEmpty(dadosEmissor.InscrMunicipal))
                {
                    _emitSAT.IM = dadosEmissor.InscrMunicipal;
                }
            }

            var emitSAT = utiltransfomadores.SerializarEntidade(typeof(Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz.emitSAT), _emitSAT);
            return emitSAT;
        }

        /// <summary>
        /// Builds the recipient group. TIPOIDCONS decides which identifier IDCONS fills: 1 for CPF,
        /// 2 for CNPJ, 3 for idEstrangeiro; any other value leaves all three null. In any
        /// environment other than tpAmb 1, a present name is replaced by the fixed homologation
        /// text. From layout 3.10, indIEDest and non-empty IM and IE are added. The address block
        /// is built only when xLgr is non-empty.
        /// </summary>
        public XElement dest(DadosNFCe dadosPDV, MidCadastro dadosEmissor, string tpAmb, string versaoSchema)
        {
            var _dest = new dest();

            // All three identifiers start null, so only the one chosen by the switch carries a
            // value.
            _dest.CNPJ = null;
            _dest.CPF = null;
            _dest.idEstrangeiro = null;

            switch (dadosPDV.TIPOIDCONS)
            {
                case "1": _dest.CPF = dadosPDV.IDCONS;
                    break;
                case "2": _dest.CNPJ = dadosPDV.IDCONS;
                    break;
                case "3": _dest.idEstrangeiro = dadosPDV.IDCONS;
                    break;
            }
            // Email is trimmed when present; null or empty stays null.
            _dest.email = string.IsNullOrEmpty(dadosPDV.email) ? null : dadosPDV.email.Trim();

            // An absent name stays null in both environments; only a present name is replaced by
            // the homologation text when tpAmb is not 1.
            _dest.xNome = (string.IsNullOrEmpty(dadosPDV.xNome) ? null : 
                            (tpAmb == "1" ? dadosPDV.xNome.Trim() : "NF-E EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL"));

            // GetVersao turns the version text into a number. At 3.10 or later the three fields
            // below are set; earlier layouts never receive them.
            if (utiltransfomadores.GetVersao(versaoSchema) >= 3.10)
            {
                
                _dest.indIEDest = dadosPDV.indIEDest;
                //Ajustes Devido a versão 3.10 que não aceita InscrEst, InscrMunicipal, Vazio
                _dest.IM = string.IsNullOrEmpty(dadosPDV.IM) ? null : dadosPDV.IM;
                _dest.IE = string.IsNullOrEmpty(dadosPDV.IE) ? null : dadosPDV.IE;
            }

            // Without a street, the whole enderDest block is skipped, even if other address fields
            // such as city or CEP were filled.
            if (!String.IsNullOrEmpty(dadosPDV.xLgr))
            {
                var _enderDest = new enderDest()
                {
                    xLgr = (ObjectExtension.IsNullOrEmpty(dadosPDV.xLgr) ? null : dadosPDV.xLgr.Trim()),
                    nro = dadosPDV.nro,
                    xCpl = (ObjectExtension.IsNullOrEmpty(dadosPDV.xCpl) ? null : dadosPDV.xCpl.Trim()),
                    xBairro = (ObjectExtension.IsNullOrEmpty(dadosPDV.xBairro) ? null : dadosPDV.xBairro.Trim()),
                };

                // The municipality code is written as text only when positive; 0 leaves it unset.
                if (dadosPDV.cMun > 0)
                    _enderDest.cMun = Convert.ToString(dadosPDV.cMun);

                // CEP and fone are cleaned in place on dadosPDV, so the caller's object keeps the
                // digits-only form after this call. For example, a CEP of 01310-100 becomes
                // 01310100.
                if (!ObjectExtension.IsNullOrEmpty(dadosPDV.CEP))
                    dadosPDV.CEP = Somente_Numeros(dadosPDV.CEP);

                if (!ObjectExtension.IsNullOrEmpty(dadosPDV.fone))
                {
                    dadosPDV.fone = Somente_Numeros(dadosPDV.fone);
                }

                _enderDest.xMun = (ObjectExtension.IsNullOrEmpty(dadosPDV.xMun) ? null : dadosPDV.xMun.Trim());
                _enderDest.UF = dadosPDV.UF;
                _enderDest.CEP = (ObjectExtension.IsNullOrEmpty(dadosPDV.CEP) ? null : dadosPDV.CEP); // Deixar passar vazio aqui. Vai validar se o tamanho for maior que zero

                // Country code and name are optional: a code of 0 or less and an empty name both
                // leave their fields unset.
                if (dadosPDV.cPais > 0)
                    _enderDest.cPais = Convert.ToString(dadosPDV.cPais);

                if (!string.IsNullOrEmpty(dadosPDV.xPais))
                    _enderDest.xPais = dadosPDV.xPais;

                _enderDest.fone = (ObjectExtension.IsNullOrEmpty(dadosPDV.fone) ? null : dadosPDV.fone.Trim());

                _dest.enderDest = _enderDest;
            }

            // The serialized dest keeps whichever identifier the switch chose, plus the name,
            // email, version fields and address prepared above.
            var dest = utiltransfomadores.SerializarEntidade(typeof(dest), _dest);
            return dest;
        }

        /// <summary>
        /// SAT recipient. Only CPF (TIPOIDCONS 1) or CNPJ (TIPOIDCONS 2) is supported, and the name
        /// is written only in those two cases, trimmed, or null when empty. Any other TIPOIDCONS
        /// produces an element with no identifier and no name. dadosEmissor is not read.
        /// </summary>
        public XElement destSAT(DadosNFCe dadosPDV, MidCadastro dadosEmissor)
        {
            var _destSAT = new destSAT();

            _destSAT.CNPJ = null;
            _destSAT.CPF = null;

            switch (dadosPDV.TIPOIDCONS)
            {
                case "1": _destSAT.CPF = dadosPDV.IDCONS;
                    break;
                case "2": _destSAT.CNPJ = dadosPDV.IDCONS;
                    break;
            }

            if (dadosPDV.TIPOIDCONS == "1" || dadosPDV.TIPOIDCONS == "2")
                _destSAT.xNome = (string.IsNullOrEmpty(dadosPDV.xNome) ? null : dadosPDV.xNome.Trim());

            var destSAT = utiltransfomadores.SerializarEntidade(typeof(destSAT), _destSAT);
            return destSAT;
        }


        /// <summary>
        /// Builds the pickup location group from the Retirada fields of the sale data. CNPJ and CPF
        /// are copied as given, text fields are trimmed with empty values turned into null, and a
        /// municipality code that is not positive is written as 0. dadosEmissor is not read.
        /// </summary>
        public XElement retirada(DadosNFCe dadosPDV, MidCadastro dadosEmissor)
        {
            var _retirada = new retirada();

            _retirada.CNPJ = dadosPDV.CNPJRetirada;
            _retirada.CPF = dadosPDV.CPFRetirada;

            _retirada.xLgr = (ObjectExtension.IsNullOrEmpty(dadosPDV.xLgrRetirada) ? null : dadosPDV.xLgrRetirada.Trim());
            _retirada.nro = dadosPDV.nroRetirada;
            _retirada.xCpl = (ObjectExtension.IsNullOrEmpty(dadosPDV.xCplRetirada) ? null : dadosPDV.xCplRetirada.Trim());
            _retirada.xBairro = (ObjectExtension.IsNullOrEmpty(dadosPDV.xBairroRetirada) ? null : dadosPDV.xBairroRetirada.Trim());

            // Unlike dest, a missing municipality is written as 0 rather than left unset, because
            // cMun here is a number, not text.
            _retirada.cMun = (dadosPDV.cMunRetirada > 0) ? Convert.ToInt32(dadosPDV.cMunRetirada) : 0;
            _retirada.xMun = (ObjectExtension.IsNullOrEmpty(dadosPDV.xMunRetirada) ? null : dadosPDV.xMunRetirada.Trim());
            _retirada.UF = dadosPDV.xUFRetirada;

            var retirada = utiltransfomadores.SerializarEntidade(typeof(retirada), _retirada);
            return retirada;
        }

        /// <summary>
        /// Delivery location counterpart of retirada, reading the Entrega fields with the same
        /// trimming and the same 0 default for a non-positive municipality code.
        /// </summary>
        public XElement entrega(DadosNFCe dadosPDV, MidCadastro dadosEmissor)
        {
            var _entrega = new entrega();

            _entrega.CNPJ = dadosPDV.CNPJEntrega;
            _entrega.CPF = dadosPDV.CPFEntrega;

            _entrega.xLgr = (ObjectExtension.IsNullOrEmpty(dadosPDV.xLgrEntrega) ? null : dadosPDV.xLgrEntrega.Trim());
            _entrega.nro = dadosPDV.nroEntrega;
            _entrega.xCpl = (ObjectExtension.IsNullOrEmpty(dadosPDV.xCplEntrega) ? null : dadosPDV.xCplEntrega.Trim());
            _entrega.xBairro = (ObjectExtension.IsNullOrEmpty(dadosPDV.xBairroEntrega) ? null : dadosPDV.xBairroEntrega.Trim());

            _entrega.cMun = (dadosPDV.cMunEntrega > 0) ? Convert.ToInt32(dadosPDV.cMunEntrega) : 0;
            _entrega.xMun = (ObjectExtension.IsNullOrEmpty(dadosPDV.xMunEntrega) ? null : dadosPDV.xMunEntrega.Trim());
            _entrega.UF = dadosPDV.xUFEntrega;

            var entrega = utiltransfomadores.SerializarEntidade(typeof(entrega), _entrega);
            return entrega;
        }

        /// <summary>
        /// SAT delivery location: the same street, number, complement, district, city and state as
        /// entrega, but without CNPJ, CPF or a municipality code.
        /// </summary>
        public XElement entregaSAT(DadosNFCe dadosPDV, MidCadastro dadosEmissor)
        {
            var _entrega = new entregaSAT();

            _entrega.xLgr = (ObjectExtension.IsNullOrEmpty(dadosPDV.xLgrEntrega) ? null : dadosPDV.xLgrEntrega.Trim());
            _entrega.nro = dadosPDV.nroEntrega;
            _entrega.xCpl = (ObjectExtension.IsNullOrEmpty(dadosPDV.xCplEntrega) ? null : dadosPDV.xCplEntrega.Trim());
            _entrega.xBairro = (ObjectExtension.IsNullOrEmpty(dadosPDV.xBairroEntrega) ? null : dadosPDV.xBairroEntrega.Trim());

            _entrega.xMun = (ObjectExtension.IsNullOrEmpty(dadosPDV.xMunEntrega) ? null : dadosPDV.xMunEntrega.Trim());
            _entrega.UF = dadosPDV.xUFEntrega;

            var entrega = utiltransfomadores.SerializarEntidade(typeof(entregaSAT), _entrega);
            return entrega;
        }

        /// <summary>
        /// Collects authorized recipients. Each entry of autXMLList produces one autXML child when
        /// it has a CNPJ, a CPF or both; entries with neither are skipped. A fresh entity per entry
        /// stops one entry's values from leaking into the next.
        /// </summary>
        public XElement autXML(DadosNFCe dadosPDV)
        {
            var retorno = new XElement(XmlSefaz.ns + "autssss");
            var _autXML = new autXML();
            Boolean bPrecenche = false;
            foreach (var item in dadosPDV.autXMLList)
            {
                _autXML = new autXML();

                bPrecenche = false;
                // The try blocks swallow any exception raised while reading CNPJ or CPF, so a
                // failing entry simply contributes nothing for that field.
                try
                {
                    if (!string.IsNullOrEmpty(item.CNPJ))
                    {
                        bPrecenche = true;
                        _autXML.CNPJ = item.CNPJ;
                    }
                }
                catch
                {

                }
                try
                {
                    if (!string.IsNullOrEmpty(item.CPF))
                    {
                        bPrecenche = true;
                        _autXML.CPF = item.CPF;
                    }
                }
                catch
                {
                }
                
                // Only entries with at least one identifier are serialized and added; an empty
                // autXMLList returns the container with no children.
                if (bPrecenche)
                {
                    // new XElement(other) makes a copy of the serialized element before it is
                    // added to the container.
                    var _detalheAutXML = new XElement(utiltransfomadores.SerializarEntidade(typeof(autXML), _autXML));
                    retorno.Add(_detalheAutXML);
                }
            }
            return retorno;
        }

        /// <summary>
        /// Builds one det element per item under a dets container. Items are numbered and sorted
        /// first. Then, for each item, the prod group, optional rastro entries and the imposto
        /// group (ICMS or ISSQN, IPI, PIS, COFINS, ICMSUFDest) are built and combined. versaoSchema
        /// gates fields at 3.1 and 4 throughout, and utilizaNovaRegraNT is not read. With isHomol,
        /// the first item's description is replaced by the homologation text.
        /// </summary>
        public XElement det(DadosNFCe dadosPDV, string versaoSchema, Boolean utilizaNovaRegraNT, Boolean isHomol)
        {
            // dets is only a container for the det children; the caller decides how to place them
            // in the final document.
            var det = new XElement(XmlSefaz.ns + "dets");
            var nItemIndice = 1;
            int NItem_Maximo = 0;
            // The first pass finds the highest nItem already given, so generated numbers never
            // collide with supplied ones.
            foreach (ItemNFCe i in dadosPDV.ItemNFCeList)
            {
                if (!i.nItem.IsNullOrEmpty())
                {
                    if (i.nItem > NItem_Maximo)
                        NItem_Maximo = i.nItem;
                }
            }

            // The second pass gives each item without nItem the next number after the maximum, in
            // list order. Example: items numbered 3, none, 5, none end up as 3, 6, 5, 7. The
            // numbers are written back onto the caller's items.
            foreach (ItemNFCe i in dadosPDV.ItemNFCeList)
            {
                if (i.nItem.IsNullOrEmpty())
                {
                    NItem_Maximo++;
                    i.nItem = NItem_Maximo;
                }
            }

            // Items are copied to a new list so sorting does not reorder dadosPDV.ItemNFCeList
            // itself.
            List<ItemNFCe> ListItem = new List<ItemNFCe>();
            foreach (ItemNFCe item in dadosPDV.ItemNFCeList)
            {
                // Zero-padding to three digits makes string comparison match numeric order: 7
                // becomes 007 and sorts before 012. This holds only while every nItem is below
                // 1000, because 1000 formats as 1000 and compares below 101.
                item.nItem_Classifica = item.nItem.ToString("000");
                ListItem.Add(item);
            }

            // After sorting, the nItem attribute written below is the position in this order
            // (nItemIndice), not the item's own nItem, so numbers 3, 5, 6 are written as 1, 2, 3.
            ListItem.Sort(delegate(ItemNFCe x, ItemNFCe y)
            {
                return String.Compare(x.nItem_Classifica, y.nItem_Classifica);
            });

            foreach (ItemNFCe item in ListItem)
            {
                // A new prod entity per item, so no field from the previous item carries over.
                var _prod = new prod();

                _prod.cProd = (ObjectExtension.IsNullOrEmpty(item.cProd) ? null : item.cProd.Trim());
                _prod.cEAN = (item.cEAN == null ? "" : item.cEAN.Trim()); // Evitar que quebre caso a posição fique vazio e não caia no infNFeValidator.ValidarDetAsync
                _prod.xProd = (ObjectExtension.IsNullOrEmpty(item.xProd) ? null : item.xProd.Trim());
                _prod.NCM = item.NCM;
                _prod.CFOP = (item.CFOP);
                _prod.uCom = item.uCom;
                // Commercial quantity uses 4 decimals, unit price 10 and line value 2.
                _prod.qCom = utiltransfomadores.FormataValor(item.qCom, 4);
                _prod.vUnCom = utiltransfomadores.FormataValor(item.vUnCom, 10);
                _prod.vProd = utiltransfomadores.FormataValor(item.vProd, 2);

                // Taxable unit fields fall back to their commercial counterparts: cEANTrib to cEAN
                // or empty, uTrib to uCom, qTrib to qCom, and vUnTrib to vUnCom. A fallback
                // vUnTrib is formatted with 4 decimals, while a supplied one gets 10.
                _prod.cEANTrib = (item.cEANTrib == null ? (item.cEAN == null ? "" : item.cEAN) : item.cEANTrib);
                _prod.uTrib = (item.uTrib == null ? item.uCom : item.uTrib);
                _prod.qTrib = (item.qTrib == null ? utiltransfomadores.FormataValor(item.qCom, 4) : utiltransfomadores.FormataValor(item.qTrib, 4));
                _prod.vUnTrib = (item.vUnTrib == null ? utiltransfomadores.FormataValor(item.vUnCom, 4) : utiltransfomadores.FormataValor(item.vUnTrib, 10));

                _prod.vDesc = utiltransfomadores.FormataValor(item.vDesc, 2);
                _prod.vOutro = utiltransfomadores.FormataValor(item.vOutro, 2);
                // Freight and insurance are left null when they convert to zero, so items without
                // them carry no value for these fields.
                _prod.vFrete = utiltransfomadores.StrToDouble(item.vFrete) == 0 ? null : utiltransfomadores.FormataValor(item.vFrete, 2);
                _prod.vSeg = utiltransfomadores.StrToDouble(item.vSeg) == 0 ? null : utiltransfomadores.FormataValor(item.vSeg, 2);
                // indTot is fixed at 1 for every item.
                _prod.indTot = 1;
                _prod.xPed = (ObjectExtension.IsNullOrEmpty(item.xPed) ? null : item.xPed);
                _prod.nItemPed = (ObjectExtension.IsNullOrEmpty(item.nItemPed) ? null : item.nItemPed);

                // In homologation, only the first item in sorted order is renamed; later items
                // keep their descriptions.
                if (isHomol && nItemIndice == 1)
                    _prod.xProd = "NOTA FISCAL EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL";

                // From layout 3.1, EXTIPI and NVE codes are added. NVE becomes an array only when
                // the item has at least one code, otherwise it stays null. NVEXMLList must not be
                // null here.
                if (utiltransfomadores.GetVersao(versaoSchema) >= 3.1)
                {
                    _prod.EXTIPI = item.EXTIPI;
                    List<string> ListNVE = new List<string>();
                    foreach (NVEXML NVE in item.NVEXMLList)
                    {
                        ListNVE.Add(NVE.NVE);
                    }
                    if (ListNVE.Count > 0) _prod.NVE = ListNVE.ToArray();
                }

                // CEST is left-padded with zeros to 7 characters regardless of version, so 123
                // becomes 0000123; empty stays null.
                _prod.CEST = (ObjectExtension.IsNullOrEmpty(item.CEST) ? null : item.CEST.PadLeft(7, '0'));

                if (utiltransfomadores.GetVersao(versaoSchema) >= 4)
                {
                    // Scale indicator, manufacturer CNPJ and benefit code exist only from layout
                    // 4, each null when empty.
                    _prod.indEscala = (ObjectExtension.IsNullOrEmpty(item.indEscala) ? null : item.indEscala);
                    _prod.CNPJFab = (ObjectExtension.IsNullOrEmpty(item.CNPJFab) ? null : item.CNPJFab);
                    _prod.cBenef = (ObjectExtension.IsNullOrEmpty(item.cBenef) ? null : item.cBenef);
                }

                // vDesc and vOutro were formatted above for every item and are cleared here when
                // zero, so only non-zero discounts and other charges remain.
                _prod.vDesc = utiltransfomadores.StrToDouble(_prod.vDesc) == 0 ? null : _prod.vDesc;
                _prod.vOutro = utiltransfomadores.StrToDouble(_prod.vOutro) == 0 ? null : _prod.vOutro;

                // Medicine data has two forms. With layout 4 or later and an ANVISA code, it holds
                // cProdANVISA and vPMC. Otherwise, when a lot number is present, it holds the lot,
                // quantity, and manufacture and expiry dates.
                if (utiltransfomadores.GetVersao(versaoSchema) >= 4 && !ObjectExtension.IsNullOrEmpty(item.cProdANVISA))
                {
                    _prod.med = new med()
                    {
                        cProdANVISA = item.cProdANVISA,
                        vPMC = utiltransfomadores.FormataValor(item.vPMC, 2),
                        qLote = null,
                    };
                }
                else
                    if (!ObjectExtension.IsNullOrEmpty(item.medNumLote))
                    {
                        // Dates are written in yyyy-MM-dd format and the lot quantity uses its
                        // default ToString, without FormataValor.
                        _prod.med = new med()
                        {
                            nLote = item.medNumLote,
                            qLote = item.medQtdLote.ToString(),
                            dFab = item.medFabr.ToString("yyyy-MM-dd"),
                            dVal = item.medVal.ToString("yyyy-MM-dd")
                        };
                    }

                //combustivel
                if (!ObjectExtension.IsNullOrEmpty(item.cProdANP))
                {
                    // Fuel group, built only when cProdANP is set. It collects the ANP code, gas
                    // percentages or mixture, CODIF, temperature quantity, consuming state and the
                    // optional CIDE and pump meter subgroups.
                    comb obj = new comb();
                    obj.cProdANP = item.cProdANP;

                    // The check is on exact text: a version string of 4.00 gets descANP, the three
                    // gas percentages and vPart, and any other text gets pMixGN. Zero values are
                    // left null on both paths.
                    if (versaoSchema.Equals("4.00"))
                    {
                        obj.descANP = item.descANP;
                        obj.pGLP = utiltransfomadores.StrToDouble(item.pGLP) == 0 ? null : utiltransfomadores.FormataValor(item.pGLP, 4);
                        obj.pGNn = utiltransfomadores.StrToDouble(item.pGNn) == 0 ? null : utiltransfomadores.FormataValor(item.pGNn, 4);
                        obj.pGNi = utiltransfomadores.StrToDouble(item.pGNi) == 0 ? null : utiltransfomadores.FormataValor(item.pGNi, 4);
                        obj.vPart = utiltransfomadores.StrToDouble(item.vPart) == 0 ? null : utiltransfomadores.FormataValor(item.vPart, 2);
                    }
                    else
                        obj.pMixGN = utiltransfomadores.StrToDouble(item.pMixGN) == 0 ? null : utiltransfomadores.FormataValor(item.pMixGN, 4);


                    // CODIF and UFCons are null when empty, and qTemp is null when zero.
                    obj.CODIF = (ObjectExtension.IsNullOrEmpty(item.CODIF) ? null : item.CODIF);
                    obj.qTemp = utiltransfomadores.StrToDouble(item.qTemp) == 0 ? null : utiltransfomadores.FormataValor(item.qTemp, 4);
                    obj.UFCons = (ObjectExtension.IsNullOrEmpty(item.UFCons) ? null : item.UFCons);

                    // CIDE is built only when qBCProd is present; its three values are then always
                    // formatted together.
                    if (item.qBCProd != null)
                    {
                        obj.CIDE = new CIDE();
                        obj.CIDE.qBCProd = utiltransfomadores.FormataValor(item.qBCProd, 4);
                        obj.CIDE.vAliqProd = utiltransfomadores.FormataValor(item.vAliqProd, 4);
                        obj.CIDE.vCIDE = utiltransfomadores.FormataValor(item.vCIDE, 2);
                    }

                    // The pump meter group is built only when nBico is present. Readings are
                    // formatted with 3 decimals and any .000 text is removed, so a whole reading
                    // formatted as 1500.000 is written as 1500, while 1500.250 keeps its decimals.
                    if (item.nBico != null)
                    {
                        obj.encerrante = new encerrante();
                        obj.encerrante.nBico = item.nBico;
                        obj.encerrante.nBomba = item.nBomba;
                        obj.encerrante.nTanque = item.nTanque;
                        obj.encerrante.vEncIni = utiltransfomadores.FormataValor(item.vEncIni, 3).Replace(".000", "");
                        obj.encerrante.vEncFin = utiltransfomadores.FormataValor(item.vEncFin, 3).Replace(".000", "");
                    }

                    _prod.comb = obj;
                }

                // prod is serialized before rastro so the traceability entries can be appended
                // after the product fields.
                var prod = utiltransfomadores.SerializarEntidade(typeof(prod), _prod);

                //rastro da mercadoria
                if (utiltransfomadores.GetVersao(versaoSchema) >= 4)
                {
                    // Each traceability entry becomes its own rastro element appended to prod,
                    // only for layout 4 or later. qLote uses 2 decimals and an empty cAgreg is
                    // left null.
                    if (item.RastroList != null)
                    {
                        foreach (Rastro rastro in item.RastroList)
                        {
                            rastro _rastro = new rastro();
                            _rastro.nLote = rastro.nLote;
                            _rastro.qLote = utiltransfomadores.FormataValor(rastro.qLote, 2);
                            _rastro.dFab = rastro.dFab;
                            _rastro.dVal = rastro.dVal;
                            _rastro.cAgreg = (ObjectExtension.IsNullOrEmpty(rastro.cAgreg) ? null : rastro.cAgreg);

                            // Each rastro is serialized separately and added after the previous
                            // one, so entries keep the order of RastroList.
                            var rastros = utiltransfomadores.SerializarEntidade(typeof(rastro), _rastro);

                            prod.Add(rastros);
                        }
                    }
                }

                // lServico is true when there is no service code and there is a CST/CSOSN. It
                // decides whether an ICMS group is built in this method. bMonofasico only needs the
                // service code and selects the ISSQN group when lServico is false.
                Boolean lServico = ((ObjectExtension.IsNullOrEmpty(item.cListServ) || item.cListServ == "0") && !ObjectExtension.IsNullOrEmpty(item.CST_CSOSN) ? true : false);
                Boolean bMonofasico = (!ObjectExtension.IsNullOrEmpty(item.cListServ) && item.cListServ != "0" ? true : false);

                // Placeholders without a namespace. The branches below replace ICMS, ISSQN and IPI
                // with serialized groups, and each is added to imposto only when its own condition
                // holds.
                var ICMS = new XElement("ICMS");
                var ISSQN = new XElement("ISSQN");
                var IPI = new XElement("IPI");
                var IPITrib = new XElement("IPITrib");
                var IPINT = new XElement("IPINT");

                if (lServico)
                {
                    // Three candidate entities are prepared from the same code: ICMSSN with CSOSN
                    // padded to three digits, and ICMS and ICMS90 with CST padded to two. Only one
                    // of them is serialized below, chosen by the code.
                    ICMSSN _ICMSSN = new ICMSSN()
                    {
                        orig = item.orig,
                        CSOSN = item.CST_CSOSN.ToString().PadLeft(3, '0')
                    };

                    var _ICMS = new ICMS()
                    {
                        orig = item.orig,
                        CST = item.CST_CSOSN.ToString().PadLeft(2, '0')
                    };

                    var _ICMS90 = new ICMS90()
                    {
                        orig = item.orig,
                        CST = item.CST_CSOSN.ToString().PadLeft(2, '0')
                    };


                    // temp1 is false when the code pads to 000 (0, 00 or 000), so those codes are
                    // handled as a two-digit CST rather than as a CSOSN.
                    var temp1 = (_ICMSSN.CSOSN != "000" ? true : false);

                    enumCST _eCST = enumCST.CSTNull;

                    // Codes of 100 or more select the enum member by their three-digit CSOSN text,
                    // 90 uses the ICMS90 text, and everything else uses the two-digit CST.
                    // Enum.Parse on a digit string yields the member with that numeric value: 500
                    // gives CSOSN500 and 40 gives CST40. A non-numeric CST_CSOSN makes
                    // Convert.ToInt32 throw.
                    if (temp1 && Convert.ToInt32(item.CST_CSOSN) >= 100)
                        _eCST = (enumCST)Enum.Parse(typeof(enumCST), _ICMSSN.CSOSN);
                    else
                        if (item.CST_CSOSN == "90")
                            _eCST = (enumCST)Enum.Parse(typeof(enumCST), _ICMS90.CST);
                        else
                        if (!ObjectExtension.IsNullOrEmpty(_ICMS.CST))
                            _eCST = (enumCST)Enum.Parse(typeof(enumCST), _ICMS.CST);

                    // _CST_CSOSN is a copy used only to name the element after the switch; some
                    // cases replace it.
                    var _CST_CSOSN = item.CST_CSOSN;

                    switch (_eCST)
                    {
                        // CST00: full base and tax. The rate uses 4 decimals from layout 3.1 and 2
                        // before, and layout 4 adds FCP rate and value when non-zero.
                        case enumCST.CST00:
                            _ICMS.modBC = utiltransfomadores.FormataValor(item.modBC, 0);
                            _ICMS.vBC = utiltransfomadores.FormataValor(item.vBC, 2);
                            if (utiltransfomadores.GetVersao(versaoSchema) >= 3.1)
                                _ICMS.pICMS = utiltransfomadores.FormataValor(item.pICMS, 4);
                            else
                                _ICMS.pICMS = utiltransfomadores.FormataValor(item.pICMS, 2);
                            _ICMS.vICMS = utiltransfomadores.FormataValor(item.vICMS, 2);

                            if (utiltransfomadores.GetVersao(versaoSchema) >= 4)
                            {
                                _ICMS.pFCP = utiltransfomadores.StrToDouble(item.pFCP) == 0 ? null : utiltransfomadores.FormataValor(item.pFCP, 4);
                                _ICMS.vFCP = utiltransfomadores.StrToDouble(item.vFCP) == 0 ? null : utiltransfomadores.FormataValor(item.vFCP, 2);
                            }
                            break;

                        // CST10: own ICMS plus substitution. Rate fields use 4 decimals from 3.1
                        // and 2 below, pMVAST is dropped when zero, and layout 4 adds the FCP and
                        // FCP-ST fields, each only when non-zero.
                        case enumCST.CST10:
                            _ICMS.modBC = utiltransfomadores.FormataValor(item.modBC, 0);
                            _ICMS.vBC = utiltransfomadores.FormataValor(item.vBC, 2);
                            if (utiltransfomadores.GetVersao(versaoSchema) >= 3.1)
                                _ICMS.pICMS = utiltransfomadores.FormataValor(item.pICMS, 4);
                            else
                                _ICMS.pICMS = utiltransfomadores.FormataValor(item.pICMS, 2);
                            _ICMS.vICMS = utiltransfomadores.FormataValor(item.vICMS, 2);
                            _ICMS.modBCST = utiltransfomadores.FormataValor(item.modBC, 0);
                            if (utiltransfomadores.GetVersao(versaoSchema) >= 3.1)
                            {
                                _ICMS.pRedBCST = utiltransfomadores.FormataValor(item.pRedBCST, 4);
                                _ICMS.pICMSST = utiltransfomadores.FormataValor(item.pICMSST, 4);
                                _ICMS.pMVAST = utiltransfomadores.StrToDouble(item.pMVAST) == 0 ? null : utiltransfomadores.FormataValor(item.pMVAST, 4);
                            }
                            else
                            {
                                _ICMS.pRedBCST = utiltransfomadores.FormataValor(item.pRedBCST, 2);
                                _ICMS.pICMSST = utiltransfomadores.FormataValor(item.pICMSST, 2);
                                _ICMS.pMVAST = utiltransfomadores.StrToDouble(item.pMVAST) == 0 ? null : utiltransfomadores.FormataValor(item.pMVAST, 2);
                            }
                            _ICMS.vBCST = utiltransfomadores.FormataValor(item.vBCST, 2);
                            _ICMS.vICMSST = utiltransfomadores.FormataValor(item.vICMSST, 2);

                            if (utiltransfomadores.GetVersao(versaoSchema) >= 4)
                            {
                                _ICMS.vBCFCPST = utiltransfomadores.StrToDouble(item.vBCFCPST) == 0 ? null : utiltransfomadores.FormataValor(item.vBCFCPST, 2);
                                _ICMS.pFCPST = utiltransfomadores.StrToDouble(item.pFCPST) == 0 ? null : utiltransfomadores.FormataValor(item.pFCPST, 4);
                                _ICMS.vFCPST = utiltransfomadores.StrToDouble(item.vFCPST) == 0 ? null : utiltransfomadores.FormataValor(item.vFCPST, 2);
                                _ICMS.vBCFCP = utiltransfomadores.StrToDouble(item.vBCFCP) == 0 ? null : utiltransfomadores.FormataValor(item.vBCFCP, 2);
                                _ICMS.pFCP = utiltransfomadores.StrToDouble(item.pFCP) == 0 ? null : utiltransfomadores.FormataValor(item.pFCP, 4);
                                _ICMS.vFCP = utiltransfomadores.StrToDouble(item.vFCP) == 0 ? null : utiltransfomadores.FormataValor(item.vFCP, 2);

                            }
                            break;

                        // CST20: reduced base. From 3.1, the desonerated ICMS and its reason are
                        // added. motDesICMS is written only when vICMSDeson ended up non-empty, so
                        // a zero desoneration carries no reason.
                        case enumCST.CST20:
                            _ICMS.modBC = utiltransfomadores.FormataValor(item.modBC, 0);
                            if (utiltransfomadores.GetVersao(versaoSchema) >= 3.1)
                            {
                                _ICMS.pRedBC = utiltransfomadores.StrToDouble(item.pRedBC) == 0 ? null : utiltransfomadores.FormataValor(item.pRedBC, 4);
                                _ICMS.pICMS = utiltransfomadores.FormataValor(item.pICMS, 4);
                                _ICMS.vICMSDeson = utiltransfomadores.StrToDouble(item.vICMSDeson) == 0 ? null : utiltransfomadores.FormataValor(item.vICMSDeson, 2);
                                _ICMS.motDesICMS = (!String.IsNullOrEmpty(_ICMS.vICMSDeson) ? utiltransfomadores.FormataValor(item.motDesICMS, 0) : null);
                            }
                            else
                            {
                                _ICMS.pRedBC = utiltransfomadores.StrToDouble(item.pRedBC) == 0 ? null : utiltransfomadores.FormataValor(item.pRedBC, 2);
                                _ICMS.pICMS = utiltransfomadores.FormataValor(item.pICMS, 2);
                            }
                            _ICMS.vBC = utiltransfomadores.FormataValor(item.vBC, 2);
                            _ICMS.vICMS = utiltransfomadores.FormataValor(item.vICMS, 2);

                            if (utiltransfomadores.GetVersao(versaoSchema) >= 4)
                            {
                                _ICMS.vBCFCP = utiltransfomadores.StrToDouble(item.vBCFCP) == 0 ? null : utiltransfomadores.FormataValor(item.vBCFCP, 2);
                                _ICMS.pFCP = utiltransfomadores.StrToDouble(item.pFCP) == 0 ? null : utiltransfomadores.FormataValor(item.pFCP, 4);
                                _ICMS.vFCP = utiltransfomadores.StrToDouble(item.vFCP) == 0 ? null : utiltransfomadores.FormataValor(item.vFCP, 2);
                            }
                            break;

                        // CST30: all substitution fields are filled only for layout 4 or later;
                        // earlier layouts serialize just orig and CST.
                        case enumCST.CST30:
                            if (utiltransfomadores.GetVersao(versaoSchema) >= 4)
                            {
                                _ICMS.modBCST = utiltransfomadores.FormataValor(item.modBC, 0);
                                _ICMS.pMVAST = utiltransfomadores.StrToDouble(item.pMVAST) == 0 ? null : utiltransfomadores.FormataValor(item.pMVAST, 4);
                                _ICMS.pRedBCST = utiltransfomadores.StrToDouble(item.pRedBCST) == 0 ? null : utiltransfomadores.FormataValor(item.pRedBCST, 4);
                                _ICMS.vBCST = utiltransfomadores.FormataValor(item.vBCST, 2);
                                _ICMS.pICMSST = utiltransfomadores.FormataValor(item.pICMSST, 4);
                                _ICMS.vICMSST = utiltransfomadores.FormataValor(item.vICMSST, 2);
                                _ICMS.vBCFCPST = utiltransfomadores.StrToDouble(item.vBCFCPST) == 0 ? null : utiltransfomadores.FormataValor(item.vBCFCPST, 2);
                                _ICMS.pFCPST = utiltransfomadores.StrToDouble(item.pFCPST) == 0 ? null : utiltransfomadores.FormataValor(item.pFCPST, 4);
                                _ICMS.vFCPST = utiltransfomadores.StrToDouble(item.vFCPST) == 0 ? null : utiltransfomadores.FormataValor(item.vFCPST, 2);
                            }
                            break;

                        // CST40, 41 and 50 share handling. From 3.1, a non-zero vICMS is written
                        // as vICMSDeson, and the item's vICMSDeson is used only when vICMS is
                        // zero. Below 3.1, the value goes into vICMS. In both cases the reason is
                        // written only alongside a present value. Example: vICMS 0 and vICMSDeson
                        // 12.5 give vICMSDeson 12.50 with its reason.
                        case enumCST.CST40:
                        case enumCST.CST41:
                        case enumCST.CST50:
                            if (utiltransfomadores.GetVersao(versaoSchema) >= 3.1)
                            {
                                _ICMS.vICMSDeson = utiltransfomadores.StrToDouble(item.vICMS) == 0 ? (utiltransfomadores.StrToDouble(item.vICMSDeson) == 0 ? null : utiltransfomadores.FormataValor(item.vICMSDeson, 2)) : utiltransfomadores.FormataValor(item.vICMS, 2);
                                _ICMS.motDesICMS = (!String.IsNullOrEmpty(_ICMS.vICMSDeson) ? utiltransfomadores.FormataValor(item.motDesICMS, 0) : null);
                            }
                            else
                            {
                                _ICMS.vICMS = utiltransfomadores.StrToDouble(item.vICMS) == 0 ? null : utiltransfomadores.FormataValor(item.vICMS, 2);
                                _ICMS.motDesICMS = (!String.IsNullOrEmpty(_ICMS.vICMS) ? utiltransfomadores.FormataValor(item.motDesICMS, 0) : null);
                            }
                            break;

                        // CST51: every value is optional, cleared when zero or, for modBC, when
                        // absent.
                        case enumCST.CST51:
                            _ICMS.modBC = (item.modBC == null ? null : utiltransfomadores.FormataValor(item.modBC, 0));
                            _ICMS.vBC = utiltransfomadores.StrToDouble(item.vBC) == 0 ? null : utiltransfomadores.FormataValor(item.vBC, 2);

                            if (utiltransfomadores.GetVersao(versaoSchema) >= 3.1)
                            {
                                _ICMS.pRedBC = utiltransfomadores.StrToDouble(item.pRedBC) == 0 ? null : utiltransfomadores.FormataValor(item.pRedBC, 4);
                                _ICMS.pICMS = utiltransfomadores.StrToDouble(item.pICMS) == 0 ? null : utiltransfomadores.FormataValor(item.pICMS, 4);
                            }
                            else
                            {
                                _ICMS.pRedBC = utiltransfomadores.StrToDouble(item.pRedBC) == 0 ? null : utiltransfomadores.FormataValor(item.pRedBC, 2);
                                _ICMS.pICMS = utiltransfomadores.StrToDouble(item.pICMS) == 0 ? null : utiltransfomadores.FormataValor(item.pICMS, 2);
                            }
                            _ICMS.vICMS = utiltransfomadores.StrToDouble(item.vICMS) == 0 ? null : utiltransfomadores.FormataValor(item.vICMS, 2);

                            if (utiltransfomadores.GetVersao(versaoSchema) >= 4)
                            {
                                _ICMS.vBCFCP = utiltransfomadores.StrToDouble(item.vBCFCP) == 0 ? null : utiltransfomadores.FormataValor(item.vBCFCP, 2);
                                _ICMS.pFCP = utiltransfomadores.StrToDouble(item.pFCP) == 0 ? null : utiltransfomadores.FormataValor(item.pFCP, 4);
                                _ICMS.vFCP = utiltransfomadores.StrToDouble(item.vFCP) == 0 ? null : utiltransfomadores.FormataValor(item.vFCP, 2);
                            }
                            break;

                        // CST60: retained base and tax are written only when both are present;
                        // layout 4 adds the retained FCP values and pST when non-zero.
                        case enumCST.CST60:
                            if (item.vBCSTRet != null && item.vICMSSTRet != null)
                            {
                                _ICMS.vBCSTRet = utiltransfomadores.FormataValor(item.vBCSTRet, 2);
                                _ICMS.vICMSSTRet = utiltransfomadores.FormataValor(item.vICMSSTRet, 2);
                            }

                            if (utiltransfomadores.GetVersao(versaoSchema) >= 4)
                            {
                                _ICMS.vBCFCPSTRet = utiltransfomadores.StrToDouble(item.vBCFCPSTRet) == 0 ? null : utiltransfomadores.FormataValor(item.vBCFCPSTRet, 2);
                                _ICMS.pFCPSTRet = utiltransfomadores.StrToDouble(item.pFCPSTRet) == 0 ? null : utiltransfomadores.FormataValor(item.pFCPSTRet, 4);
                                _ICMS.vFCPSTRet = utiltransfomadores.StrToDouble(item.vFCPSTRet) == 0 ? null : utiltransfomadores.FormataValor(item.vFCPSTRet, 2);
                                _ICMS.pST = utiltransfomadores.StrToDouble(item.pST) == 0 ? null : utiltransfomadores.FormataValor(item.pST, 4);
                            }
                            break;

                        // CST70: as with CST30, all fields are filled only from layout 4. The
                        // inner version check repeats the outer one and is always true at that
                        // point.
                        case enumCST.CST70:
                            if (utiltransfomadores.GetVersao(versaoSchema) >= 4)
                            {
                                _ICMS.modBC = utiltransfomadores.FormataValor(item.modBC, 0);
                                _ICMS.pRedBC = utiltransfomadores.StrToDouble(item.pRedBC) == 0 ? null : utiltransfomadores.FormataValor(item.pRedBC, 4);
                                _ICMS.vBC = utiltransfomadores.FormataValor(item.vBC, 2);
                                _ICMS.pICMS = utiltransfomadores.FormataValor(item.pICMS, 4);
                                _ICMS.vICMS = utiltransfomadores.FormataValor(item.vICMS, 2);
                                _ICMS.modBCST = utiltransfomadores.FormataValor(item.modBC, 0);
                                _ICMS.pMVAST = utiltransfomadores.StrToDouble(item.pMVAST) == 0 ? null : utiltransfomadores.FormataValor(item.pMVAST, 4);
                                _ICMS.pRedBCST = utiltransfomadores.StrToDouble(item.pRedBCST) == 0 ? null : utiltransfomadores.FormataValor(item.pRedBCST, 4);
                                _ICMS.vBCST = utiltransfomadores.FormataValor(item.vBCST, 2);
                                _ICMS.pICMSST = utiltransfomadores.FormataValor(item.pICMSST, 4);
                                _ICMS.vICMSST = utiltransfomadores.FormataValor(item.vICMSST, 2);
                                _ICMS.vBCFCPST = utiltransfomadores.StrToDouble(item.vBCFCPST) == 0 ? null : utiltransfomadores.FormataValor(item.vBCFCPST, 2);
                                _ICMS.pFCPST = utiltransfomadores.StrToDouble(item.pFCPST) == 0 ? null : utiltransfomadores.FormataValor(item.pFCPST, 4);
                                _ICMS.vFCPST = utiltransfomadores.StrToDouble(item.vFCPST) == 0 ? null : utiltransfomadores.FormataValor(item.vFCPST, 2);

                                if (utiltransfomadores.GetVersao(versaoSchema) >= 4)
                                {
                                    _ICMS.vBCFCP = utiltransfomadores.StrToDouble(item.vBCFCP) == 0 ? null : utiltransfomadores.FormataValor(item.vBCFCP, 2);
                                    _ICMS.pFCP = utiltransfomadores.StrToDouble(item.pFCP) == 0 ? null : utiltransfomadores.FormataValor(item.pFCP, 4);
                                    _ICMS.vFCP = utiltransfomadores.StrToDouble(item.vFCP) == 0 ? null : utiltransfomadores.FormataValor(item.vFCP, 2);
                                }
                            }
                            break;

                        // CST90 fills the separate ICMS90 entity. modBC, vBC, pICMS and vICMS stay
                        // null when the item leaves them null, while the substitution fields are
                        // always formatted.
                        case enumCST.CST90:
                            _ICMS90.modBC = (item.modBC == null ? null : utiltransfomadores.FormataValor(item.modBC, 0));
                            _ICMS90.vBC = (item.vBC == null ? null : utiltransfomadores.FormataValor(item.vBC, 2));

                            if (utiltransfomadores.GetVersao(versaoSchema) >= 3.1)
                            {
                                _ICMS90.vICMSDeson = utiltransfomadores.StrToDouble(item.vICMSDeson) == 0 ? null : utiltransfomadores.FormataValor(item.vICMSDeson, 2);
                                _ICMS90.motDesICMS = (!String.IsNullOrEmpty(_ICMS90.vICMSDeson) ? utiltransfomadores.FormataValor(item.motDesICMS, 0) : null);
                                _ICMS90.pRedBC = utiltransfomadores.StrToDouble(item.pRedBC) == 0 ? null : utiltransfomadores.FormataValor(item.pRedBC, 4);
                                _ICMS90.pICMS = (item.pICMS == null ? null : utiltransfomadores.FormataValor(item.pICMS, 4));
                            }
                            else
                            {
                                _ICMS90.pRedBC = utiltransfomadores.StrToDouble(item.pRedBC) == 0 ? null : utiltransfomadores.FormataValor(item.pRedBC, 2);
                                _ICMS90.pICMS = (item.pICMS == null ? null : utiltransfomadores.FormataValor(item.pICMS, 2));
                            }

                            _ICMS90.vICMS = (item.vICMS == null ? null : utiltransfomadores.FormataValor(item.vICMS, 2));
                            _ICMS90.modBCST = utiltransfomadores.FormataValor(item.modBCST, 0);
                            if (utiltransfomadores.GetVersao(versaoSchema) >= 3.1)
                            {
                                _ICMS90.pMVAST = utiltransfomadores.StrToDouble(item.pMVAST) == 0 ? null : utiltransfomadores.FormataValor(item.pMVAST, 4);
                                _ICMS90.pRedBCST = utiltransfomadores.FormataValor(item.pRedBCST, 4);
                                _ICMS90.pICMSST = utiltransfomadores.FormataValor(item.pICMSST, 4);
                            }
                            else
                            {
                                _ICMS90.pMVAST = utiltransfomadores.StrToDouble(item.pMVAST) == 0 ? null : utiltransfomadores.FormataValor(item.pMVAST, 2);
                                _ICMS90.pRedBCST = utiltransfomadores.FormataValor(item.pRedBCST, 2);
                                _ICMS90.pICMSST = utiltransfomadores.FormataValor(item.pICMSST, 2);
                            }
                            _ICMS90.vBCST = utiltransfomadores.FormataValor(item.vBCST, 2);
                            _ICMS90.vICMSST = utiltransfomadores.FormataValor(item.vICMSST, 2);

                            if (utiltransfomadores.GetVersao(versaoSchema) >= 4)
                            {
                                _ICMS90.vBCFCP = utiltransfomadores.StrToDouble(item.vBCFCP) == 0 ? null : utiltransfomadores.FormataValor(item.vBCFCP, 2);
                                _ICMS90.pFCP = utiltransfomadores.StrToDouble(item.pFCP) == 0 ? null : utiltransfomadores.FormataValor(item.pFCP, 4);
                                _ICMS90.vFCP = utiltransfomadores.StrToDouble(item.vFCP) == 0 ? null : utiltransfomadores.FormataValor(item.vFCP, 2);
                                _ICMS90.vBCFCPST = utiltransfomadores.StrToDouble(item.vBCFCPST) == 0 ? null : utiltransfomadores.FormataValor(item.vBCFCPST, 2);
                                _ICMS90.pFCPST = utiltransfomadores.StrToDouble(item.pFCPST) == 0 ? null : utiltransfomadores.FormataValor(item.pFCPST, 4);
                                _ICMS90.vFCPST = utiltransfomadores.StrToDouble(item.vFCPST) == 0 ? null : utiltransfomadores.FormataValor(item.vFCPST, 2);
                            }
                            break;

                        // CSOSN101: the credit rate is dropped when zero, the credit value is
                        // always written and modBCST is cleared.
                        case enumCST.CSOSN101:
                            _ICMSSN.modBCST = null;
                            if (utiltransfomadores.GetVersao(versaoSchema) >= 3.1)
                            {
                                _ICMSSN.pCredSN = utiltransfomadores.StrToDouble(item.pCredSN) == 0 ? null : utiltransfomadores.FormataValor(item.pCredSN, 4);
                            }
                            else
                            {
                                _ICMSSN.pCredSN = utiltransfomadores.StrToDouble(item.pCredSN) == 0 ? null : utiltransfomadores.FormataValor(item.pCredSN, 2);
                            }
                            _ICMSSN.vCredICMSSN = utiltransfomadores.FormataValor(item.vCredICMSSN, 2);
                            break;

                        // CSOSN 102, 103, 300 and 400 keep their own code inside the entity, but
                        // _CST_CSOSN becomes 102, so all four are emitted under the element name
                        // ICMSSN102. Example: CSOSN 300 produces ICMSSN102 containing CSOSN 300.
                        case enumCST.CSOSN102:
                        case enumCST.CSOSN103:
                        case enumCST.CSOSN300:
                        case enumCST.CSOSN400:
                            _ICMSSN.modBCST = null;
                            _ICMSSN.CSOSN = item.CST_CSOSN.ToString().PadLeft(3, '0');
                            _CST_CSOSN = "102";
                            break;

                        // CSOSN201: credit and substitution fields, with rate precision following
                        // the 3.1 rule and FCP-ST added for layout 4 when non-zero.
                        case enumCST.CSOSN201:
                            _ICMSSN.vCredICMSSN = utiltransfomadores.FormataValor(item.vCredICMSSN, 2);
                            _ICMSSN.modBCST = utiltransfomadores.FormataValor(item.modBCST, 0);
                            if (utiltransfomadores.GetVersao(versaoSchema) >= 3.1)
                            {
                                _ICMSSN.pCredSN = utiltransfomadores.FormataValor(item.pCredSN, 4);
                                _ICMSSN.pRedBCST = utiltransfomadores.FormataValor(item.pRedBCST, 4);
                                _ICMSSN.pICMSST = utiltransfomadores.FormataValor(item.pICMSST, 4);
                                _ICMSSN.pMVAST = utiltransfomadores.StrToDouble(item.pMVAST) == 0 ? null : utiltransfomadores.FormataValor(item.pMVAST, 4);
                            }
                            else
                            {
                                _ICMSSN.pCredSN = utiltransfomadores.FormataValor(item.pCredSN, 2);
                                _ICMSSN.pRedBCST = utiltransfomadores.FormataValor(item.pRedBCST, 2);
                                _ICMSSN.pICMSST = utiltransfomadores.FormataValor(item.pICMSST, 2);
                                _ICMSSN.pMVAST = utiltransfomadores.StrToDouble(item.pMVAST) == 0 ? null : utiltransfomadores.FormataValor(item.pMVAST, 2);
                            }
                            _ICMSSN.vBCST = utiltransfomadores.FormataValor(item.vBCST, 2);
                            _ICMSSN.vICMSST = utiltransfomadores.FormataValor(item.vICMSST, 2);

                            if (utiltransfomadores.GetVersao(versaoSchema) >= 4)
                            {
                                _ICMSSN.vBCFCPST = utiltransfomadores.StrToDouble(item.vBCFCPST) == 0 ? null : utiltransfomadores.FormataValor(item.vBCFCPST, 2);
                                _ICMSSN.pFCPST = utiltransfomadores.StrToDouble(item.pFCPST) == 0 ? null : utiltransfomadores.FormataValor(item.pFCPST, 4);
                                _ICMSSN.vFCPST = utiltransfomadores.StrToDouble(item.vFCPST) == 0 ? null : utiltransfomadores.FormataValor(item.vFCPST, 2);
                            }
                            break;

                        // CSOSN202 and 203: substitution fields without credit, with the same
                        // precision and layout 4 rules as 201.
                        case enumCST.CSOSN202:
                        case enumCST.CSOSN203:
                            _ICMSSN.modBCST = utiltransfomadores.FormataValor(item.modBC, 0);
                            if (utiltransfomadores.GetVersao(versaoSchema) >= 3.1)
                            {
                                _ICMSSN.pRedBCST = utiltransfomadores.FormataValor(item.pRedBCST, 4);
                                _ICMSSN.pICMSST = utiltransfomadores.FormataValor(item.pICMSST, 4);
                                _ICMSSN.pMVAST = utiltransfomadores.StrToDouble(item.pMVAST) == 0 ? null : utiltransfomadores.FormataValor(item.pMVAST, 4);
                            }
                            else
                            {
                                _ICMSSN.pRedBCST = utiltransfomadores.FormataValor(item.pRedBCST, 2);
                                _ICMSSN.pICMSST = utiltransfomadores.FormataValor(item.pICMSST, 2);
                                _ICMSSN.pMVAST = utiltransfomadores.StrToDouble(item.pMVAST) == 0 ? null : utiltransfomadores.FormataValor(item.pMVAST, 2);
                            }
                            _ICMSSN.vBCST = utiltransfomadores.FormataValor(item.vBCST, 2);
                            _ICMSSN.vICMSST = utiltransfomadores.FormataValor(item.vICMSST, 2);

                            if (utiltransfomadores.GetVersao(versaoSchema) >= 4)
                            {
                                _ICMSSN.vBCFCPST = utiltransfomadores.StrToDouble(item.vBCFCPST) == 0 ? null : utiltransfomadores.FormataValor(item.vBCFCPST, 2);
                                _ICMSSN.pFCPST = utiltransfomadores.StrToDouble(item.pFCPST) == 0 ? null : utiltransfomadores.FormataValor(item.pFCPST, 4);
                                _ICMSSN.vFCPST = utiltransfomadores.StrToDouble(item.vFCPST) == 0 ? null : utiltransfomadores.FormataValor(item.vFCPST, 2);
                            }
                            break;

                        // CSOSN500: retained base and tax only when both are present, plus
                        // retained FCP and pST from layout 4 when non-zero.
                        case enumCST.CSOSN500:
                            if (item.vBCSTRet != null && item.vICMSSTRet != null)
                            {
                                _ICMSSN.modBCST = null;
                                _ICMSSN.vBCSTRet = utiltransfomadores.FormataValor(item.vBCSTRet, 2);
                                _ICMSSN.vICMSSTRet = utiltransfomadores.FormataValor(item.vICMSSTRet, 2);
                            }

                            if (utiltransfomadores.GetVersao(versaoSchema) >= 4)
                            {
                                _ICMSSN.vBCFCPSTRet = utiltransfomadores.StrToDouble(item.vBCFCPSTRet) == 0 ? null : utiltransfomadores.FormataValor(item.vBCFCPSTRet, 2);
                                _ICMSSN.pFCPSTRet = utiltransfomadores.StrToDouble(item.pFCPSTRet) == 0 ? null : utiltransfomadores.FormataValor(item.pFCPSTRet, 4);
                                _ICMSSN.vFCPSTRet = utiltransfomadores.StrToDouble(item.vFCPSTRet) == 0 ? null : utiltransfomadores.FormataValor(item.vFCPSTRet, 2);
                                _ICMSSN.pST = utiltransfomadores.StrToDouble(item.pST) == 0 ? null : utiltransfomadores.FormataValor(item.pST, 4);
                            }
                            break;

                        // CSOSN900 writes the widest set: own base and tax, credit and
                        // substitution. vBC, vBCST, pRedBC and pRedBCST are dropped when zero; the
                        // rest are always formatted.
                        case enumCST.CSOSN900:
                            _ICMSSN.modBC = utiltransfomadores.FormataValor(item.modBC, 0);
                            _ICMSSN.vBC = utiltransfomadores.StrToDouble(item.vBC) == 0 ? null : utiltransfomadores.FormataValor(item.vBC, 2);
                            _ICMSSN.vBCST = utiltransfomadores.StrToDouble(item.vBCST) == 0 ? null : utiltransfomadores.FormataValor(item.vBCST, 2);

                            if (utiltransfomadores.GetVersao(versaoSchema) >= 3.1)
                            {
                                _ICMSSN.pRedBC = utiltransfomadores.StrToDouble(item.pRedBC) == 0 ? null : utiltransfomadores.FormataValor(item.pRedBC, 4);
                                _ICMSSN.pICMS = utiltransfomadores.FormataValor(item.pICMS, 4);
                                _ICMSSN.pCredSN = utiltransfomadores.FormataValor(item.pCredSN, 4);
                                _ICMSSN.pMVAST = utiltransfomadores.FormataValor(item.pMVAST, 4);
                                _ICMSSN.pRedBCST = utiltransfomadores.StrToDouble(item.pRedBCST) == 0 ? null : utiltransfomadores.FormataValor(item.pRedBCST, 4);
                                _ICMSSN.pICMSST = utiltransfomadores.FormataValor(item.pICMSST, 4);
                            }
                            else
                            {
                                _ICMSSN.pRedBC = utiltransfomadores.StrToDouble(item.pRedBC) == 0 ? null : utiltransfomadores.FormataValor(item.pRedBC, 2);
                                _ICMSSN.pICMS = utiltransfomadores.FormataValor(item.pICMS, 2);
                                _ICMSSN.pCredSN = utiltransfomadores.FormataValor(item.pCredSN, 2);
                                _ICMSSN.pMVAST = utiltransfomadores.FormataValor(item.pMVAST, 2);
                                _ICMSSN.pRedBCST = utiltransfomadores.StrToDouble(item.pRedBCST) == 0 ? null : utiltransfomadores.FormataValor(item.pRedBCST, 2);
                                _ICMSSN.pICMSST = utiltransfomadores.FormataValor(item.pICMSST, 2);
                            }
                            _ICMSSN.vICMS = utiltransfomadores.FormataValor(item.vICMS, 2);
                            _ICMSSN.vICMSST = utiltransfomadores.FormataValor(item.vICMSST, 2);
                            _ICMSSN.vCredICMSSN = utiltransfomadores.FormataValor(item.vCredICMSSN, 2);
                            _ICMSSN.modBCST = utiltransfomadores.FormataValor(item.modBCST, 0);

                            if (utiltransfomadores.GetVersao(versaoSchema) >= 4)
                            {
                                _ICMSSN.vBCFCPST = utiltransfomadores.StrToDouble(item.vBCFCPST) == 0 ? null : utiltransfomadores.FormataValor(item.vBCFCPST, 2);
                                _ICMSSN.pFCPST = utiltransfomadores.StrToDouble(item.pFCPST) == 0 ? null : utiltransfomadores.FormataValor(item.pFCPST, 4);
                                _ICMSSN.vFCPST = utiltransfomadores.StrToDouble(item.vFCPST) == 0 ? null : utiltransfomadores.FormataValor(item.vFCPST, 2);
                            }
                            break;
                    }

                    // The element name is built from the code: ICMSSN plus three digits for codes
                    // from 100, and ICMS plus two digits otherwise. CST 0 becomes ICMS00 and CSOSN
                    // 500 becomes ICMSSN500. The same temp1 and numeric test as before the switch
                    // keeps the chosen entity and the name in step.
                    if (temp1 && Convert.ToInt32(_CST_CSOSN) >= 100)
                    {
                        ICMS = utiltransfomadores.SerializarEntidade(typeof(ICMSSN), _ICMSSN);
                        ICMS.Name = XmlSefaz.ns + "ICMSSN" + _CST_CSOSN.PadLeft(3, '0');
                    }
                    else
                        if (item.CST_CSOSN == "90")
                        {
                            ICMS = utiltransfomadores.SerializarEntidade(typeof(ICMS90), _ICMS90);
                            ICMS.Name = XmlSefaz.ns + "ICMS" + item.CST_CSOSN.PadLeft(2, '0');
                        }
                        else
                        {
                            ICMS = utiltransfomadores.SerializarEntidade(typeof(ICMS), _ICMS);
                            ICMS.Name = XmlSefaz.ns + "ICMS" + item.CST_CSOSN.PadLeft(2, '0');
                        }

                    // CST 41 and 50 share the ICMS40 element name; the CST inside still carries
                    // the original code.
                    if (item.CST_CSOSN == "41" || item.CST_CSOSN == "50")
                        ICMS.Name = XmlSefaz.ns + "ICMS40";

                    // IPI is built only when idProduto is 1 and an IPI CST is given. The CST
                    // selects IPINT, which holds only the code, or IPITrib, which adds the tax and
                    // either base and rate or quantity and unit value. A CST not listed in the
                    // switch produces an IPI element with only the framing fields.
                    if (dadosPDV.idProduto == 1 && !string.IsNullOrEmpty(item.CST_IPI))
                    {
                        IPI _IPI = new IPI();
                        _IPI.clEnq = item.clEnq;
                        _IPI.cSelo = item.cSelo;
                        _IPI.qSelo = item.qSelo;
                        _IPI.cEnq = item.cEnq;
                        // The CST is padded to two digits before parsing, so 1 and 01 select the
                        // same member; non-numeric text throws in Enum.Parse.
                        enumCSTIPI _eCSTIPI = (enumCSTIPI)Enum.Parse(typeof(enumCSTIPI), item.CST_IPI.ToString().PadLeft(2, '0'));
                        IPINT _IPINT = new IPINT();
                        IPITrib _IPITrib = new IPITrib();

                        switch (_eCSTIPI)
                        {
                            case enumCSTIPI.CSTIPI01:
                            case enumCSTIPI.CSTIPI02:
                            case enumCSTIPI.CSTIPI03:
                            case enumCSTIPI.CSTIPI04:
                            case enumCSTIPI.CSTIPI51:
                            case enumCSTIPI.CSTIPI52:
                            case enumCSTIPI.CSTIPI53:
                            case enumCSTIPI.CSTIPI54:
                            case enumCSTIPI.CSTIPI55:
                                _IPINT.CST = item.CST_IPI.ToString().PadLeft(2, '0');
                                _IPI.IPINT = _IPINT;
                                break;

                            case enumCSTIPI.CSTIPI00:
                            case enumCSTIPI.CSTIPI49:
                            case enumCSTIPI.CSTIPI50:
                            case enumCSTIPI.CSTIPI99:
                                _IPITrib.CST = item.CST_IPI.ToString().PadLeft(2, '0');
                                _IPITrib.vIPI = utiltransfomadores.FormataValor(item.vIPI, 2);

                                // Base and rate take precedence. Quantity and unit value are used
                                // only when base or rate is missing and qUnid is positive.
                                if ((item.vBC_IPI != null && item.pIPI != null))
                                {
                                    _IPITrib.vBC = utiltransfomadores.FormataValor(item.vBC_IPI, 2);
                                    _IPITrib.pIPI = utiltransfomadores.FormataValor(item.pIPI, 2);
                                }
                                else if (item.qUnid > 0 && item.qUnid != null && item.vUnid != null)
                                {
                                    _IPITrib.qUnid = utiltransfomadores.FormataValor(item.qUnid, 4);
                                    _IPITrib.vUnid = utiltransfomadores.FormataValor(item.vUnid, 4);
                                }

                                _IPI.IPITrib = _IPITrib;
                                break;
                        }

                        // IPI is serialized from the parent entity, so whichever child (IPINT or
                        // IPITrib) the switch attached is nested inside it.
                        IPI = utiltransfomadores.SerializarEntidade(typeof(IPI), _IPI);
                    }
                }
                else
                {
                    // The ISSQN group is built only for items that have a service code.
                    if (bMonofasico)
                    {
                        // ISSQN values: base, tax and rate. From 3.1 the rate has 4 decimals, and
                        // the deduction, discount, retention and indicator fields are added.
                        // Before 3.1 the rate has 2 decimals.
                        var _ISSQN = new ISSQN();
                        _ISSQN.vBC = utiltransfomadores.FormataValor(item.vBC_ISSQN, 2);
                        _ISSQN.vISSQN = utiltransfomadores.FormataValor(item.vISSQN, 2);
                        _ISSQN.cMunFG = item.cMunFG;
                        _ISSQN.cListServ = item.cListServ;
                        if (utiltransfomadores.GetVersao(versaoSchema) >= 3.1)
                        {
                            _ISSQN.vAliq = utiltransfomadores.FormataValor(item.vAliq_ISSQN, 4);
                            _ISSQN.vDeducao = utiltransfomadores.FormataValor(item.vDeducao_ISSQN, 2);
                            _ISSQN.vOutro = utiltransfomadores.FormataValor(item.vOutro_ISSQN, 2);
                            _ISSQN.vDescIncond = utiltransfomadores.FormataValor(item.vDescIncond_ISSQN, 2);
                            _ISSQN.vDescCond = utiltransfomadores.FormataValor(item.vDescCond_ISSQN, 2);
                            _ISSQN.vISSRet = utiltransfomadores.FormataValor(item.vISSRet_ISSQN, 2);
                            _ISSQN.indISS = item.indISS_ISSQN;
                            _ISSQN.cServico = item.cServico_ISSQN;
                            // A municipality code of 0 is written as null; any other value is
                            // written as its text.
                            _ISSQN.cMun = (item.cMun_ISSQN == 0 ? null : item.cMun_ISSQN.ToString());
                            _ISSQN.cPais = item.cPais_ISSQN;
                            _ISSQN.nProcesso = item.nProcesso_ISSQN;
                            _ISSQN.indIncentivo = item.indIncentivo_ISSQN;
                        }
                        else
                        {
                            _ISSQN.vAliq = utiltransfomadores.FormataValor(item.vAliq_ISSQN, 2);
                        }

                        ISSQN = utiltransfomadores.SerializarEntidade(typeof(ISSQN), _ISSQN);
                    }
                }

                //usar os dados de PIS e COFINS de acordo com o tipo 
                XElement PIS = null;
                // PIS is built only when CST_PIS is non-empty. The two-digit CST selects the child
                // group: 01/02 rate-based, 03 quantity-based, 04 to 09 non-taxed, and the listed
                // codes from 49 to 99 the other group. A code outside these lists leaves the PIS
                // parent without a child.
                if (!ObjectExtension.IsNullOrEmpty(item.CST_PIS))
                {
                    enumCSTPIS _eCSTPIS = (enumCSTPIS)Enum.Parse(typeof(enumCSTPIS), item.CST_PIS.ToString().PadLeft(2, '0'));

                    PIS _PIS = new PIS(); //Aqui ele vai instanciar o PIS Também mas é somente o pai -> PISAliq, PISQtde, PISNT, PISOutr são os filhotes
                    var PISAliq = new PISAliq();
                    var PISQtde = new PISQtde();
                    var PISNT = new PISNT();
                    var PISOutr = new PISOutr();
                    switch (_eCSTPIS)
                    {
                        case enumCSTPIS.CSTPIS01: // CSTPIS01
                        case enumCSTPIS.CSTPIS02:
                            PISAliq.CST = item.CST_PIS.ToString().PadLeft(2, '0');
                            PISAliq.vBC = utiltransfomadores.FormataValor(item.vBC_PIS, 2);
                            if (utiltransfomadores.GetVersao(versaoSchema) >= 3.1)
                                PISAliq.pPIS = utiltransfomadores.FormataValor(item.pPIS, 4);
                            else
                                PISAliq.pPIS = utiltransfomadores.FormataValor(item.pPIS, 2);
                            PISAliq.vPIS = utiltransfomadores.FormataValor(item.vPIS, 2);
                            _PIS.PISAliq = PISAliq;
                            break;

                        case enumCSTPIS.CSTPIS03: // CSTPIS03
                            PISQtde.CST = item.CST_PIS.ToString().PadLeft(2, '0');
                            PISQtde.qBCProd = utiltransfomadores.FormataValor(item.qBCProd_PIS, 4);
                            PISQtde.vAliqProd = utiltransfomadores.FormataValor(item.vAliqProd_PIS, 2);
                            PISQtde.vPIS = utiltransfomadores.FormataValor(item.vPIS, 2);
                            _PIS.PISQtde = PISQtde;
                            break;

                        case enumCSTPIS.CSTPIS04: // CSTPIS04
                        case enumCSTPIS.CSTPIS05:
                        case enumCSTPIS.CSTPIS06:
                        case enumCSTPIS.CSTPIS07:
                        case enumCSTPIS.CSTPIS08:
                        case enumCSTPIS.CSTPIS09:
                            PISNT.CST = item.CST_PIS.ToString().PadLeft(2, '0');
                            _PIS.PISNT = PISNT;
                            break;

                        case enumCSTPIS.CSTPIS49: // CSTPIS49
                        case enumCSTPIS.CSTPIS50:
                        case enumCSTPIS.CSTPIS51:
                        case enumCSTPIS.CSTPIS52:
                        case enumCSTPIS.CSTPIS53:
                        case enumCSTPIS.CSTPIS54:
                        case enumCSTPIS.CSTPIS55:
                        case enumCSTPIS.CSTPIS56:
                        case enumCSTPIS.CSTPIS60:
                        case enumCSTPIS.CSTPIS61:
                        case enumCSTPIS.CSTPIS62:
                        case enumCSTPIS.CSTPIS63:
                        case enumCSTPIS.CSTPIS64:
                        case enumCSTPIS.CSTPIS65:
                        case enumCSTPIS.CSTPIS66:
                        case enumCSTPIS.CSTPIS67:
                        case enumCSTPIS.CSTPIS70:
                        case enumCSTPIS.CSTPIS71:
                        case enumCSTPIS.CSTPIS72:
                        case enumCSTPIS.CSTPIS73:
                        case enumCSTPIS.CSTPIS74:
                        case enumCSTPIS.CSTPIS75:
                        case enumCSTPIS.CSTPIS98:
                        case enumCSTPIS.CSTPIS99:
                            // PISOutr always carries vPIS. It then takes either base and rate (4
                            // decimals from 3.1, 2 below) or, when base or rate is missing, the
                            // quantity base and per-unit rate when qBCProd_PIS is positive.
                            PISOutr.CST = item.CST_PIS.ToString().PadLeft(2, '0');
                            PISOutr.vPIS = utiltransfomadores.FormataValor(item.vPIS, 2); //tem q preencher vPIS


                            if ((item.vBC_PIS != null && item.pPIS != null && utiltransfomadores.GetVersao(versaoSchema) >= 3.1))
                            {
                                PISOutr.vBC = utiltransfomadores.FormataValor(item.vBC_PIS, 2);
                                PISOutr.pPIS = utiltransfomadores.FormataValor(item.pPIS, 4);
                            }

                            else if ((item.vBC_PIS != null && item.pPIS != null && (Convert.ToDouble(versaoSchema) < 3.1)))
                            {
                                PISOutr.vBC = utiltransfomadores.FormataValor(item.vBC_PIS, 2);
                                PISOutr.pPIS = utiltransfomadores.FormataValor(item.pPIS, 2);
                            }

                            else if (item.qBCProd_PIS > 0 && item.qBCProd_PIS != null && item.vAliqProd_PIS != null)
                            {
                                PISOutr.qBCProd = utiltransfomadores.FormataValor(item.qBCProd_PIS, 4);
                                PISOutr.vAliqProd = utiltransfomadores.FormataValor(item.vAliqProd_PIS, 2);
                            }

                            _PIS.PISOutr = PISOutr;
                            break;

                    }

                    // Only the child assigned in the switch is attached to _PIS; the other three
                    // child objects are created but never attached.
                    PIS = utiltransfomadores.SerializarEntidade(typeof(PIS), _PIS);
                }

                XElement COFINS = null;
                // COFINS mirrors the PIS logic above, using the COF fields and the COFINS child
                // groups with the same code lists and precision rules.
                if (!ObjectExtension.IsNullOrEmpty(item.CST_COF))
                {
                    enumCSTCOFINS _eCSTCOFINS = (enumCSTCOFINS)Enum.Parse(typeof(enumCSTCOFINS), item.CST_COF.ToString().PadLeft(2, '0'));

                    COFINS _COFINS = new COFINS(); //Aqui ele vai instanciar o COFINS Também mas é somente o pai -> COFINSAliq, COFINSQtde, COFINSNT, COFINSOutr são os filhotes
                    var COFINSAliq = new COFINSAliq();
                    var COFINSQtde = new COFINSQtde();
                    var COFINSNT = new COFINSNT();
                    var COFINSOutr = new COFINSOutr();

                    switch (_eCSTCOFINS)
                    {
                        case enumCSTCOFINS.CSTCOFINS01: // CSTCOFINS01
                        case enumCSTCOFINS.CSTCOFINS02:
                            COFINSAliq.CST = item.CST_COF.ToString().PadLeft(2, '0');
                            COFINSAliq.vBC = utiltransfomadores.FormataValor(item.vBC_COF, 2);
                            if (utiltransfomadores.GetVersao(versaoSchema) >= 3.1)
                                COFINSAliq.pCOFINS = utiltransfomadores.FormataValor(item.pCOFINS, 4);
                            else
                                COFINSAliq.pCOFINS = utiltransfomadores.FormataValor(item.pCOFINS, 2);
                            COFINSAliq.vCOFINS = utiltransfomadores.FormataValor(item.vCOFINS, 2);
                            _COFINS.COFINSAliq = COFINSAliq;
                            break;

                        case enumCSTCOFINS.CSTCOFINS03: // CSTCOFINS03
                            COFINSQtde.CST = item.CST_COF.ToString().PadLeft(2, '0');
                            COFINSQtde.qBCProd = utiltransfomadores.FormataValor(item.qBCProd_COF, 4);
                            COFINSQtde.vAliqProd = utiltransfomadores.FormataValor(item.vAliqProd_COF, 2);
                            COFINSQtde.vCOFINS = utiltransfomadores.FormataValor(item.vCOFINS, 2);
                            _COFINS.COFINSQtde = COFINSQtde;
                            break;
                        case enumCSTCOFINS.CSTCOFINS04: // CSTCOFINS04
                        case enumCSTCOFINS.CSTCOFINS05:
                        case enumCSTCOFINS.CSTCOFINS06:
                        case enumCSTCOFINS.CSTCOFINS07:
                        case enumCSTCOFINS.CSTCOFINS08:
                        case enumCSTCOFINS.CSTCOFINS09:
                            COFINSNT.CST = item.CST_COF.ToString().PadLeft(2, '0');
                            _COFINS.COFINSNT = COFINSNT;
                            break;

                        case enumCSTCOFINS.CSTCOFINS49: // CSTCOFINS49
                        case enumCSTCOFINS.CSTCOFINS50:
                        case enumCSTCOFINS.CSTCOFINS51:
                        case enumCSTCOFINS.CSTCOFINS52:
                        case enumCSTCOFINS.CSTCOFINS53:
                        case enumCSTCOFINS.CSTCOFINS54:
                        case enumCSTCOFINS.CSTCOFINS55:
                        case enumCSTCOFINS.CSTCOFINS56:
                        case enumCSTCOFINS.CSTCOFINS60:
                        case enumCSTCOFINS.CSTCOFINS61:
                        case enumCSTCOFINS.CSTCOFINS62:
                        case enumCSTCOFINS.CSTCOFINS63:
                        case enumCSTCOFINS.CSTCOFINS64:
                        case enumCSTCOFINS.CSTCOFINS65:
                        case enumCSTCOFINS.CSTCOFINS66:
                        case enumCSTCOFINS.CSTCOFINS67:
                        case enumCSTCOFINS.CSTCOFINS70:
                        case enumCSTCOFINS.CSTCOFINS71:
                        case enumCSTCOFINS.CSTCOFINS72:
                        case enumCSTCOFINS.CSTCOFINS73:
                        case enumCSTCOFINS.CSTCOFINS74:
                        case enumCSTCOFINS.CSTCOFINS75:
                        case enumCSTCOFINS.CSTCOFINS98:
                        case enumCSTCOFINS.CSTCOFINS99:
                            COFINSOutr.CST = item.CST_COF.ToString().PadLeft(2, '0');
                            COFINSOutr.vCOFINS = utiltransfomadores.FormataValor(item.vCOFINS, 2);//tem q preencher vCOFINS

                            if (item.vBC_COF != null && item.pCOFINS != null && utiltransfomadores.GetVersao(versaoSchema) >= 3.1)
                            {
                                COFINSOutr.vBC = utiltransfomadores.FormataValor(item.vBC_COF, 2);
                                COFINSOutr.pCOFINS = utiltransfomadores.FormataValor(item.pCOFINS, 4);
                            }
                            else
                                if (item.vBC_COF != null && item.pCOFINS != null && (Convert.ToDouble(versaoSchema) < 3.1))
                                {
                                    COFINSOutr.vBC = utiltransfomadores.FormataValor(item.vBC_COF, 2);
                                    COFINSOutr.pCOFINS = utiltransfomadores.FormataValor(item.pCOFINS, 2);
                                }
                                else
                                    if (item.qBCProd_COF > 0 && item.qBCProd_COF != null && item.vAliqProd_COF != null)
                                    {
                                        COFINSOutr.qBCProd = utiltransfomadores.FormataValor(item.qBCProd_COF, 4);
                                        COFINSOutr.vAliqProd = utiltransfomadores.FormataValor(item.vAliqProd_COF, 2);
                                    }


                            _COFINS.COFINSOutr = COFINSOutr;
                            break;
                    }

                    // The serialized COFINS replaces the null, so the later check on CST_COF adds
                    // it to imposto.
                    COFINS = utiltransfomadores.SerializarEntidade(typeof(COFINS), _COFINS);
                }

                XElement ICMSUFDest = null;
                // The destination-state ICMS group is built only when idProduto is 1 and vBCUFDest
                // is positive. vBCFCPUFDest is dropped when zero, and every other field is written
                // with 2 decimals.
                if ((dadosPDV.idProduto == 1) && (item.vBCUFDest > 0))
                {
                    ICMSUFDest _ICMSUFDest = new ICMSUFDest()
                    {
                        vBCUFDest = utiltransfomadores.FormataValor(item.vBCUFDest, 2),
                        vBCFCPUFDest = utiltransfomadores.StrToDouble(item.vBCFCPUFDest) == 0 ? null : utiltransfomadores.FormataValor(item.vBCFCPUFDest, 2),
                        pFCPUFDest = utiltransfomadores.FormataValor(item.pFCPUFDest, 2),
                        pICMSUFDest = utiltransfomadores.FormataValor(item.pICMSUFDest, 2),
                        pICMSInter = utiltransfomadores.FormataValor(item.pICMSInter, 2),
                        pICMSInterPart = utiltransfomadores.FormataValor(item.pICMSInterPart, 2),
                        vFCPUFDest = utiltransfomadores.FormataValor(item.vFCPUFDest, 2),
                        vICMSUFDest = utiltransfomadores.FormataValor(item.vICMSUFDest, 2),
                        vICMSUFRemet = utiltransfomadores.FormataValor(item.vICMSUFRemet, 2)
                    };

                    ICMSUFDest = utiltransfomadores.SerializarEntidade(typeof(ICMSUFDest), _ICMSUFDest);
                }

                var _InfAdProd = new InfAdicProd()
                {
                    InfAdProd = item.infAdProd
                };

                // The infAdProd element is always prepared but is added only when the item has
                // infAdProd text.
                var detInfAdProd = new XElement(XmlSefaz.ns + "infAdProd", _InfAdProd.InfAdProd);

                // Children are placed in this fixed order, and XElement skips null content, so any
                // group whose condition fails is simply absent. ICMS is wrapped in an ICMS element
                // around the named group, such as ICMS00, and ISSQN is copied with new XElement.
                // PIS and COFINS stay null when their CST was empty, so an empty-string CST adds
                // nothing either.
                var detalhe = new XElement(XmlSefaz.ns + "det",
                                new XAttribute("nItem", nItemIndice),
                                prod,
                                new XElement(XmlSefaz.ns + "imposto",
                                    (item.vTotTrib > 0 ? new XElement(XmlSefaz.ns + "vTotTrib", utiltransfomadores.FormataValor(item.vTotTrib, 2)) : null),
                                    ((lServico) ? new XElement(XmlSefaz.ns + "ICMS", ICMS) : null),
                                    ((bMonofasico) ? new XElement(ISSQN) : null),
                                    ((dadosPDV.idProduto == 1 && !string.IsNullOrEmpty(item.CST_IPI)) ? IPI : null),
                                    ((item.CST_PIS != null) ? PIS : null),
                                    ((item.CST_COF != null) ? COFINS : null),
                                    ((dadosPDV.idProduto == 1 && item.vBCUFDest > 0) ? ICMSUFDest : null)
                                ),
                                ((_InfAdProd.InfAdProd != null) ? detInfAdProd : null)
                              );
                det.Add(detalhe);
                // nItemIndice counts sorted items from 1, so the nItem attribute is sequential
                // whatever numbers the items carried.
                nItemIndice++;
            }
            return det;
        }

        /// <summary>
        /// SAT version of det. Numbering and sorting work as in det. For each item it builds
        /// prodSAT, an ICMS or ISSQN group with fewer cases, PIS always, COFINS when its CST is
        /// set, and per-item fiscal observations inside prod. PIS and COFINS rates are written as
        /// fractions rather than percentages.
        /// </summary>
        public XElement detSAT(DadosNFCe dadosPDV)
        {
            var det = new XElement(XmlSefaz.ns + "dets");
            var nItemIndice = 1;
            int NItem_Maximo = 0;
            foreach (ItemNFCe i in dadosPDV.ItemNFCeList)
            {
                if (!i.nItem.IsNullOrEmpty())
                {
                    if (i.nItem > NItem_Maximo)
                        NItem_Maximo = i.nItem;
                }
            }

            foreach (ItemNFCe i in dadosPDV.ItemNFCeList)
            {
                if (i.nItem.IsNullOrEmpty())
                {
                    NItem_Maximo++;
                    i.nItem = NItem_Maximo;
                }
            }

            List<ItemNFCe> ListItem = new List<ItemNFCe>();
            foreach (ItemNFCe item in dadosPDV.ItemNFCeList)
            {
                item.nItem_Classifica = item.nItem.ToString("000");
                ListItem.Add(item);
            }

            ListItem.Sort(delegate(ItemNFCe x, ItemNFCe y)
            {
                return String.Compare(x.nItem_Classifica, y.nItem_Classifica);
            });

            foreach (ItemNFCe item in ListItem)
            {
                // lObs is true when the item has fiscal observations or a fuel product code; the
                // unit price then gets 3 decimals instead of 2.
                var lObs = (item.ObsFiscoDetList != null && item.ObsFiscoDetList.Count() > 0) ? true : (!ObjectExtension.IsNullOrEmpty(item.cProdANP) ? true : false);

                var _prod = new prodSAT()
                {
                    cProd = (ObjectExtension.IsNullOrEmpty(item.cProd) ? null : item.cProd.Trim()),
                    cEAN = (ObjectExtension.IsNullOrEmpty(item.cEAN) ? null : item.cEAN.Trim()), // Se for vazio passar vazio senão padLeft(13,0) não deixa passar
                    xProd = (ObjectExtension.IsNullOrEmpty(item.xProd) ? null : item.xProd.Trim()),
                    NCM = item.NCM,
                    CFOP = item.CFOP,
                    uCom = item.uCom,
                    qCom = utiltransfomadores.FormataValor(item.qCom, 4),
                    vUnCom = utiltransfomadores.FormataValor(item.vUnCom, (lObs ? 3 : 2)),
                    vDesc = utiltransfomadores.FormataValor(item.vDesc, 2),
                    vOutro = utiltransfomadores.FormataValor(item.vOutro, 2),
                    indRegra = item.indRegra
                };

                // CEST is written only when iVersao_SAT is 8 or more. That requires infNFe to have
                // run with blnSAT on this instance; otherwise iVersao_SAT is 0 and CEST is
                // omitted.
                if (iVersao_SAT >= 8)
                {
                    _prod.CEST = (ObjectExtension.IsNullOrEmpty(item.CEST) ? null : item.CEST.PadLeft(7, '0'));
                }

                // A zero discount or surcharge becomes null; a non-zero value is formatted a
                // second time with 2 decimals.
                _prod.vDesc = utiltransfomadores.StrToDouble(_prod.vDesc) == 0 ? null : utiltransfomadores.FormataValor(_prod.vDesc, 2);
                _prod.vOutro = utiltransfomadores.StrToDouble(_prod.vOutro) == 0 ? null : utiltransfomadores.FormataValor(_prod.vOutro, 2);

                // prod is serialized now so fiscal observations can be appended to it further
                // down, after the taxes are built.
                XElement prod = utiltransfomadores.SerializarEntidade(typeof(prodSAT), _prod);

                Boolean lServico = ((ObjectExtension.IsNullOrEmpty(item.cListServ) || item.cListServ == "0")
                    && !ObjectExtension.IsNullOrEmpty(item.CST_CSOSN) ? true : false);

                Boolean bMonofasico = (!ObjectExtension.IsNullOrEmpty(item.cListServ) && item.cListServ != "0" ? true : false);

                XElement ICMS = new XElement("ICMS");
                XElement ISSQN = new XElement("ISSQN");

                if (lServico)
                {
                    ICMSSNSAT _ICMSSN = new ICMSSNSAT()
                    {
                        Orig = item.orig,
                        CSOSN = item.CST_CSOSN.ToString().PadLeft(3, '0')
                    };

                    ICMSSAT _ICMS = new ICMSSAT()
                    {
                        Orig = item.orig,
                        CST = item.CST_CSOSN.ToString().PadLeft(2, '0')
                    };

                    var temp1 = (_ICMSSN.CSOSN != "000" ? true : false);

                    enumCST _eCST = enumCST.CSTNull;

                    // Same code selection as det, but without the separate 90 path: CST 90 uses
                    // the generic ICMSSAT entity.
                    if (temp1 && Convert.ToInt32(item.CST_CSOSN) >= 100)
                        _eCST = (enumCST)Enum.Parse(typeof(enumCST), _ICMSSN.CSOSN);
                    else
                        if (!ObjectExtension.IsNullOrEmpty(_ICMS.CST))
                            _eCST = (enumCST)Enum.Parse(typeof(enumCST), _ICMS.CST);

                    switch (_eCST)
                    {
                        // Only CST 00, 20 and 90 carry a rate, taken from pICMS_SAT when present
                        // and from pICMS otherwise, with 2 decimals.
                        case enumCST.CST00:
                        case enumCST.CST20:
                        case enumCST.CST90:
                            _ICMS.pICMS = utiltransfomadores.FormataValor((item.pICMS_SAT == null ? item.pICMS : item.pICMS_SAT), 2);
                            break;

                        case enumCST.CST40:
                        case enumCST.CST41:
                        case enumCST.CST50:
                        case enumCST.CST60:
                            break;

                        // These CSOSN values are rewritten to 102 on the caller's item, which
                        // changes both the element name below and the item data seen afterwards.
                        // _ICMSSN.CSOSN was set earlier and keeps the original code, so CSOSN 500
                        // is emitted as ICMSSN102 containing 500.
                        case enumCST.CSOSN102:
                        case enumCST.CSOSN300:
                        case enumCST.CSOSN400:
                        case enumCST.CSOSN500:
                            item.CST_CSOSN = "102";
                            break;

                        case enumCST.CSOSN900:
                            _ICMSSN.pICMS = utiltransfomadores.FormataValor((item.pICMS_SAT == null ? item.pICMS : item.pICMS_SAT), 2);
                            break;
                    }

                    // Element naming for SAT: CSOSN codes give ICMSSN plus three digits, CST 0,
                    // 00, 20 and 90 all become ICMS00, and CST 40, 41, 50 and 60 all become
                    // ICMS40. The name groups codes while the inner CST keeps the exact value.
                    if (temp1 && Convert.ToInt32(item.CST_CSOSN) >= 100)
                    {
                        ICMS = utiltransfomadores.SerializarEntidade(typeof(ICMSSNSAT), _ICMSSN);
                        ICMS.Name = XmlSefaz.ns + "ICMSSN" + item.CST_CSOSN.ToString().PadLeft(3, '0');
                    }
                    else
                        if (item.CST_CSOSN == "0" || item.CST_CSOSN == "00" || item.CST_CSOSN == "20" || item.CST_CSOSN == "90")
                        {
                            ICMS = utiltransfomadores.SerializarEntidade(typeof(ICMSSAT), _ICMS);
                            ICMS.Name = XmlSefaz.ns + "ICMS00";
                        }
                        else
                            if (item.CST_CSOSN == "40" || item.CST_CSOSN == "41" || item.CST_CSOSN == "50" || item.CST_CSOSN == "60")
                            {
                                ICMS = utiltransfomadores.SerializarEntidade(typeof(ICMSSAT), _ICMS);
                                ICMS.Name = XmlSefaz.ns + "ICMS40";
                            }
                }
                else
                    if (bMonofasico)
                    {
                        // SAT ISSQN: deduction and rate with 2 decimals, with the rate left-padded
                        // with zeros to 6 characters, so a rate text of 5.00 becomes 005.00. Empty
                        // codes become null and cNatOp is padded to 2 digits.
                        ISSQNSAT _ISSQN = new ISSQNSAT()
                        {
                            vDeducISSQN = utiltransfomadores.FormataValor(item.vDeducao_ISSQN, 2),
                            vAliq = utiltransfomadores.FormataValor(item.vAliq_ISSQN, 2).PadLeft(6, '0'),
                            cMunFG = item.cMunFG,
                            cListServ = ((ObjectExtension.IsNullOrEmpty(item.cListServ)) ? null : item.cListServ),
                            cServTribMun = ((ObjectExtension.IsNullOrEmpty(item.cServico_ISSQN)) ? null : item.cServico_ISSQN),
                            cNatOp = ((ObjectExtension.IsNullOrEmpty(item.cNatOp_ISSQN)) ? null : item.cNatOp_ISSQN.PadLeft(2, '0')),
                            indIncFisc = ((ObjectExtension.IsNullOrEmpty(item.indIncentivo_ISSQN)) ? null : item.indIncentivo_ISSQN)
                        };

                        ISSQN = utiltransfomadores.SerializarEntidade(typeof(ISSQNSAT), _ISSQN);
                    }

                //usar os dados de PIS e COFINS de acordo com o tipo 
                XElement PIS = null;
                // The PIS parent is created before the CST check and serialized unconditionally
                // below, so every SAT item has a PIS element, which is empty when CST_PIS is
                // empty.
                PIS _PIS = new PIS(); //Aqui ele vai instanciar o PIS Também mas é somente o pai -> PISAliq, PISQtde, PISNT, PISOutr são os filhotes
                if (!ObjectExtension.IsNullOrEmpty(item.CST_PIS))
                {
                    enumCSTPIS _eCSTPIS = (enumCSTPIS)Enum.Parse(typeof(enumCSTPIS), item.CST_PIS.ToString().PadLeft(2, '0'));

                    var PISAliq = new PISAliq();
                    var PISQtde = new PISQtde();
                    var PISNT = new PISNT();
                    var PISSN = new PISSN();
                    var PISOutr = new PISOutr();
                    switch (_eCSTPIS)
                    {
                        case enumCSTPIS.CSTPIS01: // CSTPIS01
                        case enumCSTPIS.CSTPIS02:
                        case enumCSTPIS.CSTPIS05:
                            PISAliq.CST = item.CST_PIS.ToString().PadLeft(2, '0');
                            PISAliq.vBC = utiltransfomadores.FormataValor(item.vBC_PIS, 2);
                            // The percentage is divided by 100, written with 4 decimals and padded
                            // to 6 characters, so a pPIS of 1.65 becomes 0.0165. A null pPIS
                            // leaves the rate null.
                            PISAliq.pPIS = item.pPIS != null ? utiltransfomadores.FormataValor(((item.pPIS) / 100), 4).PadLeft(6, '0') : null;
                            _PIS.PISAliq = PISAliq;
                            break;

                        case enumCSTPIS.CSTPIS03: // CSTPIS03
                            PISQtde.CST = item.CST_PIS.ToString().PadLeft(2, '0');
                            PISQtde.qBCProd = utiltransfomadores.FormataValor(item.qBCProd_PIS, 4);
                            PISQtde.vAliqProd = utiltransfomadores.FormataValor(item.vAliqProd_PIS, 4);
                            _PIS.PISQtde = PISQtde;
                            break;

                        case enumCSTPIS.CSTPIS04: // CSTPIS04
                        case enumCSTPIS.CSTPIS06:
                        case enumCSTPIS.CSTPIS07:
                        case enumCSTPIS.CSTPIS08:
                        case enumCSTPIS.CSTPIS09:
                            PISNT.CST = item.CST_PIS.ToString().PadLeft(2, '0');
                            _PIS.PISNT = PISNT;
                            break;

                        // In SAT, CST 49 has its own PISSN group, and CST 05 joins the rate-based
                        // group instead of the non-taxed one.
                        case enumCSTPIS.CSTPIS49:  // CSTPIS49
                            PISSN.CST = item.CST_PIS.ToString().PadLeft(2, '0');
                            _PIS.PISSN = PISSN;
                            break;

                        // CST 99 fills base, rate, quantity base and per-unit rate together,
                        // whereas the COFINS 99 branch below chooses one pair.
                        case enumCSTPIS.CSTPIS99: // CSTPIS99
                            PISOutr.CST = item.CST_PIS.ToString().PadLeft(2, '0');
                            PISOutr.vBC = utiltransfomadores.FormataValor(item.vBC_PIS, 2);
                            PISOutr.pPIS = item.pPIS != null ? utiltransfomadores.FormataValor(((item.pPIS) / 100), 4).PadLeft(6, '0') : null;
                            PISOutr.qBCProd = utiltransfomadores.FormataValor(item.qBCProd_PIS, 4);
                            PISOutr.vAliqProd = utiltransfomadores.FormataValor(item.vAliqProd_PIS, 4);
                            _PIS.PISOutr = PISOutr;
                            break;
                    }
                }

                // Serialized even with no child attached, so the element is present whenever the
                // item is.
                PIS = utiltransfomadores.SerializarEntidade(typeof(PIS), _PIS);

                // bCOFINS records whether CST_COF was set; unlike PIS, COFINS is added to the item
                // only in that case.
                Boolean bCOFINS = false;
                XElement COFINS = null;
                COFINS _COFINS = new COFINS(); //Aqui ele vai instanciar o COFINS Também mas é somente o pai -> COFINSAliq, COFINSQtde, COFINSNT, COFINSOutr são os filhotes
                if (!ObjectExtension.IsNullOrEmpty(item.CST_COF))
                {
                    bCOFINS = true;

                    enumCSTCOFINS _eCSTCOFINS = (enumCSTCOFINS)Enum.Parse(typeof(enumCSTCOFINS), item.CST_COF.ToString().PadLeft(2, '0'));

                    var COFINSAliq = new COFINSAliq();
                    var COFINSQtde = new COFINSQtde();
                    var COFINSNT = new COFINSNT();
                    var COFINSSN = new COFINSSN();
                    var COFINSOutr = new COFINSOutr();

                    switch (_eCSTCOFINS)
                    {
                        case enumCSTCOFINS.CSTCOFINS01: // CSTCOFINS01
                        case enumCSTCOFINS.CSTCOFINS02:
                        case enumCSTCOFINS.CSTCOFINS05:
                            COFINSAliq.CST = item.CST_COF.ToString().PadLeft(2, '0');
                            COFINSAliq.vBC = utiltransfomadores.FormataValor(item.vBC_COF, 2);
                            COFINSAliq.pCOFINS = item.pCOFINS != null ? utiltransfomadores.FormataValor(((item.pCOFINS) / 100), 4).PadLeft(6, '0') : null;
                            _COFINS.COFINSAliq = COFINSAliq;
                            break;

                        case enumCSTCOFINS.CSTCOFINS03: // CSTCOFINS03
                            COFINSQtde.CST = item.CST_COF.ToString().PadLeft(2, '0');
                            COFINSQtde.qBCProd = utiltransfomadores.FormataValor(item.qBCProd_COF, 4);
                            COFINSQtde.vAliqProd = utiltransfomadores.FormataValor(item.vAliqProd_COF, 4);
                            _COFINS.COFINSQtde = COFINSQtde;
                            break;

                        case enumCSTCOFINS.CSTCOFINS04: // CSTCOFINS04
                        case enumCSTCOFINS.CSTCOFINS06:
                        case enumCSTCOFINS.CSTCOFINS07:
                        case enumCSTCOFINS.CSTCOFINS08:
                        case enumCSTCOFINS.CSTCOFINS09:
                            COFINSNT.CST = item.CST_COF.ToString().PadLeft(2, '0');
                            _COFINS.COFINSNT = COFINSNT;
                            break;

                        case enumCSTCOFINS.CSTCOFINS49: // CSTCOFINS49
                            COFINSSN.CST = item.CST_COF.ToString().PadLeft(2, '0');
                            _COFINS.COFINSSN = COFINSSN;
                            break;

                        case enumCSTCOFINS.CSTCOFINS99: // CSTCOFINS99
                            COFINSOutr.CST = item.CST_COF.ToString().PadLeft(2, '0');
                            // Base and rate when both exist; otherwise quantity base and per-unit
                            // rate when the quantity is positive. The rate is converted to a
                            // fraction, as in the Aliq group.
                            if (item.vBC_COF != null && item.pCOFINS != null)
                            {
                                COFINSOutr.vBC = utiltransfomadores.FormataValor(item.vBC_COF, 2);
                                COFINSOutr.pCOFINS = utiltransfomadores.FormataValor(((item.pCOFINS) / 100), 4).PadLeft(6, '0');
                            }
                            else if (item.qBCProd_COF > 0 && item.qBCProd_COF != null && item.vAliqProd_COF != null)
                            {
                                COFINSOutr.qBCProd = utiltransfomadores.FormataValor(item.qBCProd_COF, 4);
                                COFINSOutr.vAliqProd = utiltransfomadores.FormataValor(item.vAliqProd_COF, 4);
                            }
                            _COFINS.COFINSOutr = COFINSOutr;
                            break;
                    }
                }

                // COFINS is serialized for every item, but bCOFINS decides below whether the
                // element is used.
                COFINS = utiltransfomadores.SerializarEntidade(typeof(COFINS), _COFINS);

                var _InfAdProd = new InfAdicProd()
                {
                    InfAdProd = item.infAdProd
                };

                var detInfAdProd = new XElement(XmlSefaz.ns + "infAdProd", _InfAdProd.InfAdProd);

                // Each fiscal observation is appended inside prod as obsFiscoDet, with xCampoDet
                // as an attribute and xTextoDet as a child; no limit on their number is applied
                // here.
                if (item.ObsFiscoDetList != null)
                {
                    foreach (var obs in item.ObsFiscoDetList)
                    {
                        var detObsFiscoDet = new XElement(XmlSefaz.ns + "obsFiscoDet",
                                                new XAttribute("xCampoDet", obs.xCampoDet),
                                                new XElement(XmlSefaz.ns + "xTextoDet", obs.xTextoDet)
                                             );

                        prod.Add(detObsFiscoDet);
                    }
                }

                // vTotTrib is written under the SAT name vItem12741 when positive. ICMS and ISSQN
                // are mutually exclusive, chosen by the same flags as in det.
                var detalhe = new XElement(XmlSefaz.ns + "det",
                                new XAttribute("nItem", nItemIndice),
                                prod,
                                new XElement(XmlSefaz.ns + "imposto",
                                    (item.vTotTrib > 0 ? new XElement(XmlSefaz.ns + "vItem12741", utiltransfomadores.FormataValor(item.vTotTrib, 2)) : null),
                                    ((lServico) ? new XElement(XmlSefaz.ns + "ICMS", ICMS) : (bMonofasico) ? new XElement(ISSQN) : null ),
                                    PIS,
                                    ((bCOFINS) ? COFINS : null)
                                ),
                                ((_InfAdProd.InfAdProd != null) ? detInfAdProd : null)
                            );

                det.Add(detalhe);
                nItemIndice++;
            }

            return det;
        }

        /// <summary>
        /// Builds the total group. lServico is true when any item lacks a service code, and
        /// lAdvalorem when any item has vBC_ISSQN. ICMSTot is always built, but its vBC and vICMS
        /// are forced to zero when every item is a service. The returned total holds ICMSTot and
        /// ISSQNTot when lAdvalorem holds, ICMSTot alone when only lServico holds, and nothing when
        /// neither does.
        /// </summary>
        public XElement total(DadosNFCe dadosPDV, string versaoSchema)
        {
            Boolean lServico = false;
            Boolean lAdvalorem = false;

            // Select(i => i).ToList() copies the list, so the loop below works on a snapshot.
            List<ItemNFCe> ListItem = dadosPDV.ItemNFCeList.Select(i => i).ToList();
            foreach (ItemNFCe item in ListItem)
            {
                // Both flags can only turn on, so one qualifying item is enough for each. An empty
                // list leaves both false and the method returns an empty total element.
                if (item.vBC_ISSQN != null) lAdvalorem = true;
                if (String.IsNullOrEmpty(item.cListServ) || item.cListServ == "0") lServico = true;
            }

            #region node1

            // Totals are taken from the document-level fields of dadosPDV, not summed from items.
            // Freight and insurance default to 0.00 when empty, vII is always zero, and the IPI
            // and destination-state values are written only when idProduto is 1 and the value is
            // positive.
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

            // This assignment writes vTotTrib whenever it is positive, replacing the null the
            // initializer sets when idProduto is not 1.
            if (dadosPDV.vTotTrib > 0)
                _ICMSTot.vTotTrib = utiltransfomadores.FormataValor(dadosPDV.vTotTrib, 2);

            // Layout 4 adds the FCP totals and vIPIDevol, always formatted, zero included.
            if (utiltransfomadores.GetVersao(versaoSchema) >= 4)
            {
                _ICMSTot.vFCP = utiltransfomadores.FormataValor(dadosPDV.vFCP, 2);
                _ICMSTot.vFCPST = utiltransfomadores.FormataValor(dadosPDV.vFCPST, 2);
                _ICMSTot.vFCPSTRet = utiltransfomadores.FormataValor(dadosPDV.vFCPSTRet, 2);
                _ICMSTot.vIPIDevol = utiltransfomadores.FormataValor(dadosPDV.vIPIDevol, 2);
            }

            // ICMSTot is serialized now but placed in total only by the selection at the end of
            // the method.
            var _total = utiltransfomadores.SerializarEntidade(typeof(ICMSTot), _ICMSTot);

            #endregion

            #region node2

            // ISSQNTot: vServ is always written and the other values are null when zero. From 3.1
            // it adds competence date, deductions, discounts, retention and regime, each null when
            // it converts to zero.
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
                _ISSQNTot.cRegTrib = (utiltransfomadores.StrToDouble(dadosPDV.cRegTrib) == 0) ? null : dadosPDV.cRegTrib;
            }

            var _totalISSQN = utiltransfomadores.SerializarEntidade(typeof(ISSQNTot), _ISSQNTot);

            #endregion

            #region node3

            // Starts as an empty total; when neither flag is set it is returned as is.
            XElement totalISSQN = new XElement(XmlSefaz.ns + "total");

            if (lAdvalorem == true)
                totalISSQN = new XElement(XmlSefaz.ns + "total", _total, _totalISSQN);
            else
                if (lServico == true && lAdvalorem == false)
                    totalISSQN = new XElement(XmlSefaz.ns + "total",_total);

            #endregion

            return totalISSQN;
        }
        /// <summary>
        /// SAT total. It holds a DescAcrEntr group with discount and surcharge on the subtotal,
        /// present only when one of them is positive, and vCFeLei12741 when vTotTrib is positive.
        /// Discount prefers vDescSubtot over vDesc, and surcharge prefers vAcresSubtot over vOutro.
        /// Example: vDescSubtot null and vDesc 3 write vDescSubtot 3.00.
        /// </summary>
        public XElement totalSAT(DadosNFCe dadosPDV)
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

            // DescAcrEntr is always serialized, but lTEntr decides whether it is placed in total.
            XElement _DescAcrEntrRetorno = utiltransfomadores.SerializarEntidade(typeof(DescAcrEntr), _DescAcrEntr);

            XElement totalISSQN = new XElement(XmlSefaz.ns + "total",
                                                        (lTEntr ? _DescAcrEntrRetorno : null),
                                                           (dadosPDV.vTotTrib > 0 ? new XElement(XmlSefaz.ns + "vCFeLei12741", utiltransfomadores.FormataValor(dadosPDV.vTotTrib, 2)) : null));
            return totalISSQN;
        }

        /// <summary>
        /// Builds the transport group, with modFrete defaulting to 9 when empty. The carrier block
        /// is built only when a carrier CNPJ or CPF is given. For idProduto 1, the same condition
        /// also governs vagao, balsa, retention, vehicle, trailers and volumes, so without a
        /// carrier none of them are written.
        /// </summary>
        public XElement transp(DadosNFCe dadosPDV)
        {
            var _transp = new transp();
            _transp.modFrete = (ObjectExtension.IsNullOrEmpty(dadosPDV.modFrete) ? (string)"9" : dadosPDV.modFrete.ToString());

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

                // The extra transport data below applies only when idProduto is 1; other products
                // get at most the carrier block.
                if (dadosPDV.idProduto == 1)
                {
                    _transp.vagao = ((!String.IsNullOrEmpty(dadosPDV.vagao_Transporta)) ? dadosPDV.vagao_Transporta : null);
                    _transp.balsa = ((!String.IsNullOrEmpty(dadosPDV.balsa_Transporta)) ? dadosPDV.balsa_Transporta : null);

                    if (dadosPDV.dadosRetTransp != null)
                    {
                        // Retention values use 2 decimals except the rate, which uses 4; CFOP and
                        // cMunFG are copied as given.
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
                        // Trailers are converted one to one, with an empty RNTC turned into null.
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

                    // Volumes: empty text fields become null, net and gross weights are written
                    // with 3 decimals unless zero, and the seals list is attached only when it has
                    // entries.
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

            // Serialized even when only modFrete is set, so transp is always present in the
            // result.
            var transp = utiltransfomadores.SerializarEntidade(typeof(transp), _transp);

            return transp;
        }


        /// <summary>
        /// Builds cobr with the invoice (fat) when dadosFat is present, plus one dup per
        /// installment. Zero values in fat and empty texts become null, while vDup is always
        /// formatted.
        /// </summary>
        public XElement cobrFatDup(DadosNFCe dadosPDV)
        {
            var _cobr = new cobr();

            if(dadosPDV.dadosFat != null)
            {
                _cobr.fat = new fat()
                {
                    nFat = (!String.IsNullOrEmpty(dadosPDV.dadosFat.nFat) ? dadosPDV.dadosFat.nFat : null),
                    vOrig = (dadosPDV.dadosFat.vOrig != 0 ? utiltransfomadores.FormataValor(dadosPDV.dadosFat.vOrig, 2) : null),
                    vDesc = ((dadosPDV.dadosFat.vDesc != 0) ? utiltransfomadores.FormataValor(dadosPDV.dadosFat.vDesc, 2) : null),
                    vLiq = (dadosPDV.dadosFat.vLiq != 0 ? utiltransfomadores.FormataValor(dadosPDV.dadosFat.vLiq, 2) : null)
                };
            }

            // The dup list is attached only when the input list is non-null and non-empty.
            if (dadosPDV.dupList != null && dadosPDV.dupList.Any())
            {
                var dup = new List<Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz.dup>();

                foreach(Beltaro.MID6600.BO.DadosPdvDS.dup d in dadosPDV.dupList)
                {
                    dup.Add(new Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz.dup()
                    {
                        nDup = (!String.IsNullOrEmpty(d.nDup) ? d.nDup : null),
                        dVenc = (!String.IsNullOrEmpty(d.dVenc) ? d.dVenc : null),
                        vDup = utiltransfomadores.FormataValor(d.vDup, 2)
                    });
                }

                if (dup.Any())
                    _cobr.dup = dup;
            }

            var cobrFatDup = utiltransfomadores.SerializarEntidade(typeof(cobr), _cobr);
            return cobrFatDup;
        }

        /// <summary>
        /// Builds the payment part inside a cobr container. From layout 4, all payments become
        /// detPag entries in a single pag400. Below 4, each payment becomes its own pag element.
        /// Card data uses tBand padded to two digits, or null when 0 or less.
        /// </summary>
        public XElement cobr(DadosNFCe dadosPDV)
        {
            var cobr = new XElement(XmlSefaz.ns + "cobr");
            if (utiltransfomadores.GetVersao(dadosPDV.versao) >= 4.0)
            {
                var detPagList = new List<Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz.detPag>();
                String _troco = null;
                foreach (PagNFCe p in dadosPDV.PagNFCeList)
                {
                    var detPag = new detPag();
                    detPag.tPag = p.tPag.ToString().PadLeft(2, '0');
                    detPag.vPag = utiltransfomadores.FormataValor(p.vPag, 2);
                    // _troco is recomputed for each payment, so after the loop it reflects only
                    // the last payment. pag400.vTroco is then replaced below by the document-level
                    // value.
                    _troco = (p.vTroco.HasValue ? (utiltransfomadores.StrToDouble(p.vTroco.Value) == 0 ? null : utiltransfomadores.FormataValor(p.vTroco.Value, 2)) : null);

                    var cardList = new List<Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz.card>();
                    foreach (CardNFCe c in p.CardNFCeList)
                    {
                        cardList.Add(new card()
                        {
                            CNPJ = c.CNPJ,
                            tBand = c.tBand > 0 ? c.tBand.ToString().PadLeft(2, '0') : null,
                            cAut = c.cAut,
                            tpIntegra = c.tpIntegra
                        });
                    }

                    // Cards are attached only when the payment has at least one; otherwise
                    // detPag.card stays unset.
                    if (cardList.Any() && cardList.Count >= 1)
                        detPag.card = cardList;

                    detPagList.Add(detPag);
                }

                // With no payments, pag400 is not built and the cobr container is returned empty.
                if (detPagList.Any() && detPagList.Count >= 1)
                {
                    var pag400 = new Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz.pag400()
                    {
                        detPag = detPagList,
                        vTroco = _troco
                    };

                    // The document-level vTroco decides the final change value: a positive value
                    // is written with 2 decimals, and anything else clears it.
                    if (dadosPDV.vTroco != null && dadosPDV.vTroco.Value > 0)
                        pag400.vTroco = utiltransfomadores.FormataValor(dadosPDV.vTroco.Value, 2);
                    else
                        pag400.vTroco = null;

                    var pagList = utiltransfomadores.SerializarEntidade(typeof(pag400), pag400);

                    cobr.Add(pagList);
                }
            }
            else
            {
                // Older layouts: one pag per payment with at most one card, because the loop
                // breaks after the first card.
                foreach (PagNFCe p in dadosPDV.PagNFCeList)
                {
                    var pag = new pag()
                    {
                        tPag = p.tPag.ToString().PadLeft(2, '0'),
                        vPag = utiltransfomadores.FormataValor(p.vPag, 2),
                    };

                    var pagList = utiltransfomadores.SerializarEntidade(typeof(pag), pag);

                    foreach (CardNFCe c in p.CardNFCeList)
                    {
                        var _card = new card()
                        {
                            CNPJ = c.CNPJ,
                            tBand = c.tBand > 0 ? c.tBand.ToString().PadLeft(2, '0') : null,
                            cAut = c.cAut,
                            tpIntegra = c.tpIntegra
                        };

                        var cardList = utiltransfomadores.SerializarEntidade(typeof(card), _card);
                        pagList.Add(cardList);
                        break;
                    }

                    cobr.Add(pagList);
                }
            }

            return cobr;
        }

        /// <summary>
        /// SAT payments: one MP per payment, with the code padded to two digits, the value with 2
        /// decimals and an optional card administrator code padded to three.
        /// </summary>
        public XElement pgto(DadosNFCe dadosPDV)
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
        /// Builds infAdic. infCpl is always added, as an empty element when its text is null. For
        /// non-SAT documents, infAdFisco is added when present, followed by obsCont, obsFisco and
        /// procRef entries capped at 10, 10 and 100. The counter is incremented before the check,
        /// so the 11th observation stops its loop.
        /// </summary>
        public XElement infAdic(DadosNFCe dadosPDV, Boolean bSat)
        {
            var infAdic = new XElement(XmlSefaz.ns + "infAdic");

            if (!bSat) {
                if (!ObjectExtension.IsNullOrEmpty(dadosPDV.infAdFisco))
                    infAdic.Add(new XElement(XmlSefaz.ns + "infAdFisco", dadosPDV.infAdFisco));
            }

            infAdic.Add(new XElement(XmlSefaz.ns + "infCpl", dadosPDV.infCpl));

            if (!bSat) {
                var totalOccurs = 0;

                // For non-SAT documents, obsContList must not be null; the same holds for
                // obsFiscoList and procRefList below.
                foreach (Beltaro.MID6600.BO.DadosPdvDS.obsCont obs in dadosPDV.obsContList)
                {
                    totalOccurs++;
                    if (totalOccurs > 10)
                        break;

                    var obsContList = new XElement(XmlSefaz.ns + "obsCont",
                                                        new XAttribute("xCampo", obs.xCampo),
                                                        new XElement(XmlSefaz.ns + "xTexto", obs.xTexto)
                                      );
                    infAdic.Add(obsContList);
                }

                // The counter is reset so each list gets its own cap.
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
                    if (totalOccurs > 100)
                        break;

                    var _procRef = new Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz.procRef()
                    {
                        nProc = proc.nProc,
                        indProc = proc.indProc
                    };

                    // Each process reference is serialized as its own element and added directly
                    // under infAdic, after the observations.
                    var procRefList = utiltransfomadores.SerializarEntidade(typeof(Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz.procRef), _procRef);
                    infAdic.Add(procRefList);
                }
            }

            return infAdic;
        }

        /// <summary>
        /// Builds infInut for voiding a range of numbers. mod defaults to 65 when modelo is 0, and
        /// xJust is trimmed and cut to 255 characters; a null xJust throws.
        /// </summary>
        public XElement infInut(DadosInutilizacao dadosInutilizacaoNFCe, MidCadastro dadosEmissor, string tpAmb, int modelo = 0)
        {
            var _infInut = new infInut()
            {
                tpAmb = Convert.ToInt16(tpAmb),
                xServ = "INUTILIZAR",
                cUF = Util.UF[dadosEmissor.Uf],
                ano = dadosInutilizacaoNFCe.ano,
                CNPJ = dadosInutilizacaoNFCe.CNPJ,
                mod = (modelo == 0 ? Convert.ToInt32(65) : modelo),
                serie = dadosInutilizacaoNFCe.serie,
                nNFIni = dadosInutilizacaoNFCe.nNFIni,
                nNFFin = dadosInutilizacaoNFCe.nNFFin,
                xJust = (dadosInutilizacaoNFCe.xJust.Trim().Length > 255 ? dadosInutilizacaoNFCe.xJust.Trim().Substring(0, 255) : dadosInutilizacaoNFCe.xJust.Trim())
            };

            XElement infInut = utiltransfomadores.SerializarEntidade(typeof(infInut), _infInut);

            // The Id concatenates ID, the state code, the two-digit year, CNPJ, model, series
            // padded to 3, and start and end numbers padded to 9. Example: state 35, ano 5, series
            // 1, range 10 to 12 and model 65 give ID3505, then the CNPJ, then
            // 65001000000010000000012.
            string Id = "ID" + Util.UF[dadosEmissor.Uf].ToString() + dadosInutilizacaoNFCe.ano.ToString().PadLeft(2, '0') + dadosInutilizacaoNFCe.CNPJ + (modelo == 0 ? 65 : modelo) +
                        dadosInutilizacaoNFCe.serie.ToString().PadLeft(3, '0') + dadosInutilizacaoNFCe.nNFIni.ToString().PadLeft(9, '0') + dadosInutilizacaoNFCe.nNFFin.ToString().PadLeft(9, '0');

            // The Id is added after serialization, so it appears as an attribute of the serialized
            // element rather than as an entity field.
            infInut.Add(new XAttribute("Id", Id));
            return infInut;
        }

        /// <summary>
        /// Builds infEvento for a document event. Header fields come from the event data and the
        /// issuer. The Id is added after serialization, then a detail element matching tpEvento is
        /// appended, each with a versao attribute. Handled types are cancellation, correction
        /// letter, four recipient manifestations and EPEC; any other tpEvento returns the header
        /// alone.
        /// </summary>
        public XElement infEvento(DadosEvento dadosEventoNFCe, MidCadastro dadosEmissor, string versaoSchema, string tpAmb, string nProt, int seqEvento, string verAplic = "", string dhEmi = "", string ufEventoEPEC = "", detEventoDestEpec detEventoDest = null, detEventoEpecAdicionais detEventoEpecAdicionais = null)
        {
            var _infEvento = new Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz.infEvento()
            {
                chNFe = dadosEventoNFCe.chNFe,
                CNPJ = dadosEmissor.CnpjCpf,
                cOrgao = Util.UF[dadosEmissor.Uf],
                tpAmb = Convert.ToInt16(tpAmb),
                dhEvento = dadosEventoNFCe.dhEvento,
                tpEvento = dadosEventoNFCe.tpEvento,
                nSeqEvento = seqEvento,
                verEvento = versaoSchema
            };

            // For EPEC sent with ufEventoEPEC AN, cOrgao is replaced by the code Util.UF gives for
            // AN. ufEventoEPEC must not be null, or Equals throws.
            if (ufEventoEPEC.Equals("AN") && dadosEventoNFCe.tpEvento == 110140) //EPEC envio para AN se destinatário é nulo ou se destinatário for do exterior
                _infEvento.cOrgao = Util.UF[ufEventoEPEC];

            var infEvento = utiltransfomadores.SerializarEntidade(typeof(Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz.infEvento), _infEvento);

            // The Id is ID, tpEvento, the access key and the sequence padded to 2, so sequence 1
            // ends the Id with 01.
            String Id = "ID" + dadosEventoNFCe.tpEvento.ToString() + dadosEventoNFCe.chNFe + seqEvento.ToString().PadLeft(2, '0');
            infEvento.Add(new XAttribute("Id", Id));

            // Cancellation: the protocol number plus the justification, trimmed and cut to 255
            // characters; a null xJust throws.
            if (dadosEventoNFCe.tpEvento == 110111)
            {
                var _detEventoCancelamento = new detEventoCancelamento()
                {
                    descEvento = "Cancelamento",
                    nProt = nProt,
                    xJust = (dadosEventoNFCe.xJust.Trim().Length > 255 ? dadosEventoNFCe.xJust.Trim().Substring(0, 255) : dadosEventoNFCe.xJust.Trim())
                };

                var evCancelamento = utiltransfomadores.SerializarEntidade(typeof(detEventoCancelamento), _detEventoCancelamento);
                evCancelamento.Add(new XAttribute("versao", versaoSchema));
                infEvento.Add(evCancelamento);
            }

            // Correction letter. Null texts are replaced by empty strings on the caller's object.
            // A non-blank justification is used as the correction in preference to xCorrecao.
            // xCondUso is fixed text.
            if (dadosEventoNFCe.tpEvento == 110110)
            {
                if (String.IsNullOrEmpty(dadosEventoNFCe.xJust))
                    dadosEventoNFCe.xJust = "";

                if (String.IsNullOrEmpty(dadosEventoNFCe.xCorrecao))
                    dadosEventoNFCe.xCorrecao = "";

                var _detEventoCartaCorrecao = new detEventoCartaCorrecao()
                {
                    descEvento = "Carta de Correção",
                    xCorrecao = String.IsNullOrEmpty(dadosEventoNFCe.xJust.Trim()) ? dadosEventoNFCe.xCorrecao.Trim() : dadosEventoNFCe.xJust.Trim(),
                    xCondUso = "A Carta de Correção é disciplinada pelo § 1º-A do art. 7º do Convênio S/N, de 15 de dezembro de 1970 e pode ser utilizada para regularização de erro ocorrido na emissão de documento fiscal, desde que o erro não esteja relacionado com: I - as variáveis que determinam o valor do imposto tais como: base de cálculo, alíquota, diferença de preço, quantidade, valor da operação ou da prestação; II - a correção de dados cadastrais que implique mudança do remetente ou do destinatário; III - a data de emissão ou de saída."
                };

                var evCartaCorrecao = utiltransfomadores.SerializarEntidade(typeof(detEventoCartaCorrecao), _detEventoCartaCorrecao);
                evCartaCorrecao.Add(new XAttribute("versao", versaoSchema));
                infEvento.Add(evCartaCorrecao);
            }

            // The three manifestation types at 210200, 210210 and 210220 differ only in
            // descEvento.
            if (dadosEventoNFCe.tpEvento == 210200)
            {
                var _detEventoManifesta = new detEventoManifesta()
                {
                    descEvento = "Confirmacao da Operacao",
                };

                var evManifesta = utiltransfomadores.SerializarEntidade(typeof(detEventoManifesta), _detEventoManifesta);
                evManifesta.Add(new XAttribute("versao", versaoSchema));
                infEvento.Add(evManifesta);
            }

            if (dadosEventoNFCe.tpEvento == 210210)
            {
                var _detEventoManifesta = new detEventoManifesta()
                {
                    descEvento = "Ciencia da Operacao",
                };

                var evManifesta = utiltransfomadores.SerializarEntidade(typeof(detEventoManifesta), _detEventoManifesta);
                evManifesta.Add(new XAttribute("versao", versaoSchema));
                infEvento.Add(evManifesta);
            }

            if (dadosEventoNFCe.tpEvento == 210220)
            {
                var _detEventoManifesta = new detEventoManifesta()
                {
                    descEvento = "Desconhecimento da Operacao",
                };

                var evManifesta = utiltransfomadores.SerializarEntidade(typeof(detEventoManifesta), _detEventoManifesta);
                evManifesta.Add(new XAttribute("versao", versaoSchema));
                infEvento.Add(evManifesta);
            }

            // The operation-not-performed manifestation also carries a justification, trimmed and
            // cut to 255 characters.
            if (dadosEventoNFCe.tpEvento == 210240)
            {
                var _detEventoManifesta = new detEventoManifestaNaoRelizada()
                {
                    descEvento = "Operacao nao Realizada",
                    xJust = (dadosEventoNFCe.xJust.Trim().Length > 255 ? dadosEventoNFCe.xJust.Trim().Substring(0, 255) : dadosEventoNFCe.xJust.Trim())
                };

                var evManifesta = utiltransfomadores.SerializarEntidade(typeof(detEventoManifestaNaoRelizada), _detEventoManifesta);
                evManifesta.Add(new XAttribute("versao", versaoSchema));
                infEvento.Add(evManifesta);
            }

            // EPEC: author fields come from the issuer, and tpNF defaults to 1, taking
            // detEventoEpecAdicionais.tpNf when that object is given.
            if (dadosEventoNFCe.tpEvento == 110140)
            {
                var _detEventoEPEC = new detEventoEpec()
                {
                    descEvento = "EPEC",
                    cOrgaoAutor = Util.UF[dadosEmissor.Uf].ToString(),
                    tpAutor = "1",
                    verAplic = verAplic, 
                    tpNF = "1",
                    IE = dadosEmissor.InscrEstadual,
                    dhEmi = dhEmi
                };

                if (detEventoEpecAdicionais != null)
                    _detEventoEPEC.tpNF = detEventoEpecAdicionais.tpNf;

                // When sent to AN, vNF, vICMS and vST move from the additional data into the
                // recipient block and are cleared on the additional data, so the EPEC root's vNF
                // and vICMS become null. Both detEventoDest and detEventoEpecAdicionais must be
                // non-null here, or the assignments throw.
                if (ufEventoEPEC.Equals("AN")) //EPEC envio para AN se destinatário é nulo ou se destinatário for do exterior
                {
                    detEventoDest.vNF = detEventoEpecAdicionais.vNF;
                    detEventoDest.vICMS = detEventoEpecAdicionais.vICMS;
                    detEventoDest.vST = String.IsNullOrEmpty(detEventoEpecAdicionais.vST) ? null : detEventoEpecAdicionais.vST;
                    detEventoEpecAdicionais.vNF = null;
                    detEventoEpecAdicionais.vICMS = null;
                }

                if (detEventoDest != null)
                    _detEventoEPEC.dest = detEventoDest;

                // Outside the AN case these copy the additional values to the EPEC root; in the AN
                // case they copy the nulls set just above.
                if (detEventoEpecAdicionais != null)
                {
                    _detEventoEPEC.vNF = detEventoEpecAdicionais.vNF;
                    _detEventoEPEC.vICMS = detEventoEpecAdicionais.vICMS;
                }

                var evEPEC = utiltransfomadores.SerializarEntidade(typeof(detEventoEpec), _detEventoEPEC);

                evEPEC.Add(new XAttribute("versao", versaoSchema));
                infEvento.Add(evEPEC);
            }

            return infEvento;
        }

        /// <summary>
        /// SAT cancellation root: infCFe with chCanc set to CFe plus the key.
        /// </summary>
        public XElement infSAT_Cancelamento(string chave)
        {
            var infEvento = new XElement(XmlSefaz.ns + "infCFe");
            infEvento.Add(new XAttribute("chCanc", "CFe" + chave));
            return infEvento;
        }


        /// <summary>
        /// SAT cancellation ide uses the static signAC text and pads the CNPJ to 14 characters;
        /// numeroCaixa is used as given, without padding.
        /// </summary>
        public XElement ideSAT_Cancelamento(string CNPJ_Software_House, string numeroCaixa)
        {
            var _ideSAT = new ideSAT();
            _ideSAT.CNPJ = CNPJ_Software_House.PadLeft(14, '0');
            _ideSAT.signAC = signAC;
            _ideSAT.numeroCaixa = numeroCaixa;

            var ideSAT = utiltransfomadores.SerializarEntidade(typeof(ideSAT), _ideSAT);
            return ideSAT;
        }

        /// <summary>
        /// Serializes an emitSAT with no fields set.
        /// </summary>
        public XElement emitSAT_Cancelamento()
        {
            var _emitSAT = new emitSAT();

            var emitSAT = utiltransfomadores.SerializarEntidade(typeof(emitSAT), _emitSAT);
            return emitSAT;
        }
        /// <summary>
        /// Chooses CNPJ for identifiers longer than 11 characters and CPF otherwise, so 14 digits
        /// give CNPJ and 11 give CPF; an empty value leaves both null.
        /// </summary>
        public XElement destSAT_Cancelamento(string CNPJDest)
        {
            var _destSAT = new destSAT();

            _destSAT.CNPJ = null;
            _destSAT.CPF = null;


            if (!ObjectExtension.IsNullOrEmpty(CNPJDest))
            {
                if (CNPJDest.Length > 11)
                    _destSAT.CNPJ = CNPJDest;

                else
                    _destSAT.CPF = CNPJDest;
            }

            var destSAT = utiltransfomadores.SerializarEntidade(typeof(destSAT), _destSAT);
            return destSAT;
        }
        /// <summary>
        /// Serializes a totalSAT with only the values its constructor sets.
        /// </summary>
        public XElement totalSAT_Cancelamento()
        {
            totalSAT _totalSAT = new totalSAT();

            var totalSAT = utiltransfomadores.SerializarEntidade(typeof(totalSAT), _totalSAT);

            return totalSAT;
        }

        /// <summary>
        /// Returns the text between the first occurrence of Inicio and the first occurrence of Fim.
        /// Example: for xml &lt;a&gt;xyz&lt;/a&gt; with Inicio &lt;a&gt; and Fim &lt;/a&gt;, PosIni
        /// is 0, PosFim is 6 and the length is 6 - 0 - 3 = 3, giving xyz. A missing marker returns
        /// empty. If Fim first occurs before Inicio ends, the length is negative and Substring
        /// throws.
        /// </summary>
        public string RetornarConteudoEntre(string xml, string Inicio, string Fim)
        {
            int PosIni = xml.IndexOf(Inicio);
            int PosFim = xml.IndexOf(Fim);

            if (PosIni == -1 || PosFim == -1)
                return string.Empty;
            else
                return xml.Substring(PosIni + (Inicio.ToString().Length), PosFim - PosIni - (Inicio.ToString().Length));
        }

        /// <summary>
        /// Remove caracteres não numericos
        /// </summary>
        /// <param name="svalor">string</param>
        /// <returns>Somente os caracteres numericos da string.</returns>
        private string Somente_Numeros(string svalor)
        {
            // Null or empty input returns an empty string.
            if (svalor == null || svalor == string.Empty)
                return "";
            else
            {
                StringBuilder sBuilder = new StringBuilder();
                char cChar;

                for (int i = 0; i < svalor.Length; i++)
                {
                    // Each character is taken as a one-character substring and kept only when it
                    // appears in sNumeros, so (11) 98765-4321 becomes 11987654321.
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
            // Commas are removed from sArray before the search, so a comma passed as cChar is
            // never reported as present; IndexOf then tests membership.
            return ((sArray.Replace(",", string.Empty)).IndexOf(cChar) == -1) ? false : true;
        }



    }
}
