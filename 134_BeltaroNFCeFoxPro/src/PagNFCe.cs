/*
 * Describes one payment entry: a payment type code, an amount and a list of card details. Each
 * value is kept in a backing field and set through SetProperty.
 */
using System.Collections.Generic;
using Beltaro.NFCe.FoxPro;
using System.Runtime.Serialization;

namespace Beltaro.NFCe.FoxPro
{
    [DataContract]
    public class PagNFCe : BindableBase
    {
        private byte _tPag;
        private decimal _vPag;
        /// <summary>
        /// Starts as an empty list, so the getter returns a list rather than null until a caller
        /// assigns null.
        /// </summary>
        private List<CardNFCe> _CardNFCeList = new List<CardNFCe>();

        [DataMember(EmitDefaultValue = false)]
        public byte tPag
        {
            get => _tPag;
            set => SetProperty(ref _tPag, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public decimal vPag
        {
            get => _vPag;
            set => SetProperty(ref _vPag, value);
        }
        [DataMember(EmitDefaultValue = false)]
        public List<CardNFCe> CardNFCeList
        {
            get => _CardNFCeList;
            set => SetProperty(ref _CardNFCeList, value);
        }
        
    }
}
