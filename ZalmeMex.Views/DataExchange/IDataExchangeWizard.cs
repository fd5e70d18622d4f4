/*
 * Callbacks for reporting progress, messages, a result and exception text. Inheriting
 * ISynchronizeInvoke lets a caller marshal these calls onto the wizard's thread.
 */
using System.ComponentModel;

namespace ZalmeMex.Views.DataExchange
{
    public interface IDataExchangeWizard : ISynchronizeInvoke
    {
        void OnProgressReported(int progress);
        void OnMessageReported(string message);
        void OnOperationCompleted(string result);
        void OnExceptionReported(string exceptionMessage);
    }
}
