/*
 * Exposes descriptive metadata of the assembly that contains this class as static strings. Each
 * attribute-based getter reads the matching assembly-level attribute on every call and returns the
 * first instance, or an empty string when the attribute is absent. The version comes from the
 * assembly name instead of an attribute. Only the Assembly reference is kept, captured once when
 * the type is first used.
 */
namespace Sbr.Windows.Client.Util
{
    #region Imports
    using System;
    using System.Linq;
    using System.Reflection;
    #endregion //Imports

    /// <summary>
    /// This utility class is designed to make it easy to get
    /// kick out assembly information when needed, such as in
    /// an about box. It does not cache the values - all values
    /// are pulled from calls into the runtime.
    /// </summary>
    public class AssemblyInformation
    {
        #region Private Instance Members
        /// <summary>
        /// GetExecutingAssembly runs in the static initializer. It yields the assembly holding
        /// AssemblyInformation, which is not the application's entry assembly when this class lives
        /// in a library.
        /// </summary>
        static Assembly _executingAssembly = Assembly.GetExecutingAssembly();

        #endregion //Private Instance Members

        #region Property Accessors

        /// <summary>
        /// Returns the title of the assembly.
        /// </summary>
        public static string Title
        {
            get
            {
                // GetCustomAttributes returns an empty array rather than null when the attribute
                // is missing, so the Length test covers that case; inherit is false and only the
                // first match is used.
                object[] attributes = _executingAssembly.GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
                if (attributes.Length > 0)
                    return ((AssemblyTitleAttribute)attributes[0]).Title;
                else
                    return string.Empty;
            }
        }

        /// <summary>
        /// Returns the description of the assembly.
        /// </summary>
        public static string Description 
		{ 
			get 
			{
                object[] attributes = _executingAssembly.GetCustomAttributes(typeof(AssemblyDescriptionAttribute), false);
                if (attributes.Length > 0)
                    return ((AssemblyDescriptionAttribute)attributes[0]).Description;
                else
                    return string.Empty;
			} 
		}

        /// <summary>
        /// Returns the company name of the assembly.
        /// </summary>
        public static string Company 
		{ 
			get 
			{
                object[] attributes = _executingAssembly.GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
                if (attributes.Length > 0)
                    return ((AssemblyCompanyAttribute)attributes[0]).Company;
                else
                    return string.Empty;
			} 
		}

        /// <summary>
        /// Returns the product name of the assembly.
        /// </summary>
        public static string Product 
		{ 
			get 
			{
                object[] attributes = _executingAssembly.GetCustomAttributes(typeof(AssemblyProductAttribute), false);
                if (attributes.Length > 0)
                    return ((AssemblyProductAttribute)attributes[0]).Product;
                else
                    return string.Empty;
			} 
		}

        /// <summary>
        /// Returns the copyright of the assembly.
        /// </summary>
        public static string Copyright 
		{ 
			get 
			{
                object[] attributes = _executingAssembly.GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
                if (attributes.Length > 0)
                    return ((AssemblyCopyrightAttribute)attributes[0]).Copyright;
                else
                    return string.Empty;
			} 
		}

        /// <summary>
        /// Returns the trademark of the assembly.
        /// </summary>
        public static string Trademark 
		{ 
			get 
			{
                object[] attributes = _executingAssembly.GetCustomAttributes(typeof(AssemblyTrademarkAttribute), false);
                if (attributes.Length > 0)
                    return ((AssemblyTrademarkAttribute)attributes[0]).Trademark;
                else
                    return string.Empty;
			} 
		}

        /// <summary>
        /// Returns the version of the assembly.
        /// </summary>
        public static string Version 
		{ 
			get 
			{
				// Version is read from the assembly's identity rather than from an attribute, so
				// it always has four parts and can differ from FileVersion.
				return _executingAssembly.GetName().Version.ToString();
			} 
		}

        /// <summary>
        /// Returns the file version of the assembly.
        /// </summary>
        public static string FileVersion 
		{ 
			get 
			{
                // The file version is the string stored in AssemblyFileVersionAttribute, returned
                // as written, or empty when that attribute is absent.
                object[] attributes = _executingAssembly.GetCustomAttributes(typeof(AssemblyFileVersionAttribute), false);
                if (attributes.Length > 0)
					return ((AssemblyFileVersionAttribute)attributes[0]).Version;
                else
                    return string.Empty;
			} 
		}
        #endregion //Property Accessors


    }
}
