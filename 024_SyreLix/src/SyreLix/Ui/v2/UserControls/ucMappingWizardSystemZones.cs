using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using BrasaNo;
using SyreLix.Utility;
using SyreLix.Ui.v2.Properties;
using BrightIdeasSoftware;

namespace SyreLix.Ui.v2.UserControls
{
	public partial class ucMappingWizardSystemZones : UserControl
	{
		#region Private Variable Declarations
		private DsConfig dsZonesConfig;
		private SyreLix.Ui.v2.Forms.frmMappingWizard frmParent;
		private List<clsCauseEffect> lstAvailableZones;
		private List<clsCauseEffect> lstSelectedZones;
		private clsCauseEffect objCE;
		private byte bSelPanelID = 0;
		string strSelPanelName = string.Empty;
		int iOutputGrpID = -1;
		/// <summary>
		/// Set only at the end of vInitializeZonesScreen.
		/// </summary>
		public bool bInitialized = false;
		SyreLix.Ui.v2.Forms.frmHelpSystemZone frmHelpMappingWizard;
		#endregion Private Variable Declarations
		
		#region Construction / Destruction
		public ucMappingWizardSystemZones(DsConfig dsMappingConfig, SyreLix.Ui.v2.Forms.frmMappingWizard _frmParent )
		{
			// The InitializeComponent() call is required for Windows Forms designer support.
			InitializeComponent();	
			dsZonesConfig = dsMappingConfig;
			frmParent = _frmParent;
			frmHelpMappingWizard = null;
		}
		#endregion Construction / Destruction
		
		#region Public Functions
		/// <summary>
		/// Function to set the title text box for user instruction
		/// </summary>
		void vSetHeaderText()
		{
			txtHeader.Text = string.Empty;
			txtHeader.AppendText(SyreLix.Ui.v2.Properties.Resources.STR_SYSTEM_MAPPING_1);
			txtHeader.AppendText("\n");
			txtHeader.AppendText(SyreLix.Ui.v2.Properties.Resources.STR_SYSTEM_MAPPING_2);
		}
		///Function to show form on the shortcut panel on the right hand side of the wizard
		public void vShowHelpDialogs()
		{
			try 
			{
				frmHelpMappingWizard = new SyreLix.Ui.v2.Forms.frmHelpSystemZone();
				// The help form opens 10 pixels left of the wizard and 350 pixels below its top
				// edge.
				frmHelpMappingWizard.Location = new System.Drawing.Point(frmParent.Location.X-10, frmParent.Location.Y + 350);
				// The wizard is set as owner so the help form stays above it.
				frmHelpMappingWizard.Owner = frmParent;
				frmHelpMappingWizard.Show();
			}
			catch(Exception ex)
			{
				clsLogger.LogMessageToFile(ex);
			}
		}
		public void vCloseHelpDialogs()
		{
			try 
			{
				if (frmHelpMappingWizard != null)
				{
					frmHelpMappingWizard.Close();
				}
			}
			catch(Exception ex)
			{
				clsLogger.LogMessageToFile(ex);
			}
		}
		
		/// <summary>
		/// Function to initialize the Wizard Screen
		/// </summary>
		public void vInitializeZonesScreen()
		{
			btnSelOne.Enabled = true;
			btnDeSelOne.Enabled = false;
			//Initialize lists and clear the lists
			if (lstAvailableZones == null)
			{
				lstAvailableZones = new List<clsCauseEffect>();
			}
			if (lstSelectedZones == null)
			{
				lstSelectedZones = new List<clsCauseEffect>();
			}
			// Set the header text
			vSetHeaderText();
			//Set the olv relation
			vSetZoneListRelation();
			// Both lists are emptied before they are refilled, so during initialization
			// bIsSelectedZone excludes nothing.
			lstAvailableZones.Clear();
			lstSelectedZones.Clear();
			// The views are rebound to the emptied lists so they show no objects from an earlier
			// run of the page.
			lvAvailableList.SetObjects(lstAvailableZones);
			lvSelList.SetObjects(lstSelectedZones);	
			//Get the zones
			vGetZonesForPanel();			
			//Disable the wizard buttons initially
			frmParent.vEnableFinishButton(false);
			// Next and Finish stay off until a zone is moved into the selected list.
			frmParent.vEnableNextButton(false);			
			// The selected list stays disabled until a click on the available list closes the help
			// dialog.
			lvSelList.Enabled = false;			
			bInitialized = true;
		}
		
		/// <summary>
		/// Function to set the object list view relations between the model
		/// classes and the UI controls
		/// </summary>
		void vSetZoneListRelation()
		{
			try
			{
				// Both views must hold only clsCauseEffect objects, or these casts throw.
				colPID.AspectGetter = delegate(object x) { return ((clsCauseEffect)x).bytePID; };
				colZID.AspectGetter = delegate(object x) { return ((clsCauseEffect)x).uintZID; };
				colPnlName.AspectGetter = delegate(object x) { return ((clsCauseEffect)x).strPanelName; };
				colZName.AspectGetter = delegate(object x) { return ((clsCauseEffect)x).strZoneName; };
				
				colSelPID.AspectGetter = delegate(object x) { return ((clsCauseEffect)x).bytePID; };
				colSelZID.AspectGetter = delegate(object x) { return ((clsCauseEffect)x).uintZID; };
				colSelPnlName.AspectGetter = delegate(object x) { return ((clsCauseEffect)x).strPanelName; };
				colSelZName.AspectGetter = delegate(object x) { return ((clsCauseEffect)x).strZoneName; };
					
				//Set the sortto the Panel and Zone names
				lvAvailableList.Sort(0);
				lvAvailableList.Sorting = System.Windows.Forms.SortOrder.Ascending;
				// Every row here has ZID 0, so the secondary sort never changes the order.
				lvAvailableList.SecondarySortColumn = colZID;
				lvAvailableList.SecondarySortOrder = System.Windows.Forms.SortOrder.Ascending;
				
				lvSelList.Sort(0);
				lvSelList.Sorting = System.Windows.Forms.SortOrder.Ascending;
				lvSelList.SecondarySortColumn = colSelZID;
				lvSelList.SecondarySortOrder = System.Windows.Forms.SortOrder.Ascending;
			}
			catch(Exception ex)
			{
				clsLogger.LogMessageToFile(ex);	
			}
		}
		
		/// <summary>
		/// Function to retreive the Zones from the data set table object for mapping
		/// </summary>
		void vGetZonesForPanel()
		{
			try
			{
				string strQuery = string.Empty;
				//Select the zone 0 for system mapping
				strQuery = "[zone] = 0";
				byte byPnlID = 0;
				uint uiZoneID = 0;
				string strPnlName = string.Empty;
				string strZoneName = "System";
				// Only zone-0 rows are read, because this page maps the panel-wide system zone. A
				// panel with several zone-0 rows is listed once per row.
				DataRow[] drPanelsZones = dsZonesConfig.Tables["OpgMapCause"].Select(strQuery, " panelId ASC");
				
				if (drPanelsZones != null && drPanelsZones.Length > 0)
				{
					for (int i = 0; i < drPanelsZones.Length; i++)
					{
						strPnlName = string.Empty;
						// A panelId above 255 throws here. The exception is logged at the catch
						// below, and the list keeps only the rows added before it.
						byPnlID = Convert.ToByte(drPanelsZones[i]["panelId"]);
						strQuery = "[panelId] = " + byPnlID;
						DataRow[] drSelPanel = dsZonesConfig.Tables["NetworkMember"].Select(strQuery);
						if (drSelPanel != null && drSelPanel.Length > 0)
						{
							// If the panel has no NetworkMember row, its name stays empty.
							strPnlName = Convert.ToString(drSelPanel[0]["name"]);
						}
						// Add it to the available list unless it is already selected
						objCE = new clsCauseEffect(byPnlID, uiZoneID, strPnlName, strZoneName);
						// A new object is built for each row, so the match is made on panel and
						// zone IDs rather than by reference.
						if (!bIsSelectedZone(objCE))
						{
							lstAvailableZones.Add(objCE);
						}	
					}
				}
				if (lstAvailableZones != null)
				{
					lvAvailableList.SetObjects(lstAvailableZones);
					if (lstAvailableZones.Count == 0)
					{
						// With no system zones to offer, the select button is turned off.
						btnSelOne.Enabled = false;
					}
				}
			}
			catch(Exception ex)
			{
				clsLogger.LogMessageToFile(ex);
			}
		}
		
		/// <summary>
		/// Function to validate the manual and automatic association to exclude the
		/// already present association from the available list
		/// </summary>
		/// <param name="objZone"></param>
		/// <returns></returns>
		bool bIsSelectedZone(clsCauseEffect objZone)
		{
			bool bResult = false;
			try
			{
				// Only the first entry is checked. The list never holds more than one, because
				// btnSelOne is disabled once a zone has been moved across.
				if (lstSelectedZones.Count > 0)
				{
					clsCauseEffect objSelCE = null;
					objSelCE = lstSelectedZones[0];
					if (objSelCE.bytePID == objZone.bytePID &&
					    objSelCE.uintZID == objZone.uintZID )
					{
						bResult = true;
					}
				}
				return bResult;
			}
			catch(Exception ex)
			{
				clsLogger.LogMessageToFile(ex);
				return bResult;
			}
		}

		
		/// <summary>
		/// Function to enable wizard buttons based on the record count in the 
		/// side by side list
		/// </summary>
		public void vEnableDisableWizardButtons()
		{
			try
			{
				if (lstSelectedZones.Count > 0)
				{
					frmParent.vEnableFinishButton(true);
					frmParent.vEnableNextButton(true);
				}
				else
				{
					frmParent.vEnableNextButton(false);
					frmParent.vEnableFinishButton(false);
				}
			}
			catch(Exception ex)
			{
				clsLogger.LogMessageToFile(ex);
			}
		}
				
		/// <summary>
		/// Function to select a Zone from the available list to the selected list
		/// </summary>
		public void vAddZoneToMapping()
		{
			try
			{
				string strQuery = string.Empty;
				// With an empty selected list, the panel ID and name keep their earlier values: 0
				// and empty before any selection.
				if (lvSelList.Items.Count > 0)
				{
					// This relies on the selection handler keeping a row selected. If objZone is
					// null, the exception is logged and the previous values stay.
					clsCauseEffect objZone = (clsCauseEffect)lvSelList.SelectedObject;
					strSelPanelName = objZone.strPanelName;
					bSelPanelID = objZone.bytePID;
				}
			}
			catch(Exception ex)
			{
				clsLogger.LogMessageToFile(ex);
			}
		}
		
		/// <summary>
		/// Function to fetch the selected panel ID
		/// </summary>
		/// <returns></returns>
		public byte bGetPanelID()
		{
			try
			{
				return bSelPanelID;
			}
			catch(Exception ex)
			{
				clsLogger.LogMessageToFile(ex);
				return bSelPanelID;
			}
		}
		/// <summary>
		/// Function to fetch selected Zone ID
		/// </summary>
		/// <returns></returns>
		public int iGetZoneID()
		{
			try
			{
				// Always 0, matching the zone-0 filter used to fill the list.
				return 0;
			}
			catch(Exception ex)
			{
				clsLogger.LogMessageToFile(ex);
				return 0;
			}
		}
		
		/// <summary>
		/// Function to fetch the selected Panel's name
		/// </summary>
		/// <returns></returns>
		public string strGetPanelName()
		{
			try
			{
				return strSelPanelName;
			}
			catch(Exception ex)
			{
				clsLogger.LogMessageToFile(ex);
				return strSelPanelName;
			}
		}
		
		/// <summary>
		/// Function to fetch the Zone Name
		/// </summary> 
		/// <returns></returns>
		public string strGetZoneName()
		{
			try
			{
				// Matches the zone name given to every row in vGetZonesForPanel.
				return "System";
			}
			catch(Exception ex)
			{
				clsLogger.LogMessageToFile(ex);
				return "System";
			}
		}
		/// <summary>
		/// Function to return the selected Output Group ID
		/// </summary>
		/// <returns></returns>
		public int iGetOutputGrpID()
		{
			try
			{
				// The lookup uses the panel stored by vAddZoneToMapping, so that method must run
				// first.
				string strQuery = "[panelId] = " + bSelPanelID + " AND [zone] = 0";
				DataRow[] drOpGrp = dsZonesConfig.Tables["OpgMapCause"].Select(strQuery);
				if (drOpGrp != null && drOpGrp.Length > 0)
				{
					// Only the first matching row is used. If no row matches, the earlier value is
					// returned, which is -1 until a row is found.
					iOutputGrpID = Convert.ToInt32(drOpGrp[0]["opgId"]);
				}
				return iOutputGrpID;
			}
			catch(Exception ex)
			{
				clsLogger.LogMessageToFile(ex);
				return iOutputGrpID;
			}
		}
		#endregion Public Functions
		
		#region Event Handlers
		/// <summary>
		/// Function to handle a selection of zone
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void btnSelOne_Click(object sender, EventArgs e)
		{
			try
			{
				if (lvAvailableList.SelectedObject == null)
				{
					MessageBox.Show("Please select a Zone for mapping",
					                "Zone Selection",
					                MessageBoxButtons.OK,
					                MessageBoxIcon.Warning);
					return;
				}
				clsCauseEffect objSelZone = (clsCauseEffect)lvAvailableList.SelectedObject;
				lstSelectedZones.Add(objSelZone);
				lstAvailableZones.Remove(objSelZone);
				lvSelList.SetObjects(lstSelectedZones);
				lvAvailableList.SetObjects(lstAvailableZones);
				if (lvSelList.Items.Count > 0)
				{
					// Row 0 is reselected so both views have a selected object for the next button
					// click.
					lvSelList.Items[0].Selected = true;
				}
				if (lvAvailableList.Items.Count > 0)
				{
					lvAvailableList.Items[0].Selected = true;
				}
				// Only one zone may be selected, so selection is blocked until it is moved back.
				btnSelOne.Enabled = false;
				btnDeSelOne.Enabled = true;
				// A selected zone is what lets the wizard move on.
				frmParent.vEnableNextButton(true);
				frmParent.vEnableFinishButton(true);
			}
			catch(Exception ex)
			{
				clsLogger.LogMessageToFile(ex);
			}
		}
		
		/// <summary>
		/// Function to handle the event of deselecting an association
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void btnDeSelOne_Click(object sender, EventArgs e)
		{
			try
			{
				if (lvSelList.SelectedObject == null)
				{
					MessageBox.Show("Please select the Zone to de select",
					                "Zone Selection",
					                MessageBoxButtons.OK,
					                MessageBoxIcon.Warning);
					return;
				}
				clsCauseEffect objSelZone = (clsCauseEffect)lvSelList.SelectedObject;
				lstAvailableZones.Add(objSelZone);
				lstSelectedZones.Remove(objSelZone);
				lvSelList.SetObjects(lstSelectedZones);
				lvAvailableList.SetObjects(lstAvailableZones);
				if (lvSelList.Items.Count > 0)
				{
					lvSelList.Items[0].Selected = true;
				}
				if (lvAvailableList.Items.Count > 0)
				{
					lvAvailableList.Items[0].Selected = true;
				}
				btnSelOne.Enabled = true;
				// With the list empty again, the wizard cannot move on until another zone is
				// chosen.
				btnDeSelOne.Enabled = false;
				frmParent.vEnableNextButton(false);
				frmParent.vEnableFinishButton(false);
			}
			catch(Exception ex)
			{
				clsLogger.LogMessageToFile(ex);
			}
		}
		
		/// <summary>
		/// Event handler for available list selected item's change event
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void lvAvailableList_SelectionChanged(object sender, EventArgs e)
		{
			try
			{
				// Whenever the selection is lost, the first row is selected again, so the buttons
				// always find a selected object while the list has rows.
				if (lvAvailableList.Items.Count > 0 && lvAvailableList.SelectedObject == null )
				{
					lvAvailableList.Items[0].Selected = true;
				}
			}
			catch(Exception ex)
			{
				clsLogger.LogMessageToFile(ex);
			}
		}
		
		/// <summary>
		/// Event Handler for Selected list selected item's change event
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void lvSelList_SelectionChanged(object sender, EventArgs e)
		{
			try
			{
				// Keeps a row selected so vAddZoneToMapping can read the chosen zone.
				if (lvSelList.Items.Count > 0 && lvSelList.SelectedObject == null )
				{
					lvSelList.Items[0].Selected = true;
				}
			}
			catch(Exception ex)
			{
				clsLogger.LogMessageToFile(ex);
			}
		}
		
		/// <summary>
		/// Event Handled to close the Help Dialog
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void lvAvailableList_Click(object sender, EventArgs e)
		{
			try 
			{
				if(frmHelpMappingWizard != null)
				{
					if (frmHelpMappingWizard.Visible == true)
					{
						vCloseHelpDialogs();
						// Closing help is what unlocks the selected list for the user.
						lvSelList.Enabled = true;
					}
				}
			}
			catch(Exception ex)
			{
				clsLogger.LogMessageToFile(ex);
			}
		}
		#endregion Event Handlers
		
		/// <summary>
		/// Internal structure to hold the Panel's Zone Details
		/// </summary>
		class clsCauseEffect
		{
			//Private variables
			private uint _uintZID;
			private byte _bytePID;
			private string _strZoneName;
			private string _strPanelName;
			//Public Properties
			public uint uintZID
			{
				get{ return _uintZID;}
				set{ _uintZID = value;}
			}
			public byte bytePID
			{
				get{ return _bytePID;}
				set{ _bytePID = value;}
			}
			public string strZoneName
			{
				get{ return _strZoneName; }
				set{ _strZoneName = value; }
			}
			public string strPanelName
			{
				get{ return _strPanelName; }
				set{ _strPanelName = value; }
			}
			//Public Constructor
			public clsCauseEffect(byte bytePID, uint uintZID, string strPanelName, string strZoneName)
			{
				this._bytePID = bytePID;
				this._uintZID = uintZID;
				this.strPanelName = strPanelName;
				this.strZoneName = strZoneName;
			}
		}
	}
}
