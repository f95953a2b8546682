using De.Lantavo.Common.Model;

namespace De.Lantavo.Client.XamlTools.ViewModelHelpers
{
    /// <summary>
    /// Asks the user to log on (no accounting item) or, for an accounting item, to give what the
    /// authentication state asks for (such as a PIN).
    /// </summary>
    public class LantavoAuthenticationMessageObject
    {
        public LantavoAuthenticationMessageObject(LantavoAccountingItem accountingItem, LantavoAuthenticationState state, LantavoAuthenticationContainer container)
        {
            AccountingItem = accountingItem;
            State = state;
            Container = container;
        }

        public LantavoAccountingItem AccountingItem { get; }

        public LantavoAuthenticationState State { get; }

        public LantavoAuthenticationContainer Container { get; }
    }
}
