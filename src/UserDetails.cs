/*
 * Holds a user's name and level as plain strings with no checks. Either may be null until set.
 */
using System;

namespace Rendario.Applications.SAL
{
    /// <summary>
    /// The name and level of a user.
    /// </summary>
    [Serializable()]
    public class UserDetails
    {
        private string username;
        private string userLevel;

        public string UserName
        {
            get { return username; }
            set { username = value; }
        }

        public string UserLevel
        {
            get { return userLevel; }
            set { userLevel = value; }
        }
    }
}
