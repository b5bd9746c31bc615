/*
 * Holds the result of a CAEA lookup: the code, period, order, validity window, reporting deadline
 * and process date, plus a list of code-and-message observation entries. Each property only reads
 * or writes its backing field, with no checks or defaults.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using System.Transactions;
using Beltaro.MID6601.BO;
using Newtonsoft.Json;
using Ionic.Zip;

namespace Beltaro.MID6600.BO.FacturaEletronicaArg
{
    public class FECAEAGet
    {
        private string _cAEA;
        private int _periodo;
        private Int16 _orden;
        private DateTime _fchVigDesde;
        private DateTime _fchVigHasta;
        private DateTime _fchTopeInf;
        /// <summary>
        /// Unlike the other dates, the process date is kept as raw text and never parsed into a
        /// DateTime.
        /// </summary>
        private string _fchProceso;
        private List<RetornoPadraoArgentinaErrosCAEA> _observaciones;

        public string cAEA { get => _cAEA; set => _cAEA = value; }
        public int periodo { get => _periodo; set => _periodo = value; }
        /// <summary>
        /// Int16 and short are the same type, so no conversion happens; values are limited to
        /// -32768..32767.
        /// </summary>
        public short orden { get => _orden; set => _orden = value; }
        public DateTime fchVigDesde { get => _fchVigDesde; set => _fchVigDesde = value; }
        public DateTime fchVigHasta { get => _fchVigHasta; set => _fchVigHasta = value; }
        public DateTime fchTopeInf { get => _fchTopeInf; set => _fchTopeInf = value; }
        public string fchProceso { get => _fchProceso; set => _fchProceso = value; }
        /// <summary>
        /// Stays null until a list is assigned, so callers must check before iterating.
        /// </summary>
        public List<RetornoPadraoArgentinaErrosCAEA> observaciones { get => _observaciones; set => _observaciones = value; }
    }

    public class RetornoPadraoArgentinaErrosCAEA
    {
        private int _code;
        private string _msg;

        public int code { get => _code; set => _code = value; }
        public string msg { get => _msg; set => _msg = value; }
    }

}
