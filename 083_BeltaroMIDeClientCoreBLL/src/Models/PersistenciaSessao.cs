/*
 * Stores a byte Fabricante value and a Persistencia_Sessao flag, with no logic.
 */
namespace Beltaro.MIDe.Client.Core.BLL.Models
{
    public class PersistenciaSessao
    {
        public byte Fabricante { get; set; }
        public bool Persistencia_Sessao { get; set; }
    }
}
