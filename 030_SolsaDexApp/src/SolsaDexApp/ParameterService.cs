/*
 * Keeps two sets of database connection settings, an address, user and password for a principal
 * and a secondary database, in static fields. Every caller shares the same values, and the last
 * assignment wins. The properties only read and write the fields, with no check or default, so
 * each stays null until it is set.
 */
using System.ServiceModel.DomainServices.Server;

namespace SolsaDex.App.SolsaDexApp
{
    public static class ParameterService
    {
        /// <summary>
        /// Static fields are held per AppDomain, so a value set here is not visible to code that
        /// runs in a different domain of the same process.
        /// </summary>
        private static string _addressPrincipal;
        private static string _userPrincipal;
        private static string _passwordPrincipal;

        //Dados Banco Secundario
        private static string _addressSecondary;
        private static string _userSecondary;
        private static string _passwordSecondary;

        public static string addressPrincipal
        {
            get { return _addressPrincipal; }
            set { _addressPrincipal = value; }
        }
        public static string userPrincipal
        {
            get { return _userPrincipal; }
            set { _userPrincipal = value; }
        }
        public static string passwordPrincipal
        {
            get { return _passwordPrincipal; }
            set { _passwordPrincipal = value; }
        }
        public static string addressSecondary
        {
            get { return _addressSecondary; }
            set { _addressSecondary = value; }
        }
        public static string userSecondary
        {
            get { return _userSecondary; }
            set { _userSecondary = value; }
        }
        public static string passwordSecondary
        {
            get { return _passwordSecondary; }
            set { _passwordSecondary = value; }
        }
    }
}
