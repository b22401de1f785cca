using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;

using log4net.Util;

namespace Lorrezo.Log
{
    // Add to config file.
    //
    // <!-- %property{SpecialFolderPath} Support -->

    //  < layout > ... Pattern ... >
    //     < converter >
    //         < name value="property"/>
    //         < type value="Lorrezo.Log.SpecialFolderPathConverter" />
    //     </converter >

    // Envirornment special folder path could be seen here General and http://msdn.microsoft.com/en-us/library/system.environment.specialfolder.aspx
    // To use this feature: "%property{SpecialFolderPath:option}" where "option" might be a value from a Environment.SpecialFolder Enumeration.
    public class SpecialFolderPathConverter : PatternConverter
    {
        protected override void Convert(TextWriter writer, object state)
        {
            // With no option the converter writes nothing, so the pattern simply drops this part.
            if (string.IsNullOrEmpty(Option))
            {
                // If special folder drive option is not set, nothing shall be added to the writer.
                return;
            }

            // Parsing ignores case, so "applicationdata" works too. An option that is not a
            // SpecialFolder name makes Enum.Parse throw an ArgumentException.
            var specialFolder = (Environment.SpecialFolder)Enum.Parse(typeof(Environment.SpecialFolder), Option, true);

            // Add special folder path to the writer.
            writer.Write(Environment.GetFolderPath(specialFolder));
        }
    }
}
