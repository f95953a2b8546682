namespace De.Lantavo.Client.XamlTools.ViewModelHelpers
{
    /// <summary>
    /// Asks the user for a string (a request) or carries the user's answer back (not a request).
    /// The answer keeps the request type and tag of its request, so the requester can match it.
    /// </summary>
    public class LantavoAskUserForStringMessageObject
    {
        /// <summary>
        /// Creates a request; <paramref name="requestedString"/> is the proposed value, if any.
        /// </summary>
        public LantavoAskUserForStringMessageObject(LantavoAskUserForStringRequestType requestType, string requestedString, object tag)
        {
            IsRequest = true;
            RequestType = requestType;
            RequestedString = requestedString;
            Tag = tag;
        }

        /// <summary>
        /// Creates an answer; <paramref name="confirmed"/> tells whether the user confirmed the string.
        /// </summary>
        public LantavoAskUserForStringMessageObject(LantavoAskUserForStringRequestType requestType, string requestedString, bool confirmed, object tag)
        {
            IsRequest = false;
            RequestType = requestType;
            RequestedString = requestedString;
            Confirmed = confirmed;
            Tag = tag;
        }

        public bool IsRequest { get; }

        public LantavoAskUserForStringRequestType RequestType { get; }

        public string RequestedString { get; }

        /// <summary>
        /// For an answer: whether the user confirmed the string; false for a request.
        /// </summary>
        public bool Confirmed { get; }

        public object Tag { get; }
    }
}
