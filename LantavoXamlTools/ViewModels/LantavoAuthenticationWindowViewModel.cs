using De.Lantavo.Common.Model;

namespace De.Lantavo.Client.XamlTools.ViewModels
{
    /// <summary>
    /// The window that asks for what the authentication of an accounting item needs (the PIN).
    /// </summary>
    public class LantavoAuthenticationWindowViewModel : LantavoFeaturePartViewModelBase
    {
        public const string ContainerPropertyName = "Container";
        public const string AccountingItemPropertyName = "AccountingItem";
        private LantavoAuthenticationContainer _container;
        private LantavoAccountingItem _accountingItem;

        /// <summary>
        /// The authentication being completed.
        /// </summary>
        public LantavoAuthenticationContainer Container
        {
            get
            {
                return _container;
            }

            set
            {
                if (_container != value)
                {
                    _container = value;
                    RaisePropertyChanged(ContainerPropertyName);
                }
            }
        }

        /// <summary>
        /// The accounting item the authentication is for.
        /// </summary>
        public LantavoAccountingItem AccountingItem
        {
            get
            {
                return _accountingItem;
            }

            set
            {
                if (_accountingItem != value)
                {
                    _accountingItem = value;
                    RaisePropertyChanged(AccountingItemPropertyName);
                }
            }
        }
    }
}
