/*
 * Declares a settable active flag plus an event for its changes.
 */
using System;

namespace Beltaro.Tools
{
    public interface IActiveAware
    {
        bool IsActive { get; set; }
        event EventHandler IsActiveChanged;

    }
}
