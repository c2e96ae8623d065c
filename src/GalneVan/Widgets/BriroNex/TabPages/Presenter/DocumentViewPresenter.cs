/*
 * Fills an attachment grid for one message object and resolves an icon for each row.
 * InitViewDetails reads the object's "Attachments" list by reflection and, only when that list is
 * non-empty, loads the extension-to-category map into m_objExtWithCategory and asks Common for an
 * empty grid. insertRows then rebuilds the category/icon table from a decrypted XML file and adds
 * one row per attachment. GetBlankCategoryIconDataTable must run before
 * LoadAttachmentCategoryAndIcon, and both must run before GetCategoryIconImage, since all three
 * share m_dtCategoryAndIcon. Each method logs its exceptions through MainUserControl.LogError and
 * returns null or a partial result instead of throwing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Xml;

using TORTEZA.MailExaminerCommon;
using GalneVan.Tools.SysDataGridView;
using TORTEZA.SysMessagingItems;

namespace GalneVan.Widgets.BriroNex.TabPages.Presenter
{
    internal class DocumentViewPresenter : ViewPresenter
    {
        /// <summary>
        /// Tag passed as the class name to every LogError call in this class.
        /// </summary>
        private const string CLASS_NAME = "DocumentHexViewPresenter";
        /// <summary>
        /// to hold the datatable 
        /// </summary>
        private DataTable m_dtCategoryAndIcon = null;
        /// <summary>
        /// Maps an extension to a category name and is filled by InitViewDetails; insertRows looks
        /// it up with lowercased extensions, and while it is still null each row's ContainsKey
        /// throws and is logged.
        /// </summary>
        private Dictionary<string, string> m_objExtWithCategory = null;

        /// <summary>
        /// Returns the filled grid, or null when the object has no attachments or any step before
        /// the grid is created throws.
        /// </summary>
        internal override object InitViewDetails(object p_objectToView)
        {
            Common objCommon = null;
            SysDataGridView objAttachmentsDGV = null;

            ArrayList objArrayAttachment = null;

            try
            {
                Type objType = p_objectToView.GetType();

                // The object must expose an "Attachments" property holding an ArrayList; a missing
                // property or another type throws here and ends in the catch.
                PropertyInfo objPropertyInfo = objType.GetProperty("Attachments");

                objArrayAttachment = (ArrayList)objPropertyInfo.GetValue(p_objectToView, null);

                if (p_objectToView != null && objArrayAttachment != null && objArrayAttachment.Count > 0)
                {
                    objCommon = new Common();

                    // Filled by reference into the field, which insertRows reads for every row.
                    objCommon.LoadFileExtensionsAndTheirCategory(ref m_objExtWithCategory);  

                    //Creating DataGrid 
                    objAttachmentsDGV = objCommon.AddColumnsToAttachmentViewTabDataGrid();


                    // The grid is filled in place through the ref argument, so the returned value
                    // is not needed here.
                    insertRows(p_objectToView, ref objAttachmentsDGV);
                }
            }
            catch (Exception oExp)
            {
                MainUserControl.LogError(CLASS_NAME, "InitViewDetails", oExp);
            }
            finally
            {
                p_objectToView = null;
            }

            return objAttachmentsDGV;

        }//end InitViewDetails


        /// <summary>
        /// Adds one row per attachment of ItemObj to sysDGV and returns the same grid; a failure on
        /// one attachment is logged and skipped, and the other rows are still added.
        /// </summary>
        private SysDataGridView insertRows(Object ItemObj, ref SysDataGridView sysDGV)
        {
            string FUNC_NAME = "insertRows";

            string strAttFileName = null;
            string strExtension = null;
            int iAttSize = 0;
            string strSubject = null;

            ArrayList objArrayAttachment = null;
            byte[] imgIcon = null;

            PropertyInfo objPropertyInfo = null;

            try
            {
                Type objType = ItemObj.GetType();

                objPropertyInfo = objType.GetProperty("Attachments");

                objArrayAttachment = (ArrayList)objPropertyInfo.GetValue(ItemObj, null);

                objPropertyInfo = objType.GetProperty("Subject");

                // A null subject becomes an empty string through Convert.ToString, and the same
                // subject is written on every row.
                strSubject = Convert.ToString(objPropertyInfo.GetValue(ItemObj, null));

                if (objArrayAttachment != null && objArrayAttachment.Count > 0)
                {
                    Attachment att = null;

                    //Start- Fetching the category n Icon from XML 
                    GetBlankCategoryIconDataTable();
                    // Loaded again on each call, so a changed icon XML file is picked up the next
                    // time rows are inserted.
                    LoadAttachmentCategoryAndIcon(MessageClass.m_AttachIconPathXML);
                    //End- Fetching the category n Icon from XML
                    for (int cnt = 0; cnt < objArrayAttachment.Count; cnt++)
                    {
                        try
                        {
                            att = (Attachment)objArrayAttachment[cnt];

                            

                            // A zero size becomes 1 byte; the KB cell below shows at least 1 in
                            // any case.
                            iAttSize = Convert.ToInt32(att.FileSize) == 0 ? 1 : att.FileSize;
                            strAttFileName = att.FileName;

                            // Embedded items get ".eml" appended to a non-empty name, e.g.
                            // "Report" becomes "Report.eml" and "Report.msg" becomes
                            // "Report.msg.eml"; an empty name stays empty here.
                            if (att.IsEmbeded)
                            {

                                strAttFileName = InitializeFileName(strAttFileName, false);

                                Mail objMail = null;
                                // Matches the lowercased full type name exactly, so only a Mail
                                // instance itself passes, not a derived type.
                                if (att.EmbeddedMessage != null && att.EmbeddedMessage.GetType().ToString().ToLower().Equals("torteza.sysmessagingitems.mail"))
                                    objMail = (Mail)att.EmbeddedMessage;
                                if (objMail != null)
                                {
                                    // With no attachment name, the embedded mail's subject is used
                                    // instead and gets the same ".eml" handling.
                                    if (string.IsNullOrEmpty(strAttFileName))
                                    {
                                        strAttFileName = objMail.Subject;
                                        strAttFileName = InitializeFileName(strAttFileName, false);
                                    }//end of (string.IsNullOrEmpty(strAttFileName))
                                    // For an embedded mail, the mail's own size replaces the
                                    // attachment's size.
                                    iAttSize = (objMail.Size) == 0 ? 1 : objMail.Size;
                                    objMail = null;
                                }
                            }

                            // Only embedded items with no extension are given ".eml"; other
                            // extensions pass through unchanged.
                            strExtension = GetExtensionForEmbededFile(att.IsEmbeded, att.Extension);


                            // An empty or unmapped extension is shown as "other" so that it can
                            // still take the "other" category's icon.
                            if (string.IsNullOrEmpty(strExtension) || !m_objExtWithCategory.ContainsKey(strExtension.ToLower()))
                            {
                                strExtension = "other";
                            }

                            // If "other" itself is not in the map, no lookup runs for this row.
                            if (m_objExtWithCategory.ContainsKey(strExtension.ToLower()))
                                imgIcon = GetCategoryIconImage(m_objExtWithCategory[strExtension.ToLower()]);



                            //Populating Attachment View
                            int iRow = sysDGV.Rows.Add();
                            sysDGV.Rows[iRow].Cells[MessageClass.constants.AttachmentsDTCols.SELECT_ALL].Value = false;
                            sysDGV.Rows[iRow].Cells[MessageClass.constants.AttachmentsDTCols.ATTACHMENT_ICON].Value = imgIcon;
                            sysDGV.Rows[iRow].Cells[MessageClass.constants.AttachmentsDTCols.ATTACHMENT_NAME].Value = strAttFileName;
                            sysDGV.Rows[iRow].Cells[MessageClass.constants.AttachmentsDTCols.MAIL_SUBJECT].Value = strSubject;
                            sysDGV.Rows[iRow].Cells[MessageClass.constants.AttachmentsDTCols.EXTENSION].Value = strExtension;
                            sysDGV.Rows[iRow].Cells[MessageClass.constants.AttachmentsDTCols.SOURCE_FILE_NAME].Value = "";
                            // Size is shown in whole KB by integer division, with 1 as the
                            // minimum: 500 bytes gives 0 and is shown as 1, 3000 bytes gives 2.
                            sysDGV.Rows[iRow].Cells[MessageClass.constants.AttachmentsDTCols.ATTACHMENT_SIZE].Value = ((iAttSize / 1024) == 0 ? 1 : iAttSize / 1024);
                            // These ID objects are stored in cells so that a row can later be
                            // traced back to its item and attachment, for example through
                            // GetItems.
                            sysDGV.Rows[iRow].Cells[MessageClass.constants.AttachmentsDTCols.Mail_ID_CLASS_OBJECT].Value = att.Attachment_ID.m_objItemID;
                            sysDGV.Rows[iRow].Cells[MessageClass.constants.AttachmentsDTCols.ATTACHMENT_ID_CLASS_OBJECT].Value = att.Attachment_ID;

                            att = null;
                        }
                        catch (Exception oExp)
                        {
                            MainUserControl.LogError(CLASS_NAME, FUNC_NAME, oExp);
                        }
                    }

                }//end of (objArrayAttachment != null && objArrayAttachment.Count > 0)
            }
            catch (Exception oExp)
            {
                MainUserControl.LogError(CLASS_NAME, FUNC_NAME, oExp);
            }
            return sysDGV;
        }//end of insertRows

      

        /// <summary>
        /// Passes the ID to the m_OnRequestItem callback and returns its result, or null when the
        /// callback throws.
        /// </summary>
        internal object GetItems(Object p_objAttachID)
        {
            string FUNC_NAME = "GetItems";

            Object objItem = null;

            try
            {
                objItem = m_OnRequestItem(p_objAttachID);
            }
            catch (Exception oExp)
            {
                MainUserControl.LogError(CLASS_NAME, FUNC_NAME, oExp);
            }
            return objItem;
        }

        /// <summary>
        /// Returns the bytes of the icon file recorded for Category, or null when there is no
        /// matching row or the file cannot be read.
        /// </summary>
        internal byte[] GetCategoryIconImage(string Category)
        {
            byte[] imgCategory = null;

            try
            {
                // Single quotes are doubled for the filter syntax and a null becomes empty, e.g.
                // kid's becomes Category='kid''s'; if several rows match, only the first is used.
                DataRow[] dr = m_dtCategoryAndIcon.Select("Category='" + (Category ?? string.Empty).Replace("'", "''") + "'");

                if (dr != null && dr.Length > 0)
                {
                    if (dr[0] != null)
                    {
                        // The icon file is read from disk on every call, so a grid with many
                        // attachments reads it once per row.
                        imgCategory = File.ReadAllBytes(Convert.ToString(dr[0]["IconPath"]));
                    }//end of (dr[0] != null)
                }//end of if ((dr != null) && (dr.Length > 0))
            }
            catch (Exception oExpection)
            {
                MainUserControl.LogError(CLASS_NAME, "GetCategoryIconImage", oExpection);
            }
            return imgCategory;
        }//end of GetCategoryIconImage


        /// <summary>
        /// To Load thedt - populated with the attachment Category n Icon
        /// </summary>
        /// <param name="CategoryXmlFilePath"></param>
        internal void LoadAttachmentCategoryAndIcon(string CategoryXmlFilePath)
        {
            // Rows are added to the table from GetBlankCategoryIconDataTable, so that method must
            // run first; on any failure the table stays partly or wholly empty and the error is
            // logged.
            FileProtection objFP = null;
            XmlDocument xmlDocGetIconPath = null;
            XmlNodeList objXmlNodeListMenuIconAndPath = null;


            try
            {
                string pCategoryAndIconXmlData;

                if (File.Exists(CategoryXmlFilePath))
                {
                    objFP = new FileProtection();


                    // FileProtection turns the file into XML text; an empty result adds no rows
                    // and logs nothing.
                    pCategoryAndIconXmlData = objFP.DecryptXMLFile(CategoryXmlFilePath);

                    if (!string.IsNullOrEmpty(pCategoryAndIconXmlData))
                    {
                        xmlDocGetIconPath = new XmlDocument();
                        xmlDocGetIconPath.LoadXml(pCategoryAndIconXmlData);

                        // Collects "Category" elements at any depth of the document.
                        objXmlNodeListMenuIconAndPath = xmlDocGetIconPath.GetElementsByTagName("Category");

                        if (objXmlNodeListMenuIconAndPath == null || (objXmlNodeListMenuIconAndPath.Count == 0))
                        {
                            throw new Exception("Tag Category could not be found in Category Xml File");
                        }


                        foreach (XmlNode AttCategoryNode in objXmlNodeListMenuIconAndPath)
                        {
                            // Per-category try: a node with a missing attribute is logged, its
                            // remaining children are skipped, and the loop moves to the next
                            // category.
                            try
                            {
                                // A category with no child nodes adds no row at all.
                                if (AttCategoryNode.HasChildNodes)
                                {
                                    foreach (XmlNode objXmlNodeMenu in AttCategoryNode.ChildNodes)
                                    {
                                        // A Sub_Category child adds a row with its own display
                                        // name and icon, while any other child adds a row with its
                                        // parent's name and icon, so a parent with several such
                                        // children gets duplicate rows.
                                        if (objXmlNodeMenu.Name == MessageClass.Attachment.Sub_Category)
                                        {
                                            // Names are stored lowercased, and the icon path is
                                            // the assembly folder plus Images, e.g. folder C:\App
                                            // with Icon "doc.png" gives C:\App\Images\doc.png;
                                            // ImageIndex is left null.
                                            m_dtCategoryAndIcon.Rows.Add(Convert.ToString(objXmlNodeMenu.Attributes[MessageClass.Attachment.DISPLAY_NAME].Value).ToLower()
                                                , System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + @"\Images\" + Convert.ToString(objXmlNodeMenu.Attributes["Icon"].Value)
                                                , null
                                            );
                                        }
                                        else
                                        {
                                            m_dtCategoryAndIcon.Rows.Add(Convert.ToString(AttCategoryNode.Attributes[MessageClass.Attachment.DISPLAY_NAME].Value).ToLower()
                                                , System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + @"\Images\" + Convert.ToString(AttCategoryNode.Attributes["Icon"].Value)
                                                , null
                                            );
                                        }
                                    }//end of foreach (XmlNode objXmlNodeMenu in AttCategoryNode.ChildNodes)
                                }//end of if (AttCategoryNode.HasChildNodes)
                            }
                            catch (Exception oExp)
                            {
                                MainUserControl.LogError(CLASS_NAME, "LoadAttachmentCategoryAndIcon[foreach]", oExp);
                            }
                        }//end of foreach (XmlNode AttCategoryNode in objXmlNodeListMenuIconAndPath)

                    }//end of (!string.IsNullOrEmpty(pCategoryAndIconXmlData))
                }//end of if (File.Exists(CategoryXmlFilePath))
                else
                {
                    throw new Exception("Attachment category and icon file could not be found at location '" + CategoryXmlFilePath + "'");
                }
            }
            catch (Exception oExp)
            {
                MainUserControl.LogError(CLASS_NAME, "LoadAttachmentCategoryAndIcon", oExp);
            }
            finally
            {
                objFP = null;
                xmlDocGetIconPath = null;
                objXmlNodeListMenuIconAndPath = null;
            }
        }//end of LoadAttachmentCategoryAndIcon



        /// <summary>
        /// To create a dt to hold the Attachment Category n Icon
        /// </summary>
        internal void GetBlankCategoryIconDataTable()
        {
            try
            {
                // Replaces any earlier table; the three string columns are in the order used by
                // the Rows.Add calls in LoadAttachmentCategoryAndIcon.
                m_dtCategoryAndIcon = new DataTable();
                DataColumn Col = new DataColumn();
                Col.DataType = Type.GetType("System.String");
                Col.ColumnName = "Category";
                m_dtCategoryAndIcon.Columns.Add(Col);

                Col = new DataColumn();
                Col.DataType = Type.GetType("System.String");
                Col.ColumnName = "IconPath";
                m_dtCategoryAndIcon.Columns.Add(Col);

                Col = new DataColumn();
                Col.DataType = Type.GetType("System.String");
                Col.ColumnName = "ImageIndex";
                m_dtCategoryAndIcon.Columns.Add(Col);
            }
            catch (Exception oExp)
            {
                MainUserControl.LogError(CLASS_NAME, "GetBlankCategoryIconDataTable", oExp);
            }//end of try-catch
        }//end of GetBlankCategoryIconDataTable

        #region Statics
        /// <summary>
        /// To Initialize the file Name
        /// </summary>
        /// <param name="FileName"></param>
        /// <returns></returns>
        static string InitializeFileName(string FileName, bool CheckForExtensionInFileName)
        {

            try
            {
                string extension;
                // A null or empty name is returned unchanged, and no ".eml" is added.
                if (!string.IsNullOrEmpty(FileName))
                {
                    // Invalid characters are replaced and the name is cut to 250 characters before
                    // trailing null characters are trimmed.
                    FileName = RemoveInvalidCharsFromFileName(FileName);

                    FileName = FileName.TrimEnd('\0');
                    

                    extension = null;

                    // When the flag is true, an existing extension is swapped for ".eml", e.g.
                    // "a.msg" becomes "a.eml", and the append below is skipped; with no extension,
                    // "a" becomes "a.eml".
                    if (CheckForExtensionInFileName)
                    {
                        //Get Extenstion from filename
                        extension = Path.GetExtension(FileName);


                        if (!string.IsNullOrEmpty(extension))
                        {
                            FileName = Path.GetFileNameWithoutExtension(FileName);
                            FileName += ".eml";
                        }
                    }
                    else
                    {
                        extension = null;
                    }

                    // When the flag is false, extension is still null here, so ".eml" is always
                    // appended.
                    if (string.IsNullOrEmpty(extension)) //checking if the embd file has the extension or not
                    {
                        FileName += ".eml";
                    }

                }//end of (!string.IsNullOrEmpty(FileName))
            }
            catch (Exception oEXP)
            {
                MainUserControl.LogError(CLASS_NAME, "InitializeFileName", oEXP);
            }

            return FileName;
        }//end of InitializeFileName

        /// <summary>
        /// to Remove the Invalid chars from the fle Name
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        public static string RemoveInvalidCharsFromFileName(string filename)
        {
            string filenameOut = filename;

            try
            {
                // Each character not allowed in file names is replaced with '_', so the name keeps
                // its length up to the 250 cap.
                char[] invalids = Path.GetInvalidFileNameChars();


                for (int i = 0; i < invalids.Length; i++)
                {
                    char invalid = invalids[i];
                    filenameOut = filenameOut.Replace(invalid, '_');
                }//end of fori              

                if (filenameOut.Length > 250)
                {
                    // Long names are cut to their first 250 characters; a null input throws on
                    // Replace, is logged, and null is returned.
                    filenameOut = filenameOut.Substring(0, 250);
                }//end of if (filenameOut.Length>250)
            }
            catch (Exception oExp)
            {
                MainUserControl.LogError(CLASS_NAME, "RemoveInvalidCharsFromFileName", oExp);
            }

            return filenameOut;
        }//end of RemoveInvalidCharsFromFileName

        /// <summary>
        /// To get the extension for embeded file
        /// </summary>
        /// <param name="Embeded"></param>
        /// <param name="Extension"></param>
        /// <returns></returns>
        static string GetExtensionForEmbededFile(Boolean Embeded, string Extension)
        {
            try
            {
                // Only an embedded item with a null or empty extension changes, and it gets
                // ".eml"; every other input is returned as given.
                if (Embeded)
                {
                    if (string.IsNullOrEmpty(Extension))
                    {
                        Extension = ".eml";
                    }//end of if (string.IsNullOrEmpty(Extension))
                }//end of (Embeded)
            }
            catch (Exception oExp)
            {
                MainUserControl.LogError(CLASS_NAME, "GetExtensionForEmbededFile", oExp);
            }

            return Extension;
        }//end of GetExtensionForEmbededFile

        #endregion

    }//end of class DocumentViewPresenter
}//end of ns
