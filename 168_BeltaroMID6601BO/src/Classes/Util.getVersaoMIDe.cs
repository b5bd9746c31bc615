using System.Diagnostics;

namespace Beltaro.MID6601.BO.Classes
{
    public partial class Util
    {
        /// <summary>
        /// Version of the MIDe central (the file version of this assembly), which the Web API
        /// answers carry in X-AppVersion.
        /// </summary>
        public string getVersaoMIDe()
        {
            return FileVersionInfo.GetVersionInfo(typeof(Util).Assembly.Location).FileVersion;
        }
    }
}
