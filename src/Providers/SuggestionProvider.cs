/*
 * Wraps a plain or a task-returning delegate behind the ISuggestionProvider and
 * ISuggestionProviderAsync interfaces, passing each filter string to it.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Controls;

namespace ZalbeVio.Providers {
    class SuggestionProvider : ISuggestionProvider {

        private Func<string, string> getSuggestion;

        public SuggestionProvider(Func<string, string> getSuggestion) {
            this.getSuggestion = getSuggestion;
        }

        /// <summary>
        /// Returns the delegate's result for the filter, or null when the provider was built with
        /// no delegate.
        /// </summary>
        public string GetSuggestion(string filter) {
            if (getSuggestion != null)
                return getSuggestion(filter);
            return default(string);
        }
    }

    class SuggestionProviderAsync : ISuggestionProviderAsync {

        private Func<string, Task<string>> getSuggestion;

        public SuggestionProviderAsync(Func<string, Task<string>> getSuggestion) {
            this.getSuggestion = getSuggestion;
        }

        /// <summary>
        /// Awaits the delegate's task for the filter; with no delegate it returns null without
        /// awaiting anything.
        /// </summary>
        public async Task<string> GetSuggestionAsync(string filter) {
            if (getSuggestion != null)
                return await getSuggestion(filter);
            return default(string);
        }
    }
}
