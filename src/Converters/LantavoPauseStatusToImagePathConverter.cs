using System;
using System.Windows;
using System.Windows.Data;
using De.Lantavo.Common;

namespace De.Lantavo.Client.RichClient.Converters
{
    /// <summary>
    /// Converts from a <see cref="LantavoPendingJobsQueueStatus"/> where a specific flag is checked to a string path
    /// </summary>
    public class LantavoPauseStatusToImagePathConverter : IValueConverter
    {
        #region private members
        private const string _startIcon = @"/LantavoXamlTools;component/Views/Images/16/action_resume_queue_16.png";
        private const string _pauseIcon = @"/LantavoXamlTools;component/Views/Images/16/Action_pause_queue_16.png";
        #endregion

        #region public methods

        /// <summary>
        /// converts to a string value
        /// </summary>
        /// <param name="value"></param>
        /// <param name="targetType"></param>
        /// <param name="parameter">contains the <see cref="LantavoPendingJobsQueueStatus"/> value to check against. Cannot be null</param>
        /// <param name="culture"></param>
        /// <returns><see cref="string"/></returns>
        /// <exception cref="ArgumentNullException">if <see cref="LantavoPendingJobsQueueStatus"/> is null</exception>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The parameter is the flag to test, so a binding without ConverterParameter fails
            // loudly instead of always showing the pause icon.
            if (parameter == null)
                throw new ArgumentNullException("parameter");

            // A direct unboxing cast: a null or non-status value throws here rather than falling
            // back to an icon.
            LantavoPendingJobsQueueStatus sourceStatus = (LantavoPendingJobsQueueStatus)value;
            // HasFlag is true only when every bit of the parameter is set in the status, so a
            // combined parameter needs all its flags present.
            if (sourceStatus.HasFlag((LantavoPendingJobsQueueStatus)parameter))
            {
                return _startIcon;
            }
            return _pauseIcon;
        }

        /// <summary>
        /// converts the <see cref="LantavoPendingJobsQueueStatus"/> back
        /// </summary>
        /// <param name="value"></param>
        /// <param name="targetType"></param>
        /// <param name="parameter"></param>
        /// <param name="culture"></param>
        /// <returns><see cref="LantavoPendingJobsQueueStatus"/></returns>
        /// <exception cref="ArgumentNullException">if value is null</exception>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null)
                throw new ArgumentNullException("value");

            // Compared case-insensitively against the start icon path; only that icon maps back,
            // to the parameter flag, and anything else leaves the source unchanged.
            if (String.Compare(value.ToString(), _startIcon, true) == 0)
            {
                return parameter;
            }

            return DependencyProperty.UnsetValue;
        }
        #endregion
    }
}
