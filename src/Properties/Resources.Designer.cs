namespace DesktopFileSplitter.SplitterProject.Properties
{
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("DesktopFileSplitter.SplitterProject.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon.
        /// </summary>
        internal static global::System.Drawing.Icon split
        {
            get { return ((global::System.Drawing.Icon)(ResourceManager.GetObject("split"))); }
        }

        /// <summary>
        ///   Looks up a localized string similar to .ZIP.
        /// </summary>
        internal static string TheWordZipInAllCapsPrecededByAPeriod
        {
            get { return ResourceManager.GetString("TheWordZipInAllCapsPrecededByAPeriod"); }
        }
    }
}
