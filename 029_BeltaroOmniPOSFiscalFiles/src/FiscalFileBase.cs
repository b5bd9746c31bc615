using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.FiscalPrinter;
using Beltaro.OmniPOS.FiscalRegister.Business;
using Beltaro.OmniPOS.Sale.Business;
using SQLite;

namespace Beltaro.OmniPOS.FiscalFiles
{
    /// <summary>
    /// A fiscal file (PAF records, BLOCO X XML, ...) of the terminal's fiscal device for a period:
    /// the store, device, application and sales it is built from, the text being written and the
    /// progress shown while it is built.
    /// </summary>
    public abstract class FiscalFileBase : BindableBase
    {
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public FiscalPrinterBase FiscalPrinter { get; set; }
        public string FileName { get; set; }
        public LjvEcf FiscalPrinterInfo { get; set; }

        /// <summary>With it, LoadInfo reads only the store, device and application, not the period's Z reports and sales.</summary>
        public bool LoadInfoJustBaseInfo { get; set; }

        /// <summary>The last Z report file generation ended with its XML written.</summary>
        public bool VerifyZReport { get; set; }
        /// <summary>The Z report XML is rebuilt from the device's E records rather than from the database.</summary>
        public bool RedoZReportFileToSendEcf { get; set; }
        /// <summary>The Z report XML is generated again for a file already recorded for sending.</summary>
        public bool RedoZReportFileToSend { get; set; }
        /// <summary>Generated for the BLOCO X sending, so its status is recorded even when redone.</summary>
        public bool GenerateZReportStockFile { get; set; }

        protected LjvLoja _Store;
        protected LjvIdPafEcf _FiscalAppInfo;
        protected LjvEcfConfig _FiscalPrinterConfig;
        protected ObservableCollection<LjvEcfReducao> _ZReports;
        protected ObservableCollection<LjvAtendimento> _Sales;
        protected StreamWriter _TextFile;

        /// <summary>Progress shown by TimeThreadFunc: it runs while CountTime, showing Reg of TotalReg when known.</summary>
        protected bool CountTime;
        protected int? TotalReg;
        protected int? Reg;

        /// <summary>PAF-NFC-e of Santa Catarina, as the sale decides it.</summary>
        public static bool PafNfceSc => LjvAtendimento.PafNfceSc;

        /// <summary>The device's serial number: the loaded device's, else the configured one.</summary>
        public string SerialNumber => FiscalPrinterInfo != null ? FiscalPrinterInfo.NumeroSerie : FiscalFile.Default.SerialNumber;

        /// <summary>The device's grand total (GT): the connected printer's, else the configured one.</summary>
        public decimal GrandTotal => FiscalPrinter != null ? FiscalPrinter.GrandTotal : FiscalFile.Default.GrandTotal;

        public abstract bool GenerateFile(bool menuFiscal = false, string fileName = null);

        /// <summary>
        /// Loads the store (ID_LOJA), the device by its serial number with its latest configuration,
        /// the application's identification and, unless LoadInfoJustBaseInfo, the device's Z reports
        /// and sales from StartDate to EndDate. False when the store or device is missing; the
        /// reason is logged and, from the fiscal menu, shown.
        /// </summary>
        protected bool LoadInfo(bool menuFiscal)
        {
            var idLoja = Parameter.GetParameter<int>("ID_LOJA");
            var serialNumber = FiscalPrinter != null ? FiscalPrinter.SerialNumber : FiscalFile.Default.SerialNumber;
            string error = null;

            _Store = LjvLoja.Query<LjvLoja>(it => it.IdLoja == idLoja).FirstOrDefault();
            FiscalPrinterInfo = LjvEcf.Query<LjvEcf>(it => it.NumeroSerie == serialNumber).FirstOrDefault();

            if (_Store == null)
                error = $"A loja não foi encontrada no banco de dados.\n\nId: {idLoja}.";
            else if (FiscalPrinterInfo == null)
                error = $"O equipamento fiscal não foi encontrado no banco de dados.\n\nNúmero de série: {serialNumber}.";

            if (error != null)
            {
                Logging.Write(Logging.Event.Warn, error);
                if (menuFiscal)
                    OnDisplayMessageWindow(new DisplayMessageWindowEventArgs { Message = error, Image = MessageWindowImage.Exclamation });
                return false;
            }

            var idEcf = FiscalPrinterInfo.IdEcf;
            _FiscalPrinterConfig = LjvEcfConfig.Query<LjvEcfConfig>(it => it.IdEcf == idEcf).OrderByDescending(it => it.IdEcfConfig).FirstOrDefault();
            _FiscalAppInfo = LjvIdPafEcf.Query<LjvIdPafEcf>().OrderByDescending(it => it.IdPafEcf).FirstOrDefault();

            if (LoadInfoJustBaseInfo)
                return true;

            var startDate = StartDate.Date;
            var endDate = EndDate.Date.AddDays(1);
            _ZReports = new ObservableCollection<LjvEcfReducao>(LjvEcfReducao.Query<LjvEcfReducao>(it => it.DataMovimento >= startDate && it.DataMovimento < endDate)
                                                                           .Where(it => it.LjvEcfOperacaoRef != null && it.LjvEcfOperacaoRef.IdEcf == idEcf)
                                                                           .OrderBy(it => it.DataMovimento));

            var operations = LjvEcfOperacao.Query<LjvEcfOperacao>(it => it.IdEcf == idEcf && it.DataHoraEmissao >= startDate && it.DataHoraEmissao < endDate)
                                           .Select(it => (Guid?)it.IdEcfOperacao).ToList();
            _Sales = new ObservableCollection<LjvAtendimento>(LjvAtendimento.Query<LjvAtendimento>(it => it.DataAtendimento >= startDate && it.DataAtendimento < endDate)
                                                                            .Where(it => operations.Contains(it.IdEcfOperacao)));
            return true;
        }

        /// <summary>Writes one record (line) of the text file being built.</summary>
        protected void AppendText(string text)
        {
            _TextFile.Write(text + "\r\n");
        }

        /// <summary>Writes what was built in the stream to FileName, replacing it.</summary>
        protected void SaveFile(MemoryStream memoryStream)
        {
            _TextFile.Flush();
            File.WriteAllBytes(FileName, memoryStream.ToArray());
        }

        /// <summary>
        /// Shows the progress until CountTime is cleared: the message, "label: Reg de TotalReg" when
        /// known and the time since it started.
        /// </summary>
        protected void TimeThreadFunc(string message, string label)
        {
            var start = DateTime.Now;
            while (CountTime)
            {
                OnDisplayStatusWindow(new DisplayMessageWindowEventArgs
                {
                    BottomMessage = $"{message}\n{(TotalReg.HasValue ? $"{label}: {Reg} de {TotalReg}\n" : "")}({new TimeSpan(0, 0, (int)(DateTime.Now - start).TotalSeconds):hh\\:mm\\:ss})"
                });
                Thread.Sleep(300);
            }
        }

        /// <summary>
        /// Runs the query and returns its rows as T; with ignoreAssociations the rows load none of
        /// their related records.
        /// </summary>
        protected ObservableCollection<T> Select<T>(string sql, object[] parameters = null, bool ignoreAssociations = false) where T : BindableBase, new()
        {
            var rows = DatabaseModel.Connection.Query<T>(sql, parameters ?? new object[0]);
            if (ignoreAssociations)
                rows.ForEach(it => it.IgnoreAssociations = true);
            return new ObservableCollection<T>(rows);
        }

        /// <summary>
        /// Records a new identification of the application when its executable or version changed:
        /// the developer and report data of the last one, with the executable's name, MD5 and
        /// major.minor version now running.
        /// </summary>
        protected LjvIdPafEcf CreateFiscalAppInfo()
        {
            var version = AssemblyName.GetAssemblyName(FiscalFile.Default.ApplicationName).Version;
            var fiscalAppInfo = new LjvIdPafEcf();
            if (_FiscalAppInfo != null)
                fiscalAppInfo.CopyPropertiesFrom(_FiscalAppInfo);

            fiscalAppInfo.IdPafEcf = (_FiscalAppInfo?.IdPafEcf ?? 0) + 1;
            fiscalAppInfo.PrincipalExeNome = Path.GetFileName(FiscalFile.Default.ApplicationName);
            fiscalAppInfo.PrincipalExeMd5 = EnvironmentBase.AssemblyMD5;
            fiscalAppInfo.VersaoPafEcf = $"{version.Major}.{version.Minor}";
            fiscalAppInfo.ListaExeMd5 = null;

            if (!fiscalAppInfo.Save())
                throw new Exception($"Erro ao gravar a identificação do PAF-ECF: {fiscalAppInfo.LastError}");
            return fiscalAppInfo;
        }

        /// <summary>
        /// The identification must carry what the N1 and N2 records print: the developer's CNPJ
        /// and name, the report number and the commercial name.
        /// </summary>
        protected void VerifyIdPafEcfParameters(LjvIdPafEcf fiscalAppInfo)
        {
            var missing = new[]
            {
                string.IsNullOrWhiteSpace(fiscalAppInfo.ShCnpj) ? "CNPJ da empresa desenvolvedora" : null,
                string.IsNullOrWhiteSpace(fiscalAppInfo.ShRazaoSocial) ? "razão social da empresa desenvolvedora" : null,
                string.IsNullOrWhiteSpace(fiscalAppInfo.LaudoPafEcf) ? "número do laudo" : null,
                string.IsNullOrWhiteSpace(fiscalAppInfo.NomeComercial) ? "nome comercial" : null
            }.Where(it => it != null).ToList();

            if (missing.Count > 0)
                throw new Exception($"A identificação do PAF-ECF (versão {fiscalAppInfo.VersaoPafEcf}) está sem: {string.Join(", ", missing)}.");
        }

        /// <summary>
        /// The BLOCO X accreditation number: the device's (CREDENCIAMENTO_UF) or, without one, the
        /// store state's for this application version; null, with the reason shown, when there is none.
        /// </summary>
        protected string GetCredenciamento()
        {
            if (!string.IsNullOrWhiteSpace(FiscalPrinterInfo?.CredenciamentoUf))
                return FiscalPrinterInfo.CredenciamentoUf.Trim();

            try
            {
                return LjvConfigVersaoUf.GetCredenciamento(_Store.IdLoja, _Store.DescUf, _FiscalAppInfo?.VersaoPafEcf, "da redução Z");
            }
            catch (Exception ex)
            {
                OnDisplayMessageWindow(new DisplayMessageWindowEventArgs { Message = ex.Message, Image = MessageWindowImage.Exclamation });
                return null;
            }
        }

        /// <summary>
        /// The store's active BLOCO X digital certificate (LJV_BLOCOX_CERTIFICADO_DIGITAL) valid on the
        /// date: the store ID_LOJA and now when not given; empty when there is none.
        /// </summary>
        public static string GetCertificate(int? idLoja, DateTime? date)
        {
            var store = idLoja ?? Parameter.GetParameter<int>("ID_LOJA");
            var when = date ?? DateTime.Now;
            return LjvBlocoXCertificadoDigital.Query<LjvBlocoXCertificadoDigital>(it => !it.Inativo && (it.IdLoja == null || it.IdLoja == store))
                                              .Where(it => (it.DataIniValidade ?? DateTime.MinValue) <= when && (it.DataFimValidade ?? DateTime.MaxValue) >= when)
                                              .OrderByDescending(it => it.IdLoja.HasValue).ThenByDescending(it => it.DataIniValidade)
                                              .Select(it => it.Certificado).FirstOrDefault() ?? "";
        }
    }
}
