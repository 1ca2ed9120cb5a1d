using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SyreLix.Utility;

namespace SyreLix.Ui.UserControls
{
    public partial class uc6820 : UserControl
    {
        /// <summary>
        /// Brings the module nodes of every panel in the network tree in line with the configuration
        /// after modules were added, replicated, edited or deleted. The panels' fixed child nodes stay
        /// as they are; a selected module node is selected again under its new node, or its panel
        /// when the module is gone.
        /// </summary>
        public void UpdateTreeView()
        {
            try
            {
                if (mstvPanelNwConfig.Nodes.Count == 0)
                {
                    return;
                }
                TreeNode trSelected = mstvPanelNwConfig.SelectedNode;
                string strSelectedTag = trSelected?.Tag?.ToString();
                string strSelectedPanelTag = trSelected?.Parent?.Tag?.ToString();
                TreeNode trReselect = null;

                mstvPanelNwConfig.BeginUpdate();
                foreach (TreeNode trSiteNode in mstvPanelNwConfig.Nodes[0].Nodes)
                {
                    foreach (TreeNode trPanelNode in trSiteNode.Nodes)
                    {
                        if (trPanelNode.Tag == null || !trPanelNode.Tag.ToString().StartsWith("Panel "))
                        {
                            continue;
                        }
                        byte bytePanelId = Convert.ToByte(trPanelNode.Tag.ToString().Split(' ').Last());
                        trPanelNode.Text = vFormatText(bytePanelId, PanelManager.currentPanel.GetPanelName(bytePanelId), true);
                        foreach (TreeNode trModuleNode in trPanelNode.Nodes.Cast<TreeNode>().Where(n => n.Tag != null && n.Tag.ToString().StartsWith("Module ")).ToList())
                        {
                            trPanelNode.Nodes.Remove(trModuleNode);
                        }
                        AddModulesToPanel(trPanelNode, bytePanelId);

                        if (strSelectedPanelTag == trPanelNode.Tag.ToString() && strSelectedTag != null && strSelectedTag.StartsWith("Module "))
                        {
                            trReselect = trPanelNode.Nodes.Cast<TreeNode>().FirstOrDefault(n => strSelectedTag.Equals(n.Tag?.ToString())) ?? trPanelNode;
                        }
                    }
                }
                mstvPanelNwConfig.EndUpdate();

                if (trReselect != null)
                {
                    mstvPanelNwConfig.SelectedNode = trReselect;
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Adds module _iDeviceID of type _iDeviceType to panel _iPanelId of the current
        /// configuration and copies onto it the settings and points of module _iReplicatedSKId in
        /// _source (the current configuration when a module or panel is replicated, the other
        /// network when networks are combined), keypad site assignments included. Returns the
        /// number of elements added, as AddDevice does; 0 or less means nothing was added or the
        /// copy failed. The copy reads from _source whether or not networks are combined.
        /// </summary>
        public int ReplicateDeviceAndPoints(int _iPanelId, int _iDeviceID, int _iDeviceType, int _iReplicatedSKId, PanelInterface.Panel _source, bool _bCombineNetwork)
        {
            try
            {
                int iElementsAdded = PanelManager.currentPanel.AddDevice(_iPanelId, _iDeviceType, _iDeviceID, false);
                if (iElementsAdded <= 0)
                {
                    return iElementsAdded;
                }
                int iAddedSKId = PanelManager.currentPanel.FindDeviceSKID(_iPanelId, _iDeviceID);
                DataSet dsSource = _source.OLDDSCONFIG;
                if (!PanelManager.currentPanel.CopyDeviceProperties(_iReplicatedSKId, iAddedSKId, _iDeviceType, dsSource))
                {
                    return 0;
                }
                if (dsSource.Tables.Contains("KeypadSite") && dsSource.Tables["KeypadSite"].Select("[SKId] = " + _iReplicatedSKId).Length > 0)
                {
                    PanelManager.currentPanel.CopyKeyPadSiteProperties(iAddedSKId, _iReplicatedSKId, dsSource);
                }
                return iElementsAdded;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
                return 0;
            }
        }

        /// <summary>
        /// Every panel type of every brand, each tagged with its brand; the new-configuration dialog
        /// then keeps those of the licensed brands.
        /// </summary>
        private List<PanelInterface.Panel.PanelSelection> GetAllSupportedPanelTypesList()
        {
            List<PanelInterface.Panel.PanelSelection> lstPanelTypes = new List<PanelInterface.Panel.PanelSelection>();
            PanelInterface.Branding.IBrand[] aBrands =
            {
                new PanelInterface.Branding.SED(),
                new PanelInterface.Branding.ESD(),
                new PanelInterface.Branding.EVLAREN(),
                new PanelInterface.Branding.DALLAVIA(),
                new PanelInterface.Branding.EVRIREX(),
                new PanelInterface.Branding.Sylefen(),
                new PanelInterface.Branding.Pelratec()
            };
            foreach (PanelInterface.Branding.IBrand brand in aBrands)
            {
                try
                {
                    lstPanelTypes.AddRange(brand.ListPanelsSupported());
                }
                catch (Exception ex)
                {
                    clsLogger.LogMessageToFile(ex);
                }
            }
            return lstPanelTypes;
        }
    }
}
