using System.ComponentModel;

namespace UISystem
{
    /// <summary>
    /// Base of the objects whose properties forms bind to; setters report changes by name.
    /// </summary>
    public class UIBindAutoUpdate : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
