/*
 * Shows the user a titled message, given as text or as an exception.
 */
using System;

namespace ZalbeVio.Services
{
    internal interface IMessagesService
    {
        void Show(string title, string message, bool isWarning = false);
        void Show(string title, Exception exception, bool goBack = true);
    }
}
