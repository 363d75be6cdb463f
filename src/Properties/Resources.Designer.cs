using System.Resources;
using System.Runtime.CompilerServices;
namespace Excel_to_Outlook.Properties
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0"), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal Resources()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceStore
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Excel_to_Outlook.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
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

        internal static global::System.Drawing.Bitmap About
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceStore.GetObject(ResourceKeys.KeyLookup.GetString(7318), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static global::System.Drawing.Bitmap LoadBitmapResource1()
        {
            object obj = ResourceStore.GetObject(ResourceKeys.KeyLookup.GetString(9080), resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static global::System.Drawing.Bitmap LoadBitmapResource2()
        {
            object obj = ResourceStore.GetObject(ResourceKeys.KeyLookup.GetString(9096), resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static global::System.Drawing.Bitmap AboutToolImage()
        {
            object obj = ResourceStore.GetObject(ResourceKeys.KeyLookup.GetString(9112), resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static global::System.Drawing.Bitmap LoadBitmapResource4()
        {
            object obj = ResourceStore.GetObject(ResourceKeys.KeyLookup.GetString(9130), resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static global::System.Drawing.Bitmap LoadBitmapResource5()
        {
            object obj = ResourceStore.GetObject(ResourceKeys.KeyLookup.GetString(9140), resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static global::System.Drawing.Bitmap ActivateToolImage()
        {
            object obj = ResourceStore.GetObject(ResourceKeys.KeyLookup.GetString(9152), resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static global::System.Drawing.Bitmap LoadBitmapResource7()
        {
            object obj = ResourceStore.GetObject(ResourceKeys.KeyLookup.GetString(9172), resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static global::System.Drawing.Bitmap LoadBitmapResource8()
        {
            object obj = ResourceStore.GetObject(ResourceKeys.KeyLookup.GetString(9222), resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static global::System.Drawing.Bitmap ExitToolImage()
        {
            object obj = ResourceStore.GetObject(ResourceKeys.KeyLookup.GetString(9264), resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static global::System.Drawing.Bitmap OpenToolImage()
        {
            object obj = ResourceStore.GetObject(ResourceKeys.KeyLookup.GetString(9276), resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static global::System.Drawing.Bitmap LoadBitmapResource11()
        {
            object obj = ResourceStore.GetObject(ResourceKeys.KeyLookup.GetString(9298), resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }

        internal static global::System.Drawing.Bitmap Help
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj = ResourceStore.GetObject(ResourceKeys.KeyLookup.GetString(6930), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static global::System.Drawing.Bitmap LoadBitmapResource12()
        {
            object obj = ResourceStore.GetObject(ResourceKeys.KeyLookup.GetString(9322), resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static global::System.Drawing.Bitmap NextToolImage()
        {
            object obj = ResourceStore.GetObject(ResourceKeys.KeyLookup.GetString(9334), resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static global::System.Drawing.Bitmap LoadBitmapResource14()
        {
            object obj = ResourceStore.GetObject(ResourceKeys.KeyLookup.GetString(9358), resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static global::System.Drawing.Bitmap SettingsToolImage()
        {
            object obj = ResourceStore.GetObject(ResourceKeys.KeyLookup.GetString(9378), resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
    }
}
