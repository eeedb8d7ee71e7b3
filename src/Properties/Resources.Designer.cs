namespace CaldeBex.Properties
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.Resources;
    using System.Runtime.CompilerServices;

    [DebuggerNonUserCode]
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    internal partial class Resources
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal Resources()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    ResourceManager manager = new ResourceManager("CaldeBex.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = manager;
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return resourceCulture;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                resourceCulture = value;
            }
        }

        internal static Bitmap Clear
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject("Clear", resourceCulture);
                return (Bitmap) obj;
            }
        }

        internal static Bitmap DownloadDocument
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject("DownloadDocument", resourceCulture);
                return (Bitmap) obj;
            }
        }

        internal static Bitmap error
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject("error", resourceCulture);
                return (Bitmap) obj;
            }
        }

        internal static Bitmap FormRun
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject("FormRun", resourceCulture);
                return (Bitmap) obj;
            }
        }

        internal static Bitmap GrayEngine
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject("GrayEngine", resourceCulture);
                return (Bitmap) obj;
            }
        }

        internal static Bitmap logo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject("logo", resourceCulture);
                return (Bitmap) obj;
            }
        }

        internal static Bitmap mainlogosmall
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject("mainlogosmall", resourceCulture);
                return (Bitmap) obj;
            }
        }

        internal static Bitmap minus8
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject("minus8", resourceCulture);
                return (Bitmap) obj;
            }
        }

        internal static Bitmap O2Graph
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject("O2Graph", resourceCulture);
                return (Bitmap) obj;
            }
        }

        internal static Bitmap OpenFolder
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject("OpenFolder", resourceCulture);
                return (Bitmap) obj;
            }
        }

        internal static Bitmap OT1Configure
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject("OT1Configure", resourceCulture);
                return (Bitmap) obj;
            }
        }

        internal static Bitmap plus8
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject("plus8", resourceCulture);
                return (Bitmap) obj;
            }
        }

        internal static Bitmap RedEngine
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject("RedEngine", resourceCulture);
                return (Bitmap) obj;
            }
        }

        internal static Bitmap small_logo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject("small_logo", resourceCulture);
                return (Bitmap) obj;
            }
        }

        internal static Bitmap small_logo_no_mirror
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject("small_logo_no_mirror", resourceCulture);
                return (Bitmap) obj;
            }
        }

        internal static Bitmap SuccessComplete
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceManager.GetObject("SuccessComplete", resourceCulture);
                return (Bitmap) obj;
            }
        }
    }
}
