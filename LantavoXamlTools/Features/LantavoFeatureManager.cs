using System.Collections.Generic;
using System.Linq;
using De.Lantavo.Common.Components;

namespace De.Lantavo.Client.XamlTools
{
    /// <summary>
    /// Marks each registered feature part available when its <see cref="LantavoFeaturePartAttribute"/>
    /// names no feature or names one that the last applied claim set grants, and unavailable
    /// otherwise. Until a claim set is applied, the default claim set (which grants nothing) counts.
    /// </summary>
    public class LantavoFeatureManager : ILantavoFeatureManager
    {
        private readonly List<ILantavoFeaturePart> _featureParts = new List<ILantavoFeaturePart>();
        private LantavoDefaultClaimSet _claimSet = new LantavoDefaultClaimSet();

        /// <summary>
        /// Keeps the claim set for parts registered later and marks every registered part.
        /// </summary>
        public void ApplyFeatures(LantavoDefaultClaimSet claimSet)
        {
            _claimSet = claimSet;

            foreach (ILantavoFeaturePart featurePart in _featureParts.ToList())
            {
                Apply(featurePart);
            }
        }

        /// <summary>
        /// Adds the part and marks it by the last applied claim set.
        /// </summary>
        public void Register(ILantavoFeaturePart featurePart)
        {
            if (!_featureParts.Contains(featurePart))
            {
                _featureParts.Add(featurePart);
            }

            Apply(featurePart);
        }

        public void Unregister(ILantavoFeaturePart featurePart)
        {
            _featureParts.Remove(featurePart);
        }

        private void Apply(ILantavoFeaturePart featurePart)
        {
            featurePart.IsFeatureAvailable = IsAvailable(featurePart);
        }

        private bool IsAvailable(ILantavoFeaturePart featurePart)
        {
            LantavoFeaturePartAttribute attribute = (LantavoFeaturePartAttribute)featurePart.GetType()
                .GetCustomAttributes(typeof(LantavoFeaturePartAttribute), true)
                .FirstOrDefault();

            if (attribute == null || attribute.Features.Length == 0)
            {
                return true;
            }

            return attribute.Features.Any(feature => _claimSet.Grants(feature));
        }
    }
}
