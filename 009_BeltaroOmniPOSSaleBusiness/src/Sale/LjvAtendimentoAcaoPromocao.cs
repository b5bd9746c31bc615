namespace Beltaro.OmniPOS.Sale.Business
{
    /// <summary>A promotion action applied to a sale (LJV_ATENDIMENTO_ACAO_PROMOCAO).</summary>
    public class LjvAtendimentoAcaoPromocao : LjvAtendimentoAcaoPromocaoModel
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
