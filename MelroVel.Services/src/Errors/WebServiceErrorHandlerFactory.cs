/*
 * Builds the error handler for web service calls by pairing four exception types with Error-level
 * log messages. The types are the two typed service faults, communication failures, and the base
 * Exception type as a general entry. The dictionary is handed to ErrorHandlerBase, which decides
 * how a thrown exception is matched to an entry.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using MelroVel.Common.ServiceReference;
using Lorrezo;
using Lorrezo.Log;
using log4net.Core;
using IErrorHandler = Lorrezo.IErrorHandler;

namespace MelroVel.Services.Errors
{
   public class WebServiceErrorHandlerFactory
   {
      public static IErrorHandler Create()
      {
         // In WCF, FaultException<T> derives from CommunicationException. How ErrorHandlerBase
         // chooses among overlapping entries therefore decides which message a service fault gets.
         var knownExceptions = new Dictionary<Type, Action<Exception>>
                               {
                                  {
                                     typeof(FaultException<MelroVelServicesDataBaseException>),
                                     (dataBaseException) => LorrezoLog.Write("Database error happened when trying to synchronize.", dataBaseException, Level.Error)
                                  },
                                  {
                                     typeof(FaultException<MelroVelServicesInternalException>),
                                     (serverInternalException) => LorrezoLog.Write("Server internal error happened when trying to synchronize.", serverInternalException, Level.Error)
                                  },
                                  {
                                     typeof(CommunicationException),
                                     (communicationException) => LorrezoLog.Write("Communication exception.", communicationException, Level.Error)
                                  },
                                  {
                                     typeof(Exception),
                                     (exception) => LorrezoLog.Write("Error occurs when trying to synchronize.", exception, Level.Error)
                                  }
                               };

         return new ErrorHandlerBase(knownExceptions);
      }
   }
}
