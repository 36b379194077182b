/*
 * Defines the all-string tile record that MainPageViewModel fills, and the window that uses a
 * MainPageViewModel as its DataContext. When a tile changes state, the handler finds the first
 * RadFluidContentControl inside that tile and maps the tile's state onto that control's size:
 * Minimized to Small, Restored to Normal and Maximized to Large.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows;
using Telerik.Windows.Controls;

namespace WpfApplication1
{
    /// <summary>
    /// Holds one tile's display values as plain strings; each setter only stores the value in its
    /// backing field.
    /// </summary>
    public class MyTileViewItem : ViewModelBase
    {
        private string hour;
        private string patientName;
        private string age;
        private string protocol;
        private string actions;
        private string regTime;
        private string rn;

        public string Hour
        {
            get { return this.hour; }
            set
            {
                this.hour = value;
            }
        }
        public string PatientName
        {
            get { return this.patientName; }
            set
            {
                this.patientName = value;
            }
        }
        public string Age
        {
            get { return this.age; }
            set
            {
                this.age = value;
            }
        }
        public string Protocol
        {
            get { return this.protocol; }
            set
            {
                this.protocol = value;
            }
        }
        public string Actions
        {
            get { return this.actions; }
            set
            {
                this.actions = value;
            }
        }
        public string RegTime
        {
            get { return this.regTime; }
            set
            {
                this.regTime = value;
            }
        }
        public string RN
        {
            get { return this.rn; }
            set
            {
                this.rn = value;
            }
        }
    }

    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Field initializers run before the constructor body, so the four sample items already
        /// exist when this is assigned as DataContext.
        /// </summary>
        MainPageViewModel dc = new MainPageViewModel();

        public MainWindow()
        {
            this.InitializeComponent();
            // Set after InitializeComponent, so the elements loaded from the markup already exist
            // and inherit dc as their binding source.
            this.DataContext = dc;
            
        }
        
        private void RadTileView1_TileStateChanged(object sender, RadRoutedEventArgs e)
        {
            // The cast uses as, so an event whose source is not a RadTileViewItem yields null and
            // is ignored.
            RadTileViewItem tileViewItem = e.OriginalSource as RadTileViewItem;

            if (tileViewItem != null)
            {
                // Searches the tile's descendants and takes the first match; a tile without one is
                // left unchanged.
                RadFluidContentControl fluidContentControl = tileViewItem.ChildrenOfType<RadFluidContentControl>().FirstOrDefault();
                if (fluidContentControl != null)
                {
                    // A TileState value that matches no case leaves the fluid control's State as
                    // it was.
                    switch (tileViewItem.TileState)
                    {
                        case TileViewItemState.Minimized:
                            fluidContentControl.State = FluidContentControlState.Small;
                            break;

                        case TileViewItemState.Restored:
                            fluidContentControl.State = FluidContentControlState.Normal;
                            break;

                        case TileViewItemState.Maximized:
                            fluidContentControl.State = FluidContentControlState.Large;
                            break;
                    }
                }
            }
        }
    }
}
