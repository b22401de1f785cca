/*
 * Static logging entry point: every public Write overload packs its name/value arguments into
 * KeyValuePairs and funnels into the params overload that takes an exception. There each pair is
 * flattened by ObjectReader into string pairs on a new LogMessage. The private Write then prepends
 * exception details, passes the message through Serializer.SerializeToXml and hands the string to
 * the shared static logger. That logger is set by the static constructor and can be swapped
 * through Logger, which refuses null, so each Write goes to whichever logger is current at call
 * time.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using Lorrezo.Xml.Serialization;

using log4net.Core;

namespace Lorrezo.Log
{
    /// <summary>
    /// Allows to write logs without knwoing a logger name at the compilation.
    /// </summary>
    public static class LorrezoLog
    {
        #region Write

        #region With extended data

        public static void Write(string message, Level level, string extendedDataName, object extendedDataValue)
        {
            Write(message, level, new KeyValuePair<string, object>(extendedDataName, extendedDataValue));
        }

        public static void Write(string message,
                                 Level level,
                                 string extendedDataName1,
                                 object extendedDataValue1,
                                 string extendedDataName2,
                                 object extendedDataValue2)
        {
            Write(message,
                  level,
                  new KeyValuePair<string, object>(extendedDataName1, extendedDataValue1),
                  new KeyValuePair<string, object>(extendedDataName2, extendedDataValue2));
        }

        public static void Write(string message,
                                 Level level,
                                 string extendedDataName1,
                                 object extendedDataValue1,
                                 string extendedDataName2,
                                 object extendedDataValue2,
                                 string extendedDataName3,
                                 object extendedDataValue3)
        {
            Write(message,
                  level,
                  new KeyValuePair<string, object>(extendedDataName1, extendedDataValue1),
                  new KeyValuePair<string, object>(extendedDataName2, extendedDataValue2),
                  new KeyValuePair<string, object>(extendedDataName3, extendedDataValue3));
        }

        /// <summary>
        /// A null exception takes the same path as the overloads below, just without the exception
        /// entries; an empty array logs the body with no extras.
        /// </summary>
        public static void Write(string message, Level level, params KeyValuePair<string, object>[] extendedDatas)
        {
            Write(message, null, level, extendedDatas);
        }

        #endregion

        #region With exception and extended data

        public static void Write(string message, Exception exception, Level level, string extendedDataName, object extendedDataValue)
        {
            Write(message, exception, level, new KeyValuePair<string, object>(extendedDataName, extendedDataValue));
        }

        public static void Write(string message,
                                 Exception exception,
                                 Level level,
                                 string extendedDataName1,
                                 object extendedDataValue1,
                                 string extendedDataName2,
                                 object extendedDataValue2)
        {
            Write(message,
                  exception,
                  level,
                  new KeyValuePair<string, object>(extendedDataName1, extendedDataValue1),
                  new KeyValuePair<string, object>(extendedDataName2, extendedDataValue2));
        }

        public static void Write(string message,
                                 Exception exception,
                                 Level level,
                                 string extendedDataName1,
                                 object extendedDataValue1,
                                 string extendedDataName2,
                                 object extendedDataValue2,
                                 string extendedDataName3,
                                 object extendedDataValue3)
        {
            Write(message,
                  exception,
                  level,
                  new KeyValuePair<string, object>(extendedDataName1, extendedDataValue1),
                  new KeyValuePair<string, object>(extendedDataName2, extendedDataValue2),
                  new KeyValuePair<string, object>(extendedDataName3, extendedDataValue3));
        }

        /// <summary>
        /// Each pair is flattened separately and its results are appended in argument order. For
        /// example the pair ("user", u), where u has a string property Name of "A", yields the
        /// single entry ("user.Name", "A"), while ("id", 7) yields ("id", "7").
        /// </summary>
        public static void Write(string message, Exception exception, Level level, params KeyValuePair<string, object>[] extendedDatas)
        {
            var logMessage = new LogMessage(message);
            foreach (var keyValuePair in extendedDatas)
            {
                // Depth 3 keeps values up to three property or element hops below the argument:
                // "a.b.c.d" is recorded but "a.b.c.d.e" is dropped without any entry. A fresh
                // reader per pair means revisit tracking does not span pairs, so one object passed
                // twice is read fully both times.
                var objectReader = new ObjectReader(keyValuePair, 3);
                foreach (var readKeyValuePair in objectReader.Info)
                {
                    logMessage.ExtendedDataList.Add(new ExtendedData<string, string>(readKeyValuePair.Key, readKeyValuePair.Value));
                }
            }
            Write(Logger, logMessage, exception, level);
        }

        #endregion

        #endregion

        #region Logger property

        /// <summary>
        /// Gets the default Logger
        /// </summary>
        public static ILogger Logger
        {
            get { return logger; }
            set
            {
                // Because the static constructor also assigns through this setter, Logger is never
                // null once the class is initialized; a null there would make the type's
                // initialization fail.
                if (value == null)
                {
                    throw new ArgumentNullException("value", "A valid logger shall be provided.");
                }
                logger = value;
            }
        }

        #endregion

        #region Private fields, properties and constructors

        private static ILogger logger;

        static LorrezoLog()
        {
            // By default a logger named "GlobalLog" is provided for the calling assembly.
            Logger = LoggerManager.GetLogger(Assembly.GetCallingAssembly(), "GlobalLog");
        }

        /// <summary>
        /// Two inserts at index 0 leave HelpLink first and Source second, ahead of the caller's
        /// extras; either value may be null. The exception object itself is still passed on to Log.
        /// </summary>
        private static void Write(ILogger currentLogger, LogMessage logMessage, Exception exception, Level level)
        {
            if (exception != null)
            {
                logMessage.ExtendedDataList.Insert(0, new ExtendedData<string, string>("Exception Source", exception.Source));
                logMessage.ExtendedDataList.Insert(0, new ExtendedData<string, string>("Exception HelpLink", exception.HelpLink));
            }
            // Passing this class as the stack boundary type lets log4net report the caller of
            // Write, not this class, as the location of the event.
            currentLogger.Log(MethodBase.GetCurrentMethod().DeclaringType, level, Serializer.SerializeToXml(logMessage), exception);
        }

        #endregion
    }
}
