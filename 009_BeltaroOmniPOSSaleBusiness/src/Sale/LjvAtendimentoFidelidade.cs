namespace Beltaro.OmniPOS.Sale.Business
{
    /// <summary>The loyalty points a sale moves in a program (LJV_ATENDIMENTO_FIDELIDADE).</summary>
    public class LjvAtendimentoFidelidade : LjvAtendimentoFidelidadeModel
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
