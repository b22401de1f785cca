/*
 * Contract to fetch resources: a stream for a URI, and an image or a string by key.
 */
using System.Drawing;
using System.Windows.Resources;
using System;

namespace MelroVel {
    public interface IResourceManager {
        StreamResourceInfo GetResourceStream(Uri uriResource);

        Image GetImage(string key);

        string GetString(string key);
    }
}
