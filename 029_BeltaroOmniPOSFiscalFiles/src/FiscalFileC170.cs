/*
 * Holds the values read for one invoice in C170 form, with each property paired through
 * EntityAttribute with an element and its parent in the invoice XML. The invoice type comes from
 * tpNF and the issue time from dhEmi, both under ide. The item list comes from the det elements
 * under infNFe.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Beltaro.OmniPOS.Sale.Business;

namespace Beltaro.OmniPOS.FiscalFiles
{
    public class FiscalFileC170 : BindableBase
    {
        private byte _TipoNF;
        private List<FiscalFileC170ListItems> _Items;
        private DateTime _DataEmissao;

        public string RegisterType
        {
            get { return "C170"; }
        }

        [EntityAttribute("tpNF", "ide")]
        public byte TipoNF
        {
            get { return _TipoNF; }
            set { SetProperty(ref _TipoNF, value); }
        }

        [EntityAttribute("det", "infNFe", true)]
        public List<FiscalFileC170ListItems> Items
        {
            get { return _Items; }
            set { SetProperty(ref _Items, value); }
        }

        [EntityAttribute("dhEmi", "ide")]
        public DateTime DataEmissao
        {
            get { return _DataEmissao; }
            set { SetProperty(ref _DataEmissao, value); }
        }
    }
}
