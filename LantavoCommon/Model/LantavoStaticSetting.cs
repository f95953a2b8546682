namespace De.Lantavo.Common.Model
{
    public class LantavoStaticSetting
    {
        /// <summary>
        /// The format a PIN must match when the user is asked for one.
        /// </summary>
        public string PinFormat { get; set; }
    }
}
