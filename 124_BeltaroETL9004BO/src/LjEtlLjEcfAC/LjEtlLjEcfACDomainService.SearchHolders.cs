namespace Beltaro.ETL9004.BO.LjEtlLjEcfAC
{
    /// <summary>
    /// The operations whose own authorization check stands for the PAF-ECF queries: a query called
    /// from one of them skips its explicit check, as it does when called as itself. None beyond the
    /// queries' own names.
    /// </summary>
    public partial class LjEtlLjEcfACDomainService
    {
        public static readonly string SecurityExtendedDataOperations = string.Empty;
    }

    /// <summary>The values a business filter on FiltroRep compares with, one per operator.</summary>
    public class FiltroRepFilterValues
    {
        public string tmpFiltroRep1;
        public string tmpFiltroRep2;
        public string tmpFiltroRep7;
        public string tmpFiltroRep8;
        public string tmpFiltroRep9;
    }

    /// <summary>The values a business filter on TabelaRep compares with, one per operator.</summary>
    public class TabelaRepFilterValues
    {
        public string tmpTabelaRep1;
        public string tmpTabelaRep2;
        public string tmpTabelaRep7;
        public string tmpTabelaRep8;
        public string tmpTabelaRep9;
    }
}
