using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Beltaro.NFCe.FoxPro
{
    /// <summary>
    /// One item of the sale (det) sent to the MIDe client inside DadosNFCe's and DadosSAT's ItemNFCeList.
    /// Members under the names the client's ItemNFCe reads; defaults (0, null) are left out of the JSON. The
    /// notes list starts empty so items can add to it.
    /// </summary>
    [DataContract]
    public class ItemNFCe : BindableBase
    {
        private int _nItem;
        private string _cProd;
        private string _xProd;
        private string _cEAN;
        private string _NCM;
        private string _EXTIPI;
        private int _Cest;
        private string _cBenef;
        private string _CFOP;
        private string _uCom;
        private decimal? _qCom;
        private decimal? _vUnCom;
        private decimal? _vProd;
        private decimal? _vDesc;
        private decimal? _vOutro;
        private decimal? _vFrete;
        private byte _orig;
        private string _CST_CSOSN;
        private byte? _modBC;
        private decimal? _pRedBC;
        private decimal? _vBC;
        private decimal? _pICMS;
        private decimal? _pICMS_SAT;
        private decimal? _vICMS;
        private decimal? _pRedBCEfet;
        private decimal? _vBCEfet;
        private decimal? _pICMSEfet;
        private decimal? _vICMSEfet;
        private decimal? _vICMSDeson;
        private int _motDesICMS;
        private decimal? _vBCFCP;
        private decimal? _pFCP;
        private decimal? _vFCP;
        private decimal? _vBC_ISSQN;
        private decimal? _vAliq_ISSQN;
        private decimal? _vISSQN;
        private string _CST_IPI;
        private decimal? _vBC_IPI;
        private decimal? _pIPI;
        private decimal? _vIPI;
        private string _CST_PIS;
        private decimal? _vBC_PIS;
        private decimal? _pPIS;
        private decimal? _vPIS;
        private string _CST_COF;
        private decimal? _vBC_COF;
        private decimal? _pCOFINS;
        private decimal? _vCOFINS;
        private decimal? _vTotTrib;
        private string _indRegra;
        private string _infAdProd;
        private List<ObsItemFisco> _ObsFiscoDetList = new List<ObsItemFisco>();

        [DataMember(EmitDefaultValue = false)]
        public int nItem
        {
            get => _nItem;
            set => SetProperty(ref _nItem, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string cProd
        {
            get => _cProd;
            set => SetProperty(ref _cProd, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string xProd
        {
            get => _xProd;
            set => SetProperty(ref _xProd, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string cEAN
        {
            get => _cEAN;
            set => SetProperty(ref _cEAN, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string NCM
        {
            get => _NCM;
            set => SetProperty(ref _NCM, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string EXTIPI
        {
            get => _EXTIPI;
            set => SetProperty(ref _EXTIPI, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public int Cest
        {
            get => _Cest;
            set => SetProperty(ref _Cest, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string cBenef
        {
            get => _cBenef;
            set => SetProperty(ref _cBenef, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string CFOP
        {
            get => _CFOP;
            set => SetProperty(ref _CFOP, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string uCom
        {
            get => _uCom;
            set => SetProperty(ref _uCom, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal? qCom
        {
            get => _qCom;
            set => SetProperty(ref _qCom, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal? vUnCom
        {
            get => _vUnCom;
            set => SetProperty(ref _vUnCom, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal? vProd
        {
            get => _vProd;
            set => SetProperty(ref _vProd, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal? vDesc
        {
            get => _vDesc;
            set => SetProperty(ref _vDesc, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal? vOutro
        {
            get => _vOutro;
            set => SetProperty(ref _vOutro, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal? vFrete
        {
            get => _vFrete;
            set => SetProperty(ref _vFrete, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public byte orig
        {
            get => _orig;
            set => SetProperty(ref _orig, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string CST_CSOSN
        {
            get => _CST_CSOSN;
            set => SetProperty(ref _CST_CSOSN, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public byte? modBC
        {
            get => _modBC;
            set => SetProperty(ref _modBC, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal? pRedBC
        {
            get => _pRedBC;
            set => SetProperty(ref _pRedBC, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal? vBC
        {
            get => _vBC;
            set => SetProperty(ref _vBC, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal? pICMS
        {
            get => _pICMS;
            set => SetProperty(ref _pICMS, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal? pICMS_SAT
        {
            get => _pICMS_SAT;
            set => SetProperty(ref _pICMS_SAT, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal? vICMS
        {
            get => _vICMS;
            set => SetProperty(ref _vICMS, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal? pRedBCEfet
        {
            get => _pRedBCEfet;
            set => SetProperty(ref _pRedBCEfet, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal? vBCEfet
        {
            get => _vBCEfet;
            set => SetProperty(ref _vBCEfet, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal? pICMSEfet
        {
            get => _pICMSEfet;
            set => SetProperty(ref _pICMSEfet, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal? vICMSEfet
        {
            get => _vICMSEfet;
            set => SetProperty(ref _vICMSEfet, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal? vICMSDeson
        {
            get => _vICMSDeson;
            set => SetProperty(ref _vICMSDeson, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public int motDesICMS
        {
            get => _motDesICMS;
            set => SetProperty(ref _motDesICMS, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal? vBCFCP
        {
            get => _vBCFCP;
            set => SetProperty(ref _vBCFCP, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal? pFCP
        {
            get => _pFCP;
            set => SetProperty(ref _pFCP, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal? vFCP
        {
            get => _vFCP;
            set => SetProperty(ref _vFCP, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal? vBC_ISSQN
        {
            get => _vBC_ISSQN;
            set => SetProperty(ref _vBC_ISSQN, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal? vAliq_ISSQN
        {
            get => _vAliq_ISSQN;
            set => SetProperty(ref _vAliq_ISSQN, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal? vISSQN
        {
            get => _vISSQN;
            set => SetProperty(ref _vISSQN, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string CST_IPI
        {
            get => _CST_IPI;
            set => SetProperty(ref _CST_IPI, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal? vBC_IPI
        {
            get => _vBC_IPI;
            set => SetProperty(ref _vBC_IPI, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal? pIPI
        {
            get => _pIPI;
            set => SetProperty(ref _pIPI, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal? vIPI
        {
            get => _vIPI;
            set => SetProperty(ref _vIPI, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string CST_PIS
        {
            get => _CST_PIS;
            set => SetProperty(ref _CST_PIS, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal? vBC_PIS
        {
            get => _vBC_PIS;
            set => SetProperty(ref _vBC_PIS, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal? pPIS
        {
            get => _pPIS;
            set => SetProperty(ref _pPIS, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal? vPIS
        {
            get => _vPIS;
            set => SetProperty(ref _vPIS, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string CST_COF
        {
            get => _CST_COF;
            set => SetProperty(ref _CST_COF, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal? vBC_COF
        {
            get => _vBC_COF;
            set => SetProperty(ref _vBC_COF, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal? pCOFINS
        {
            get => _pCOFINS;
            set => SetProperty(ref _pCOFINS, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal? vCOFINS
        {
            get => _vCOFINS;
            set => SetProperty(ref _vCOFINS, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal? vTotTrib
        {
            get => _vTotTrib;
            set => SetProperty(ref _vTotTrib, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string indRegra
        {
            get => _indRegra;
            set => SetProperty(ref _indRegra, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string infAdProd
        {
            get => _infAdProd;
            set => SetProperty(ref _infAdProd, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public List<ObsItemFisco> ObsFiscoDetList
        {
            get => _ObsFiscoDetList;
            set => SetProperty(ref _ObsFiscoDetList, value);
        }
    }
}
