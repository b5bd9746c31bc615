/*
 * Appends timestamped XML log entries to a text file and reads such a file back into a DataSet.
 * The last message written and its time are kept in static properties shared by every instance.
 * WriteLogInformation uses them to drop an identical message repeated within a minute.
 */
namespace SolsaDex.Tools
{
    using System;
    using System.Data;
    using System.IO;
    using System.Text;
    using System.Xml;

    /// <summary>
    /// Classe que administra o log da SolsaDex
    /// </summary>
    public class LogFile
    {
        static LogFile()
        {
            LastMessage = "";
            LastDateTime = DateTime.MinValue;
        }

        public static string LastMessage { get; set; }

        public static DateTime LastDateTime { get; set; }

        /// <summary>
        /// Escreve no arquivo TXT sobre a Execucao do serviço
        /// </summary>
        /// <param name="filename"></param>
        /// <param name="info1"></param>
        public void WriteLogInformation(string filename, string info1)
        {
            var now = DateTime.Now;
            
            // A repeat of the last message is dropped if no more than one minute has passed. Sent
            // again 50 seconds later it is skipped; sent 90 seconds later it is written. A
            // different message is always written.
            if (LastMessage == info1)
            {
                if (now.Subtract(LastDateTime).TotalMinutes <= 1.0)
                {
                    return;
                }
                
            }

            var builder = new StringBuilder();

            using (var writer = new StringWriter(builder))
            {
                using (var xmlWriter = new XmlTextWriter(writer))
                {
                    xmlWriter.WriteStartElement("Log.SolsaDex");
                    
                    // The time comes from now.ToString(), so its format follows the current
                    // culture.
                    xmlWriter.WriteElementString("DataHora", now.ToString());
                    
                    xmlWriter.WriteElementString("Mensagem", info1);
                    
                    xmlWriter.WriteEndElement();
                }
            }

            // Each entry is one Log.SolsaDex element, appended as its own line in UTF-8 and
            // creating the file if needed. The file therefore holds many root elements rather than
            // a single XML document.
            using (var streamWriter = new StreamWriter(filename, true, Encoding.UTF8))
            {
                streamWriter.WriteLine(builder.ToString());
            }

            // Updated only after the write succeeds, so a failed write does not suppress the next
            // identical message.
            LastMessage = info1;
            LastDateTime = now;
        }

        /// <summary>
        /// Le o arquivo XML do Log e transforma em DataSet
        /// </summary>
        /// <param name="filename"></param>
        public DataSet ReadLogfile(string filename)
        {
            // The file is read through XmlLogfileStream, and DataSet.ReadXml builds the tables
            // from it.
            using (var reader = new XmlLogfileStream(filename))
            {
                var dataSet = new DataSet();
                
                dataSet.ReadXml(reader);
                
                return dataSet;
            }
        }
    }
}
