/*
 * Error detail shape with code, field, message and details, declared internal by default despite
 * ComVisible.
 */
using System.Collections.Generic;
namespace Beltaro.CRMBonus.Model.Response
{
    [System.Runtime.InteropServices.ComVisible(true)]
    class ErrorServerResp
    {
        public string code { get; set; }
        public string field { get; set; }
        public string message { get; set; }
        public List<string> details { get; set; }
    }
}
