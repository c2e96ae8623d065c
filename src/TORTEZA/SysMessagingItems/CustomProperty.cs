/*
 * One named value shown in a PropertyGrid, and the PropertyDescriptor that lets the grid show it:
 * the value is read-only or not, visible or not, and listed under its category with its
 * description.
 */
using System;
using System.ComponentModel;

namespace TORTEZA.SysMessagingItems
{
    /// <summary>
    /// Keeps one value with fixed display settings; only Value can change after construction.
    /// CustomPropertyDescriptor wraps an instance, and the grid reads and writes that value through
    /// the descriptor.
    /// </summary>
    public class CustomProperty
    {
        #region Private Members

        private string m_strName;
        private object m_objValue;
        private bool m_bReadOnly;
        private bool m_bVisible;
        private string m_strCategory;
        private string m_strDescription;

        #endregion

        #region Constructor

        public CustomProperty(string p_strName, object p_objValue, bool p_bReadOnly, bool p_bVisible, string p_strCategory, string p_strDescription)
        {
            m_strName = p_strName;
            m_objValue = p_objValue;
            m_bReadOnly = p_bReadOnly;
            m_bVisible = p_bVisible;
            m_strCategory = p_strCategory;
            m_strDescription = p_strDescription;
        }

        #endregion

        #region Properties

        public string Name { get { return m_strName; } }
        public object Value { get { return m_objValue; } set { m_objValue = value; } }
        public bool ReadOnly { get { return m_bReadOnly; } }
        public bool Visible { get { return m_bVisible; } }
        public string Category { get { return m_strCategory; } }
        public string Description { get { return m_strDescription; } }

        #endregion
    }

    /// <summary>
    /// Every member ignores the component argument and uses only the wrapped CustomProperty, so one
    /// descriptor serves a single value whatever object the grid passes.
    /// </summary>
    public class CustomPropertyDescriptor : PropertyDescriptor
    {
        private CustomProperty m_objProperty;

        /// <summary>
        /// Keeps the caller's object itself, so a value the grid sets through SetValue is seen in
        /// that same CustomProperty; the descriptor's name is the property's Name.
        /// </summary>
        public CustomPropertyDescriptor(ref CustomProperty p_objProperty, Attribute[] p_arrAttributes)
            : base(p_objProperty.Name, p_arrAttributes)
        {
            m_objProperty = p_objProperty;
        }

        /// <summary>
        /// Reset is never offered and ResetValue does nothing, so the value changes only through
        /// SetValue.
        /// </summary>
        public override bool CanResetValue(object component) { return false; }
        public override Type ComponentType { get { return null; } }
        public override object GetValue(object component) { return m_objProperty.Value; }
        public override bool IsReadOnly { get { return m_objProperty.ReadOnly; } }
        public override bool IsBrowsable { get { return m_objProperty.Visible; } }
        /// <summary>
        /// The type follows the current value: 5 gives Int32, and null is reported as string; after
        /// SetValue with a value of another type, the reported type changes with it.
        /// </summary>
        public override Type PropertyType { get { return m_objProperty.Value == null ? typeof(string) : m_objProperty.Value.GetType(); } }
        public override void ResetValue(object component) { }
        public override void SetValue(object component, object value) { m_objProperty.Value = value; }
        public override bool ShouldSerializeValue(object component) { return false; }
        public override string Category { get { return m_objProperty.Category; } }
        public override string Description { get { return m_objProperty.Description; } }
    }
}
