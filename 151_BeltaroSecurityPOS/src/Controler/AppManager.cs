/*
 * Fills the application name and product version of a DadosPDV from the running process's main
 * executable, and returns the same object it received. The executable file name is trimmed and
 * upper-cased, then matched against four known names. Any other name leaves Aplicativo empty,
 * while AppVersion is still set.
 */
using System.Diagnostics;
using Beltaro.Security.POS.Model;

namespace Beltaro.Security.POS.Controler
{
    public class AppManager
    {
        internal DadosPDV GetAppVersion(DadosPDV InfPDV)
        {
            using (Process process = Process.GetCurrentProcess())
            {
                if (process != null)
                {
                    // Upper-casing makes the match ignore case, so "lplib.exe" still selects
                    // "Beltaro POS".
                    string ModuleName = process.MainModule.ModuleName.Trim().ToUpper();
                    InfPDV.AppVersion = process.MainModule.FileVersionInfo.ProductVersion.Trim();
                    if (ModuleName == "LPLIB.EXE" || ModuleName == "LPELIB.EXE")
                    {
                        InfPDV.Aplicativo = ModuleName == "LPLIB.EXE" ? "Beltaro POS" : "Beltaro POS-e";
                    }
                    else if (ModuleName == "LPMLIB.EXE" || ModuleName == "LPEMLIB.EXE")
                    {
                        InfPDV.Aplicativo = ModuleName == "LPMLIB.EXE" ? "Beltaro POS Manager" : "Beltaro POS-e Manager";
                    }
                    else
                    {
                        InfPDV.Aplicativo = "";
                    }
                }
            }
            return InfPDV;
        }
    }
}
