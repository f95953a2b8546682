// Stand-in for the print server's sign-in service. The print server is not rebuilt: this signs in
// the user name given, grants no claims and checks no password; only an empty user name is refused.
using System;
using De.Lantavo.Common.Model;

namespace De.Lantavo.PrintServer
{
    public class LantavoSignInService
    {
        /// <summary>
        /// Signs the user in; the result holds the user and no claims.
        /// </summary>
        /// <exception cref="UnauthorizedAccessException">the user name is empty</exception>
        public LantavoAuthenticationContainer SignIn(string userName, string password)
        {
            if (string.IsNullOrWhiteSpace(userName))
            {
                throw new UnauthorizedAccessException("A user name is needed to log on.");
            }
            return new LantavoAuthenticationContainer { User = new LantavoUser { Name = userName } };
        }
    }
}
