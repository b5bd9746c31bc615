namespace Beltaro.MID6601.BO.Classes
{
    /// <summary>
    /// The SMTP server an Email sends through (a MID_SERVIDOR of the e-mail type: host, port, SSL and
    /// credentials).
    /// </summary>
    public class SmtpSettings
    {
        public string SmtpHost { get; set; }
        public int SmtpPort { get; set; }
        public bool SmtpEnableSSL { get; set; }
        public bool SmtpUseCredentials { get; set; }
        public string SmtpUserName { get; set; }
        public string SmtpPassword { get; set; }
    }
}
