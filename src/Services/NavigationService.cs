using ZalbeVio.ViewModels;
using ZalbeVio.ViewModels.Base;
using ZalbeVio.Views;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Web;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;

namespace ZalbeVio.Services
{
      /// <summary>
      /// Navigation service for the application
      /// </summary>
      internal class NavigationService : BindableBase, INavigationService, INotifyPropertyChanged
      {
            #region Variables

            /// <summary>
            /// Maps each view-model type to its XAML file under /Views/. A type not listed makes
            /// Navigate fail. ExceptionViewModel must stay listed because failures navigate to it.
            /// </summary>
            private static readonly Dictionary<Type, String> ViewModelRouting = new Dictionary<Type, String>
            {
                  { typeof(AboutViewModel), "AboutView.xaml" },
                  { typeof(ActivityViewModel), "ActivityView.xaml" },
                  { typeof(EmployeesViewModel), "EmployeesView.xaml" },
                  { typeof(ExceptionViewModel), "ExceptionView.xaml" },
                  { typeof(HomeViewModel), "HomeView.xaml" },
                  { typeof(LogisticViewModel), "LogisticView.xaml" },
                  { typeof(MachinesViewModel), "MachinesView.xaml" },
                  { typeof(OrdersViewModel), "OrdersView.xaml" },
                  { typeof(PhasesViewModel), "PhasesView.xaml" },
                  { typeof(ProductsViewModel), "ProductsView.xaml" },
                  { typeof(SetupViewModel), "SetupView.xaml" }
            };
            //Indica donde esta situado cada una de las paginas

            /// <summary>
            /// Frame where the pages should be loaded
            /// </summary>
            private Frame mainFrame;

            /// <summary>
            /// Determines whether the application can move back to the previous page
            /// </summary>
            public Boolean CanGoBack
            {
                  // Reads the field rather than MainFrame, so this does not trigger the frame
                  // lookup. It stays false until MainFrame has been read once.
                  get { return mainFrame != null && MainFrame.CanGoBack; }
            }

            #endregion Variables

            #region Propiedades

            /// <summary>
            /// The Navigated handler is attached once, when the frame is first found. A null frame
            /// is looked up again on the next access.
            /// </summary>
            private Frame MainFrame
            {
                  get
                  {
                        if (mainFrame == null)
                        {
                              mainFrame = (Application.Current.MainWindow as MainView).MainFrame;
                              if (mainFrame != null)
                                    mainFrame.Navigated += RootFrame_Navigated;
                        }
                        return mainFrame;
                  }
            }

            #endregion Propiedades

            #region Metodos

            public void GoBack()
            {
                  if (CanGoBack)
                        MainFrame.GoBack();
            }

            /// <summary>
            /// Values are converted and URI-escaped, while keys are not. {title: "A B", back:
            /// "False"} gives "?title=A%20B&amp;back=False". On any exception the error is shown
            /// and the method returns true.
            /// </summary>
            public bool Navigate<TViewModelBase>(NameValueCollection parameters)
            {
                  try
                  {
                        // Se registran todas las vistas disponibles en la aplicación en el Diccionario ViewModelRouting
                        // De manera que, como método principal, reciba un tipo y se navegue a la vista que corresponda.
                        if (ViewModelRouting.ContainsKey(typeof(TViewModelBase)))  // Primero vemos si la página está registrada
                        {
                              var url = ViewModelRouting[typeof(TViewModelBase)]; // Cogemos la URL de la página
                              var destinationParameters = new StringBuilder();    // Construimos los parámetros de la página de destino
                              if (parameters != null)
                              {
                                    foreach (string key in parameters.Keys) // Se recorren todas las claves del parámetro recibido por método
                                    {
                                          if (destinationParameters.Length == 0)
                                                destinationParameters.Append("?");
                                          else
                                                destinationParameters.Append("&");
                                          destinationParameters.Append(string.Format("{0}={1}", key, Uri.EscapeDataString(Aliquo.Core.Convert.ValueToString(parameters[key]))));
                                    }
                              }
                              // The page reads its parameters back from the URI query in
                              // RootFrame_Navigated.
                              return MainFrame.Navigate(new Uri(string.Format("/Views/{0}{1}", url, destinationParameters.ToString()), UriKind.Relative), destinationParameters);
                              // Se le añaden a la URL los parámetros de la vista de destino
                        }
                        else  // En caso de no estar la página en el Diccionario
                        {
                              throw new KeyNotFoundException();
                        }
                  }
                  catch (Exception exception)
                  {
                        // Se muestra la excepción
                        var messagesService = new MessagesService(this);
                        messagesService.Show(Properties.Resources.About_ProductTitle, exception, false);
                        return true;
                  }
            }

            /// <summary>
            /// The steps run in this order: drop the previous entry when back=True, remove older
            /// copies of the destination from the history, initialise the view model, then notify
            /// CanGoBack.
            /// </summary>
            private void RootFrame_Navigated(Object sender, NavigationEventArgs e)
            {
                  //Obtiene los parámetros de la URL de la página de destino
                  var parameters = HttpUtility.ParseQueryString(e.WebResponse.ResponseUri.Query);

                  //Here we consider the back action
                  if (CanGoBack)
                  {
                        bool back;
                        bool.TryParse(parameters["back"], out back);
                        if (back)
                              MainFrame.RemoveBackEntry(); // Elimina la entrada anterior del historial
                  }

                  //Here we remove the current route if exists in the back list
                  if (CanGoBack)
                  {
                        var destiny = UriWithoutParameters(e.Uri); // Obtenemos la URL de destino
                        var entries = 0;
                        // BackStack lists the most recent entry first, and RemoveBackEntry removes
                        // the most recent one. With [Orders, Phases, Home], navigating to Home
                        // counts 3 and removes all three, so Home appears only once.
                        foreach (JournalEntry entry in MainFrame.BackStack) // Para cada página que se encuentra en la cola de backstack
                        {
                              var location = UriWithoutParameters(entry.Source);
                              entries++;

                              // Query strings and letter case are ignored, so the same view with
                              // other parameters counts as a match.
                              if (location.Equals(destiny, StringComparison.OrdinalIgnoreCase))
                              {
                                    // Si la página ya está en el historial se eliminan tantas entradas como se han recorrido hasta llegar a ella.
                                    for (int i = 0; i < entries; i++)
                                          MainFrame.RemoveBackEntry();
                                    break;
                              }
                        }
                  }

                  //We initialize the view model of the new view with the parameters
                  var page = e.Content as FrameworkElement;
                  if (page != null)
                        ((ViewModelBase)page.DataContext)?.Initialize(parameters);

                  // The history may have changed above, so bindings are told to refresh.
                  RaisePropertyChanged("CanGoBack");
            }

            // Obtiene únicamente la URL sin ningún parámetro registrado en la vista actual de destino
            private String UriWithoutParameters(Uri uri)
            {
                  // "/Views/HomeView.xaml?back=True" gives "/Views/HomeView.xaml".
                  var location = uri.ToString();
                  return location.Contains("?") ? location.Substring(0, location.IndexOf("?")) : location;
            }
            #endregion Metodos
      }
}
