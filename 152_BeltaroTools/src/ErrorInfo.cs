
/*
 * A mutable value pair of an error code and message, both null until set.
 */
namespace Beltaro.Tools
{
    public struct ErrorInfo
    {
        string _Code;
        string _Message;

        public string Code
        {
            get { return _Code; }
            set { _Code = value; }
        }

        public string Message
        {
            get { return _Message; }
            set { _Message = value; }
        }
    }
}
