namespace Beltaro.OmniPOS.Sale.Business
{
    /// <summary>Links a sale item to the sale salesperson who sold it (LJV_ATENDIMENTO_ITEM_VENDEDOR).</summary>
    public class LjvAtendimentoItemVendedor : LjvAtendimentoItemVendedorModel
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
            set { SetProperty(ref _LjvAtendimentoItemRef, value); }
        }
        public bool ShouldSerializeLjvAtendimentoItemRef() => false;

        LjvAtendimentoVendedor _LjvAtendimentoVendedorRef;
        [SQLite.One2One(typeof(LjvAtendimentoVendedor), "ID_ATENDIMENTO_VENDEDOR", "")]
        public LjvAtendimentoVendedor LjvAtendimentoVendedorRef
        {
            get
            {
                if (_LjvAtendimentoVendedorRef == null)
                    GetOne2One(ref _LjvAtendimentoVendedorRef);
                return _LjvAtendimentoVendedorRef;
            }
            set { SetProperty(ref _LjvAtendimentoVendedorRef, value); }
        }
        public bool ShouldSerializeLjvAtendimentoVendedorRef() => false;
    }
}
