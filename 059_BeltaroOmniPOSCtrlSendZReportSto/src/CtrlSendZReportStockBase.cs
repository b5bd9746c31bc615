using System;
using System.Collections.Generic;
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

        /// <summary>Whether the database connection of the files has a transaction open.</summary>
        public static bool IsInTrasaction
        {
            get { return DatabaseModel.Connection != null && DatabaseModel.Connection.IsInTransaction; }
        }

        /// <summary>Commits the open transaction of the files' database.</summary>
        public static void CommitTransaction()
        {
            DatabaseModel.Connection.Commit();
        }

        /// <summary>Runs a command on the files' database.</summary>
        public static int ExecuteSQLiteCommand(string command)
        {
            return DatabaseModel.Connection.Execute(command);
        }

        /// <summary>
        /// The files (ZReportStockFile) of the given id, type, status and name (null: any), oldest
        /// id first, with their creation (path, time and, with withFileData, content) and their
        /// last status stamp.
        /// </summary>
        public static List<ZReportStockQuery> GetZReportStock(uint? idFile, ZReportStockTypeEnum? type, ZReportStockStatusEnum status, string name, bool withFileData)
        {
            return GetZReportStock(idFile, type, new List<ZReportStockStatusEnum> { status }, name, withFileData);
        }

        public static List<ZReportStockQuery> GetZReportStock(uint? idFile, ZReportStockTypeEnum? type, List<ZReportStockStatusEnum> statusList, string name, bool withFileData)
        {
            var result = new List<ZReportStockQuery>();
            foreach (var file in GetFiles(idFile, type, statusList, name))
            {
                var creation = ZReportStockFileCreationQuery.Query<ZReportStockFileCreationQuery>(it => it.IdFile == file.Id).OrderByDescending(it => it.DateTime).FirstOrDefault();
                var stamp = ZReportStockFileStatusQuery.Query<ZReportStockFileStatusQuery>(it => it.IdFile == file.Id).OrderByDescending(it => it.DateTime).FirstOrDefault();
                result.Add(new ZReportStockQuery
                {
                    IdFile = file.Id,
                    Name = file.Name,
                    Size = file.Size,
                    Type = file.Type,
                    Status = file.LastStatus,
                    ReceiptNumber = file.ReceiptNumber,
                    Path = creation?.Path,
                    Creation = creation?.DateTime ?? default(DateTime),
                    FileData = withFileData ? creation?.FileData : null,
                    IdStatus = stamp?.Id ?? 0,
                    IdStatusStamp = stamp?.IdStamp ?? 0
                });
            }
            return result;
        }

        /// <summary>How many files (ZReportStockFile) have the given id, type, status and name (null: any).</summary>
        public static int GetZReportStockFileStatusCount(uint? idFile, ZReportStockTypeEnum? type, ZReportStockStatusEnum status, string name = null)
        {
            return GetZReportStockFileStatusCount(idFile, type, new List<ZReportStockStatusEnum> { status }, name);
        }

        public static int GetZReportStockFileStatusCount(uint? idFile, ZReportStockTypeEnum? type, List<ZReportStockStatusEnum> statusList, string name = null)
        {
            return GetFiles(idFile, type, statusList, name).Count;
        }

        private static List<ZReportStockFile> GetFiles(uint? idFile, ZReportStockTypeEnum? type, List<ZReportStockStatusEnum> statusList, string name)
        {
            return ZReportStockFile.Query<ZReportStockFile>()
                .Where(it => (idFile == null || it.Id == idFile) && (type == null || it.Type == type) && statusList.Contains(it.LastStatus) && (name == null || it.Name == name))
                .OrderBy(it => it.Id)
                .ToList();
        }

        /// <summary>
        /// Sets the file's status (ZReportStockFile.LastStatus, and the time it was transmitted
        /// or approved) and the query's; false when the file is not found or not saved.
        /// </summary>
        public static bool ZReportStockSetStatus(ZReportStockQuery zReportStock, ZReportStockStatusEnum status)
        {
            var file = ZReportStockFile.Query<ZReportStockFile>(it => it.Id == zReportStock.IdFile).FirstOrDefault();
            if (file == null)
                return false;

            file.LastStatus = status;
            if (status == ZReportStockStatusEnum.Transmitido)
                file.DateTimeTransmitted = DateTime.Now;
            if (status == ZReportStockStatusEnum.Aprovado)
                file.DateTimeAccepted = DateTime.Now;
            if (!file.Save())
            {
                Logging.Write(Logging.Event.Error, $"Erro gravando a situação do arquivo \"{file.Name}\": {file.LastError}");
                return false;
            }
            zReportStock.Status = status;
            return true;
        }

        /// <summary>
        /// Stamps the tax authority's answer on the file: its message (LastStatusDesc) and, when
        /// it gives one, its receipt number (on the query too). An empty answer clears the last
        /// message. False when the file is not found or not saved.
        /// </summary>
        public static bool ZReportStockStamp(ZReportStockQuery zReportStock, ZReportStockSEFAZReturn sefazReturn)
        {
            return ZReportStockStamp(ref zReportStock, sefazReturn);
        }

        public static bool ZReportStockStamp(ref ZReportStockQuery zReportStock, ZReportStockSEFAZReturn sefazReturn)
        {
            var idFile = zReportStock.IdFile;
            var file = ZReportStockFile.Query<ZReportStockFile>(it => it.Id == idFile).FirstOrDefault();
            if (file == null)
                return false;

            file.LastStatusDesc = sefazReturn.Code == null ? sefazReturn.Message : $"{sefazReturn.Code} - {sefazReturn.Message}";
            if (!string.IsNullOrWhiteSpace(sefazReturn.ReceiptNumber))
            {
                file.ReceiptNumber = sefazReturn.ReceiptNumber;
                zReportStock.ReceiptNumber = sefazReturn.ReceiptNumber;
            }
            if (!file.Save())
            {
                Logging.Write(Logging.Event.Error, $"Erro gravando o retorno da SEFAZ do arquivo \"{file.Name}\": {file.LastError}");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Records an error of a file's transmission (ZReportStockFileError): the same type and
        /// code for the file again only moves its last time and message, and logs it.
        /// </summary>
        public static void SaveError(int transmitionType, uint idFile, int errorCode, string errorMessage)
        {
            Logging.Write(Logging.Event.Error, $"Arquivo {idFile}: erro {errorCode} na transmissão {transmitionType}: {errorMessage}");

            var error = ZReportStockFileError.Query<ZReportStockFileError>(it => it.IdFile == idFile && it.TransmitionType == transmitionType && it.ErrorCode == errorCode).FirstOrDefault();
            if (error == null)
                error = new ZReportStockFileError
                {
                    Id = (uint)(ZReportStockFileError.Query<ZReportStockFileError>().Select(it => (long)it.Id).DefaultIfEmpty(0).Max() + 1),
                    IdFile = idFile,
                    TransmitionType = transmitionType,
                    ErrorCode = errorCode,
                    FirstDateTime = DateTime.Now
                };
            error.ErrorMessage = errorMessage;
            error.LastDateTime = DateTime.Now;
            error.Save();
        }
        /// <summary>The states of a file still to be delivered to the tax office (the main window's count).</summary>
        private static readonly System.Collections.Generic.List<ZReportStockStatusEnum> PendingStatus = new System.Collections.Generic.List<ZReportStockStatusEnum>
        {
            ZReportStockStatusEnum.GeradoSucesso, ZReportStockStatusEnum.EnviadoNaoRecebido, ZReportStockStatusEnum.EnviadoRecebidoNaoProcessado, ZReportStockStatusEnum.ErroAoEnviar
        };

        /// <summary>
        /// Checks the type's files still to be delivered: the ZReportStock row whose MinQty..MaxQty
        /// holds their count gives the message (shown when showMessage, kept in DisplayedMessage)
        /// and whether that count blocks (BlockMessage other than 0). With blockUntilAllSent any
        /// pending file blocks. True when nothing blocks; block false only reports.
        /// name, when given, limits the check to that file (as GetZReportStockFileStatusCount).
        /// </summary>
        public static bool VerifyPendencies(ZReportStockTypeEnum type, bool block, bool showMessage, string name, bool blockUntilAllSent)
        {
            int count = GetZReportStockFileStatusCount(name, type, PendingStatus);
            if (count == 0)
                return true;

            var range = ZReportStockQtyPendMessages.Query<ZReportStockQtyPendMessages>(it => it.Type == type)
                .Where(it => it.MinQty <= count && count <= it.MaxQty)
                .OrderByDescending(it => it.MainMessage).FirstOrDefault();
            bool blocked = blockUntilAllSent || (range != null && range.BlockMessage != 0);
            if (showMessage && range != null && !string.IsNullOrWhiteSpace(range.Message))
            {
                DisplayedMessage = range.Message;
                // MessageWindowImage: 48 is the warning, 16 the error (blocked).
                DisplayMessageStatic?.Invoke(null, new DisplayMessageEventArgs { Message = range.Message, Image = blocked && block ? 16 : 48 });
            }
            return !blocked;
        }

        /// <summary>The files of the types watched whose acceptance by the tax office was already told.</summary>
        private static readonly System.Collections.Generic.List<ZReportStockFilesOkInfos> OkInfos = new System.Collections.Generic.List<ZReportStockFilesOkInfos>();
        private static System.Collections.Generic.List<ZReportStockTypeEnum> OkTypes = new System.Collections.Generic.List<ZReportStockTypeEnum>();
        private static System.Threading.Thread OkThread;

        /// <summary>
        /// Starts watching the files the sending program gets accepted (a receipt number and an
        /// acceptance time), of the types given (both when none): each is told once through
        /// DisplayMessageStatic, off the window's thread. The sending program's messages are nowhere
        /// in the tree: the text is the plainest one. Files accepted before the start are not told.
        /// </summary>
        public static void InitVerifyBeltaroOmniPOSOkMessages(params ZReportStockTypeEnum[] types)
        {
            OkTypes = (types == null || types.Length == 0 ? new[] { ZReportStockTypeEnum.ReducaoZ, ZReportStockTypeEnum.Estoque } : types).ToList();
            if (OkThread != null)
                return;
            lock (OkInfos)
                OkInfos.AddRange(AcceptedFiles());
            OkThread = new System.Threading.Thread(() =>
            {
                while (true)
                {
                    System.Threading.Thread.Sleep(5000);
                    try
                    {
                        foreach (var info in AcceptedFiles())
                        {
                            lock (OkInfos)
                            {
                                if (OkInfos.Any(it => it.File == info.File && it.Type == info.Type))
                                    continue;
                                OkInfos.Add(info);
                            }
                            info.Message = $"Arquivo {info.File} recebido pelo fisco (recibo {info.ReceiptNumber}).";
                            DisplayMessageStatic?.Invoke(null, new DisplayMessageEventArgs { Message = info.Message, Image = 64, InSeparatedThread = true });
                            info.Displayed = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        Logging.Write(Logging.Event.Error, $"Erro verificando os arquivos aceitos pelo fisco: {ex.Message}");
                    }
                }
            }) { Name = "VerifyBeltaroOmniPOSOkMessages", IsBackground = true, Priority = System.Threading.ThreadPriority.Lowest };
            OkThread.Start();
        }

        private static System.Collections.Generic.List<ZReportStockFilesOkInfos> AcceptedFiles()
        {
            var types = OkTypes;
            return ZReportStockFile.Query<ZReportStockFile>(it => !it.Cancelado)
                .Where(it => types.Contains(it.Type) && !string.IsNullOrEmpty(it.ReceiptNumber) && it.DateTimeAccepted > DateTime.MinValue)
                .Select(it => new ZReportStockFilesOkInfos { File = it.Name, Type = it.Type, ReceiptNumber = it.ReceiptNumber, Stamp = it.DateTimeAccepted, Size = (int)it.Size })
                .ToList();
        }
    }
}
