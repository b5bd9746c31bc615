namespace Beltaro.OmniPOS.Sale.Business
{
    /// <summary>A tax of a sale item (LJV_ATENDIMENTO_IMPOSTO), taken from the product's fiscal rule.</summary>
    public class LjvAtendimentoImposto : LjvAtendimentoImpostoModel
    {
        LjvAtendimentoItem _LjvAtendimentoItemRef;
        [SQLite.One2One(typeof(LjvAtendimentoItem), "ID_ATENDIMENTO_ITEM", "")]
        public LjvAtendimentoItem LjvAtendimentoItemRef
        {
            get
            {
                if (_LjvAtendimentoItemRef == null)
                    GetOne2One(ref _LjvAtendimentoItemRef);
                return _LjvAtendimentoItemRef;
            }
            set
            {
                SetProperty(ref _LjvAtendimentoItemRef, value);
                if (value != null)
                    IdAtendimentoItem = value.IdAtendimentoItem;
            }
        }
        public bool ShouldSerializeLjvAtendimentoItemRef() => false;

        /// <summary>
        /// Rate the fiscal printer registers the item under: the rule's rate, 0 for exempt (CST 40),
        /// -1 for tax substitution and -2 for non-taxed (CST 41).
        /// </summary>
        public decimal? TaxaImpostoAuxiliar { get; set; }
    }
}
