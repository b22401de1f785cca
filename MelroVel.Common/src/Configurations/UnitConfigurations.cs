using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;

namespace MelroVel.Common.Configurations
{
    [Serializable]
    public class UnitConfigurations
    {
        #region attributes
        [Description("The list of unit configurations.")]
        public List<GfuConfiguration> GfuConfigurations { get; set; }

        [Description("value indicating whether unit configurations are marked to be synchronized.")]
        public bool MarkToSynchronized { get; set; }

        [ReadOnly(true)]
        [XmlIgnore]
        [Description("The active configuration.")]
        public GfuConfiguration ActiveConfiguration
        {
            get
            {
                // Returns null when the list is null or no entry is marked active; with several
                // active entries, the first in list order wins.
                return GfuConfigurations == null ? null : GfuConfigurations.FirstOrDefault(configuration => configuration.IsActive);
            }
            set
            {
                if (GfuConfigurations == null)
                {
                    GfuConfigurations = new List<GfuConfiguration>();
                }

                // Clearing every flag first keeps at most one entry active after the set.
                foreach (var element in GfuConfigurations)
                {
                    element.IsActive = false;
                }

                // Null clears the selection and leaves the list as it is.
                if (value == null)
                {
                    return;
                }

                // Matching uses GfuConfiguration's ==, which compares version and serial number, so
                // an equal entry is removed and the value is added at the end of the list.
                var configuration = GfuConfigurations.FirstOrDefault(element => element == value);
                if (configuration != null)
                {
                    GfuConfigurations.Remove(configuration);
                }

                GfuConfigurations.Add(value);
                value.IsActive = true;
            }
        }
        #endregion
    }
}
