using System;
using System.Collections.ObjectModel;
using System.Linq.Expressions;
using Beltaro.OmniPOS.Base.Business;
using SQLite;

namespace Beltaro.OmniPOS.FiscalRegister.Business
{
    /// <summary>
    /// Z report (daily closing) of a fiscal device. Its id is the id of the "RZ"/"NZ" operation it
    /// was recorded under, so LjvEcfOperacaoRef holds its counters (COO, CRZ).
    /// </summary>
    public class LjvEcfReducao : LjvEcfReducaoModel
    {
        private LjvEcfOperacao _LjvEcfOperacaoRef;
        [One2One(typeof(LjvEcfOperacao), "ID_ECF_REDUCAO", "ID_ECF_OPERACAO")]
        public LjvEcfOperacao LjvEcfOperacaoRef
        {
            get
            {
                if (_LjvEcfOperacaoRef == null) GetOne2One(ref _LjvEcfOperacaoRef);
                return _LjvEcfOperacaoRef;
            }
            set { SetProperty(ref _LjvEcfOperacaoRef, value); }
        }

        public bool ShouldSerializeLjvEcfOperacaoRef() => false;

        private ObservableCollection<LjvEcfReducaoTotalizador> _LjvEcfReducaoTotalizadorList;
        [One2Many(typeof(LjvEcfReducaoTotalizador))]
        public ObservableCollection<LjvEcfReducaoTotalizador> LjvEcfReducaoTotalizadorList
        {
            get
            {
                if (_LjvEcfReducaoTotalizadorList == null) GetOne2Many(ref _LjvEcfReducaoTotalizadorList);
                return _LjvEcfReducaoTotalizadorList;
            }
            set { SetProperty(ref _LjvEcfReducaoTotalizadorList, value); }
        }

        private ObservableCollection<LjvEcfReducaoPgto> _LjvEcfReducaoPgtoList;
        [One2Many(typeof(LjvEcfReducaoPgto))]
        public ObservableCollection<LjvEcfReducaoPgto> LjvEcfReducaoPgtoList
        {
            get
            {
                if (_LjvEcfReducaoPgtoList == null) GetOne2Many(ref _LjvEcfReducaoPgtoList);
                return _LjvEcfReducaoPgtoList;
            }
            set { SetProperty(ref _LjvEcfReducaoPgtoList, value); }
        }

        private ObservableCollection<LjvEcfReducaoNaoFiscal> _LjvEcfReducaoNaoFiscalList;
        [One2Many(typeof(LjvEcfReducaoNaoFiscal))]
        public ObservableCollection<LjvEcfReducaoNaoFiscal> LjvEcfReducaoNaoFiscalList
        {
            get
            {
                if (_LjvEcfReducaoNaoFiscalList == null) GetOne2Many(ref _LjvEcfReducaoNaoFiscalList);
                return _LjvEcfReducaoNaoFiscalList;
            }
            set { SetProperty(ref _LjvEcfReducaoNaoFiscalList, value); }
        }

        private ObservableCollection<LjvEcfReducaoGerencial> _LjvEcfReducaoGerencialList;
        [One2Many(typeof(LjvEcfReducaoGerencial))]
        public ObservableCollection<LjvEcfReducaoGerencial> LjvEcfReducaoGerencialList
        {
            get
            {
                if (_LjvEcfReducaoGerencialList == null) GetOne2Many(ref _LjvEcfReducaoGerencialList);
                return _LjvEcfReducaoGerencialList;
            }
            set { SetProperty(ref _LjvEcfReducaoGerencialList, value); }
        }

        /// <summary>
        /// Counters read from the printer before the "RZ" operation that stores them exists (the
        /// recovery of Z reports from the printer's memory); not columns of this table.
        /// </summary>
        [Ignore]
        public int Crz { get; set; }
        [Ignore]
        public int Ccf { get; set; }
        [Ignore]
        public int Gnf { get; set; }
        [Ignore]
        public int Cdc { get; set; }
        [Ignore]
        public int Grg { get; set; }

        public static ObservableCollection<LjvEcfReducao> Query(Expression<Func<LjvEcfReducao, bool>> predicate = null)
        {
            return Query<LjvEcfReducao>(predicate);
        }

        public override bool Save()
        {
            return Save(null);
        }

        /// <summary>
        /// Saves the report with its rows and queues it (ETL type 1005) for the back office.
        /// </summary>
        public bool Save(DateTime? dataEnvio = null)
        {
            if (!base.Save())
                return false;

            LjEtlRepositorio.InsertNew(1005, this, false, dataEnvio);
            return true;
        }
    }
}
