// Stand-in for the Infragistics ValueEditor: a TextBox that edits Value (converted from the text
// to Value's type) and raises EditModeStarting / EditModeEnded around each edit.
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Infragistics.Windows.Editors.Events;

namespace Infragistics.Windows.Editors
{
    /// <summary>
    /// Edits a value as text. Edit mode starts when the editor gets the keyboard focus and ends
    /// when it loses it; then the text is converted to the type of Value and written to Value.
    /// Text that does not convert is replaced by the current Value.
    /// </summary>
    public class ValueEditor : TextBox
    {
        public static readonly DependencyProperty ValueProperty =
            DependencyProperty.Register(nameof(Value), typeof(object), typeof(ValueEditor),
                new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                    (d, e) => ((ValueEditor)d).ShowValue()));

        private bool _isInEditMode;

        /// <summary>Raised when editing starts.</summary>
        public event EventHandler<EditModeStartingEventArgs> EditModeStarting;

        /// <summary>Raised after editing ended and the text was written to Value.</summary>
        public event EventHandler<EditModeEndedEventArgs> EditModeEnded;

        /// <summary>The edited value.</summary>
        public object Value
        {
            get => GetValue(ValueProperty);
            set => SetValue(ValueProperty, value);
        }

        protected override void OnGotKeyboardFocus(KeyboardFocusChangedEventArgs e)
        {
            base.OnGotKeyboardFocus(e);
            if (!_isInEditMode)
            {
                _isInEditMode = true;
                EditModeStarting?.Invoke(this, new EditModeStartingEventArgs());
            }
        }

        protected override void OnLostKeyboardFocus(KeyboardFocusChangedEventArgs e)
        {
            base.OnLostKeyboardFocus(e);
            if (_isInEditMode)
            {
                _isInEditMode = false;
                CommitText();
                EditModeEnded?.Invoke(this, new EditModeEndedEventArgs());
            }
        }

        private void CommitText()
        {
            var type = Value?.GetType() ?? typeof(string);
            try
            {
                SetCurrentValue(ValueProperty, TypeDescriptor.GetConverter(type).ConvertFromString(null, CultureInfo.CurrentCulture, Text));
            }
            catch (Exception exception) when (exception is FormatException || exception is NotSupportedException || exception.InnerException is FormatException)
            {
                ShowValue();
            }
        }

        private void ShowValue()
        {
            Text = Convert.ToString(Value, CultureInfo.CurrentCulture);
        }
    }
}
