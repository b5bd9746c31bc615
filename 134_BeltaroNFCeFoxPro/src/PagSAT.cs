/*
 * Describes one payment entry: a type code, amount, change, and two string codes. Each value is
 * set through SetProperty, and each is a DataMember with EmitDefaultValue=false.
 */
using System.Runtime.Serialization;

namespace Beltaro.NFCe.FoxPro
{
    [DataContract]
    public class PagSAT : BindableBase
    {
        private byte _tPag;
        private decimal _vPag;
        private string _cAdmC;
        private decimal _vTroco;
        private string _cAut;

        /// <summary>
        /// With EmitDefaultValue=false, a zero tPag, vPag or vTroco, or a null string, is left out
        /// of the serialized data instead of being written as 0 or null.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public byte tPag
        {
            get => _tPag;
            set => SetProperty(ref _tPag , value); 
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal vPag
        {
            get => _vPag;
            set => SetProperty(ref _vPag, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string cAdmC
        {
            get => _cAdmC;
            set => SetProperty(ref _cAdmC, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal vTroco
        {
            get => _vTroco;
            set => SetProperty(ref _vTroco, value);
        }
        [DataMember(EmitDefaultValue = false)]
        public string cAut
        {
            get => _cAut;
            set => SetProperty(ref _cAut, value);
        }

    }
}
