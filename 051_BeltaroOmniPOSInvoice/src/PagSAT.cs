/*
 * Holds one payment entry: a byte tPag, a decimal vPag, a string cAdmC and a list of CardNFCe
 * items. Because EmitDefaultValue is false, a tPag or vPag of 0 and a null string or list are left
 * out of serialized output.
 */
using Beltaro.OmniPOS.Invoice.NFCe;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Beltaro.OmniPOS.Invoice
{
    [DataContract]
    public class PagSAT : BindableBase
    {
        [DataMember(EmitDefaultValue = false)]
        public Byte tPag
        {
            get { return _tPag; }
            set { SetProperty(ref _tPag, value); }
        }
        private Byte _tPag;

        [DataMember(EmitDefaultValue = false)]
        public decimal vPag
        {
            get { return _vPag; }
            set { SetProperty(ref _vPag, value); }
        }
        private decimal _vPag;
        
        [DataMember(EmitDefaultValue = false)]
        public string cAdmC
        {
            get { return _cAdmC; }
            set
            {
                _cAdmC = value;
            }
        }
        private string _cAdmC;

        [DataMember(EmitDefaultValue = false)]
        public List<CardNFCe> CardNFCeList
        {
            get { return _CardNFCeList; }
            set { SetProperty(ref _CardNFCeList, value); }
        }

        /// <summary>
        /// Initialized to an empty list, so an instance built with new can take cards without a
        /// null check.
        /// </summary>
        private List<CardNFCe> _CardNFCeList = new List<CardNFCe>();
    }
}
