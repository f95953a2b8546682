using System;
using System.Windows;
using De.Lantavo.Client.Common.Views;

namespace De.Lantavo.Client.RichClient.Views
{
    /// <summary>
    /// Interaktionslogik für LantavoAreaPreviewWindow.xaml
    /// </summary>
    public partial class LantavoAreaPreviewWindow : LantavoWindow
    {
        /// <summary>
        /// Zoom buttons snap the factor to multiples of this step, e.g. 0.12 goes up to 0.15 and
        /// down to 0.10.
        /// </summary>
        private const double _ZoomStep = 0.05;

        public LantavoAreaPreviewWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Maximize AOI frame and center it
        /// </summary>
        private void btnReset_Click(object sender, RoutedEventArgs e)
        {
            if (aoiViewer != null)
                aoiViewer.MaximizeAoi();
        }

        /// <summary>
        /// Zoom in by one step
        /// </summary>
        private void btnPlus_Click(object sender, RoutedEventArgs e)
        {
            // A negative zoom factor is left untouched; only non-negative values are stepped.
            if (aoiViewer != null && aoiViewer.ZoomFactor >= 0.0)
            {
                var ratio = Math.Truncate(aoiViewer.ZoomFactor / _ZoomStep);

                // Truncation snaps to the grid before stepping, so 0.12 becomes 0.15 rather than
                // 0.17.
                aoiViewer.ZoomFactor = (ratio + 1.0) * _ZoomStep;
            }
        }

        /// <summary>
        /// Zoom out by one step
        /// </summary>
        private void btnMinus_Click(object sender, RoutedEventArgs e)
        {
            // Zooming out stops at the smallest step above zero, so the page never vanishes.
            if (aoiViewer != null && aoiViewer.ZoomFactor > _ZoomStep)
            {
                // When the factor already sits on the grid, e.g. 0.10, it drops a full step to
                // 0.05.
                var ratio = Math.Truncate(aoiViewer.ZoomFactor / _ZoomStep);

                // if ratio less than zoom factor
                if (aoiViewer.ZoomFactor > ratio * _ZoomStep)
                    aoiViewer.ZoomFactor = ratio * _ZoomStep;
                else aoiViewer.ZoomFactor = (ratio - 1.0) * _ZoomStep;
            }
        }

        /// <summary>
        /// Fit AOI rectangle on screen
        /// </summary>
        private void btnFull_Click(object sender, RoutedEventArgs e)
        {
            if (aoiViewer != null)
                aoiViewer.ZoomFull();
        }
    }
}
