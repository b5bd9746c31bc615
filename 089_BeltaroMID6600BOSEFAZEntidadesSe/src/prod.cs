using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz
{
    /// <summary>
    /// Product group of an NF-e/NFC-e item. Amounts are preformatted text; strings left null are
    /// omitted, CFOP and indTot are always written. Batch traceability (rastro), vehicle and arms groups
    /// follow nFCI, in the layout's order.
    /// </summary>
    [Serializable]
    [XmlType("prod")]
    public class prod
    {
        private string _cProd;
        private string _cEAN;
        private string _xProd;
        private string _NCM;
        private string[] _NVE;
        private string _CEST;
        private string _indEscala;
        private string _CNPJFab;
        private string _cBenef;
        private string _EXTIPI;
        private int _CFOP;
        private string _uCom;
        private string _qCom;
        private string _vUnCom;
        private string _vProd;
        private string _cEANTrib;
        private string _uTrib;
        private string _qTrib;
        private string _vUnTrib;
        private string _vFrete;
        private string _vSeg;
        private string _vDesc;
        private string _vOutro;
        private int _indTot;
        private string _xPed;
        private string _nItemPed;
        private med _med;
        private comb _comb;

        [XmlElement("cProd")]
        public string cProd
        {
            get { return _cProd; }
            set { _cProd = value; }
        }

        [XmlElement("cEAN")]
        public string cEAN
        {
            get { return _cEAN; }
            set { _cEAN = value; }
        }

        [XmlElement("cBarra")]
        public string cBarra { get; set; }

        [XmlElement("xProd")]
        public string xProd
        {
            get { return _xProd; }
            set { _xProd = value; }
        }

        [XmlElement("NCM")]
        public string NCM
        {
            get { return _NCM; }
            set { _NCM = value; }
        }

        /// <summary>
        /// One NVE element per code; null writes none.
        /// </summary>
        [XmlElement("NVE")]
        public string[] NVE
        {
            get { return _NVE; }
            set { _NVE = value; }
        }

        [XmlElement("CEST")]
        public string CEST
        {
            get { return _CEST; }
            set { _CEST = value; }
        }

        [XmlElement("indEscala")]
        public string indEscala
        {
            get { return _indEscala; }
            set { _indEscala = value; }
        }

        [XmlElement("CNPJFab")]
        public string CNPJFab
        {
            get { return _CNPJFab; }
            set { _CNPJFab = value; }
        }

        [XmlElement("cBenef")]
        public string cBenef
        {
            get { return _cBenef; }
            set { _cBenef = value; }
        }

        /// <summary>
        /// Presumed credit groups (NT 2019.001); null writes none.
        /// </summary>
        [XmlElement("gCred")]
        public List<gCred> gCred { get; set; }

        [XmlElement("EXTIPI")]
        public string EXTIPI
        {
            get { return _EXTIPI; }
            set { _EXTIPI = value; }
        }

        [XmlElement("CFOP")]
        public int CFOP
        {
            get { return _CFOP; }
            set { _CFOP = value; }
        }

        [XmlElement("uCom")]
        public string uCom
        {
            get { return _uCom; }
            set { _uCom = value; }
        }

        [XmlElement("qCom")]
        public string qCom
        {
            get { return _qCom; }
            set { _qCom = value; }
        }

        [XmlElement("vUnCom")]
        public string vUnCom
        {
            get { return _vUnCom; }
            set { _vUnCom = value; }
        }

        [XmlElement("vProd")]
        public string vProd
        {
            get { return _vProd; }
            set { _vProd = value; }
        }

        [XmlElement("cEANTrib")]
        public string cEANTrib
        {
            get { return _cEANTrib; }
            set { _cEANTrib = value; }
        }

        [XmlElement("cBarraTrib")]
        public string cBarraTrib { get; set; }

        [XmlElement("uTrib")]
        public string uTrib
        {
            get { return _uTrib; }
            set { _uTrib = value; }
        }

        [XmlElement("qTrib")]
        public string qTrib
        {
            get { return _qTrib; }
            set { _qTrib = value; }
        }

        [XmlElement("vUnTrib")]
        public string vUnTrib
        {
            get { return _vUnTrib; }
            set { _vUnTrib = value; }
        }

        [XmlElement("vFrete")]
        public string vFrete
        {
            get { return _vFrete; }
            set { _vFrete = value; }
        }

        [XmlElement("vSeg")]
        public string vSeg
        {
            get { return _vSeg; }
            set { _vSeg = value; }
        }

        [XmlElement("vDesc")]
        public string vDesc
        {
            get { return _vDesc; }
            set { _vDesc = value; }
        }

        [XmlElement("vOutro")]
        public string vOutro
        {
            get { return _vOutro; }
            set { _vOutro = value; }
        }

        [XmlElement("indTot")]
        public int indTot
        {
            get { return _indTot; }
            set { _indTot = value; }
        }

        [XmlElement("DI")]
        public List<DI> DI { get; set; }

        [XmlElement("detExport")]
        public List<detExport> detExport { get; set; }

        [XmlElement("xPed")]
        public string xPed
        {
            get { return _xPed; }
            set { _xPed = value; }
        }

        [XmlElement("nItemPed")]
        public string nItemPed
        {
            get { return _nItemPed; }
            set { _nItemPed = value; }
        }

        [XmlElement("nFCI")]
        public string nFCI { get; set; }

        [XmlElement("rastro")]
        public List<rastro> rastro { get; set; }

        [XmlElement("veicProd")]
        public veicProd veicProd { get; set; }

        [XmlElement("med")]
        public med med
        {
            get { return _med; }
            set { _med = value; }
        }

        [XmlElement("arma")]
        public List<arma> arma { get; set; }

        [XmlElement("comb")]
        public comb comb
        {
            get { return _comb; }
            set { _comb = value; }
        }

        [XmlElement("nRECOPI")]
        public string nRECOPI { get; set; }
    }
}
