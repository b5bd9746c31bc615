/*
 * Reads a named configuration section as a Hashtable and returns one key's value as text; a
 * missing key or section makes the call throw.
 */
using System.Configuration;

public static class ConfigurationExtensions
{

    public static string GetSectionConfiguration(string section, string key)
    {
        var conf = (System.Collections.Hashtable)ConfigurationManager.GetSection(section);
        return conf[key].ToString();
    }
}
