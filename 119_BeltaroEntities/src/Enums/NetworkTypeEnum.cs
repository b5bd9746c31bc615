/*
 * Byte-backed contact network kinds numbered 1 to 5; zero matches none.
 */
namespace Beltaro.Entities.Enums
{
    public enum NetworkTypeEnum : byte
    {
        Email = 1,
        Facebook = 2,
        Instagram = 3,
        Twitter = 4,
        Other = 5
    }
}
