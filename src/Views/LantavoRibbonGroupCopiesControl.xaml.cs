namespace De.Lantavo.Client.RichClient.Views
{
    using System.Windows;

    using GalaSoft.MvvmLight.Messaging;

    using Infragistics.Windows.Ribbon;

    /// <summary>
    ///     contains CopyCount, SetCount &amp; Collate 
    /// </summary>
    public partial class LantavoRibbonGroupCopiesControl
    {
        #region Construction

        /// <summary>
        /// Initializes a new instance of the <see cref="LantavoRibbonGroupCopiesControl"/> class.
        /// </summary>
        public LantavoRibbonGroupCopiesControl()
        {
            // Builds the set count and copy count editors, the collate check box and the job
            // ordering menu defined in the markup.
            this.InitializeComponent();
        }

        #endregion
    }
}
