namespace De.Lantavo.Common.Model
{
    public class LantavoUser
    {
        /// <summary>
        /// The user name the user signed in with.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// The user's language (a culture name such as "de" or "en-US"), or null.
        /// </summary>
        public string Language { get; set; }
    }
}
