namespace Beltaro.MID6601.BO.Classes
{
    using System.Linq;

    /// <summary>
    /// Small text helpers of the MID rules (the XML download reads an access key's digits with it).
    /// </summary>
    public static class BeltaroCommons
    {
        public static string RemoveNonNumericCharacter(string value)
        {
            if (value == null)
                return null;
            return new string(value.Where(char.IsDigit).ToArray());
        }
    }
}
