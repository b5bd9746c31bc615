namespace SQLiteApp
{
    using System;

    /// <summary>
    /// Combine with |. Pass ReadOnly or ReadWrite, not both, and at most one of NoMutex and
    /// FullMutex.
    /// </summary>
    [Flags]
    public enum SQLiteOpenFlags
    {
        ReadOnly = 1, // Open the database in read only mode
        ReadWrite = 2, // Open the database for reading and writing
        Create = 4, // Create the database if it doesn't exist
        NoMutex = 0x8000, // Open the database in multi-thread mode
        FullMutex = 0x10000, // Open the database in full mutex mode
        SharedCache = 0x20000, // Open the database in a shared cache.
        PrivateCache = 0x40000, // Open the database without a shared cache

        // Opens the database in the new iOS 10 FileProtection modes
        ProtectionComplete = 0x00100000,
        ProtectionCompleteUnlessOpen = 0x00200000,
        /// <summary>
        /// 0x00300000 equals ProtectionComplete | ProtectionCompleteUnlessOpen, so these four form
        /// one field. Compare the value masked with 0x00F00000, because HasFlag(ProtectionComplete)
        /// is true here too.
        /// </summary>
        ProtectionCompleteUntilFirstUserAuthentication = 0x00300000,
        ProtectionNone = 0x00400000,
    }

    [Flags]
    public enum CreateFlags
    {
        None = 0,
        ImplicitPK = 1, // create a primary key for field called 'Id' (Orm.ImplicitPkName)
        ImplicitIndex = 2, // create an index for fields ending in 'Id' (Orm.ImplicitIndexSuffix)
        AllImplicit = 3, // do both above

        AutoIncPK = 4        // force autoincrement pk if there is one
    }
}
