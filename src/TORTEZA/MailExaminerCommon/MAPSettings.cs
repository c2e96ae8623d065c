/*
 * Marker settings of the maps the previews draw, as read from the map settings file: each node
 * kind of a mail's route (source, destination, hop server, anonymous proxy) has the image its
 * marker uses and the name its key shows.
 */
namespace TORTEZA.MailExaminerCommon
{
    /// <summary>
    /// The kinds of node a route on the map has.
    /// </summary>
    public enum Node
    {
        Source,
        Destination,
        HopServer,
        AnonymousProxy
    }

    /// <summary>
    /// The image file name and display name of one node kind.
    /// </summary>
    public class MAPNode
    {
        public string Image_Name;
        public string Name;
    }

    /// <summary>
    /// One entry of the map settings: the node kind it is for and its image and name.
    /// </summary>
    public class MAPSettings
    {
        public Node Key;
        public MAPNode node;
    }
}
