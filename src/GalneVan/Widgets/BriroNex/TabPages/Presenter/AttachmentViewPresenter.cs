/*
 * Builds the attachment grid for one mail item. InitViewDetails reads the item's Attachments list
 * by reflection and, only when it is non-empty, loads the extension-to-category map and a grid
 * with its columns. insertRows then adds one row per attachment. For each call, insertRows
 * rebuilds the category/icon table from the decrypted category XML, picks a display name and size
 * (embedded mails get a sanitized name ending in .eml), maps the extension to a category and loads
 * that category's icon file into the image cell. Each method logs its own exceptions and returns
 * what it has built so far.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Collections;
using TORTEZA.MailExaminerCommon;
using TORTEZA.SysMessagingItems;

namespace GalneVan.Widgets.BriroNex.TabPages.Presenter
{
    internal class AttachmentViewPresenter : ViewPresenter
    {
        /// <summary>
        /// Rows of lowercased category name and icon file path. insertRows recreates it through
        /// GetBlankCategoryIconDataTable and fills it through LoadAttachmentCategoryAndIcon on
        /// every call, and GetCategoryIconImage queries it.
        /// </summary>
        DataTable m_dtCategoryAndIcon = null;
        /// <summary>
        /// Extension-to-category map filled in InitViewDetails. insertRows reads it without a null
        /// check, so InitViewDetails must fill it before rows are added.
        /// </summary>
        Dictionary<string, string> m_objExtWithCategory = null;
        /// <summary>
        /// Log source name shared by the static helpers. The constructor overwrites it with the
        /// runtime type name, so only entries logged before the first instance is built carry the
        /// initial text.
        /// </summary>
        private static string CLASS_NAME = "HexViewPresenter";

        public AttachmentViewPresenter()
        {
            try
            {
                CLASS_NAME = Convert.ToString(GetType().Name);
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME,"Constructor", ex);
            }
        }


        /// <summary>
        /// Returns the filled grid, or null when the item has no Attachments entries or the setup
        /// throws. The item must expose a public Attachments property holding an ArrayList;
        /// insertRows repeats the same reflection read.
        /// </summary>
        internal override object InitViewDetails(object p_objectToView)
        {
            Common objGeneralMethods =null;
            GalneVan.Tools.SysDataGridView.SysDataGridView sysDataGridView = null;
            ArrayList AttachArrayList = null;
            
            try
            {
                Type objectType = p_objectToView.GetType();
                // GetProperty returns null when there is no public Attachments property, so
                // GetValue then throws, the error is logged and null is returned; a value that is
                // not an ArrayList fails the cast the same way.
                System.Reflection.PropertyInfo mailName = objectType.GetProperty("Attachments");
                AttachArrayList = (ArrayList)mailName.GetValue(p_objectToView, null);

                // Only a non-empty list gets a grid, so mail without attachments gives the caller
                // null rather than an empty grid.
                if (p_objectToView != null && AttachArrayList != null && AttachArrayList.Count > 0)
                {
                    objGeneralMethods= new Common();

                    // Must run before insertRows, which looks extensions up in
                    // m_objExtWithCategory.
                    objGeneralMethods.LoadFileExtensionsAndTheirCategory(ref m_objExtWithCategory);

                    sysDataGridView = objGeneralMethods.AddColumnsToAttachmentViewTabDataGrid();

                    // The grid is filled in place through the ref parameter, so the return value
                    // of insertRows is not needed here.
                    insertRows(p_objectToView,ref sysDataGridView);
                }
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "InitViewDetails", ex);
            }
            finally
            {
                p_objectToView = null;
            }

            return sysDataGridView;
        }

        /// <summary>
        /// Adds one row per Attachment to sysDGV and returns the same grid. The item's Subject text
        /// is copied into the mail-subject column of every row.
        /// </summary>
        private GalneVan.Tools.SysDataGridView.SysDataGridView insertRows(object ItemObj,ref GalneVan.Tools.SysDataGridView.SysDataGridView sysDGV)
        {
            string FunctionName = "insertRows";
            string AttachmentName =null;
            string extension=null;
            int AttachmentTotalSize = 0;
            string MailHeaderID = null;
            ArrayList attachList = null;
            byte[] CategoryImageByteArray = null;

            System.Reflection.PropertyInfo MessageProperty = null;

           
            try
            {
                Type objectType = ItemObj.GetType();
               
                //getting the Attachment properties of the object
                MessageProperty = objectType.GetProperty("Attachments");
                attachList = (ArrayList)MessageProperty.GetValue(ItemObj, null);

                MessageProperty = objectType.GetProperty("Subject");
                // Convert.ToString turns a null Subject into an empty string.
                MailHeaderID = Convert.ToString(MessageProperty.GetValue(ItemObj, null));

                Attachment objAttachment = null;

                if (attachList != null && attachList.Count > 0)
                {
                    // The table is recreated before each load, so repeated calls do not stack
                    // rows; LoadAttachmentCategoryAndIcon needs it to exist.
                    GetBlankCategoryIconDataTable();

                    LoadAttachmentCategoryAndIcon(MessageClass.m_AttachIconPathXML);

                    for (int i = 0; i < attachList.Count; i++)
                    {
                        // Per-attachment guard: a failing entry is logged and the loop continues
                        // with the next one. A failure after Rows.Add leaves a partly filled row
                        // in the grid.
                        try
                        {
                            objAttachment = (Attachment)attachList[i];
                            
                            // A zero size is raised to 1 byte; the size column below shows at
                            // least 1 KB in any case.
                            AttachmentTotalSize = Convert.ToInt32(objAttachment.FileSize) == 0 ? 1 : objAttachment.FileSize;
                            AttachmentName = objAttachment.FileName;
                            // An embedded item gets a name ending in .eml. If the stored name is
                            // empty, the embedded mail's Subject is used instead, and the size
                            // comes from the embedded mail.
                            if (objAttachment.IsEmbeded)
                            {
                                AttachmentName = InitializeFileName(AttachmentName, false);

                                Mail objMail = null;
                                // This is an exact match on the lowercased full type name, so only
                                // objects whose runtime type is the Mail class itself are read
                                // here. Other embedded types keep the attachment's own name and
                                // size.
                                if (objAttachment.EmbeddedMessage != null && objAttachment.EmbeddedMessage.GetType().ToString().ToLower().Equals("torteza.sysmessagingitems.mail"))
                                    objMail = objAttachment.EmbeddedMessage as Mail;

                                if (objMail != null)
                                {
                                    if (string.IsNullOrEmpty(AttachmentName))
                                    {
                                        AttachmentName = objMail.Subject;
                                        // Example: subject "Q1/Q2 plan" becomes "Q1_Q2 plan.eml",
                                        // because '/' is an invalid file-name character and is
                                        // replaced by '_'.
                                        AttachmentName = InitializeFileName(AttachmentName, false);
                                    }
                                    // The embedded mail's size replaces the attachment size, again
                                    // raised from 0 to 1.
                                    AttachmentTotalSize = objMail.Size == 0 ? 1 : objMail.Size;
                                    objMail = null;
                                }
                            }

                            // An embedded item with no extension gets ".eml". An ordinary
                            // attachment keeps whatever Path.GetExtension returns, which is the
                            // dotted extension or an empty string.
                            extension = GetExtensionForEmbededFile(objAttachment.IsEmbeded,System.IO.Path.GetExtension(AttachmentName));
                           
                            // A missing extension, or one not in the map (checked in lower case),
                            // is replaced by the "other" key. For example, "report.xyz" is shown
                            // as other when ".xyz" is not mapped.
                            if (string.IsNullOrEmpty(extension) || !m_objExtWithCategory.ContainsKey(extension.ToLower()))
                            {
                                extension = "other";
                            }

                            // The map gives the category name, and GetCategoryIconImage reads that
                            // category's icon bytes from disk.
                            if (m_objExtWithCategory.ContainsKey(extension.ToLower()))
                                CategoryImageByteArray = GetCategoryIconImage(m_objExtWithCategory[extension.ToLower()]);

                           int iRow = sysDGV.Rows.Add();
                           sysDGV.Rows[iRow].Cells[MessageClass.constants.AttachmentsDTCols.SELECT_ALL].Value = false;
                           sysDGV.Rows[iRow].Cells[MessageClass.constants.AttachmentsDTCols.ATTACHMENT_ICON].Value = CategoryImageByteArray == null ? null : new System.Drawing.ImageConverter().ConvertFrom(CategoryImageByteArray); // Mono's image cell takes no bytes
                           sysDGV.Rows[iRow].Cells[MessageClass.constants.AttachmentsDTCols.ATTACHMENT_NAME].Value = AttachmentName;
                           sysDGV.Rows[iRow].Cells[MessageClass.constants.AttachmentsDTCols.MAIL_SUBJECT].Value = MailHeaderID;
                           sysDGV.Rows[iRow].Cells[MessageClass.constants.AttachmentsDTCols.EXTENSION].Value = extension;
                           sysDGV.Rows[iRow].Cells[MessageClass.constants.AttachmentsDTCols.SOURCE_FILE_NAME].Value = "";
                           // Size in whole kilobytes, truncated, with a floor of 1. For example,
                           // 3000 bytes gives 2, while 500 bytes gives 0, which is shown as 1.
                           sysDGV.Rows[iRow].Cells[MessageClass.constants.AttachmentsDTCols.ATTACHMENT_SIZE].Value = (AttachmentTotalSize / 1024) == 0 ? 1 : (AttachmentTotalSize / 1024);
                           // These cells hold the ID objects themselves, not text: the item ID
                           // stored inside the attachment ID, and the attachment ID.
                           sysDGV.Rows[iRow].Cells[MessageClass.constants.AttachmentsDTCols.Mail_ID_CLASS_OBJECT].Value = objAttachment.Attachment_ID.m_objItemID;
                           sysDGV.Rows[iRow].Cells[MessageClass.constants.AttachmentsDTCols.ATTACHMENT_ID_CLASS_OBJECT].Value = objAttachment.Attachment_ID;
                            
                            objAttachment = null;
                        }
                        catch (Exception ex)
                        {
                            MainUserControl.LogError(CLASS_NAME, FunctionName, ex);
                        }
                       
                    }
                }
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, FunctionName, ex);
            }
            return sysDGV;
        }

        /// <summary>
        /// Passes the ID to the inherited m_OnRequestItem and returns its result, or null if that
        /// call throws.
        /// </summary>
        internal object GetItems(object p_objAttachID)
        {
            string FunctionName = "GetItems";
            object objAttach = null;

            try
            {
                objAttach = m_OnRequestItem(p_objAttachID);
                
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, FunctionName, ex);
            }

            return objAttach;
        }

        /// <summary>
        /// Returns the icon file's bytes for Category. It returns null when no row matches, when
        /// the file cannot be read, or when the table has not been created.
        /// </summary>
        internal byte[] GetCategoryIconImage(string Category)
        {
            byte[] iconByteArray = null;

            try
            {
                // Single quotes are doubled so the name forms a valid DataTable filter literal,
                // and a null category searches for an empty name. When there are duplicate rows,
                // only the first match is used.
                DataRow[] tempDR = m_dtCategoryAndIcon.Select("Category='"+ (Category ?? "").Replace("'", "''") +"'");

                if (tempDR != null && tempDR.Length > 0)
                {
                    if (tempDR[0] != null)
                    {
                        iconByteArray = System.IO.File.ReadAllBytes(Convert.ToString(tempDR[0]["IconPath"]));
                    }
                }
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "GetCategoryIconImage", ex);
            }
            return iconByteArray;
        }

        /// <summary>
        /// Fills m_dtCategoryAndIcon from the encrypted category XML, so
        /// GetBlankCategoryIconDataTable must run first. A missing file, an empty decryption result
        /// or a missing Category tag adds no rows and is at most logged.
        /// </summary>
        internal void LoadAttachmentCategoryAndIcon(string CategoryXmlFilePath)
        {
            FileProtection decrptyFile = null;
            System.Xml.XmlDocument xmlDoc = null;
            System.Xml.XmlNodeList headerListNode = null;

            try
            {
                if (System.IO.File.Exists(CategoryXmlFilePath))
                {
                    decrptyFile = new FileProtection();

                    // The file is decrypted into XML text before parsing; an empty result skips
                    // parsing without an error.
                    string strXml = decrptyFile.DecryptXMLFile(CategoryXmlFilePath);

                    if (!string.IsNullOrEmpty(strXml))
                    {
                        xmlDoc = new System.Xml.XmlDocument();
                        // With no resolver, external entities and DTDs referenced by the decrypted
                        // text are not fetched.
                        xmlDoc.XmlResolver = null;
                        xmlDoc.LoadXml(strXml);

                        headerListNode = xmlDoc.GetElementsByTagName("Category");

                        // An empty result goes to the outer catch, so it is logged and the table
                        // keeps no rows from this file.
                        if (headerListNode == null || headerListNode.Count == 0)
                        {
                            throw new Exception("Tag Category could not be found in Category Xml File");
                        }

                        // An error in one Category element is logged, and the remaining elements
                        // still load.
                        foreach (System.Xml.XmlNode node in headerListNode)
                        {

                            try
                            {
                                // Category elements without children add no rows.
                                if (node.HasChildNodes)
                                {
                                    // Each child yields one row. A sub-category child adds its own
                                    // display name and Icon; any other child adds its parent's, so
                                    // a parent with several such children adds the same row more
                                    // than once. Names are lowercased, and icon paths are the
                                    // executing assembly's folder plus \Images\ plus the Icon
                                    // attribute.
                                    foreach (System.Xml.XmlNode childNode in node.ChildNodes)
                                    {
                                        if (childNode.Name == MessageClass.Attachment.Sub_Category)
                                        {
                                            m_dtCategoryAndIcon.Rows.Add(new object[] {Convert.ToString((childNode.Attributes[MessageClass.Attachment.DISPLAY_NAME].Value)).ToLower(),System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location)+ "\\Images\\" + Convert.ToString(childNode.Attributes["Icon"].Value) });
                                        }
                                        else
                                        {
                                            m_dtCategoryAndIcon.Rows.Add(new object[] { Convert.ToString((node.Attributes[MessageClass.Attachment.DISPLAY_NAME].Value)).ToLower(), System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\Images\\" + Convert.ToString(node.Attributes["Icon"].Value) });                                        
                                        }
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                MainUserControl.LogError(CLASS_NAME, "LoadAttachmentCategoryAndIcon[foreach]", ex);
                            }
                                                        
                        }
                    }
                }
                else
                {
                    // Goes to the catch below, so a missing file is only logged.
                    throw new Exception("Attachment category and icon file could not be found at location '" + CategoryXmlFilePath + "'");
                }
            }
            catch (Exception ex )
            {
                MainUserControl.LogError(CLASS_NAME, "LoadAttachmentCategoryAndIcon",ex );
            }
            finally
            {
                decrptyFile = null;
                xmlDoc = null;
                headerListNode = null;
            }
        }

        /// <summary>
        /// Replaces m_dtCategoryAndIcon with an empty table of three string columns. Rows from
        /// LoadAttachmentCategoryAndIcon supply only Category and IconPath, so ImageIndex stays
        /// empty.
        /// </summary>
        internal void GetBlankCategoryIconDataTable()
        {
            try
            {

                m_dtCategoryAndIcon = new DataTable();

                //Creating columns in the table
                DataColumn dc = new DataColumn();
                dc.DataType = System.Type.GetType("System.String");
                dc.ColumnName = "Category";
                m_dtCategoryAndIcon.Columns.Add(dc);

                dc = new DataColumn();
                dc.DataType = System.Type.GetType("System.String");
                dc.ColumnName = "IconPath";
                m_dtCategoryAndIcon.Columns.Add(dc);

                dc = new DataColumn();
                dc.DataType = System.Type.GetType("System.String");
                dc.ColumnName = "ImageIndex";
                m_dtCategoryAndIcon.Columns.Add(dc);
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "GetBlankCategoryIconDataTable", ex);
            }
        }

        /// <summary>
        /// This method will correct the FileName if it is having any invalid chars
        /// also will trime if the filename has more than 250 charactars including extension
        /// </summary>
        /// <param name="FileName"></param>
        /// <returns></returns>
        private static string InitializeFileName(string FileName, bool CheckForExtensionInFileName)
        {
            try
            {
                // Null or empty names come back unchanged. With CheckForExtensionInFileName false,
                // ".eml" is always appended. With true, an existing extension is replaced by .eml
                // and a name without one gets .eml appended. Example: "notes.txt" gives
                // "notes.eml" with true and "notes.txt.eml" with false.
                if (!string.IsNullOrEmpty(FileName))
                {
                    FileName = RemoveInvalidCharsFromFileName(FileName);
                    FileName = FileName.TrimEnd(new char[] {'\0'});
                    
                    //appending .eml as extension of the file
                    string Ext = null;
                    if (CheckForExtensionInFileName)
                    {
                        Ext = System.IO.Path.GetExtension(FileName);
                        if (!string.IsNullOrEmpty(Ext))
                        {
                            FileName = System.IO.Path.GetFileNameWithoutExtension(FileName);
                            FileName = FileName + ".eml";
                        }
                    }
                    else
                    {
                        Ext = null;
                    }
                    
                    // The 250-character cut happens before this append, so results can be up to
                    // 254 characters long.
                    if(string.IsNullOrEmpty(Ext))
                    {
                        FileName = FileName + ".eml";
                    }
                }
            }
            catch (Exception Ex)
            {
                MainUserControl.LogError(CLASS_NAME, "InitializeFileName", Ex);
            }

            return FileName;
        }

        /// <summary>
        ///  This function will remove the invalid characters from the FileName
        ///  and will return the corrected FileName
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        public static string RemoveInvalidCharsFromFileName(string filename)
        {
            String strfilename = filename;
            try
            {
                // The invalid set depends on the operating system. On Windows it also includes
                // characters such as ':' and '*'; on Unix-like systems it is '/' and '\0'.
                char[] invalidFileNameChars = System.IO.Path.GetInvalidFileNameChars();

                foreach (char c in invalidFileNameChars)
                {
                    // Each invalid character is replaced one-for-one with '_', so the length is
                    // unchanged before the cut. A null name throws here, is logged and comes back
                    // as null.
                    strfilename = strfilename.Replace(c, '_');
                }

                // Keeps the first 250 characters, which can cut off an extension.
                if (strfilename.Length>250)
                {
                    strfilename = strfilename.Substring(0,250);
                }
            }
            catch (Exception Ex)
            {
                MainUserControl.LogError(CLASS_NAME, "RemoveInvalidCharsFromFileName", Ex);
            }

            return strfilename;
        }

        /// <summary>
        /// Supplies ".eml" only for embedded items whose extension is null or empty. All other
        /// extensions, including empty ones on ordinary attachments, pass through unchanged.
        /// </summary>
        private static string GetExtensionForEmbededFile(bool Embeded,string Extension)
        {
            try
            {
                if (Embeded)
                {
                    if (string.IsNullOrEmpty(Extension))
                    {
                        Extension=".eml";
                    }
                }
            }
            catch (Exception Ex)
            {
                MainUserControl.LogError(CLASS_NAME, "GetExtensionForEmbededFile", Ex);
            }

            return Extension;
        }
    }
}
