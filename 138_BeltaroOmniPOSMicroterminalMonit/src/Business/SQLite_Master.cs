/*
 * Declares an empty internal class that has no members and no behavior.
 */
namespace Beltaro.OmniPOS.Microterminal.Monitor.Business
{
    internal class SQLite_Master
    {
    }
}
