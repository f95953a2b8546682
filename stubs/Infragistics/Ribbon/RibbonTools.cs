// Stand-in for the Infragistics ribbon tools (ButtonTool, ToggleButtonTool, CheckBoxTool,
// RadioButtonTool, IRibbonTool) and tool panels (ToolVerticalWrapPanel, ToolHorizontalWrapPanel),
// built on the plain WPF buttons and WrapPanel.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Infragistics.Windows.Ribbon
{
    /// <summary>Marks the elements that are ribbon tools.</summary>
    public interface IRibbonTool
    {
    }

    /// <summary>A ribbon button; its Caption is shown as its content.</summary>
    public class ButtonTool : Button, IRibbonTool
    {
        /// <summary>The text of a tool or group. On a content control it becomes the content.</summary>
        public static readonly DependencyProperty CaptionProperty =
            DependencyProperty.Register(nameof(Caption), typeof(string), typeof(ButtonTool), new PropertyMetadata(null, OnCaptionChanged));

        public string Caption
        {
            get => (string)GetValue(CaptionProperty);
            set => SetValue(CaptionProperty, value);
        }

        internal static void OnCaptionChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var contentControl = d as ContentControl;
            if (contentControl != null)
            {
                contentControl.Content = e.NewValue;
            }
        }
    }

    /// <summary>A ribbon button that stays pressed (IsChecked).</summary>
    public class ToggleButtonTool : ToggleButton, IRibbonTool
    {
        public static readonly DependencyProperty CaptionProperty = ButtonTool.CaptionProperty.AddOwner(typeof(ToggleButtonTool), new PropertyMetadata(null, ButtonTool.OnCaptionChanged));

        public string Caption
        {
            get => (string)GetValue(CaptionProperty);
            set => SetValue(CaptionProperty, value);
        }
    }

    /// <summary>A ribbon check box.</summary>
    public class CheckBoxTool : CheckBox, IRibbonTool
    {
        public static readonly DependencyProperty CaptionProperty = ButtonTool.CaptionProperty.AddOwner(typeof(CheckBoxTool), new PropertyMetadata(null, ButtonTool.OnCaptionChanged));

        public string Caption
        {
            get => (string)GetValue(CaptionProperty);
            set => SetValue(CaptionProperty, value);
        }
    }

    /// <summary>A ribbon radio button (GroupName, Click from RadioButton).</summary>
    public class RadioButtonTool : RadioButton, IRibbonTool
    {
        public static readonly DependencyProperty CaptionProperty = ButtonTool.CaptionProperty.AddOwner(typeof(RadioButtonTool), new PropertyMetadata(null, ButtonTool.OnCaptionChanged));

        public string Caption
        {
            get => (string)GetValue(CaptionProperty);
            set => SetValue(CaptionProperty, value);
        }
    }

    /// <summary>Stacks tools top to bottom, wrapping into further columns.</summary>
    public class ToolVerticalWrapPanel : WrapPanel
    {
        public ToolVerticalWrapPanel()
        {
            Orientation = Orientation.Vertical;
        }
    }

    /// <summary>Lines tools up left to right, wrapping into further rows.</summary>
    public class ToolHorizontalWrapPanel : WrapPanel
    {
        public ToolHorizontalWrapPanel()
        {
            Orientation = Orientation.Horizontal;
        }
    }
}
