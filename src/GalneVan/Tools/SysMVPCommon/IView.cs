/*
 * Marks a class as a view of the program's model-view-presenter screens, so that views of every
 * kind (user controls and forms) can be kept together, e.g. in a Dictionary<string, IView>.
 */
namespace GalneVan.Tools.SysMVPCommon
{
    public interface IView
    {
    }
}
