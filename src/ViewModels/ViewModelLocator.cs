/*
 * Central factory that the views bind to: it creates the connection, navigation and messages
 * services once per locator and hands the same instances to every view model it builds. Each view
 * model property constructs a new instance on every read, so a page gets a fresh view model
 * instead of sharing state with an earlier visit. Data such as the connection lives on in the
 * shared services.
 */
using ZalbeVio.Services;

namespace ZalbeVio.ViewModels
{
    /// <summary>
    /// Crea los servicios una vez y un view model nuevo para cada página
    /// </summary>
    internal class ViewModelLocator
    {
        public IConnectionService ConnectionService { get; private set; }
        public INavigationService NavigationService { get; private set; }
        public IMessagesService MessagesService { get; private set; }

        public ViewModelLocator()
        {
            this.ConnectionService = new ConnectionService();
            this.NavigationService = new NavigationService();
            // MessagesService receives the navigation service, so it must be created after it.
            this.MessagesService = new MessagesService(this.NavigationService);
        }

        /// <summary>
        /// Each view model receives only the services its constructor asks for; MessageViewModel
        /// takes none.
        /// </summary>
        public AboutViewModel AboutViewModel { get { return new AboutViewModel(this.ConnectionService); } }
        public ActivityViewModel ActivityViewModel { get { return new ActivityViewModel(this.ConnectionService, this.NavigationService, this.MessagesService); } }
        public EmployeesViewModel EmployeesViewModel { get { return new EmployeesViewModel(this.ConnectionService, this.NavigationService, this.MessagesService); } }
        public ExceptionViewModel ExceptionViewModel { get { return new ExceptionViewModel(this.NavigationService); } }
        public HomeViewModel HomeViewModel { get { return new HomeViewModel(this.ConnectionService, this.NavigationService); } }
        public LogisticViewModel LogisticViewModel { get { return new LogisticViewModel(this.ConnectionService, this.NavigationService, this.MessagesService); } }
        public MachinesViewModel MachinesViewModel { get { return new MachinesViewModel(this.ConnectionService, this.NavigationService, this.MessagesService); } }
        public MessageViewModel MessageViewModel { get { return new MessageViewModel(); } }
        public OrdersViewModel OrdersViewModel { get { return new OrdersViewModel(this.ConnectionService, this.NavigationService, this.MessagesService); } }
        public PhasesViewModel PhasesViewModel { get { return new PhasesViewModel(this.ConnectionService, this.NavigationService, this.MessagesService); } }
        public ProductsViewModel ProductsViewModel { get { return new ProductsViewModel(this.ConnectionService, this.NavigationService, this.MessagesService); } }
        public SetupViewModel SetupViewModel { get { return new SetupViewModel(this.ConnectionService, this.NavigationService, this.MessagesService); } }
    }
}
