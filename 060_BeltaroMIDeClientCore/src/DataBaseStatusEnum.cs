/*
 * Lifecycle states of the client database, from absent through creating or updating to error.
 */
namespace Beltaro.MIDe.Client.Core
{
    public enum DataBaseStatusEnum
    {
        NotExists = 0,
        Creating = 1,
        Created = 2,
        Updating = 3,
        Updated = 4,
        Error = 5
    }
}
