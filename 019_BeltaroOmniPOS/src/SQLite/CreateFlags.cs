namespace SQLite
{
    using System;


    /// <summary>
    /// Bit flags: AllImplicit (3) equals ImplicitPK | ImplicitIndex, and AutoIncPK is its own bit,
    /// e.g. ImplicitPK | AutoIncPK = 5.
    /// </summary>
    [Flags]
    public enum CreateFlags
    {
        None = 0,
        ImplicitPK = 1,    // create a primary key for field called 'Id'                      (Orm.ImplicitPkName)
        ImplicitIndex = 2,    // create an index for fields ending in 'Id'                       (Orm.ImplicitIndexSuffix)
        AllImplicit = 3,    // do both above

        AutoIncPK = 4     // force PK field to be auto inc
    }
}
