/*
 * Defines CallerMemberNameAttribute, limited to parameters, within
 * System.Runtime.CompilerServices.
 */
using System;

namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Parameter)]
    sealed class CallerMemberNameAttribute : Attribute {
        public CallerMemberNameAttribute() { }
    }
}
