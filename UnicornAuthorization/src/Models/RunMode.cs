/*
 * Modes the tool can run in, chosen by the -runmode command-line option.
 */
namespace UnicornAuthorization.Models
{
    public enum RunMode
    {
        Installer,
        Configuration,
        Updating
    }
}
