using System;
using De.Lantavo.Client.XamlTools.ViewModelHelpers;

namespace De.Lantavo.Client.XamlTools.ViewModels
{
    /// <summary>
    /// The dialog that asks the user for a string: what is asked for, the label shown, the input
    /// format and the string entered.
    /// </summary>
    public class LantavoAskUserForStringWindowViewModel : LantavoFeaturePartViewModelBase
    {
        public const string RequestTypePropertyName = "RequestType";
        public const string RequestedStringPropertyName = "RequestedString";
        public const string RequestedLabelPropertyName = "RequestedLabel";
        public const string FormatPropertyName = "Format";

        private LantavoAskUserForStringRequestType _requestType;
        private string _requestedString;
        private string _requestedLabel;
        private string _format;

        /// <summary>
        /// Raised by <see cref="SelectAll"/>: the window selects the text of its input.
        /// </summary>
        public event EventHandler SelectAllRequested;

        public LantavoAskUserForStringRequestType RequestType
        {
            get
            {
                return _requestType;
            }

            set
            {
                if (_requestType != value)
                {
                    _requestType = value;
                    RaisePropertyChanged(RequestTypePropertyName);
                }
            }
        }

        /// <summary>
        /// The string the user enters (or the proposed one).
        /// </summary>
        public string RequestedString
        {
            get
            {
                return _requestedString;
            }

            set
            {
                if (_requestedString != value)
                {
                    _requestedString = value;
                    RaisePropertyChanged(RequestedStringPropertyName);
                }
            }
        }

        /// <summary>
        /// The label shown above the input.
        /// </summary>
        public string RequestedLabel
        {
            get
            {
                return _requestedLabel;
            }

            set
            {
                if (_requestedLabel != value)
                {
                    _requestedLabel = value;
                    RaisePropertyChanged(RequestedLabelPropertyName);
                }
            }
        }

        /// <summary>
        /// The format of the input, a regular expression (such as the PIN format); empty for free text.
        /// </summary>
        public string Format
        {
            get
            {
                return _format;
            }

            set
            {
                if (_format != value)
                {
                    _format = value;
                    RaisePropertyChanged(FormatPropertyName);
                }
            }
        }

        /// <summary>
        /// Asks the window to select the whole input, so that typing replaces it.
        /// </summary>
        public void SelectAll()
        {
            SelectAllRequested?.Invoke(this, EventArgs.Empty);
        }
    }
}
