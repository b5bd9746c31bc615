/*
 * Records an ETL failure with its source, message, timestamp, ETL type id and description, and the
 * caught Exception. GetExceptionCompleteMessage formats all of these into a multi-line text
 * report. The class does not derive from System.Exception and only holds data. Exception must be
 * set before the report is built.
 */
using System;
using System.Text;

namespace SolsaDex.App.SolsaDexApp
{
    [System.Serializable]
    public class ETLException
    {
        private string _Source;
        public string Source
        {
            get { return _Source; }
            set { _Source = value; }
        }
        
        private string _SourceMessage;
        public string SourceMessage
        {
            get { return _SourceMessage; }
            set { _SourceMessage = value; }
        }

        private DateTime _SourceData;
        public DateTime SourceData
        {
            get { return _SourceData; }
            set { _SourceData = value; }
        }

        private int _IdEtlTipo;
        public int IdEtlTipo
        {
            get { return _IdEtlTipo; }
            set { _IdEtlTipo = value; }
        }

        private string _DescEtlTipo;
        public string DescEtlTipo
        {
            get { return _DescEtlTipo; }
            set { _DescEtlTipo = value; }
        }

        private Exception _Exception;
        public Exception Exception
        {
            get { return _Exception; }
            set { _Exception = value; }
        }

        internal string GetExceptionCompleteMessage()
        {
            var exceptionMessage = new StringBuilder();

            // The leading blank line makes the report start on its own line.
            exceptionMessage.AppendLine("");

            exceptionMessage.AppendLine(string.Format("Source: {0}", Source));
            exceptionMessage.AppendLine(string.Format("Source Message: {0}", SourceMessage));
            // Day comes first and the hour is on a 24-hour clock. The '/' and ':' separators
            // follow the current culture.
            exceptionMessage.AppendLine(string.Format("Source Data: {0}", SourceData.ToString("dd/MM/yyyy HH:mm:ss")));
            // For example, id 3 with description "X" prints "ETL Tipo: 3-X".
            exceptionMessage.AppendLine(string.Format("ETL Tipo: {0}-{1}", IdEtlTipo, DescEtlTipo));
            exceptionMessage.AppendLine("");

            // Exception is read without a null check, so a null Exception throws
            // NullReferenceException here.
            exceptionMessage.AppendLine(string.Format("Message: {0}", Exception.Message));
            exceptionMessage.AppendLine(string.Format("Source: {0}", Exception.Source));
            exceptionMessage.AppendLine(string.Format("HelpLink: {0}", Exception.HelpLink));
            exceptionMessage.AppendLine(string.Format("TargetSite: {0}", Exception.TargetSite));
            // The inner exception is formatted with its ToString text, and a null inner exception
            // prints as empty.
            exceptionMessage.AppendLine(string.Format("Inner Exception: {0}", Exception.InnerException));
            exceptionMessage.AppendLine(string.Format("Stack Trace: {0}", Exception.StackTrace));
            // The format string has no placeholder, so this writes only the "Data: " label.
            exceptionMessage.AppendLine(string.Format("Data: ", new object[0]));

            if (Exception.Data != null)
            {
                // Each entry follows on its own line as "key: value".
                foreach (System.Collections.DictionaryEntry dataEntry in Exception.Data)
                {
                    exceptionMessage.AppendLine(string.Format("{0}: {1}", dataEntry.Key, dataEntry.Value));
                }
            }

            return exceptionMessage.ToString();
        }
    }
}
