// Stand-in for the outside fire-systems framework's panel classes
// (IxdaRen.Software.Framework.FireSystems.ObjectModel.Panels): the seven models that
// 015_PelsaRa's importer accepts, each naming its model.
using IxdaRen.Software.Framework.FireSystems.ObjectModel;

namespace IxdaRen.Software.Framework.FireSystems.ObjectModel.Panels
{
    /// <summary>
    /// Seven panel classes, each adding to AbstractPanel only a Model override that returns its own
    /// PanelModels value.
    /// </summary>
    public class SK5820 : AbstractPanel
    {
        public override PanelModels Model => PanelModels.SK5820;
    }

    public class SK5808 : AbstractPanel
    {
        public override PanelModels Model => PanelModels.SK5808;
    }

    public class SK5700 : AbstractPanel
    {
        public override PanelModels Model => PanelModels.SK5700;
    }

    public class IFP1000 : AbstractPanel
    {
        public override PanelModels Model => PanelModels.IFP1000;
    }

    public class IFP2000 : AbstractPanel
    {
        public override PanelModels Model => PanelModels.IFP2000;
    }

    public class IFP50 : AbstractPanel
    {
        public override PanelModels Model => PanelModels.IFP50;
    }

    public class IFP100 : AbstractPanel
    {
        public override PanelModels Model => PanelModels.IFP100;
    }
}
