using Microsoft.WindowsAzure.Storage;
using Microsoft.WindowsAzure.Storage.Blob;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.MID6600.BO.MIDe.Common
{
    /// <summary>
    /// Converte o parâmetro RowKey no nome do Blob para o storage no Azure.
    /// </summary>
    public class AccessBlob
    {
        /// <summary>
        /// Container criado no Azure, utilizado no projeto.
        /// O nome dos blobs são RowKey, que por regra está definido por: CNPJ-NumeroNFE-serie-produto
        /// </summary>
        private const string ContainerName = "mideevonfce-container";

        /// <summary>
        /// Sufixo de extensão dos arquivos XML enviados para a SEFAZ. São nomeados com o padrão: RowKey + XmlLoteFileSuffix
        /// </summary>
        private const string XmlLoteFileSuffix = "-sefaz-request.xml";

        /// <summary>
        /// Storage connection string
        /// </summary>
        private string storageConnectionString;

        /// <summary>
        /// Atributo que armazena o XML Distribuição da SEFAZ
        /// </summary>
        private string xmlDistribuicao;
        public string XmlDistribuicao
        {
            get { return xmlDistribuicao; }
            set { xmlDistribuicao = value; }
        }
        /// <summary>
        /// The connection string is only parsed when a search runs, so a malformed one surfaces as
        /// an exception from PesquisaBlob.
        /// </summary>
        public AccessBlob(string _storageConnectionString)
        {
            storageConnectionString = _storageConnectionString;
        }

        /// <summary>
        /// Realiza a pesquisa do Blob na Cloud do Azure através do prefixo.
        /// Se encontrado o arquivo enviado à SEFAZ, seu conteúdo será armazenado na propriedade XmlDistribuicao.
        /// </summary>
        /// <param name="cnpj">CNPJ da empresa que trataremos os XML</param>
        /// <param name="numero">número da nota fiscal</param>
        /// <param name="serie">número da série da nota</param>
        public void PesquisaBlob(string cnpj, long numero, string serie)
        {
            IEnumerable<BlobInfo> blobs;

            // Cleared first so that a search that finds nothing leaves null here, not the XML from
            // an earlier call.
            XmlDistribuicao = null;
            // Product id is fixed at 2. Example: cnpj "123", numero 45, serie "1" gives the prefix
            // "123-45-1-2".
            var blobPrefix = GenerateRowKey(cnpj, numero.ToString(), serie, 2);
            // Every blob under the prefix is downloaded in full before the name check below.
            blobs = DownloadList(ContainerName, blobPrefix, 100);
            if (blobs.Any())
            {
                // The prefix also matches longer names, such as "123-45-1-20...". So only an
                // exact, case-sensitive match on prefix plus suffix is accepted.
                var blob = blobs.FirstOrDefault(o => o.FileName.Equals(blobPrefix + XmlLoteFileSuffix));
                if (blob != null) XmlDistribuicao = blob.Content;
            }
        }

        /// <summary>
        /// Parts are joined as given, with no escaping. A separator inside cnpj or serie makes the
        /// key ambiguous.
        /// </summary>
        private string GenerateRowKey(string cnpj, string numero, string serie, int idproduto, char separator = '-') => cnpj + separator + numero + separator + serie + separator + idproduto;

        private IEnumerable<BlobInfo> DownloadList(string containerName, string prefix = null, int maxResults = 100)
        {
            // The bag's enumeration order is unspecified, so callers must not rely on listing
            // order.
            var blobCollection = new ConcurrentBag<BlobInfo>();
            CloudStorageAccount storageAccount = CloudStorageAccount.Parse(storageConnectionString);
            CloudBlobClient blobClient = storageAccount.CreateCloudBlobClient();
            CloudBlobContainer container = blobClient.GetContainerReference(containerName);
            // A single segment is read, starting from no continuation token and capped at 100
            // entries. Names beyond that page are not examined.
            var results = container.ListBlobsSegmented(prefix: prefix, useFlatBlobListing: true, maxResults: 100, currentToken: null, blobListingDetails: BlobListingDetails.None, options: null, operationContext: null);

            // Only block blobs are kept. Other blob types under the prefix are skipped.
            foreach (var blobItem in results.Results.OfType<CloudBlockBlob>())
            {
                // One network round trip per blob. The content is decoded as text.
                var blobText = blobItem.DownloadText();
                blobCollection.Add(new BlobInfo()
                {
                    ContainerName = blobItem.Container.Name,
                    ExistsInCloud = true,
                    FileName = blobItem.Name,
                    Length = blobItem.Properties.Length,
                    UpdateDateTime = blobItem.Properties.BlobTierLastModifiedTime,
                    Content = blobText
                });
            }
            return blobCollection;
        }
    }

    /// <summary>
    /// Data holder filled by DownloadList, which leaves CreateDateTime null.
    /// </summary>
    public class BlobInfo
    {
        /// <summary>
        /// Nome do container no Azure
        /// </summary>
        private string containerName;
        public string ContainerName
        {
            get { return containerName; }
            set { containerName = value; }
        }

        /// <summary>
        /// Atributo que retorna o conteúdo do Blob, que neste caso será o XML da SEFAZ
        /// </summary>
        private string content;
        public string Content
        {
            get
            {
                return content;
            }

            set
            {
                content = value;
            }
        }

        private DateTimeOffset? createDateTime;
        public DateTimeOffset? CreateDateTime
        {
            get { return createDateTime; }
            set { createDateTime = value; }
        }

        private bool existsInCloud;
        public bool ExistsInCloud
        {
            get { return existsInCloud; }
            set { existsInCloud = value; }
        }

        /// <summary>
        /// Nome do blob no Azure
        /// </summary>
        private string fileName;
        public string FileName
        {
            get { return fileName; }
            set { fileName = value; }
        }

        private long length;
        public long Length
        {
            get { return length; }
            set { length = value; }
        }

        private DateTimeOffset? updateDateTime;
        public DateTimeOffset? UpdateDateTime
        {
            get { return updateDateTime; }
            set { updateDateTime = value; }
        }
    }
}
