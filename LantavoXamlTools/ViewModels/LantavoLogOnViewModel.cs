using System.ComponentModel;
using De.Lantavo.Client.Common.Controllers;
using De.Lantavo.Client.XamlTools.ViewModelHelpers;
using De.Lantavo.Common.Model;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Ninject;

namespace De.Lantavo.Client.XamlTools.ViewModels
{
    /// <summary>
    /// The log-on indicator: who is signed in, and a command that asks for the log-on window when
    /// nobody is, or signs out.
    /// </summary>
    public class LantavoLogOnViewModel : LantavoFeaturePartViewModelBase
    {
        public const string UserNamePropertyName = "UserName";
        private readonly ILantavoUserAccountingController _userAccountingController;
        private RelayCommand _logOnOffCommand;

        [Inject]
        public LantavoLogOnViewModel(ILantavoUserAccountingController userAccountingController)
        {
            _userAccountingController = userAccountingController;
            _userAccountingController.PropertyChanged += UserAccountingController_PropertyChanged;
        }

        /// <summary>
        /// The name of the signed-in user; null when nobody is signed in.
        /// </summary>
        public string UserName
        {
            get { return _userAccountingController.Authentication?.User?.Name; }
        }

        /// <summary>
        /// Nobody signed in: asks for the log-on window. Someone signed in: signs out.
        /// </summary>
        public RelayCommand LogOnOffCommand
        {
            get
            {
                return _logOnOffCommand
                    ?? (_logOnOffCommand = new RelayCommand(() =>
                    {
                        if (_userAccountingController.Authentication == null)
                        {
                            Messenger.Default.Send(new LantavoAuthenticationMessageObject(null, LantavoAuthenticationState.NotAuthenticated, null));
                        }
                        else
                        {
                            _userAccountingController.Authentication = null;
                        }
                    }));
            }
        }

        public override void Cleanup()
        {
            _userAccountingController.PropertyChanged -= UserAccountingController_PropertyChanged;
            base.Cleanup();
        }

        private void UserAccountingController_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(ILantavoUserAccountingController.Authentication))
            {
                RaisePropertyChanged(UserNamePropertyName);
            }
        }
    }
}
