namespace PelsaRa.Classes
{
    /// <summary>
    /// Names the panel brands; None comes first, so it is the default value.
    /// </summary>
    public enum PanelBrandType
    {
        None,
        IxdaRen,
        Notifier,
        GamewellFci,
        FireLite
    }
}
