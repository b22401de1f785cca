using System;
using System.ComponentModel;
using System.Windows;
    
namespace Lorrezo.Windows.Presentation 
{
    /// <summary>
    /// Represents a simple class that groups the common properties of a window.
    /// </summary>
    [Serializable]
    public class WindowConfiguration
    {
        #region Initialization
        
        /// <summary>
        /// Initializes a new instance of the <see cref="WindowConfiguration"/> class.
        /// </summary>
        public WindowConfiguration() 
        { 
            // Defaults: top-left corner, 300 by 300, maximized.
            Location = new Point(0,0);
            Size = new Size(300, 300);
            WindowState = WindowState.Maximized;
        }
        
        #endregion
    
        #region Public Properties

        /// <summary>
        /// Gets or sets the window location.
        /// </summary>
        /// <value>The window location.</value>
        [Category("Window")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public Point Location { get; set; }
    
        /// <summary>
        /// Gets or sets the size of the window.
        /// </summary>
        /// <value>The window size.</value>
        [Category("Window")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public Size Size { get; set; }

        /// <summary>
        /// Gets or sets the state of the window.
        /// </summary>
        /// <value>The state of the window.</value>
        [Category("Window")]
        public WindowState WindowState { get; set; }
        
        #endregion
    }
}
