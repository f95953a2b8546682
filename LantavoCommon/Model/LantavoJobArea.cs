namespace De.Lantavo.Common.Model
{
    public class LantavoJobArea
    {
        /// <summary>
        /// Whether prints larger than the media are kept rather than cut to it; mirrors the client setting.
        /// </summary>
        public static bool KeepOversizedPrints { get; set; }
    }
}
