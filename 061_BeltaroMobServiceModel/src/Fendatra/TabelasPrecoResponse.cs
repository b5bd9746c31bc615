/*
 * Pairs an integer price table id with its description.
 */
namespace Beltaro.MobService.Model.Fendatra
{
    public class TabelasPrecoResponse
    {
        public int Id { get; set; }
        public string Descricao { get; set; }
    }
}
