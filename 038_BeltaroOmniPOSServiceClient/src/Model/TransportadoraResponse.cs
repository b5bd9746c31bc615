/*
 * Models a paged response that carries a list of Transportadora records, a success flag, nullable
 * paging counters and an untyped validation summary. Each value is exposed through
 * expression-bodied accessors over private fields.
 */
using String = System.String;
using System;
using System.Collections.Generic;

namespace Beltaro.OmniPOS.ServiceClient.Model
{
    public class TransportadoraResponse
    {
        private List<Transportadora> _Data;
        private Boolean _Success;
        private Int32? _TotalRecords;
        private Int32? _PageNumber;
        private Int32? _PageSize;
        private Object _ValidationSummary;
        /// <summary>
        /// Unlike StkColetaResult, Data has no lazy initialisation. It stays null until assigned,
        /// so callers must check it before iterating.
        /// </summary>
        public List<Transportadora> Data { get => _Data; set => _Data = value; }
        public Boolean Success { get => _Success; set => _Success = value; }
        public Int32? TotalRecords { get => _TotalRecords; set => _TotalRecords = value; }
        public Int32? PageNumber { get => _PageNumber; set => _PageNumber = value; }
        public Int32? PageSize { get => _PageSize; set => _PageSize = value; }
        public Object ValidationSummary { get => _ValidationSummary; set => _ValidationSummary = value; }
    }
}
