/*
 * Carries one ETL file record between layers: ids, a branch code, creation and next-processing
 * timestamps, the file's XML text, a processed flag and descriptions. Only DESC_EAD_DESTINO
 * changes its input when it is set.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace SolsaDex.App.SolsaDexApp
{
    public class JsonEtlArquivo
    {
        public global::System.Int32 ID_ETL_ARQUIVO
        {
            get;
            set;
        }

        public global::System.Int16 ID_ETL_TIPO
        {
            get;
            set;
        }

        public global::System.String CODIGO_FILIAL
        {
            get;
            set;
        }

        public global::System.DateTime DATA_HORA_CRIACAO
        {
            get;
            set;
        }

        public global::System.Nullable<global::System.DateTime> DATA_HORA_PROXIMO_PROCESSO
        {
            get;
            set;
        }
        
        public global::System.String XML_ARQUIVO
        {
            get;
            set;
        }

        public global::System.Int16 PROCESSADO
        {
            get;
            set;
        }

        public global::System.String DESC_ETL_TIPO
        {
            get;
            set;
        }

        public global::System.String DESC_EAD { get; set; }

        private string _DESC_EAD_DESTINO;
        public global::System.String DESC_EAD_DESTINO
        {
            get
            {
                return _DESC_EAD_DESTINO;
            }
            set
            {
                // Only a value whose first character is NUL is cleaned: every NUL in it is
                // removed, then each backslash-quote pair becomes a plain quote. For example, NUL
                // followed by ab\"c is stored as ab"c. A value with a NUL later on but not first
                // is stored unchanged, and null passes straight through.
                if(value != null && value.StartsWith("\0"))
                {
                    value = value.Replace("\0","");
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
