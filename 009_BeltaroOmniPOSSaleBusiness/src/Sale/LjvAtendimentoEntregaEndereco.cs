namespace Beltaro.OmniPOS.Sale.Business
{
    /// <summary>Address a sale's delivery goes to (LJV_ATENDIMENTO_ENTREGA_ENDERECO).</summary>
    public class LjvAtendimentoEntregaEndereco : LjvAtendimentoEntregaEnderecoModel
    {
        LjvAtendimentoEntrega _LjvAtendimentoEntregaRef;
        [SQLite.One2One(typeof(LjvAtendimentoEntrega), "ID_ATENDIMENTO_ENTREGA", "")]
        public LjvAtendimentoEntrega LjvAtendimentoEntregaRef
        {
            get
            {
                if (_LjvAtendimentoEntregaRef == null)
                    GetOne2One(ref _LjvAtendimentoEntregaRef);
                return _LjvAtendimentoEntregaRef;
            }
            set { SetProperty(ref _LjvAtendimentoEntregaRef, value); }
        }
        public bool ShouldSerializeLjvAtendimentoEntregaRef() => false;
    }
}
