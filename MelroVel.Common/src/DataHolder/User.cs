/*
 * Pairs a login and password with a privilege level; the login and privilege are fixed once
 * constructed, while the password can be reassigned.
 */
using System;
using MelroVel.Common.DataHolder.Enums;

namespace MelroVel.Common.DataHolder
{
    [Serializable]
    public class User
    {
        public User(string login, string password, Privileges privilege)
        {
            Login = login;
            Password = password;
            Privilege = privilege;
        }

        public string Login
        {
            get;
            private set;
        }

        public string Password
        {
            get;
            set;
        }

        public Privileges Privilege
        {
            get;
            private set;
        }
    }
}
