/*
 * Two cloud connection targets, each with a display name, numbered from 1.
 */
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.MIDe.Client.Core.Helpers
{
    public enum CloudConnectionEnvironment
    {
        [Display(Name = "EVO")]
        EVO = 1,
        [Display(Name = "MIDe")]
        MIDe = 2
    };
}
