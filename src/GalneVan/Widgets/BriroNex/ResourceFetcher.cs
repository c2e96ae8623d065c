/*
 * Looks up localized strings for the widget through one shared ClassResourceManager, in the
 * language ResourceMapper.SelectedLanguage names at the time of each call. GetString uses the
 * given name as the key. GetStringValue first treats the name as a public field of ResourceMapper
 * and uses that field's value as the key. If that finds nothing, it looks up the name itself, and
 * as a last step it returns the name unchanged. tryGetFieldValue does the reflection, logs any
 * failure and gives an empty string instead of throwing.
 */
using System;
using System.Reflection;
using SYSLocalLibrary;
using SelriVel.UI.MailPreview;

namespace GalneVan.Widgets.BriroNex
{
    public partial class ResourceFetcher
    {
        #region VARIABLES

        private string CLASS_NAME = "ResourceFetcher";

        #endregion VARIABLES

        #region CONSTRUCTORS

        public ResourceFetcher() { }

        #endregion CONSTRUCTORS

        #region LOCAL MANAGER

        /// <summary>
        /// Initialize the local managed resources
        /// </summary>
        public static ClassResourceManager LocalManager = new ClassResourceManager(typeof(ResourceFetcher).Namespace + "." + typeof(ResourceFetcher).Namespace, typeof(ResourceFetcher).Assembly);

        #endregion LOCAL MANAGER

        #region METHODS

        /// <summary>
        /// Gets a specific resource string value based on resource field name
        /// </summary>
        /// <param name="p_name">string p_name - Resource field name</param>
        /// <returns>string - Resource field value</returns>
        public static string GetString(string p_name)
        {
            // Unlike GetStringValue there is no fallback, so a missing key yields whatever the
            // manager returns for it.
            string str = LocalManager.GetString(p_name, ResourceMapper.SelectedLanguage);
            return str;
        }

        /// <summary>
        /// For a non-empty name this never returns empty. For example, if ResourceMapper has a
        /// field Foo holding "Foo_Key", "Foo_Key" is looked up first; on no result "Foo" itself is
        /// looked up; on no result again "Foo" is returned.
        /// </summary>
        public static string GetStringValue(string p_name)
        {
            // When no field matches, tryGetFieldValue gives an empty string, so the key tried here
            // is empty and the fallback below decides the result.
            string str = LocalManager.GetString(tryGetFieldValue(p_name), ResourceMapper.SelectedLanguage);
            if (string.IsNullOrEmpty(str))
            {
                str = LocalManager.GetString(p_name, ResourceMapper.SelectedLanguage);
            }

            if (string.IsNullOrEmpty(str))
            {
                // Returning the name keeps some caption visible when no translation exists.
                return p_name;
            }
            return str;
        }

        /// <summary>
        /// Try to get the value of the field.
        /// </summary>
        /// <param name="p_fieldName">string p_fieldName - Field name</param>
        /// <returns>string - Field value</returns>
        protected static string tryGetFieldValue(string p_fieldName)
        {
            ResourceMapper fieldStaticMapper = null;
            string fieldValue = string.Empty;
            try
            {
                fieldStaticMapper = new ResourceMapper();
                // Type.GetField(string) finds only public fields and matches the case exactly, so
                // when a field is found the case-insensitive name check below always holds. An
                // instance is created because GetValue needs one for instance fields.
                FieldInfo fieldInfo = fieldStaticMapper.GetType().GetField(p_fieldName);
                if (null != fieldInfo && string.Equals(p_fieldName, fieldInfo.Name, StringComparison.OrdinalIgnoreCase))
                {
                    // Convert.ToString turns a null field value into an empty string.
                    fieldValue = Convert.ToString(fieldInfo.GetValue(fieldStaticMapper));
                }
            }
            catch (Exception ex)
            {
                // A null name makes GetField throw; that error is logged here and the empty string
                // is returned.
                MainUserControl.LogError(MethodBase.GetCurrentMethod().DeclaringType.Name, "tryGetFieldValue", ex);
            }
            finally
            {
                fieldStaticMapper = null;
            }
            return fieldValue;
        }

        #endregion METHODS
    }
}
