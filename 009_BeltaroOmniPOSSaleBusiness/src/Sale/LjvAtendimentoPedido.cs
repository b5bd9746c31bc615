namespace Beltaro.OmniPOS.Sale.Business
{
    /// <summary>The pre-sale order a sale was made from, and the terminal that held it (LJV_ATENDIMENTO_PEDIDO).</summary>
    public class LjvAtendimentoPedido : LjvAtendimentoPedidoModel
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
    }
}
