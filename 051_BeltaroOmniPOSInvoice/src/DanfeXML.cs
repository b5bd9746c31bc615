/*
 * Pairs a fiscal-document Guid with an XML string; neither setter calls SetProperty, although the
 * class derives from BindableBase.
 */
using System;
using Beltaro.OmniPOS.CashManagement.Business;

namespace Beltaro.OmniPOS.Invoice {
    public class DanfeXML : BindableBase {
        private Guid _IdAtendimentoDocFiscal;
        private string _Xml;

        public Guid IdAtendimentoDocFiscal {
            get { return _IdAtendimentoDocFiscal; }
            set { _IdAtendimentoDocFiscal = value; }
        }

        public string Xml {
            get { return _Xml; }
            set { _Xml = value; }
        }

    }
}
