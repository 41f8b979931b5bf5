using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace TormeZa
{
    namespace My.Resources
    {
        [HideModuleName]
        [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
        [DebuggerNonUserCode]
        [StandardModule]
        internal static class Resources
        {
            private static ResourceManager resourceMan;
            private static CultureInfo resourceCulture;

            internal static System.Drawing.Bitmap FUNDO_G_LEADS
            {
                get
                {
                    object obj = ResourceManager.GetObject("FUNDO_G_LEADS", resourceCulture);
                    return (System.Drawing.Bitmap)obj;
                }
            }

            internal static System.Drawing.Bitmap FUNDO_G_LEADS_1
            {
                get
                {
                    object obj = ResourceManager.GetObject("FUNDO_G_LEADS_1", resourceCulture);
                    return (System.Drawing.Bitmap)obj;
                }
            }

            internal static System.Drawing.Bitmap FUNDO_G_LEADS_SS
            {
                get
                {
                    object obj = ResourceManager.GetObject("FUNDO_G_LEADS_SS", resourceCulture);
                    return (System.Drawing.Bitmap)obj;
                }
            }

            internal static System.Drawing.Bitmap FUNDO_G_LEADS_SS10
            {
                get
                {
                    object obj = ResourceManager.GetObject("FUNDO_G_LEADS_SS10", resourceCulture);
                    return (System.Drawing.Bitmap)obj;
                }
            }

            internal static System.Drawing.Icon Icone
            {
                get
                {
                    object obj = ResourceManager.GetObject("Icone", resourceCulture);
                    return (System.Drawing.Icon)obj;
                }
            }

            internal static System.Drawing.Bitmap Icone1
            {
                get
                {
                    object obj = ResourceManager.GetObject("Icone1", resourceCulture);
                    return (System.Drawing.Bitmap)obj;
                }
            }

            internal static System.Drawing.Bitmap microphone_342
            {
                get
                {
                    object obj = ResourceManager.GetObject("microphone_342", resourceCulture);
                    return (System.Drawing.Bitmap)obj;
                }
            }

            internal static System.Drawing.Bitmap tenor
            {
                get
                {
                    object obj = ResourceManager.GetObject("tenor", resourceCulture);
                    return (System.Drawing.Bitmap)obj;
                }
            }

            internal static string WAJS
            {
                get
                {
                    return ResourceManager.GetString("WAJS", resourceCulture);
                }
            }

            /// <summary>
            ///   Returns the cached ResourceManager instance used by this class.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            internal static ResourceManager ResourceManager
            {
                get
                {
                    if (ReferenceEquals(resourceMan, null))
                    {
                        ResourceManager temp = new ResourceManager("TormeZa.Resources", typeof(Resources).Assembly);
                        resourceMan = temp;
                    }
                    return resourceMan;
                }
            }

            /// <summary>
            ///   Overrides the current thread's CurrentUICulture property for all
            ///   resource lookups using this strongly typed resource class.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            internal static CultureInfo Culture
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
        }
    }
}
