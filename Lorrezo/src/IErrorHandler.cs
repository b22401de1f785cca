/*
 * Contract for running a delegate with zero to three arguments under error handling, the Func
 * overloads returning its result, with ExceptionHasBeenThrown and LastException exposing what
 * happened.
 */
using System;

namespace Lorrezo
{
    public interface IErrorHandler
    {
        bool ExceptionHasBeenThrown { get; }

        Exception LastException { get; }

        void HandleErrors(Action toExecute);
        void HandleErrors<T1>(Action<T1> toExecute, T1 arg1);
        void HandleErrors<T1, T2>(Action<T1, T2> toExecute, T1 arg1, T2 arg2);
        void HandleErrors<T1, T2, T3>(Action<T1, T2, T3> toExecute, T1 arg1, T2 arg2, T3 arg3);
        T HandleErrors<T>(Func<T> toExecute);
        T HandleErrors<T1, T>(Func<T1, T> toExecute, T1 arg1);
        T HandleErrors<T1, T2, T>(Func<T1, T2, T> toExecute, T1 arg1, T2 arg2);
        T HandleErrors<T1, T2, T3, T>(Func<T1, T2, T3, T> toExecute, T1 arg1, T2 arg2, T3 arg3);
    }
}
