/*
 * Models the payment group serialized as pag: a list of detPag entries, each written as a repeated
 * detPag element with no wrapper, and an optional vTroco amount kept as a string.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz
{
    [Serializable()]
    [System.Xml.Serialization.XmlType("pag")]
    public class pag400
    {
        private System.Collections.Generic.List<detPag> _detPag;
        [System.Xml.Serialization.XmlElementAttribute("detPag")]
        public System.Collections.Generic.List<detPag> detPag
        {
            get { return _detPag; }
            set { _detPag = value; }
        }

        private string _vTroco;

        [System.Xml.Serialization.XmlElementAttribute("vTroco")]
        public string vTroco
        {
            get { return this._vTroco; }
            set { this._vTroco = value; }
        }
    }
}
