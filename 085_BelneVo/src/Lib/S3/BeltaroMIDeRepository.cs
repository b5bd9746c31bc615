/*
 * Moves note XML files between the local machine and one S3 bucket. The constructor builds a
 * single client for the SAEast1 region from the supplied keys, then at once resolves the bucket
 * name by listing buckets, so every later call depends on that lookup having succeeded. Upload
 * methods place an object under the bucket, an environment folder and a subfolder, keyed by the
 * note access key, and report "true" or the exception message as a string. Download methods either
 * fetch one object, optionally base64 and gzip decoded, or copy the whole bucket into a local
 * directory. The client is owned here and released by Dispose.
 */
using System;
using System.Linq;
using System.IO;
using System.IO.Compression;
using System.Collections.Generic;
using Amazon;
using Amazon.S3;
using Amazon.S3.Model;
using Amazon.S3.Transfer;

namespace BelneVo.Lib.S3
{
	public class BeltaroMIDeRepository : IDisposable
	{
        /// <summary>
        /// Makes a second Dispose call a no-op.
        /// </summary>
        private bool _disposed;
        /// <summary>
        /// The only client; every S3 call in this class goes through it, and Dispose releases it.
        /// </summary>
        private IAmazonS3 _clientBeltaroS3 { get; set; }     
        public string _AccessKey { get; set; }
        public string _SecretKey { get; set; }
        public string _BucketName { get; set; }
        public string _BucketEnviroment { get; set; }
        public string _NrDaysBeforeUpload { get; set; }
        public string _DeleteXMLDistribOnDB { get; set; }
        public string _CompactXMLinS3 { get; set; }
        public string _NroRetryService { get; set; }

        internal static readonly string SERVICE_NAME = "AmazonS3";

        /// <summary>
        /// Stores the settings as given and creates the client before the bucket lookup, which
        /// needs it. The lookup result then overwrites _BucketName with the name exactly as S3
        /// lists it.
        /// </summary>
        public BeltaroMIDeRepository(string sAccessKey, string sSecretKey, string sBucketName, string sBucketEnviroment, string sNrDaysBeforeUpload, string sDeleteXMLDistribOnDB, string sCompactXMLinS3)
        {
            this._AccessKey = sAccessKey;
            this._SecretKey = sSecretKey;
            this._BucketName = sBucketName;
            this._BucketEnviroment = sBucketEnviroment;
            this._NrDaysBeforeUpload = sNrDaysBeforeUpload;
            this._DeleteXMLDistribOnDB = sDeleteXMLDistribOnDB;
            this._CompactXMLinS3 = sCompactXMLinS3;
            this._clientBeltaroS3 = Amazon.AWSClientFactory.CreateAmazonS3Client(this._AccessKey, this._SecretKey, Amazon.RegionEndpoint.SAEast1);
            this._BucketName = ListS3BeltaroBuckets(this._BucketName);
        }

        /// <summary>
        /// Captura o nome da pasta 
        /// </summary>
        public string ListS3BeltaroBuckets(string sBeltaroBucketName)
        {
            string sBucketName = null;
            ListBucketsResponse sResponse = this._clientBeltaroS3.ListBuckets();
            foreach (S3Bucket sUpDateBucket in sResponse.Buckets)
            {
                // The requested name is lower-cased and compared ordinally against names as
                // listed, so "Notas" matches a bucket listed as "notas".
                if (sUpDateBucket.BucketName == sBeltaroBucketName.ToLower().ToString())
                {
                    sBucketName = sUpDateBucket.BucketName;
                    break;
                }
            }

            // When no bucket matches, sBucketName is still null here, so ToString throws a
            // NullReferenceException and construction fails.
            return sBucketName.ToString();
        }

        /// <summary>
        /// Uploads to bucket/environment/sS3RootwithMIDeKeyAccess with the access key as object
        /// key; the caller supplies the subfolder directly. Success returns the string "true" and
        /// any failure returns the exception message, so callers must compare the result against
        /// "true".
        /// </summary>
        public string NFC_MIDeXMLStreamUploadS3(string sMIDeKeyAccess, string sS3RootwithMIDeKeyAccess, Stream sXMLFile)
        {
            string sRetorno = "false"; string sBucketBeltaroWithEnviroment = string.Empty;
            sBucketBeltaroWithEnviroment = this._BucketName + "/" + this._BucketEnviroment;

            try
            {
                // A TransferUtility is created per upload around the shared client.
                using (TransferUtility sBeltaroS3 = new TransferUtility(this._clientBeltaroS3))
                {
                    var sTransferRequest = new TransferUtilityUploadRequest
                    {
                        BucketName = sBucketBeltaroWithEnviroment + "/" + sS3RootwithMIDeKeyAccess,
                        Key = sMIDeKeyAccess,
                        StorageClass = S3StorageClass.ReducedRedundancy,
                        InputStream = sXMLFile
                    };

                    sBeltaroS3.Upload(sTransferRequest);
                    sRetorno = "true";
                }

                return sRetorno;
            }
            catch (AmazonS3Exception sError)
            {
                return sError.Message.ToString();
            }
            catch (Exception sGeneric)
            {
                return sGeneric.Message.ToString();
            }
        }

        #region Métodos AWS S3

        private IEnumerable<string> GetFilesFromS3(string sS3Pattern, string sBeltaroBucketName, string sBeltaroDirectory)
        {
            if (string.IsNullOrEmpty(sS3Pattern))
            {
                sS3Pattern = "*.*";
            }

            var sS3PrefixIndex = Path.GetDirectoryName(sS3Pattern).Replace("\\", "/");
            sS3PrefixIndex = string.Format("{0}/{1}", sBeltaroDirectory, sS3PrefixIndex);

            var sS3ListObjectRequest = new Amazon.S3.Model.ListObjectsRequest
            {
                BucketName = sBeltaroBucketName + "/" + this._BucketEnviroment,
                Prefix = sS3PrefixIndex
            };

            var sS3ListObjectsResponse = this._clientBeltaroS3.ListObjects(sS3ListObjectRequest);
            // Keys and common prefixes are merged and entries ending in "/" are dropped. ToList
            // runs the query now, so enumerating the result again does not re-query S3.
            return sS3ListObjectsResponse.S3Objects.Select(x => x.Key).Concat(sS3ListObjectsResponse.CommonPrefixes).Where(x => !x.EndsWith("/")).ToList();
        }

        /// <summary>
        /// XML_EXPORT_PATH is a '|'-separated record: field 0 is ignored, fields 1 to 3 are joined
        /// with '/' into the bucket path, field 4 is the key, and field 5 starts with "true" or
        /// "false" followed by "-&gt;". For "x|b|env|dir|k|true-&gt;z" the request reads bucket
        /// "b/env/dir" and key "k" and treats the body as compressed. A record with fewer than six
        /// fields throws IndexOutOfRangeException.
        /// </summary>
        public string MIDeXMLStreamDownloadS3(string XML_EXPORT_PATH)
        {
            string sTipoAmbiente = string.Empty; string sGZIPFile = string.Empty; string sBucketBeltaroWithEnviroment = string.Empty;
            string sBucketKey = ""; bool sFilehasGZIP = false;
            string[] sArrayParamDownload = XML_EXPORT_PATH.Split('|');

            //Separa o caminho da pasta mais a enviroment
            sBucketBeltaroWithEnviroment = sArrayParamDownload[1] + "/" + sArrayParamDownload[2] + "/" + sArrayParamDownload[3];
            //Pega a key para baixar o arquivo
            sBucketKey = sArrayParamDownload[4];
            // If field 5 has no "->", IndexOf gives -1 and Substring throws. Text before it other
            // than "true" or "false", in any case, makes Convert.ToBoolean throw a
            // FormatException.
            int iPos = sArrayParamDownload[5].ToString().IndexOf("->");
            sFilehasGZIP = Convert.ToBoolean(sArrayParamDownload[5].Substring(0, iPos));

            GetObjectRequest sGetObjectRequest = new GetObjectRequest()
            {
                BucketName = sBucketBeltaroWithEnviroment,
                Key = sBucketKey
            };

            using (GetObjectResponse sGetObjectResponse = this._clientBeltaroS3.GetObject(sGetObjectRequest))
            {
                using (Stream sResponseStream = sGetObjectResponse.ResponseStream)
                {
                    using (StreamReader readerStream = new StreamReader(sResponseStream))
                    {
                        // Compressed objects are stored as base64 text of gzip bytes, so the body
                        // is read whole as a string and then decoded. Uncompressed bodies are
                        // returned as read.
                        if (sFilehasGZIP == true)
                            sTipoAmbiente = DecodeFromZIP(readerStream.ReadToEnd());
                        else
                            sTipoAmbiente = readerStream.ReadToEnd();
                    }
                }
            }

            return sTipoAmbiente;
        }

        /// <summary>
        /// Same upload as NFC_MIDeXMLStreamUploadS3, except that the subfolder comes from
        /// ComposeS3BucketName: bucket/environment/CNPJ/year/month, with the access key as object
        /// key.
        /// </summary>
        public string MIDeXMLStreamUploadS3(string CNPJ, string sNFKeyAccess, short sStatusNota,
            Stream sXMLFile, string DtHrInutilizacao = null)
        {
            string sRetorno = "false"; string sBucketBeltaroWithEnviroment = string.Empty;
            // Computed before the try block, so an access key or DtHrInutilizacao that is too
            // short throws ArgumentOutOfRangeException to the caller instead of being returned as
            // a message.
            string sMiDeS3Path = ComposeS3BucketName(CNPJ, sNFKeyAccess, sStatusNota, DtHrInutilizacao);
            sBucketBeltaroWithEnviroment = this._BucketName + "/" + this._BucketEnviroment;

            try
            {
                using (TransferUtility sBeltaroS3 = new TransferUtility(this._clientBeltaroS3))
                {
                    var sTransferRequest = new TransferUtilityUploadRequest
                    {
                        BucketName = sBucketBeltaroWithEnviroment + "/" + sMiDeS3Path,
                        Key = sNFKeyAccess,
                        StorageClass = S3StorageClass.ReducedRedundancy,
                        InputStream = sXMLFile
                    };

                    sBeltaroS3.Upload(sTransferRequest);
                    sRetorno = "true";
                }

                return sRetorno;
            }
            catch (AmazonS3Exception sError)
            {
                return sError.Message.ToString();
            }
            catch (Exception sGeneric)
            {
                return sGeneric.Message.ToString();
            }
        }

        /// <summary>
        /// Builds CNPJ/year/month. Status 5 with a DtHrInutilizacao value reads year and month from
        /// its first six characters, so "YYYYMM..." gives "YYYY" and "MM". Every other case,
        /// including status 5 with a null date, reads them from the access key: characters 3-4 are
        /// a two-digit year prefixed with "20" and characters 5-6 are the month. A key "NNYYMM..."
        /// with CNPJ "C" therefore gives "C/20YY/MM".
        /// </summary>
        public string ComposeS3BucketName(string CNPJ, string sNFKeyAccess,
            short sStatusNota, string DtHrInutilizacao = null)
        {
            string sTipoAmbiente = string.Empty;
            string sCNPJ = string.Empty; string sAno = string.Empty; string sMes = string.Empty;

            // A null CNPJ throws a NullReferenceException here.
            sCNPJ = CNPJ.ToString();
            if (sStatusNota == 5 && DtHrInutilizacao != null)
            {
                sAno = DtHrInutilizacao.Substring(0, 4);
                sMes = DtHrInutilizacao.Substring(4, 2);
            }
            else
            {
                sAno = "20" + sNFKeyAccess.Substring(2, 2);
                sMes = sNFKeyAccess.Substring(4, 2);
            }

            return (sCNPJ + "/" + sAno + "/" + sMes).ToString();
        }

        /// <summary>
        /// Expects base64 text whose bytes form a gzip stream. Invalid base64 throws
        /// FormatException, and bytes that are not gzip throw InvalidDataException from GZipStream.
        /// The decompressed bytes are read as text by StreamReader with its default UTF-8 and
        /// byte-order-mark detection.
        /// </summary>
        public string DecodeFromZIP(string binario)
        {
            string sRetornoBinTexto = string.Empty;
            using (MemoryStream zipStream = new MemoryStream(Convert.FromBase64String(binario)))
            {
                using (GZipStream decompressionStream = new GZipStream(zipStream, CompressionMode.Decompress))
                {
                    using (StreamReader reader = new StreamReader(decompressionStream))
                    {
                        sRetornoBinTexto = reader.ReadToEnd();
                    }
                }
            }

            return sRetornoBinTexto;
        }

        /// <summary>
        /// Copies every object in the bucket into sRootDownloadDirectory, using each key as a path
        /// relative to that root. It returns the number of files written as a string, or an empty
        /// string when none were written. All requests share one ETag condition, so an object with
        /// a different ETag makes S3 reject the GetObject and the exception ends the loop. Keys
        /// containing folders need those local folders to exist already, because only the file is
        /// created.
        /// </summary>
        public string S3DownloadtoLocalDirectory(string sRootDownloadDirectory, string sETag, string sBeltaroBucketName)
        {
            var sOutput = string.Empty;
            var iCount = 0;
            foreach (var sLocalDirectory in this.GetFilesFromS3Bucket("", sBeltaroBucketName))
            {
                var sFileLocalDir = sLocalDirectory;

                var sDownloadRequest = new GetObjectRequest
                {
                    BucketName = sBeltaroBucketName,
                    Key = sLocalDirectory,
                    EtagToMatch = sETag
                };

                sFileLocalDir = Path.Combine(sRootDownloadDirectory, sFileLocalDir);

                // Keys that resolve outside the root after combining and normalising, such as
                // "../x.xml", are skipped without being fetched or counted.
                if (!IsInsideDirectory(sRootDownloadDirectory, sFileLocalDir))
                {
                    continue;
                }

                using (var sDownloadObject = this._clientBeltaroS3.GetObject(sDownloadRequest))
                {

                    using (var sDirectoryInput = new FileStream(sFileLocalDir, FileMode.Create))
                    {
                        using (var sDirectoryOutput = sDownloadObject.ResponseStream)
                        {
                            // The response stream is copied straight into the local file;
                            // FileMode.Create truncates the file first if it already exists.
                            sDownloadObject.ResponseStream.CopyTo(sDirectoryInput);
                        }
                    }
                }

                sOutput = (++iCount).ToString();
            }

            return sOutput;
        }

        /// <summary>
        /// Turns both paths into absolute form and checks for a prefix match, ignoring case. The
        /// trailing separator added to the base stops "C:\data2\x" from counting as inside
        /// "C:\data". An empty base means the current directory.
        /// </summary>
        private static bool IsInsideDirectory(string sBaseDirectory, string sFilePath)
        {
            var sBaseFull = Path.GetFullPath(string.IsNullOrEmpty(sBaseDirectory) ? "." : sBaseDirectory);
            if (!sBaseFull.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                sBaseFull += Path.DirectorySeparatorChar;
            }

            var sFileFull = Path.GetFullPath(sFilePath);
            return sFileFull.StartsWith(sBaseFull, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Pages through the whole bucket, ignoring sS3Pattern. While a response is truncated, its
        /// NextMarker becomes the next request's Marker; setting sList to null ends the loop after
        /// the last page.
        /// </summary>
        private List<string> GetFilesFromS3Bucket(string sS3Pattern, string sBeltaroBucketName)
        {
            var sOutput = new List<string>();
            var sList = new ListObjectsRequest();
            sList.BucketName = sBeltaroBucketName;
            do
            {
                var sActiveS3 = new ListObjectsResponse();

                sActiveS3 = this._clientBeltaroS3.ListObjects(sList);
                sOutput.AddRange(sActiveS3.S3Objects.Select(entry => entry.Key));

                if (sActiveS3.IsTruncated == true)
                {
                    sList.Marker = sActiveS3.NextMarker;
                }
                else
                {
                    sList = null;
                }
            } while (sList != null);

            return sOutput;
        }
        #endregion

        #region Métodos Locais
        /// <summary>
        /// Uploads each .xml file found by GetFilesFromDir to the bucket with a private ACL and
        /// returns the count as a string, or an empty string when no files were found. FilePath is
        /// the root plus the bare file name with no separator added, so sRootLocalDirectory must
        /// end with a separator.
        /// </summary>
        public string LocalDirectoryToUploadS3(string sRootLocalDirectory, string sBeltaroBucketName)
        {
            var sOutput = string.Empty;
            var iCount = 0;
            foreach (var sS3DirectoryInput in this.GetFilesFromDir(sRootLocalDirectory))
            {
                var sUploadRequest = new PutObjectRequest();
                sUploadRequest.FilePath = sRootLocalDirectory + sS3DirectoryInput;
                sUploadRequest.BucketName = sBeltaroBucketName;
                sUploadRequest.CannedACL = S3CannedACL.Private;

                // A PutObject that fails throws and stops the loop; files already uploaded stay in
                // the bucket.
                var sResponse = this._clientBeltaroS3.PutObject(sUploadRequest);

                sOutput = (++iCount).ToString();
            }

            return sOutput;
        }

        private List<string> GetFilesFromDir(string sLocalRootDirectory)
        {
            var sOutput = new List<string>();

            // Only the top directory is searched. The ".xml" suffix test is case-sensitive, so
            // files ending in ".XML" are left out.
            var sGetFiles = Directory.GetFiles(sLocalRootDirectory, "*.*").Where(s => s.EndsWith(".xml"));
            foreach (string sFiles in sGetFiles)
            {
                // Keeps the text after the last backslash. A path with no backslash stays whole,
                // because LastIndexOf returns -1 and Substring then starts at 0.
                var sFileS3Name = sFiles.Substring(sFiles.LastIndexOf(@"\") + 1);
                sOutput.Add(sFileS3Name);
            }

            return sOutput;
        }
        #endregion

        #region Métodos compartilhados
        /// <summary>
        /// The key is the directory and the name joined with no separator, so sBeltaroDirectory
        /// must end with "/". Returns true when the object is fetched; a missing key surfaces as an
        /// AmazonS3Exception from GetObject.
        /// </summary>
        private bool FileMatchInS3(string sFileNameRelative, string sBeltaroBucketName, string sBeltaroDirectory)
        {
            var sS3Key = string.Format("{0}{1}", sBeltaroDirectory, sFileNameRelative);
            var sObject = this._clientBeltaroS3.GetObject(sBeltaroBucketName, sS3Key);

            return sObject != null;
        }

        /// <summary>
        /// Lists under "dir/name" and deletes each entry in CommonPrefixes, not in S3Objects. The
        /// deletes run concurrently through PLINQ ForAll, so any delete that throws surfaces as an
        /// AggregateException.
        /// </summary>
        private void ExcludeFilesInS3(string sFileNameRelative, string sBeltaroBucketName, string sBeltaroDirectory)
        {
            var sS3ListRequest = new ListObjectsRequest();
            var sS3Key = string.Format("{0}/{1}", sBeltaroDirectory, sFileNameRelative);
            sS3ListRequest.BucketName = sBeltaroBucketName;
            sS3ListRequest.Prefix = sS3Key;

            var sFiles = _clientBeltaroS3.ListObjects(sS3ListRequest);
            sFiles.CommonPrefixes.AsParallel().ForAll(x =>
            {
                _clientBeltaroS3.DeleteObject(sBeltaroBucketName, x);
            });
        }

        /// <summary>
        /// Joins the two parts with exactly one "/" between them: "a" and "b" give "a/b", "a/" and
        /// "b" give "a/b", and "a" with "/b" gives "a/b".
        /// </summary>
        private void ChangeBeltaroDir(string sPathRelative, string sBeltaroDirectory)
        {
            sBeltaroDirectory = sPathRelative.StartsWith("/") ? string.Format("{0}{1}", sBeltaroDirectory, sPathRelative) : sBeltaroDirectory.EndsWith("/") ? string.Format("{0}{1}", sBeltaroDirectory, sPathRelative) : string.Format("{0}/{1}", sBeltaroDirectory, sPathRelative);
        }

        /// <summary>
        /// Lists the bucket with no prefix and keeps common prefixes ending in "/". For each one it
        /// strips "dir/relative" from the front when present and returns the first remaining
        /// segment, or "" when nothing remains. With prefix "d/r", "d/r/sub/x/" becomes "/sub/x/",
        /// splits into sub and x, and yields "sub". ListObjects runs at once, but the projection
        /// runs only when the result is enumerated.
        /// </summary>
        private IEnumerable<string> S3GetSubDirectory(string sRelativeFolder, string sBeltaroBucketName, string sBeltaroDirectory)
        {
            var sBeltaroPrex = string.Format("{0}/{1}", sBeltaroDirectory, sRelativeFolder);
            var sS3ListRequest = new ListObjectsRequest
            {
                BucketName = sBeltaroBucketName
            };

            var sActiveS3 = this._clientBeltaroS3.ListObjects(sS3ListRequest);
            return from s in sActiveS3.CommonPrefixes
                   where s.EndsWith("/")
                   select s
                       into key
                       select key.StartsWith(sBeltaroPrex) ? key.Remove(0, sBeltaroPrex.Length) : key
                   into sPath
                   select sPath.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries)
                       into sFolderPath select sFolderPath.Length == 0 ? "" : sFolderPath[0];
        }
        #endregion
        
        #region Elemento de implementação de Dispose
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Releases the client only when called from Dispose. The flag is set afterwards, so
        /// repeated calls return early.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (this._disposed)
                return;

            if (disposing && this._clientBeltaroS3 != null)
                this._clientBeltaroS3.Dispose();

            this._disposed = true;
        }
        #endregion
    }
}
