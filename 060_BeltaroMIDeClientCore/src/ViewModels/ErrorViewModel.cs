/*
 * Holds an error message and a RetornoPadrao result; the constructor sets both so neither starts
 * null.
 */
using Beltaro.MIDe.Client.Core.Common;

namespace Beltaro.MIDe.Client.Core.ViewModels
{
    public class ErrorViewModel
    {
        public ErrorViewModel()
        {
            RetornoPadrao = new RetornoPadrao();
            Message = string.Empty;
        }
        public string Message { get; set; }
        public RetornoPadrao RetornoPadrao { get; set; }
    }
}
