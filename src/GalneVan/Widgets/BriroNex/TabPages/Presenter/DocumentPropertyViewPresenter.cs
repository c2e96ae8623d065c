/*
 * Turns a DocumentItem into an object for a property grid. When the item has metadata, each
 * readable public property of the metadata's runtime type, each extra key/value pair with non-null
 * key and value, and the item's MD5 and SHA1 values become entries in a CustomPropertyGridClass,
 * which is returned. When the metadata is null, an empty AttachmentPropertyDetails is returned
 * instead. When the input is null or not a DocumentItem, the error is logged and null is returned.
 */
using System;
using System.Collections.Generic;

using TORTEZA.SysMessagingItems;
using Log = Logger;

namespace GalneVan.Widgets.BriroNex.TabPages.Presenter
{
    internal class DocumentPropertyViewPresenter : ViewPresenter
    {
        #region Variable Declartions
        private string CLASS_NAME = "DocumentPropertyViewPresenter";
        #endregion Variable Declartions

        #region Constructor
        public DocumentPropertyViewPresenter()
        {
            try
            {
                // Replaces the default with the runtime type name, so a derived presenter logs
                // under its own name.
                CLASS_NAME = Convert.ToString(this.GetType().Name);
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "Constructor", ex);
            }
        }
        #endregion Constructor

        #region Operations
        internal override object InitViewDetails(object p_objectToView)
        {
            object objReturnObject = null;
            DocumentItem objFile = null;

            try
            {

                CustomPropertyGridClass objCustomPropertyGridClass = null;
                string strName, strCategory, strdescription;
                CustomProperty objCustomProperty;
                // A non-DocumentItem throws InvalidCastException here. That exception and the null
                // case below are both caught by the outer handler, which logs them and leaves the
                // return value null.
                objFile = (DocumentItem)p_objectToView;

                if (null == objFile)
                {
                    throw new Exception("Attachment object is null.");
                }
                // Set before the metadata check, so an item without metadata still returns an
                // empty details object rather than null.
                objReturnObject = new AttachmentPropertyDetails();
                if (null != objFile.MetaData)
                {
                    objCustomPropertyGridClass = new CustomPropertyGridClass();

                    strName = "";
                    strCategory = "";
                    strdescription = "";
                    objCustomProperty = null;

                    // Reflects over the runtime type, so properties added by a subclass of the
                    // metadata type are listed too.
                    System.Reflection.PropertyInfo[] Props = objFile.MetaData.GetType().GetProperties();

                    foreach (System.Reflection.PropertyInfo PropInfo in Props)
                    {
                        // Each property has its own try, so a getter that throws, or an indexed
                        // property that needs arguments, is logged and skipped while the rest are
                        // still added.
                        try
                        {
                            strName = PropInfo.Name;
                            strCategory = "Attachment file Details";
                            strdescription = PropInfo.Name;
                            objCustomProperty = new CustomProperty(PropInfo.Name, objFile.MetaData.GetType().GetProperty(PropInfo.Name).GetValue(objFile.MetaData, null), true, true, strCategory, strdescription);
                            objCustomPropertyGridClass.Add(objCustomProperty);
                        }
                        catch (Exception ex)
                        {
                            MainUserControl.LogError(CLASS_NAME, "InitViewDetails  =>  foreach  ", ex);
                        }
                    }

                    // The extra pairs follow the reflected properties. Add does not check
                    // Contains, so a key equal to a property name gives a second entry with that
                    // name.
                    if (objFile.MetaData != null && objFile.MetaData.m_ExtraProperty != null && objFile.MetaData.m_ExtraProperty.Count > 0)
                    {
                        foreach (KeyValuePair<String, String> item in objFile.MetaData.m_ExtraProperty)
                        {
                            try
                            {
                               if (item.Key != null && item.Value != null)
                                {
                                    strName = item.Key;
                                    strCategory = "Attachment file Details";
                                    strdescription = item.Key;
                                    objCustomProperty = new CustomProperty(item.Key, item.Value, true, true, strCategory, strdescription);
                                    objCustomPropertyGridClass.Add(objCustomProperty);
                                }
                            }
                            catch (Exception ex)
                            {
                                MainUserControl.LogError(CLASS_NAME, "InitViewDetails  foreach => ", ex);
                            }
                        }
                    }
                   
                    // strCategory still holds its last value here: it is the attachment category
                    // if either loop set it, and otherwise the empty string. If GetProperty finds
                    // no MD5 or SHA1 property, the null result throws and the error is ignored
                    // without logging. Any entry added before the failure stays, so MD5 present
                    // and SHA1 missing gives only the MD5 row.
                    try
                    {
                        objCustomProperty = new CustomProperty("MD5", objFile.GetType().GetProperty("MD5").GetValue(objFile, null), true, true, strCategory, "MD5");
                        objCustomPropertyGridClass.Add(objCustomProperty);
                        objCustomProperty = new CustomProperty("SHA1", objFile.GetType().GetProperty("SHA1").GetValue(objFile, null), true, true, strCategory, "SHA1");
                        objCustomPropertyGridClass.Add(objCustomProperty);
                    }
                    catch (Exception ex)
                    {

                    }

                    // Returning from inside the try still runs the finally block below.
                    return objCustomPropertyGridClass;
                }
            }
            catch (Exception ex)
            {
                MainUserControl.LogError(CLASS_NAME, "InitViewDetails", ex);
            }
            finally
            {
                objFile = null;
                p_objectToView = null;
            }

            return objReturnObject;

        }
        #endregion Operations

    }
}
