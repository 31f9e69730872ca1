using System;
using System.Text;
using System.Globalization;
using System.Windows.Forms;
using System.Resources;
using System.Runtime;
using System.Drawing;

namespace Infragistics.Win.DataVisualization
{
    #region SR

    // <summary>
    // Primary class to be used from within Strings.resx string
    // resource stores
    // </summary>
    // <remarks>
    // This is internal class. Only purpose to create this 
    // class is to encapsulate ResourceManager and its 
    // references. 
    //
    // This SR class brings some significant benefits:
    //
    //  1) Its becomes possible to restrict access to ResourceManager 
    //     and reduce casting needs, since only string values are retrieved 
    //     only from one point.
    //
    //  2) Simplifies refactoring if we are to change string resources
    //     handling int the future.
    // </remarks>
    internal sealed class SR
    {
        // Singleton
        private static SR loader = null;
        System.Resources.ResourceManager resources = null;
        private SR()
        {
            resources = new System.Resources.ResourceManager("Infragistics.Win.DataVisualization.WindowsForms.Strings", this.GetType().Assembly);
        }
        private static SR GetLoader()
        {
            if (loader == null)
            {
                Type resourceType = typeof(SR);
                System.Threading.Monitor.Enter(resourceType)
;
                try
                {
                    if (loader == null)
                    {
                        loader = new SR();
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(resourceType);
                }
            }
            return loader;
        }

        // Gets string resource 
        // <param name="name">Resource name</param>
        // <value>String resource</value>
        public static string GetString(string name)
        {
            return GetString(null, name);
        }

        // Gets string resource by name. Additional 
        // parameters to the method will be treated 
        // parameters for string.Format() method. 
        public static string GetString(string name, params object[] args)
        {
            return GetString(null, name, args);
        }

        // Gets string resource
        public static string GetString(System.Globalization.CultureInfo culture, string name)
        {
            return GetString(culture, name, null);
        }

        // <summary>
        // Gets string resource
        // </summary>
        // <remarks>
        // Could be useful in case we want to take 
        // other culture information than current.
        // </remarks>
        public static string GetString(System.Globalization.CultureInfo culture, string name, params object[] args)
        {
            SR sr = GetLoader();
            if (sr == null)
                return null;

            string result = sr.resources.GetString(name, culture);

            if (args != null && args.Length > 0)
            {
                result = String.Format((IFormatProvider)null, result, args);
            }
            return result;
        }

        // Retrieves bitmap resource by name
        public static Bitmap GetBitmap(string name)
        {
            SR sr = GetLoader();
            if (sr == null)
                return null;
            return (Bitmap)sr.resources.GetObject(name);
        }
    }
    #endregion
}
