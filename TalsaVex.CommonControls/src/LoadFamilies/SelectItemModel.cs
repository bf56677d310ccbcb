using System.ComponentModel;

namespace TalsaVex.CommonControls.LoadFamilies
{
    /// <summary>
    /// Load and web load are exclusive: setting either true clears the other, while setting one
    /// false leaves the other as it is.
    /// </summary>
    public class SelectItemModel<T> : INotifyPropertyChanged
    {
        public SelectItemModel()
        {
        }

        private T _item;
        public bool IsSelectedLoad
        {
            get { return _isSelectedLoad; }
            set
            {
                if (value)
                {
                    _isSelectedLoad = value;
                    _isSelectedWebLoad = false;
                }
                else
                {
                    _isSelectedLoad = value;
                }
                // Both names are raised because setting true here may also clear the web flag.
                OnPropertyChanged("IsSelectedLoad");
                OnPropertyChanged("IsSelectedWebLoad");

            }
        }

        public bool IsSelectedWebLoad
        {
            get { return _isSelectedWebLoad; }
            set
            {
                if (value)
                {
                    _isSelectedLoad = false;
                    _isSelectedWebLoad = value;   
                }
                else
                {
                    _isSelectedWebLoad = value;
                }
                
                OnPropertyChanged("IsSelectedLoad");
                OnPropertyChanged("IsSelectedWebLoad");

            }
        }

        public T Item
        {
            get => _item;
            set => _item = value;
        }

        public event PropertyChangedEventHandler? PropertyChanged;

        private bool _isSelectedLoad;
        private bool _isSelectedWebLoad;

        /// <summary>
        /// Web load is assigned last, so passing both as true ends with web load true and load
        /// false.
        /// </summary>
        public SelectItemModel(T item, bool isSelectedLoad, bool isSelectedWebLoad)
        {
            IsSelectedLoad = isSelectedLoad;
            IsSelectedWebLoad = isSelectedWebLoad;
            Item = item;

        }

        public void OnPropertyChanged( string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}
