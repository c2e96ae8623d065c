/*
 * Fetches localized strings from the assembly's resources in ResourceMapper.SelectedLanguage. When
 * a lookup yields nothing, the requested name is returned instead. GetString uses the name
 * directly as the key, while GetStringValue first maps it through the ResourceMapper constant of
 * that name.
 */
using SYSLocalLibrary;
using System;
using System.Reflection;

namespace SelriVel.UI.MailPreview
{
    public class ResourceFetcher
    {
        // Fields
        private string className;
        public static ClassResourceManager LocalManager;

        // Methods
        public ResourceFetcher()
        {
            className = "ResourceFetcher";
            LocalManager = null;
            // The base name repeats the namespace twice, joined by a dot, giving
            // "SelriVel.UI.MailPreview.SelriVel.UI.MailPreview". Each new fetcher replaces this
            // static manager for all instances.
            LocalManager = new ClassResourceManager(string.Concat(GetType().Namespace, ".", GetType().Namespace), GetType().Assembly);
        }

        public string GetString(string p_name)
        {
            string value = LocalManager.GetString(p_name, ResourceMapper.SelectedLanguage);
            if (string.IsNullOrEmpty(value))
            {
                return p_name;
            }
            return value;
        }

        public string GetStringValue(string p_name)
        {
            // If no constant matches, tryGetFieldValue returns an empty key. Whenever the lookup
            // gives null or empty, the caller's own name is returned.
            string value = LocalManager.GetString(tryGetFieldValue(p_name), ResourceMapper.SelectedLanguage);
            if (string.IsNullOrEmpty(value))
            {
                return p_name;
            }
            return value;
        }

        protected virtual string tryGetFieldValue(string p_fieldName)
        {
            ResourceMapper mapper = null;
            string p_value = string.Empty;
            try
            {
                mapper = new ResourceMapper();
                // Without binding flags, GetField matches public fields by exact, case-sensitive
                // name, so the comparison below always holds once a field is found.
                FieldInfo field = mapper.GetType().GetField(p_fieldName);
                if (((field != null) && string.Equals(p_fieldName, field.Name, StringComparison.OrdinalIgnoreCase)))
                {
                    // Constants are static, so GetValue ignores the instance passed in.
                    p_value = Convert.ToString(field.GetValue(mapper));
                }
            }
            catch (Exception p_ex)
            {
                // Reflection errors are logged and an empty key is returned.
                PreviewSupport.NoPreviewImage.Logger.LogError(className, "tryGetFieldValue", p_ex);
            }
            finally
            {
                mapper = null;
            }
            return p_value;
        }

    }


}
