using System;
using System.Collections.Generic;

namespace Beltaro.OmniPOS.ServiceClient.StockFilePAFECF
{
    public class StockFilePAFECFResult
    {
        public bool Resultado { get; set; }
        public List<string> MensagemErro { get; set; }
        /// <summary>The master terminal holds the day's stock file.</summary>
        public bool StockFilePAFECFExists { get; set; }
        /// <summary>The file's content, unless only its existence was asked.</summary>
        public string SkuListJson { get; set; }
        /// <summary>The Z report that claimed the file: serial number, date and terminal.</summary>
        public string FirstZReportSerialNumber { get; set; }
        public DateTime? FirstZReportDateTime { get; set; }
        public int? FirstZReportIdTerminal { get; set; }
    }
}
