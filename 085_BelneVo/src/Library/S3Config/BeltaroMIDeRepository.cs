/*
 * Wraps one S3 client for storing and fetching XML documents, optionally compressed, under bucket
 * paths built from document data. The constructor creates the client and then swaps the configured
 * bucket name for the matching name from the account's bucket list, so the client must exist
 * before that lookup runs. Uploads write to BucketName/BucketEnviroment/cnpj/year/month under the
 * key ChaveNota. GenerateXmlExportPath packs location fields into a pipe-delimited string, and
 * MIDeXMLStreamDownloadS3 parses that same layout to fetch and, if flagged, decode the XML.
 */
using Amazon;
using Amazon.S3;
using Amazon.S3.Model;
using Amazon.S3.Transfer;
using System;
using System.IO;
using System.IO.Compression;

namespace BelneVo.Library.S3Config
{
    public class BeltaroMIDeRepository : IDisposable
    {
        #region Atributes   
        /// <summary>
        /// Guards Dispose so the client is released at most once.
        /// </summary>
        private Boolean _disposed;
        private IAmazonS3 _clientBeltaroS3 { get; set; }
        public RepositoryConfig RepositoryConfig {get; set; }
        #endregion

        #region Constructors
        public BeltaroMIDeRepository(RepositoryConfig repositoryConfig)
        {
            RepositoryConfig = repositoryConfig;

            _clientBeltaroS3 = AWSClientFactory.CreateAmazonS3Client(repositoryConfig.AccessKey, repositoryConfig.SecretKey, RegionEndpoint.SAEast1);
            // The configured name is lowercased before comparison, so the stored BucketName
            // becomes the listed bucket's exact name.
            repositoryConfig.BucketName = ListS3BeltaroBuckets(repositoryConfig.BucketName);
        }

        #endregion
        #region Methods

        /// <summary>
        /// Expects the layout from GenerateXmlExportPath. The first field is not read. Example:
        /// "1|b|env|root|KEY|True-&gt;2" gives bucket "b/env/root", key "KEY", and decompression
        /// on.
        /// </summary>
        public string MIDeXMLStreamDownloadS3(String xmlExportPath)
        {
            String xmlProtocol = String.Empty;
            String sNomeBucket;
            String sCaminhoKey;
            String[] protocolSteps;

            protocolSteps = xmlExportPath.Split('|');

            sNomeBucket = protocolSteps[1] + "/" + protocolSteps[2] + "/" + protocolSteps[3];
            sCaminhoKey = protocolSteps[4];
            bool shouldCompactXml = false;
            int indexToSubstring;
            indexToSubstring = protocolSteps[5].IndexOf(@"->");
            // Only the text before "->" is parsed as the compression flag. Anything after it is
            // ignored here.
            shouldCompactXml = Convert.ToBoolean(protocolSteps[5].Substring(0, indexToSubstring));

            var getObjectRequest = new GetObjectRequest();
            getObjectRequest.BucketName = sNomeBucket;
            getObjectRequest.Key = sCaminhoKey;

            using (GetObjectResponse getObjectResponse = _clientBeltaroS3.GetObject(getObjectRequest))
            {
                using (Stream resStream = getObjectResponse.ResponseStream)
                using (StreamReader streamReader = new StreamReader(resStream))
                {
                    xmlProtocol = streamReader.ReadToEnd();
                    // The body is read as text first, and DecodeFromZIP then works on that string.
                    if (shouldCompactXml)
                        xmlProtocol = StreamManagement.DecodeFromZIP(xmlProtocol);
                }
            }

            return xmlProtocol;
        }

        public void MIDeXMLStreamUploadS3(XmlUploadData xmlUploadData)
        {
            try
            {
                string sBucketName = string.Empty;
                string sCompleteBucketName = ComposeS3BucketName(xmlUploadData.Cnpj, xmlUploadData.ChaveNota, xmlUploadData.StatusNota, xmlUploadData.DhInutilizacao);

                // The environment folder follows the resolved bucket name, and the date-based path
                // from ComposeS3BucketName is appended after it.
                sBucketName = RepositoryConfig.BucketName + "/" + RepositoryConfig.BucketEnviroment;

                using (var transferUtility = new TransferUtility(_clientBeltaroS3))
                {
                    // The object key is the note key itself, stored with the ReducedRedundancy
                    // class. The stream comes from StreamManagement, which compresses it when
                    // ShouldCompactXml is set.
                    var request = new TransferUtilityUploadRequest
                    {
                        BucketName = sBucketName + "/" + sCompleteBucketName,
                        Key = xmlUploadData.ChaveNota,
                        StorageClass = S3StorageClass.ReducedRedundancy,                        
                        InputStream = StreamManagement.GetXmlToMemoryStream(xmlUploadData.Xml, xmlUploadData.ShouldCompactXml)
                    };
                    transferUtility.Upload(request);
                }
            }
            catch (AmazonS3Exception ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Compares each listed bucket name with the lowercased argument and returns the first
        /// exact match.
        /// </summary>
        private string ListS3BeltaroBuckets(String sBeltaroBucketName)
        {
            string s = null;

            var response = _clientBeltaroS3.ListBuckets();

            foreach (var i in response.Buckets)
            {
                if (i.BucketName == sBeltaroBucketName.ToLower().ToString())
                {
                    s = i.BucketName;
                    break;
                }
            }

            return s.ToString();
        }

        /// <summary>
        /// Builds "cnpj/year/month". When statusNota is 5 and dhInutilizacao has text, its first
        /// four characters are the year and the next two the month. Otherwise both come from
        /// chaveNota.
        /// </summary>
        public string ComposeS3BucketName(string cnpj, string chaveNota, short statusNota, string dhInutilizacao = null)
        {
            string newBucketName = string.Empty;
            string newBucketName_Year = string.Empty;
            string newBucketName_Month = string.Empty;

            if (statusNota == 5 && !string.IsNullOrWhiteSpace(dhInutilizacao))
            {
                newBucketName_Year = dhInutilizacao.Substring(0, 4);
                newBucketName_Month = dhInutilizacao.Substring(4, 2);
            }
            else
            {
                // Characters 2–3 of chaveNota are a two-digit year with "20" prefixed, and
                // characters 4–5 are the month. For example, "35240612…" gives "2024" and "06".
                newBucketName_Year = "20" + chaveNota.Substring(2, 2);
                newBucketName_Month = chaveNota.Substring(4, 2);
            }

            newBucketName = cnpj + "/" + newBucketName_Year + "/" + newBucketName_Month;

            return newBucketName.ToString();
        }

        public string GenerateXmlExportPath(XmlExportPathGenerator xmlExportPathGenerator)
        {
            // The fixed "1" fills the first field. CompactXml and Ambiente are joined by "->",
            // which the download method splits on.
            return string.Format("{0}|{1}|{2}|{3}|{4}|{5}->{6}", "1", xmlExportPathGenerator.BucketName, xmlExportPathGenerator.BucketEnviroment, xmlExportPathGenerator.RootPathKeyAccess, xmlExportPathGenerator.ChaveNota, xmlExportPathGenerator.CompactXml, xmlExportPathGenerator.Ambiente);
        }

        #endregion
        #region IDispose
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// The disposing flag is true only when called from the public Dispose. In that case the
        /// client is disposed, and the instance is then marked disposed either way.
        /// </summary>
        private void Dispose(Boolean disposing)
        {
            if (_disposed) return;
            if (disposing)
            {
                if (_clientBeltaroS3 != null)
                {
                    _clientBeltaroS3.Dispose();
                }
            }
            _disposed = true;
        }
        #endregion
    }
}
