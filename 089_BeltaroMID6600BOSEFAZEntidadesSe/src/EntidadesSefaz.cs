/*
 * Plain data classes that System.Xml.Serialization maps to and from nested XML groups. Each class
 * holds only properties, and each property is tagged with the XmlElement name it reads and writes.
 * Container classes such as total, totalSAT, transp and vol hold the other types, so serializing
 * an outer object walks down through every non-null child. XmlSerializer writes members in
 * declaration order, so moving a property moves its element in the output. A string property left
 * null is left out, while an int property is always written and shows 0 when it was never set.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz
{
    /// <summary>
    /// Maps a group of six elements. Its XML type name is "retNF", not the class name, so any root
    /// element or schema type built from this class uses that name. Where a parent property holds
    /// the class, that property's XmlElement name decides the element name instead.
    /// </summary>
    [Serializable]
    [XmlType("retNF")]
    public class refNF
    {
        /// <summary>
        /// Because this is an int, it has no null state. XmlSerializer writes a cUF element even
        /// when the value was never assigned, giving 0. Incoming XML with non-numeric text here
        /// makes deserialization throw.
        /// </summary>
        private int _cUF;
        /// <summary>
        /// This and the remaining fields are strings that pass through unchanged. A value such as
        /// "001" in serie or nNF keeps its leading zeros because nothing converts it to a number.
        /// </summary>
        private string _AAMM;
        private string _CNPJ;
        private string _mod;
        private string _serie;
        private string _nNF;

        [XmlElement("cUF")]
        public int cUF
        {
            get { return this._cUF; }
            set { this._cUF = value; }
        }

        [XmlElement("AAMM")]
        public string AAMM
        {
            get { return this._AAMM; }
            set { this._AAMM = value; }
        }

        [XmlElement("CNPJ")]
        public string CNPJ
        {
            get { return this._CNPJ; }
            set { this._CNPJ = value; }
        }

        [XmlElement("mod")]
        public string mod
        {
            get { return this._mod; }
            set { this._mod = value; }
        }

        [XmlElement("serie")]
        public string serie
        {
            get { return this._serie; }
            set { this._serie = value; }
        }

        [XmlElement("nNF")]
        public string nNF
        {
            get { return this._nNF; }
            set { this._nNF = value; }
        }
    }

    /// <summary>
    /// Has the same elements as refNF, with CPF and IE inserted after CNPJ. Each of CNPJ and CPF is
    /// written whenever it is non-null, and nothing in the class lets only one of them be set.
    /// </summary>
    [Serializable]
    [XmlType("refNFP")]
    public class refNFP
    {
        /// <summary>
        /// Like refNF.cUF, this int is always serialized and reads 0 when unset.
        /// </summary>
        private int _cUF;
        private string _AAMM;
        private string _CNPJ;
        private string _CPF;
        private string _IE;
        private string _mod;
        private string _serie;
        private string _nNF;

        [XmlElement("cUF")]
        public int cUF
        {
            get { return this._cUF; }
            set { this._cUF = value; }
        }

        [XmlElement("AAMM")]
        public string AAMM
        {
            get { return this._AAMM; }
            set { this._AAMM = value; }
        }

        [XmlElement("CNPJ")]
        public string CNPJ
        {
            get { return this._CNPJ; }
            set { this._CNPJ = value; }
        }

        [XmlElement("CPF")]
        public string CPF
        {
            get { return this._CPF; }
            set { this._CPF = value; }
        }

        [XmlElement("IE")]
        public string IE
        {
            get { return this._IE; }
            set { this._IE = value; }
        }

        [XmlElement("mod")]
        public string mod
        {
            get { return this._mod; }
            set { this._mod = value; }
        }

        [XmlElement("serie")]
        public string serie
        {
            get { return this._serie; }
            set { this._serie = value; }
        }

        [XmlElement("nNF")]
        public string nNF
        {
            get { return this._nNF; }
            set { this._nNF = value; }
        }
    }

    /// <summary>
    /// An identity element (CNPJ, CPF) comes first, followed by address text fields. Every string
    /// that is null is dropped from the output.
    /// </summary>
    [Serializable]
    [XmlType("retirada")]
    public class retirada
    {
        private string _CNPJ;
        private string _CPF;

        private string _xLgr;
        private string _nro;
        private string _xCpl;
        private string _xBairro;
        /// <summary>
        /// This is the only int in the group, so an unset cMun still produces a cMun element
        /// holding 0 rather than being omitted.
        /// </summary>
        private int _cMun;
        private string _xMun;
        private string _UF;

        [XmlElement("CNPJ")]
        public string CNPJ
        {
            get { return this._CNPJ; }
            set { this._CNPJ = value; }
        }

        [XmlElement("CPF")]
        public string CPF
        {
            get { return this._CPF; }
            set { this._CPF = value; }
        }

        [XmlElement("xLgr")]
        public string xLgr
        {
            get { return this._xLgr; }
            set { this._xLgr = value; }
        }

        [XmlElement("nro")]
        public string nro
        {
            get { return this._nro; }
            set { this._nro = value; }
        }

        [XmlElement("xCpl")]
        public string xCpl
        {
            get { return this._xCpl; }
            set { this._xCpl = value; }
        }

        [XmlElement("xBairro")]
        public string xBairro
        {
            get { return this._xBairro; }
            set { this._xBairro = value; }
        }

        [XmlElement("cMun")]
        public int cMun
        {
            get { return this._cMun; }
            set { this._cMun = value; }
        }

        [XmlElement("xMun")]
        public string xMun
        {
            get { return this._xMun; }
            set { this._xMun = value; }
        }

        [XmlElement("UF")]
        public string UF
        {
            get { return this._UF; }
            set { this._UF = value; }
        }
    }

    /// <summary>
    /// All values here, including amounts and the rate pICMSRet, are strings. The serializer emits
    /// them verbatim, so any decimal separator, number of places or padding must already be in the
    /// string when it is assigned.
    /// </summary>
    [Serializable]
    [XmlType("retTransp")]
    public class retTransp
    {
        private string _vServ;
        private string _vBCRet;
        private string _pICMSRet;
        private string _vICMSRet;
        /// <summary>
        /// CFOP and cMunFG are text as well, so codes keep exactly the digits the caller supplies.
        /// </summary>
        private string _CFOP;
        private string _cMunFG;

        [XmlElement("vServ")]
        public string vServ
        {
            get { return this._vServ; }
            set { this._vServ = value; }
        }

        [XmlElement("vBCRet")]
        public string vBCRet
        {
            get { return this._vBCRet; }
            set { this._vBCRet = value; }
        }

        [XmlElement("pICMSRet")]
        public string pICMSRet
        {
            get { return this._pICMSRet; }
            set { this._pICMSRet = value; }
        }

        [XmlElement("vICMSRet")]
        public string vICMSRet
        {
            get { return this._vICMSRet; }
            set { this._vICMSRet = value; }
        }

        [XmlElement("CFOP")]
        public string CFOP
        {
            get { return this._CFOP; }
            set { this._CFOP = value; }
        }

        [XmlElement("cMunFG")]
        public string cMunFG
        {
            get { return this._cMunFG; }
            set { this._cMunFG = value; }
        }
    }

    /// <summary>
    /// Holds seven withholding values, all as strings. A null property is left out, while an empty
    /// string becomes an empty element, so callers choose between "absent" and "blank" by using
    /// null or "".
    /// </summary>
    [Serializable]
    [XmlType("retTrib")]
    public class retTrib
    {
        private string _vRetPIS;
        private string _vRetCOFINS;
        private string _vRetCSLL;
        private string _vBCIRRF;
        private string _vIRRF;
        private string _vBCRetPrev;
        private string _vRetPrev;

        [XmlElement("vRetPIS")]
        public string vRetPIS
        {
            get { return this._vRetPIS; }
            set { this._vRetPIS = value; }
        }

        [XmlElement("vRetCOFINS")]
        public string vRetCOFINS
        {
            get { return this._vRetCOFINS; }
            set { this._vRetCOFINS = value; }
        }

        [XmlElement("vRetCSLL")]
        public string vRetCSLL
        {
            get { return this._vRetCSLL; }
            set { this._vRetCSLL = value; }
        }

        [XmlElement("vBCIRRF")]
        public string vBCIRRF
        {
            get { return this._vBCIRRF; }
            set { this._vBCIRRF = value; }
        }

        [XmlElement("vIRRF")]
        public string vIRRF
        {
            get { return this._vIRRF; }
            set { this._vIRRF = value; }
        }

        [XmlElement("vBCRetPrev")]
        public string vBCRetPrev
        {
            get { return this._vBCRetPrev; }
            set { this._vBCRetPrev = value; }
        }

        [XmlElement("vRetPrev")]
        public string vRetPrev
        {
            get { return this._vRetPrev; }
            set { this._vRetPrev = value; }
        }
    }

    /// <summary>
    /// A container whose four child groups are each written only when non-null. They appear in the
    /// order ICMSTot, ISSQNtot, retTrib, DescAcrEntr, which follows the property order below.
    /// </summary>
    [Serializable]
    [XmlType("total")]
    public class total
    {
        private ICMSTot _ICMSTot;
        /// <summary>
        /// This backs the ISSQN property. The serializer reads the property, not this field, so the
        /// field's spelling never reaches the XML.
        /// </summary>
        private ISSQN _ISSQMTot;
        private retTrib _retTrib;
        private DescAcrEntr _DescAcrEntr;

        [XmlElement("ICMSTot")]
        public ICMSTot ICMSTot
        {
            get { return this._ICMSTot; }
            set { this._ICMSTot = value; }
        }

        /// <summary>
        /// This element is named "ISSQNtot", the same name totalSAT gives the ISSQN type.
        /// </summary>
        [XmlElement("ISSQNtot")]
        public ISSQN ISSQN
        {
            get { return this._ISSQMTot; }
            set { this._ISSQMTot = value; }
        }

        /// <summary>
        /// The property and its type share the name retTrib. This property holds the retTrib class
        /// declared above, so its seven text elements nest inside total.
        /// </summary>
        [XmlElement("retTrib")]
        public retTrib retTrib
        {
            get { return this._retTrib; }
            set { this._retTrib = value; }
        }

        [XmlElement("DescAcrEntr")]
        public DescAcrEntr DescAcrEntr
        {
            get { return this._DescAcrEntr; }
            set { this._DescAcrEntr = value; }
        }
    }

    /// <summary>
    /// Uses the same XML type name "total" as the total class. It differs in holding ICMSTotSAT
    /// instead of ICMSTot, having no retTrib, and ending with a vCFeLei12741 text element. Which of
    /// the two classes a caller builds decides which set of children appears.
    /// </summary>
    [Serializable]
    [XmlType("total")]
    public class totalSAT
    {
        private ICMSTotSAT _ICMSTot;
        private ISSQN _ISSQNTot;
        private DescAcrEntr _DescAcrEntr;
        private string _vCFeLei12741;

        [XmlElement("ICMSTot")]
        public ICMSTotSAT ICMSTot
        {
            get { return this._ICMSTot; }
            set { this._ICMSTot = value; }
        }

        /// <summary>
        /// The element name matches total's ISSQN property, so both classes emit ISSQNtot for the
        /// same ISSQN type.
        /// </summary>
        [XmlElement("ISSQNtot")]
        public ISSQN ISSQNtot
        {
            get { return this._ISSQNTot; }
            set { this._ISSQNTot = value; }
        }

        [XmlElement("DescAcrEntr")]
        public DescAcrEntr DescAcrEntr
        {
            get { return this._DescAcrEntr; }
            set { this._DescAcrEntr = value; }
        }

        /// <summary>
        /// This is the last element of the group. As a string it is written verbatim, or left out
        /// when null.
        /// </summary>
        [XmlElement("vCFeLei12741")]
        public string vCFeLei12741
        {
            get { return this._vCFeLei12741; }
            set { this._vCFeLei12741 = value; }
        }
    }

    /// <summary>
    /// modFrete comes first, followed by the optional carrier, withholding and vehicle groups.
    /// Because reboque and vol are Lists marked with XmlElement, each item becomes a repeated
    /// sibling element directly under transp, with no wrapping element. A null or empty list writes
    /// nothing.
    /// </summary>
    [Serializable]
    [XmlType("transp")]
    public class transp
    {
        private string _modFrete;
        private transporta _transporta;
        private retTransp _retTransp;
        private veicTransp _veicTransp;
        /// <summary>
        /// Trailers are written after veicTransp and before vagao, one reboque element per list
        /// item in list order.
        /// </summary>
        private List<reboque> _reboque;
        /// <summary>
        /// vagao and balsa are single text elements, not groups. They sit between the reboque items
        /// and the vol items.
        /// </summary>
        private string _vagao;
        private string _balsa;
        /// <summary>
        /// Each vol in the list becomes its own vol element, and all of them are written last
        /// within transp.
        /// </summary>
        private List<vol> _vol;

        [XmlElement("modFrete")]
        public string modFrete
        {
            get { return this._modFrete; }
            set { this._modFrete = value; }
        }

        [XmlElement("transporta")]
        public transporta transporta
        {
            get { return this._transporta; }
            set { this._transporta = value; }
        }

        [XmlElement("retTransp")]
        public retTransp retTransp
        {
            get { return this._retTransp; }
            set { this._retTransp = value; }
        }

        [XmlElement("veicTransp")]
        public veicTransp veicTransp
        {
            get { return this._veicTransp; }
            set { this._veicTransp = value; }
        }

        [XmlElement("reboque")]
        public List<reboque> reboque
        {
            get { return this._reboque; }
            set { this._reboque = value; }
        }

        [XmlElement("vagao")]
        public string vagao
        {
            get { return this._vagao; }
            set { this._vagao = value; }
        }

        [XmlElement("balsa")]
        public string balsa
        {
            get { return this._balsa; }
            set { this._balsa = value; }
        }

        [XmlElement("vol")]
        public List<vol> vol
        {
            get { return this._vol; }
            set { this._vol = value; }
        }
    }

    /// <summary>
    /// Carrier identity and address as seven optional text elements. Unlike retirada, the address
    /// is a single xEnder text and there is no municipality code.
    /// </summary>
    [Serializable]
    [XmlType("transporta")]
    public class transporta
    {
        private string _CNPJ;
        private string _CPF;
        private string _xNome;
        private string _IE;
        private string _xEnder;
        private string _xMun;
        private string _UF;

        [XmlElement("CNPJ")]
        public string CNPJ
        {
            get { return this._CNPJ; }
            set { this._CNPJ = value; }
        }

        [XmlElement("CPF")]
        public string CPF
        {
            get { return this._CPF; }
            set { this._CPF = value; }
        }

        [XmlElement("xNome")]
        public string xNome
        {
            get { return this._xNome; }
            set { this._xNome = value; }
        }

        [XmlElement("IE")]
        public string IE
        {
            get { return this._IE; }
            set { this._IE = value; }
        }

        [XmlElement("xEnder")]
        public string xEnder
        {
            get { return this._xEnder; }
            set { this._xEnder = value; }
        }

        [XmlElement("xMun")]
        public string xMun
        {
            get { return this._xMun; }
            set { this._xMun = value; }
        }

        [XmlElement("UF")]
        public string UF
        {
            get { return this._UF; }
            set { this._UF = value; }
        }
    }

    /// <summary>
    /// New vehicle group of an item, in the layout's order; every field is text as given.
    /// </summary>
    [Serializable]
    [XmlType("veicProd")]
    public class veicProd
    {
        /// <summary>
        /// These auto-properties follow the layout order from tpOp to tpRest. Inserting a property
        /// in the middle of the list shifts every later element in the output.
        /// </summary>
        [XmlElement("tpOp")]
        public string tpOp { get; set; }

        [XmlElement("chassi")]
        public string chassi { get; set; }

        [XmlElement("cCor")]
        public string cCor { get; set; }

        [XmlElement("xCor")]
        public string xCor { get; set; }

        [XmlElement("pot")]
        public string pot { get; set; }

        [XmlElement("cilin")]
        public string cilin { get; set; }

        /// <summary>
        /// pesoL and pesoB are strings, so weights keep whatever decimal format the caller assigns.
        /// </summary>
        [XmlElement("pesoL")]
        public string pesoL { get; set; }

        [XmlElement("pesoB")]
        public string pesoB { get; set; }

        [XmlElement("nSerie")]
        public string nSerie { get; set; }

        [XmlElement("tpComb")]
        public string tpComb { get; set; }

        [XmlElement("nMotor")]
        public string nMotor { get; set; }

        [XmlElement("CMT")]
        public string CMT { get; set; }

        [XmlElement("dist")]
        public string dist { get; set; }

        /// <summary>
        /// Years are stored as text, so they are written exactly as assigned and are never
        /// range-checked.
        /// </summary>
        [XmlElement("anoMod")]
        public string anoMod { get; set; }

        [XmlElement("anoFab")]
        public string anoFab { get; set; }

        [XmlElement("tpPint")]
        public string tpPint { get; set; }

        [XmlElement("tpVeic")]
        public string tpVeic { get; set; }

        [XmlElement("espVeic")]
        public string espVeic { get; set; }

        /// <summary>
        /// VIN sits between espVeic and condVeic in the layout order, so it must stay here to keep
        /// the element sequence.
        /// </summary>
        [XmlElement("VIN")]
        public string VIN { get; set; }

        [XmlElement("condVeic")]
        public string condVeic { get; set; }

        [XmlElement("cMod")]
        public string cMod { get; set; }

        [XmlElement("cCorDENATRAN")]
        public string cCorDENATRAN { get; set; }

        [XmlElement("lota")]
        public string lota { get; set; }

        [XmlElement("tpRest")]
        public string tpRest { get; set; }
    }

    /// <summary>
    /// Three text elements for a vehicle. Any of them left null is simply omitted.
    /// </summary>
    [Serializable]
    [XmlType("veicTransp")]
    public class veicTransp
    {
        private string _placa;
        private string _UF;
        private string _RNTC;

        [XmlElement("placa")]
        public string placa
        {
            get { return this._placa; }
            set { this._placa = value; }
        }

        [XmlElement("UF")]
        public string UF
        {
            get { return this._UF; }
            set { this._UF = value; }
        }

        [XmlElement("RNTC")]
        public string RNTC
        {
            get { return this._RNTC; }
            set { this._RNTC = value; }
        }
    }

    /// <summary>
    /// A volume with count, kind, mark, number and weights, all as text, followed by its lacres
    /// list.
    /// </summary>
    [Serializable]
    [XmlType("vol")]
    public class vol
    {
        /// <summary>
        /// qVol is a string, so a quantity is not checked to be numeric or positive before it is
        /// written.
        /// </summary>
        private string _qVol;
        private string _esp;
        private string _marca;
        private string _nVol;
        private string _pesoL;
        private string _pesoB;
        /// <summary>
        /// Each lacres item is written as a repeated lacres element after pesoB inside the same
        /// vol. A null list leaves out every lacres element.
        /// </summary>
        private List<lacres> _lacres;

        [XmlElement("qVol")]
        public string qVol
        {
            get { return this._qVol; }
            set { this._qVol = value; }
        }

        [XmlElement("esp")]
        public string esp
        {
            get { return this._esp; }
            set { this._esp = value; }
        }

        [XmlElement("marca")]
        public string marca
        {
            get { return this._marca; }
            set { this._marca = value; }
        }

        [XmlElement("nVol")]
        public string nVol
        {
            get { return this._nVol; }
            set { this._nVol = value; }
        }

        /// <summary>
        /// pesoL and pesoB here repeat the weight names used by veicProd, but they belong to the
        /// volume and are written within vol.
        /// </summary>
        [XmlElement("pesoL")]
        public string pesoL
        {
            get { return this._pesoL; }
            set { this._pesoL = value; }
        }

        [XmlElement("pesoB")]
        public string pesoB
        {
            get { return this._pesoB; }
            set { this._pesoB = value; }
        }

        [XmlElement("lacres")]
        public List<lacres> lacres
        {
            get { return this._lacres; }
            set { this._lacres = value; }
        }
    }
}
