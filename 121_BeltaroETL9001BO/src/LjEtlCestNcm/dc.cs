namespace Beltaro.ETL9001.BO.LjEtlCestNcm
{
    /// <summary>
    /// Holds the TabelaRep search value of one comparison, so the query reads it as a parameter.
    /// </summary>
    public class dc
    {
        public string tmpTabelaRep1;
        public string tmpTabelaRep2;
        public string tmpTabelaRep7;
        public string tmpTabelaRep8;
        public string tmpTabelaRep9;
    }
}
