/*
 * Disposable contract for downloading and uploading note XML through a repository, exposing the
 * repository object and the parameter rules it relies on.
 */
namespace Beltaro.MID6601.BO.Classes.Contracts
{
    using System;

    public interface IIntegracaoS3Repository : IDisposable
    {
        string DownloadNota(string xml, string caminhoRepositorio, int tentativas = 0);
        string UploadNota(UploadNotaData uploadNotaData);
        BelneVo.Library.S3Config.BeltaroMIDeRepository BeltaroMIDeRepository { get; }
        ITcsParametrosRules TcsParametrosRules { get; }
    }
}
