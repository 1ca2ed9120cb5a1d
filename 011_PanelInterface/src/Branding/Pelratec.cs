using System.Collections.Generic;
using static PanelInterface.Panel;
using SyreLix.Shared;

namespace PanelInterface.Branding
{
    public class Pelratec : IBrand
    {
        #region IBrand Members

        /// <summary>
        /// Builds a new list on every call, so callers may sort or change it without affecting
        /// other callers. Entries follow the order in which the helper returns the ePelratec
        /// descriptions. If the helper returns no names, the result is an empty list, not null.
        /// </summary>
        public List<PanelSelection> ListPanelsSupported()
        {
            List<string> PanelNames = EnumExtnesion.GetDesciptionsOfEnumValues<clsSharedProp.ePelratec>(clsSharedProp.ePelratec.NoType);
            List<PanelSelection> Panels = new List<PanelSelection>();
            foreach (string PanelName in PanelNames)
            {
                // The panel type is resolved from the description text, so renaming a description
                // changes what GetPanelType receives. The brand is always PELRATEC here.
                PanelSelection PanelType = new PanelSelection { Brand = clsSharedProp.eSKSSBrands.SKSS_Pelratec, StrPanelType = PanelName, PanelType = Panel.GetPanelType(PanelName) };
                Panels.Add(PanelType);

            }
            return Panels;
        }

        #endregion
        
    }
}
