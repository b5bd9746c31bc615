/*
 * Declares saving a Terminal, loading one by deviceId, and reading the last terminal number as an
 * int.
 */
using Beltaro.MobService.Model;

namespace Beltaro.MobService.Repository
{
    public interface ITerminalRepository
    {
        void Save(Terminal terminal);

        Terminal GetById(string deviceId);

        int GetLastTerminal();
    }
}
