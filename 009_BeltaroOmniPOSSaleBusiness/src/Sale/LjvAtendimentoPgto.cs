using System;

namespace Beltaro.OmniPOS.Sale.Business
{
    /// <summary>
    /// A payment of a sale (LJV_ATENDIMENTO_PGTO) with its sale, payment type and card
    /// administrator, each loaded on first read.
    /// </summary>
    public class LjvAtendimentoPgto : LjvAtendimentoPgtoModel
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

        LjvTipoPgto _LjvTipoPgtoRef;
        [SQLite.One2One(typeof(LjvTipoPgto), "LX_ID_TIPO_PGTO", "")]
        public LjvTipoPgto LjvTipoPgtoRef
        {
            get
            {
                if (_LjvTipoPgtoRef == null)
                    GetOne2One(ref _LjvTipoPgtoRef);
                return _LjvTipoPgtoRef;
            }
            set { SetProperty(ref _LjvTipoPgtoRef, value); }
        }
        public bool ShouldSerializeLjvTipoPgtoRef() => false;

        LjvAdmCartao _LjvAdmCartaoRef;
        [SQLite.One2One(typeof(LjvAdmCartao), "ID_ADM_CARTAO", "")]
        public LjvAdmCartao LjvAdmCartaoRef
        {
            get
            {
                if (_LjvAdmCartaoRef == null)
                    GetOne2One(ref _LjvAdmCartaoRef);
                return _LjvAdmCartaoRef;
            }
            set { SetProperty(ref _LjvAdmCartaoRef, value); }
        }
        public bool ShouldSerializeLjvAdmCartaoRef() => false;

        /// <summary>Cash control of the payment's sale.</summary>
        public Guid IdCaixaCtrl => LjvAtendimentoRef?.IdCaixaCtrl ?? Guid.Empty;

        public string DescTipoPgto => LjvTipoPgtoRef?.DescTipoPgto;

        /// <summary>Amount handed over: the value plus the change (not stored).</summary>
        public decimal ValorPago { get; set; }

        /// <summary>The payment was granted by a promotion (not stored).</summary>
        public bool PgtoPromocional { get; set; }

        /// <summary>Card brand code and card administrator CNPJ and code the fiscal document reports (not stored).</summary>
        public string CardFlag { get; set; }
        public string AdministratorDocument { get; set; }
        public string AdministratorCode { get; set; }
    }
}
