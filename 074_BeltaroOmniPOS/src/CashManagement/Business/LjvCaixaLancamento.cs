using System;
using Beltaro.OmniPOS.FiscalRegister.Business;
using Newtonsoft.Json;
using SQLite;

namespace Beltaro.OmniPOS.CashManagement.Business
{
    /// <summary>
    /// A cash entry of a register period (supply, withdrawal, ...), recorded under a fiscal
    /// operation.
    /// </summary>
    public class LjvCaixaLancamento : LjvCaixaLancamentoModel
    {
        private LjvCaixaCtrl _LjvCaixaCtrlRef;
        [One2One(typeof(LjvCaixaCtrl), "ID_CAIXA_CTRL"), JsonIgnore]
        public LjvCaixaCtrl LjvCaixaCtrlRef
        {
            get
            {
                if (_LjvCaixaCtrlRef == null) GetOne2One(ref _LjvCaixaCtrlRef);
                return _LjvCaixaCtrlRef;
            }
            set { SetProperty(ref _LjvCaixaCtrlRef, value); }
        }

        private LjvEcfOperacao _LjvEcfOperacaoRef;
        [One2One(typeof(LjvEcfOperacao), "ID_ECF_OPERACAO"), JsonIgnore]
        public LjvEcfOperacao LjvEcfOperacaoRef
        {
            get
            {
                if (_LjvEcfOperacaoRef == null) GetOne2One(ref _LjvEcfOperacaoRef);
                return _LjvEcfOperacaoRef;
            }
            set { SetProperty(ref _LjvEcfOperacaoRef, value); }
        }

        private LjvLancamentoTipo _LjvLancamentoTipoRef;
        [One2One(typeof(LjvLancamentoTipo), "ID_LANCAMENTO_TIPO"), JsonIgnore]
        public LjvLancamentoTipo LjvLancamentoTipoRef
        {
            get
            {
                if (_LjvLancamentoTipoRef == null) GetOne2One(ref _LjvLancamentoTipoRef);
                return _LjvLancamentoTipoRef;
            }
            set { SetProperty(ref _LjvLancamentoTipoRef, value); }
        }

        public override bool Save()
        {
            return Save(null);
        }

        /// <summary>
        /// Saves the entry and queues it (ETL type 1007) for the back office.
        /// </summary>
        public bool Save(DateTime? dataEnvio = null)
        {
            if (!base.Save())
                return false;

            LjEtlRepositorio.InsertNew(1007, this, false, dataEnvio);
            return true;
        }
    }
}
