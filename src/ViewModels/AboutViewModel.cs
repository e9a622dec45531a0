/*
 * Builds the About page data once, from resources, the application version and the current
 * connection.
 */
using ZalbeVio.Helpers;
using ZalbeVio.Properties;
using ZalbeVio.Services;
using ZalbeVio.ViewModels.Base;

namespace ZalbeVio.ViewModels
{
    internal class AboutViewModel : ViewModelBase
    {
        public string ProductTitle { get; private set; }
        public string Version { get; private set; }
        public string Server { get; private set; }
        public string Company { get; private set; }
        public string User { get; private set; }

        public AboutViewModel(IConnectionService connectionService)
        {
            this.Title = Resources.About;

            this.ProductTitle = Resources.About_ProductTitle;
            this.Version = AppHelper.GetLongVersionString();
            var data = connectionService.DataConnection;
            // Without a connection, Server, Company and User stay null. These properties raise no
            // change notification, so they only ever hold what is set here.
            if (data != null)
            {
                this.Server = data.URL;
                this.Company = data.CompanyName;
                this.User = data.UserName;
            }
        }
    }
}
