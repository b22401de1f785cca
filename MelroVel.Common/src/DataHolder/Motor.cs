/*
 * Holds one motor's index, offset, length and angle, derives MaxDistance from them, and writes
 * Orientation and GfuPartType to XML as ints under their own element names.
 */
#region using

using System;
using System.ComponentModel;
using System.Xml.Serialization;
using MelroVel.Common.DataHolder.Enums;
using Lorrezo;

#endregion

namespace MelroVel.Common.DataHolder
{
    [Serializable]
    public class Motor
    {
        public int Index { get; set; }
        public int Offset { get; set; }
        public int Length { get; set; }
        public float Angle { get; set; }

        /// <summary>
        /// Offset plus Length, computed on each read and not serialized because it has no setter;
        /// Offset 10 and Length 50 give 60.
        /// </summary>
        public int MaxDistance
        {
            get { return Offset + Length; }
        }

        [XmlIgnore] public Orientation Orientation { get; set; }

        [XmlElement("Orientation")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public int SerilizableOrientation
        {
            get { return (int) Orientation; }
            set { Orientation = (Orientation) value; }
        }

        [XmlIgnore]
        public GfuPartType GfuPartType { get; set; }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlElement("GfuPartType")]
        public int SerilizableGfuPartType
        {
            get { return (int) GfuPartType; }
            set { GfuPartType = (GfuPartType) value; }
        }
    }
}
