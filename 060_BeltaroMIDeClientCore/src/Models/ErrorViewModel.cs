/*
 * Carries an error message and a standard return object to an error view; both start non-null so
 * views can read them directly.
 */
namespace Beltaro.MIDe.Client.Core.Models
{
    public class ErrorViewModel
    {
        public ErrorViewModel()
        {
            RetornoPadrao = new Beltaro.MIDe.Client.Core.Model.RetornoPadrao();
            Message = string.Empty;
        }

        public Beltaro.MIDe.Client.Core.Model.RetornoPadrao RetornoPadrao { get; set; }
        public string Message { get; set; }
    }
}
