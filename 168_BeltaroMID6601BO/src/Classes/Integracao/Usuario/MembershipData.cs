namespace Beltaro.MID6601.BO.Classes.Integracao.Usuario
{
    /// <summary>
    /// The user's ASP.NET Membership account as carried between PDEs: application, password with its salt
    /// (EncodedSalt travels, PassSalt is the salt itself) and format, e-mail, question and answer, and the
    /// account's user.
    /// </summary>
    public sealed class MembershipData
    {
        public string AppName { get; set; }
        public string Password { get; set; }
        public string PassSalt { get; set; }
        public string EncodedSalt { get; set; }
        public int PassFormat { get; set; }
        public string Email { get; set; }
        public string PasswordQuestion { get; set; }
        public string PasswordAnswer { get; set; }
        public MembershipDataUser User { get; set; }

        public MembershipData()
        {
            User = new MembershipDataUser();
        }
    }

    /// <summary>
    /// The Membership user of an account: its name.
    /// </summary>
    public sealed class MembershipDataUser
    {
        public string Name { get; set; }
    }
}
