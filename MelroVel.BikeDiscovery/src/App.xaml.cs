using System.Windows;
using log4net.Config;

namespace MelroVel.BikeDiscovery
{
    /// <summary>
    /// The program: sets up the log from app.config, then opens the main window.
    /// </summary>
    public partial class App : Application
    {
        protected override void OnStartup(StartupEventArgs e)
        {
            XmlConfigurator.Configure();
            base.OnStartup(e);
        }
    }
}
