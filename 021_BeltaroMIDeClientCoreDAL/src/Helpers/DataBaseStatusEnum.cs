/*
 * Database lifecycle states: missing, creating, created, updating, updated, or error.
 */
namespace Beltaro.MIDe.Client.Core.DAL.Helpers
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
