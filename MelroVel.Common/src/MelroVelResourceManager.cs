/*
 * Serves images and strings from one ResourceManager, always looked up in the culture fixed at
 * construction. Resource streams do not use it; they come from the WPF Application's resource
 * lookup.
 */
using System;
using System.Drawing;
using System.Resources;
using System.Windows;
using System.Windows.Resources;

namespace MelroVel.Common
{
    public class MelroVelResourceManager : IResourceManager
    {
        private readonly ResourceManager resourceManager;
        private readonly System.Globalization.CultureInfo cultureInfo;

        public MelroVelResourceManager(ResourceManager resourceManager, System.Globalization.CultureInfo cultureInfo)
        {
            this.resourceManager = resourceManager;
            this.cultureInfo = cultureInfo;
        }

        public StreamResourceInfo GetResourceStream(System.Uri uriResource)
        {
            return Application.GetResourceStream(uriResource);
        }

        public Image GetImage(string key)
        {
            // The cast throws InvalidCastException when the stored object is not a Bitmap, and a
            // null lookup result stays null.
            return (Bitmap) resourceManager.GetObject(key, cultureInfo);
        }

        public string GetString(string key)
        {
            return resourceManager.GetString(key, cultureInfo);
        }
    }
}
