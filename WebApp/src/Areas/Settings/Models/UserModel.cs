/*
 * Holds one user name, set by the constructor and writable afterwards.
 */
namespace WebApp.Areas.Settings.Models
{
    public class UserModel
    {
        public UserModel(string name)
        {
            this.Name = name;
        }

        public string Name { get; set; }
    }
}
