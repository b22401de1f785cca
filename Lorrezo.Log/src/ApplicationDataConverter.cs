/*
 * Writes, for a log4net pattern, the per-user application-data folder joined with the entry
 * assembly's company name and then its product name.
 */
using System;
using System.IO;
using System.Reflection;

using log4net.Util;

namespace Lorrezo.Log
{
    // Add to config file.
    //
    // <!-- %property{AppRootDir} Support -->

    //  < layout > ... Pattern ... value = "%property{AppRootDir}"/ >
    //     < converter >
    //         < name value="property"/>
    //         < type value="Lorrezo.Log.ApplicationDataConverter" />
    //     </converter >
    public class ApplicationDataConverter : PatternConverter
    {
        protected override void Convert(TextWriter writer, object state)
        {
            Assembly currentAssembly = Assembly.GetEntryAssembly();

            object[] customAttributes = currentAssembly.GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
            // Element 0 is taken unchecked, so the entry assembly must declare
            // AssemblyCompanyAttribute, and AssemblyProductAttribute below, or this line throws.
            var assemblyCompanyAttribute = (AssemblyCompanyAttribute)customAttributes[0];

            customAttributes = currentAssembly.GetCustomAttributes(typeof(AssemblyProductAttribute), false);
            var assemblyProductAttribute = (AssemblyProductAttribute)customAttributes[0];

            // With Company "C" and Product "P" the written text is the ApplicationData folder,
            // then C, then P, joined by the platform separator.
            var companyPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), assemblyCompanyAttribute.Company);
            writer.Write(Path.Combine(companyPath, assemblyProductAttribute.Product));
        }
    }
}
