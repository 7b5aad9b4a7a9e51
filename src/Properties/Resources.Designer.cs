namespace WinExcelIEview.Properties
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.Resources;

    [DebuggerNonUserCode, GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class Resources
    {
        private static CultureInfo resourceCulture;
        private static ResourceManager resourceMan;

        internal Resources()
        {
        }

        internal static Bitmap AboutBG
        {
            get
            {
                object obj2 = ResourceManager.GetObject("AboutBG", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap AboutLogo
        {
            get
            {
                object obj2 = ResourceManager.GetObject("AboutLogo", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap btnMaxStyle1
        {
            get
            {
                object obj2 = ResourceManager.GetObject("btnMaxStyle1", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap btnMaxStyle1Hover
        {
            get
            {
                object obj2 = ResourceManager.GetObject("btnMaxStyle1Hover", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap btnMaxStyle2
        {
            get
            {
                object obj2 = ResourceManager.GetObject("btnMaxStyle2", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap btnMaxStyle2Hover
        {
            get
            {
                object obj2 = ResourceManager.GetObject("btnMaxStyle2Hover", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap close
        {
            get
            {
                object obj2 = ResourceManager.GetObject("close", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap Close_hover
        {
            get
            {
                object obj2 = ResourceManager.GetObject("Close_hover", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap Close_link
        {
            get
            {
                object obj2 = ResourceManager.GetObject("Close_link", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap close1
        {
            get
            {
                object obj2 = ResourceManager.GetObject("close1", resourceCulture);
                return (Bitmap) obj2;
            }
        }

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

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (ReferenceEquals(resourceMan, null))
                {
                    ResourceManager manager = new ResourceManager("WinExcelIEview.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = manager;
                }
                return resourceMan;
            }
        }

        internal static Bitmap logo
        {
            get
            {
                object obj2 = ResourceManager.GetObject("logo", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap MenuBtn_hover
        {
            get
            {
                object obj2 = ResourceManager.GetObject("MenuBtn_hover", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap MenuBtn_link
        {
            get
            {
                object obj2 = ResourceManager.GetObject("MenuBtn_link", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap Minimization_hover
        {
            get
            {
                object obj2 = ResourceManager.GetObject("Minimization_hover", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap Minimization_link
        {
            get
            {
                object obj2 = ResourceManager.GetObject("Minimization_link", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap normal_bottom
        {
            get
            {
                object obj2 = ResourceManager.GetObject("normal_bottom", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap normal_bottom1
        {
            get
            {
                object obj2 = ResourceManager.GetObject("normal_bottom1", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap normal_midle
        {
            get
            {
                object obj2 = ResourceManager.GetObject("normal_midle", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap normal_top
        {
            get
            {
                object obj2 = ResourceManager.GetObject("normal_top", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap normal_top1
        {
            get
            {
                object obj2 = ResourceManager.GetObject("normal_top1", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap open
        {
            get
            {
                object obj2 = ResourceManager.GetObject("open", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap PDF_ABheadbg
        {
            get
            {
                object obj2 = ResourceManager.GetObject("PDF_ABheadbg", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap PDF_bottom_bg
        {
            get
            {
                object obj2 = ResourceManager.GetObject("PDF_bottom_bg", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap PDF_head_bg
        {
            get
            {
                object obj2 = ResourceManager.GetObject("PDF_head_bg", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap PDF_newdimlogo
        {
            get
            {
                object obj2 = ResourceManager.GetObject("PDF_newdimlogo", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap u350
        {
            get
            {
                object obj2 = ResourceManager.GetObject("u350", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap u367
        {
            get
            {
                object obj2 = ResourceManager.GetObject("u367", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap u62
        {
            get
            {
                object obj2 = ResourceManager.GetObject("u62", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap u62_1
        {
            get
            {
                object obj2 = ResourceManager.GetObject("u62_1", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap u65
        {
            get
            {
                object obj2 = ResourceManager.GetObject("u65", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap Update1
        {
            get
            {
                object obj2 = ResourceManager.GetObject("Update1", resourceCulture);
                return (Bitmap) obj2;
            }
        }
    }
}
