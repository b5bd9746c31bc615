// SolsaDex.Tools' reader of the XML log (missing from the tree): LogFile.WriteLogInformation appends one <Log.SolsaDex>
// element a line, with no root, and ReadLogfile reads the file through this stream into a DataSet; the stream gives
// those elements under one root, so that they read as the rows of one table (DataHora, Mensagem).
namespace SolsaDex.Tools
{
    using System.IO;
    using System.Text;

    public class XmlLogfileStream : MemoryStream
    {
        public XmlLogfileStream(string filename)
            : base(Encoding.UTF8.GetBytes("<Logs>" + ReadText(filename) + "</Logs>"))
        {
        }

        private static string ReadText(string filename)
        {
            // The service may be writing the log while it is read.
            using (var stream = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (var reader = new StreamReader(stream, Encoding.UTF8, true))
                return reader.ReadToEnd();
        }
    }
}
