/*
 * Produces the consumer-copy receipt: it builds the data set from the document XML, fills a
 * DANFeNFeEtiquetaSCReport with it and passes the prepared report to the shared exporter.
 */
namespace Beltaro.Danfe.Generator.FastReport.NFeEtiquetaSC
{
    public class NFeDanfeEtiquetaSC : DanfeBase
    {
        byte[] GerarDanfeNF(DadosDanfe dadosDanfe)
        {
            var danfeDataSet = new DanfeGenerator().GenerateDanfe(dadosDanfe.Xml, dadosDanfe.LogoBinary, "");

            return GerarBytes(danfeDataSet, dadosDanfe, Via.Consumidor, Formato.Normal);
        }

        /// <summary>
        /// The report receives the typed data set through its constructor and also registers a
        /// second data set under "DANFeNFe", which GetValueStringFrom reads. Prepare runs the event
        /// handlers, so both must be in place first.
        /// </summary>
        protected override byte[] GerarBytes(DanfeDataSet dataSet, DadosDanfe dadosDanfe, Via via, Formato formato)
        {
            var danfeReport = new DANFeNFeEtiquetaSCReport(dataSet, dadosDanfe);
            danfeReport.RegisterData(GetDanfeDataSet(dadosDanfe.Xml, "DANFeNFe"));
            danfeReport.Prepare();

            return _danfeExport.Export(dadosDanfe, danfeReport);
        }

        protected override byte[] GerarDanfe(DadosDanfe dadosDanfe)
        {
            return GerarDanfeNF(dadosDanfe);
        }
    }
}
