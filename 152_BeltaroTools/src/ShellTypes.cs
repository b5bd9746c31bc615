namespace Beltaro.Tools
{
    // Types that the shell contracts (IApplicationMainModule, IDataMultimediaManager and the
    // delegates in Enum.cs) name in their signatures. No code of the back end reads their
    // members, so they carry none.

    /// <summary>
    /// An economic group (group of companies) the user works in.
    /// </summary>
    public class EconomicGroup
    {
    }

    /// <summary>
    /// Settings of one multimedia document upload.
    /// </summary>
    public class MultimediaConfiguration
    {
    }

    /// <summary>
    /// One multimedia document returned by IDataMultimediaManager.
    /// </summary>
    public class DataMultimedia
    {
    }

    /// <summary>
    /// One entry of the multimedia repository returned by IApplicationMainModule.GetMultimediaData.
    /// </summary>
    public class MultimediaRepository
    {
    }
}
