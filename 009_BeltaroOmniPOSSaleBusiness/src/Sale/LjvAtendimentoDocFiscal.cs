using System;

namespace Beltaro.OmniPOS.Sale.Business
{
    /// <summary>An electronic fiscal document (NF-e, NFC-e, CF-e SAT) issued for a sale (LJV_ATENDIMENTO_DOC_FISCAL).</summary>
    public class LjvAtendimentoDocFiscal : LjvAtendimentoDocFiscalModel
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

        /// <summary>Cash control of the document's sale.</summary>
        public Guid IdCaixaCtrl => LjvAtendimentoRef?.IdCaixaCtrl ?? Guid.Empty;

        /// <summary>Kind of document by its fiscal model: "NFE" (55), "NFCE" (65) or "SAT" (59).</summary>
        public string Tipo => ModeloDocumento == "59" ? "SAT" : ModeloDocumento == "65" ? "NFCE" : ModeloDocumento == "55" ? "NFE" : ModeloDocumento;
    }
}
