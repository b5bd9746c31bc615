namespace Beltaro.MID6601.BO.Classes
{
    using System;
    using System.Data;
    using System.Security.Cryptography;
    using System.Text;
    using System.Web.Security;
    using Beltaro.MID6601.BO.Classes.Integracao.Usuario;

    /// <summary>
    /// The portal's ASP.NET Membership accounts written straight to its SQL Membership store through the portal
    /// context (TCS0101_AUTORIZACAO), with the store's own procedures: an account made here (CreateUser: the
    /// password hashed with a new salt, SHA1 over salt and password as SqlMembershipProvider stores it), one
    /// imported from another PDE as it came (ImportUser: password, salt and format as read there), and a new
    /// password set (ResetPassword). The procedures' return codes give the MembershipCreateStatus.
    /// </summary>
    public sealed class SqlMemberShipProviderAdapter
    {
        private const int HashedPasswordFormat = (int)MembershipPasswordFormat.Hashed;
        private readonly System.Data.Objects.ObjectContext _portal;

        public SqlMemberShipProviderAdapter(System.Data.Objects.ObjectContext portal)
        {
            _portal = portal;
        }

        public MembershipCreateStatus CreateUser(UsuarioData data, out string userId)
        {
            string salt = NewSalt();
            return Create(data, HashPassword(data.Membership.Password, salt), salt, HashedPasswordFormat, out userId);
        }

        public MembershipCreateStatus ImportUser(UsuarioData data, out string userId)
        {
            return Create(data, data.Membership.Password, data.Membership.PassSalt, data.Membership.PassFormat, out userId);
        }

        public MembershipCreateStatus ResetPassword(string userName, string newPassword, string applicationName)
        {
            string salt = NewSalt();
            var status = new DbReturnParameter { Name = "ReturnValue", DbType = DbType.Int32 };
            _portal.FromStoredCommand("dbo.aspnet_Membership_SetPassword",
                new { ApplicationName = applicationName },
                new { UserName = userName },
                new { NewPassword = HashPassword(newPassword, salt) },
                new { PasswordSalt = salt },
                new { CurrentTimeUtc = DateTime.UtcNow },
                new { PasswordFormat = HashedPasswordFormat },
                status);
            return Convert.ToInt32(status.Value) == 0 ? MembershipCreateStatus.Success : MembershipCreateStatus.InvalidUserName;
        }

        private MembershipCreateStatus Create(UsuarioData data, string password, string salt, int passwordFormat, out string userId)
        {
            var membership = data.Membership;
            var now = DateTime.UtcNow;
            var newUserId = DbOutputParameter.Create("UserId", DbType.Guid);
            var status = new DbReturnParameter { Name = "ReturnValue", DbType = DbType.Int32 };
            _portal.FromStoredCommand("dbo.aspnet_Membership_CreateUser",
                new { ApplicationName = membership.AppName },
                new { UserName = membership.User.Name },
                new { Password = password },
                new { PasswordSalt = salt },
                new { Email = membership.Email },
                new { PasswordQuestion = membership.PasswordQuestion },
                new { PasswordAnswer = membership.PasswordAnswer },
                new { IsApproved = true },
                new { CurrentTimeUtc = now },
                new { CreateDate = now },
                new { UniqueEmail = 0 },
                new { PasswordFormat = passwordFormat },
                newUserId,
                status);

            userId = newUserId.Value == null || newUserId.Value == DBNull.Value ? null : newUserId.Value.ToString();
            return ToCreateStatus(Convert.ToInt32(status.Value));
        }

        /// <summary>
        /// The Membership store's codes: 0 success, 1 invalid name, 2 invalid password, 3 question, 4 answer,
        /// 5 e-mail, 6 duplicate name, 7 duplicate e-mail.
        /// </summary>
        private static MembershipCreateStatus ToCreateStatus(int code)
        {
            switch (code)
            {
                case 0: return MembershipCreateStatus.Success;
                case 1: return MembershipCreateStatus.InvalidUserName;
                case 2: return MembershipCreateStatus.InvalidPassword;
                case 3: return MembershipCreateStatus.InvalidQuestion;
                case 4: return MembershipCreateStatus.InvalidAnswer;
                case 5: return MembershipCreateStatus.InvalidEmail;
                case 6: return MembershipCreateStatus.DuplicateUserName;
                case 7: return MembershipCreateStatus.DuplicateEmail;
                default: return MembershipCreateStatus.ProviderError;
            }
        }

        private static string NewSalt()
        {
            var bytes = new byte[16];
            using (var rng = new RNGCryptoServiceProvider())
            {
                rng.GetBytes(bytes);
            }

            return Convert.ToBase64String(bytes);
        }

        private static string HashPassword(string password, string salt)
        {
            byte[] passwordBytes = Encoding.Unicode.GetBytes(password);
            byte[] saltBytes = Convert.FromBase64String(salt);
            byte[] all = new byte[saltBytes.Length + passwordBytes.Length];
            Buffer.BlockCopy(saltBytes, 0, all, 0, saltBytes.Length);
            Buffer.BlockCopy(passwordBytes, 0, all, saltBytes.Length, passwordBytes.Length);
            using (var sha1 = SHA1.Create())
            {
                return Convert.ToBase64String(sha1.ComputeHash(all));
            }
        }
    }
}
