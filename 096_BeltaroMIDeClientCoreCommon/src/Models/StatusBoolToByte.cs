/*
 * Byte constants 0 and 1 for storing a boolean as a byte.
 */
namespace Beltaro.MIDe.Client.Core.Common.Models
{
    public static class StatusBoolToByte
    {
        public const byte False = 0;
        public const byte True = 1;
    }
}
