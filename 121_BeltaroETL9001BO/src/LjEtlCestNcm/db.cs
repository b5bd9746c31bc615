namespace Beltaro.ETL9001.BO.LjEtlCestNcm
{
    /// <summary>
    /// Holds the FiltroRep search value of one comparison, so the query reads it as a parameter.
    /// </summary>
    public class db
    {
        public string tmpFiltroRep1;
        public string tmpFiltroRep2;
        public string tmpFiltroRep7;
        public string tmpFiltroRep8;
        public string tmpFiltroRep9;
    }
}
