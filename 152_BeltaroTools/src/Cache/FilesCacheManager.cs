/*
 * Keeps local files in step with a server file list. CheckChangesAsync downloads the list from
 * GetFilesServer.ashx; its handler compares it with the list last stored locally, deletes local
 * files the server no longer names, and starts one download per new or changed file. A shared
 * counter tracks downloads in flight; when it reaches zero, CheckChangesEnd stores the server list
 * (only if no download failed) and raises CheckChangesCompleted with the files that differed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Runtime.Serialization;
using System.IO;
using System.IO.IsolatedStorage;

namespace Beltaro.Tools.Cache
{
    /// <summary>
    /// Name and Namespace fix the XML element names the serializer reads and writes, so changing
    /// them stops existing XML from loading.
    /// </summary>
    [DataContract(Name = "FileCacheInfo", Namespace = "http://schemas.datacontract.org/2004/07/Beltaro.Data")]
    public class FileCacheInfo
    {
        string _Name;
        long _Length;
        DateTime _LastWrite;

        [DataMember]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        [DataMember]
        public long Length
        {
            get { return _Length; }
            set { _Length = value; }
        }

        [DataMember]
        public DateTime LastWrite
        {
            get { return _LastWrite; }
            set { _LastWrite = value; }
        }
    }

    [DataContract(Name = "FilesCache", Namespace = "http://schemas.datacontract.org/2004/07/Beltaro.Data")]
    public class FilesCache
    {
        DateTime _Date = DateTime.Now;
        List<FileCacheInfo> _Files = new List<FileCacheInfo>();

        [DataMember]
        public DateTime Date
        {
            get { return _Date; }
            set { _Date = value; }
        }
        [DataMember]
        public List<FileCacheInfo> Files
        {
            get { return _Files; }
            set { _Files = value; }
        }
    }

    public class FilesCacheManager
    {
        public delegate void FilesDiffHandler(List<FileCacheInfo> filesDiff);

        /// <summary>
        /// Downloads still in flight for the current check, changed through Interlocked.
        /// </summary>
        private int CountOpenProcess = 0;
        private const string uriPage = "GetFilesServer.ashx";
        private const string pathFile = "_FilesCache.xml";

        /// <summary>
        /// State shared between the handlers of one check; it is reset each time a server list
        /// arrives.
        /// </summary>
        List<FileCacheInfo> FilesDiff;
        FilesCache FilesCacheServer;
        bool DownloadFailed;

        public event FilesDiffHandler CheckChangesCompleted;

        /// <summary>
        /// Reads a FilesCache from XML; used for the list sent by the server.
        /// </summary>
        public static FilesCache CreateObj(Stream streamXML)
        {
            DataContractSerializer dataSerializer = new DataContractSerializer(typeof(FilesCache));
            return (FilesCache)dataSerializer.ReadObject(streamXML);
        }


        public void CheckChangesAsync()
        {
            WebClient wcGetFilesCache = new WebClient();
            wcGetFilesCache.OpenReadCompleted += new OpenReadCompletedEventHandler(wcGetFilesCache_OpenReadCompleted);
            wcGetFilesCache.OpenReadAsync(new Uri(uriPage, UriKind.RelativeOrAbsolute));
        }

        /// <summary>
        /// Stores the server list as the new local list when every download succeeded, so the next check compares against it.
        /// </summary>
        private void CheckChangesEnd()
        {
            if (!DownloadFailed) SerializationManager<FilesCache>.Store(pathFile, FilesCacheServer);
            if (CheckChangesCompleted != null) CheckChangesCompleted(FilesDiff);
        }

        void wcGetFilesCache_OpenReadCompleted(object sender, OpenReadCompletedEventArgs e)
        {
            // On a failed list download a message box is shown and CheckChangesCompleted is not
            // raised.
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message, "Falha ao baixar arquivos".Translate(), MessageBoxButton.OK);
                return;
            }

            // A cancelled request ends silently, also without raising the event.
            if (e.Cancelled) return;

            FilesDiff = new List<FileCacheInfo>();
            DownloadFailed = false;
            FilesCacheServer = FilesCacheManager.CreateObj(e.Result);
            FilesCache FilesCacheLocal = SerializationManager<FilesCache>.Retrieve(pathFile);

            // With no stored list, every server file counts as a difference.
            if (FilesCacheLocal == null) FilesCacheLocal = new FilesCache();

            IEnumerable<FileCacheInfo> fileList;

            // only server
            foreach (FileCacheInfo fileServer in FilesCacheServer.Files)
            {
                // A server file is new or changed unless a local entry matches its name, length
                // and last write time exactly.
                fileList = FilesCacheLocal.Files.Where(FileCacheInfo => FileCacheInfo.Name == fileServer.Name && FileCacheInfo.Length == fileServer.Length && FileCacheInfo.LastWrite == fileServer.LastWrite);
                if (fileList.Count() == 0)
                {
                    FilesDiff.Add(fileServer);
                }
            }

            // remove only local

            foreach (FileCacheInfo fileLocal in FilesCacheLocal.Files)
            {
                // Removal matches by name only; a file that only changed stays and is overwritten
                // by its download.
                fileList = FilesCacheServer.Files.Where(FileCacheInfo => FileCacheInfo.Name == fileLocal.Name);
                if (fileList.Count() == 0)
                    StorageManager.DeleteFile(fileLocal.Name);
            }

            // With nothing to download the check ends at once, still storing the server list.
            if (FilesDiff.Count == 0)
            {
                CheckChangesEnd();
                return;
            }
            else
            {
                foreach (FileCacheInfo file in FilesDiff)
                {
                    WebClient wcDownload = new WebClient();
                    wcDownload.OpenReadCompleted += new OpenReadCompletedEventHandler(wcDownload_OpenReadCompleted);
                    // Counting before each request starts keeps the counter equal to the requests
                    // still pending.
                    System.Threading.Interlocked.Increment(ref CountOpenProcess);
                    // file.Name serves as the relative URI and, as UserState, as the storage name
                    // on save.
                    wcDownload.OpenReadAsync(new Uri(file.Name, UriKind.Relative), file.Name);
                }
            }

        }

        void wcDownload_OpenReadCompleted(object sender, OpenReadCompletedEventArgs e)
        {
            System.Threading.Interlocked.Decrement(ref CountOpenProcess);

            // A single error marks the whole check failed, so the local list is not replaced and
            // the next check retries every difference.
            if (e.Error != null) DownloadFailed = true;

            if (e.Error == null && !e.Cancelled)
            {
                StorageManager.SaveFile(e.Result, e.UserState.ToString());
            }

            // The download that brings the counter to zero ends the check.
            if (CountOpenProcess == 0) CheckChangesEnd();
        }
    }

}
