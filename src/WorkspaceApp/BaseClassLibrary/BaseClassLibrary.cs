/*
 * Wraps a WPF dispatcher behind IDispatcher so an action runs synchronously on that dispatcher's
 * thread. The shared Instance binds to the dispatcher of whichever thread first initialises the
 * class.
 */
using System;
using System.Windows.Threading;

namespace Dazzle.BaseClassLibrary
{
    public interface IDispatcher
    {
        void Invoke(Action action);
    }

    public class CurrentDispatcherWrapper : IDispatcher
    {
        public static readonly IDispatcher Instance = new CurrentDispatcherWrapper();
        private readonly Dispatcher dispatcher = Dispatcher.CurrentDispatcher;

        public void Invoke(Action action)
        {
            dispatcher.Invoke(action);
        }
    }
}

namespace Dazzle.BaseClassLibrary.CustomException
{
    public class CCMErrorException : Exception
    {
    }
}
