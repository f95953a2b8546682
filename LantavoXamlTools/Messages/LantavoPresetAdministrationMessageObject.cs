using System;
using De.Lantavo.Common.Model;

namespace De.Lantavo.Client.XamlTools.ViewModelHelpers
{
    /// <summary>
    /// Asks for the editor of the presets or entries of the given list entry type; for
    /// notification entries the notification type picks the editor.
    /// </summary>
    public class LantavoPresetAdministrationMessageObject
    {
        public LantavoPresetAdministrationMessageObject(Type listEntryType, LantavoNotificationType notificationTypes = default(LantavoNotificationType))
        {
            ListEntryType = listEntryType;
            NotificationTypes = notificationTypes;
        }

        public Type ListEntryType { get; }

        public LantavoNotificationType NotificationTypes { get; }
    }
}
