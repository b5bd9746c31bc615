/*
 * Pairs a one-byte Fabricante value with a persistence flag, defaulting to 0 and false.
 */
namespace Beltaro.MIDe.Client.Core.BLL.Produtos
{
    public class PersistenciaSessao
    {
        public byte Fabricante { get; set; }
        public bool Persistencia_Sessao { get; set; }

        public PersistenciaSessao()
        {
        }
    }
}
