using System;

namespace BelneVo.Library.S3Config
{
    /// <summary>
    /// Holds the pieces for an S3 object path for one invoice. It only stores values; no path is
    /// assembled here.
    /// </summary>
    public class XmlExportPathGenerator
    {
        private String _bucketName;
        private String _bucketEnviroment;
        private String _rootPathKeyAccess;
        private String _chaveNota;
        private Boolean _compactXml;
        private String _ambiente;
        /// <summary>
        /// Nome do bucket no S3
        /// </summary>
        public String BucketName { get { return _bucketName; } set { _bucketName = value; } }
        /// <summary>
        /// Nome da pasta do Bucket no S3
        /// </summary>
        public String BucketEnviroment { get { return _bucketEnviroment; } set { _bucketEnviroment = value; } }
        /// <summary>
        /// Caminho inicial do arquivo dentro do S3
        /// </summary>
        public String RootPathKeyAccess { get { return _rootPathKeyAccess; } set { _rootPathKeyAccess = value; } }

        /// <summary>
        /// ChaveNota a qual o XML pertence
        /// </summary>
        public String ChaveNota { get { return _chaveNota; } set { _chaveNota = value; } }

        /// <summary>
        /// Apenas adiciona o .zip as pastas no S3
        /// </summary>
        public Boolean CompactXml { get { return _compactXml; } set { _compactXml = value; } }

        public String Ambiente { get { return _ambiente; } set { _ambiente = value; } }
    }
}
