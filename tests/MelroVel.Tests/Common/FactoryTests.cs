/*
 * Checks how ClientFactory and FitFactory number new items: each takes the existing list and gives
 * the next number after the highest, leaving gaps unfilled, and FitFactory leaves the list it is
 * given unchanged.
 */
using System.Collections.Generic;
using MelroVel.Common.DataHolder;
using MelroVel.Common.DataHolder.Enums;
using MelroVel.Common.Helpers;
using Xunit;

namespace MelroVel.Tests.Common
{
    public class FactoryTests
    {
        [Fact]
        public void NewClientAndFitAreNumberedAfterTheExistingOnes()
        {
            // As HomeViewModel does: a client after the existing ones (gaps are not reused), then
            // its first fit in the page's fit mode.
            var clients = new List<Client> { new Client { Number = 1 }, new Client { Number = 4 } };

            var client = ClientFactory.Create(clients);
            var fit = FitFactory.Create(client.Fits, FitMode.Optimization);

            // The highest existing number is 4, so the new client gets 4 + 1 = 5, and the unused 2
            // and 3 are skipped.
            Assert.Equal(5u, client.Number);
            Assert.Equal(1u, fit.Number);
            Assert.Equal(FitMode.Optimization, fit.FitMode);
            Assert.Equal("FITTING NO. 1", fit.FitInformation.Title);
            Assert.Empty(client.Fits);
        }

        [Fact]
        public void FirstClientIsOneAndANextFitFollowsTheHighest()
        {
            var fits = new List<Fit> { new Fit { Number = 7 }, new Fit { Number = 2 } };

            Assert.Equal(1u, ClientFactory.Create(new List<Client>()).Number);
            // List order does not matter: 7 is the highest although it is listed first, so the
            // next fit is 8.
            Assert.Equal("FITTING NO. 8", FitFactory.Create(fits, FitMode.BikeFinder).FitInformation.Title);
        }
    }
}
