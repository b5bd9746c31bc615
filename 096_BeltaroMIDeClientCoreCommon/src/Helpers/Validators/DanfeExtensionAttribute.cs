using System.ComponentModel.DataAnnotations;

namespace Beltaro.MIDe.Client.Core.Common.Helpers.Validators
{
    /// <summary>
    /// Checks a request's ExtensaoDanfe: the file type of the saved DANFE, 1 (PDF) or 2 (PNG), the
    /// numbers of the DANFE generator's ExtensaoDanfe that the BLL compares it with. Any other value
    /// fails with the attribute's ErrorMessage.
    /// </summary>
    public class DanfeExtensionAttribute : ValidationAttribute
    {
        public override bool IsValid(object value)
        {
            return value is int extensao && (extensao == 1 || extensao == 2);
        }
    }
}
