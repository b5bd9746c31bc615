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
    }
}
