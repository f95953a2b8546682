using System;
using System.Collections.Generic;
using System.IO;

namespace De.Lantavo.Client.Common
{
    /// <summary>
    /// Describes where a client setting is stored, how it is serialized and how a new one is
    /// initialized.
    /// </summary>
    public class LantavoClientSettingStaticData
    {
        /// <summary>
        /// Creates the static data of a client setting.
        /// </summary>
        /// <param name="clientType">the client the setting belongs to</param>
        /// <param name="folder">the special folder the setting file lives under</param>
        /// <param name="folderName">the sub folder of <paramref name="folder"/></param>
        /// <param name="fileName">the name of the setting file</param>
        /// <param name="preserveObjectReferences">whether the serializer keeps object references (writes object ids)</param>
        /// <param name="knownTypes">extra types the serializer must know; null for none</param>
        /// <param name="connectionSettingInitializer">sets the defaults of a new connection setting</param>
        public LantavoClientSettingStaticData(
            LantavoClientTypes clientType,
            Environment.SpecialFolder folder,
            string folderName,
            string fileName,
            bool preserveObjectReferences,
            IEnumerable<Type> knownTypes,
            Action<LantavoClientConnectionSetting> connectionSettingInitializer)
        {
            ClientType = clientType;
            FilePath = Path.Combine(Environment.GetFolderPath(folder), folderName, fileName);
            PreserveObjectReferences = preserveObjectReferences;
            KnownTypes = knownTypes ?? new Type[0];
            ConnectionSettingInitializer = connectionSettingInitializer;
        }

        /// <summary>
        /// Gets the client the setting belongs to.
        /// </summary>
        public LantavoClientTypes ClientType { get; }

        /// <summary>
        /// Gets the full path of the setting file.
        /// </summary>
        public string FilePath { get; }

        /// <summary>
        /// Gets whether the serializer keeps object references.
        /// </summary>
        public bool PreserveObjectReferences { get; }

        /// <summary>
        /// Gets the extra types the serializer must know.
        /// </summary>
        public IEnumerable<Type> KnownTypes { get; }

        /// <summary>
        /// Gets the initializer that sets the defaults of a new connection setting.
        /// </summary>
        public Action<LantavoClientConnectionSetting> ConnectionSettingInitializer { get; }
    }
}
