/*
 * Calls an event handler with the given sender and arguments, skipping the call when nobody has
 * subscribed.
 */
using System;

namespace Lorrezo
{
    /// <summary>
    /// Raises an event only when it has subscribers.
    /// </summary>
    public static class EventRaiser
    {
        public static void RaiseEvent(object sender, EventHandler handler)
        {
            // The handler arrives as a parameter copy, so it cannot become null between this check
            // and the call.
            if (handler != null)
            {
                handler(sender, EventArgs.Empty);
            }
        }

        public static void RaiseEvent<T>(object sender, EventHandler<T> handler, T arguments) where T : EventArgs
        {
            if (handler != null)
            {
                handler(sender, arguments);
            }
        }
    }
}
