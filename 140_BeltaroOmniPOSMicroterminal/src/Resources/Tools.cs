using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.ServiceProcess;
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Catalog.Business;
using Newtonsoft.Json;

namespace Beltaro.OmniPOS.Microterminal.Resources
{
    /// <summary>
    /// The microterminal's helpers: the terminals' control file, the error log, and the product
    /// checks of a sale. An error text for the terminal is "log text\n/*\\\ndisplay text", the
    /// display part fitting the terminal's two lines of 16.
    /// </summary>
    public static class Tools
    {
        private static readonly object _CtrlFileLock = new object();

        /// <summary>The states of all terminals kept in the control file (none when it does not exist).</summary>
        public static List<Tables.MicroterminalStorage> GetMicroterminalStorage(string terminalsFile)
        {
            lock (_CtrlFileLock)
            {
                if (!File.Exists(terminalsFile))
                    return new List<Tables.MicroterminalStorage>();
                return JsonConvert.DeserializeObject<List<Tables.MicroterminalStorage>>(File.ReadAllText(terminalsFile)) ?? new List<Tables.MicroterminalStorage>();
            }
        }

        /// <summary>The state of one terminal in the control file, or a new one when it is not there.</summary>
        public static Tables.MicroterminalStorage GetMicroterminalStorage(string terminalsFile, int idModel, int id)
        {
            return GetMicroterminalStorage(terminalsFile).FirstOrDefault(it => it.IdModel == idModel && it.Id == id) ??
                   new Tables.MicroterminalStorage { IdModel = idModel, Id = id };
        }

        /// <summary>Writes (or, with storage null, removes) one terminal's state in the control file.</summary>
        public static void SetMicroterminalStorage(string terminalsFile, int idModel, int id, Tables.MicroterminalStorage storage)
        {
            lock (_CtrlFileLock)
            {
                var storages = GetMicroterminalStorage(terminalsFile);
                storages.RemoveAll(it => it.IdModel == idModel && it.Id == id);
                if (storage != null)
                    storages.Add(storage);
                File.WriteAllText(terminalsFile, JsonConvert.SerializeObject(storages.OrderBy(it => it.IdModel).ThenBy(it => it.Id), Formatting.Indented));
            }
        }

        /// <summary>
        /// Logs an error of the service or application (not of one terminal) in the microterminal's
        /// database; message marks a dialog of the point of sale answered for the user.
        /// </summary>
        public static void SaveApplicationError(string error, bool isService, bool message)
        {
            try
            {
                new MicroterminalStorageApplicationError
                {
                    DateTime = DateTime.Now,
                    ErrorDescription = (message ? "Mensagem: " : "") + error
                }.Save();
            }
            catch
            {
            }
        }

        public const string ServiceName = "BeltaroOmniPOSMicroterminalService";

        /// <summary>
        /// The microterminal service is running. Where no service manager answers (Mono has none),
        /// the service's own process counts as running while its loop runs.
        /// </summary>
        public static bool VerifyService()
        {
            try
            {
                using (var service = new ServiceController(ServiceName))
                    return service.Status == ServiceControllerStatus.Running;
            }
            catch (Exception ex) when (ex is NotImplementedException || ex is InvalidOperationException)
            {
                return TerminalDevice.IsService && TerminalDevice.ServiceRun;
            }
        }

        public static void StartService()
        {
            using (var service = new ServiceController(ServiceName))
                service.Start();
        }

        public static void StopService()
        {
            using (var service = new ServiceController(ServiceName))
                service.Stop();
        }

        [DllImport(@"\GradualLibraries\Wtechlpt.dll", EntryPoint = "ConfigLpt")]
        private static extern bool ConfigLpt(short Porta, short TimeOut);

        [DllImport(@"\GradualLibraries\Wtechlpt.dll", EntryPoint = "Dll_Status")]
        private static extern byte Dll_Status(byte Terminal);

        [DllImport(@"\GradualLibraries\Wtechlpt.dll", EntryPoint = "Dll_Close")]
        private static extern void Dll_Close();

        /// <summary>
        /// Looks for the RS-485 model's terminals (while the service is stopped): the driver is
        /// started and each address from 1 to 32 asked for its status; those that answer become the
        /// model's terminals. Each answer is written to ScanCom.log beside the program. The window
        /// arguments place the monitor's wait message (showWindow), which this search does not show.
        /// </summary>
        public static void AutoFindRS485(bool showWindow, double left, double top, double width, double height)
        {
            var model = MicroterminalModel.Query(it => it.Description == "RS-485").FirstOrDefault();
            if (model == null)
                return;
            var log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ScanCom.log");
            var found = new List<int>();
            if (ConfigLpt((short)(model.Port ?? 0), 100))
            {
                for (int id = 1; id <= 32; id++)
                {
                    var status = Dll_Status((byte)id);
                    File.AppendAllText(log, $"{DateTime.Now:s} terminal {id}: {status}\r\n");
                    if (status != 0)
                        found.Add(id);
                }
                Dll_Close();
            }
            foreach (var terminal in model.MicroterminalModelTerminalList.ToList())
                terminal.Delete();
            foreach (var id in found)
                new MicroterminalModelTerminal { IdModel = model.IdModel, Id = id }.Save();
            model.MicroterminalModelTerminalList = null;
        }

        /// <summary>The product with the barcode or SKU code, priced in the price table; null when unknown.</summary>
        public static CatVwSku GetProduct(string code, int idTabPreco)
        {
            return CatVwSku.GetProduct(code, idTabPreco, null);
        }

        /// <summary>
        /// Null when the product can be sold; otherwise why not, as an error text: it has no price
        /// (price, when given, in place of the product's; the original price for a kit's product).
        /// </summary>
        public static string CheckProductData(CatVwSku product, decimal? price, bool isKit)
        {
            if ((price ?? (isKit ? product.PrecoOriginal : product.PrecoOriginal ?? product.Preco) ?? 0) <= 0)
                return $"O produto {product.CodSku?.Trim()} - {product.DescSku?.Trim()} está sem preço.\n/*\\\nProduto\nsem preco...";
            return null;
        }

        /// <summary>
        /// False, with the error text, when selling the quantity would take the stock below zero
        /// and TIPO_ESTOQUE_NEGATIVO (2 or 3) forbids it; a return never fails.
        /// </summary>
        public static bool ProductCheckStock(int idSku, decimal qtde, bool isDevolucao, out string error)
        {
            error = null;
            var sku = CatSku.Query<CatSku>(it => it.IdSku == idSku).FirstOrDefault();
            if (sku == null || isDevolucao || !Parameter.GetParameter<int>("TIPO_ESTOQUE_NEGATIVO", 1).InList(2, 3) || sku.StkSaldoQtde.GetValueOrDefault() >= qtde)
                return true;
            error = $"O produto {sku.CodSku?.Trim()} não possui estoque suficiente. Estoque: {sku.StkSaldoQtde.GetValueOrDefault():N0}.\n/*\\\nProduto sem\nestoque...";
            return false;
        }
    }
}
