using Microsoft.WindowsAzure.Storage.Table;

namespace Beltaro.MID6600.BO.MIDe.Common
{
    /// <summary>
    /// Persisted through the table client. PartitionKey and RowKey come from TableEntity, and each
    /// public read/write property becomes a column.
    /// </summary>
    public sealed class NotaTableEntity : TableEntity
    {
        /// <summary>
        /// Contador para enviar a nota
        /// </summary>
        private int retryAmount;

        /// <summary>
        /// Status da nota
        /// </summary>
        private int statusMide;

        /// <summary>
        /// XML de retorno da Sefaz (consulta)
        /// </summary>
        private string xmlConsulta;

        /// <summary>
        /// XML de envio para a Sefaz
        /// </summary>
        private string xmlLote;

        /// <summary>
        /// XML de retorno da Sefaz
        /// </summary>
        private string xmlRespostaLote;

        /// <summary>
        /// XML de distribuição da Sefaz (Xml completo - XML protocolado).
        /// </summary>
        private string xmlRespostaSefaz;

        public NotaTableEntity(string partitionKey, string rowKey)
            : base(partitionKey, rowKey)
        {
        }

        /// <summary>
        /// The table client needs a parameterless constructor to materialize entities returned by
        /// queries.
        /// </summary>
        public NotaTableEntity()
        {
        }

        /// <summary>
        /// Plain stored counter. Increments and limits are not enforced here.
        /// </summary>
        public int RetryAmount
        {
            get
            {
                return retryAmount;
            }

            set
            {
                retryAmount = value;
            }
        }

        public int StatusMide
        {
            get
            {
                return statusMide;
            }

            set
            {
                statusMide = value;
            }
        }

        public string XmlConsulta
        {
            get
            {
                return xmlConsulta;
            }

            set
            {
                xmlConsulta = value;
            }
        }

        /// <summary>
        /// Whole XML documents are stored as string columns, each subject to the table service's 64
        /// KiB per-property limit.
        /// </summary>
        public string XmlLote
        {
            get
            {
                return xmlLote;
            }

            set
            {
                xmlLote = value;
            }
        }

        public string XmlRespostaLote
        {
            get
            {
                return xmlRespostaLote;
            }

            set
            {
                xmlRespostaLote = value;
            }
        }

        public string XmlRespostaSefaz
        {
            get
            {
                return xmlRespostaSefaz;
            }

            set
            {
                xmlRespostaSefaz = value;
            }
        }
    }
}
