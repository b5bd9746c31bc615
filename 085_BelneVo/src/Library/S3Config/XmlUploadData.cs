/*
 * Holds one XML upload's data as settable properties, each reading and writing its own private
 * field without validation, so null or empty values are kept and returned as given.
 */
using System;

namespace BelneVo.Library.S3Config
{
    public class XmlUploadData
    {
        private String _cnpj;
        private String _chaveNota;
        private Int16 _statusNota;
        private String _xml;
        private String _dhInutilizacao;
        private bool _shouldCompactXml;

        public String Cnpj { get { return _cnpj; } set { _cnpj = value; } }
        public String ChaveNota { get { return _chaveNota; } set { _chaveNota = value; } }
        /// <summary>
        /// Stored as Int16, so a status must fit from -32768 to 32767.
        /// </summary>
        public Int16 StatusNota { get { return _statusNota; } set { _statusNota = value; } }
        public String Xml { get { return _xml; } set { _xml = value; } }
        public String DhInutilizacao { get { return _dhInutilizacao; } set { _dhInutilizacao = value; } }
        public bool ShouldCompactXml { get { return _shouldCompactXml; } set { _shouldCompactXml = value; } }
    }
}
