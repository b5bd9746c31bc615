using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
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
                new Tables.MicroterminalStorageApplicationError
                {
                    IdError = Guid.NewGuid(),
                    DateTime = DateTime.Now,
                    ErrorDescription = (message ? "Mensagem: " : "") + error
                }.Save();
            }
            catch
            {
            }
        }

        /// <summary>The service can go on while both databases are open.</summary>
        public static bool VerifyService()
        {
            return SQLiteMicroterminal.DatabaseModel.Connection != null && Beltaro.OmniPOS.DatabaseModel.Connection != null;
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
