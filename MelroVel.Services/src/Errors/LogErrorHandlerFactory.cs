/*
 * Builds an error handler from a single entry that pairs the base Exception type with a Warn-level
 * log message, marking such exceptions as non-fatal. How a thrown exception is matched to that
 * entry is decided by ErrorHandlerBase.
 */
using System;
using System.Collections.Generic;
using Lorrezo;
using Lorrezo.Log;
using log4net.Core;
using IErrorHandler = Lorrezo.IErrorHandler;

namespace MelroVel.Services.Errors
{
   public class LogErrorHandlerFactory
   {
      public static IErrorHandler Create()
      {
         var knownExceptions = new Dictionary<Type, Action<Exception>>
                               {
                                  {
                                     typeof(Exception),
                                     (exception) => LorrezoLog.Write("Unexpected but non fatal exception has been thrown.", exception, Level.Warn)
                                  }
                               };   
      
         return new ErrorHandlerBase(knownExceptions);
      }
   }
}
