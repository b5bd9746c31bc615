using System;
using Beltaro.MID6601.EDM;

namespace Beltaro.MID6601.BO.Classes
{
    /// <summary>
    /// Util's database clock, which MidCadastroProdutoRules (the storage-contract period) and MidNotaRules read
    /// and the tree lacks: the MID6601 database's current time through the part's DatabaseCurrentDateTime
    /// (EFExtensions), null when the provider gives none (the callers then take their own fallback).
    /// </summary>
    public partial class Util
    {
        public DateTime? GetDateTimeBD()
        {
            using (ExtendedMID6601 context = new ExtendedMID6601())
            {
                return context.DatabaseCurrentDateTime();
            }
        }
    }
}
