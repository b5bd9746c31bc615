using System.Runtime.Serialization;

namespace Beltaro.NFCe.FoxPro
{
    /// <summary>
    /// Card group of a payment (PagNFCe.CardNFCeList): the accreditor's CNPJ, card brand, authorization
    /// code and integration type, as the MIDe client's CardNFCe reads them.
    /// </summary>
    [DataContract]
    public class CardNFCe : BindableBase
    {
        private string _CNPJ;
        private int _tBand;
        private string _cAut;
        private int _tpIntegra;

        [DataMember(EmitDefaultValue = false)]
        public string CNPJ
        {
            get => _CNPJ;
            set => SetProperty(ref _CNPJ, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public int tBand
        {
            get => _tBand;
            set => SetProperty(ref _tBand, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string cAut
        {
            get => _cAut;
            set => SetProperty(ref _cAut, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public int tpIntegra
        {
            get => _tpIntegra;
            set => SetProperty(ref _tpIntegra, value);
        }
    }
}
