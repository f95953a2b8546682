using System.Linq;

namespace De.Lantavo.Common.Components
{
    /// <summary>
    /// A set of claims. Created without claims, it grants nothing.
    /// </summary>
    public class LantavoDefaultClaimSet
    {
        private readonly LantavoClaim[] _claims;

        public LantavoDefaultClaimSet()
        {
            _claims = new LantavoClaim[0];
        }

        public LantavoDefaultClaimSet(params LantavoClaim[] claims)
        {
            _claims = claims;
        }

        /// <summary>
        /// True when a claim of this set names the feature (exact, case-sensitive match).
        /// </summary>
        public bool Grants(string feature)
        {
            return _claims.Any(c => c.Feature == feature);
        }
    }
}
