/*
 * Protocol choices with display labels. Values start at 1, so 0 names no member.
 */
using System.ComponentModel.DataAnnotations;

namespace Beltaro.MIDe.Client.Core.Helpers
{
    public enum CommunicationProtocolType
    {
        [Display(Name = "Http")]
        Http = 1,

        [Display(Name = "Https")]
        Https = 2
    }
}
