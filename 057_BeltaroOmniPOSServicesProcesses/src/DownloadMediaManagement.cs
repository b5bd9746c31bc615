/*
 * Downloads pending media into a local cache folder, within a per-cycle time or count limit.
 * DoWork returns early without the database file or when PERMITE_DOWNLOAD_MEDIA is false. It then
 * walks media records with no Url, fetching a thumbnail and a full image, writing a resized copy,
 * and storing the full image path as Url. Each run ends with a sleep of TEMPO_MEDIA_CICLO minutes.
 */
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Services.Base;
using Beltaro.OmniPOS.ServiceClient;
using System;
using System.Threading;
using FileIo = System.IO;
using static Beltaro.OmniPOS.Logging;

namespace Beltaro.OmniPOS.Services.Processes
{
    public class DownloadMediaManagement : OmniServiceBase
    {
        # region Global

        private int timeProcess;
        private int qtdMedia;
        private string cacheFolder;

        public override void ServiceStarted()
        {
            base.ServiceStarted();
            // One hour expressed in seconds, 3600.
            base.Timeout = int.Parse(new TimeSpan(1, 0, 0).TotalSeconds.ToString());
        }

        public override bool DoWork()
        {
            if (!FileIo.File.Exists(OmniConfiguration.DatabaseFile))
                return true;

            OpenConnection();

            if (!Parameter.GetParameter<bool>("PERMITE_DOWNLOAD_MEDIA"))
                return true;

            timeProcess = Parameter.GetParameter<int>("TEMPO_MEDIA_CICLO", 60, true);
            qtdMedia = Parameter.GetParameter<int>("QTD_MEDIA_CICLO");
            // The cache folder is the database location with each occurrence of "Database"
            // replaced by "Media".
            cacheFolder = OmniConfiguration.DatabaseLocation.Replace("Database", "Media");

            var counter = 0;
            string path = "";
            byte[] result = null;
            var midias = CatMultimidiaModel.Query<CatMultimidiaModel>(it => it.Url == "" || it.Url == null);
            OnLog(this, String.Format("{0:dd/MM/yyyy HH:mm:ss} - Iniciando download de imagens.", DateTime.Now));
            var timeDownload = DateTime.Now.AddMinutes(timeProcess);

            try
            {
                OmniClient service = new OmniClient();
                foreach (var download in midias)
                {
                    // Both limits apply only when QTD_MEDIA_CICLO is above zero; with 0 the loop
                    // runs through all pending media. With QTD_MEDIA_CICLO set to 10, the eleventh
                    // record finds counter at 10, and the batch sleeps and stops.
                    if ((timeDownload <= DateTime.Now && qtdMedia > 0) || (qtdMedia > 0 && qtdMedia == counter))
                    {
                        OnLog(this, String.Format("{0:dd/MM/yyyy HH:mm:ss} - Download de {1} imagens concluído. Próxima execução as {2:dd/MM/yyyy HH:mm:ss}", DateTime.Now, counter, DateTime.Now.AddMinutes(timeProcess)));
                        Thread.Sleep(new TimeSpan(0, timeProcess, 0));
                        break;
                    }

                    // A Ping result other than DateTime.MinValue is logged as the service being
                    // unavailable. The loop waits TEMPO_MEDIA_CICLO minutes and then carries on
                    // with the same record.
                    if (service.Ping(Parameter.GetParameter<int>("ID_LOJA"), true).Result != DateTime.MinValue)
                    {
                        OnLog(this, String.Format("{0:dd/MM/yyyy HH:mm:ss} - Serviço indisponível. Próxima tentativa as {1:dd/MM/yyyy HH:mm:ss}", DateTime.Now, DateTime.Now.AddMinutes(timeProcess)));
                        Thread.Sleep(new TimeSpan(0, timeProcess, 0));
                    }

                    path = String.Format("{0}\\{1}_tn.jpg", cacheFolder, download.UidDocumento);

                    result = null;
                    // Each file is fetched only when it is not already cached, and result is reset
                    // first so the previous file's bytes are never written under this name.
                    if (!FileTools.FileExists(path))
                        result = service.GetMediaTn(new Guid(download.UidDocumento));

                    if (result != null)
                        FileTools.WriteFile(path, result, sobreescrever: true);


                    path = String.Format("{0}\\{1}.jpg", cacheFolder, download.UidDocumento);

                    result = null;
                    if (!FileTools.FileExists(path))
                        result = service.GetMedia(new Guid(download.UidDocumento));

                    if (result != null)
                        FileTools.WriteFile(path, result, sobreescrever: true);

                    // Url is saved only once the full image is in the cache, so a failed download
                    // leaves the record in the pending query.
                    if (FileTools.FileExists(path))
                    {
                        download.Url = path;
                        download.Save();
                    }

                    path = String.Format("{0}\\{1}_md.jpg", cacheFolder, download.UidDocumento);

                    // The 350 by 400 copy is made from full image bytes fetched in this pass, so a
                    // full image that was already cached gets no resized copy.
                    if (!FileTools.FileExists(path) && result != null)
                        FileTools.WriteFile(path, ImageTools.ResizeImage(result, width: 350, height: 400), sobreescrever: true);

                    counter++;
                }
            }
            catch(Exception ex)
            {
                // Any exception ends the batch; the completion log and the sleep below still run.
                Logging.Write(Event.FirstChanceException, ex);
            }

            OnLog(this, String.Format("{0:dd/MM/yyyy HH:mm:ss} - Download de imagens efetuado com sucesso. Próximo execução as {1:dd/MM/yyyy HH:mm:ss}", DateTime.Now, DateTime.Now.AddMinutes(timeProcess)));
            Thread.Sleep(new TimeSpan(0, timeProcess, 0));
            return true;
        }

        #endregion
    }
}
