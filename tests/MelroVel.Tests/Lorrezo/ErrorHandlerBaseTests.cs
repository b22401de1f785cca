/*
 * Checks that ErrorHandlerBase.HandleErrors lets an exception through when its type has no entry
 * in the handler map: only IOException is mapped here, so an InvalidOperationException reaches the
 * caller.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Lorrezo;
using Xunit;

namespace MelroVel.Tests.Lorrezo
{
    public class ErrorHandlerBaseTests
    {
        [Fact]
        public void UnknownExceptionTypeIsThrownAgain()
        {
            var handler = new ErrorHandlerBase(new Dictionary<Type, Action<Exception>>
                                               {
                                                   { typeof(IOException), e => { } }
                                               });

            Assert.Throws<InvalidOperationException>(() => handler.HandleErrors(() => { throw new InvalidOperationException(); }));
        }
    }
}
