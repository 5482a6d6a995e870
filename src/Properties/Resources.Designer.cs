namespace VeldaRen.Properties
{
    /// <summary>
    /// Starkt typad resursklass för de inbäddade scheman och mallarna i Properties/Resources.resx.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("VeldaRen.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static string HPRCalculationModule
        {
            get
            {
                return ResourceManager.GetString("HPRCalculationModule", resourceCulture);
            }
        }

        internal static string StanForD2010CommonDefinitions_V2p0
        {
            get
            {
                return ResourceManager.GetString("StanForD2010CommonDefinitions_V2p0", resourceCulture);
            }
        }

        internal static string xmldsig_core_schema
        {
            get
            {
                return ResourceManager.GetString("xmldsig_core_schema", resourceCulture);
            }
        }

        internal static string HarvestedProduction_V2p0
        {
            get
            {
                return ResourceManager.GetString("HarvestedProduction_V2p0", resourceCulture);
            }
        }

        internal static string Default_Marklund_20130210
        {
            get
            {
                return ResourceManager.GetString("Default_Marklund_20130210", resourceCulture);
            }
        }

        internal static string Default_Repola_20130210
        {
            get
            {
                return ResourceManager.GetString("Default_Repola_20130210", resourceCulture);
            }
        }

        internal static string Default_Obdenex_20130210
        {
            get
            {
                return ResourceManager.GetString("Default_Obdenex_20130210", resourceCulture);
            }
        }

        internal static string Empty
        {
            get
            {
                return ResourceManager.GetString("Empty", resourceCulture);
            }
        }
    }
}
