/*
 * Holds a pair of strings, xCampoDet and xTextoDet, set through SetProperty; a null value is left
 * out of serialized output because EmitDefaultValue is false.
 */
using Beltaro.OmniPOS.Invoice.NFCe;
using System.Runtime.Serialization;

namespace Beltaro.OmniPOS.Invoice.SAT
{
    [DataContract]
    public class ObsFiscoSAT : BindableBase
    {
        [DataMember(EmitDefaultValue = false)]
        public string xCampoDet
        {
            get { return _xCampoDet; }
            set { SetProperty(ref _xCampoDet, value); }
        }
        private string _xCampoDet;

        [DataMember(EmitDefaultValue = false)]
        public string xTextoDet
        {
            get { return _xTextoDet; }
            set { SetProperty(ref _xTextoDet, value); }
        }
        private string _xTextoDet;
    }
}
