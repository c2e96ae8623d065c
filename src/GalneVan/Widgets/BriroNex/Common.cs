/*
 * Supplies helper routines for the attachment view: building the attachment grid's columns,
 * reading an encrypted XML file that maps file extensions to category names, filling a DataRow
 * from object members by reflection, and forming a folder key. LoadFileExtensionsAndTheirCategory
 * decrypts and parses the file and walks each category element. It passes every extension list,
 * gathered by GetExtensionsOfNode directly or through GetSubCategoryDetails, to
 * AddExtensionsAndTheirCategories, which normalizes each entry and records the first category seen
 * for it. InsertValuesInDataTableRow relies on tryGetFieldValue and on tryGetPropertyValue, which
 * is built on GetProperty. Each method wraps its work in a try block and logs caught exceptions
 * through MainUserControl.LogError.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Collections;
using TORTEZA.SysMessagingItems;
using TORTEZA.MailExaminerCommon;
using System.Xml;
using System.Reflection;
using TORTEZA.MessagingHelper;
using GalneVan.Tools.SysDataGridView;

namespace GalneVan.Widgets.BriroNex
{
    #region CLASS Common


    /// <summary>
    /// Holds no state beyond CLASS_NAME, so one instance can serve any number of calls in any
    /// order.
    /// </summary>
    class Common
    {
        /// <summary>
        /// Source label passed to every LogError call in this class.
        /// </summary>
        private string CLASS_NAME = "Common Class";

        #region Methods

        /// <summary>
        /// Builds a new grid and adds the nine attachment columns in this order; on failure the
        /// grid is still returned, holding whatever columns were added before the exception.
        /// </summary>
        internal GalneVan.Tools.SysDataGridView.SysDataGridView AddColumnsToAttachmentViewTabDataGrid()
        {

            GalneVan.Tools.SysDataGridView.SysDataGridView objDataGridView = new GalneVan.Tools.SysDataGridView.SysDataGridView();
            try
            {
                // Columns are added only when the new grid has none; if the grid's constructor had
                // added any, none of these columns would be added.
                if (objDataGridView.Columns.Count == 0)
                {
                    // The header text is empty for the select-all and icon columns; the extension
                    // column and the two ID object columns use their own column-name constant as
                    // header, and the third argument is false for the select-all, extension,
                    // source file name and both ID columns and true for the rest.
                    DataStore.AddColumnsToDataGridView(MessageClass.constants.AttachmentsDTCols.SELECT_ALL, "", false, ColumnType.Checkbox, ref objDataGridView);
                    DataStore.AddColumnsToDataGridView(MessageClass.constants.AttachmentsDTCols.ATTACHMENT_ICON, "", true, ColumnType.Image, ref objDataGridView);
                    DataStore.AddColumnsToDataGridView(MessageClass.constants.AttachmentsDTCols.ATTACHMENT_NAME, ResourceFetcher.AttachmentsGridColDispNames.ATTACHMENT_NAME, true, ColumnType.TextBox, ref objDataGridView);
                    DataStore.AddColumnsToDataGridView(MessageClass.constants.AttachmentsDTCols.MAIL_SUBJECT, ResourceFetcher.AttachmentsGridColDispNames.MAIL_SUBJECT, true, ColumnType.TextBox, ref objDataGridView);
                    DataStore.AddColumnsToDataGridView(MessageClass.constants.AttachmentsDTCols.EXTENSION, MessageClass.constants.AttachmentsDTCols.EXTENSION, false, ColumnType.TextBox, ref objDataGridView);
                    DataStore.AddColumnsToDataGridView(MessageClass.constants.AttachmentsDTCols.SOURCE_FILE_NAME, ResourceFetcher.AttachmentsGridColDispNames.SOURCE_FILE_NAME, false, ColumnType.TextBox, ref objDataGridView);
                    DataStore.AddColumnsToDataGridView(MessageClass.constants.AttachmentsDTCols.ATTACHMENT_SIZE, ResourceFetcher.AttachmentsGridColDispNames.ATTACHMENT_SIZE, true, ColumnType.TextBox, ref objDataGridView);
                    DataStore.AddColumnsToDataGridView(MessageClass.constants.AttachmentsDTCols.Mail_ID_CLASS_OBJECT, MessageClass.constants.AttachmentsDTCols.Mail_ID_CLASS_OBJECT, false, ColumnType.TextBox, ref objDataGridView);
                    DataStore.AddColumnsToDataGridView(MessageClass.constants.AttachmentsDTCols.ATTACHMENT_ID_CLASS_OBJECT, MessageClass.constants.AttachmentsDTCols.ATTACHMENT_ID_CLASS_OBJECT, false, ColumnType.TextBox, ref objDataGridView);

                }
            }
            catch (Exception _Ex)
            {
                MainUserControl.LogError(CLASS_NAME, "AddColumnsToAttachmentViewTabDataGrid", _Ex);
            }
            return objDataGridView;
        }



        /// <summary>
        /// Replaces the caller's dictionary with a new one and fills it with extension-to-category
        /// pairs read from the file at MessageClass.Attachment.XML_File_PATH; if the file is
        /// missing, decrypts to empty text or fails to parse, the caller is left with an empty or
        /// partly filled dictionary.
        /// </summary>
        internal void LoadFileExtensionsAndTheirCategory(
            ref Dictionary<String, String> DictCategoryAndExt)
        {
            #region Variables
            FileProtection objFileProt = null;
            XmlDocument xmlDocument = null;
            XmlNodeList nodeList = null;
            String ExtensionsContent = String.Empty;
            String FileExtensionList = String.Empty;
            String XMLFile = String.Empty;
            #endregion
            try
            {
                // Assigned before the file check so the caller never keeps its old dictionary or
                // gets null, even when nothing is loaded.
                DictCategoryAndExt = new Dictionary<String, String>();
                if (System.IO.File.Exists(MessageClass.Attachment.XML_File_PATH))
                {
                    objFileProt = new FileProtection();
                    // The file content is decrypted into a string before parsing; an empty result
                    // skips parsing entirely.
                    ExtensionsContent = objFileProt.DecryptXMLFile(MessageClass.Attachment.XML_File_PATH);

                    #region Set XMLContent inside XmlDocument
                    if (!String.IsNullOrEmpty(ExtensionsContent))
                    {
                        xmlDocument = new XmlDocument();
                        // Clearing the resolver keeps LoadXml from fetching any external DTD or
                        // entity that the decrypted content refers to.
                        xmlDocument.XmlResolver = null;
                        xmlDocument.LoadXml(ExtensionsContent);
                        //get file category nodes
                        nodeList = xmlDocument.GetElementsByTagName(MessageClass.Attachment.TAG_NAME);
                        // GetElementsByTagName searches the whole document, so category elements
                        // at any depth are found.
                        if ((null != nodeList) && (nodeList.Count > 0))
                        {
                            foreach (System.Xml.XmlNode node in nodeList)
                            {
                                // Each category is processed in its own try block, so one
                                // malformed element is logged and the rest still load.
                                try
                                {
                                    // A category element is used only when it carries the
                                    // display-name attribute; the name test repeats the tag match
                                    // ignoring case.
                                    if ((null != node) && (node.Name.ToLower() == MessageClass.Attachment.TAG_NAME.ToLower()) && (null != node.Attributes[MessageClass.Attachment.DISPLAY_NAME]))
                                    {
                                        if (node.HasChildNodes)
                                        {
                                            foreach (System.Xml.XmlNode node1 in node.ChildNodes)
                                            {
                                                #region If node has SubCategory
                                                // A SubCategory child is mapped under its own
                                                // display name, so its extensions take the
                                                // subcategory's name rather than the parent's.
                                                if (node1.Name == MessageClass.Attachment.Sub_Category)
                                                {
                                                    string DisplayName; string Icon;
                                                    System.Collections.ArrayList Extensions;
                                                    GetSubCategoryDetails(node1, out DisplayName, out Icon, out Extensions);
                                                    AddExtensionsAndTheirCategories(DisplayName, Extensions, ref DictCategoryAndExt);
                                                }
                                                #endregion

                                                #region If Extensions directly under main Category

                                                else
                                                {
                                                    // For every child that is not a SubCategory, the
                                                    // extensions directly under the parent category are
                                                    // gathered again and mapped to the parent's display
                                                    // name; repeats after the first pass are dropped by
                                                    // the key check in AddExtensionsAndTheirCategories.
                                                    System.Collections.ArrayList arrList = GetExtensionsOfNode(node);
                                                    AddExtensionsAndTheirCategories(node.Attributes[MessageClass.Attachment.DISPLAY_NAME].Value, arrList, ref DictCategoryAndExt);
                                                }

                                                #endregion
                                            }
                                        }
                                    }

                                }
                                catch (Exception ex)
                                {
                                    MainUserControl.LogError(CLASS_NAME, "LoadFileExtensionsAndTheirCategory[foreach]", ex);
                                }
                            }
                        }
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "LoadFileExtensionsAndTheirCategory", ex);
            }
            finally
            {
                #region Clean Up
                objFileProt = null;
                xmlDocument = null;
                nodeList = null;
                ExtensionsContent = null;
                FileExtensionList = null;
                XMLFile = null;
                #endregion
            }
        }

        /// <summary>
        /// Adds each extension in the list as a key mapped to Category, after reducing entries like
        /// '(.abc), .def' to a bare extension; a key already present keeps its earlier category, so
        /// the first category read for an extension wins.
        /// </summary>
        private void AddExtensionsAndTheirCategories(string Category,
            System.Collections.ArrayList Extensions,
            ref Dictionary<string, string> DictCategoryAndExt)
        {
            #region Variables

            #region LOCAL VARIABLES
            string METHOD_NAME = "AddExtensionsAndTheirCategories";
            string currExt = null;
            string modifiedExt = null;
            string[] splittedString;
            #endregion

            #endregion
            try
            {
                #region Code

                // A null or empty list, as GetSubCategoryDetails gives when a subcategory lacks
                // its attributes or children, adds nothing.
                if ((null != Extensions) && (Extensions.Count > 0))
                {
                    foreach (string FileExt in Extensions)
                    {
                        currExt = FileExt;
                        modifiedExt = currExt;
                        // A failure on one entry is silently ignored, so the remaining extensions
                        // are still added.
                        try
                        {
                            #region Modify currExt to handle the cases where the currExt may be '(element.xyz), e.lk' OR '(.abc)' OR .lmn(elemtn)' etc.
                            // The raw entry is checked here and the normalized one below, so an
                            // entry whose raw or trimmed form is already a key is skipped.
                            if (!DictCategoryAndExt.ContainsKey(modifiedExt))
                            {
                                //if currExt is empty then skip any string modification 
                                if (!String.IsNullOrEmpty(modifiedExt))
                                {
                                    //contains comma?? so there can be another category mapping need to get its starting string object
                                    if (modifiedExt.Contains(","))
                                    {
                                        // Only the text before the first comma is kept. Example:
                                        // '(.abc), .def' becomes '(.abc)', then the two trims give
                                        // '.abc'.
                                        splittedString = modifiedExt.Split(',');
                                        modifiedExt = splittedString[0];
                                    }

                                    //starts with "(" ??
                                    if (modifiedExt.StartsWith("("))
                                        modifiedExt = modifiedExt.TrimStart('(');

                                    //ends with ")" ??
                                    if (modifiedExt.EndsWith(")"))
                                        modifiedExt = modifiedExt.TrimEnd(')');
                                }
                                //modification ends here
                                if (!DictCategoryAndExt.ContainsKey(modifiedExt))
                                    DictCategoryAndExt.Add(modifiedExt, Category);
                            }
                            #endregion
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, METHOD_NAME, ex);
            }
        }

        /// <summary>
        /// Reads the display name and icon attributes of a SubCategory element and its extension
        /// list; when the node is null or either attribute is missing, all three outputs stay null.
        /// </summary>
        private void GetSubCategoryDetails(System.Xml.XmlNode SubCategoryNode,
            out string DisplayName, out string Icon,
            out System.Collections.ArrayList Extensions)
        {
            // Out parameters must be assigned on every path, including the one through the catch,
            // so they start as null.
            DisplayName = null;
            Icon = null;
            Extensions = null;

            try
            {
                if (SubCategoryNode != null)
                {
                    if ((null != SubCategoryNode.Attributes[MessageClass.Attachment.DISPLAY_NAME]) && (null != SubCategoryNode.Attributes[MessageClass.Attachment.ICON]))
                    {
                        #region Returning values of Display Name and Icon Xml node attributes of <SubCategory></SubCategory>
                        DisplayName = SubCategoryNode.Attributes[MessageClass.Attachment.DISPLAY_NAME].Value;
                        Icon = SubCategoryNode.Attributes[MessageClass.Attachment.ICON].Value;
                        #endregion

                        // A subcategory without children keeps Extensions null rather than an
                        // empty list.
                        if (SubCategoryNode.HasChildNodes)
                        {
                            #region Returning all the Extension of SubCategory into arraylist
                            Extensions = GetExtensionsOfNode(SubCategoryNode);
                            #endregion
                        }
                    }
                }
            }
            catch (Exception _Ex)
            {
                MainUserControl.LogError(CLASS_NAME, "GetSubCategoryDetails", _Ex);
            }
        }

        /// <summary>
        /// Collects the text of each direct Extension child of node, lower-cased, skipping empty
        /// text and text already listed; the result is never null, and a null node gives an empty
        /// list after the exception is logged.
        /// </summary>
        private System.Collections.ArrayList GetExtensionsOfNode(System.Xml.XmlNode node)
        {
            System.Collections.ArrayList arrList = new System.Collections.ArrayList();
            try
            {
                if (node.HasChildNodes)
                {
                    foreach (System.Xml.XmlNode node1 in node.ChildNodes)
                    {
                        if (node1.Name == MessageClass.Attachment.Extension)
                        {
                            if (!arrList.Contains(node1.InnerText))
                            {
                                if (!string.IsNullOrEmpty(node1.InnerText))
                                {
                                    // Lower-casing here, with the dictionary's default
                                    // case-sensitive keys, means '.PDF' and '.pdf' in the file map
                                    // to one key.
                                    arrList.Add(node1.InnerText.ToLower());
                                }
                            }
                        }
                    }
                }

            }
            catch (Exception Ex)
            {
                MainUserControl.LogError(CLASS_NAME, "GetExtensionsOfNode", Ex);
            }
            return arrList;
        }


        /// <summary>
        /// Fills each column of the row by name: a public field of p_objToInsertWithAllValues is
        /// tried first, then, if that gives null or empty text, a public property of
        /// p_objWithPartialValues. Columns with no non-empty value keep their existing content.
        /// Returns true once the loop ends, even if some columns failed and were logged, and false
        /// only when the row itself cannot be read, for example when it is null.
        /// </summary>
        internal Boolean InsertValuesInDataTableRow(ref DataRow p_dataRow, Object p_objToInsertWithAllValues, Object p_objWithPartialValues)
        {
            Object objPartialValueMessage = null;
            try
            {
                objPartialValueMessage = p_objWithPartialValues;
                foreach (DataColumn dataColumn in p_dataRow.Table.Columns)
                {
                    String strColumnName = dataColumn.ColumnName;
                    // Per-column try block: a failed assignment, such as text the column's data
                    // type cannot accept, is logged with the column name and the loop moves on.
                    try
                    {
                        string messageValue = null;

                        #region To get more values via class GetAttriutes

                        if (null != p_objToInsertWithAllValues)
                        {
                            messageValue = tryGetFieldValue(p_objToInsertWithAllValues, strColumnName);
                        }

                        #endregion
                        // Example: for a column named 'Subject', if the full object has no public
                        // field 'Subject' or it yields empty text, the partial object's 'Subject'
                        // property is read instead.
                        if (String.IsNullOrEmpty(messageValue))
                            messageValue = tryGetPropertyValue(objPartialValueMessage, strColumnName);
                        // Convert.ToString turns a null member into an empty string, so null
                        // members also leave the cell unchanged.
                        if (!String.IsNullOrEmpty(messageValue))
                            p_dataRow[dataColumn] = messageValue;
                    }
                    catch (Exception ex)
                    {
                        MainUserControl.LogError(CLASS_NAME, "InsertValuesInDataTableRow:  dataColumn: " + strColumnName, ex);
                    }
                }
                return true;

            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "InsertValuesInDataTableRow", ex);
                return false;
            }
            finally
            {
                #region Clean Up

                objPartialValueMessage = null;
                p_objWithPartialValues = null;

                #endregion
            }
        }

        /// <summary>
        /// Virtual hook returning false here; a derived class can override it to decide a checkbox
        /// value from the object.
        /// </summary>
        protected virtual bool getCheckBoxValue(Object p_objToInsertWithAllValues)
        {
            try
            {
                return false;
            }
            catch (Exception _Ex)
            {
                MainUserControl.LogError(CLASS_NAME, "getCheckBoxValue", _Ex);
                return false;
            }
            finally
            {
                p_objToInsertWithAllValues = null;
            }
        }

        /// <summary>
        /// Returns the named public property of p_objectToInsert converted to text, or null when
        /// the object is null or has no such property; the lookup through GetProperty matches the
        /// name case-sensitively.
        /// </summary>
        protected virtual string tryGetPropertyValue(Object p_objectToInsert, String p_propertyName)
        {
            String _value = null;
            try
            {
                PropertyInfo _pi = GetProperty(p_objectToInsert, p_propertyName);
                if ((null != _pi) &&
                    (String.Equals(p_propertyName, _pi.Name,
                    StringComparison.OrdinalIgnoreCase)))
                {
                    _value = Convert.ToString(_pi.GetValue(p_objectToInsert,
                        null));
                }
            }
            catch (Exception _Ex)
            {
                MainUserControl.LogError(CLASS_NAME, "tryGetPropertyValue", _Ex);
            }
            return _value;
        }

        /// <summary>
        /// Returns the named public field converted to text, or null when there is none; a null
        /// object raises an exception that is logged, which InsertValuesInDataTableRow avoids by
        /// checking for null first.
        /// </summary>
        protected virtual string tryGetFieldValue(Object p_objectToInsert, string p_fieldName)
        {
            String _value = null;
            try
            {
                try
                {
                    FieldInfo _fi = p_objectToInsert.GetType().GetField(p_fieldName);
                    if ((null != _fi) &&
                        (string.Equals(p_fieldName, _fi.Name,
                        StringComparison.OrdinalIgnoreCase)))
                    {
                        _value = Convert.ToString(_fi.GetValue(p_objectToInsert));
                    }
                }
                catch (Exception _Ex)
                {
                    MainUserControl.LogError(CLASS_NAME, "tryGetFieldValue", _Ex);
                }
            }
            finally
            {

            }
            return _value;
        }

        /// <summary>
        /// Joins reader ID, mailbox ID and folder ID with underscores; for example 'R1', 'M2' and
        /// 'F3' give 'R1_M2_F3'. A null folder or mailbox ID object is logged and yields null,
        /// while a null string part joins as empty text, as in '_M2_F3'.
        /// </summary>
        internal String GetUniqueFolderID(FolderID p_objFolderID)
        {
            string UniqueID = null;
            try
            {
                UniqueID = p_objFolderID.m_objMailboxId.m_strReaderID + "_" +
                    p_objFolderID.m_objMailboxId.m_strMailboxID + "_" +
                    p_objFolderID.m_strFolderID;
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "GetUniqueFolderID", ex);
            }
            return UniqueID;
        }

        /// <summary>
        /// True when GetProperty finds a public property of that name; false for a null object, a
        /// missing name or a lookup error.
        /// </summary>
        public bool HasProperty(Object objectToCheck,
            String propertyName)
        {
            try
            {
                return GetProperty(objectToCheck, propertyName) != (PropertyInfo)null;
            }
            catch (Exception _Ex)
            {
                MainUserControl.LogError(CLASS_NAME,
                    "HasProperty", _Ex);
                return false;
            }
        }

        /// <summary>
        /// Looks up a public property on the object's runtime type by exact, case-sensitive name;
        /// returns null for a null object and also when the lookup throws, as on an ambiguous or
        /// null property name.
        /// </summary>
        public PropertyInfo GetProperty(Object objectToCheck,
            String propertyName)
        {
            try
            {
                if (null == objectToCheck) return null;
                // Get the type of the object.
                Type type = objectToCheck.GetType();

                // return the property.
                return type.GetProperty(propertyName);
            }
            catch (Exception _Ex)
            {
                MainUserControl.LogError(CLASS_NAME,
                    "GetProperty", _Ex);
                return null;
            }
        }
        #endregion
    }

    #endregion
}
