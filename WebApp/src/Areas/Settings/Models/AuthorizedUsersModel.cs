/*
 * Holds lists of site administrators and auditors, both created empty so callers can add to them
 * directly.
 */
using System.Collections.Generic;

namespace WebApp.Areas.Settings.Models
{
    public class AuthorizedUsersModel
    {
        public List<UserModel> siteAdmins = new List<UserModel>();
        public List<UserModel> auditors = new List<UserModel>();
    }
}
