namespace De.Lantavo.Client.Common.Controllers
{
    /// <summary>
    /// Lets the user pick files.
    /// </summary>
    public interface ILantavoFilePickerWindowProvider
    {
        /// <summary>
        /// Asks the user for files.
        /// </summary>
        /// <returns>the paths of the picked files; empty when the user cancels</returns>
        string[] PickFiles();
    }
}
