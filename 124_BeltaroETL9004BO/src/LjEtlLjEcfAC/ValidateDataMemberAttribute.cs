namespace Beltaro.ETL9004.BO.LjEtlLjEcfAC
{
    using System;

    /// <summary>
    /// Marks a data member of the MFD E15 register (LjEcfAc1704E15) whose value is validated when set:
    /// its setter runs ValidateProperty before the change is raised.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public sealed class ValidateDataMemberAttribute : Attribute
    {
    }
}
