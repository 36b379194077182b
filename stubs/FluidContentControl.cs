// Stand-in for the tile-view control library, written from this program's callers.
using System.Windows;
using System.Windows.Controls;

namespace Telerik.Windows.Controls
{
    public enum FluidContentControlContentChangeMode
    {
        Manual
    }

    public enum FluidContentControlState
    {
        Small,
        Normal,
        Large
    }

    /// <summary>
    /// Shows SmallContent, Content or LargeContent as State says (see Themes/Generic.xaml). Only the
    /// Manual ContentChangeMode is held: State alone picks what shows.
    /// </summary>
    public class RadFluidContentControl : ContentControl
    {
        public static readonly DependencyProperty SmallContentProperty = DependencyProperty.Register(
            "SmallContent", typeof(object), typeof(RadFluidContentControl));

        public static readonly DependencyProperty LargeContentProperty = DependencyProperty.Register(
            "LargeContent", typeof(object), typeof(RadFluidContentControl));

        public static readonly DependencyProperty StateProperty = DependencyProperty.Register(
            "State", typeof(FluidContentControlState), typeof(RadFluidContentControl),
            new PropertyMetadata(FluidContentControlState.Normal));

        static RadFluidContentControl()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(RadFluidContentControl), new FrameworkPropertyMetadata(typeof(RadFluidContentControl)));
        }

        /// <summary>
        /// Nothing in this stub reads this value, so setting it changes nothing; in the library,
        /// Automatic mode switches State by the size the control gets.
        /// </summary>
        public FluidContentControlContentChangeMode ContentChangeMode { get; set; }

        public object SmallContent
        {
            get { return this.GetValue(SmallContentProperty); }
            set { this.SetValue(SmallContentProperty, value); }
        }

        public object LargeContent
        {
            get { return this.GetValue(LargeContentProperty); }
            set { this.SetValue(LargeContentProperty, value); }
        }

        public FluidContentControlState State
        {
            get { return (FluidContentControlState)this.GetValue(StateProperty); }
            set { this.SetValue(StateProperty, value); }
        }
    }
}
