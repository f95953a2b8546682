namespace De.Lantavo.Client.RichClient.Views
{
    using GalaSoft.MvvmLight.Messaging;

    using Infragistics.Windows.Ribbon;

    /// <summary>
    ///     contains DATAGRID LAYOUT with selcted properties (columns)
    /// </summary>
    public partial class LantavoRibbonGroupLayoutElementsControl
    {
        #region Construction

        /// <summary>
        /// Initializes a new instance of the <see cref="LantavoRibbonGroupLayoutElementsControl"/> class.
        /// </summary>
        public LantavoRibbonGroupLayoutElementsControl()
        {
            // Builds the pane menus and the column check boxes defined in the markup. No handlers
            // are attached in this file.
            this.InitializeComponent();
        }

        #endregion
    }
}
