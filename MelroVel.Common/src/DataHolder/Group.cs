/*
 * Names a group and holds its stores, which are serialized and edited with a store-list editor;
 * AvailableStores stays out of both XML and the property grid.
 */
#region using

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Xml.Serialization;
using MelroVel.Common.Views.Editors;

#endregion

namespace MelroVel.Common.DataHolder
{
    [Serializable]
    public class Group : NamedItem
    {
        [Editor(typeof (StoreListTypeEditor), typeof (UITypeEditor))]
        public List<Store> Stores { get; set; }

        [XmlIgnore]
        [Browsable(false)]
        public IList<Store> AvailableStores { get; set; }
    }
}
