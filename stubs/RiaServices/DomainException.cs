// Stands in for WCF RIA Services (System.ServiceModel.DomainServices.Server): the exception a domain
// service throws to send an error to its caller, and a validation error kept on a change set entry.
using System.Collections.Generic;

namespace System.ServiceModel.DomainServices.Server
{
    [Serializable]
    public class DomainException : Exception
    {
        public DomainException() { }
        public DomainException(string message) : base(message) { }
        public DomainException(string message, Exception innerException) : base(message, innerException) { }
        public DomainException(string message, int errorCode) : base(message) { ErrorCode = errorCode; }
        public DomainException(string message, int errorCode, Exception innerException) : base(message, innerException) { ErrorCode = errorCode; }

        public int ErrorCode { get; set; }
    }

    public sealed class ValidationResultInfo
    {
        public ValidationResultInfo(string message, IEnumerable<string> sourceMemberNames)
        {
            Message = message;
            SourceMemberNames = sourceMemberNames;
        }

        public string Message { get; }
        public IEnumerable<string> SourceMemberNames { get; }
    }
}
