namespace VelnoRix.Properties
{
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("VelnoRix.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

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

        internal static global::System.Drawing.Bitmap AboutIcon
        {
            get
            {
                object obj = ResourceManager.GetObject("AboutIcon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Bitzz
        {
            get
            {
                object obj = ResourceManager.GetObject("Bitzz", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap BlankPageLargeGlyph
        {
            get
            {
                object obj = ResourceManager.GetObject("BlankPageLargeGlyph", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Brush
        {
            get
            {
                object obj = ResourceManager.GetObject("Brush", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap ClearLayer
        {
            get
            {
                object obj = ResourceManager.GetObject("ClearLayer", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap CollageIcon
        {
            get
            {
                object obj = ResourceManager.GetObject("CollageIcon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap EraserIcon
        {
            get
            {
                object obj = ResourceManager.GetObject("EraserIcon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap ExitIcon
        {
            get
            {
                object obj = ResourceManager.GetObject("ExitIcon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap ExportIcon
        {
            get
            {
                object obj = ResourceManager.GetObject("ExportIcon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap GradBottomLeftTopRight
        {
            get
            {
                object obj = ResourceManager.GetObject("GradBottomLeftTopRight", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap GradBottomRightTopLeft
        {
            get
            {
                object obj = ResourceManager.GetObject("GradBottomRightTopLeft", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap GradBottomTop
        {
            get
            {
                object obj = ResourceManager.GetObject("GradBottomTop", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap GradLeftRight
        {
            get
            {
                object obj = ResourceManager.GetObject("GradLeftRight", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap GradRightLeft
        {
            get
            {
                object obj = ResourceManager.GetObject("GradRightLeft", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap GradTopBottom
        {
            get
            {
                object obj = ResourceManager.GetObject("GradTopBottom", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap GradTopLeftBottomRight
        {
            get
            {
                object obj = ResourceManager.GetObject("GradTopLeftBottomRight", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap GradTopRightBottomLeft
        {
            get
            {
                object obj = ResourceManager.GetObject("GradTopRightBottomLeft", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Image
        {
            get
            {
                object obj = ResourceManager.GetObject("Image", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap ManualIcon
        {
            get
            {
                object obj = ResourceManager.GetObject("ManualIcon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap MosaicIcon
        {
            get
            {
                object obj = ResourceManager.GetObject("MosaicIcon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap ObjectIcon2
        {
            get
            {
                object obj = ResourceManager.GetObject("ObjectIcon2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap OpenFileIcon1
        {
            get
            {
                object obj = ResourceManager.GetObject("OpenFileIcon1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap PatternIcon2
        {
            get
            {
                object obj = ResourceManager.GetObject("PatternIcon2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap PhotoWallIcon
        {
            get
            {
                object obj = ResourceManager.GetObject("PhotoWallIcon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap RegionIcon
        {
            get
            {
                object obj = ResourceManager.GetObject("RegionIcon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap RegisterIcon
        {
            get
            {
                object obj = ResourceManager.GetObject("RegisterIcon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap RenderIcon
        {
            get
            {
                object obj = ResourceManager.GetObject("RenderIcon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap RenderOptions
        {
            get
            {
                object obj = ResourceManager.GetObject("RenderOptions", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap RotateLeft48
        {
            get
            {
                object obj = ResourceManager.GetObject("RotateLeft48", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap RotateRight48
        {
            get
            {
                object obj = ResourceManager.GetObject("RotateRight48", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap SaveFileIcon
        {
            get
            {
                object obj = ResourceManager.GetObject("SaveFileIcon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap SolidColor
        {
            get
            {
                object obj = ResourceManager.GetObject("SolidColor", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Text
        {
            get
            {
                object obj = ResourceManager.GetObject("Text", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap TextIcon2
        {
            get
            {
                object obj = ResourceManager.GetObject("TextIcon2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap TutorialsIcon
        {
            get
            {
                object obj = ResourceManager.GetObject("TutorialsIcon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap UpgradeIcon
        {
            get
            {
                object obj = ResourceManager.GetObject("UpgradeIcon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap VelnorixStart
        {
            get
            {
                object obj = ResourceManager.GetObject("VelnorixStart", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap WelcomeIcon
        {
            get
            {
                object obj = ResourceManager.GetObject("WelcomeIcon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
    }
}
