namespace De.Lantavo.Client.XamlTools
{
    /// <summary>
    /// A part of the user interface that the feature manager switches on or off according to the
    /// features the current claim set grants.
    /// </summary>
    public interface ILantavoFeaturePart
    {
        bool IsFeatureAvailable { get; set; }
    }
}
