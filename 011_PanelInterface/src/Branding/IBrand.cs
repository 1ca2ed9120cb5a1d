using System.Collections.Generic;
using SyreLix.Shared;

namespace PanelInterface.Branding
{
	/// <summary>
	/// One implementation per brand. Each implementation reads its own brand enum and tags every
	/// entry with the matching eSKSSBrands value. A new brand needs its own class, because the
	/// brand-specific enum type and brand value are fixed inside each implementation.
	/// </summary>
	public interface IBrand
	{
		/// <summary>
		/// Returns the list of Panel availabe for rendergin in add panel GUI.
		/// </summary>
		/// <returns>List of PanelSelectio</returns>
		List<Panel.PanelSelection> ListPanelsSupported();
	}

	public class SED : IBrand
	{

		public List<Panel.PanelSelection> ListPanelsSupported()
		{
			// One selection per description of the brand's enum values; descriptions are also
			// mapped back to a panel type.
			List<string> panelTypes = clsSharedProp.eSED.None.GetDesciptionsOfEnumValues<clsSharedProp.eSED>();
			Panel.PanelSelection PanelSelec = null;
			List<Panel.PanelSelection> panelSelections = new List<Panel.PanelSelection>();

			panelTypes.ForEach(strPanelType =>
			{
				PanelSelec =
#pragma warning disable 612
					new Panel.PanelSelection()
					{
						Brand = clsSharedProp.eSKSSBrands.SED,
						StrPanelType = strPanelType,
						PanelType = Panel.GetPanelType(strPanelType)
					};
#pragma warning restore 612
				panelSelections.Add(PanelSelec);
			});

			return panelSelections;
		}

	}

	public class ESD : IBrand
	{
		public List<Panel.PanelSelection> ListPanelsSupported()
		{
			List<string> panelTypes = clsSharedProp.eESD.None.GetDesciptionsOfEnumValues<clsSharedProp.eESD>();
			Panel.PanelSelection PanelSelec = null;
			List<Panel.PanelSelection> panelSelections = new List<Panel.PanelSelection>();

			panelTypes.ForEach(strPanelType =>
			{
				PanelSelec =
#pragma warning disable 612
					new Panel.PanelSelection()
					{
						Brand = clsSharedProp.eSKSSBrands.ESD,
						StrPanelType = strPanelType,
						PanelType = Panel.GetPanelType(strPanelType)
					};
#pragma warning restore 612
				panelSelections.Add(PanelSelec);
			});

			return panelSelections;
		}
	}
	public class EVLAREN : IBrand
	{
		public List<Panel.PanelSelection> ListPanelsSupported()
		{
			List<string> panelTypes = clsSharedProp.eEVLAREN.None.GetDesciptionsOfEnumValues<clsSharedProp.eEVLAREN>();
			Panel.PanelSelection PanelSelec = null;
			List<Panel.PanelSelection> panelSelections = new List<Panel.PanelSelection>();

			panelTypes.ForEach(strPanelType =>
			{
				PanelSelec =
#pragma warning disable 612
					new Panel.PanelSelection()
					{
						Brand = clsSharedProp.eSKSSBrands.EVLAREN,
						StrPanelType = strPanelType,
						PanelType = Panel.GetPanelType(strPanelType)
					};

#pragma warning restore 612
				panelSelections.Add(PanelSelec);
			});

			return panelSelections;
		}
	}
}
