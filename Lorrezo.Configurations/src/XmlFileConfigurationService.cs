using System.IO;

using Lorrezo.Xml.Serialization;

namespace Lorrezo.Configurations
{
    /// <summary>
    /// This class provides an implementation of <see cref="IConfigurationService{T}"/> using a Xml file.
    /// </summary>
    /// <typeparam name="T">The type of the configuration.</typeparam>
    public class XmlFileConfigurationService<T> : IConfigurationService<T>
        where T : new()
    {
        #region fields

        private readonly string filePath;
        #endregion fields

        #region constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="XmlFileConfigurationService{T}"/> class.
        /// </summary>
        /// <param name="filePath">The file path.</param>
        public XmlFileConfigurationService(string filePath)
        {
            // The path is stored unchecked; it is only used by Load and Save.
            this.filePath = filePath;
        }

        #endregion constructors

        #region IConfigurationService properties
        /// <summary>
        /// Gets the path of the file where the configuration is stored.
        /// </summary>
        /// <value>The path of the file where the configuration is stored.</value>
        public string FilePath
        {
            get
            {
                return filePath;
            }
        }

        /// <summary>
        /// Gets or sets the configuration.
        /// </summary>
        /// <value>The configuration.</value>
        public T Configuration
        {
            get;
            set;
        }
        #endregion IConfigurationService properties

        #region IConfigurationService methods

        /// <summary>
        /// Loads this instance.
        /// </summary>
        ///
        /// <exception cref="FileNotFoundException">If the configuration file does not exist.</exception>
        public void Load()
        {
            Load(false);
        }

        /// <summary>
        /// Loads the configuration.
        /// </summary>
        /// <param name="forceCreation">
        /// if set to <c>true</c> the instance is created if no configuration file is needed;
        /// otherwise the configuration file is needed.
        /// </param>
        ///
        /// <exception cref="FileNotFoundException">If the configuration file does not exist.</exception>
        public void Load(bool forceCreation)
        {
            // Checked before reading so a missing file can either be created or reported,
            // depending on forceCreation.
            if(File.Exists(filePath))
            {
                Configuration = Serializer.DeserializeFromXml<T>(filePath);
            }
            else
            {
                if(forceCreation)
                {
                    // For a value type default(T) is already a usable instance; for a reference
                    // type default(T) is null, so a fresh instance is built through the
                    // parameterless constructor the where clause requires.
                    Configuration = default(T) != null ? default(T) : new T();
                    // Writing the new default right away means the next Load finds a file and
                    // reads it instead of creating one again.
                    Serializer.SerializeToXml(Configuration, FilePath);
                }
                else
                {
                    // Without forceCreation a missing file is an error; Configuration keeps
                    // whatever value it had before the call.
                    throw new FileNotFoundException(string.Format("File {0} does not exist.", filePath));
                }
            }
        }

        /// <summary>
        /// Saves this configuration.
        /// </summary>
        public void Save()
        {
            // Overwrites the file at the same path Load reads, so a later Load returns what was
            // saved here.
            Serializer.SerializeToXml(Configuration, filePath);
        }
        #endregion IConfigurationService methods
    }
}
