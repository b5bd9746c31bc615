using System;

namespace SQLiteApp
{
    /// <summary>
    /// Classe que representa o modelo de dados do bando de dados
    /// </summary>
    public class DatabaseModel
    {
        /// <summary>
        /// These are static members, so every caller in the process reads and replaces the same
        /// connection and IDs.
        /// </summary>
        public static SQLiteConnection Connection{ get; set; } 
        /// <summary>
        /// The services' monitor database (service threads and their errors), beside the application's.
        /// </summary>
        public static SQLiteConnection SecundaryConnection { get; set; }
        public static bool IsMasterTerminal { get; set; }
        public static Int32 IdBeltaro { get; set; }
        public static Int32 IdGpecon { get; set; }
        public static Int32 IdFilialPfj { get; set; }
        /// <summary>
        /// Only the default stock deposit id may be null. The other ids start at zero.
        /// </summary>
        public static Nullable<Int32> IdStkDepositoPadrao { get; set; }
        public static Int32 IdTabPrecoPadrao { get; set; }


    }
}
