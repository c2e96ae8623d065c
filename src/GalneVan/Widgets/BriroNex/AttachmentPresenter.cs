/*
 * Turns a mail's attachments into labels on a ToolStrip and opens an attachment's preview when its
 * label is double-clicked. AddAttachments cleans each attachment's name and passes it to
 * AddAttachment. AddAttachment builds a label that holds the attachment ID in its Tag and shows an
 * icon that GetIcon gets from the shell for the name's extension. A double-click creates a
 * MailControl whose request for the attachment's bytes comes back to
 * mailControlObj_EventGetSelectedAttachmentData, which passes it on through
 * EventGetSelectedAttachmentData to its subscriber. The static theme and preview fields are shared
 * by every instance and decide whether labels are built and whether they react to double-clicks.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Reflection;
using System.Runtime.InteropServices;
using SelriVel.UI.MailPreview;
using TORTEZA.SysMessagingItems;

namespace GalneVan.Widgets.BriroNex
{
    /// <summary>
    /// AttachmentPresenter
    /// </summary>
    internal class AttachmentPresenter
    {
        #region DELEGATES
        /// <summary>
        /// GetAttachmentData delegate
        /// </summary>
        /// <param name="SelectedAttachmentID">selected attachment id</param>
        /// <returns></returns>
        public delegate byte[] GetAttachmentData(object SelectedAttachmentID);
        #endregion

        #region DECLARATIONS
        /// <summary>
        /// GetAttachmentData EventGetSelectedAttachmentData
        /// </summary>
        public event GetAttachmentData EventGetSelectedAttachmentData;

        /// <summary>
        /// Name of the class
        /// use for logging
        /// </summary>
        private string CLASS_NAME = "AttachmentPresenter";

        /// <summary>
        ///  To show/hide preview of attachments
        /// </summary>
        public static SelriVel.UI.MailPreview.MailControl.PreviewAttachment m_attachPreview = SelriVel.UI.MailPreview.MailControl.PreviewAttachment.yes;

        /// <summary>
        ///  Theme of the attachments UI
        /// </summary>
        public static SelriVel.UI.MailPreview.MailControl.AttachmentUITheme m_attachmentTheme = SelriVel.UI.MailPreview.MailControl.AttachmentUITheme.ListView;
        #endregion

        #region METHODS
        /// <summary>
        /// AddAttachments
        /// </summary>
        /// <param name="ArrAttachmentObj">ArrayList</param>
        /// <param name="AttachmentToolStrip">ToolStrip</param>
        internal void AddAttachments(ArrayList ArrAttachmentObj, ref ToolStrip AttachmentToolStrip )
        {
            Attachment objAttachment = null;
            try
            {
                if (ArrAttachmentObj != null && ArrAttachmentObj.Count > 0)
                {
                    for (int count = 0; count < ArrAttachmentObj.Count; count++)
                    {
                        // Each attachment has its own try, so one bad item (for instance one whose
                        // FileName is null) is logged and the loop goes on with the next.
                        try
                        {
                            // Null entries are skipped without anything being logged.
                            if (ArrAttachmentObj[count] == null)
                                continue;
                            string strFileName = null;
                            objAttachment = (Attachment)ArrAttachmentObj[count];
                            // Trailing NUL characters are cut from the attachment's own FileName,
                            // so the Attachment object keeps the trimmed name after this call:
                            // "report.pdf\0\0" becomes "report.pdf".
                            objAttachment.FileName = objAttachment.FileName.TrimEnd(new char[] { '\0' });
                            //Create an embedded file extention for attachment identification
                            if (objAttachment.IsEmbeded)
                            {
                                string fileName = objAttachment.FileName;
                                fileName = RemoveInvalidCharsFromFileName(fileName);

                                fileName = objAttachment.FileName;
                                fileName = RemoveInvalidCharsFromFileName(fileName);

                                // An embedded item with no extension gets ".eml" appended, so the
                                // icon lookup treats it as a mail message file: "Weekly status"
                                // becomes "Weekly status.eml". If it has an extension, the cleaned
                                // name is used as it is.
                                if (string.IsNullOrEmpty(objAttachment.Extension))
                                {
                                    strFileName = fileName + ".eml";
                                }
                                else
                                {
                                    strFileName = fileName;
                                }
                            }
                            else
                            {
                                strFileName = objAttachment.FileName;
                                strFileName = RemoveInvalidCharsFromFileName(strFileName);    
                            }

                            // The attachment ID becomes the label's Tag; blHighlight is false, so
                            // the label takes the strip's back colour and Color.Empty is never
                            // applied.
                            AddAttachment(strFileName, objAttachment.Attachment_ID, false, Color.Empty, ref AttachmentToolStrip);
                            objAttachment = null;
                        }
                        catch (Exception e)
                        {
                            MainUserControl.LogError(CLASS_NAME, "AddAttachments", e);
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                MainUserControl.LogError(CLASS_NAME, "AddAttachments", Ex);
            }
            finally
            {
                ArrAttachmentObj = null;
            }
        }
        /// <summary>
        /// RemoveInvalidCharsFromFileName
        /// </summary>
        /// <param name="filename">filename</param>
        /// <returns>valid filename</returns>
        private string RemoveInvalidCharsFromFileName(string filename)
        {
            // Each character that Path.GetInvalidFileNameChars lists is replaced by an underscore,
            // so "a/b:c.txt" becomes "a_b_c.txt" on Windows. The result is then cut to its first
            // 250 characters, which can drop the extension of a longer name. A null name throws
            // here, and the caller's per-item catch handles it.
            string validFileName = filename;
            char[] invalidCharsFileName = System.IO.Path.GetInvalidFileNameChars();
            for (int i = 0; i < invalidCharsFileName.Length; i++)
                validFileName = validFileName.Replace(invalidCharsFileName[i], '_');
            
            if (validFileName.Length > 250)
                validFileName = validFileName.Substring(0, 250);

            return validFileName;
        }

        /// <summary>
        /// Add attachment
        /// </summary>
        /// <param name="Value">Filename</param>
        /// <param name="Tag">attachment id</param>
        public void AddAttachment(string Value, object Tag, bool blHighlight, Color p_objColor, ref ToolStrip AttachmentToolStrip)
        {
            try
            {
                // NULs are trimmed here as well because this public method can also be called
                // directly with a raw name.
                if (Value.EndsWith("\0"))
                {
                    Value = Value.TrimEnd(new char[] { '\0' });
                
                }
                // With any theme other than ListView, nothing is added to the strip.
                if (m_attachmentTheme == SelriVel.UI.MailPreview.MailControl.AttachmentUITheme.ListView)
                {
                    ToolStripLabel attachLabel = new ToolStripLabel();
                    // A highlighted label takes the given colour; the others blend in with the
                    // strip's background.
                    if (blHighlight)
                        attachLabel.BackColor = p_objColor;
                    else
                        attachLabel.BackColor = AttachmentToolStrip.BackColor;

                    attachLabel.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                    try
                    {
                        // Icons come from the Icons folder beside the running assembly. If GetIcon
                        // fails, including when that folder cannot be created, the error is logged
                        // and the label is still added, only without an image. ToBitmap makes a
                        // new bitmap, so the icon can be disposed here.
                        using (Icon objIcon = GetIcon(Value, Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\Icons\\"))
                        {
                            if (objIcon != null)
                                attachLabel.Image = objIcon.ToBitmap();
                        }
                    }
                    catch (Exception IconEx)
                    {
                        MainUserControl.LogError(CLASS_NAME, "AddAttachment", IconEx);
                    }
                    attachLabel.TextImageRelation = TextImageRelation.ImageBeforeText;
                    attachLabel.Text = Value;
                    attachLabel.AutoSize = true;
                    // The Tag holds the attachment ID, and the label itself becomes the sender
                    // passed to the preview on a double-click.
                    attachLabel.Tag = Tag;
                    attachLabel.DoubleClickEnabled = true;
                    attachLabel.Dock = DockStyle.Fill;
                    AttachmentToolStrip.Items.Add(attachLabel);
                    // Only while previews are switched on does a new label get the double-click
                    // handler; labels already on the strip keep whatever they were given.
                    if (m_attachPreview == SelriVel.UI.MailPreview.MailControl.PreviewAttachment.yes)
                    {
                        attachLabel.DoubleClick += new EventHandler(Attachment_DoubleClick);
                    }
                    attachLabel = null;
                }
            }
            catch (Exception Ex)
            {
                MainUserControl.LogError(CLASS_NAME, "AddAttachment", Ex);
            }
            finally
            {
                // Only the local parameter is cleared; the label keeps its Tag.
                Tag = null;
            }
        }

        /// <summary>
        /// Attachment double Click
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void Attachment_DoubleClick(object sender, EventArgs e)
        {
            string strFunctionName = "Attachment_DoubleClick";
            MailControl objMailControl = null;
            try
            {
                // Preview files go to a "temp" folder at the root of the drive that holds the
                // assembly. With the assembly in C:\Apps\Tool, the root "C:\" plus "temp" gives
                // "C:\temp", which is created if it is missing.
                string temp = Path.GetPathRoot(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location));
                temp += "temp";
                if (!Directory.Exists(temp))
                    Directory.CreateDirectory(temp);
                // The folder is a static of MailControl, so it applies to every MailControl and is
                // set before this one is created.
                MailControl.m_strPreViewFolderPath = temp;

                objMailControl = new MailControl();
                // Removing the handler before adding it leaves exactly one subscription of it on
                // the new control.
                objMailControl.EventGetSelectedAttachmentData -= new MailControl.GetAttachmentData(mailControlObj_EventGetSelectedAttachmentData);             
                objMailControl.EventGetSelectedAttachmentData += new MailControl.GetAttachmentData(mailControlObj_EventGetSelectedAttachmentData);
                // The clicked label is passed on as the sender, so the preview works on that
                // label's attachment.
                objMailControl.AttachmentPreview_Click(sender, e);
            }
            catch (Exception Ex)
            {
                MainUserControl.LogError(CLASS_NAME, strFunctionName, Ex);
            }
            finally
            {
                objMailControl = null;
            }
        }

        /// <summary>
        /// Method to get the attachment data for given AttachmentID
        /// </summary>
        /// <param name="SelectedAttachmentID">SelectedAttachmentID</param>
        /// <returns>attachment data</returns>
        internal byte[] mailControlObj_EventGetSelectedAttachmentData(object SelectedAttachmentID)
        {
            string strFunctionName = "mailControlObj_EventGetSelectedAttachmentData";
            byte[] attObjData = null;
            try
            {
                // With no subscriber, or when the subscriber throws (the error is logged), null is
                // returned, so callers must handle null.
                if (EventGetSelectedAttachmentData != null)
                    attObjData = EventGetSelectedAttachmentData(SelectedAttachmentID);
            }
            catch (Exception Ex)
            {
                MainUserControl.LogError(CLASS_NAME, strFunctionName, Ex);
            }
            return attObjData;
        }

        /// <summary>
        /// RenameFileWithNewName
        /// </summary>
        /// <param name="f_oldFileName">old file name</param>
        /// <param name="f_fileName">new file name</param>
        /// <param name="p_previewFolderPath">preview folder path</param>
        /// <param name="f_fileExtention">file extension</param>
        private void RenameFileWithNewName(string f_oldFileName, ref string f_fileName, string p_previewFolderPath, string f_fileExtention)
        {
            int incrVal = 0;
            string FileName = string.Empty;
            try
            {
                // Numbered names are tried from 0 upward until one is not found in the folder. For
                // "report" and ".pdf", if report0.pdf exists and report1.pdf does not, the result
                // is "report1". Even a base name that is free gets a number.
                while (true)
                {
                    FileName = f_oldFileName;
                    FileName = FileName + incrVal;
                    if (File.Exists(p_previewFolderPath + @"\" + FileName + f_fileExtention) == true)
                        incrVal = incrVal + 1;
                    else
                        break;
                }

                // The result has no extension; if an exception occurs, f_fileName keeps the value
                // it came in with.
                f_fileName = FileName;
            }
            catch (Exception Exp)
            {
                MainUserControl.LogError(CLASS_NAME, "RenameFileWithNewName", Exp);
            }
            finally
            {
                p_previewFolderPath = null;
                f_oldFileName = null;
                FileName = null;
            }
        }

        /// <summary>
        /// GetIcon
        /// </summary>
        /// <param name="fileName">filename</param>
        /// <param name="PathToStoreIcons">PathToStoreIcons</param>
        /// <returns>Icon</returns>
        private Icon GetIcon(string fileName, string PathToStoreIcons)
        {
            Icon objIcon;
            IntPtr hImgSmall;
            Helper.SHFILEINFO shfi = new Helper.SHFILEINFO();
            string ext = null;

            // Asks the shell for an icon handle, in small size.
            SHGFI flags = SHGFI.Icon | SHGFI.SmallIcon;

            string p_strDir = PathToStoreIcons;
            // Creating the Icons folder and the empty Archiving.C template happens outside the
            // try, so failures there reach the caller.
            DirectoryInfo objDir = new DirectoryInfo(p_strDir);

            if (!(objDir.Exists))
                objDir.Create();

            FileInfo objFile = new FileInfo(p_strDir + "Archiving.C");

            if (!(objFile.Exists))
            {
                FileStream objFS = objFile.Create();
                objFS.Close();
            }

            try
            {
                // The extension starts at the last dot, so "backup.tar.gz" gives ".gz"; a name
                // without a dot uses ".".
                if (fileName.Contains("."))
                {
                    // ext represents the attachment file extension
                     ext = fileName.Substring(fileName.LastIndexOf('.'));
                }
                else
                {
                    ext = ".";
                }
                
                // if a file with same attachment file extension is not
                // present in the Icons folder, then such a file
                // will be created in the icon folder by copying the
                // file Archiving.C
                if (!File.Exists(p_strDir + "Archiving" + ext))
                {
                    // The copy only has to exist with the right extension for the shell to pick
                    // that type's icon, so one empty file is made per extension and later
                    // attachments of the same type reuse it.
                    File.Copy( p_strDir + "Archiving.C", p_strDir + "Archiving" + ext);
                }

                // A failure in this block is logged, and the code still goes on to build an icon
                // from whatever handle shfi holds.
                hImgSmall = Helper.SHGetFileInfo(p_strDir + "Archiving" + ext, 0, out shfi, (uint)Marshal.SizeOf(shfi), flags);
            }
            catch (Exception Ex)
            {
                MainUserControl.LogError(CLASS_NAME, "GetIcon", Ex);
            }

            try
            {
                objIcon = Helper.TakeIcon(shfi.hIcon);
                return objIcon;

            }
            catch
            {
                // Any failure while building the icon returns null, which AddAttachment treats as
                // a label without an image.
                objIcon = null;
                return null;
            }
        }
        #endregion
    }
}
