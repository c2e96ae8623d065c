/*
 * Holds static settings shared by the preview component and turns the embedded placeholder picture
 * into a byte array on first request, then keeps it for later calls. The static constructor sets
 * every field before any member is used. This includes the logger that ImageToByteArray and
 * ResourceFetcher.tryGetFieldValue both write errors to, and a ResourceFetcher whose construction
 * sets ResourceFetcher.LocalManager.
 */
using SYSLocalLibrary;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;

namespace PreviewSupport
{
    internal static class NoPreviewImage
    {
        internal static string LogClassName;
        internal static string ProductName;
        internal static string ApplicationName;
        internal static bool IsEnabled;
        public static SelriVel.UI.MailPreview.ResourceFetcher Resources;
        public static global::Logger.ExceptionLogger Logger;
        private static byte[] noPreviewBytes;

        internal static string NoPreviewImagePath;

        internal static byte[] GetNoPreviewBytes() {
            // A failed conversion leaves the cache null, so the next call tries the conversion
            // again.
            if ((noPreviewBytes == null)) {
                // Png is used only if the resource image's own format is none of those checked
                // below.
                noPreviewBytes = ImageToByteArray(SelriVel.UI.MailPreview.Properties.Resources.no_preview_available, ImageFormat.Png);
            }
            return noPreviewBytes;
        }

        /// <summary>
        /// Saves the image in the format it was loaded from when that is one of the eight formats
        /// tested. Otherwise it uses defaultFormat. It returns null for a null image, or when
        /// saving throws, after logging the exception.
        /// </summary>
        private static byte[] ImageToByteArray(Image image, ImageFormat defaultFormat) {
            MemoryStream stream;
            byte[] result;
            try {
                if ((image != null)) {
                    stream = new MemoryStream();
                    
                    // ImageFormat.Equals compares the format Guid. A bitmap built in memory
                    // reports MemoryBmp, matches none of these branches and is saved as
                    // defaultFormat.
                    if (image.RawFormat.Equals(ImageFormat.Bmp)) {
                        image.Save(stream, ImageFormat.Bmp);
                    }else if (image.RawFormat.Equals(ImageFormat.Emf)) {
                        image.Save(stream, ImageFormat.Emf);
                    }else if (image.RawFormat.Equals(ImageFormat.Exif)) {
                        image.Save(stream, ImageFormat.Exif);
                    }else if (image.RawFormat.Equals(ImageFormat.Gif)) {
                        image.Save(stream, ImageFormat.Gif);
                    }else if (image.RawFormat.Equals(ImageFormat.Icon)) {
                        image.Save(stream, ImageFormat.Icon);
                    }else if (image.RawFormat.Equals(ImageFormat.Jpeg)) {
                        image.Save(stream, ImageFormat.Jpeg);
                    }else if (image.RawFormat.Equals(ImageFormat.Png)) {
                        image.Save(stream, ImageFormat.Png);
                    }else if (image.RawFormat.Equals(ImageFormat.Tiff)) {
                        image.Save(stream, ImageFormat.Tiff);
                    }else {
                        image.Save(stream, defaultFormat);
                    }
                    
                    result = stream.ToArray();
                }else {
                    result = null;
                }
                
            } catch (System.Exception ex) {
                // Logger is assigned in the static constructor, which runs before any static
                // method, so it is set here.
                Logger.LogError(LogClassName, "imageToByteArray", ex);
                result = null;
            }
            
            
            return result;
        }
        static NoPreviewImage() {
            LogClassName = "MessageClass";
            ProductName = "Examplesoft";
            ApplicationName = "Mail Preview";
            IsEnabled = true;
            // Creating a ResourceFetcher also replaces the static ResourceFetcher.LocalManager
            // shared by every fetcher.
            Resources = new SelriVel.UI.MailPreview.ResourceFetcher();
            Logger = new global::Logger.ExceptionLogger("");
            noPreviewBytes = null;
            
            // The path is the folder of the loaded assembly file plus a fixed Images subfolder,
            // joined with a backslash.
            NoPreviewImagePath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) 
                    + @"\Images\NoPreviewAvailable.gif";
            
        }
    }
}
