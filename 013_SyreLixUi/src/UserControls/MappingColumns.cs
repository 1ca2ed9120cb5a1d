namespace SyreLix.Ui.UserControls
{
    /// <summary>
    /// Column positions of the OpgMapEffect table (EffectId, opgId, panelId, group, category,
    /// cadence, latching, activeOnReset, alertOutputFlag, silencing, silenceInhibitTimer,
    /// autoSilenceTimer, autoUnsilenceTimer, startupDelayTimer, sameAsDefault), under the names the
    /// mapping wizard fills them by. The table has one column, activeOnReset, for both pulsed and tempOnly.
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
        Silenceable = 9,
        SMK = 10,
        CO = 11,
        HEAT = 12,
        Other = 13,
        eOT = 14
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
