using System.Data;
using System.IO;

namespace Beltaro.Danfe.Generator
{
    /// <summary>
    /// Base of the DANFE layouts: GetReportBytes adjusts the XML (UtilDanfeGenerator.AjusteXml) and hands it to the
    /// layout's GerarDanfe; the layouts fill their report and export it through _danfeExport.
    /// </summary>
    public abstract class DanfeBase
    {
        protected readonly DanfeExport _danfeExport = new DanfeExport();

        public byte[] GetReportBytes(DadosDanfe dadosDanfe)
        {
            return GerarDanfe(new UtilDanfeGenerator().AjusteXml(dadosDanfe));
        }

        protected abstract byte[] GerarDanfe(DadosDanfe dadosDanfe);

        protected abstract byte[] GerarBytes(DanfeDataSet dataSet, DadosDanfe dadosDanfe, Via via, Formato formato);

        /// <summary>The XML read into a DataSet of that name (one table per group: ide, emit, ...), for the report's data sources.</summary>
        protected DataSet GetDanfeDataSet(string xml, string dataSetName)
        {
            var dataSet = new DataSet(dataSetName);
            using (var reader = new StringReader(xml))
                dataSet.ReadXml(reader, XmlReadMode.InferSchema);
            return dataSet;
        }
    }
}
