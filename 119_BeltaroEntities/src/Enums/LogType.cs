/*
 * Log source categories numbered from 1, so zero matches none.
 */
namespace Beltaro.Entities.Enums
{
    public enum LogType
    {
        Mobile = 1,
        DTEF = 2,
        LanraNix = 3
    }
}
