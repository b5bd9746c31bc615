using System;

namespace BelneVo.Library.S3Config
{
    /// <summary>
    /// Storage settings for moving invoice XML into S3. Numeric settings are held as strings, so
    /// each reader must parse them and handle null or non-numeric text.
    /// </summary>
    public class RepositoryConfig
    {
        #region Attributes
        private String _accessKey;
        private String _secretKey;
        private String _bucketName;
        private String _bucketEnviroment;
        /// <summary>
        /// Kept as text; a caller has to convert it to a day count before comparing note ages.
        /// </summary>
        private String _nrDaysBeforeUpload;
        private Boolean _deleteXmlDistribuOnDb;
        private Boolean _compactXmlInS3;
        /// <summary>
        /// Kept as text like the day count; parse before handing it to the S3 client configuration.
        /// </summary>
        private String _nroRetryService;
        #endregion
        #region Properties
        public String AccessKey { get { return _accessKey; } set { _accessKey = value; } }
        public String SecretKey { get { return _secretKey; } set { _secretKey = value; } }
        public String BucketName { get { return _bucketName; } set { _bucketName = value; } }
        public String BucketEnviroment { get { return _bucketEnviroment; } set { _bucketEnviroment = value; } }
        /// <summary>
        /// Quantidade de dias que a nota ficará na Database antes de ser movida para o S3
        /// </summary>
        public String NrDaysBeforeUpload { get { return _nrDaysBeforeUpload; } set { _nrDaysBeforeUpload = value; } }

        public bool DeleteXMLDistribOnDB { get { return _deleteXmlDistribuOnDb; } set { _deleteXmlDistribuOnDb = value; } }

        /// <summary>
        /// Indica que o Xml é para ser armazenado compactado
        /// </summary>
        public bool CompactXMLinS3 { get { return _compactXmlInS3; } set { _compactXmlInS3 = value; } }
        /// <summary>
        /// The number of retries that AmazonS3Client makes on a retriable error (for example, network connectivity error)
        /// </summary>
        public String NroRetryService { get { return _nroRetryService; } set { _nroRetryService = value; } }
        #endregion
    }
}
