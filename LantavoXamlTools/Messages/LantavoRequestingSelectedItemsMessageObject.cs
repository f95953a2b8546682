namespace De.Lantavo.Client.XamlTools.ViewModelHelpers
{
    /// <summary>
    /// Asks the job creator for its selected items; it answers with a property changed message
    /// whose target is the requester.
    /// </summary>
    public class LantavoRequestingSelectedItemsMessageObject
    {
        public LantavoRequestingSelectedItemsMessageObject(object requester)
        {
            Requester = requester;
        }

        public object Requester { get; }
    }
}
