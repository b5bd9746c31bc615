/*
 * Declares an empty internal class with no fields, methods or behavior.
 */
namespace Beltaro.OmniPOS.Microterminal.App.Business
{
     class SQLite_Master
     {
     }
}
