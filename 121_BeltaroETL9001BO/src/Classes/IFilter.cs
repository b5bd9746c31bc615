/*
 * Declares a contract that exposes two read-write string properties, FiltroRep and TabelaRep.
 */
namespace Beltaro.ETL9001.BO.Classes
{
   public  interface IFilter
    {
        string FiltroRep { get; set; }
        string TabelaRep { get; set; }

    }
}
