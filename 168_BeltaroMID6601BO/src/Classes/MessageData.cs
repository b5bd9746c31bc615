using System;
using System.Collections.Generic;
using System.Net.Mime;

namespace Beltaro.MID6601.BO.Classes
{
    /// <summary>
    /// A message for IEmail.Send: sender (address, display name), recipients, subject, body and attachments
    /// (content, content type), as the server's e-mail test and the MID's misuse alert fill it.
    /// </summary>
    public class MessageData
    {
        public Tuple<string, string> From { get; set; }
        public List<string> To { get; set; }
        public string Subject { get; set; }
        public string Body { get; set; }
        public bool IsBodyHtml { get; set; }
        public List<Tuple<byte[], ContentType>> Attachments { get; set; }
    }
}
