/*
 * Runs caller code under one error policy. Every overload wraps its arguments in a closure and
 * passes it to the generic Func<T> version. That version resets the status properties, runs the
 * code and, on failure, walks the exception's type chain to find a handler. The status properties
 * describe only the most recent call, so read them straight after it.
 */
using System;
using System.Collections.Generic;

namespace Lorrezo
{
    /// <summary>
    /// An <see cref="IErrorHandler"/> that runs the delegate and, when it throws, runs the action
    /// given for the closest known type of the exception. An exception of no known type is thrown
    /// again.
    /// </summary>
    public class ErrorHandlerBase : IErrorHandler
    {
        /// <summary>
        /// Keys are exception types. Registering a broad base such as Exception catches every
        /// exception that no closer type matches.
        /// </summary>
        private readonly IDictionary<Type, Action<Exception>> knownExceptions;

        public ErrorHandlerBase(IDictionary<Type, Action<Exception>> knownExceptions)
        {
            this.knownExceptions = knownExceptions;
        }

        public bool ExceptionHasBeenThrown { get; private set; }

        public Exception LastException { get; private set; }

        public void HandleErrors(Action toExecute)
        {
            // Wrapping the action in a Func that returns true lets it share the single catch path.
            // The result is then discarded.
            HandleErrors(() =>
                         {
                             toExecute();
                             return true;
                         });
        }

        public void HandleErrors<T1>(Action<T1> toExecute, T1 arg1)
        {
            HandleErrors(() => toExecute(arg1));
        }

        public void HandleErrors<T1, T2>(Action<T1, T2> toExecute, T1 arg1, T2 arg2)
        {
            HandleErrors(() => toExecute(arg1, arg2));
        }

        public void HandleErrors<T1, T2, T3>(Action<T1, T2, T3> toExecute, T1 arg1, T2 arg2, T3 arg3)
        {
            HandleErrors(() => toExecute(arg1, arg2, arg3));
        }

        public T HandleErrors<T>(Func<T> toExecute)
        {
            ExceptionHasBeenThrown = false;
            LastException = null;
            try
            {
                return toExecute();
            }
            catch (Exception exception)
            {
                // For example, if an ArgumentNullException is thrown and only ArgumentException is
                // registered, FindAction tries ArgumentNullException, then ArgumentException, and
                // returns that action.
                Action<Exception> action = FindAction(exception.GetType());
                if (action == null)
                {
                    // The bare throw keeps the original stack trace. The status properties stay at
                    // the values reset at the start of the call.
                    throw;
                }
                ExceptionHasBeenThrown = true;
                LastException = exception;
                action(exception);
                // The caller receives default(T), such as null or 0, so the return value alone
                // cannot tell success from a handled failure. Check ExceptionHasBeenThrown
                // instead.
                return default(T);
            }
        }

        public T HandleErrors<T1, T>(Func<T1, T> toExecute, T1 arg1)
        {
            return HandleErrors(() => toExecute(arg1));
        }

        public T HandleErrors<T1, T2, T>(Func<T1, T2, T> toExecute, T1 arg1, T2 arg2)
        {
            return HandleErrors(() => toExecute(arg1, arg2));
        }

        public T HandleErrors<T1, T2, T3, T>(Func<T1, T2, T3, T> toExecute, T1 arg1, T2 arg2, T3 arg3)
        {
            return HandleErrors(() => toExecute(arg1, arg2, arg3));
        }

        /// <summary>
        /// Walks up from the exception's own type to its bases and gives the action of the first
        /// known one.
        /// </summary>
        private Action<Exception> FindAction(Type exceptionType)
        {
            // The loop stops after Object, whose BaseType is null.
            for (Type type = exceptionType; type != null; type = type.BaseType)
            {
                Action<Exception> action;
                if (knownExceptions.TryGetValue(type, out action))
                {
                    return action;
                }
            }
            return null;
        }
    }
}
