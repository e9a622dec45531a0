/*
 * Navigates by view model type with name-value parameters, goes back, and raises property-change
 * notifications.
 */
using System.ComponentModel;
using ZalbeVio.ViewModels;

namespace ZalbeVio.Services
{

    interface INavigationService : INotifyPropertyChanged
    {
        bool CanGoBack { get; }
        void GoBack();
        bool Navigate<TViewModelBase>(System.Collections.Specialized.NameValueCollection parameters);
    }
}
