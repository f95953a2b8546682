namespace De.Lantavo.Client.XamlTools.ViewModels
{
    // View models of which the client calls only Cleanup() (and the feature part).

    public class LantavoClientConnectionSettingWindowViewModel : LantavoFeaturePartViewModelBase { }

    public class LantavoHostPrinterViewModel : LantavoFeaturePartViewModelBase { }

    public class LantavoTemplateSettingViewModel : LantavoFeaturePartViewModelBase { }

    public class LantavoPresetSelectionViewModel : LantavoFeaturePartViewModelBase { }
}
