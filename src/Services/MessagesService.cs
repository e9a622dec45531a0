using Aliquo.Core.Exceptions;
using ZalbeVio.ViewModels;
using ZalbeVio.Views;
using System;
using System.Collections.Specialized;
using System.ServiceModel;
using System.Windows;

namespace ZalbeVio.Services
{
    /// <summary>
    /// Shows errors either as a modal message or as the exception page.
    /// </summary>
    internal class MessagesService : IMessagesService
    {
        private INavigationService navigationService;

        public MessagesService(INavigationService navigationService)
        {
            this.navigationService = navigationService;
        }

        /// <summary>
        /// Blocks until the dialog closes. If the view has no DataContext, the dialog opens with
        /// its default text.
        /// </summary>
        public void Show(string title, string message, bool isWarning = false)
        {
            var view = new MessageView();
            var dataContext = (MessageViewModel)view.DataContext;
            if (dataContext != null)
            {
                dataContext.Title = title;
                dataContext.Message = message;
                dataContext.IsWarning = isWarning;
            }
            view.ShowDialog();
        }

        /// <summary>
        /// This can be called from any thread, because a call off the UI thread is re-run on it
        /// through a synchronous Invoke. Only the exact type FaultException&lt;HandledFault&gt;
        /// becomes a warning message, and everything else goes to the exception page.
        /// </summary>
        public void Show(string title, Exception exception, bool goBack = true)
        {
            //si esta en la interfaz
            if (Application.Current.Dispatcher.CheckAccess())
            {
                //si tenemos el tipo de excepcion handled
                if (exception.GetType() == typeof(FaultException<HandledFault>))
                {
                    //vamos a pasar la excepcion porque queremos que me salga en
                    //un mensaje y no en la excepción
                    exception = ConvertFaultException(exception);
                    Show(title, exception.Message, true);
                }
                else
                    //si no tenemos el tipo de exceptin handled lo saldra con un mensaje de excepcion
                    NavigateToException(title, exception, goBack);
            }
            else
            {
                Application.Current.Dispatcher.Invoke(() => Show(title, exception, goBack), System.Windows.Threading.DispatcherPriority.Normal);
            }
        }

        /// <summary>
        /// When there is an inner exception, the inner message is shown. The details are the outer
        /// message, the inner stack trace and the outer stack trace, each on its own line.
        /// </summary>
        private void NavigateToException(string title, Exception exception, bool goBack)
        {
            //Esta navegacion a excepcion es la que utiliza la clase de excepcion
            //para mostrar la excepcion con pantalla
            exception = ConvertFaultException(exception);

            string message = exception.Message;
            string details = exception.StackTrace;
            if (exception.InnerException != null)
            {
                message = exception.InnerException.Message;
                details = string.Format("{0}\n{2}\n{3}", exception.Message, Environment.NewLine, exception.InnerException.StackTrace, exception.StackTrace);
            }

            // goBack becomes "True" or "False". RootFrame_Navigated parses it and drops the
            // previous page from the history when it is true.
            var nameValueCollection = new NameValueCollection()
            {
                { "title", title },
                { "message", message },
                { "details", details },
                { "back", goBack.ToString() }
            };

            navigationService.Navigate<ExceptionViewModel>(nameValueCollection);
        }

        /// <summary>
        /// Only FaultException&lt;HandledFault&gt; is turned into a HandledException built from its
        /// Detail. Other exceptions are returned unchanged.
        /// </summary>
        private Exception ConvertFaultException(Exception exception)
        {
            var faultException = exception as FaultException<HandledFault>;
            if (faultException != null)
                return new HandledException(faultException.Detail);
            else
                return exception;
        }
    }
}
