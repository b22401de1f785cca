/*
 * Carries one captured fit through the messenger, fixed when the message is built.
 */
using MelroVel.Common.DataHolder;

namespace MelroVel.BikeDiscovery.ViewModels.Messages
{
    public class CapturedFitSelectionMessage
    {
        public CapturedFitSelectionMessage(CapturedFit capturedFit)
        {
            CapturedFit = capturedFit;
        }
        public CapturedFit CapturedFit { get; private set; }
    }
}
