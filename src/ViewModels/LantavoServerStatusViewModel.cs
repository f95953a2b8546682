/*
 * Supplies the server status view model under the CadClient feature part, the only one here with
 * that part, forwarding the connection, job items and file transfer controllers to the base class.
 */
using Ninject;
using De.Lantavo.Client.Common.Controllers;
using De.Lantavo.Client.XamlTools.ViewModels;
using De.Lantavo.Client.XamlTools;

namespace De.Lantavo.Client.RichClient.ViewModels
{
    [LantavoFeaturePart("CadClient")]
    public class LantavoServerStatusViewModel : LantavoServerStatusViewModelBase
    {
        [Inject]
        public LantavoServerStatusViewModel(ILantavoConnectionController connectionController, ILantavoJobItemsController jobItemsController,
            ILantavoFileTransferController fileTransferController)
            : base(connectionController, jobItemsController, fileTransferController)
        { }
    }
}
