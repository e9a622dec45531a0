/*
 * Shows an error page whose title, message and details come from the navigation parameters, with a
 * single command that returns to the previous page.
 */
using ZalbeVio.Properties;
using ZalbeVio.Services;
using ZalbeVio.ViewModels.Base;
using System.Collections.Specialized;

namespace ZalbeVio.ViewModels
{
    internal class ExceptionViewModel : ViewModelBase
    {
        private string message;
        private string details;

        public string Message
        {
            get { return this.message; }
            set
            {
                this.message = value;
                this.RaisePropertyChanged("Message");
            }
        }

        public string Details
        {
            get { return this.details; }
            set
            {
                this.details = value;
                this.RaisePropertyChanged("Details");
            }
        }

        public System.Windows.Input.ICommand AcceptCommand { get; private set; }

        public ExceptionViewModel(INavigationService navigationService)
        {
            this.Title = Resources.Exception;
            // Accepting only navigates back; nothing else is cleared.
            this.AcceptCommand = new DelegateCommand(navigationService.GoBack);
        }

        public override void Initialize(NameValueCollection parameters)
        {
            // Get returns null for a missing key, so the title falls back to the generic resource
            // while Message and Details may stay null. This replaces the title set in the
            // constructor.
            this.Title = parameters.Get("title") ?? Resources.Exception;
            this.Message = parameters.Get("message");
            this.Details = parameters.Get("details");
        }
    }
}
