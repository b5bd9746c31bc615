namespace Beltaro.OmniPOS.Sale.Business
{
    /// <summary>A discount or surcharge given in a sale (LJV_ATENDIMENTO_DESCONTO).</summary>
    public class LjvAtendimentoDesconto : LjvAtendimentoDescontoModel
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
