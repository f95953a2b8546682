namespace De.Lantavo.Client.Common.Controllers
{
    /// <summary>
    /// A controller that has work to do once its kernel is set up
    /// (see LantavoClientNinjectModule.InitializeControllers).
    /// </summary>
    internal interface ILantavoInitializableController
    {
        void Initialize();
    }
}
