using System;
using System.Reflection;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("Beltaro.OmniPOS.FiscalPrinter.dll")]
[assembly: AssemblyDescription("Biblioteca para conexão com IO-Module")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("BELTARO S.A.")]
[assembly: AssemblyCopyright("Beltaro S.A. © 2025")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyProduct("OmniPOS.FiscalPrinter")]
[assembly: ComVisible(false)]
[assembly: Guid("5a56dace-7878-4a87-ba3e-57bcf7958ff9")]
[assembly: AssemblyVersion("9.7.0.0")]
[assembly: AssemblyFileVersion("9.7.0.0")]
[assembly: AssemblyInformationalVersion("9.7.0.0")]
