using System.Runtime.Serialization;
namespace Beltaro.OmniPOS.Invoice {
    /// <summary>
    /// Card payment group of a consumer receipt. tpIntegra takes the values listed below; left at
    /// 0, it is dropped by the EmitDefaultValue marking.
    /// </summary>
    [DataContract]
    public class CardNFCe:BindableBase {

        private string _CNPJ;
        private int _tBand;
        private string _cAut;
        private short _tpIntegra; //Valores previstos
        //1: Pagamento integrado com o sistema de automação da empresa (Ex.: equipamento TEF, Comércio Eletrônico)
        //2: Pagamento não integrado com o sistema de automação da empresa (Ex.: equipamento POS
        private string _CNPJReceb;
        private string _idTermPag;

        /// <summary>
        /// The getter turns null into "", so CNPJ is written as an empty string rather than left
        /// out.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string CNPJ { get => _CNPJ ?? ""; set => SetProperty(ref _CNPJ, value); }

        /// <summary>
        /// A tBand of 0 is left out, so it must be non-zero to be sent.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public int tBand { get => _tBand; set => SetProperty(ref _tBand, value); }

        [DataMember(EmitDefaultValue = false)]
        public string cAut { get => _cAut; set => SetProperty(ref _cAut, value); }

        [DataMember(EmitDefaultValue = false)]
        public short tpIntegra { get => _tpIntegra; set => SetProperty(ref _tpIntegra, value); }

        [DataMember(EmitDefaultValue = false)]
        public string CNPJReceb { get => _CNPJReceb; set => SetProperty(ref _CNPJReceb, value); }

        [DataMember(EmitDefaultValue = false)]
        public string idTermPag { get => _idTermPag; set => SetProperty(ref _idTermPag, value); }
    }
}
