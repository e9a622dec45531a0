using ZalbeVio.ViewModels.Base;

namespace ZalbeVio.ViewModels
{
    /// <summary>
    /// Mensaje que muestra MessagesService en una ventana
    /// </summary>
    internal class MessageViewModel : ViewModelBase
    {
        public string Message { get; set; }
        public bool IsWarning { get; set; }
    }
}
