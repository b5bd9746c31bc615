/*
 * Holds one engine reply: the deserialized ResponseMessage, plus two-dimensional arrays that
 * RequestEngine.SetValueArrayC fills only when the request set ReturnArray and otherwise leaves
 * null.
 */
using MotorSynthesis.Entity;
using System.Runtime.InteropServices;

namespace MotorSynthesis
{
    [ComVisible(true)]
    [ProgId("MotorSynthesis.ResponseEngine")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class ResponseEngine
    {
        public ResponseMessage Message { get; set; }
        public ResponseEngine() { }
        public ResponseEngine(ResponseMessage response)
        {
            this.Message = response;
        }

        public object [,] arrOpt { get; set; }
        public object [,] arrPromo { get; set; }
        public object [,] arrBenefit { get; set; }
        public object [,] arrItem { get; set; }
        public object [,] arrItemApply { get; set; }
        public object [,] arrSuggestions { get; set; }
        public object[,] arrVoucher { get; set; }
    }
}
