using System.Xml.Serialization;

namespace Beltaro.OmniPOS.Invoice.SAT
{
    /// <summary>
    /// Classe que representa uma Nota de Consumidor Eletronica
    /// </summary>
    public class CFe : BindableBase
    {
        #region Entidades
        /// <summary>
        /// infCFe de uma Nota de Consumidor Eletronica
        /// </summary>
        [EntityAttribute("infCFe", "CFe", false)]
        public infCFe infCFeRef
        {
            // Tree root: CFe, then infCFe, then one det per item, then prod and imposto, then
            // ICMS, then ICMS00. Every reference starts null until it is assigned.
            get { return _infCFeRef; }
            set { SetProperty(ref _infCFeRef, value); }
        }
        private infCFe _infCFeRef;
        #endregion

    }

    /// <summary>
    /// Classe que representa uma Nota Fiscal de Consumidor Eletronica
    /// </summary>
    public class infCFe : BindableBase
    {
        /// <summary>
        /// Null until assigned. Unlike PagSAT.CardNFCeList it has no initializer, so create the
        /// collection before adding items. Adding or removing items raises collection change
        /// events. Replacing the whole collection raises the property change instead.
        /// </summary>
        [EntityAttribute("det", "infCFe", false)]
        public System.Collections.ObjectModel.ObservableCollection<det> detList
        {
            get { return _detList; }
            set { SetProperty(ref _detList, value); }
        }
        private System.Collections.ObjectModel.ObservableCollection<det> _detList;
    }

    /// <summary>
    /// Classe que representa uma DET de uma Nota de Consumidor Eletronica
    /// </summary>
    public class det : BindableBase
    {
        /// <summary>
        /// Instancia do PROD de um DET de uma Nota de Consumidor Eletronica
        /// </summary>
        [EntityAttribute("prod", "det", false)]
        public prod prodRef
        {
            get { return _prodRef; }
            set { SetProperty(ref _prodRef, value); }
        }
        private prod _prodRef;

        /// <summary>
        /// Instancia do Imposto de um DET de uma Nota de Consumidor Eletronica
        /// </summary>
        [EntityAttribute("imposto", "det", false)]
        public imposto impostoRef
        {
            get { return _impostoRef; }
            set { SetProperty(ref _impostoRef, value); }
        }
        private imposto _impostoRef;
    }

    /// <summary>
    /// Classe que representa um PROD de uma Nota de Consumidor Eletronica
    /// </summary>
    public class prod : BindableBase
    {
        /// <summary>
        /// Unlike the other members of prod, this carries no EntityAttribute. As a long it is 0
        /// until set.
        /// </summary>
        public long nItem
        {
            get { return _nItem; }
            set { SetProperty(ref _nItem, value); }
        }
        private long _nItem;

        /// <summary>
        /// Código do Produto de uma Nota de Consumidor Eletronica
        /// </summary>
        [EntityAttribute("cProd", "prod", false)]
        public string cProd
        {
            get { return _cProd; }
            set { SetProperty(ref _cProd, value); }
        }
        private string _cProd;

        /// <summary>
        /// Descrição do Produto de uma Nota de Consumidor Eletronica
        /// </summary>
        [EntityAttribute("xProd", "prod", false)]
        public string xProd
        {
            get { return _xProd; }
            set { SetProperty(ref _xProd, value); }
        }
        private string _xProd;

        /// <summary>
        /// Unidade Comercial de um Produto de uma Nota de Consumidor Eletronica
        /// </summary>
        [EntityAttribute("uCom", "prod", false)]
        public string uCom
        {
            get { return _uCom; }
            set { SetProperty(ref _uCom, value); }
        }
        private string _uCom;

        
        /// <summary>
        /// Quantidade do Produto de uma Nota de Consumidor Eletronica
        /// </summary>
        [EntityAttribute("qCom", "prod", false)]
        public decimal qCom
        {
            // Quantities and amounts are decimal, so their scale is kept: 10.50m stays 10.50 and
            // is not turned into a binary fraction.
            get { return _qCom; }
            set { SetProperty(ref _qCom, value); }
        }
        private decimal _qCom;

        /// <summary>
        /// Valor Unitario do Produto de uma Nota de Consumidor Eletronica
        /// </summary>
        [EntityAttribute("vUnCom", "prod", false)]
        public decimal vUnCom
        {
            get { return _vUnCom; }
            set { SetProperty(ref _vUnCom, value); }
        }
        private decimal _vUnCom;

        /// <summary>
        /// Valor do Produto de uma Nota de Consumidor Eletronica
        /// </summary>
        [EntityAttribute("vProd", "prod", false)]
        public decimal vProd
        {
            get { return _vProd; }
            set { SetProperty(ref _vProd, value); }
        }
        private decimal _vProd;

        /// <summary>
        /// Indicador de Regra do Produto de uma Nota de Consumidor Eletronica
        /// </summary>
        [EntityAttribute("indRegra", "prod", false)]
        public string indRegra
        {
            get { return _indRegra; }
            set { SetProperty(ref _indRegra, value); }
        }
        private string _indRegra;

        /// <summary>
        /// Valor do Desconto do Produto de uma Nota de Consumidor Eletronica
        /// </summary>
        [EntityAttribute("vDesc", "prod", false)]
        public decimal vDesc
        {
            get { return _vDesc; }
            set { SetProperty(ref _vDesc, value); }
        }
        private decimal _vDesc;

        /// <summary>
        /// Valor do item do Produto de uma Nota de Consumidor Eletronica
        /// </summary>
        [EntityAttribute("vItem", "prod", false)]
        public decimal vItem
        {
            get { return _vItem; }
            set { SetProperty(ref _vItem, value); }
        }
        private decimal _vItem;
        /// <summary>
        /// Tagged with parent "det", the same tag as det.impostoRef, so an item's tax data can be
        /// attached at either level.
        /// </summary>
        [EntityAttribute("imposto", "det", false)]
        public imposto impostoRef
        {
            get { return _impostoRef; }
            set { SetProperty(ref _impostoRef, value); }
        }
        private imposto _impostoRef;
    }

    /// <summary>
    /// Classe que representa o Imposto de um DET de uma Nota de Consumidor Eletronica
    /// </summary>
    public class imposto : BindableBase
    {
        [EntityAttribute("vItem12741", "imposto", false)]
        public decimal vItem12741
        {
            get { return _vItem12741; }
            set { SetProperty(ref _vItem12741, value); }
        }
        private decimal _vItem12741;

        [EntityAttribute("ICMS", "imposto", false)]
        public ICMS ICMSRef
        {
            get { return _ICMSRef; }
            set { SetProperty(ref _ICMSRef, value); }
        }
        private ICMS _ICMSRef;
    }

    /// <summary>
    /// Only the ICMS00 group has a member here, so it is the only ICMS group this model can hold.
    /// </summary>
    public class ICMS : BindableBase
    {
        [EntityAttribute("ICMS00", "ICMS", false)]
        public ICMS00 ICMS00Ref
        {
            get { return _ICMS00Ref; }
            set { SetProperty(ref _ICMS00Ref, value); }
        }
        private ICMS00 _ICMS00Ref;
    }

    /// <summary>
    /// Orig and CST are strings, so leading zeros are kept. pICMS and vICMS are decimals that
    /// default to 0.
    /// </summary>
    public class ICMS00 : BindableBase
    {
        [EntityAttribute("Orig", "ICMS00", false)]
        public string Orig
        {
            get { return _Orig; }
            set { SetProperty(ref _Orig, value); }
        }
        private string _Orig;


        [EntityAttribute("CST", "ICMS00", false)]
        public string CST
        {
            get { return _CST; }
            set { SetProperty(ref _CST, value); }
        }
        private string _CST;

        [EntityAttribute("pICMS", "ICMS00", false)]
        public decimal pICMS
        {
            get { return _pICMS; }
            set { SetProperty(ref _pICMS, value); }
        }
        private decimal _pICMS;

        [EntityAttribute("vICMS", "ICMS00", false)]
        public decimal vICMS
        {
            get { return _vICMS; }
            set { SetProperty(ref _vICMS, value); }
        }
        private decimal _vICMS;
    }
}
