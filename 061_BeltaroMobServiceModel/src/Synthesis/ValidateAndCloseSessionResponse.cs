/*
 * Result holding GeneratedVouchers as one string and PrintComplement as a list of lines. The
 * constructor starts the list empty, so callers can append to it without a null check.
 */
using System.Collections.Generic;

namespace Beltaro.MobService.Model.Synthesis
{
    public class ValidateAndCloseSessionResponse
    {
        public ValidateAndCloseSessionResponse()
        {
            PrintComplement = new List<string>();
        }
        
        public string GeneratedVouchers { get; set; }
        public List<string> PrintComplement { get; set; }
    }
}
