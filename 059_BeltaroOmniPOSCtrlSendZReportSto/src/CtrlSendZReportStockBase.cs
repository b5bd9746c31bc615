using System;
using System.IO;
using System.Linq;

namespace Beltaro.OmniPOS.CtrlSendZReportStock
{
    /// <summary>
    /// Control of the files sent to the tax authority (BLOCO X): Z report and stock XML files and
    /// their sending status.
    /// </summary>
    public class CtrlSendZReportStockBase
    {
        /// <summary>
        /// A message for the point of sale's main window (MainWindowView), which shows it through
        /// DisplayMessageStatic.
        /// </summary>
        public class DisplayMessageEventArgs : EventArgs
        {
            public string Message { get; set; }

            /// <summary>The message window's image, as MessageWindowImage numbers it.</summary>
            public int Image { get; set; }

            /// <summary>True when raised off the window's thread.</summary>
            public bool InSeparatedThread { get; set; }
        }

        /// <summary>The point of sale's main window, set by the point of sale at its start.</summary>
        public static System.Windows.Window MainWindowView { get; set; }

        public static event EventHandler<DisplayMessageEventArgs> DisplayMessageStatic;

        /// <summary>The last pending-files message shown (cleared before each check of the pendencies).</summary>
        public static string DisplayedMessage { get; set; } = "";

        /// <summary>
        /// The tax office's addresses for the Z reduction and stock files must be set and be
        /// absolute http(s) addresses: "" when they are, else the message that says which is not.
        /// </summary>
        public static string VerifyUriAddresses(string zReportUrl, string stockUrl)
        {
            string message = "";
            foreach (var item in new[] { Tuple.Create("SEFAZ_URL_ENTREGA_ARQS_RZ", zReportUrl), Tuple.Create("SEFAZ_URL_ENTREGA_ARQS_STOCK", stockUrl) })
            {
                Uri uri;
                if (string.IsNullOrWhiteSpace(item.Item2))
                    message += $"O parâmetro {item.Item1} não está configurado.\n";
                else if (!Uri.TryCreate(item.Item2, UriKind.Absolute, out uri) || (uri.Scheme != Uri.UriSchemeHttp && uri.Scheme != Uri.UriSchemeHttps))
                    message += $"O parâmetro {item.Item1} não tem um endereço válido: \"{item.Item2}\".\n";
            }
            return message.TrimEnd('\n');
        }

        /// <summary>
        /// How many files of the type are in one of the states given (not cancelled); name, when
        /// given, limits the count to that file.
        /// </summary>
        public static int GetZReportStockFileStatusCount(string name, ZReportStockTypeEnum type, System.Collections.Generic.List<ZReportStockStatusEnum> statusList)
        {
            return ZReportStockFile.Query<ZReportStockFile>(it => it.Type == type && !it.Cancelado)
                .Count(it => statusList.Contains(it.LastStatus) && (name == null || it.Name == name));
        }

        /// <summary>
        /// Records a generated Z report file for sending (one ZReportStockFile row by file name):
        /// its size, status and the figures of the Z report it carries. geradoEcf tells that it was
        /// rebuilt from the printer's records rather than from the database.
        /// </summary>
        public static bool ZReportSaveStatus(string fileName, string serialNumber, string model, ZReportStockStatusEnum status, int? crz,
                                             DateTime dataMovimento, decimal? valorVendaBrutaDiaria, decimal? vendaBrutaDiariaCalculada, bool geradoEcf)
        {
            var name = Path.GetFileName(fileName);
            var file = ZReportStockFile.Query<ZReportStockFile>(it => it.Name == name).FirstOrDefault();
            if (file == null)
                file = new ZReportStockFile
                {
                    Id = (uint)(ZReportStockFile.Query<ZReportStockFile>().Select(it => (long)it.Id).DefaultIfEmpty(0).Max() + 1),
                    Name = name,
                    Type = ZReportStockTypeEnum.ReducaoZ
                };

            file.Size = new FileInfo(fileName).Length;
            file.LastStatus = status;
            file.UltimoCRZ = crz;
            file.UltimoDataMovimento = dataMovimento;
            file.UltimoValorVendaBrutaDiaria = valorVendaBrutaDiaria;
            file.UltimoVendaBrutaDiariaCalculada = vendaBrutaDiariaCalculada;
            file.UltimoGeradoECF = geradoEcf;
            file.UltimoGeradoExterno = !geradoEcf;

            if (!file.Save())
            {
                Logging.Write(Logging.Event.Error, $"Erro gravando a situação do arquivo \"{name}\" da redução Z do ECF {serialNumber} ({model}): {file.LastError}");
                return false;
            }
            return true;
        }
    }
}
