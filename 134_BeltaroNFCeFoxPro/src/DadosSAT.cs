using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Beltaro.NFCe.FoxPro
{
    /// <summary>
    /// Sale data of a CF-e SAT that RootObject.FromDadoMfe reads from W_IMPRESSAO_CFE and its items and
    /// payments; sent to the MIDe client as JSON (DataMembers only; FileName and sError stay local).
    /// </summary>
    [DataContract]
    public class DadosSAT : BindableBase
    {
        private string _versao;
        private string _GeraDanfe;
        private string _DevolveXml;
        private string _TpDanfe;
        private int _tpAmb;
        private string _natOp;
        private string _indPag;
        private string _valorTotalCFe;
        private string _serie;
        private int _nNF;
        private string _dhEmi;
        private byte _tipoemissao;
        private int _NumeroCaixa;
        private string _Protocolo;
        private byte _tpImp;
        private byte _tpEmis;
        private string _dhCont;
        private string _xJust;
        private byte _finNFe;
        private string _CNPJ;
        private string _xNome;
        private string _email;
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
        private string _TIPOIDCONS;
        private string _IDCONS;
        private decimal _vBC;
        private decimal _vICMS;
        private decimal _vProd;
        private decimal _vDesc;
        private decimal _vOutro;
        private decimal _vNF;
        private decimal _vIPI;
        private decimal _vPIS;
        private decimal _vCOFINS;
        private decimal _vServ;
        private decimal _vBCServ;
        private decimal _vISS;
        private decimal _vPISServ;
        private decimal _vCOFINSServ;
        private decimal _vTotTrib;
        private string _infCpl;
        private List<ItemNFCe> _ItemNFCeList = new List<ItemNFCe>();
        private List<PagSAT> _PagNFCeList = new List<PagSAT>();
        private string _FileName;
        private string _sError;

        [DataMember(EmitDefaultValue = false)]
        public string versao
        {
            get => _versao;
            set => SetProperty(ref _versao, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string GeraDanfe
        {
            get => _GeraDanfe;
            set => SetProperty(ref _GeraDanfe, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string DevolveXml
        {
            get => _DevolveXml;
            set => SetProperty(ref _DevolveXml, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string TpDanfe
        {
            get => _TpDanfe;
            set => SetProperty(ref _TpDanfe, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public int tpAmb
        {
            get => _tpAmb;
            set => SetProperty(ref _tpAmb, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string natOp
        {
            get => _natOp;
            set => SetProperty(ref _natOp, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string indPag
        {
            get => _indPag;
            set => SetProperty(ref _indPag, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string valorTotalCFe
        {
            get => _valorTotalCFe;
            set => SetProperty(ref _valorTotalCFe, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string serie
        {
            get => _serie;
            set => SetProperty(ref _serie, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public int nNF
        {
            get => _nNF;
            set => SetProperty(ref _nNF, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string dhEmi
        {
            get => _dhEmi;
            set => SetProperty(ref _dhEmi, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public byte tipoemissao
        {
            get => _tipoemissao;
            set => SetProperty(ref _tipoemissao, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public int NumeroCaixa
        {
            get => _NumeroCaixa;
            set => SetProperty(ref _NumeroCaixa, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string Protocolo
        {
            get => _Protocolo;
            set => SetProperty(ref _Protocolo, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public byte tpImp
        {
            get => _tpImp;
            set => SetProperty(ref _tpImp, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public byte tpEmis
        {
            get => _tpEmis;
            set => SetProperty(ref _tpEmis, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string dhCont
        {
            get => _dhCont;
            set => SetProperty(ref _dhCont, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string xJust
        {
            get => _xJust;
            set => SetProperty(ref _xJust, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public byte finNFe
        {
            get => _finNFe;
            set => SetProperty(ref _finNFe, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string CNPJ
        {
            get => _CNPJ;
            set => SetProperty(ref _CNPJ, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string xNome
        {
            get => _xNome;
            set => SetProperty(ref _xNome, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string email
        {
            get => _email;
            set => SetProperty(ref _email, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string xLgr
        {
            get => _xLgr;
            set => SetProperty(ref _xLgr, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string nro
        {
            get => _nro;
            set => SetProperty(ref _nro, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string xCpl
        {
            get => _xCpl;
            set => SetProperty(ref _xCpl, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string xBairro
        {
            get => _xBairro;
            set => SetProperty(ref _xBairro, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string cMun
        {
            get => _cMun;
            set => SetProperty(ref _cMun, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string xMun
        {
            get => _xMun;
            set => SetProperty(ref _xMun, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string UF
        {
            get => _UF;
            set => SetProperty(ref _UF, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string CEP
        {
            get => _CEP;
            set => SetProperty(ref _CEP, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public int cPais
        {
            get => _cPais;
            set => SetProperty(ref _cPais, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string xPais
        {
            get => _xPais;
            set => SetProperty(ref _xPais, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string fone
        {
            get => _fone;
            set => SetProperty(ref _fone, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string TIPOIDCONS
        {
            get => _TIPOIDCONS;
            set => SetProperty(ref _TIPOIDCONS, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string IDCONS
        {
            get => _IDCONS;
            set => SetProperty(ref _IDCONS, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal vBC
        {
            get => _vBC;
            set => SetProperty(ref _vBC, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal vICMS
        {
            get => _vICMS;
            set => SetProperty(ref _vICMS, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal vProd
        {
            get => _vProd;
            set => SetProperty(ref _vProd, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal vDesc
        {
            get => _vDesc;
            set => SetProperty(ref _vDesc, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal vOutro
        {
            get => _vOutro;
            set => SetProperty(ref _vOutro, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal vNF
        {
            get => _vNF;
            set => SetProperty(ref _vNF, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal vIPI
        {
            get => _vIPI;
            set => SetProperty(ref _vIPI, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal vPIS
        {
            get => _vPIS;
            set => SetProperty(ref _vPIS, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal vCOFINS
        {
            get => _vCOFINS;
            set => SetProperty(ref _vCOFINS, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal vServ
        {
            get => _vServ;
            set => SetProperty(ref _vServ, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal vBCServ
        {
            get => _vBCServ;
            set => SetProperty(ref _vBCServ, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal vISS
        {
            get => _vISS;
            set => SetProperty(ref _vISS, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal vPISServ
        {
            get => _vPISServ;
            set => SetProperty(ref _vPISServ, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal vCOFINSServ
        {
            get => _vCOFINSServ;
            set => SetProperty(ref _vCOFINSServ, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal vTotTrib
        {
            get => _vTotTrib;
            set => SetProperty(ref _vTotTrib, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string infCpl
        {
            get => _infCpl;
            set => SetProperty(ref _infCpl, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public List<ItemNFCe> ItemNFCeList
        {
            get => _ItemNFCeList;
            set => SetProperty(ref _ItemNFCeList, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public List<PagSAT> PagNFCeList
        {
            get => _PagNFCeList;
            set => SetProperty(ref _PagNFCeList, value);
        }

        [IgnoreDataMember]
        public string FileName
        {
            get => _FileName;
            set => SetProperty(ref _FileName, value);
        }

        [IgnoreDataMember]
        public string sError
        {
            get => _sError;
            set => SetProperty(ref _sError, value);
        }
    }
}
