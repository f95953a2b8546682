using System;
using De.Lantavo.Client.Common.Controllers;
using De.Lantavo.Common;
using Ninject;

namespace De.Lantavo.Client.XamlTools.ViewModels
{
    /// <summary>
    /// The log-on window: signs the user in through the authentication provider; the result
    /// becomes the user accounting controller's Authentication.
    /// </summary>
    public class LantavoUserLogOnWindowViewModel : LantavoFeaturePartViewModelBase
    {
        public const string UserNamePropertyName = "UserName";
        public const string ErrorMessagePropertyName = "ErrorMessage";
        private readonly ILantavoAuthenticationProvider _authenticationProvider;
        private readonly ILantavoUserAccountingController _userAccountingController;
        private string _userName;
        private string _errorMessage;

        [Inject]
        public LantavoUserLogOnWindowViewModel(ILantavoAuthenticationProvider authenticationProvider, ILantavoUserAccountingController userAccountingController)
        {
            _authenticationProvider = authenticationProvider;
            _userAccountingController = userAccountingController;
        }

        /// <summary>
        /// The user name to sign in with.
        /// </summary>
        public string UserName
        {
            get
            {
                return _userName;
            }

            set
            {
                if (_userName != value)
                {
                    _userName = value;
                    RaisePropertyChanged(UserNamePropertyName);
                }
            }
        }

        /// <summary>
        /// Why the last log-on was refused; null after a successful one.
        /// </summary>
        public string ErrorMessage
        {
            get
            {
                return _errorMessage;
            }

            private set
            {
                if (_errorMessage != value)
                {
                    _errorMessage = value;
                    RaisePropertyChanged(ErrorMessagePropertyName);
                }
            }
        }

        /// <summary>
        /// Signs <see cref="UserName"/> in. A refusal is kept in <see cref="ErrorMessage"/> and
        /// leaves the authentication as it was.
        /// </summary>
        /// <returns>true when the user is signed in</returns>
        public bool LogOn(string password)
        {
            try
            {
                _userAccountingController.Authentication = _authenticationProvider.LogOn(UserName, password);
                ErrorMessage = null;
                return true;
            }
            catch (Exception exc)
            {
                LantavoTracer.TraceException(exc);
                ErrorMessage = exc.Message;
                return false;
            }
        }
    }
}
