using System.Collections.ObjectModel;
using De.Lantavo.Client.Common.Controllers;

namespace De.Lantavo.Client.XamlTools.ViewModels
{
    /// <summary>
    /// Administration of the entries of one list entry controller (presets, notification entries,
    /// media presets): <see cref="Initialize"/> loads them, <see cref="Cleanup"/> lets them go.
    /// </summary>
    /// <typeparam name="T">the entry type</typeparam>
    public abstract class LantavoListEntryAdministrationViewModelBase<T> : LantavoFeaturePartViewModelBase
    {
        private readonly ILantavoListEntryController<T> _listEntryController;

        protected LantavoListEntryAdministrationViewModelBase(ILantavoListEntryController<T> listEntryController)
        {
            _listEntryController = listEntryController;
        }

        /// <summary>
        /// The entries being administered.
        /// </summary>
        public ObservableCollection<T> Entries { get; } = new ObservableCollection<T>();

        /// <summary>
        /// Loads the entries of the list entry controller.
        /// </summary>
        public void Initialize()
        {
            Entries.Clear();
            foreach (T entry in _listEntryController.Entries)
            {
                Entries.Add(entry);
            }
        }

        public override void Cleanup()
        {
            Entries.Clear();
            base.Cleanup();
        }
    }
}
