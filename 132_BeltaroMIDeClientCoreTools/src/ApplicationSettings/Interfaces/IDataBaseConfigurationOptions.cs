namespace Beltaro.MIDe.Client.Core.Tools.ApplicationSettings.Interfaces
{
    /// <summary>
    /// Marks the options of one database kind (SqLiteConfigurationOptions, SqlServerConfigurationOptions)
    /// handed to ConfigurationAppSettings.ConfigureDataBase, which casts it by DataBaseType.
    /// </summary>
    public interface IDataBaseConfigurationOptions
    {
    }
}
