namespace Beltaro.OmniPOS.Sale.Business
{
    /// <summary>A salesperson of a sale (LJV_ATENDIMENTO_VENDEDOR).</summary>
    public class LjvAtendimentoVendedor : LjvAtendimentoVendedorModel
    {
        LjvAtendimento _LjvAtendimentoRef;
        [SQLite.One2One(typeof(LjvAtendimento), "ID_ATENDIMENTO", "")]
        public LjvAtendimento LjvAtendimentoRef
        {
            get
            {
                if (_LjvAtendimentoRef == null)
                    GetOne2One(ref _LjvAtendimentoRef);
                return _LjvAtendimentoRef;
            }
            set { SetProperty(ref _LjvAtendimentoRef, value); }
        }
        public bool ShouldSerializeLjvAtendimentoRef() => false;

        LjvVendedor _LjvVendedorRef;
        [SQLite.One2One(typeof(LjvVendedor), "ID_VENDEDOR", "")]
        public LjvVendedor LjvVendedorRef
        {
            get
            {
                if (_LjvVendedorRef == null)
                    GetOne2One(ref _LjvVendedorRef);
                return _LjvVendedorRef;
            }
            set { SetProperty(ref _LjvVendedorRef, value); }
        }
        public bool ShouldSerializeLjvVendedorRef() => false;
    }
}
