/*
 * Base of the objects that the property views show in a property grid (such as
 * AttachmentPropertyDetails). The grid reads their public properties with their Category and
 * ReadOnly attributes; this base adds nothing to them.
 */
namespace GalneVan.Widgets.BriroNex
{
    public class GlobalizedObject
    {
    }
}
