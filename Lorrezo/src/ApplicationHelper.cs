/*
 * Builds a per-user data path: the roaming ApplicationData folder, then the entry assembly's
 * company name, then its product name; the folder is not created.
 */
using System;
using System.Reflection;
using System.IO;

namespace Lorrezo
{
    public class ApplicationHelper
    {
        public static string DataPath
        {
            get
            {
                var assembly = Assembly.GetEntryAssembly();
                // With no entry assembly an empty string is returned instead.
                if (assembly == null)
                {
                    return string.Empty;
                }

                var attributes = assembly.GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
                // Element 0 is read unchecked, so both attributes must be declared.
                var companyAttribute = (AssemblyCompanyAttribute)attributes[0];

                attributes = assembly.GetCustomAttributes(typeof(AssemblyProductAttribute), false);
                var productAttribute = (AssemblyProductAttribute)attributes[0];

                string companyPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), companyAttribute.Company);
                return Path.Combine(companyPath, productAttribute.Product);
            }
        }

    }
}
