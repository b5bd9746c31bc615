/*
 * One import error as a mutable struct of four strings, null until assigned; copies taken from a
 * list or property are independent, so changing a copy leaves the original untouched.
 */
using System.ComponentModel;

namespace Beltaro.Tools
{
    public struct ImportErrors
    {
        string _FileName;
        string _ErrorType;
        string _Code;
        string _Description;

        public string FileName
        {
            get { return _FileName; }
            set { _FileName = value; }
        }
        public string ErrorType
        {
            get { return _ErrorType; }
            set { _ErrorType = value; }
        }
        public string Code
        {
            get { return _Code; }
            set { _Code = value; }
        }
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

    }
}
