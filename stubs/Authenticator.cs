// Stand-in for the licence server behind Bootstrap.Authenticator. It always refuses: no key is made
// here and nothing passes it, so the program always runs as an evaluation copy inside its trial.
namespace Bootstrap
{
    public static class Authenticator
    {
        /// <summary>
        /// Asks the licence server whether the ID and password are a licence. Always no.
        /// </summary>
        public static bool IsAvailableDomainIDAndDomainPW(string domainId, string domainPassword, out int result)
        {
            result = AppContext.ValueIsNothing;
            return false;
        }
    }
}
