// Stand-in for WebActivatorEx (WebActivator's later package, which no registry serves either): the same assembly
// attributes under its own namespace; ActivationManager.Run runs its PreApplicationStartMethod methods beside WebActivator's.
using System;

namespace WebActivatorEx
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class PreApplicationStartMethodAttribute : WebActivator.BaseActivationMethodAttribute
    {
        public PreApplicationStartMethodAttribute(Type type, string methodName) : base(type, methodName) { }
    }
}
