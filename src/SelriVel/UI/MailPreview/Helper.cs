/*
 * Gets the small icon the shell shows for a file, for the attachment lists. It asks shell32's
 * SHGetFileInfo where there is one; where there is none (or it finds no icon) it hands back a
 * plain icon, so an attachment is always listed with an icon. TakeIcon copies such an icon and
 * gives the shell's handle back.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using GalneVan.Widgets.BriroNex;

namespace SelriVel.UI.MailPreview
{
    public static class Helper
    {
        #region Variables

        private const string CLASS_NAME = "Helper";
        private static Logger.ExceptionLogger m_objLogFile = new Logger.ExceptionLogger(CLASS_NAME);
        /// <summary>The plain icon given when the shell gives none; kept alive for its handle.</summary>
        private static readonly Icon m_PlainIcon = new Icon(SystemIcons.Application, 16, 16);
        /// <summary>Set once shell32 is found missing, so it is not asked again.</summary>
        private static bool m_bNoShell = false;

        #endregion

        #region Structures

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        public struct SHFILEINFO
        {
            public IntPtr hIcon;
            public int iIcon;
            public uint dwAttributes;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
            public string szDisplayName;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
            public string szTypeName;
        }

        #endregion

        #region Public Methods

        public static IntPtr SHGetFileInfo(string p_strPath, uint p_FileAttributes, out SHFILEINFO p_FileInfo, uint p_FileInfoSize, SHGFI p_Flags)
        {
            IntPtr result = IntPtr.Zero;
            p_FileInfo = new SHFILEINFO();
            try
            {
                if (!m_bNoShell)
                    result = ShellGetFileInfo(p_strPath, p_FileAttributes, ref p_FileInfo, p_FileInfoSize, (uint)p_Flags);
            }
            catch (DllNotFoundException)
            {
                m_bNoShell = true;
            }
            catch (EntryPointNotFoundException)
            {
                m_bNoShell = true;
            }
            catch (Exception ex)
            {
                m_objLogFile.LogError(CLASS_NAME, "SHGetFileInfo", ex);
            }
            if (p_FileInfo.hIcon == IntPtr.Zero && (p_Flags & SHGFI.Icon) == SHGFI.Icon)
            {
                p_FileInfo.hIcon = m_PlainIcon.Handle;
                result = new IntPtr(1);
            }
            return result;
        }

        /// <summary>
        /// Returns a copy of the icon whose handle SHGetFileInfo gave, and gives that handle back
        /// to the shell; the plain icon's handle stays.
        /// </summary>
        public static Icon TakeIcon(IntPtr p_hIcon)
        {
            try
            {
                using (Icon objShellIcon = Icon.FromHandle(p_hIcon))
                    return (Icon)objShellIcon.Clone();
            }
            finally
            {
                if (p_hIcon != IntPtr.Zero && p_hIcon != m_PlainIcon.Handle)
                    UserDestroyIcon(p_hIcon);
            }
        }

        #endregion

        #region Imports

        [DllImport("shell32.dll", EntryPoint = "SHGetFileInfo", CharSet = CharSet.Auto)]
        private static extern IntPtr ShellGetFileInfo(string pszPath, uint dwFileAttributes, ref SHFILEINFO psfi, uint cbFileInfo, uint uFlags);

        [DllImport("user32.dll", EntryPoint = "DestroyIcon")]
        private static extern bool UserDestroyIcon(IntPtr hIcon);

        #endregion
    }
}
