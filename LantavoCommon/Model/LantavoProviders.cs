namespace De.Lantavo.Common.Model
{
    public class LantavoProviders : ILantavoProviders
    {
        /// <summary>
        /// The provider that runs work on the UI thread, set once at start-up.
        /// </summary>
        public static LantavoWorkaroundPseudoUserProvider WorkaroundPseudoUserProvider { get; set; }

        public LantavoJobSelectedItemsHolder SelectedItemsHolder { get; set; }
    }
}
