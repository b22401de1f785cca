using System;
using MelroVel.Common.DataHolder;

namespace MelroVel.BikeDiscovery.Models.Report
{
    /// <summary>
    /// Generates the fit report, mails it and clears the working files.
    /// </summary>
    public interface IReportManager : IDisposable
    {
        string GenerateReport(Store store, string operatorName, ClientInformation clientInformation, Fit fit, CapturedFit capturedFit);

        bool SendReport(Store store, string emailAddress, string filePath);

        void CleanFolder();
    }
}
