/*
 * Provides a collection of CustomProperty items that presents itself to a property grid as though
 * each item were a real property, plus a fixed attachment-details class for such a grid.
 * CustomPropertyGridClass implements ICustomTypeDescriptor: every member except
 * GetProperties(Attribute[]) and GetPropertyOwner forwards to TypeDescriptor with the flag set to
 * true, which describes the class itself. GetProperties(Attribute[]) instead turns each stored
 * item into a CustomPropertyDescriptor. Items are matched by Name in Remove and Contains, and Add
 * does not check for duplicates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using TORTEZA.SysMessagingItems;
namespace GalneVan.Widgets.BriroNex
{
    /// <summary>
    /// Uses CollectionBase for list storage and index access, and ICustomTypeDescriptor to control
    /// what a property grid sees.
    /// </summary>
    public class CustomPropertyGridClass : System.Collections.CollectionBase, ICustomTypeDescriptor
    {
        #region handlecustomtypedescriptor
        public void Add(CustomProperty Value)
        {
            this.List.Add(Value);
        }

        /// <summary>
        /// Removes only the first item whose Name matches, then returns at once, so the foreach
        /// never continues over the changed list. When nothing matches, the list is left unchanged.
        /// </summary>
        public void Remove(string Name)
        {
            foreach(CustomProperty Value in List)
            {
                if (Value.Name == Name)
                {
                    this.List.Remove(Value);
                    return;
                }
            }
        }

        /// <summary>
        /// Compares names only, so a different object with the same Name counts as contained.
        /// </summary>
        public bool Contains(CustomProperty Value)
        {
            bool contains = false;
            foreach (CustomProperty v in List)
            {
                if (v.Name.Equals(Value.Name))
                {
                    contains = true;
                    break;
                }
            }
            return contains;
        }

        /// <summary>
        /// The getter casts each stored object back to CustomProperty, and the setter replaces the
        /// item at that position.
        /// </summary>
        public CustomProperty this[int index]
        {
            get
            {
                return (CustomProperty)this.List[index];
            }
            set
            {
                this.List[index] = value;
            }
        }
        
        #endregion

        #region TypeDesgrIPTOR
        public String GetClassName()
        {
            return TypeDescriptor.GetClassName(this, true);
        }

        public AttributeCollection GetAttributes()
        {
            return TypeDescriptor.GetAttributes(this, true);
        }

        public String GetComponentName()
        {
            return TypeDescriptor.GetComponentName(this, true);
        }

        public TypeConverter GetConverter()
        {
            return TypeDescriptor.GetConverter(this, true);
        }

        public EventDescriptor GetDefaultEvent()
        {
            return TypeDescriptor.GetDefaultEvent(this, true);
        }

        public PropertyDescriptor GetDefaultProperty()
        {
            return TypeDescriptor.GetDefaultProperty(this, true);
        }

        public Object GetEditor(Type editorBaseType)
        {
            return TypeDescriptor.GetEditor(this, editorBaseType, true);
        }

        public EventDescriptorCollection GetEvents(Attribute[] attributes)
        {
            return TypeDescriptor.GetEvents(this, attributes, true);
        }

        public EventDescriptorCollection GetEvents()
        {
            return TypeDescriptor.GetEvents(this, true);
        }

        /// <summary>
        /// Builds one descriptor per stored item in list order and passes the caller's attribute
        /// array to each. For example, three added items give three grid rows, and an empty
        /// collection gives an empty descriptor set.
        /// </summary>
        public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            PropertyDescriptor[] newProps = new PropertyDescriptor[this.Count];
            for (int i = 0; i < Count; i++)
            {
                CustomProperty prop = (CustomProperty)this[i];
                newProps[i] = new CustomPropertyDescriptor(ref prop, attributes);
            }

            return new PropertyDescriptorCollection(newProps);
        }

        public PropertyDescriptorCollection GetProperties()
        {
            return TypeDescriptor.GetProperties(this, true);
        }

        /// <summary>
        /// Returns the collection itself as the owner for every descriptor.
        /// </summary>
        public Object GetPropertyOwner(PropertyDescriptor pd)
        {
            return this;
        }
        #endregion

 }

    /// <summary>
    /// Fixed set of attachment fields shown under one grid category. ReadOnly(true) makes a
    /// property grid show them as not editable, even though each property has a setter.
    /// </summary>
    public class AttachmentPropertyDetails : GlobalizedObject
    {
       private  String m_FileName = string.Empty;
        private String m_FileType = string.Empty;
        private String m_FileSizeInBytes = string.Empty;
        private String m_FileCreationTime = string.Empty;
        private String m_FileModificationTime = string.Empty;
        [CategoryAttribute("Attachment Details"), ReadOnly(true)]
       
        public String Name
        {
            get
            {
                return m_FileName;
            }
            set
            {
                m_FileName = value;
            }
        }
        [CategoryAttribute("Attachment Details"), ReadOnly(true)]
        public String SizeInBytes
        {
            get
            {
                return m_FileSizeInBytes;
            }
            set
            {
                m_FileSizeInBytes = value;
            }
        }

        [CategoryAttribute("Attachment Details"),ReadOnly(true)]
        public String CreationTime
        {
            get
            {
                return m_FileCreationTime;
            }
            set
            {
                m_FileCreationTime = value;
            }
        }
        [CategoryAttribute("Attachment Details"), ReadOnly(true)]
        public String LastModificationTime
        {
            get
            {
                return m_FileModificationTime;
            }
            set
            {
                m_FileModificationTime = value;
            }
        }
    }
}
