using System.ComponentModel;

namespace Selvania.Model
{
    /// <summary>
    /// Base of the models bound to screens; their setters report changes through
    /// PropertyChangedBaseEx.Set.
    /// </summary>
    public class PropertyChangedBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public void RaisePropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
