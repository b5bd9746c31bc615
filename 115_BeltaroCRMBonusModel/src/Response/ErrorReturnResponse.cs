/*
 * Error reply shape with status, message, error and a string list; Newtonsoft matches keys by
 * property name.
 */
using System.Collections.Generic;

namespace Beltaro.CRMBonus.Model.Response
{
    [System.Runtime.InteropServices.ComVisible(true)]
    public class ErrorReturnResponse
    {
        public bool status { get; set; }
        public string message { get; set; }
        public string error { get; set; }
        public List<string> data { get; set; }
    }
}
