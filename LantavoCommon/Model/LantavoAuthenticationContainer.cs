using System.Collections.Generic;
using De.Lantavo.Common.Components;

namespace De.Lantavo.Common.Model
{
    /// <summary>
    /// What a sign-in yields: the user's claims and the user.
    /// </summary>
    public class LantavoAuthenticationContainer
    {
        public IEnumerable<LantavoClaim> Claims { get; set; } = new LantavoClaim[0];

        public LantavoUser User { get; set; }
    }
}
