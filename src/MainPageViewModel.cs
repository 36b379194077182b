/*
 * Builds four sample MyTileViewItem rows when constructed and exposes that single list through a
 * read-only Collection property for binding.
 */
using System.Collections.ObjectModel;

namespace WpfApplication1
{
    public class MainPageViewModel
    {
        private ObservableCollection<MyTileViewItem> collection = new ObservableCollection<MyTileViewItem>();

        public MainPageViewModel()
        {
            for (int i = 0; i < 4; i++)
            {
                // For i = 2, PatientName becomes "2 Name" and every other field becomes "2".
                Collection.Add(new MyTileViewItem() { PatientName = i + " Name", Actions=i+"",Age=i+"",Hour=i+"",Protocol=i+"",RegTime=i+"",RN=i+"" });
            }

        }

        public ObservableCollection<MyTileViewItem> Collection
        {
            get { return collection; }
        }

    }
}
