using System.ComponentModel;

namespace ZalbeVio.ViewModels.Base
{
    /// <summary>
    /// Base de las clases que notifican el cambio de sus propiedades
    /// </summary>
    internal abstract class BindableBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
