using System.IO;

namespace Lorrezo.Configurations
{
    /// <summary>
    /// This interface describes a configuration service.
    /// </summary>
    /// <typeparam name="T">The type of the configuration.</typeparam>
    public interface IConfigurationService<T>
    {
        #region properties

        /// <summary>
        /// Gets the path of the file where the configuration is stored.
        /// </summary>
        /// <value>The path of the file where the configuration is stored.</value>
        string FilePath
        {
            // Read-only: implementations decide the path once, and both Load and Save work on that
            // single file, so Configuration and the file stay tied to the same location for the
            // life of the service.
            get;
        }

        /// <summary>
        /// Gets or sets the configuration.
        /// </summary>
        /// <value>The configuration.</value>
        T Configuration { get; set; }

        #endregion properties

        #region methods
        /// <summary>
        /// Loads the configuration.
        /// </summary>
        /// <exception cref="FileNotFoundException">If the configuration file does not exist.</exception>
        void Load();

        /// <summary>
        /// Loads the configuration.
        /// </summary>
        /// <param name="forceCreation">
        /// if set to <c>true</c> the instance is created if no configuration file is needed;
        /// otherwise the configuration file is needed.
        /// </param>
        /// <exception cref="FileNotFoundException">If the configuration file does not exist.</exception>
        void Load(bool forceCreation);

        /// <summary>
        /// Saves the configuration.
        /// </summary>
        void Save();
        #endregion methods
    }
}
