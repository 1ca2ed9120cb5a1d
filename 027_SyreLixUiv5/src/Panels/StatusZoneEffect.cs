namespace SyreLix.Ui.v5.Panels
{
    /// <summary>
    /// The states of a zone-effect mapping cell beyond plain true/false, as MappingCellType paints
    /// them (the ECS effect grid uses the same codes).
    /// </summary>
    public enum StatusZoneEffect
    {
        /// <summary>The inverted flag is set.</summary>
        IsInverted = 100,
        /// <summary>Mapped as the template, with an output flag set.</summary>
        Partial = 101,
        /// <summary>Mapped differently from the template, with an output flag set.</summary>
        NonMapCat = 102,
        /// <summary>The inverted flag and an output flag are set.</summary>
        PartialInverted = 103
    }
}
