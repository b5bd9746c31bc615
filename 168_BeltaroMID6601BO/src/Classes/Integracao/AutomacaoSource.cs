using System;
using System.Reflection;

namespace Beltaro.MID6601.BO.Classes.Integracao
{
    /// <summary>
    /// Marks the SourceSystem members that are automation sources (issuers registered by them get
    /// their users created automatically).
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public sealed class AutomacaoSourceAttribute : Attribute
    {
    }

    /// <summary>
    /// Tells whether a SourceSystem member is marked [AutomacaoSource].
    /// </summary>
    public static class AutomacaoSource
    {
        public static bool IsValid(SourceSystem source)
        {
            FieldInfo field = typeof(SourceSystem).GetField(source.ToString(), BindingFlags.Public | BindingFlags.Static);
            return field != null && field.IsDefined(typeof(AutomacaoSourceAttribute), false);
        }
    }
}
