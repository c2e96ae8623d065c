/*
 * The map control's own choices: map provider, cache access mode, marker tooltip mode, built-in
 * marker pin, legend key kind and the outcome of adding a route. GMapControl turns each into its
 * GMap.NET counterpart.
 */
namespace MapControl.Classes
{
    class Enums
    {
    }

    #region Enumerations

    /// <summary>
    /// Tile source that initMap sets on the inner map.
    /// </summary>
    public enum SysMapProvider
    {
        GoogleMap,
        BingMapProvider,
        OpenStreetMapQuestHybrid,
        BingHybridMapProvider
    }

    /// <summary>
    /// Where map data is read from: the server, the server then the cache, or the cache alone.
    /// </summary>
    public enum SysAccessMode
    {
        ServerOnly,
        ServerAndCache,
        CacheOnly
    }

    /// <summary>
    /// When a marker's tooltip is shown.
    /// </summary>
    public enum SysMarkerTooltipMode
    {
        OnMouseOver,
        Never,
        Always
    }

    /// <summary>
    /// Built-in marker pins that GetMarkerGoogleType maps onto Google marker pins.
    /// </summary>
    public enum SysMarkerType
    {
        none,
        arrow,
        blue,
        blue_small,
        blue_dot,
        blue_pushpin,
        brown_small,
        gray_small,
        green,
        green_small,
        green_dot,
        green_pushpin,
        green_big_go,
        yellow,
        yellow_small,
        yellow_dot,
        yellow_big_pause,
        yellow_pushpin,
        lightblue,
        lightblue_dot,
        lightblue_pushpin,
        orange,
        orange_small,
        orange_dot,
        pink,
        pink_dot,
        pink_pushpin,
        purple,
        purple_small,
        purple_dot,
        purple_pushpin,
        red,
        red_small,
        red_dot,
        red_pushpin,
        red_big_stop,
        black_small,
        white_small
    }

    /// <summary>
    /// How a legend key is shown: a colour swatch (FillColor) or its image.
    /// </summary>
    public enum KeyType
    {
        FillColor,
        Image
    }

    /// <summary>
    /// Outcome of adding a route to the map.
    /// </summary>
    public enum OperationStatus
    {
        Successful,
        AlreadyPresent,
        Failed
    }

    #endregion
}
