using System;
using System.Collections.ObjectModel;
using Beltaro.OmniPOS.Base.Business;
using SQLite;

namespace Beltaro.OmniPOS.FiscalRegister.Business
{
    /// <summary>
    /// Identification of the fiscal application (PAF-ECF): version, report, developer and the MD5
    /// of its executables; with the printers it is authorized for.
    /// </summary>
    public class LjvIdPafEcf : LjvIdPafEcfModel
    {
        private ObservableCollection<LjvIdPafEcfAutorizado> _LjvIdPafEcfAutorizadoList;
        [One2Many(typeof(LjvIdPafEcfAutorizado))]
        public ObservableCollection<LjvIdPafEcfAutorizado> LjvIdPafEcfAutorizadoList
        {
            get
            {
                if (_LjvIdPafEcfAutorizadoList == null) GetOne2Many(ref _LjvIdPafEcfAutorizadoList);
                return _LjvIdPafEcfAutorizadoList;
            }
            set { SetProperty(ref _LjvIdPafEcfAutorizadoList, value); }
        }

        public override bool Save()
        {
            return Save(null);
        }

        /// <summary>
        /// Saves the record and queues it (ETL type 1002) for the back office.
        /// </summary>
        public bool Save(DateTime? dataEnvio = null)
        {
            if (!base.Save())
                return false;

            LjEtlRepositorio.InsertNew(1002, this, false, dataEnvio);
            return true;
        }

        public override bool SaveSingle()
        {
            if (!base.SaveSingle())
                return false;

            LjEtlRepositorio.InsertNew(1002, this);
            return true;
        }
    }
}
