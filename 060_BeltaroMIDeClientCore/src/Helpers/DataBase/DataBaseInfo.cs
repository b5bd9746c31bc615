/*
 * Holds an outcome as error text, message and user name; success is judged from the error text
 * alone.
 */
using System;

namespace Beltaro.MIDe.Client.Core.Helpers.DataBase
{
    public class DataBaseInfo
    {
        public string ErrorMessage { set; get; }
        /// <summary>
        /// A null or empty ErrorMessage gives true, so a new instance reports logged in.
        /// </summary>
        public bool IsLoggedIn()
        {
            if (String.IsNullOrEmpty(ErrorMessage))
            {
                return true;
            }
            return false;
        }
        public string Message { set; get; }
        public string UserName { set; get; }
    }
}
