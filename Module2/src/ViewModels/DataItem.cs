/*
 * Holds one header string; the setter stores any value, null included, unchecked.
 */
namespace Module2.ViewModels
{
    public class DataItem
    {
        private string header;
        public string Header
        {
            get => this.header;
            set => this.header = value;
        }
    }
}
