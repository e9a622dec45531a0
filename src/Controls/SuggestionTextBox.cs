using System.Windows.Input;

namespace System.Windows.Controls
{
    /// <summary>
    /// Caja de texto que, mientras se escribe, pide a su proveedor (ISuggestionProvider o ISuggestionProviderAsync)
    /// la sugerencia que completa el texto, la muestra y deja seleccionada la parte completada
    /// </summary>
    public class SuggestionTextBox : TextBox
    {
        public static readonly DependencyProperty ProviderProperty =
            DependencyProperty.Register("Provider", typeof(object), typeof(SuggestionTextBox));

        private bool suggesting;
        private bool deleting;

        public object Provider
        {
            get { return this.GetValue(ProviderProperty); }
            set { this.SetValue(ProviderProperty, value); }
        }

        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            //Al borrar no se completa, para poder quitar la sugerencia
            this.deleting = e.Key == Key.Back || e.Key == Key.Delete;
            base.OnPreviewKeyDown(e);
        }

        protected override async void OnTextChanged(TextChangedEventArgs e)
        {
            base.OnTextChanged(e);
            if (this.suggesting || this.deleting || string.IsNullOrEmpty(this.Text) || this.CaretIndex != this.Text.Length)
                return;

            string typed = this.Text;
            string suggestion = null;
            try
            {
                if (this.Provider is ISuggestionProvider)
                    suggestion = ((ISuggestionProvider)this.Provider).GetSuggestion(typed);
                else if (this.Provider is ISuggestionProviderAsync)
                    suggestion = await ((ISuggestionProviderAsync)this.Provider).GetSuggestionAsync(typed);
            }
            catch
            {
                //Sin sugerencia si el proveedor falla
            }

            //El texto puede haber cambiado mientras se pedía la sugerencia
            if (suggestion == null || this.Text != typed || suggestion.Length <= typed.Length || !suggestion.StartsWith(typed, StringComparison.OrdinalIgnoreCase))
                return;

            this.suggesting = true;
            this.Text = typed + suggestion.Substring(typed.Length);
            this.Select(typed.Length, suggestion.Length - typed.Length);
            this.suggesting = false;
        }
    }
}
