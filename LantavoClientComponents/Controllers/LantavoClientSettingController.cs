/*
 * Keeps a client setting of type T that is stored as a DataContract XML file: Initialize reads it,
 * and Save writes the current instance back. Both steps take the file path, known types and
 * reference handling from the static data that the setting itself returns, and they build the
 * serializer the same way. ClientSetting stays null until Initialize runs, so Save must come after
 * it.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using De.Lantavo.Common;

namespace De.Lantavo.Client.Common.Controllers
{
    /// <summary>
    /// Reads the client setting from the file that the setting's static data names.
    /// </summary>
    public class LantavoClientSettingController<T> : ILantavoClientSettingController<T>, ILantavoInitializableController
        where T : LantavoWpfClientSettingBase, new()
    {
        /// <summary>
        /// Gets the client setting.
        /// </summary>
        public T ClientSetting { get; private set; }

        /// <summary>
        /// Explicit, so it is reached only through the interface, as InitializeControllers does.
        /// </summary>
        void ILantavoInitializableController.Initialize()
        {
            ClientSetting = Load();
        }

        public void Save()
        {
            LantavoClientSettingStaticData staticData = ClientSetting.GetExternalInitializationData();
            // File.Create fails on a missing folder; CreateDirectory builds the whole chain and
            // does nothing when it already exists.
            Directory.CreateDirectory(Path.GetDirectoryName(staticData.FilePath));
            using (FileStream stream = File.Create(staticData.FilePath))
            {
                CreateSerializer(staticData).WriteObject(stream, ClientSetting);
            }
        }

        /// <summary>
        /// Reads the setting file; without a readable file a new setting is made. A setting without
        /// connection setting gets a new one with the client's defaults.
        /// </summary>
        private static T Load()
        {
            // No instance is loaded yet, so a fresh T supplies the static data.
            LantavoClientSettingStaticData staticData = new T().GetExternalInitializationData();
            T setting = null;

            if (File.Exists(staticData.FilePath))
            {
                try
                {
                    using (FileStream stream = File.OpenRead(staticData.FilePath))
                    {
                        setting = (T)CreateSerializer(staticData).ReadObject(stream);
                    }
                }
                catch (Exception exc)
                {
                    // Every read failure lands here; setting stays null and the defaults below
                    // apply.
                    LantavoTracer.TraceWarning("Client setting '{0}' could not be read, defaults are used: {1}", staticData.FilePath, exc.MessageAndType());
                }
            }

            if (setting == null)
            {
                setting = new T();
            }
            if (setting.ConnectionSetting == null)
            {
                LantavoClientConnectionSetting connectionSetting = new LantavoClientConnectionSetting();
                // Without an initializer the connection keeps its zero defaults: TCP, unsecured.
                staticData.ConnectionSettingInitializer?.Invoke(connectionSetting);
                setting.ConnectionSetting = connectionSetting;
            }
            return setting;
        }

        private static DataContractSerializer CreateSerializer(LantavoClientSettingStaticData staticData)
        {
            return new DataContractSerializer(typeof(T), new DataContractSerializerSettings
            {
                KnownTypes = staticData.KnownTypes,
                PreserveObjectReferences = staticData.PreserveObjectReferences
            });
        }
    }
}
