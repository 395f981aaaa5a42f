using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using BRANELOR.Components.General;

namespace BRANELOR.Components.Cnc
{
    public partial class Cnc
    {
        public const string USERS_FILE = @"USERS\Users.xml";

        public delegate void UserChangedHandler(object sender, MODE_USER newUser);

        private MODE_USER _User = MODE_USER.OPERATOR;
        private Dictionary<MODE_USER, string> _Passwords = new Dictionary<MODE_USER, string>();

        /// <summary> Raised when the access level changes </summary>
        [Category("Cnc Events")] public event UserChangedHandler UserChanged;

        /// <summary> Passwords of the access levels, from USERS\Users.xml (User elements with Level and Password); a level not listed has an empty password </summary>
        private void LoadUsers()
        {
            _Passwords = new Dictionary<MODE_USER, string>();
            var file = DirectoryPathRoot + USERS_FILE;
            if (!File.Exists(file)) return;
            try
            {
                foreach (var user in XElement.Load(file).Elements("User"))
                {
                    MODE_USER level;
                    if (Enum.TryParse(user.Element("Level")?.Value, out level))
                        _Passwords[level] = user.Element("Password")?.Value ?? "";
                }
            }
            catch (Exception ex)
            {
                Misc.LogException(ex, "Users file");
            }
        }

        private void SaveUsers()
        {
            var file = DirectoryPathRoot + USERS_FILE;
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(file)));
            new XElement("Users", _Passwords.OrderBy(p => p.Key).Select(p =>
                new XElement("User", new XElement("Level", p.Key), new XElement("Password", p.Value)))).Save(file);
        }

        public void GetUser(ref MODE_USER user)
        {
            user = _User;
        }

        public bool CheckUserPassword(MODE_USER user, string password)
        {
            string stored;
            return (_Passwords.TryGetValue(user, out stored) ? stored : "") == (password ?? "");
        }

        /// <summary> Changes the access level when the password is right </summary>
        public bool SetUser(MODE_USER user, string password)
        {
            if (!CheckUserPassword(user, password)) return false;
            _User = user;
            UserChanged?.Invoke(this, user);
            return true;
        }

        /// <summary> Changes a level's password (saved in the users file) when the old one is right </summary>
        public bool ChangeUserPassword(MODE_USER user, string oldPassword, string newPassword)
        {
            if (!CheckUserPassword(user, oldPassword)) return false;
            _Passwords[user] = newPassword ?? "";
            try
            {
                SaveUsers();
                return true;
            }
            catch (Exception ex)
            {
                Misc.LogException(ex, "Saving users file");
                LoadUsers();
                return false;
            }
        }
    }
}
