namespace De.Lantavo.Common.Model
{
    /// <summary>
    /// Shared providers handed to the view models.
    /// </summary>
    public interface ILantavoProviders
    {
        /// <summary>
        /// The holder of the job creator's current selection.
        /// </summary>
        LantavoJobSelectedItemsHolder SelectedItemsHolder { get; set; }
    }

    /// <summary>
    /// An entry of the job creator list whose settings the selection holder reads and writes.
    /// </summary>
    public interface ILantavoJobCreationListItem
    {
        LantavoUnitaryPrintSetting UnitaryPrintSetting { get; }

        int Copies { get; set; }

        LantavoSecurePrintingMode SecurePrintingMode { get; set; }
    }

    public interface ILantavoUnitaryJobProperties
    {
        LantavoUnitaryScalingSetting UnitaryScalingSetting { get; }
    }
}
