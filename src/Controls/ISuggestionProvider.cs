using System.Threading.Tasks;

namespace System.Windows.Controls
{
    /// <summary>
    /// Da la sugerencia que completa el texto escrito
    /// </summary>
    public interface ISuggestionProvider
    {
        string GetSuggestion(string filter);
    }

    public interface ISuggestionProviderAsync
    {
        Task<string> GetSuggestionAsync(string filter);
    }
}
