using De.Lantavo.Client.Common.Controllers;
using Microsoft.Win32;

namespace De.Lantavo.Client.Common.Views
{
    /// <summary>
    /// Lets the user pick files with the standard open-file dialog.
    /// </summary>
    public class LantavoFilePickerWindowProvider : ILantavoFilePickerWindowProvider
    {
        /// <summary>
        /// Shows the open-file dialog; several files may be picked at once.
        /// </summary>
        /// <returns>the paths of the picked files; empty when the user cancels</returns>
        public string[] PickFiles()
        {
            OpenFileDialog dialog = new OpenFileDialog { Multiselect = true };
            return dialog.ShowDialog() == true ? dialog.FileNames : new string[0];
        }
    }
}
