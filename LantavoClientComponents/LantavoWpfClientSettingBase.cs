using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace De.Lantavo.Client.Common
{
    /// <summary>
    /// Base of the settings of a WPF client; they are stored with the DataContractSerializer.
    /// </summary>
    [DataContract]
    public abstract class LantavoWpfClientSettingBase : INotifyPropertyChanged, ILantavoFilePickerClientSetting, ILantavoGraphicsEngineClientSetting
    {
        private bool _keepOversizedPrints;
        private LantavoClientConnectionSetting _connectionSetting;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Gets where the setting is stored and how a new one is initialized.
        /// </summary>
        public abstract LantavoClientSettingStaticData GetExternalInitializationData();

        /// <summary>
        /// Gets or sets whether prints larger than the media are kept.
        /// </summary>
        [DataMember]
        public bool KeepOversizedPrints
        {
            get { return _keepOversizedPrints; }
            set { SetField(ref _keepOversizedPrints, value); }
        }

        /// <summary>
        /// Gets or sets the connection setting.
        /// </summary>
        [DataMember]
        public LantavoClientConnectionSetting ConnectionSetting
        {
            get { return _connectionSetting; }
            set { SetField(ref _connectionSetting, value); }
        }

        private void SetField<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            if (Equals(field, value))
            {
                return;
            }
            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
