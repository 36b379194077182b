// Stand-in for the tile-view control library, written from this program's callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;
using Telerik.Windows;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]
[assembly: ThemeInfo(ResourceDictionaryLocation.None, ResourceDictionaryLocation.SourceAssembly)]

namespace Telerik.Windows
{
    public class RadRoutedEventArgs : RoutedEventArgs
    {
        public RadRoutedEventArgs(RoutedEvent routedEvent, object source) : base(routedEvent, source)
        {
        }
    }
}

namespace Telerik.Windows.Controls
{
    /// <summary>
    /// Only the event is given here, and nothing in this stub raises it; the library's class also
    /// has methods that raise PropertyChanged.
    /// </summary>
    public class ViewModelBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
    }

    public enum TileViewItemState
    {
        Restored,
        Maximized,
        Minimized
    }

    /// <summary>
    /// Shows each item in a RadTileViewItem: ItemTemplate as its header, ContentTemplate as its body.
    /// </summary>
    public class RadTileView : ItemsControl
    {
        public static readonly RoutedEvent TileStateChangedEvent = EventManager.RegisterRoutedEvent(
            "TileStateChanged", RoutingStrategy.Bubble, typeof(EventHandler<RadRoutedEventArgs>), typeof(RadTileView));

        public static readonly DependencyProperty ContentTemplateProperty = DependencyProperty.Register(
            "ContentTemplate", typeof(DataTemplate), typeof(RadTileView));

        public event EventHandler<RadRoutedEventArgs> TileStateChanged
        {
            add { this.AddHandler(TileStateChangedEvent, value); }
            remove { this.RemoveHandler(TileStateChangedEvent, value); }
        }

        public DataTemplate ContentTemplate
        {
            get { return (DataTemplate)this.GetValue(ContentTemplateProperty); }
            set { this.SetValue(ContentTemplateProperty, value); }
        }

        protected override DependencyObject GetContainerForItemOverride()
        {
            return new RadTileViewItem();
        }

        protected override void PrepareContainerForItemOverride(DependencyObject element, object item)
        {
            // The base sets the item as the tile's Header and Content, and ItemTemplate as its HeaderTemplate.
            base.PrepareContainerForItemOverride(element, item);
            ((RadTileViewItem)element).ContentTemplate = this.ContentTemplate;
        }
    }

    /// <summary>
    /// A tile; double-clicking it maximizes it and minimizes the other tiles, or restores them all
    /// when it is maximized.
    /// </summary>
    public class RadTileViewItem : HeaderedContentControl
    {
        /// <summary>
        /// A plain field, so TileState can't be bound or styled in this stub; the library backs it
        /// with a dependency property.
        /// </summary>
        private TileViewItemState tileState;

        static RadTileViewItem()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(RadTileViewItem), new FrameworkPropertyMetadata(typeof(RadTileViewItem)));
        }

        public TileViewItemState TileState
        {
            get { return this.tileState; }
            set
            {
                if (this.tileState != value)
                {
                    this.tileState = value;
                    this.RaiseEvent(new RadRoutedEventArgs(RadTileView.TileStateChangedEvent, this));
                }
            }
        }

        protected override void OnMouseDoubleClick(MouseButtonEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            bool maximize = this.TileState != TileViewItemState.Maximized;
            ItemsControl tileView = ItemsControl.ItemsControlFromItemContainer(this);
            for (int i = 0; i < tileView.Items.Count; i++)
            {
                RadTileViewItem other = tileView.ItemContainerGenerator.ContainerFromIndex(i) as RadTileViewItem;
                if (other != null && other != this)
                {
                    other.TileState = maximize ? TileViewItemState.Minimized : TileViewItemState.Restored;
                }
            }

            this.TileState = maximize ? TileViewItemState.Maximized : TileViewItemState.Restored;
        }
    }

    public static class ChildrenOfTypeExtensions
    {
        /// <summary>
        /// The visual descendants of the element that are of type T, depth first.
        /// </summary>
        public static IEnumerable<T> ChildrenOfType<T>(this DependencyObject element)
        {
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(element); i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(element, i);
                if (child is T match)
                {
                    yield return match;
                }

                foreach (T descendant in child.ChildrenOfType<T>())
                {
                    yield return descendant;
                }
            }
        }
    }
}
