/*
 * An abstract feature part for server status, and its subclasses supply connection, job item and
 * file transfer controllers.
 */
using De.Lantavo.Client.Common.Controllers;

namespace De.Lantavo.Client.XamlTools.ViewModels
{
    public abstract class LantavoServerStatusViewModelBase : LantavoFeaturePartViewModelBase
    {
        protected LantavoServerStatusViewModelBase(ILantavoConnectionController connectionController, ILantavoJobItemsController jobItemsController, ILantavoFileTransferController fileTransferController)
        {
        }
    }
}
