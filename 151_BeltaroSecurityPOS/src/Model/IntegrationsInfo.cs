/*
 * Flags, a URL and a version for two integrations, carried in TerminalInfo.Integrations.
 */
namespace Beltaro.Security.POS.Model
{
    public class IntegrationsInfo
    {
        public bool UseSolsaDex { get; set; }
        public string URLSolsaDex { get; set; }
        public bool UseBeltaroDatasync { get; set; }
        public string BeltaroDatasyncVersion { get; set; }
    }
}
