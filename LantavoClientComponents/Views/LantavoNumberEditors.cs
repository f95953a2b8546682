using System.Globalization;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Input;

namespace De.Lantavo.Client.Common.Views
{
    /// <summary>
    /// Edits a whole number: accepts digits only.
    /// </summary>
    public class LantavoNumericEditor : TextBox
    {
        protected override void OnPreviewTextInput(TextCompositionEventArgs e)
        {
            e.Handled = !e.Text.All(char.IsDigit);
            base.OnPreviewTextInput(e);
        }
    }

    /// <summary>
    /// Edits a length that may be negative: accepts digits, the decimal separator and a minus sign.
    /// </summary>
    public class LantavoLengthSignedEditor : TextBox
    {
        protected override void OnPreviewTextInput(TextCompositionEventArgs e)
        {
            string separator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            e.Handled = !e.Text.All(c => char.IsDigit(c) || separator.IndexOf(c) >= 0 || c == '-');
            base.OnPreviewTextInput(e);
        }
    }

    /// <summary>
    /// Edits a length that is never negative: accepts digits and the decimal separator.
    /// </summary>
    public class LantavoLengthUnsignedEditor : TextBox
    {
        protected override void OnPreviewTextInput(TextCompositionEventArgs e)
        {
            string separator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            e.Handled = !e.Text.All(c => char.IsDigit(c) || separator.IndexOf(c) >= 0);
            base.OnPreviewTextInput(e);
        }
    }
}
