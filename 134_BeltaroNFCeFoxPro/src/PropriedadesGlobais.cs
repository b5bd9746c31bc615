/*
 * Holds process-wide static values that any code in the assembly can read or change: a number, two
 * flags, two paths, and the app domain's friendly name.
 */
using System;

namespace Beltaro.NFCe.FoxPro
{
    public static class PropriedadesGlobais
    {
        private static int _globalValue;
        public static bool GlobalBoolean;
        public static string PathPDF;
        public static string PathFile;

        public static int GlobalValue
        {
            get { return _globalValue; }
            set { _globalValue = value; }
        }

        public static string GlobalString = AppDomain.CurrentDomain.FriendlyName;

        public static Boolean bModImpressao = false;

    }
}
