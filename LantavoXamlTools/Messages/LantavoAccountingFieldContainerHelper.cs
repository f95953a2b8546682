using De.Lantavo.Common.Model;

namespace De.Lantavo.Client.XamlTools.ViewModelHelpers
{
    /// <summary>
    /// Carries the accounting field container whose value the user is asked for (the tag of a
    /// <see cref="LantavoAskUserForStringMessageObject"/>).
    /// </summary>
    public class LantavoAccountingFieldContainerHelper
    {
        public LantavoAccountingFieldContainerHelper(LantavoAccountingFieldContainer container)
        {
            Container = container;
        }

        public LantavoAccountingFieldContainer Container { get; }
    }
}
