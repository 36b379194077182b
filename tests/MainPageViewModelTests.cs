/*
 * Checks the sample entries a new MainPageViewModel starts with.
 */
using Xunit;

namespace WpfApplication1.Tests
{
    public class MainPageViewModelTests
    {
        [Fact]
        public void ListsTheFourSamplePatients()
        {
            var collection = new MainPageViewModel().Collection;

            Assert.Equal(4, collection.Count);
            for (int i = 0; i < 4; i++)
            {
                MyTileViewItem entry = collection[i];
                Assert.Equal(i + " Name", entry.PatientName);
                // Entry i holds the text of i in each of these six fields, so entry 2 has Hour,
                // Age and RN all "2".
                Assert.All(new[] { entry.Hour, entry.Age, entry.Protocol, entry.Actions, entry.RegTime, entry.RN }, field => Assert.Equal(i + "", field));
            }
        }
    }
}
