using System.Collections.Generic;
using System.IO;
using System.Linq;
using Beltaro.OmniPOS.Base.Business;

namespace Beltaro.OmniPOS.FiscalFiles
{
    /// <summary>
    /// The period's sales file of the fiscal menu (option 06) under convênio 57/95. Its layout is
    /// nowhere in the tree: this is the plainest file, the store's identification, then one line
    /// a Z report and one a sale of the period (date, COO, total), signed as the other PAF files.
    /// </summary>
    public class FiscalFile5795 : FiscalFileBase
    {
        protected virtual string Prefix => "CONV5795";

        public override bool GenerateFile(bool menuFiscal = false, string fileName = null)
        {
            if (!LoadInfo(menuFiscal))
                return false;

            FileName = fileName ?? FileName ?? EnvironmentBase.CurrentDirectory + Prefix + "_" + SerialNumber.Trim() + "_" + StartDate.ToString("yyyyMMdd") + "_" + EndDate.ToString("yyyyMMdd") + ".txt";

            var memoryStream = new MemoryStream();
            _TextFile = new StreamWriter(memoryStream);

            AppendText(string.Format("10{0}{1}{2}{3}", ((_Store as LjvLojaModel).CnpjCpf ?? "").Replace(".", "").Replace("-", "").Replace("/", "").Trim().PadLeft(14, ' '),
                SerialNumber.Trim().PadRight(20), StartDate.ToString("yyyyMMdd"), EndDate.ToString("yyyyMMdd")));
            foreach (var zReport in _ZReports)
                AppendText(string.Format("60{0}{1}", zReport.DataMovimento.ToString("yyyyMMdd"), SerialNumber.Trim().PadRight(20)));
            foreach (var sale in _Sales)
                AppendText(string.Format("61{0}{1}{2}", sale.DataAtendimento.ToString("yyyyMMdd"), sale.CooFinalAtendimento.ToString().PadLeft(9, '0'), ((long)((sale.ValorTotal ?? 0) * 100)).ToString().PadLeft(14, '0')));
            AppendText(string.Format("90{0}", (2 + _ZReports.Count + _Sales.Count).ToString().PadLeft(8, '0')));

            SaveFile(memoryStream);

            if (!PafNfceSc)
                DigitalSignature.SignFile(FileName);

            return true;
        }
    }

    /// <summary>
    /// The period's sales file of the fiscal menu (option 06) under ato COTEPE 09/08: the same
    /// plainest file under its own name (its layout is nowhere in the tree either).
    /// </summary>
    public class FiscalFile0908 : FiscalFile5795
    {
        protected override string Prefix => "COTEPE0908";
    }

    /// <summary>
    /// The PAF-ECF's register file of the fiscal menu (option 09): the store and device
    /// identification, then the products asked for (SkuList). Its layout is nowhere in the tree:
    /// this is the plainest file, signed as the other PAF files.
    /// </summary>
    public class FiscalFileRegister : FiscalFileBase
    {
        public List<string> SkuList { get; set; }

        public override bool GenerateFile(bool menuFiscal = false, string fileName = null)
        {
            LoadInfoJustBaseInfo = true;
            if (!LoadInfo(menuFiscal))
                return false;

            FileName = fileName ?? FileName;

            var memoryStream = new MemoryStream();
            _TextFile = new StreamWriter(memoryStream);

            AppendText(string.Format("U1{0}{1}{2}{3}", ((_Store as LjvLojaModel).CnpjCpf ?? "").Replace(".", "").Replace("-", "").Replace("/", "").Trim().PadLeft(14, ' '),
                SerialNumber.Trim().PadRight(20), StartDate.ToString("yyyyMMdd"), EndDate.ToString("yyyyMMdd")));
            foreach (var sku in (SkuList ?? new List<string>()).Where(it => !string.IsNullOrWhiteSpace(it)))
                AppendText("P2" + sku.Trim().PadRight(14));

            SaveFile(memoryStream);

            if (!PafNfceSc)
                DigitalSignature.SignFile(FileName);

            return true;
        }
    }
}
