using System.Collections.Specialized;

namespace ZalbeVio.ViewModels.Base
{
    /// <summary>
    /// Base de los view models de las páginas
    /// </summary>
    internal abstract class ViewModelBase : BindableBase
    {
        private string title;
        private bool isBusy;

        public string Title
        {
            get { return this.title; }
            set
            {
                this.title = value;
                this.RaisePropertyChanged("Title");
            }
        }

        public bool IsBusy
        {
            get { return this.isBusy; }
            set
            {
                this.isBusy = value;
                this.RaisePropertyChanged("IsBusy");
            }
        }

        /// <summary>
        /// Se llama al navegar a la página con los parámetros de la URL
        /// </summary>
        public virtual void Initialize(NameValueCollection parameters)
        {
        }
    }
}
