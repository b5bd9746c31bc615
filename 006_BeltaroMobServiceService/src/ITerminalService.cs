/*
 * Declares saving terminals, reading one by device id, and fetching the last terminal as an int.
 */
using Beltaro.MobService.Model;

namespace Beltaro.MobService.Service
{
    public interface ITerminalService
    {
        void Save(Terminal terminal);

        Terminal GetById(string deviceId);

        int GetLastTerminal();
    }
}
