using System.Collections.Generic;
using static PanelInterface.Panel;
using SyreLix.Shared;


namespace PanelInterface.Branding
{
    public class EVRIREX : IBrand
    {
        #region IBrand Members

        /// <summary>
        /// Builds a new list on every call, so callers may sort or change it without affecting
        /// other callers. Entries follow the order in which the helper returns the eEVRIREX
        /// descriptions. If the helper returns no names, the result is an empty list, not null.
        /// </summary>
        public List<PanelSelection> ListPanelsSupported()
        {
            List<string> PanelNames = EnumExtnesion.GetDesciptionsOfEnumValues<clsSharedProp.eEVRIREX>(clsSharedProp.eEVRIREX.NoType);
            List<PanelSelection> Panels = new List<PanelSelection>();
            foreach (string PanelName in PanelNames)
            {
                // The panel type is resolved from the description text, so renaming a description
                // changes what GetPanelType receives. The brand is always EVRIREX here.
                PanelSelection PanelType = new PanelSelection { Brand = clsSharedProp.eSKSSBrands.SKSS_EVRIREX, StrPanelType = PanelName, PanelType = Panel.GetPanelType(PanelName) };
                Panels.Add(PanelType);

            }
            return Panels;
        }

        #endregion
    }
}
