using System;
using System.Xml.Serialization;

namespace Lorrezo.Log
{
    /// <summary>
    /// Stores a key and a value.
    /// </summary>
    /// <typeparam name="TK">Type of the key.</typeparam>
    /// <typeparam name="TV">Type of the value.</typeparam>
    [Serializable]
    [XmlType(TypeName = "ExtendedData")] // Since this type is a generic one, we have to force a name so that the xml file could contain the it...
    public struct ExtendedData<TK, TV>
    {
        /// <summary>
        /// Chaining to this() lets the auto-property backing fields be assigned inside a struct
        /// constructor.
        /// </summary>
        public ExtendedData(TK key, TV value)
            : this()
        {
            Key = key;
            Value = value;
        }

        /// <summary>
        /// Public setters and a parameterless state are what XmlSerializer needs to write and read
        /// this struct.
        /// </summary>
        public TK Key { get; set; }
        public TV Value { get; set; }
    }
}
