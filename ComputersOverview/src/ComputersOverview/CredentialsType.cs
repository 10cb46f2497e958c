/*
 * Credential kinds; default(CredentialsType) is 0, which matches no named member.
 */
namespace ComputersOverview
{
    public enum CredentialsType
    {
        NotSet = -1,
        AlternativeCred = 1,
        PrivateKey = 3
    }
}
