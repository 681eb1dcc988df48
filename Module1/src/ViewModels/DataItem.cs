namespace Module1.ViewModels
{
    public class DataItem
    {
        private string header;
        /// <summary>
        /// Plain get/set over the backing field; assigning raises no change notification.
        /// </summary>
        public string Header { get { return header; } set { header = value; } }
    }
}
