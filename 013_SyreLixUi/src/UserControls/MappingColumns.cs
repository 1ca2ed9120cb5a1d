namespace SyreLix.Ui.UserControls
{
    /// <summary>
    /// Column positions of the OpgMapEffect table (EffectId, opgId, panelId, group, category,
    /// cadence, latching, activeOnReset, silencing, silenceInhibitTimer, autoSilenceTimer,
    /// autoUnsilenceTimer, startupDelayTimer, sameAsDefault), under the names the mapping wizard
    /// fills them by. The table has one column, activeOnReset, for both pulsed and tempOnly.
    /// </summary>
    public enum eOPGMAPEFFECTs
    {
        SKID = 0,
        opgID = 1,
        panelID = 2,
        group = 3,
        category = 4,
        OutputType = 5,
        Latching = 6,
        pulsed = 7,
        tempOnly = 7,
        Silenceable = 8,
        SMK = 9,
        CO = 10,
        HEAT = 11,
        Other = 12,
        eOT = 13
    }

    /// <summary>
    /// Group numbers of the two system groups that the wizard maps with their own event category.
    /// </summary>
    public enum eSystemGroups : ushort
    {
        SUP_DEVS = 998,
        EVENTS = 999
    }
}
