using System.ComponentModel;
using De.Lantavo.Common.Model;
using De.Lantavo.PrintServer;

namespace De.Lantavo.Client.Common.Controllers
{
    /// <summary>
    /// Provides the authentication of the signed-in user.
    /// </summary>
    public interface ILantavoAuthenticationProvider
    {
        /// <summary>
        /// Signs the user in at the print server and returns the authentication; throws when the
        /// server refuses.
        /// </summary>
        LantavoAuthenticationContainer LogOn(string userName, string password);
    }

    /// <summary>
    /// Holds the authentication of the signed-in user.
    /// </summary>
    public interface ILantavoUserAccountingController : INotifyPropertyChanged
    {
        /// <summary>
        /// Gets or sets the authentication; null when nobody is signed in.
        /// </summary>
        LantavoAuthenticationContainer Authentication { get; set; }
    }

    /// <summary>
    /// Holds the authentication of the signed-in user.
    /// </summary>
    public class LantavoUserAccountingController : ILantavoUserAccountingController, ILantavoAuthenticationProvider
    {
        private readonly LantavoSignInService _signInService = new LantavoSignInService();
        private LantavoAuthenticationContainer _authentication;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Gets or sets the authentication; a change raises PropertyChanged("Authentication").
        /// </summary>
        public LantavoAuthenticationContainer Authentication
        {
            get { return _authentication; }
            set
            {
                if (_authentication == value)
                {
                    return;
                }
                _authentication = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Authentication)));
            }
        }

        public LantavoAuthenticationContainer LogOn(string userName, string password)
        {
            return _signInService.SignIn(userName, password);
        }
    }
}
