using De.Lantavo.Common.Components;

namespace De.Lantavo.Client.XamlTools
{
    /// <summary>
    /// Keeps the registered feature parts in step with the features of the current claim set.
    /// </summary>
    public interface ILantavoFeatureManager
    {
        void ApplyFeatures(LantavoDefaultClaimSet claimSet);

        void Register(ILantavoFeaturePart featurePart);

        void Unregister(ILantavoFeaturePart featurePart);
    }
}
