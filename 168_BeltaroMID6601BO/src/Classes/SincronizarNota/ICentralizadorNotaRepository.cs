/*
 * Contract for storing centralised note data: add, update and delete each return a string, and
 * lookup takes and returns the record.
 */
namespace Beltaro.MID6601.BO.Classes.SincronizarNota
{
    public interface ICentralizadorNotaRepository
    {
        string Add(DadosNotaCentralizada dadosNotaCentralizada);
        string Update(DadosNotaCentralizada dadosNotaCentralizada);
        string Delete(DadosNotaCentralizada dadosNotaCentralizada);
        DadosNotaCentralizada Get(DadosNotaCentralizada dadosNotaCentralizada);
    }
}
