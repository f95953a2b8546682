using System;

namespace De.Lantavo.Client.XamlTools
{
    /// <summary>
    /// Names the features that make a feature part (usually a view model) available. Any one of
    /// them is enough; a part that names none is always available.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public sealed class LantavoFeaturePartAttribute : Attribute
    {
        public LantavoFeaturePartAttribute(params string[] features)
        {
            Features = features ?? new string[0];
        }

        /// <summary>
        /// The features, any one of which makes the part available.
        /// </summary>
        public string[] Features { get; }
    }
}
