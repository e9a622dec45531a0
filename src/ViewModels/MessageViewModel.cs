/*
 * Holds the text and the warning flag of a message that the messages service shows in a window.
 * Each setter raises PropertyChanged so the bound view follows the change.
 */
using ZalbeVio.ViewModels.Base;

namespace ZalbeVio.ViewModels
{
    /// <summary>
    /// Mensaje que muestra MessagesService en una ventana
    /// </summary>
    internal class MessageViewModel : ViewModelBase
    {
        private string message;
        private bool isWarning;

        public string Message
        {
            get { return this.message; }
            set
            {
                this.message = value;
                this.RaisePropertyChanged("Message");
            }
        }

        public bool IsWarning
        {
            get { return this.isWarning; }
            set
            {
                this.isWarning = value;
                this.RaisePropertyChanged("IsWarning");
            }
        }
    }
}
