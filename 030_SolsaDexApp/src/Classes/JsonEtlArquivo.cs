/*
 * Holds one ETL file record as plain properties, with the file content kept as a string in
 * XML_ARQUIVO. Only DESC_EAD_DESTINO does any work, and it cleans its value when assigned.
 */
using System;
using SolsaDex.Tools;

namespace SolsaDex.App.Classes
{
    public class JsonEtlArquivo
    {
        public int ID_ETL_ARQUIVO { get; set; }
        public Int16 ID_ETL_TIPO { get; set; }
        public string CODIGO_FILIAL { get; set; }
        public DateTime DATA_HORA_CRIACAO { get; set; }
        public DateTime? DATA_HORA_PROXIMO_PROCESSO { get; set; }
        public string XML_ARQUIVO { get; set; }
        public Int16 PROCESSADO { get; set; }
        public string DESC_ETL_TIPO { get; set; }
        public string DESC_EAD { get; set; }

        private string _DESC_EAD_DESTINO;
        public string DESC_EAD_DESTINO
        {
            get
            {
                return _DESC_EAD_DESTINO;
            }
            set
            {
                // The value is cleaned only if it begins with a NUL. Every NUL in it is then
                // removed, and each backslash-quote becomes a plain quote, so NUL, A, backslash,
                // quote, B is stored as A, quote, B. Null and all other values are stored
                // unchanged.
                if (value != null && value.StartsWith("\0"))
                {
                    value = value.Replace("\0", "");
                    value = value.Replace("\\\"", "\"");
                    _DESC_EAD_DESTINO = value;
                }
                else
                {
                    _DESC_EAD_DESTINO = value;
                }
            }
        }
    }
}
