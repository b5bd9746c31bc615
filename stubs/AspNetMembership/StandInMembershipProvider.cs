// Stand-in for ASP.NET Membership's SQL Server sign-in database (SqlMembershipProvider on an aspnet_Membership
// store), which does not run here: a plain Membership provider whose users and passwords are given in its own
// settings in Web.config, as users="NAME:PASSWORD;NAME:PASSWORD". It only checks a user's name and password;
// it keeps no other account data and changes nothing.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Web.Security;

namespace AspNetMembership
{
    public class StandInMembershipProvider : MembershipProvider
    {
        readonly Dictionary<string, string> _Passwords = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public override void Initialize(string name, NameValueCollection config)
        {
            var users = config["users"];
            config.Remove("users");
            ApplicationName = config["applicationName"] ?? "/";
            config.Remove("applicationName");
            base.Initialize(name, config);
            foreach (var user in (users ?? string.Empty).Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var separator = user.IndexOf(':');
                if (separator > 0)
                    _Passwords[user.Substring(0, separator).Trim()] = user.Substring(separator + 1);
            }
        }

        public override bool ValidateUser(string username, string password)
        {
            string expected;
            return username != null && _Passwords.TryGetValue(username, out expected) && expected == password;
        }

        public override string ApplicationName { get; set; }

        public override bool EnablePasswordReset => false;
        public override bool EnablePasswordRetrieval => false;
        public override int MaxInvalidPasswordAttempts => int.MaxValue;
        public override int MinRequiredNonAlphanumericCharacters => 0;
        public override int MinRequiredPasswordLength => 0;
        public override int PasswordAttemptWindow => 0;
        public override MembershipPasswordFormat PasswordFormat => MembershipPasswordFormat.Clear;
        public override string PasswordStrengthRegularExpression => string.Empty;
        public override bool RequiresQuestionAndAnswer => false;
        public override bool RequiresUniqueEmail => false;

        static NotSupportedException NotSupported() =>
            new NotSupportedException("The sign-in stand-in only checks users and passwords set in its settings.");

        public override bool ChangePassword(string username, string oldPassword, string newPassword) => throw NotSupported();
        public override bool ChangePasswordQuestionAndAnswer(string username, string password, string newPasswordQuestion, string newPasswordAnswer) => throw NotSupported();
        public override MembershipUser CreateUser(string username, string password, string email, string passwordQuestion, string passwordAnswer, bool isApproved, object providerUserKey, out MembershipCreateStatus status) => throw NotSupported();
        public override bool DeleteUser(string username, bool deleteAllRelatedData) => throw NotSupported();
        public override MembershipUserCollection FindUsersByEmail(string emailToMatch, int pageIndex, int pageSize, out int totalRecords) => throw NotSupported();
        public override MembershipUserCollection FindUsersByName(string usernameToMatch, int pageIndex, int pageSize, out int totalRecords) => throw NotSupported();
        public override MembershipUserCollection GetAllUsers(int pageIndex, int pageSize, out int totalRecords) => throw NotSupported();
        public override int GetNumberOfUsersOnline() => throw NotSupported();
        public override string GetPassword(string username, string answer) => throw NotSupported();
        public override MembershipUser GetUser(string username, bool userIsOnline) => throw NotSupported();
        public override MembershipUser GetUser(object providerUserKey, bool userIsOnline) => throw NotSupported();
        public override string GetUserNameByEmail(string email) => throw NotSupported();
        public override string ResetPassword(string username, string answer) => throw NotSupported();
        public override bool UnlockUser(string userName) => throw NotSupported();
        public override void UpdateUser(MembershipUser user) => throw NotSupported();
    }
}
