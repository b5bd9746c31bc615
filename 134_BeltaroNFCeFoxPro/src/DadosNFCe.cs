/*
 * Builds a serializable record of one stored sales note and posts it for authorization. DadosNFCe
 * keeps header, buyer, delivery, carrier, totals and list properties, and every setter goes
 * through BindableBase.SetProperty. FromImpressaoNFCe reads the note header row, then its
 * delivery, item and payment rows. It fills the properties in that order and ends with a JSON
 * snapshot in StrJson. Autoriza then serializes the object again and posts it, plain or encrypted,
 * to a base URL; it maps the reply to RetornoNFCe, adds columns from a status row and may print a
 * PDF. Both methods report failure through sError with a false or null return, and their running
 * totals and lists build up on the instance.
 */
using Beltaro.NFCe.FoxPro;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Management;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Timers;

namespace Beltaro.NFCe.FoxPro
{
    /// <summary>
    /// Data contract whose DataMember properties make up the serialized payload. AutoDual makes COM
    /// interop publish a dual interface generated from the public members, so late-bound COM
    /// callers can reach these properties and methods. Members tagged IgnoreDataMember stay out of
    /// the contract, and so does gerarDadosEntregaFake, which has no attribute at all. With
    /// EmitDefaultValue=false, a DataContract serializer omits any member that holds its type's
    /// default, such as 0 for the numeric totals or null for the strings.
    /// </summary>
    [DataContract, ClassInterface(ClassInterfaceType.AutoDual)]
    public class DadosNFCe : BindableBase
    {
        /// <summary>
        /// Entity-style connection string shared by NFCeEntities, the repositories, SQLTools and,
        /// after its prefix is stripped, the TEF controller.
        /// </summary>
        private string _connectionString;
        private string _StrJson;
        private string _StrJsonRetorn;
        private string _sError;
        private string _sErrorConnection;
        private string _PathFileNFCe;
        private string _FileName;
        private string _natOp;
        private string _GeraDanfe;
        private string _DevolveXml;
        private string _TpDanfe;
        private int _tpAmb;
        private string _versao;
        private string _indPag;
        private int _serie;
        private long _nNF;
        private string _dhEmi;
        private byte _tpImp;
        private byte _tpEmis;
        private byte _finNFe;
        private string _CNPJ;
        private string _dhCont;
        private string _xJust;
        private decimal _vBC;
        private decimal _vICMS;
        private decimal _vProd;
        private decimal _vDesc;
        private decimal _vOutro;
        private decimal _vNF;
        private string _IDCONS;
        private string _email;
        private string _infCpl;
        private string _TIPOIDCONS;
        private decimal _vTroco;
        private decimal _vIPI;
        private decimal _vPIS;
        private decimal _vCOFINS;
        private decimal _vServ;
        private decimal _vBCServ;
        private decimal _vISS;
        private decimal _vPISServ;
        private decimal _vCOFINSServ;
        private string _xNome;
        private string _CNPJEntrega;
        private string _CPFEntrega;
        private string _xLgrEntrega;
        private string _nroEntrega;
        private string _xCplEntrega;
        private string _xBairroEntrega;
        private string _xMunEntrega;
        private string _xUFEntrega;
        private int _cMunEntrega;
        private string _xLgr;
        private string _nro;
        private string _xCpl;
        private string _xBairro;
        private string _cMun;
        private string _xMun;
        private string _UF;
        private string _CEP;
        private int _cPais;
        private string _xPais;
        private string _fone;
        private decimal _vTotTrib;
        private string _tipoemissao;
        private int _numeroCaixa;
        private string _protocolo;
        private string _EnviaCartao;
        private string _versaoMIDeClient;
        private string _versaoMinMIDeClient;
        private string _chave_nfe;
        private decimal _vFCP;
        /// <summary>
        /// Running sum of TROCO across the payment rows, copied into vTroco after the loop. No code
        /// resets it, so a second FromImpressaoNFCe on the same instance adds onto the first note's
        /// change.
        /// </summary>
        private decimal dTroco;
        /// <summary>
        /// Running sum of item FECP_VALOR, copied into vFCP. Like dTroco, it is only ever
        /// increased, so it assumes one note per instance.
        /// </summary>
        private decimal dValorFCPTotal;
        private decimal _vICMSDeson;
        private string _indIntermed;
        private decimal _pRedBCEfet;
        private decimal _vBCEfet;
        private decimal _pICMSEfet;
        private decimal _vICMSEfet;
        private int _indPres;
        private int _indIEDest;
        private string _ie;
        private decimal _vFrete;
        private byte _modFrete;
        private string _CNPJ_Transporta;
        private string _CPF_Transporta;
        private string _xNome_Transporta;
        private string _IE_Transporta;
        private string _xEnder_Transporta;
        private string _xMun_Transport;
        private string _UF_Transporta;
        private string _cMsg;
        private string _xMsg;

        /// <summary>
        /// FromImpressaoNFCe overwrites this with a fixed sale description, so a value set by the
        /// caller beforehand does not survive that call.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string natOp
        {
            get
            {
                return this._natOp;
            }

            set
            {
                base.SetProperty<string>(ref this._natOp, value, "natOp");
            }
        }

        /// <summary>
        /// Autoriza compares this with the exact lowercase string "false", and only that value
        /// leads to local PDF printing; "False", "0" or null all skip the print step.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string GeraDanfe
        {
            get
            {
                return this._GeraDanfe;
            }

            set
            {
                base.SetProperty<string>(ref this._GeraDanfe, value, "GeraDanfe");
            }
        }

        [DataMember(EmitDefaultValue = false)]
        public string DevolveXml
        {
            get
            {
                return this._DevolveXml;
            }

            set
            {
                base.SetProperty<string>(ref this._DevolveXml, value, "DevolveXml");
            }
        }

        /// <summary>
        /// Copied verbatim from the tipoDANFE argument of FromImpressaoNFCe; nothing in this class
        /// interprets it.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string TpDanfe
        {
            get
            {
                return this._TpDanfe;
            }

            set
            {
                base.SetProperty<string>(ref this._TpDanfe, value, "TpDanfe");
            }
        }

        /// <summary>
        /// Taken unchanged from the TipoAmbiente argument. Because it is an int with
        /// EmitDefaultValue=false, a value of 0 is left out of the serialized output.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public int tpAmb
        {
            get
            {
                return this._tpAmb;
            }

            set
            {
                base.SetProperty<int>(ref this._tpAmb, value, "tpAmb");
            }
        }

        [DataMember(EmitDefaultValue = false)]
        public string versao
        {
            get
            {
                return this._versao;
            }

            set
            {
                base.SetProperty<string>(ref this._versao, value, "versao");
            }
        }

        /// <summary>
        /// FromImpressaoNFCe starts this at "0", and the payment loop switches it to "1" as soon as
        /// a payment type differs from the first one seen. For example, types "01","01" keep "0",
        /// while "01","03" give "1".
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string indPag
        {
            get
            {
                return this._indPag;
            }

            set
            {
                base.SetProperty<string>(ref this._indPag, value, "indPag");
            }
        }

        /// <summary>
        /// Parsed from SERIE_NF after trimming and RemoverAcentos. A non-numeric series throws
        /// FormatException, and the outer catch of FromImpressaoNFCe turns that into a false
        /// return.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public int serie
        {
            get
            {
                return this._serie;
            }

            set
            {
                base.SetProperty<int>(ref this._serie, value, "serie");
            }
        }

        /// <summary>
        /// Parsed like serie, from the trimmed NF column through int.Parse, so a number beyond int
        /// range throws even though the property is a long.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public long nNF
        {
            get
            {
                return this._nNF;
            }

            set
            {
                base.SetProperty<long>(ref this._nNF, value, "nNF");
            }
        }

        /// <summary>
        /// Held as text: FromImpressaoNFCe formats EMISSAO with the pattern yyyy-MM-ddTHH:mm:sszzz,
        /// so the string ends in the machine's local UTC offset, such as -03:00.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string dhEmi
        {
            get
            {
                return this._dhEmi;
            }

            set
            {
                base.SetProperty<string>(ref this._dhEmi, value, "dhEmi");
            }
        }

        /// <summary>
        /// Set to 5 when the buyer block read a non-blank e-mail and to 4 otherwise. It therefore
        /// depends on RAZAO_SOCIAL being non-null, because the e-mail is read only inside that
        /// block.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public byte tpImp
        {
            get
            {
                return this._tpImp;
            }

            set
            {
                base.SetProperty<byte>(ref this._tpImp, value, "tpImp");
            }
        }

        /// <summary>
        /// When IntContigencia is 1, this mirrors TIPO_EMISSAO_NFE. Otherwise the row value is kept
        /// only if it matches the stored access key's character at index 34, and any mismatch or
        /// missing key forces 9.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public byte tpEmis
        {
            get
            {
                return this._tpEmis;
            }

            set
            {
                base.SetProperty<byte>(ref this._tpEmis, value, "tpEmis");
            }
        }

        /// <summary>
        /// Cast from FIN_EMISSAO_NFE with an explicit byte cast, so a value above 255 wraps
        /// silently in an unchecked context.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public byte finNFe
        {
            get
            {
                return this._finNFe;
            }

            set
            {
                base.SetProperty<byte>(ref this._finNFe, value, "finNFe");
            }
        }

        /// <summary>
        /// Comes from the CNPJEMITENTESAT app setting when that returns a non-empty string, and
        /// from the trimmed CNPJ_EMITENTE column otherwise. Autoriza calls ToString on it before
        /// anything else, so it must be non-null by then.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string CNPJ
        {
            get
            {
                return this._CNPJ;
            }

            set
            {
                base.SetProperty<string>(ref this._CNPJ, value, "CNPJ");
            }
        }

        /// <summary>
        /// dhCont and xJust are filled only on the contingency path, that is, when IntContigencia
        /// is not 1. dhCont reuses the EMISSAO timestamp in the same format as dhEmi.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string dhCont
        {
            get
            {
                return this._dhCont;
            }

            set
            {
                base.SetProperty<string>(ref this._dhCont, value, "dhCont");
            }
        }

        [DataMember(EmitDefaultValue = false)]
        public string xJust
        {
            get
            {
                return this._xJust;
            }

            set
            {
                base.SetProperty<string>(ref this._xJust, value, "xJust");
            }
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal vBC
        {
            get
            {
                return this._vBC;
            }

            set
            {
                base.SetProperty<decimal>(ref this._vBC, value, "vBC");
            }
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal vICMS
        {
            get
            {
                return this._vICMS;
            }

            set
            {
                base.SetProperty<decimal>(ref this._vICMS, value, "vICMS");
            }
        }

        /// <summary>
        /// Header product total rebuilt as VALOR_SUB_ITENS plus VALOR_DESCONTO_ITENS. For example,
        /// 90.00 + 10.00 = 100.00, the amount before item discounts.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public decimal vProd
        {
            get
            {
                return this._vProd;
            }

            set
            {
                base.SetProperty<decimal>(ref this._vProd, value, "vProd");
            }
        }

        /// <summary>
        /// Header discount, computed as VALOR_DESCONTO_ITENS plus the note-level DESCONTO. For
        /// example, 10.00 + 5.00 = 15.00.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public decimal vDesc
        {
            get
            {
                return this._vDesc;
            }

            set
            {
                base.SetProperty<decimal>(ref this._vDesc, value, "vDesc");
            }
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal vOutro
        {
            get
            {
                return this._vOutro;
            }

            set
            {
                base.SetProperty<decimal>(ref this._vOutro, value, "vOutro");
            }
        }

        /// <summary>
        /// Copied from VALOR_TOTAL without recomputation, so it does not have to equal vProd -
        /// vDesc + vOutro unless the database keeps it that way.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public decimal vNF
        {
            get
            {
                return this._vNF;
            }

            set
            {
                base.SetProperty<decimal>(ref this._vNF, value, "vNF");
            }
        }

        /// <summary>
        /// Trimmed CNPJ_DESTINATARIO. When that column is blank, both IDCONS and TIPOIDCONS stay
        /// null.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string IDCONS
        {
            get
            {
                return this._IDCONS;
            }

            set
            {
                base.SetProperty<string>(ref this._IDCONS, value, "IDCONS");
            }
        }

        [DataMember(EmitDefaultValue = false)]
        public string email
        {
            get
            {
                return this._email;
            }

            set
            {
                base.SetProperty<string>(ref this._email, value, "email");
            }
        }

        /// <summary>
        /// Built from OBS_INTERESSE_FISCO followed by the semicolon-separated pieces of
        /// INFORMACAO_COMPLEMENTAR joined with "--", then passed through TrataHexadecimal.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string infCpl
        {
            get
            {
                return this._infCpl;
            }

            set
            {
                base.SetProperty<string>(ref this._infCpl, value, "infCpl");
            }
        }

        /// <summary>
        /// Backed by a list created along with the instance, so FromImpressaoNFCe can Add to it
        /// without a null check. Assigning null here would make that later Add throw.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public List<ObsFisco> ObsFiscoList
        {
            get
            {
                return this._ObsFiscoList;
            }

            set
            {
                base.SetProperty<List<ObsFisco>>(ref this._ObsFiscoList, value, "ObsFiscoList");
            }
        }

        /// <summary>
        /// "3" when UF is "EX". Otherwise it is chosen by the trimmed document length: 11
        /// characters give "1", 14 give "2", and any other length gives "3".
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string TIPOIDCONS
        {
            get
            {
                return this._TIPOIDCONS;
            }

            set
            {
                base.SetProperty<string>(ref this._TIPOIDCONS, value, "TIPOIDCONS");
            }
        }

        /// <summary>
        /// Receives dTroco once every payment row has been summed.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public decimal vTroco
        {
            get
            {
                return this._vTroco;
            }

            set
            {
                base.SetProperty<decimal>(ref this._vTroco, value, "vTroco");
            }
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal vIPI
        {
            get
            {
                return this._vIPI;
            }

            set
            {
                base.SetProperty<decimal>(ref this._vIPI, value, "vIPI");
            }
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal vPIS
        {
            get
            {
                return this._vPIS;
            }

            set
            {
                base.SetProperty<decimal>(ref this._vPIS, value, "vPIS");
            }
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal vCOFINS
        {
            get
            {
                return this._vCOFINS;
            }

            set
            {
                base.SetProperty<decimal>(ref this._vCOFINS, value, "vCOFINS");
            }
        }

        /// <summary>
        /// vServ and vBCServ both receive ISS_BASE, and only when that base is above zero;
        /// otherwise the whole service-total group stays 0.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public decimal vServ
        {
            get
            {
                return this._vServ;
            }

            set
            {
                base.SetProperty<decimal>(ref this._vServ, value, "vServ");
            }
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal vBCServ
        {
            get
            {
                return this._vBCServ;
            }

            set
            {
                base.SetProperty<decimal>(ref this._vBCServ, value, "vBCServ");
            }
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal vISS
        {
            get
            {
                return this._vISS;
            }

            set
            {
                base.SetProperty<decimal>(ref this._vISS, value, "vISS");
            }
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal vPISServ
        {
            get
            {
                return this._vPISServ;
            }

            set
            {
                base.SetProperty<decimal>(ref this._vPISServ, value, "vPISServ");
            }
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal vCOFINSServ
        {
            get
            {
                return this._vCOFINSServ;
            }

            set
            {
                base.SetProperty<decimal>(ref this._vCOFINSServ, value, "vCOFINSServ");
            }
        }

        /// <summary>
        /// Set only when RAZAO_SOCIAL is non-blank. A blank name leaves it null and writes an empty
        /// string back into the entity instead.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string xNome
        {
            get
            {
                return this._xNome;
            }

            set
            {
                base.SetProperty<string>(ref this._xNome, value, "xNome");
            }
        }       
       
        /// <summary>
        /// The delivery group is filled in one of two ways. FromImpressaoNFCe copies it from the
        /// delivery repository when indPres is 4 and the address differs; PreencherDadosFakeEntrega
        /// uses fixed sample values.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string CNPJEntrega
        {
            get
            {
                return this._CNPJEntrega;
            }

            set
            {
                base.SetProperty<string>(ref this._CNPJEntrega, value, "CNPJEntrega");
            }
        }

        [DataMember(EmitDefaultValue = false)]
        public string CPFEntrega
        {
            get
            {
                return this._CPFEntrega;
            }

            set
            {
                base.SetProperty<string>(ref this._CPFEntrega, value, "CPFEntrega");
            }
        }

        [DataMember(EmitDefaultValue = false)]
        public string xLgrEntrega
        {
            get
            {
                return this._xLgrEntrega;
            }

            set
            {
                base.SetProperty<string>(ref this._xLgrEntrega, value, "xLgrEntrega");
            }
        }

        [DataMember(EmitDefaultValue = false)]
        public string nroEntrega
        {
            get
            {
                return this._nroEntrega;
            }

            set
            {
                base.SetProperty<string>(ref this._nroEntrega, value, "nroEntrega");
            }
        }

        [DataMember(EmitDefaultValue = false)]
        public string xCplEntrega
        {
            get
            {
                return this._xCplEntrega;
            }

            set
            {
                base.SetProperty<string>(ref this._xCplEntrega, value, "xCplEntrega");
            }
        }

        [DataMember(EmitDefaultValue = false)]
        public string xBairroEntrega
        {
            get
            {
                return this._xBairroEntrega;
            }

            set
            {
                base.SetProperty<string>(ref this._xBairroEntrega, value, "xBairroEntrega");
            }
        }

        [DataMember(EmitDefaultValue = false)]
        public string xMunEntrega
        {
            get
            {
                return this._xMunEntrega;
            }

            set
            {
                base.SetProperty<string>(ref this._xMunEntrega, value, "xMunEntrega");
            }
        }

        [DataMember(EmitDefaultValue = false)]
        public string xUFEntrega
        {
            get
            {
                return this._xUFEntrega;
            }

            set
            {
                base.SetProperty<string>(ref this._xUFEntrega, value, "xUFEntrega");
            }
        }

        /// <summary>
        /// Integer code copied straight from CMunEntrega, with no text cleanup, unlike the other
        /// delivery fields.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public int cMunEntrega
        {
            get
            {
                return this._cMunEntrega;
            }

            set
            {
                base.SetProperty<int>(ref this._cMunEntrega, value, "cMunEntrega");
            }
        }
        /// <summary>
        /// The buyer address fields from here through xPais are set together, and only when all
        /// nine required address columns are non-blank.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string xLgr
        {
            get
            {
                return this._xLgr;
            }

            set
            {
                base.SetProperty<string>(ref this._xLgr, value, "xLgr");
            }
        }

        [DataMember(EmitDefaultValue = false)]
        public string nro
        {
            get
            {
                return this._nro;
            }

            set
            {
                base.SetProperty<string>(ref this._nro, value, "nro");
            }
        }

        [DataMember(EmitDefaultValue = false)]
        public string xCpl
        {
            get
            {
                return this._xCpl;
            }

            set
            {
                base.SetProperty<string>(ref this._xCpl, value, "xCpl");
            }
        }

        [DataMember(EmitDefaultValue = false)]
        public string xBairro
        {
            get
            {
                return this._xBairro;
            }

            set
            {
                base.SetProperty<string>(ref this._xBairro, value, "xBairro");
            }
        }

        /// <summary>
        /// Kept as text, unlike cMunEntrega and cPais, and passed through RemoverAcentos like the
        /// other address text.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string cMun
        {
            get
            {
                return this._cMun;
            }

            set
            {
                base.SetProperty<string>(ref this._cMun, value, "cMun");
            }
        }

        [DataMember(EmitDefaultValue = false)]
        public string xMun
        {
            get
            {
                return this._xMun;
            }

            set
            {
                base.SetProperty<string>(ref this._xMun, value, "xMun");
            }
        }

        /// <summary>
        /// Set only with the full buyer address. TIPOIDCONS reads it, so when the address is
        /// incomplete the "EX" branch is never taken and the document length decides instead.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string UF
        {
            get
            {
                return this._UF;
            }

            set
            {
                base.SetProperty<string>(ref this._UF, value, "UF");
            }
        }

        [DataMember(EmitDefaultValue = false)]
        public string CEP
        {
            get
            {
                return this._CEP;
            }

            set
            {
                base.SetProperty<string>(ref this._CEP, value, "CEP");
            }
        }

        /// <summary>
        /// Parsed with int.Parse from COD_PAIS_BC, so a non-numeric code aborts FromImpressaoNFCe
        /// through its outer catch.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public int cPais
        {
            get
            {
                return this._cPais;
            }

            set
            {
                base.SetProperty<int>(ref this._cPais, value, "cPais");
            }
        }

        [DataMember(EmitDefaultValue = false)]
        public string xPais
        {
            get
            {
                return this._xPais;
            }

            set
            {
                base.SetProperty<string>(ref this._xPais, value, "xPais");
            }
        }

        /// <summary>
        /// Concatenation of DDD1 and TELEFONE1, both trimmed. It is filled only when TELEFONE1 is
        /// non-blank.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string fone
        {
            get
            {
                return this._fone;
            }

            set
            {
                base.SetProperty<string>(ref this._fone, value, "fone");
            }
        }
        /// <summary>
        /// Sum of VALOR_IMPOSTO_ITEM over the items, added onto whatever this already holds. On a
        /// fresh instance it is exactly the item total.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public decimal vTotTrib
        {
            get
            {
                return this._vTotTrib;
            }

            set
            {
                base.SetProperty<decimal>(ref this._vTotTrib, value, "vTotTrib");
            }
        }
        /// <summary>
        /// "0" when MODELO_FISCAL trims to "65" and "1" for any other model.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string tipoemissao
        {
            get
            {
                return this._tipoemissao;
            }

            set
            {
                base.SetProperty<string>(ref this._tipoemissao, value, "tipoemissao");
            }
        }

        /// <summary>
        /// Parsed from the terminal argument with int.Parse.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public int NumeroCaixa
        {
            get
            {
                return this._numeroCaixa;
            }

            set
            {
                base.SetProperty<int>(ref this._numeroCaixa, value, "NumeroCaixa");
            }
        }

        [DataMember(EmitDefaultValue = false)]
        public string Protocolo
        {
            get
            {
                return this._protocolo;
            }

            set
            {
                base.SetProperty<string>(ref this._protocolo, value, "Protocolo");
            }
        }

        /// <summary>
        /// ".T." or ".F.". FromImpressaoNFCe looks up the store parameter only while this is null,
        /// so a value set by the caller before the call is kept.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string EnviaCartao
        {
            get
            {
                return this._EnviaCartao;
            }

            set
            {
                base.SetProperty<string>(ref this._EnviaCartao, value, "EnviaCartao");
            }
        }

        /// <summary>
        /// VersaoMIDeClient and VersaoMinMIDeClient must be dotted x.y.z numbers before
        /// FromImpressaoNFCe reaches its payment loop, because ValidaVersaoMinima parses both for
        /// every payment. A null or short value throws, and the whole call returns false.
        /// </summary>
        [IgnoreDataMember]
        public string VersaoMIDeClient
        {
            get
            {
                return this._versaoMIDeClient;
            }

            set
            {
                base.SetProperty<string>(ref this._versaoMIDeClient, value, "VersaoMIDeClient");
            }
        }

        [IgnoreDataMember]
        public string VersaoMinMIDeClient
        {
            get
            {
                return this._versaoMinMIDeClient;
            }

            set
            {
                base.SetProperty<string>(ref this._versaoMinMIDeClient, value, "VersaoMinMIDeClient");
            }
        }

        /// <summary>
        /// Trimmed CHAVE_NFE, set only when that column is non-blank.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string chave_nfe
        {
            get
            {
                return this._chave_nfe;
            }

            set
            {
                base.SetProperty<string>(ref this._chave_nfe, value, "chave_nfe");
            }
        }

        /// <summary>
        /// Receives dValorFCPTotal, the sum of FECP_VALOR over all items.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public decimal vFCP
        {
            get
            {
                return this._vFCP;
            }

            set
            {
                base.SetProperty<decimal>(ref this._vFCP, value, "vFCP");
            }
        }

        /// <summary>
        /// Set only when the header ICMS_DESONERADO is above zero; otherwise it keeps its default 0
        /// and is omitted from the output.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public decimal vICMSDeson
        {
            get
            {
                return this._vICMSDeson;
            }

            set
            {
                base.SetProperty<decimal>(ref this._vICMSDeson, value, "vICMSDeson");
            }
        }

        /// <summary>
        /// Stays null unless the intermediary start parameter exists and its date test passes. It
        /// then becomes "0", or the row's INTERMERDIADOR value when that value is positive.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string indIntermed
        {
            get
            {
                return this._indIntermed;
            }

            set
            {
                base.SetProperty<string>(ref this._indIntermed, value, "indIntermed");
            }
        }

        /// <summary>
        /// Backed by an instance created with the object, so FromImpressaoNFCe can set CNPJ and
        /// idCadIntTran on it directly.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public InfIntermediador infIntermed
        {
            get
            {
                return this._InfIntermed;
            }

            set
            {
                base.SetProperty<InfIntermediador>(ref this._InfIntermed, value, "infIntermed");
            }
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal pRedBCEfet
        {
            get
            {
                return this._pRedBCEfet;
            }

            set
            {
                base.SetProperty<decimal>(ref this._pRedBCEfet, value, "pRedBCEfet");
            }
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal vBCEfet
        {
            get
            {
                return this._vBCEfet;
            }

            set
            {
                base.SetProperty<decimal>(ref this._vBCEfet, value, "vBCEfet");
            }
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal pICMSEfet
        {
            get
            {
                return this._pICMSEfet;
            }

            set
            {
                base.SetProperty<decimal>(ref this._pICMSEfet, value, "pICMSEfet");
            }
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal vICMSEfet
        {
            get
            {
                return this._vICMSEfet;
            }

            set
            {
                base.SetProperty<decimal>(ref this._vICMSEfet, value, "vICMSEfet");
            }
        }

        /// <summary>
        /// Copied from INDICA_PRESENCA_COMPRADOR. The value 4 switches on both the delivery lookup
        /// and the carrier fields in FromImpressaoNFCe.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public int indPres
        {
            get
            {
                return this._indPres;
            }

            set
            {
                base.SetProperty<int>(ref this._indPres, value, "indPres");
            }
        }

        /// <summary>
        /// FromImpressaoNFCe writes the backing field directly rather than through this setter, so
        /// that assignment raises no SetProperty notification. It also happens only when the
        /// indicator is positive.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public int IndIEDest
        {
            get
            {
                return this._indIEDest;
            }

            set
            {
                base.SetProperty<int>(ref this._indIEDest, value, "IndIEDest");
            }
        }

        [DataMember(EmitDefaultValue = false)]
        public string IE
        {
            get
            {
                return this._ie;
            }

            set
            {
                base.SetProperty<string>(ref this._ie, value, "IE");
            }
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal vFrete
        {
            get
            {
                return this._vFrete;
            }

            set
            {
                base.SetProperty<decimal>(ref this._vFrete, value, "vFrete");
            }
        }

        /// <summary>
        /// Derived from ENTREGA_CIF when indPres is 4: values above 1 pass through, 1 becomes 0,
        /// and 0 becomes 1. For example, 2→2, 1→0, 0→1.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public byte modFrete
        {
            get
            {
                return this._modFrete;
            }

            set
            {
                base.SetProperty<byte>(ref this._modFrete, value, "modFrete");
            }
        }

        /// <summary>
        /// CNPJ_Transporta and CPF_Transporta both come from the TRANSPORTADORA_CNPJ column.
        /// TRANSPORTADORA_PF_PJ decides which one is filled, and the other stays null.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string CNPJ_Transporta
        {
            get
            {
                return this._CNPJ_Transporta;
            }

            set
            {
                base.SetProperty<string>(ref this._CNPJ_Transporta, value, "CNPJ_Transporta");
            }
        }

        [DataMember(EmitDefaultValue = false)]
        public string CPF_Transporta
        {
            get
            {
                return this._CPF_Transporta;
            }

            set
            {
                base.SetProperty<string>(ref this._CPF_Transporta, value, "CPF_Transporta");
            }
        }

        [DataMember(EmitDefaultValue = false)]
        public string xNome_Transporta
        {
            get
            {
                return this._xNome_Transporta;
            }

            set
            {
                base.SetProperty<string>(ref this._xNome_Transporta, value, "xNome_Transporta");
            }
        }

        [DataMember(EmitDefaultValue = false)]
        public string IE_Transporta
        {
            get
            {
                return this._IE_Transporta;
            }

            set
            {
                base.SetProperty<string>(ref this._IE_Transporta, value, "IE_Transporta");
            }
        }

        [DataMember(EmitDefaultValue = false)]
        public string xEnder_Transporta
        {
            get
            {
                return this._xEnder_Transporta;
            }

            set
            {
                base.SetProperty<string>(ref this._xEnder_Transporta, value, "xEnder_Transporta");
            }
        }

        [DataMember(EmitDefaultValue = false)]
        public string xMun_Transport
        {
            get
            {
                return this._xMun_Transport;
            }

            set
            {
                base.SetProperty<string>(ref this._xMun_Transport, value, "xMun_Transport");
            }
        }

        [DataMember(EmitDefaultValue = false)]
        public string UF_Transporta
        {
            get
            {
                return this._UF_Transporta;
            }

            set
            {
                base.SetProperty<string>(ref this._UF_Transporta, value, "UF_Transporta");
            }
        }

        [DataMember(EmitDefaultValue = false)]
        public string cMsg
        {
            get
            {
                return this._cMsg;
            }

            set
            {
                base.SetProperty<string>(ref this._cMsg, value, "cMsg");
            }
        }

        [DataMember(EmitDefaultValue = false)]
        public string xMsg
        {
            get
            {
                return this._xMsg;
            }

            set
            {
                base.SetProperty<string>(ref this._xMsg, value, "xMsg");
            }
        }

        public bool gerarDadosEntregaFake { get; set; }

        /// <summary>
        /// Expected in Entity Framework form, with the metadata=...;provider connection
        /// string=\"...\" prefix. FromImpressaoNFCe strips that exact prefix to hand a plain
        /// provider string to the TEF controller.
        /// </summary>
        [IgnoreDataMember]
        public string ConnectionString
        {
            get
            {
                return this._connectionString;
            }

            set
            {
                base.SetProperty<string>(ref this._connectionString, value, "ConnectionString");
            }
        }

        /// <summary>
        /// FromImpressaoNFCe appends one entry per item row. Because the list is never cleared,
        /// calling it twice on one instance duplicates the items.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public List<ItemNFCe> ItemNFCeList {
            get
            {
                return this._ItemNFCeList;
            }
            set
            {
                base.SetProperty<List<ItemNFCe>>(ref this._ItemNFCeList, value, "ItemNFCeList");
            }
        }

        /// <summary>
        /// FromImpressaoNFCe appends one entry per payment row that survives the cheque filter, and
        /// card data may be attached to each entry.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public List<PagNFCe> PagNFCeList
        {
            get
            {
                return this._PagNFCeList;
            }
            set
            {
                base.SetProperty<List<PagNFCe>>(ref this._PagNFCeList, value, "PagNFCeList");
            }
        }

        /// <summary>
        /// Replaced as a whole by the result of getAuxXmlList, which holds at most 10 entries
        /// because of the TOP 10 in its query.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public List<autXML> AutXMLList
        {
            get
            {
                return this._autXML;
            }
            set
            {
                base.SetProperty<List<autXML>>(ref this._autXML, value, "AutXMLList");
            }
        }

        /// <summary>
        /// JSON snapshot from AsJson, taken at the end of FromImpressaoNFCe and again both before
        /// and after the post in Autoriza.
        /// </summary>
        [IgnoreDataMember]
        public string StrJson
        {
            get
            {
                return this._StrJson;
            }

            set
            {
                base.SetProperty<string>(ref this._StrJson, value, "StrJson");
            }
        }

        /// <summary>
        /// Raw body of the authorization reply, stored before it is parsed so it stays available
        /// even when parsing fails.
        /// </summary>
        [IgnoreDataMember]
        public string StrJsonRetorn
        {
            get
            {
                return this._StrJsonRetorn;
            }

            set
            {
                base.SetProperty<string>(ref this._StrJsonRetorn, value, "StrJsonRetorn");
            }
        }

        /// <summary>
        /// Holds the last error text. Nothing here clears it, and Autoriza can even set it on a
        /// successful return when the PDF directory is missing. Callers should therefore check it
        /// together with the return value.
        /// </summary>
        [IgnoreDataMember]
        public string sError
        {
            get
            {
                return this._sError;
            }

            set
            {
                base.SetProperty<string>(ref this._sError, value, "sError");
            }
        }

        [IgnoreDataMember]
        public string sErrorConnection
        {
            get
            {
                return this._sErrorConnection;
            }

            set
            {
                base.SetProperty<string>(ref this._sErrorConnection, value, "sErrorConnection");
            }
        }

        /// <summary>
        /// Computed in Autoriza as FileName + "\\" + chNFe + ".pdf", before the directory check
        /// that may redirect the actual print.
        /// </summary>
        [IgnoreDataMember]
        public string PathFileNFCe
        {
            get
            {
                return this._PathFileNFCe;
            }

            set
            {
                base.SetProperty<string>(ref this._PathFileNFCe, value, "PathFileNFCe");
            }
        }

        /// <summary>
        /// Directory for the PDF: the filePdfName argument or, when that is null, the system temp
        /// path. Autoriza falls back to the temp path when the directory does not exist.
        /// </summary>
        [IgnoreDataMember]
        public string FileName
        {
            get
            {
                return this._FileName;
            }

            set
            {
                base.SetProperty<string>(ref this._FileName, value, "FileName");
            }
        }

        /// <summary>
        /// Returns 0 instead of throwing when the list has been set to null.
        /// </summary>
        public int ItemNFCeCount
        {
            get
            {
                if (ItemNFCeList == null)
                {
                    return 0;
                }

                return ItemNFCeList.Count;
            }
        }

        /// <summary>
        /// Index is 1-based: GetItemNFCe(1) returns element 0, and GetItemNFCe(ItemNFCeCount)
        /// returns the last item. An index of 0 or above the count throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public ItemNFCe GetItemNFCe(int index)
        {
            return ItemNFCeList[index - 1];
        }


        /// <summary>
        /// Null or empty input returns an empty string, never null, which lets callers chain Trim
        /// or ToUpper on the result. Otherwise the text is encoded with the iso-8859-8 code page
        /// and those bytes are decoded as UTF-8. Plain ASCII passes through unchanged, but
        /// non-ASCII characters come out altered.
        /// </summary>
        public static string RemoverAcentos(string input)
        {
            if (string.IsNullOrEmpty(input)) return "";

            var fromEat = Encoding.GetEncoding("iso-8859-8").GetBytes(input);
            return Encoding.UTF8.GetString(fromEat);
        }

        private List<ObsFisco> _ObsFiscoList = new List<ObsFisco>();
        
        /// <summary>
        /// Shared by FromImpressaoNFCe and getAuxXmlList. FromImpressaoNFCe sets its
        /// ConnectionString before calling ValidTEF and before calling getAuxXmlList, and
        /// getAuxXmlList relies on that order.
        /// </summary>
        [IgnoreDataMember]
        private TEFController _TEFController = new TEFController();

        private InfIntermediador _InfIntermed = new InfIntermediador();

        private List<ItemNFCe> _ItemNFCeList = new List<ItemNFCe>();

        private List<PagNFCe> _PagNFCeList = new List<PagNFCe>();
        
        private List<autXML> _autXML = new List<autXML>();

        /// <summary>
        /// Follows InnerException recursively and returns only the innermost message. For example,
        /// an exception "A" wrapping "B", which wraps "C", yields "C", and a single exception
        /// yields its own Message.
        /// </summary>
        public static String RetornaMsgExcessao(Exception ex)
        {
            String MensagemRetorno = "";

            try
            {
                if (ex.InnerException != null)
                {
                     MensagemRetorno = RetornaMsgExcessao(ex.InnerException);
                }
                else
                {
                    MensagemRetorno = ex.Message;
                }
            }
            catch
            {
                MensagemRetorno = ex.Message;
            }

            return MensagemRetorno;
        }

        public DadosNFCe()
        {
        }

        /// <summary>
        /// Nested holder with one string property and no behaviour of its own.
        /// </summary>
        public class Config
        {
            public string DadosMidEclient { get; set; }
        }

        /// <summary>
        /// Sends a GET to /Mid/Consulta_Status at urlMidEclient, parses the body into
        /// DadosMidEclient and returns its Versao_MIDe. An empty URL throws ArgumentNullException
        /// before the try block. Any later failure, such as transport, status or parsing, sets
        /// sError and returns null.
        /// </summary>
        public string GetVersaoMidEclient(string urlMidEclient)
        {
            string midResponseString = "";

            if (string.IsNullOrEmpty(urlMidEclient))
            {
                throw new ArgumentNullException($"O parâmetro urlMidEclient não pode ser nulo ou vazio para consultar a versão do Mid-e client.");
            }

            using (var client = new HttpClient())
            {
                try
                {
                    var content = new StringContent(this.AsJson(), Encoding.UTF8, "application/json");
                    client.BaseAddress = new Uri(urlMidEclient);
                    // The path starts with a slash, so it resolves against the host root. Any path
                    // segment in urlMidEclient is dropped, and only scheme, host and port are
                    // kept.
                    var response = client.GetAsync($"/Mid/Consulta_Status").Result;

                    if (response.IsSuccessStatusCode)
                    {
                        midResponseString = response.Content.ReadAsStringAsync().Result;
                    }
                    else
                    {
                        // On a non-success status this throws HttpRequestException, which the
                        // catch below turns into sError and a null result.
                        response.EnsureSuccessStatusCode();
                    }

                    DadosMidEclient dadosMidEclient = (DadosMidEclient)global::ObjectExtension.FromJsonExt(new DadosMidEclient(), midResponseString);
                    return dadosMidEclient.Versao_MIDe;
                }
                catch (Exception ex)
                {
                    try
                    {
                        this.sError = $"Ocorreu um erro ao tentar se comunicar com MID-e Client! \n" + RetornaMsgExcessao(ex);
                    }
                    catch
                    {
                        this.sError = $"Ocorreu um erro ao tentar se comunicar com MID-e Client!";
                    }

                    return null;
                }
            }
        }

        /// <summary>
        /// Overwrites the whole delivery group with fixed sample values and clears CPFEntrega. The
        /// source argument is not read.
        /// </summary>
        public void PreencherDadosFakeEntrega(Object source)
        {
            this.CNPJEntrega = "11222333000181";
            this.CPFEntrega = null;
            this.xLgrEntrega = "R Exemplo";
            this.nroEntrega = "100";
            this.xCplEntrega = "Sala 1";
            this.xBairroEntrega = "Centro";
            this.cMunEntrega = 3550308;
            this.xMunEntrega = "São Paulo";
            this.xUFEntrega = "SP";
        }

        /// <summary>
        /// Compares two dotted versions part by part. Because &amp;&amp; binds tighter than ||, the
        /// condition is three alternatives: a greater major part; an equal major with a greater
        /// minor; or equal major and minor with a patch at least as high. For example, "2.5.0" vs
        /// "2.4.9" gives true, "2.4.9" vs "2.4.9" gives true, and "2.4.8" vs "2.4.9" gives false.
        /// Each input needs at least three numeric parts; fewer, or a null, throws.
        /// </summary>
        public static bool ValidaVersaoMinima(string strVersao, string strVersaoMinima)
        {
            string[] split = null;
            string[] splitMinima = null;
            bool ret = false;

            split = strVersao.Split('.');
            splitMinima = strVersaoMinima.Split('.');

            if (int.Parse(split[0]) > int.Parse(splitMinima[0]) || (int.Parse(split[0]) == int.Parse(splitMinima[0])) && int.Parse(split[1]) > int.Parse(splitMinima[1]) || (int.Parse(split[0]) == int.Parse(splitMinima[0]) && int.Parse(split[1]) == int.Parse(splitMinima[1]) && int.Parse(split[2]) >= int.Parse(splitMinima[2])))
            {
                ret = true;
            }

            return ret;

        }

        /// <summary>
        /// Loads the note header matching filial, nf and serieNf, checks the TEF licence, and fills
        /// header, buyer, delivery, intermediary, item, payment, total, fiscal-note and carrier
        /// properties, then snapshots StrJson. It returns false with sError when no row exists or
        /// the TEF check fails. Any exception goes to the outer catch, which builds sError from the
        /// innermost message, logs the current JSON and returns false. Lists and sums add onto
        /// existing state, so each instance should serve one note.
        /// </summary>
        public bool FromImpressaoNFCe(string filial, string nf, string serieNf, string terminal, string bGeraDanfe, string bDevolveXml, string tipoDANFE, string versaoNFCe, int TipoAmbiente, int IntContigencia = 1, string filePdfName = null)
        {
            String strLogParametros = $"Filial: {filial} NF: {nf} SerieNf: {serieNf} Terminal: {terminal} bGeradDanfe: {bGeraDanfe} bDevolveXml: {bDevolveXml} TipoDANFE: {tipoDANFE} VersaoNFCe: {versaoNFCe} TipoAmbiente: {TipoAmbiente} IntContigencia: {IntContigencia} FilePdfName: {filePdfName}";
            // This first log entry runs before nNF, serie and CNPJ are filled, so it records
            // whatever the instance held already, which is 0, 0 and null on a fresh object.
            LogTools.GravaLogComponente(nNF.ToString(), serie.ToString(), CNPJ, "DadosNFCe.FromImpressaoNFCe", "1/8", strLogParametros);

            String tipoPagamento;

            tipoPagamento = "";

            // FileName is chosen here even when the lookup later fails, and Autoriza uses it as
            // the PDF directory.
            this.FileName = (filePdfName == null ? System.IO.Path.GetTempPath() : filePdfName);
            
            try
            {
                using (var nfceData = new NFCeEntities(this._connectionString))
                {
                    // Takes the first row that matches all three keys, so if several rows share
                    // them, the first one the query returns is used.
                    W_IMPRESSAO_NFE nfce = nfceData.W_IMPRESSAO_NFE.FirstOrDefault(it => it.FILIAL == filial && it.NF == nf && it.SERIE_NF == serieNf);

                    if (nfce == null)
                    {
                        this.sError = $"Não existem registros para consulta: {'\n'}Filial: {filial}{'\n'}NF: {nf}{'\n'}Serie: {serieNf}";

                        return false;
                    }

                    #region Edição
                    // Strips the exact Entity Framework metadata prefix and every double quote to
                    // get a plain provider string. For example, metadata=...;provider connection
                    // string="Data Source=S;..." becomes Data Source=S;.... If the prefix is
                    // spelled differently, only the quotes are removed.
                    this._TEFController.ConnectionString = _connectionString.Replace("metadata=res://*/BancoNFCe.csdl|res://*/BancoNFCe.ssdl|res://*/BancoNFCe.msl;provider=System.Data.SqlClient;provider connection string=\"", "").Replace("\"", "");

                    // The TEF check must pass before any property is filled, and the literal 65 is
                    // passed as its last argument. On failure the controller's own error text
                    // becomes sError.
                    if (!this._TEFController.ValidTEF(nfce.CODIGO_FILIAL, filial, nf, serieNf, terminal, 65))
                    {
                        this.sError = this._TEFController.sError;
                        return false;
                    }
                    #endregion

                    // The same filter serves the delivery and payment repositories; the item
                    // repository gets an identical filter built later.
                    var filtroNFCe = new global::Beltaro.NFCe.FoxPro.Model.FiltroDePesquisaModel
                    {
                        ConnectionString = _connectionString,
                        CodigoFilial = nfce.CODIGO_FILIAL,
                        NfNumero = nfce.NF,
                        SerieNf = nfce.SERIE_NF
                    };
                    

                    this.GeraDanfe = bGeraDanfe;
                    this.DevolveXml = bDevolveXml;
                    this.TpDanfe = tipoDANFE;
                    this.tpAmb = TipoAmbiente;
                    this.versao = versaoNFCe;
                    this.natOp = "VENDA DE MERCADORIA CONFORME CFOP";
                    this.indPag = "0";
                    this.serie = int.Parse(RemoverAcentos(nfce.SERIE_NF.Trim()));
                    this.NumeroCaixa = int.Parse(terminal);
                    this.tipoemissao = (nfce.MODELO_FISCAL.Trim() == "65" ? "0" : "1");                
                    this.nNF = int.Parse(RemoverAcentos(nfce.NF.Trim()));
                    // EMISSAO.Value throws InvalidOperationException when the column is null, and
                    // that failure aborts the method through the outer catch.
                    this.dhEmi = nfce.EMISSAO.Value.ToString("yyyy-MM-ddTHH:mm:sszzz");
                    this.indPres = nfce.INDICA_PRESENCA_COMPRADOR;
                    // FRETE must be non-null for the same reason; the item loop later copies each
                    // item's own FRETE into that item.
                    this.vFrete = nfce.FRETE.Value;
                    this.AutXMLList = this.getAuxXmlList(nfce.FILIAL);

                    LogTools.GravaLogComponente(this.nNF.ToString(), this.serie.ToString(), this.CNPJ, "DadosNFCe.FromImpressaoNFCe", "2/8", "Início preenchimento das propriedades da classe.");
                    // The default IntContigencia of 1 trusts the stored emission type. Any other
                    // value enables contingency handling. There, with TIPO_EMISSAO_NFE 1 and a
                    // stored key whose character at index 34 is '9', tpEmis becomes 9. A key
                    // shorter than 35 characters throws in Substring.
                    if (IntContigencia == 1)
                        this.tpEmis = nfce.TIPO_EMISSAO_NFE.Value;
                    else
                    {
                        if (nfce.CHAVE_NFE != null)
                        {
                            // ToString on the nullable byte gives its digits, such as 1 → "1", so
                            // only a one-digit type can match the single key character.
                            if (nfce.TIPO_EMISSAO_NFE.ToString() == nfce.CHAVE_NFE.ToString().Substring(34, 1))
                                this.tpEmis = nfce.TIPO_EMISSAO_NFE.Value;
                            else
                                this.tpEmis = 9;
                        }
                        else
                        {
                            this.tpEmis = 9;
                        }

                        this.dhCont = nfce.EMISSAO.Value.ToString("yyyy-MM-ddTHH:mm:sszzz");
                        this.xJust = "NFC-e emitida em contingencia devido a falhas tecnicas";
                    }

                    this.finNFe = (byte)nfce.FIN_EMISSAO_NFE;

                    // Opens the .config file that belongs to this assembly's location, not the
                    // host process's config. A CNPJEMITENTESAT entry there takes priority over the
                    // emitter CNPJ stored on the row.
                    System.Configuration.Configuration config = System.Configuration.ConfigurationManager.OpenExeConfiguration(this.GetType().Assembly.Location);

                    var cnpjEmitenteSat = config.GetAppSetting("CNPJEMITENTESAT");

                    this.CNPJ = String.IsNullOrEmpty(cnpjEmitenteSat) ? nfce.CNPJ_EMITENTE.Trim() : cnpjEmitenteSat;
                    LogTools.GravaLogComponente(this.nNF.ToString(), this.serie.ToString(), this.CNPJ, "DadosNFCe.FromImpressaoNFCe", "3/8", "Início preenchimento das propriedades da classe.");

                    /* Destinatário */
                    if (nfce.RAZAO_SOCIAL != null)
                    {
                        // The whole buyer block runs only when RAZAO_SOCIAL is non-null. Blank
                        // name or e-mail columns are then written back as empty strings on the
                        // tracked entity instead of filling properties.
                        if (!string.IsNullOrWhiteSpace(nfce.RAZAO_SOCIAL))
                        {
                            this.xNome = RemoverAcentos(nfce.RAZAO_SOCIAL.Trim());
                        }
                        else { nfce.RAZAO_SOCIAL = string.Empty; }
                        
                        if (!string.IsNullOrWhiteSpace(nfce.EMAIL_NFE))
                        {
                            this.email = RemoverAcentos(nfce.EMAIL_NFE.Trim());
                        }
                        else { nfce.EMAIL_NFE = string.Empty; }

                        /* EDIÇÃO */
                        LogTools.GravaLogComponente(this.nNF.ToString(), this.serie.ToString(), this.CNPJ, "DadosNFCe.FromImpressaoNFCe", "4/8", "Início da busca dos dados do destinatario.");
                        // The buyer address is all-or-nothing: each of these nine columns must be
                        // non-blank, or none of xLgr through xPais is set. Complement and phone
                        // are optional within an accepted address.
                        if (!string.IsNullOrWhiteSpace(nfce.ENDERECO) &&
                        !string.IsNullOrWhiteSpace(nfce.NUMERO) &&
                        !string.IsNullOrWhiteSpace(nfce.BAIRRO) &&
                        !string.IsNullOrWhiteSpace(nfce.COD_MUNICIPIO_IBGE) &&
                        !string.IsNullOrWhiteSpace(nfce.CIDADE) &&
                        !string.IsNullOrWhiteSpace(nfce.UF) &&
                        !string.IsNullOrWhiteSpace(nfce.CEP) &&
                        !string.IsNullOrWhiteSpace(nfce.COD_PAIS_BC) &&
                        !string.IsNullOrWhiteSpace(nfce.PAIS))
                        {
                            this.xLgr = RemoverAcentos(nfce.ENDERECO.Trim());
                            this.nro = RemoverAcentos(nfce.NUMERO.Trim());
                            this.xBairro = RemoverAcentos(nfce.BAIRRO.Trim());
                            this.cMun = RemoverAcentos(nfce.COD_MUNICIPIO_IBGE.Trim());
                            this.xMun = RemoverAcentos(nfce.CIDADE.Trim());
                            this.UF = RemoverAcentos(nfce.UF.Trim());
                            this.CEP = RemoverAcentos(nfce.CEP.Trim());
                            // The country code is the one address field parsed as a number, so
                            // non-numeric text here throws and aborts the call.
                            this.cPais = int.Parse(RemoverAcentos(nfce.COD_PAIS_BC.Trim()));
                            this.xPais = RemoverAcentos(nfce.PAIS.Trim());

                            // Zero or negative indicators leave IndIEDest at its current value, 0
                            // on a fresh instance.
                            if (nfce.INDICADOR_IE_DESTINARARIO > 0) 
                                this._indIEDest = nfce.INDICADOR_IE_DESTINARARIO;

                            if (!string.IsNullOrWhiteSpace(nfce.COMPLEMENTO))
                            {
                                this.xCpl = RemoverAcentos(nfce.COMPLEMENTO.Trim());
                            }
                            else { nfce.COMPLEMENTO = string.Empty; }

                            if (!string.IsNullOrWhiteSpace(nfce.TELEFONE1))
                            {
                                // DDD1 is trimmed along with TELEFONE1, so it must be non-null
                                // whenever TELEFONE1 has text. The result is the two parts joined
                                // with no separator.
                                this.fone = RemoverAcentos(nfce.DDD1.Trim() + nfce.TELEFONE1.Trim());
                            }
                            else
                            {
                                nfce.DDD1 = string.Empty;
                                nfce.TELEFONE1 = string.Empty;
                            }
                        }
                        // Delivery data is fetched only for presence indicator 4. It is copied
                        // only when the first delivery row's street is not contained in the
                        // buyer's upper-cased street, or when the numbers differ. For example,
                        // buyer street "RUA A" with delivery street "RUA B" fills the group, while
                        // an identical street and number leave it empty.
                        if (nfce.INDICA_PRESENCA_COMPRADOR == 4)
                        {
                            var dadosDeEntregaNfceRepositorio = new global::Beltaro.NFCe.FoxPro.Repositorios.DadosDeEntregaNfceRepositorio();
                            var dadosEntrega = dadosDeEntregaNfceRepositorio.RetornarDadosDeEntrega(filtroNFCe);
                            // The first entry's XLgrEntrega must be non-null here, or ToUpper
                            // throws. A missing buyer street (ENDERECO) is compared as empty.
                            if (dadosEntrega != null && dadosEntrega.Count() > 0 && (!(nfce.ENDERECO ?? string.Empty).ToUpper().Contains(RemoverAcentos(dadosEntrega[0].XLgrEntrega.ToUpper())) || nfce.NUMERO != RemoverAcentos(dadosEntrega[0].NroEntrega)))
                            {
                                // Each row overwrites the same single set of properties, so when
                                // several delivery rows come back, the last one is what remains.
                                foreach (var dados in dadosEntrega)
                                {
                                    this.CNPJEntrega = dados.CNPJEntrega;
                                    this.CPFEntrega = dados.CPFEntrega;
                                    this.xLgrEntrega = RemoverAcentos(dados.XLgrEntrega);
                                    this.nroEntrega = RemoverAcentos(dados.NroEntrega);
                                    this.xCplEntrega = RemoverAcentos(dados.XCplEntrega);
                                    this.xBairroEntrega = RemoverAcentos(dados.XBairroEntrega);
                                    this.cMunEntrega = dados.CMunEntrega;
                                    this.xMunEntrega = RemoverAcentos(dados.XMunEntrega);
                                    this.xUFEntrega = RemoverAcentos(dados.XUFEntrega);
                                }
                            }
                        }
                    }

                    /* Informações de Intermediador */
                    try
                    {
                        // A missing parameter row makes the next line throw, and so do an
                        // unparsable stored date and a null intermediary CNPJ or id. The empty
                        // catch swallows all of these. indIntermed may then be left null, or set
                        // to "0" or the row's value before the failure.
                        var pData = nfceData.W_PARAMETROS_LOJA.Where(pa => pa.CODIGO_FILIAL == nfce.CODIGO_FILIAL && pa.PARAMETRO == "DATA_INI_NT2020_006").FirstOrDefault();

                        if (!string.IsNullOrEmpty(pData.VALOR_ATUAL.Trim()))
                        {
                            var customer = new System.Globalization.CultureInfo("pt-BR");
                            // || short-circuits. Once today is past the fixed cutoff literal, the
                            // stored date is not parsed at all, so a malformed VALOR_ATUAL matters
                            // only before that cutoff. Both dates are read with pt-BR rules, day
                            // before month.
                            if (DateTime.Today.Date > Convert.ToDateTime("31-08-2021", customer) || DateTime.Today.Date > Convert.ToDateTime(pData.VALOR_ATUAL.Trim(), customer))
                            {
                                this.indIntermed = "0";
                                if (nfce.INTERMERDIADOR.HasValue && nfce.INTERMERDIADOR.Value > 0)
                                {
                                    this.indIntermed = nfce.INTERMERDIADOR.Value.ToString().Trim();
                                    this.infIntermed.CNPJ = nfce.INTERMERDIADOR_CNPJ.Trim();
                                    this.infIntermed.idCadIntTran = nfce.INTERMERDIADOR_IDCADINTTRAN.Trim();
                                }
                            }
                        }
                    }
                    catch
                    {

                    }

                    // The consumer id is taken only when CNPJ_DESTINATARIO has text. For example,
                    // an 11-character id outside UF "EX" gives TIPOIDCONS "1", and a 14-character
                    // id gives "2".
                    if (!string.IsNullOrWhiteSpace(nfce.CNPJ_DESTINATARIO))
                    {
                        if (this.UF == "EX")
                        {
                            this.TIPOIDCONS = "3";
                        }
                        else
                        {
                            this.TIPOIDCONS = (nfce.CNPJ_DESTINATARIO.Trim().Length == 11 ? "1" : (nfce.CNPJ_DESTINATARIO.Trim().Length == 14 ? "2" : "3"));
                        }

                        this.IDCONS = nfce.CNPJ_DESTINATARIO.Trim();
                    }

                    // email is the property, filled only inside the buyer block. With a null
                    // RAZAO_SOCIAL, the print type is always 4.
                    if (!string.IsNullOrWhiteSpace(email))
                        this.tpImp = 5;
                    else
                        this.tpImp = 4;

                    if (!string.IsNullOrWhiteSpace(nfce.CHAVE_NFE))
                        this.chave_nfe = nfce.CHAVE_NFE.Trim();

                    LogTools.GravaLogComponente(this.nNF.ToString(), this.serie.ToString(), this.CNPJ, "DadosNFCe.FromImpressaoNFCe", "5/8", "Fim da busca dos dados do destinatario.");
                    /* Itens Nota NFCe */
                    LogTools.GravaLogComponente(this.nNF.ToString(), this.serie.ToString(), this.CNPJ, "DadosNFCe.FromImpressaoNFCe", "6/8", "Início da busca dos itens da nota.");
                    var itensNfceFiltro = new global::Beltaro.NFCe.FoxPro.Model.FiltroDePesquisaModel
                    {
                        ConnectionString = _connectionString,
                        CodigoFilial = nfce.CODIGO_FILIAL,
                        NfNumero = nfce.NF,
                        SerieNf = nfce.SERIE_NF
                    };

                    var itemNfceRep = new global::Beltaro.NFCe.FoxPro.Repositorios.DadosDeItensNfceRepositorio();
                    // Item rows come back from the repository in its own order; nItem is taken
                    // from ITEM_NFE rather than from the loop position.
                    var itemNfteList = itemNfceRep.RetornarItensNFCEMinimo(itensNfceFiltro);

                    foreach (var item in itemNfteList)
                    {
                        ItemNFCe itemNFCe = new ItemNFCe();

                        // A null ITEM_NFE throws here, and one bad item aborts the whole
                        // conversion through the outer catch.
                        itemNFCe.nItem = item.ITEM_NFE.Value;
                        itemNFCe.cProd = RemoverAcentos(item.CODIGO_ITEM.Trim());
                        itemNFCe.xProd = RemoverAcentos(item.DESCRICAO_ITEM.Trim());
                        itemNFCe.cEAN = item.EAN.Trim();
                        // Dots are removed before cleanup, so "1234.56.78" becomes "12345678".
                        itemNFCe.NCM = RemoverAcentos(item.CLASSIF_FISCAL.Replace(".", "").Trim());
                        //Grupos de Produtos e Serviços com Regras de Tributação Específicas
                        itemNFCe.cBenef = item.SUB_ITEM_SPED == null ? null : item.SUB_ITEM_SPED.Trim();
                        itemNFCe.infAdProd = item.OBS_ITEM == null ? null : item.OBS_ITEM.Trim();

                        //Pegar somente os 8 primeiros digitos
                        string auxNCM = itemNFCe.NCM;
                        // Substring(0, 8) throws when fewer than 8 characters remain, which aborts
                        // the note. Digits beyond the eighth are re-derived below into EXTIPI; for
                        // example, "1234.56.78.9" gives NCM "12345678" and EXTIPI "9".
                        auxNCM = auxNCM.Substring(0, 8);
                        itemNFCe.NCM = auxNCM;

                        //Obter a classificação fiscal da NCM após os 8 primeiros digitos
                        String classificacaoFiscalMerc = RemoverAcentos(item.CLASSIF_FISCAL.Replace(".", "").Trim());

                        // EXTIPI is filled only when the cleaned classification is longer than 8
                        // characters; otherwise it keeps the default from ItemNFCe.
                        if (classificacaoFiscalMerc.Length > 8)
                        {
                            itemNFCe.EXTIPI = classificacaoFiscalMerc.Substring(8, classificacaoFiscalMerc.Length - 8);
                        }

                        // A null CEST becomes 0, while an empty or non-numeric string throws in
                        // int.Parse.
                        itemNFCe.Cest = item.CODIGO_CEST == null ? 0 : int.Parse(item.CODIGO_CEST);
                        itemNFCe.CFOP = RemoverAcentos(item.CODIGO_FISCAL_OPERACAO.Trim());
                        itemNFCe.uCom = RemoverAcentos(item.UNIDADE.Trim());
                        itemNFCe.qCom = item.QTDE_ITEM;
                        itemNFCe.vUnCom = item.VALOR_UNITARIO_BRUTO;
                        itemNFCe.vProd = item.VALOR_ITEM_BRUTO;
                        // Item discount combines two columns; for example, DESCONTO_TOTAL_ITEM
                        // 1.50 plus VALOR_DESCONTOS 0.50 gives 2.00.
                        itemNFCe.vDesc = item.DESCONTO_TOTAL_ITEM + item.VALOR_DESCONTOS;
                        itemNFCe.vOutro = item.ENCARGO;
                        // Origin is parsed as a byte, so anything other than digits in 0–255
                        // throws.
                        itemNFCe.orig = byte.Parse(RemoverAcentos(item.TRIBUT_ORIGEM.Trim()));
                        itemNFCe.CST_CSOSN = item.TRIBUT_ICMS == null ? null : RemoverAcentos(item.TRIBUT_ICMS.Trim());

                        //Somente se for ICMS60
                        if ((itemNFCe.CST_CSOSN == "60") && (item.pRedBCEfet != null))
                        {
                            // The effective-ICMS group is copied only for CST "60", and only when
                            // all four source values are present. Otherwise the item's effective
                            // fields keep their defaults.
                            if ((item.pRedBCEfet != null) && (item.ICMS_EFET_BASE != null) && (item.ICMS_EFET_ALIQUOTA != null) && (item.ICMS_EFET_VALOR != null))
                            {
                                itemNFCe.pRedBCEfet = item.pRedBCEfet.Value;
                                itemNFCe.vBCEfet = item.ICMS_EFET_BASE;
                                itemNFCe.pICMSEfet = item.ICMS_EFET_ALIQUOTA;
                                itemNFCe.vICMSEfet = item.ICMS_EFET_VALOR;
                            }
                        }

                        //Colocar neste default pois o schema assim solicita
                        itemNFCe.modBC = 3;
                        //Valor de pRedBC passado era zerado, colocado o correspondente do item.
                        itemNFCe.pRedBC = item.pREDBC;
                        // Unlike the ISS and IPI fields below, the ICMS base, rate and value are
                        // copied even when zero.
                        itemNFCe.vBC = item.ICMS_BASE;

                        itemNFCe.pICMS = item.ICMS_ALIQUOTA;

                        itemNFCe.vICMS = item.ICMS;

                        // The three ISS fields all depend on ISS_BASE. For example, a base of 0
                        // with ISS_ALIQUOTA 5 still sends a null rate, so the group disappears as
                        // a unit.
                        itemNFCe.vBC_ISSQN = (item.ISS_BASE == 0 ? (decimal?)null : item.ISS_BASE);

                        itemNFCe.vAliq_ISSQN = (item.ISS_BASE == 0 ? (decimal?)null : item.ISS_ALIQUOTA);

                        itemNFCe.vISSQN = (item.ISS_BASE == 0 ? (decimal?)null : item.ISS);

                        itemNFCe.CST_IPI = item.CST_IPI == null ? null : item.CST_IPI;

                        // Each IPI field tests its own value. For example, base 0 with rate 10
                        // gives vBC_IPI null but pIPI 10, so the group can be partly filled.
                        itemNFCe.vBC_IPI = (item.IPI_BASE == 0 ? (decimal?)null : item.IPI_BASE);

                        itemNFCe.pIPI = (item.IPI_ALIQUOTA == 0 ? (decimal?)null : item.IPI_ALIQUOTA);

                        itemNFCe.vIPI = (item.IPI == 0 ? (decimal?)null : item.IPI);

                        itemNFCe.CST_PIS = item.CST_PIS == null ? null : RemoverAcentos(item.CST_PIS.Trim());
                        itemNFCe.vBC_PIS = item.PIS_BASE;
                        itemNFCe.pPIS = item.PIS_ALIQUOTA;
                        itemNFCe.vPIS = item.PIS;

                        itemNFCe.CST_COF = item.CST_COFINS == null ? null : RemoverAcentos(item.CST_COFINS.Trim());
                        itemNFCe.vBC_COF = item.COFINS_BASE;
                        itemNFCe.pCOFINS = item.COFINS_ALIQUOTA;
                        itemNFCe.vCOFINS = item.COFINS;

                        itemNFCe.vTotTrib = item.VALOR_IMPOSTO_ITEM;
                        itemNFCe.vBCFCP = item.FECP_BASE;
                        itemNFCe.pFCP = item.FECP_ALIQUOTA;
                        itemNFCe.vFCP = item.FECP_VALOR;
                        itemNFCe.vFrete = item.FRETE;

                        // Both the exempted amount and its reason are set only when the amount is
                        // positive. ST_MOT_DESONERACAO must then parse as an int, or the call
                        // aborts.
                        if (item.ICMS_DESONERADO > 0)
                        {
                            itemNFCe.vICMSDeson = item.ICMS_DESONERADO;
                            itemNFCe.motDesICMS = Int32.Parse(item.ST_MOT_DESONERACAO);
                        }

                        this.dValorFCPTotal += item.FECP_VALOR;

                        this.ItemNFCeList.Add(itemNFCe);
                    }
                    LogTools.GravaLogComponente(this.nNF.ToString(), this.serie.ToString(), this.CNPJ, "DadosNFCe.FromImpressaoNFCe", "7/8", "Fim da busca dos itens da nota.");
                    /* Forma de Pagamento NFCe */
                    LogTools.GravaLogComponente(this.nNF.ToString(), this.serie.ToString(), this.CNPJ, "DadosNFCe.FromImpressaoNFCe", "8/8", "Início da busca dos dados de pagamento da nota.");
                    var repositorio = new global::Beltaro.NFCe.FoxPro.Repositorios.DadosDePagamentoNfceRepositorio();
                    // Before the empty check, entries with CHEQUE_DIGITO "N" and type "05" or "99"
                    // are removed. For example, rows typed "01" and "05"/N leave only the "01"
                    // row.
                    var itensNFCePag = repositorio.RetornarPagamento(filtroNFCe);

                    //Verificar se o tipo é cheque a vista, se for, nao levar para o NFCe
                    itensNFCePag.RemoveAll(x => x.CHEQUE_DIGITO == "N" && (x.TIPO_PAGAMENTO == "05" || x.TIPO_PAGAMENTO == "99"));

                    // An empty payment list is treated as fatal. The thrown message is sError
                    // itself, so the outer catch rebuilds sError as its own prefix followed by
                    // this text.
                    if ((itensNFCePag == null) || (itensNFCePag.Count() == 0))
                    {
                        // Appends the repository's stored exception message, if there is one, so
                        // the reported text also explains why the query returned nothing.
                        string consultalogs = string.IsNullOrEmpty(repositorio.exception.Message) ? "" : $"\nMensagem da exceção:{repositorio.exception.Message}";

                        this.sError = $"Não foi possível localizar os dados de pagamento para esta venda. Dados de pagamento {'\n'}CodigoFilial = {nfce.CODIGO_FILIAL.Trim()} {'\n'} NfNumero = {nfce.NF.Trim()}{'\n'} SerieNf = {nfce.SERIE_NF.Trim()}." + consultalogs;

                        throw new Exception(this.sError);
                    }

                    foreach (var item in itensNFCePag)
                    {
                        // The store parameter is read once, for the first payment's filial, while
                        // EnviaCartao is null. The value is ".T." only when the stored text,
                        // trimmed and upper-cased, is exactly ".T."; a missing row gives ".F.".
                        if (this.EnviaCartao == null)
                        {
                            W_PARAMETROS_LOJA modEnvCartao = nfceData.W_PARAMETROS_LOJA.Where(pa => pa.CODIGO_FILIAL == item.CODIGO_FILIAL && pa.PARAMETRO == "ENVIA_DADOS_TEF_POS_NFCE").FirstOrDefault();
                            if (modEnvCartao == null)
                            {
                                this.EnviaCartao = ".F.";
                            }
                            else
                            {
                                this.EnviaCartao = (RemoverAcentos(modEnvCartao.VALOR_ATUAL.Trim().ToUpper()) == ".T." ? ".T." : ".F.");
                            }
                        }

                        // byte.Parse accepts leading zeros, so "03" becomes 3; a blank or
                        // non-numeric type aborts the call.
                        var pagNFCe = new PagNFCe()
                        {
                            tPag = byte.Parse(item.TIPO_PAGAMENTO),
                            vPag = item.VALOR
                        };

                        this.PagNFCeList.Add(pagNFCe);

                        // Runs for every payment with the same two properties, so a bad version
                        // string fails on the first payment even when no card data would be
                        // attached.
                        bool bValidaVersaoNFCe = ValidaVersaoMinima(this.VersaoMIDeClient, this.VersaoMinMIDeClient);
                        bool bDtProdVersaoCard = false;

                        if (bValidaVersaoNFCe)
                        {
                            // A built-in fallback date is used when the store has no
                            // DTPROD_NT2015002_NFCE row, when its value is blank, or when it
                            // cannot be parsed with the current culture.
                            DateTime dtProdVersaoCard = Convert.ToDateTime("2016/03/01");

                            var modDtProdVersaoCard = nfceData.W_PARAMETROS_LOJA.Where(pa => pa.CODIGO_FILIAL == item.CODIGO_FILIAL && pa.PARAMETRO == "DTPROD_NT2015002_NFCE").FirstOrDefault();

                            if (modDtProdVersaoCard != null)
                            {
                                try
                                {
                                    if (!String.IsNullOrWhiteSpace(modDtProdVersaoCard.VALOR_ATUAL))
                                    {
                                        dtProdVersaoCard = Convert.ToDateTime(modDtProdVersaoCard.VALOR_ATUAL);
                                    }
                                }
                                catch
                                {
                                    dtProdVersaoCard = Convert.ToDateTime("2016/03/01");
                                }
                            }

                            // Card data is allowed only from that date on, compared with the local
                            // clock including time of day.
                            if (DateTime.Now >= dtProdVersaoCard)
                            {
                                bDtProdVersaoCard = true;
                            }
                        }

                        // Card details are attached only when all three card fields are non-blank,
                        // TIPO_INTEGRA is non-zero, the version check passes and the production
                        // date has arrived. A missing condition drops the card group but keeps the
                        // payment.
                        if (!string.IsNullOrWhiteSpace(item.CNPJ_CREDENCIADORA) &&
                            !string.IsNullOrWhiteSpace(item.AUTORIZACAO) &&
                            !string.IsNullOrWhiteSpace(item.BANDEIRA) &&
                            item.TIPO_INTEGRA != 0 && bValidaVersaoNFCe && bDtProdVersaoCard)
                        {
                            var cardNFce = new CardNFCe()
                            {
                                CNPJ = item.CNPJ_CREDENCIADORA.Trim(),
                                cAut = item.AUTORIZACAO.Trim(),
                                tBand = byte.Parse(item.BANDEIRA),
                                tpIntegra = item.TIPO_INTEGRA
                            };

                            pagNFCe.CardNFCeList.Add(cardNFce);
                        }

                        // tipoPagamento remembers only the first type seen. indPag flips to "1" on
                        // any later mismatch and never returns to "0".
                        if (tipoPagamento == "")
                            tipoPagamento = item.TIPO_PAGAMENTO;
                        else if (tipoPagamento != item.TIPO_PAGAMENTO)
                            this.indPag = "1";

                        // TROCO.Value throws when a payment row has a null change amount.
                        this.dTroco += item.TROCO.Value;
                    }
                    this.vTroco = this.dTroco;
                    this.vFCP = this.dValorFCPTotal;

                    this.vBC = nfce.ICMS_BASE.Value;
                    this.vProd = nfce.VALOR_SUB_ITENS.Value + nfce.VALOR_DESCONTO_ITENS.Value;
                    this.vICMS = nfce.ICMS.Value;
                    this.vDesc = nfce.VALOR_DESCONTO_ITENS.Value + nfce.DESCONTO.Value;
                    this.vOutro = nfce.ENCARGO.Value;
                    this.vNF = nfce.VALOR_TOTAL.Value;
                    this.vIPI = nfce.IPI.Value;
                    this.vPIS = nfce.PIS.Value;
                    this.vCOFINS = nfce.COFINS.Value;

                    if (nfce.ICMS_DESONERADO.Value > 0)
                        this.vICMSDeson = nfce.ICMS_DESONERADO.Value;

                    string[] sMsgFiscoSplit;

                    string sFisco = string.Empty;
                    char cQuebra = ';';

                    // Splits the complementary text on ';', appends the first piece to
                    // OBS_INTERESSE_FISCO, and wraps the rest in "--". For example, OBS "" and
                    // "A;B;C" give "A", then "--B--", then "C--", so infCpl ends as "A--B--C--".
                    // Text with no ';' adds no markers. INFORMACAO_COMPLEMENTAR and
                    // OBS_INTERESSE_FISCO must both be non-null for the Trim calls.
                    string sObsFisco = nfce.INFORMACAO_COMPLEMENTAR.Trim();

                    sMsgFiscoSplit = sObsFisco.Split(cQuebra);

                    this.infCpl = RemoverAcentos(nfce.OBS_INTERESSE_FISCO.Trim() + sMsgFiscoSplit[0].Trim());

                    for (int x = 1; x < sMsgFiscoSplit.Length; x++)
                    {
                        if (x == 1)
                        {
                            sFisco = sFisco + "--" + sMsgFiscoSplit[x] + "--";
                            continue;
                        }

                        sFisco = sFisco + sMsgFiscoSplit[x] + "--";
                    }

                    infCpl = infCpl + sFisco;

                    // Runs after all pieces are joined, so characters removed by TrataHexadecimal
                    // can come from any part.
                    infCpl = TrataHexadecimal(infCpl);

                    // A single "RE" observation is added when RE_OBS_FISCO has text; repeated
                    // calls on the same instance would add it again.
                    if (!string.IsNullOrWhiteSpace(nfce.RE_OBS_FISCO))
                    {
                        var objFisco = new ObsFisco();

                        objFisco.xCampo = "RE";
                        objFisco.xTexto = nfce.RE_OBS_FISCO.ToString();

                        this.ObsFiscoList.Add(objFisco);
                    }

                    // Second pass over the same item rows; it sums VALOR_IMPOSTO_ITEM onto
                    // vTotTrib, which the first loop left untouched.
                    foreach (var item in itemNfteList)
                    {
                        this.vTotTrib += item.VALOR_IMPOSTO_ITEM;
                    }

                    #region Verificar campos de valores de ISS
                    // Service totals are filled only when the header ISS base is positive. ISS,
                    // PIS_S and COFINS_S must then be non-null.
                    if (nfce.ISS_BASE.Value > 0)
                    {
                        this.vBCServ = nfce.ISS_BASE.Value;
                        this.vServ = nfce.ISS_BASE.Value;
                        this.vISS = nfce.ISS.Value;
                        this.vPISServ = nfce.PIS_S.Value;
                        this.vCOFINSServ = nfce.COFINS_S.Value;
                    }
                    #endregion

                    #region Omnichannel
                    /* Omnichannel */
                    if (nfce.INDICA_PRESENCA_COMPRADOR == 4)
                    {
                        // A null TRANSPORTADORA_PF_PJ counts as false, so the carrier document
                        // goes to CNPJ_Transporta.
                        bool IsTransportadoraPFPJ = nfce.TRANSPORTADORA_PF_PJ.GetValueOrDefault();
                        this.modFrete = nfce.ENTREGA_CIF > 1 ? nfce.ENTREGA_CIF : nfce.ENTREGA_CIF == 1 ? (byte)0 : (byte)1;
                        this.CNPJ_Transporta = !IsTransportadoraPFPJ ? String.IsNullOrEmpty(nfce.TRANSPORTADORA_CNPJ) ? null : nfce.TRANSPORTADORA_CNPJ.Trim() : null;
                        this.CPF_Transporta = IsTransportadoraPFPJ ? String.IsNullOrEmpty(nfce.TRANSPORTADORA_CNPJ) ? null : nfce.TRANSPORTADORA_CNPJ.Trim() : null;
                        this.xNome_Transporta = String.IsNullOrEmpty(nfce.TRANSPORTADORA) ? null : RemoverAcentos(nfce.TRANSPORTADORA.Trim());
                        this.IE_Transporta = String.IsNullOrEmpty(nfce.TRANSPORTADORA_IE) ? null : RemoverAcentos(nfce.TRANSPORTADORA_IE.Trim());
                        this.xEnder_Transporta = String.IsNullOrEmpty(nfce.TRANSPORTADORA_ENDERECO) ? null : RemoverAcentos(nfce.TRANSPORTADORA_ENDERECO.Trim());
                        this.xMun_Transport = String.IsNullOrEmpty(nfce.TRANSPORTADORA_CIDADE) ? null : RemoverAcentos(nfce.TRANSPORTADORA_CIDADE.Trim());
                        this.UF_Transporta = String.IsNullOrEmpty(nfce.TRANSPORTADORA_UF) ? null : nfce.TRANSPORTADORA_UF.Trim();
                    }
                    #endregion

                    // Snapshot taken only after every property is set, so the stored JSON matches
                    // what Autoriza will serialize unless the caller changes properties in
                    // between.
                    this.StrJson = this.AsJson().ToString();

                    LogTools.GravaLogComponente(this.nNF.ToString(), this.serie.ToString(), this.CNPJ, "DadosNFCe.FromImpressaoNFCe", "8/8", "Fim da busca dos dados de pagamento da nota.");
                    return true;

                }
            }
            catch (Exception ex)
            {

                try
                {
                    // Every failure above, including parse errors and the empty-payment exception,
                    // ends here. sError gets a generic prefix plus the innermost exception
                    // message.
                    this.sError = $"Ocorreu um erro ao converter os dados da nota para json. \n" + RetornaMsgExcessao(ex);
                }
                catch
                {
                    this.sError = $"Ocorreu um erro ao converter os dados da nota para json.";
                }

                LogTools.GravaErroArquivo("DadosNFCe.Autoriza", ex.ToString(), this.AsJson(), "");
                return false;
            }
        }

        /// <summary>
        /// Reads up to ten active XML-access entries for the filial through the TEF controller's
        /// plain connection string. PJ_PF text "false" fills CPF, "true" fills CNPJ, and any other
        /// text leaves both empty. Single quotes in the filial are doubled, so O'X is sent as
        /// 'O''X'. Errors are logged and whatever entries were collected are returned, never null.
        /// </summary>
        private List<autXML> getAuxXmlList(string Filial)
        {
            List<autXML> autXMLList = new List<autXML>();

            try
            {
                var query = "select top 10 a.PJ_PF, a.CGC_CPF from FILIAIS_ACESSO_XML a  inner join FILIAIS b on a.CLIFOR = b.CLIFOR WHERE a.INATIVO = 0 and b.FILIAL ='" + Filial.Trim().Replace("'", "''") + "'";
                DataTable ret = this._TEFController.SelectQuery(this._TEFController.ConnectionString, query);

                if (ret.Rows.Count > 0)
                {
                    foreach (DataRow row in ret.Rows)
                    {
                        autXML axC = new autXML();

                        if (row["PJ_PF"].ToString().ToLower().Trim() == "false")
                        {
                            axC.CPF = row["CGC_CPF"].ToString();
                            axC.CNPJ = "";
                        }
                        else
                        {
                            axC.CPF = "";
                            axC.CNPJ = row["PJ_PF"].ToString().ToLower().Trim() == "true" ? row["CGC_CPF"].ToString() : "";
                        }

                        autXMLList.Add(axC);
                    }
                }
            }
            catch (Exception ex)
            {
                LogTools.GravaErroArquivo("Procurando dados em FILIAIS_ACESSO_XML para a tag auxXML", "Mensagem da excceção: " + ex.Message, "", "");
            }
            return autXMLList;
        }

        /// <summary>
        /// Deletes every character matched by the negated class, keeping tab, line feed, carriage
        /// return and the listed code ranges. A null argument makes Regex.Replace throw
        /// ArgumentNullException.
        /// </summary>
        public static String TrataHexadecimal(String strString)
        {
            String strRegex = @"[^\x09\x0A\x0D\x20-\xD7FF\xE000-\xFFFD\x10000-x10FFFF]";

            return Regex.Replace(strString, strRegex, "");
        }

        /// <summary>
        /// Posts the serialized note to /NFCe/Autoriza, or wraps an encrypted copy as
        /// {"texto":…,"indice":n} and posts it to /NFCeCripto/Autoriza, depending on CryptoTools. A
        /// transport or status failure sets sError, logs and returns null, and the client is
        /// disposed in finally. The reply is then parsed into RetornoNFCe, which gets five columns
        /// from the matching status row by position. A PDF may also be printed. Any failure in this
        /// second phase also returns null.
        /// </summary>
        public RetornoNFCe Autoriza(string baseUrl, string basePrint = null)
        {
            String midResponseString = "";

            HttpClient client = null;

            try
            {
                LogTools.GravaLogComponente(this.nNF.ToString(), this.serie.ToString(), this.CNPJ.ToString(), "DadosNFCe.Autoriza", "1/5", "Inicio do Processo de Autorizacao");

                // The activation code and index are fetched before the crypto decision, so their
                // lookups run even when the plain endpoint is used.
                string codigoAtivacao = CryptoTools.GetCodigoAtivacao(baseUrl);
                var indice = CryptoTools.GetIndice();
                var content = new StringContent(this.AsJson(), Encoding.UTF8, "application/json");
                this.StrJson = this.AsJson().ToString();

                client = new HttpClient();
                client.BaseAddress = new Uri(baseUrl);

                HttpResponseMessage response;

                if (CryptoTools.NoUseCryptoMethod())
                {
                    response = client.PostAsync($"/NFCe/Autoriza", content).Result;
                    LogTools.GravaLogComponente("", "", "", "Cryptografia", "Utiliza Criptografia ? ", "False");
                }
                else
                {
                    var jsonCriptografado = CryptoTools.EncryptJson(this.AsJson().ToString(), indice, codigoAtivacao, baseUrl);
                    var json = "{\"texto\":\"" + jsonCriptografado + "\",\"indice\":" + indice.ToString() + "}";

                    LogTools.GravaLogComponente(this.nNF.ToString(), this.serie.ToString(), this.CNPJ.ToString(), "DadosNFCe.Autoriza", "2/5", "JSON ENVIO :" + json);

                    var contentCripto = new StringContent(json, Encoding.UTF8, "application/json");

                    response = client.PostAsync($"/NFCeCripto/Autoriza", contentCripto).Result;
                    LogTools.GravaLogComponente("", "", "", "Cryptografia", "Utiliza Criptografia ? ", "True");
                }

                if (response.IsSuccessStatusCode)
                {
                    midResponseString = response.Content.ReadAsStringAsync().Result;
                }
                else
                {
                    // Throws HttpRequestException for a non-success status, which the catch below
                    // reports the same way as a transport failure.
                    response.EnsureSuccessStatusCode();
                }
            }
            catch (Exception ex)
            {
                try
                {
                    this.sError = $"Ocorreu um erro ao tentar se comunicar com MID-e Client! \n" + RetornaMsgExcessao(ex);
                }
                catch
                {
                    this.sError = $"Ocorreu um erro ao tentar se comunicar com MID-e Client!";
                }

                LogTools.GravaErroArquivo("DadosNFCe.Autoriza", ex.ToString(), this.AsJson(), "");
                return null;
            }
            finally
            {
                client?.Dispose();
            }

            try
            {
                this.StrJson = this.AsJson().ToString();
                this.StrJsonRetorn = midResponseString;

                LogTools.GravaLogComponente(this.nNF.ToString(), this.serie.ToString(), this.CNPJ.ToString(), "DadosNFCe.Autoriza", "3/5", "JSON Retorno :" + this.StrJsonRetorn);

                RetornoNFCe ret = ObjectExtension.FromJson(new RetornoNFCe(), midResponseString) as RetornoNFCe;
                // PathFileNFCe uses FileName as it stands here, before the missing-directory
                // fallback further down can change FileName.
                this.PathFileNFCe = (this.FileName + "\\" + ret.chNFe + ".pdf").ToString();

                // SQLTools keeps its connection string in a static field, so this assignment
                // affects every other user of SQLTools in the process.
                SQLTools.connectionString = this._connectionString;
                DataRow row = SQLTools.PesquisarPorStatus(ret.cStat.ToString());

                // Without a matching status row, the five extra fields stay at whatever
                // RetornoNFCe holds by default.
                if (row != null)
                {
                    ret.CodStatusSefaz = Convert.ToString(row.ItemArray[0]);
                    ret.DescStatusSefaz = Convert.ToString(row.ItemArray[1]);
                    ret.Autorizacao = Convert.ToString(row.ItemArray[2]);
                    ret.CancInut = Convert.ToString(row.ItemArray[3]);
                    ret.ConsultaNFCE = Convert.ToString(row.ItemArray[4]);
                }

                string sMsgLog = " Retorno Status SEFAZ   : " + ret.CodStatusSefaz + " Descrição Status SEFAZ : " + ret.DescStatusSefaz + " Autorização : " + ret.Autorizacao + " CancInut : " + ret.CancInut + " ConsultaNFCE : " + ret.ConsultaNFCE;
                LogTools.GravaLogComponente(this.nNF.ToString(), this.serie.ToString(), this.CNPJ.ToString(), "DadosNFCe.Autoriza", "4/5", "Retorno NFCe :" + sMsgLog);

                // Printing needs GeraDanfe exactly "false", a non-empty reply and a Danfe payload.
                if (this.GeraDanfe == "false" && midResponseString != string.Empty && ret.Danfe != null)
                {
                    PrintDanfeNFCe danfe = new PrintDanfeNFCe();
                    // A missing directory does not stop printing. sError is set, FileName switches
                    // to the temp path, the PDF is written there, and ret is returned with sError
                    // still set.
                    if (!System.IO.Directory.Exists(this.FileName))
                    {
                        this.sError = "Diretório informado não existe: (" + this.FileName + ") o arquivo não pode ser salvo!";
                        this.FileName = System.IO.Path.GetTempPath();

                        danfe.PrintDanfe(this.FileName + "\\" + ret.chNFe + ".pdf", ret.Danfe, true, basePrint);
                        
                        return ret;
                    }

                    danfe.PrintDanfe(this.FileName + "\\" + ret.chNFe + ".pdf", ret.Danfe, true, basePrint);
                }
                LogTools.GravaLogComponente(this.nNF.ToString(), this.serie.ToString(), this.CNPJ.ToString(), "DadosNFCe.Autoriza", "5/5", "Fim Processo Autorizacao");
                return ret;
            }
            catch (Exception ex)
            {
                this.sError = "Ocorreu um ao emitir o DANF!";
                LogTools.GravaErroArquivo("DadosNFCe.Autoriza", ex.ToString(), this.AsJson(), midResponseString);

                return null;
            }
        }

        /// <summary>
        /// Maps a payment id to a smaller code set. For example, 03→1, 02 or 11→2, 01 or 07→3, 04
        /// or 09→4, the group 05/06/08/14/15/17→5, and 12/13/18→12; anything else gives 99. The
        /// leading zeros are plain decimal literals in C#, so 08 and 09 are ordinary eight and
        /// nine.
        /// </summary>
        private byte GetPaymentType(byte paymentId)
        {
            switch (paymentId)
            {
                case 03:
                    return 01;

                case 02:
                case 11:
                    return 2;

                case 01:
                case 07:
                    return 3;

                case 04:
                case 09:
                    return 4;

                case 05:
                case 06:
                case 08:
                case 14:
                case 15:
                case 17:
                    return 5;

                case 12:
                case 13:
                case 18:
                    return 12;

                //OUTROS
                default:
                    return 99;
            }
        }

        /// <summary>
        /// Creates a COM object from the given ProgID with late binding and calls ValidTaxCoupon
        /// with the note keys and the literal 65. It is valid only when the result's string form,
        /// lower-cased, is "true". A different answer sets a licence message in sError, and any
        /// exception sets sError from its message; both cases return false.
        /// </summary>
        private bool ValidNFCeAndTEF(string filial, string nf, string serieNf, string terminal)
        {
            var bValid = false;

            try
            {
                Type type = Type.GetTypeFromProgID("LnSecurity.Compact500");
                Object obj = Activator.CreateInstance(type, true);

                if (type.InvokeMember("ValidTaxCoupon", BindingFlags.InvokeMethod, null, obj, new object[] { filial, nf, serieNf, terminal, 65 }).ToString().ToLower() == "true")
                {
                    bValid = true;
                }
                else
                {
                    this.sError = "O TEF em uso nesta loja não está homologado pela Beltaro. Licença expirada!";
                }

            }
            catch (Exception ex)//Caso a DLL da Beltaro não esteja presente, será retornado o erro abaixo e não emitirá a NFC-e + TEF
            {
                this.sError = "Erro ao tentar a capturar os dados da NFCe + TEF. \n\nErro: " + ex.Message;
                bValid = false;
            }

            return bValid;
        }
    }
}
