using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using SyreLix.Dal.v5.Schemas;
using SyreLix.Lang;
using SyreLix.Shared;
using SyreLix.Ui.UserControls;
using SyreLix.Utility;
using static PanelInterface.Enums;
using BrasaNo;
using static SyreLix.Shared.clsSharedProp;

namespace SyreLix.Ui.UI
{
	public class pnlPhoneLine : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Ethernet rows for the selected panel, set by PopulateEthernetTab. SaveEthernetDetails
		/// writes only to element 0 and skips everything while this is null.
		/// </summary>
		private DataRow[] drEthernet = null;
		/// <summary>
		/// Scratch buffer that receives the four address bytes from ConvertLongtoIPAddress while
		/// the IP boxes are filled.
		/// </summary>
		private byte[] byteArrVal = null;
		/// <summary>
		/// Created in the constructor; PopulateEthernetTab needs it to split stored addresses into
		/// bytes.
		/// </summary>
		private clsSharedMethods objSharedMethods_p = null;

		/// <summary>
		/// Set true by vSetConfigObject once vFillDropDown returns. vFillDropDown swallows its own
		/// errors, so true does not prove every drop-down was filled.
		/// </summary>
		public bool bIsInitialized_f = false;


		/// <summary>
		/// Defaults dataset that fills the drop-downs and holds the EthernetSupervision and
		/// OldAlarmSupervision lookup tables.
		/// </summary>
		private dsConfigDefaults objdsConfigDefaults_p = null;
		/// <summary>
		/// Panel chosen by the last vPopulateValues call. The reporting save overload also passes
		/// it to UpdatePhoneLine.
		/// </summary>
		private byte byteSelPanelID_p = 0;

		private DataRow[] adrPhone1_p = null;
		private DataRow[] adrPhone2_p = null;
		/// <summary>
		/// Communications row of the selected panel. When it is present, vSavePhoneLineTab also
		/// saves the Ethernet, gain and timer settings.
		/// </summary>
		private DataRow[] adrCommunication_p = null;
		
		uc6820 ucParent_p;

		private System.ComponentModel.IContainer components;
		private GroupBox gbPhoneLine1Conf;
		private GroupBox gbPhoneLine2Conf;
		private Label lblLine1Prefix;
		private TextBox tbLine1Prefix;
		private Label lblLinePrefixEx;
		private Label lblLine1NoOfRings;
		private CheckBox cbLine1AnsMacBypassMode;
		private CheckBox cbLine1PhoneLineMonitorEnabled;
		private GroupBox gbPulseDialingOption1;
		private ComboBox cboLine1TTOrPulseDialing;
		private CheckBox cbLine1Disabled;
		private CheckBox cbLine1DialToneDisabled;
		private Label lblLinePrefixEx2;
		private Label lblLine2Prefix;
		private Label lblLine2NoOfRings;
		private TextBox tbLine2Prefix;
		private CheckBox cbLine2AnsMacBypassMode;
		private CheckBox cbLine2PhoneLineMonitorEnabled;
		private GroupBox gbPulseDialingOption2;
		private ComboBox cboLine2TTOrPulseDialing;
		private GroupBox gbLine2PulseDialingFormat;
		private RadioButton rdbLine2European;
		private RadioButton rdbLine2US;
		private GroupBox gbLine1PulseDialingFormat;
		private RadioButton rdbLine1European;
		private RadioButton rdbLine1US;
		private CheckBox cbLine2Disabled;
		private CheckBox cbLine2DialToneDisabled;
		private NumericUpDown spnLine1Rings;
		private NumericUpDown spnLine2Rings;
		private GroupBox gbAlarmNetConfig;
		private CheckBox cbDHCPSupport;
		private GroupBox gbIPConfig;
		private ucIPControl ucLocalIP;
		private ucIPControl ucDefaultGW;
		private ucIPControl ucSubnetMask;
		private Label lblSubnetMask;
		private Label lblIPAddress;
		private Label label1;
		private ComboBox cboOldAlarmSupervisionUnits;
		private Label lblOldAlarm;
		private ComboBox cboSupervisionUnits;
		private Label lblEthernetSupervision;
		private GroupBox gbCommunications;
		private ComboBox cboReportingConfig;
		private Label lblReporting;
		private ComboBox cboDialerConfig;
		private Label lblDialer;
		private NumericUpDown numericUpDownCellularFault;
		private NumericUpDown numericUpDownEthernetFault;
		private Label labelCellularFault;
		private Label labelEthernetFaul;
		private Label label2;
		private Label labelMinutes;
		private ComboBox cboDialToneSensitivityGain;
		private Label label3;



		/// <summary>
		/// Copies the controls back into the cached rows. Each line is written in the same column
		/// shape vPopulateValues reads. dial_66_34 comes from the European button, so the US button
		/// is its implied opposite. The communication branch runs three savers, each with its own
		/// try/catch, so a bad Ethernet octet does not stop the gains or timers from being written.
		/// </summary>
		public void vSavePhoneLineTab()
		{
			try
			{ 
				if (adrPhone1_p != null)
				{
					adrPhone1_p[0]["prefix"]					= tbLine1Prefix.Text;
					// answerRings receives the spinner's text rather than its Value, so the
					// DataTable converts the string to the column type.
					adrPhone1_p[0]["answerRings"]				= spnLine1Rings.Text;
					adrPhone1_p[0]["AMB"]						= cbLine1AnsMacBypassMode.Checked;
					adrPhone1_p[0]["lineMonitor"]				= cbLine1PhoneLineMonitorEnabled.Checked;
					adrPhone1_p[0]["TT_Pulse"]					= cboLine1TTOrPulseDialing.SelectedValue;
					adrPhone1_p[0]["dial_66_34"]				= rdbLine1European.Checked;
					adrPhone1_p[0]["lineUnused"]				= cbLine1Disabled.Checked;
					adrPhone1_p[0]["disableDialTone"]			= cbLine1DialToneDisabled.Checked;
				}

				if (adrPhone2_p != null)
				{
					adrPhone2_p[0]["prefix"]					= tbLine2Prefix.Text;
					adrPhone2_p[0]["answerRings"]				= spnLine2Rings.Text;
					adrPhone2_p[0]["AMB"]						= cbLine2AnsMacBypassMode.Checked;
					adrPhone2_p[0]["lineMonitor"]				= cbLine2PhoneLineMonitorEnabled.Checked;
					adrPhone2_p[0]["TT_Pulse"]					= cboLine2TTOrPulseDialing.SelectedValue;
					adrPhone2_p[0]["dial_66_34"]				= rdbLine2European.Checked;
					adrPhone2_p[0]["lineUnused"]				= cbLine2Disabled.Checked;
					adrPhone2_p[0]["disableDialTone"]			= cbLine2DialToneDisabled.Checked;
				}

				if (adrCommunication_p != null)
				{
					SaveEthernetDetails();
					SaveCommunicatorGain();
					SaveAlarmNetTimer();
				}
			}
            catch(Exception ex)
            {
				// Only failures while writing the two phone rows reach this handler, because the
				// savers below catch their own errors. The user sees the message as well as the
				// log.
				clsLogger.LogMessageToFile(ex);
				MessageBox.Show(ex.Message);
            }
			finally
			{
				// Runs even after an exception. AcceptChanges marks the edited rows unchanged, so
				// any values written before a failure are committed as the rows' original values.
				PanelManager.currentPanel.OLDDSCONFIG.Tables["PhoneLine"].AcceptChanges();
				PanelManager.currentPanel.OLDDSCONFIG.Tables["Communications"].AcceptChanges();
			}
		}

        /// <summary>
        /// Stores the selected values, not the display text, of the three gain drop-downs.
        /// SelectedValue is whatever value the matching Fill_Communications method bound to each
        /// combo.
        /// </summary>
        private void SaveCommunicatorGain()
        {
			try
			{
				if (adrCommunication_p != null)
				{
					adrCommunication_p[0]["dialingGain"] = cboDialerConfig.SelectedValue;
					adrCommunication_p[0]["reportingGain"] = cboReportingConfig.SelectedValue;
					adrCommunication_p[0]["dialingSensitivityGain"] = cboDialToneSensitivityGain.SelectedValue;
				}
			}
			catch(Exception Ex)
            {
				clsLogger.LogMessageToFile(Ex);
            }
        }

        private void SaveAlarmNetTimer()
        {
            try
            {
				// Passes display text rather than SelectedValue, because the two supervision
				// parsers split that text into a count and a unit.
				SaveAlarmnetSupervisionValue(cboSupervisionUnits.Text);
				SaveOldAlarmTimeSupervisionValue(cboOldAlarmSupervisionUnits.Text);
				// Each callee catches and logs its own error, so one unparsable entry still lets
				// the remaining timers be saved.
				SaveCellularFaultValue(numericUpDownCellularFault.Value);
				SaveEthernetFaultValue(numericUpDownEthernetFault.Value);

			}
            catch (Exception ex)
            {
				clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// The designer limits the spinner to 0–60, so Convert.ToByte cannot overflow. The unit is
        /// always written as minutes, which matches the fixed "Minutes" label beside both fault
        /// spinners.
        /// </summary>
        private void SaveEthernetFaultValue(decimal value)
		{
			try
			{
				adrCommunication_p[0]["ethernetFaultTime"] = Convert.ToByte(value);
				adrCommunication_p[0]["ethernetFaultUnit"] = eSupervisiontUnit.e_Minutes;
			}
			catch (Exception ex)
			{
				clsLogger.LogMessageToFile(ex);
			}
		}

		/// <summary>
		/// Follows the Ethernet fault save, but for the cellular spinner and the cellular columns.
		/// </summary>
		private void SaveCellularFaultValue(decimal value)
		{
			try
			{
				adrCommunication_p[0]["cellularFaultTime"] = Convert.ToByte(value);
				adrCommunication_p[0]["cellularFaultUnit"] = eSupervisiontUnit.e_Minutes;
			}
			catch (Exception ex)
			{
				clsLogger.LogMessageToFile(ex);
			}
		}

		/// <summary>
		/// Splits the combo text on spaces. The first word must parse as a byte; a number above 255
		/// throws an overflow. It is stored before the unit. The second word goes to Enum.Parse,
		/// which is case-sensitive and accepts only an eSupervisiontUnit member name or a number.
		/// If the text has no space, times[1] throws after oldAlarmTime is already written, and the
		/// error is only logged.
		/// </summary>
		private void SaveOldAlarmTimeSupervisionValue(object p)
		{
			try
			{
				var times = p.ToString().Split(' ');
				adrCommunication_p[0]["oldAlarmTime"] = Convert.ToByte(times[0].ToString());
				// Convert.ToByte on the parsed enum stores its underlying number, not its name.
				adrCommunication_p[0]["oldAlarmUnit"] = Convert.ToByte((eSupervisiontUnit)Enum.Parse(typeof(eSupervisiontUnit), times[1]));
			}
			catch (Exception ex)
			{
				clsLogger.LogMessageToFile(ex);
			}
		}

		/// <summary>
		/// Parses text shaped as "&lt;count&gt; &lt;unit&gt;". For example, "12 Hours" stores 12
		/// with e_Hours, and "30 Minutes" stores 30 with e_Minutes. Only a second word starting
		/// with "Hour" (case-sensitive) selects hours; every other word falls back to minutes. A
		/// non-numeric count or one over 255 throws before anything is written. A missing second
		/// word throws after the time is stored.
		/// </summary>
		private void SaveAlarmnetSupervisionValue(object p)
		{
			try
			{
				var times = p.ToString().Split(' ');
				adrCommunication_p[0]["alarmnetSupervisionTime"] = Convert.ToByte(times[0]);
				eSupervisiontUnit unit = eSupervisiontUnit.e_Minutes;
				if (times[1].ToString().StartsWith("Hour"))
				{
					unit = eSupervisiontUnit.e_Hours;
				}
				adrCommunication_p[0]["alarmnetSupervisionUnit"]         = Convert.ToByte(unit);
			}
			catch (Exception ex)
			{
				clsLogger.LogMessageToFile(ex);
			}
		}

		/// <summary>
		/// Pushes both lines straight to the panel through UpdatePhoneLine with line numbers 1 and
		/// 2, instead of editing the cached rows. It does not touch Ethernet, gains or timers. It
		/// has no try/catch, so any failure reaches the caller.
		/// </summary>
		public void vSavePhoneLineTab(bool report)
		{
			PanelManager.currentPanel.UpdatePhoneLine(byteSelPanelID_p, 1,
							tbLine1Prefix.Text, 
							spnLine1Rings.Text, 
							cbLine1AnsMacBypassMode.Checked, 
							cbLine1PhoneLineMonitorEnabled.Checked, 
							cboLine1TTOrPulseDialing.SelectedValue, 
							rdbLine1European.Checked, 
							cbLine1Disabled.Checked, 
							cbLine1DialToneDisabled.Checked);

			PanelManager.currentPanel.UpdatePhoneLine(byteSelPanelID_p, 2,
							tbLine2Prefix.Text, 
							spnLine2Rings.Text, 
							cbLine2AnsMacBypassMode.Checked, 
							cbLine2PhoneLineMonitorEnabled.Checked, 
							cboLine2TTOrPulseDialing.SelectedValue, 
							rdbLine2European.Checked, 
							cbLine2Disabled.Checked, 
							cbLine2DialToneDisabled.Checked);
		}

		/// <summary>
		/// set input box boundaries so that only valid values are entered
		/// </summary>
		private void vSetBoundaries() 
		{
			try
			{
				spnLine1Rings.Minimum = (Convert.ToDecimal(eMinMaxMiscConstants.MIN_RING_COUNT));
				spnLine2Rings.Minimum = (Convert.ToDecimal(eMinMaxMiscConstants.MIN_RING_COUNT));
				spnLine1Rings.Maximum = (Convert.ToDecimal(eMinMaxMiscConstants.MAX_RING_COUNT));
				spnLine2Rings.Maximum = (Convert.ToDecimal(eMinMaxMiscConstants.MAX_RING_COUNT));
			}
			catch(Exception ex)
			{
				clsLogger.LogMessageToFile(ex);
				return;
			}
		}

		/// <summary>
		/// accept only valid characters for prefix (phone line)
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void tbIntValidation_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Keys other than digits, backspace, '#', ',' and '*' are marked handled, so the
			// TextBox never inserts them. Together with MaxLength 9 this keeps the prefix to the
			// format shown in the example label. Char.IsDigit also accepts decimal digits from
			// other scripts.
			if (!Char.IsDigit(e.KeyChar) && e.KeyChar != '\b' && e.KeyChar !=  '#' && e.KeyChar != ',' && e.KeyChar != '*' )
			{
				e.Handled = true;
				return;
			}
		}


		internal void SaveEthernetDetails()
		{
			string strConvertedRes = null;
			long lngAddress = 0;
			try
			{

				if (drEthernet != null)
				{
					strConvertedRes = Convert.ToString(Convert.ToByte(ucLocalIP.strText1_f),16);
					// The padding keeps each octet in its fixed two-digit slot. Without it, octet
					// 1 would add "1" instead of "01" and shift every following byte.
					if (strConvertedRes.Length == 1)
					{
						strConvertedRes = strConvertedRes.PadLeft(2,'0');
					}
					string strHex = strConvertedRes;

					strConvertedRes = Convert.ToString(Convert.ToByte(ucLocalIP.strText2_f),16);
					if (strConvertedRes.Length == 1)
					{
						strConvertedRes = strConvertedRes.PadLeft(2,'0');
					}
					strHex =strHex +strConvertedRes;

					strConvertedRes = Convert.ToString(Convert.ToByte(ucLocalIP.strText3_f),16);
					if (strConvertedRes.Length == 1)
					{
						strConvertedRes = strConvertedRes.PadLeft(2,'0');
					}
					strHex =strHex +strConvertedRes;

					strConvertedRes = Convert.ToString(Convert.ToByte(ucLocalIP.strText4_f),16);
					if (strConvertedRes.Length == 1)
					{
						strConvertedRes = strConvertedRes.PadLeft(2,'0');
					}
					lngAddress = Convert.ToInt64(strHex+strConvertedRes,16);
					drEthernet[0]["localip"]		= lngAddress;


					strConvertedRes = Convert.ToString(Convert.ToByte(ucDefaultGW.strText1_f),16);
					if (strConvertedRes.Length == 1)
					{
						strConvertedRes = strConvertedRes.PadLeft(2,'0');
					}
					string strHexGw = strConvertedRes;

					strConvertedRes = Convert.ToString(Convert.ToByte(ucDefaultGW.strText2_f),16);
					if (strConvertedRes.Length == 1)
					{
						strConvertedRes = strConvertedRes.PadLeft(2,'0');
					}
					strHexGw =strHexGw +strConvertedRes;

					strConvertedRes = Convert.ToString(Convert.ToByte(ucDefaultGW.strText3_f),16);
					if (strConvertedRes.Length == 1)
					{
						strConvertedRes = strConvertedRes.PadLeft(2,'0');
					}
					strHexGw =strHexGw +strConvertedRes;

					strConvertedRes = Convert.ToString(Convert.ToByte(ucDefaultGW.strText4_f),16);
					if (strConvertedRes.Length == 1)
					{
						strConvertedRes = strConvertedRes.PadLeft(2,'0');
					}
					lngAddress = Convert.ToInt64(strHexGw+strConvertedRes,16);
					drEthernet[0]["defgw"]		= lngAddress;


					strConvertedRes = Convert.ToString(Convert.ToByte(ucSubnetMask.strText1_f),16);
					if (strConvertedRes.Length == 1)
					{
						strConvertedRes = strConvertedRes.PadLeft(2,'0');
					}
					string strHexSubnet = strConvertedRes;

					strConvertedRes = Convert.ToString(Convert.ToByte(ucSubnetMask.strText2_f),16);
					if (strConvertedRes.Length == 1)
					{
						strConvertedRes = strConvertedRes.PadLeft(2,'0');
					}
					strHexSubnet =strHexSubnet +strConvertedRes;

					strConvertedRes = Convert.ToString(Convert.ToByte(ucSubnetMask.strText3_f),16);
					if (strConvertedRes.Length == 1)
					{
						strConvertedRes = strConvertedRes.PadLeft(2,'0');
					}
					strHexSubnet =strHexSubnet +strConvertedRes;

					strConvertedRes = Convert.ToString(Convert.ToByte(ucSubnetMask.strText4_f),16);
					if (strConvertedRes.Length == 1)
					{
						strConvertedRes = strConvertedRes.PadLeft(2,'0');
					}
					lngAddress = Convert.ToInt64(strHexSubnet+strConvertedRes,16);
					drEthernet[0]["netmask"]		= lngAddress;

					drEthernet[0]["dhcpSupport"]	= cbDHCPSupport.Checked;

					PanelManager.tempPanel.OLDDSCONFIG.Tables["Ethernet"].AcceptChanges();
				}
			}
			catch (Exception e)
			{
				// Shows the conversion message to the user as well as logging it, unlike the gain
				// and timer savers, which only log.
				clsLogger.LogMessageToFile(e);
				MessageBox.Show(e.Message);
			}
		}

		/// <summary>
		/// Does the reverse of SaveEthernetDetails: each stored address is split into four bytes by
		/// ConvertLongtoIPAddress, and byte i goes into box i+1. Setting cbDHCPSupport.Checked last
		/// can raise CheckedChanged, which enables or disables the three address boxes to match. If
		/// the lookup returns no rows, the boxes keep their previous values; exceptions are only
		/// logged.
		/// </summary>
		internal void PopulateEthernetTab()
		{

			drEthernet		= new DataRow[1];
			try
			{
				drEthernet = PanelManager.currentPanel.GetTopEthernetFromPanelID(byteSelPanelID_p);
				if(drEthernet.Length != 0)
				{
					byteArrVal = objSharedMethods_p.ConvertLongtoIPAddress(Convert.ToInt64(drEthernet[0]["localip"]));
					ucLocalIP.strText1_f = byteArrVal[0].ToString();
					ucLocalIP.strText2_f = byteArrVal[1].ToString();
					ucLocalIP.strText3_f = byteArrVal[2].ToString();
					ucLocalIP.strText4_f = byteArrVal[3].ToString();

					byteArrVal = objSharedMethods_p.ConvertLongtoIPAddress(Convert.ToInt64(drEthernet[0]["defgw"]));
					ucDefaultGW.strText1_f = byteArrVal[0].ToString();
					ucDefaultGW.strText2_f = byteArrVal[1].ToString();
					ucDefaultGW.strText3_f = byteArrVal[2].ToString();
					ucDefaultGW.strText4_f = byteArrVal[3].ToString();


					byteArrVal = objSharedMethods_p.ConvertLongtoIPAddress(Convert.ToInt64(drEthernet[0]["netmask"]));
					ucSubnetMask.strText1_f = byteArrVal[0].ToString();
					ucSubnetMask.strText2_f = byteArrVal[1].ToString();
					ucSubnetMask.strText3_f = byteArrVal[2].ToString();
					ucSubnetMask.strText4_f = byteArrVal[3].ToString();

					cbDHCPSupport.Checked = Convert.ToBoolean(drEthernet[0]["dhcpSupport"]);
				}
			}
			catch(Exception Ex)
			{
				clsLogger.LogMessageToFile(Ex);
			}
		}


		/// <summary>
		/// default constructor
		/// </summary>
		public pnlPhoneLine()
		{

			// InitializeComponent must run first, because vSetUITextValues and vSetBoundaries set
			// properties on the controls it creates. The shared helper is created here so
			// PopulateEthernetTab can use it later.
			InitializeComponent();
			vSetUITextValues();
			
			vSetBoundaries();
			objSharedMethods_p = new clsSharedMethods();

		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.gbPhoneLine1Conf = new System.Windows.Forms.GroupBox();
			this.spnLine1Rings = new System.Windows.Forms.NumericUpDown();
			this.gbLine1PulseDialingFormat = new System.Windows.Forms.GroupBox();
			this.rdbLine1European = new System.Windows.Forms.RadioButton();
			this.rdbLine1US = new System.Windows.Forms.RadioButton();
			this.cbLine1Disabled = new System.Windows.Forms.CheckBox();
			this.cbLine1DialToneDisabled = new System.Windows.Forms.CheckBox();
			this.gbPulseDialingOption1 = new System.Windows.Forms.GroupBox();
			this.cboLine1TTOrPulseDialing = new System.Windows.Forms.ComboBox();
			this.cbLine1PhoneLineMonitorEnabled = new System.Windows.Forms.CheckBox();
			this.cbLine1AnsMacBypassMode = new System.Windows.Forms.CheckBox();
			this.lblLine1NoOfRings = new System.Windows.Forms.Label();
			this.lblLinePrefixEx = new System.Windows.Forms.Label();
			this.lblLine1Prefix = new System.Windows.Forms.Label();
			this.tbLine1Prefix = new System.Windows.Forms.TextBox();
			this.gbPhoneLine2Conf = new System.Windows.Forms.GroupBox();
			this.spnLine2Rings = new System.Windows.Forms.NumericUpDown();
			this.cbLine2Disabled = new System.Windows.Forms.CheckBox();
			this.cbLine2DialToneDisabled = new System.Windows.Forms.CheckBox();
			this.gbLine2PulseDialingFormat = new System.Windows.Forms.GroupBox();
			this.rdbLine2European = new System.Windows.Forms.RadioButton();
			this.rdbLine2US = new System.Windows.Forms.RadioButton();
			this.gbPulseDialingOption2 = new System.Windows.Forms.GroupBox();
			this.cboLine2TTOrPulseDialing = new System.Windows.Forms.ComboBox();
			this.cbLine2AnsMacBypassMode = new System.Windows.Forms.CheckBox();
			this.cbLine2PhoneLineMonitorEnabled = new System.Windows.Forms.CheckBox();
			this.lblLinePrefixEx2 = new System.Windows.Forms.Label();
			this.lblLine2Prefix = new System.Windows.Forms.Label();
			this.lblLine2NoOfRings = new System.Windows.Forms.Label();
			this.tbLine2Prefix = new System.Windows.Forms.TextBox();
			this.gbAlarmNetConfig = new System.Windows.Forms.GroupBox();
			this.label2 = new System.Windows.Forms.Label();
			this.labelMinutes = new System.Windows.Forms.Label();
			this.numericUpDownCellularFault = new System.Windows.Forms.NumericUpDown();
			this.numericUpDownEthernetFault = new System.Windows.Forms.NumericUpDown();
			this.labelCellularFault = new System.Windows.Forms.Label();
			this.labelEthernetFaul = new System.Windows.Forms.Label();
			this.cboOldAlarmSupervisionUnits = new System.Windows.Forms.ComboBox();
			this.lblEthernetSupervision = new System.Windows.Forms.Label();
			this.lblOldAlarm = new System.Windows.Forms.Label();
			this.cboSupervisionUnits = new System.Windows.Forms.ComboBox();
			this.gbIPConfig = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.cbDHCPSupport = new System.Windows.Forms.CheckBox();
			this.lblSubnetMask = new System.Windows.Forms.Label();
			this.lblIPAddress = new System.Windows.Forms.Label();
			this.ucLocalIP = new SyreLix.Ui.UserControls.ucIPControl();
			this.ucDefaultGW = new SyreLix.Ui.UserControls.ucIPControl();
			this.ucSubnetMask = new SyreLix.Ui.UserControls.ucIPControl();
			this.gbCommunications = new System.Windows.Forms.GroupBox();
			this.cboDialToneSensitivityGain = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.cboReportingConfig = new System.Windows.Forms.ComboBox();
			this.lblReporting = new System.Windows.Forms.Label();
			this.cboDialerConfig = new System.Windows.Forms.ComboBox();
			this.lblDialer = new System.Windows.Forms.Label();
			this.gbPhoneLine1Conf.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.spnLine1Rings)).BeginInit();
			this.gbLine1PulseDialingFormat.SuspendLayout();
			this.gbPulseDialingOption1.SuspendLayout();
			this.gbPhoneLine2Conf.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.spnLine2Rings)).BeginInit();
			this.gbLine2PulseDialingFormat.SuspendLayout();
			this.gbPulseDialingOption2.SuspendLayout();
			this.gbAlarmNetConfig.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownCellularFault)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownEthernetFault)).BeginInit();
			this.gbIPConfig.SuspendLayout();
			this.gbCommunications.SuspendLayout();
			this.SuspendLayout();
			// 
			// gbPhoneLine1Conf
			// 
			this.gbPhoneLine1Conf.Controls.Add(this.spnLine1Rings);
			this.gbPhoneLine1Conf.Controls.Add(this.gbLine1PulseDialingFormat);
			this.gbPhoneLine1Conf.Controls.Add(this.cbLine1Disabled);
			this.gbPhoneLine1Conf.Controls.Add(this.cbLine1DialToneDisabled);
			this.gbPhoneLine1Conf.Controls.Add(this.gbPulseDialingOption1);
			this.gbPhoneLine1Conf.Controls.Add(this.cbLine1PhoneLineMonitorEnabled);
			this.gbPhoneLine1Conf.Controls.Add(this.cbLine1AnsMacBypassMode);
			this.gbPhoneLine1Conf.Controls.Add(this.lblLine1NoOfRings);
			this.gbPhoneLine1Conf.Controls.Add(this.lblLinePrefixEx);
			this.gbPhoneLine1Conf.Controls.Add(this.lblLine1Prefix);
			this.gbPhoneLine1Conf.Controls.Add(this.tbLine1Prefix);
			this.gbPhoneLine1Conf.Location = new System.Drawing.Point(7, 5);
			this.gbPhoneLine1Conf.Name = "gbPhoneLine1Conf";
			this.gbPhoneLine1Conf.Size = new System.Drawing.Size(300, 386);
			this.gbPhoneLine1Conf.TabIndex = 1;
			this.gbPhoneLine1Conf.TabStop = false;
			this.gbPhoneLine1Conf.Text = "Phone Line 1 Configuration";
			// 
			// spnLine1Rings
			// 
			this.spnLine1Rings.Location = new System.Drawing.Point(116, 74);
			this.spnLine1Rings.Margin = new System.Windows.Forms.Padding(0);
			this.spnLine1Rings.Maximum = new decimal(new int[] {
			15,
			0,
			0,
			0});
			this.spnLine1Rings.Name = "spnLine1Rings";
			this.spnLine1Rings.Size = new System.Drawing.Size(154, 20);
			this.spnLine1Rings.TabIndex = 2;
			this.spnLine1Rings.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.spnLine1Rings_HelpRequested);
			this.spnLine1Rings.KeyUp += new System.Windows.Forms.KeyEventHandler(this.spnLine1Rings_KeyUp);
			// 
			// gbLine1PulseDialingFormat
			// 
			this.gbLine1PulseDialingFormat.Controls.Add(this.rdbLine1European);
			this.gbLine1PulseDialingFormat.Controls.Add(this.rdbLine1US);
			this.gbLine1PulseDialingFormat.Location = new System.Drawing.Point(19, 237);
			this.gbLine1PulseDialingFormat.Name = "gbLine1PulseDialingFormat";
			this.gbLine1PulseDialingFormat.Size = new System.Drawing.Size(262, 68);
			this.gbLine1PulseDialingFormat.TabIndex = 6;
			this.gbLine1PulseDialingFormat.TabStop = false;
			this.gbLine1PulseDialingFormat.Text = "Pulse Dialing Format";
			this.gbLine1PulseDialingFormat.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.gbLine1PulseDialingFormat_HelpRequested);
			// 
			// rdbLine1European
			// 
			this.rdbLine1European.AutoSize = true;
			this.rdbLine1European.Location = new System.Drawing.Point(15, 44);
			this.rdbLine1European.Margin = new System.Windows.Forms.Padding(0);
			this.rdbLine1European.Name = "rdbLine1European";
			this.rdbLine1European.Size = new System.Drawing.Size(113, 17);
			this.rdbLine1European.TabIndex = 2;
			this.rdbLine1European.Text = "European (66 - 34)";
			this.rdbLine1European.UseVisualStyleBackColor = true;
			// 
			// rdbLine1US
			// 
			this.rdbLine1US.AutoSize = true;
			this.rdbLine1US.Checked = true;
			this.rdbLine1US.Location = new System.Drawing.Point(15, 19);
			this.rdbLine1US.Margin = new System.Windows.Forms.Padding(0);
			this.rdbLine1US.Name = "rdbLine1US";
			this.rdbLine1US.Size = new System.Drawing.Size(131, 17);
			this.rdbLine1US.TabIndex = 1;
			this.rdbLine1US.TabStop = true;
			this.rdbLine1US.Text = "United States (60 - 40)";
			this.rdbLine1US.UseVisualStyleBackColor = true;
			// 
			// cbLine1Disabled
			// 
			this.cbLine1Disabled.AutoSize = true;
			this.cbLine1Disabled.Location = new System.Drawing.Point(25, 316);
			this.cbLine1Disabled.Margin = new System.Windows.Forms.Padding(0);
			this.cbLine1Disabled.Name = "cbLine1Disabled";
			this.cbLine1Disabled.Size = new System.Drawing.Size(99, 17);
			this.cbLine1Disabled.TabIndex = 7;
			this.cbLine1Disabled.Text = "Line 1 Disabled";
			this.cbLine1Disabled.UseVisualStyleBackColor = true;
			this.cbLine1Disabled.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.cbLine1Disabled_HelpRequested);
			// 
			// cbLine1DialToneDisabled
			// 
			this.cbLine1DialToneDisabled.AutoSize = true;
			this.cbLine1DialToneDisabled.Location = new System.Drawing.Point(25, 344);
			this.cbLine1DialToneDisabled.Margin = new System.Windows.Forms.Padding(0);
			this.cbLine1DialToneDisabled.Name = "cbLine1DialToneDisabled";
			this.cbLine1DialToneDisabled.Size = new System.Drawing.Size(165, 17);
			this.cbLine1DialToneDisabled.TabIndex = 8;
			this.cbLine1DialToneDisabled.Text = "Dial Tone Detection Disabled";
			this.cbLine1DialToneDisabled.UseVisualStyleBackColor = true;
			this.cbLine1DialToneDisabled.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.cbLine1DialToneDisabled_HelpRequested);
			// 
			// gbPulseDialingOption1
			// 
			this.gbPulseDialingOption1.Controls.Add(this.cboLine1TTOrPulseDialing);
			this.gbPulseDialingOption1.Location = new System.Drawing.Point(19, 158);
			this.gbPulseDialingOption1.Name = "gbPulseDialingOption1";
			this.gbPulseDialingOption1.Size = new System.Drawing.Size(262, 68);
			this.gbPulseDialingOption1.TabIndex = 5;
			this.gbPulseDialingOption1.TabStop = false;
			this.gbPulseDialingOption1.Text = "Dialing Option";
			this.gbPulseDialingOption1.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.gbPulseDialingOption1_HelpRequested);
			// 
			// cboLine1TTOrPulseDialing
			// 
			this.cboLine1TTOrPulseDialing.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.cboLine1TTOrPulseDialing.DisplayMember = "0, 8, 16";
			this.cboLine1TTOrPulseDialing.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboLine1TTOrPulseDialing.FormattingEnabled = true;
			this.cboLine1TTOrPulseDialing.Items.AddRange(new object[] {
			"Touch-tone only",
			"TT/Pulse",
			"Pulse Only"});
			this.cboLine1TTOrPulseDialing.Location = new System.Drawing.Point(15, 28);
			this.cboLine1TTOrPulseDialing.Margin = new System.Windows.Forms.Padding(0);
			this.cboLine1TTOrPulseDialing.Name = "cboLine1TTOrPulseDialing";
			this.cboLine1TTOrPulseDialing.Size = new System.Drawing.Size(233, 21);
			this.cboLine1TTOrPulseDialing.TabIndex = 1;
			// 
			// cbLine1PhoneLineMonitorEnabled
			// 
			this.cbLine1PhoneLineMonitorEnabled.AutoSize = true;
			this.cbLine1PhoneLineMonitorEnabled.Location = new System.Drawing.Point(25, 130);
			this.cbLine1PhoneLineMonitorEnabled.Margin = new System.Windows.Forms.Padding(0);
			this.cbLine1PhoneLineMonitorEnabled.Name = "cbLine1PhoneLineMonitorEnabled";
			this.cbLine1PhoneLineMonitorEnabled.Size = new System.Drawing.Size(160, 17);
			this.cbLine1PhoneLineMonitorEnabled.TabIndex = 4;
			this.cbLine1PhoneLineMonitorEnabled.Text = "Phone Line Monitor Enabled";
			this.cbLine1PhoneLineMonitorEnabled.UseVisualStyleBackColor = true;
			this.cbLine1PhoneLineMonitorEnabled.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.cbLine1PhoneLineMonitorEnabled_HelpRequested);
			// 
			// cbLine1AnsMacBypassMode
			// 
			this.cbLine1AnsMacBypassMode.AutoSize = true;
			this.cbLine1AnsMacBypassMode.Location = new System.Drawing.Point(25, 102);
			this.cbLine1AnsMacBypassMode.Margin = new System.Windows.Forms.Padding(0);
			this.cbLine1AnsMacBypassMode.Name = "cbLine1AnsMacBypassMode";
			this.cbLine1AnsMacBypassMode.Size = new System.Drawing.Size(189, 17);
			this.cbLine1AnsMacBypassMode.TabIndex = 3;
			this.cbLine1AnsMacBypassMode.Text = "Answering  Machine Bypass Mode";
			this.cbLine1AnsMacBypassMode.UseVisualStyleBackColor = true;
			this.cbLine1AnsMacBypassMode.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.cbLine1AnsMacBypassMode_HelpRequested);
			// 
			// lblLine1NoOfRings
			// 
			this.lblLine1NoOfRings.AutoEllipsis = true;
			this.lblLine1NoOfRings.AutoSize = true;
			this.lblLine1NoOfRings.Location = new System.Drawing.Point(25, 78);
			this.lblLine1NoOfRings.Margin = new System.Windows.Forms.Padding(0);
			this.lblLine1NoOfRings.Name = "lblLine1NoOfRings";
			this.lblLine1NoOfRings.Size = new System.Drawing.Size(86, 13);
			this.lblLine1NoOfRings.TabIndex = 5;
			this.lblLine1NoOfRings.Text = "Number of Rings";
			// 
			// lblLinePrefixEx
			// 
			this.lblLinePrefixEx.AutoSize = true;
			this.lblLinePrefixEx.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLinePrefixEx.Location = new System.Drawing.Point(76, 54);
			this.lblLinePrefixEx.Margin = new System.Windows.Forms.Padding(0);
			this.lblLinePrefixEx.Name = "lblLinePrefixEx";
			this.lblLinePrefixEx.Size = new System.Drawing.Size(191, 13);
			this.lblLinePrefixEx.TabIndex = 4;
			this.lblLinePrefixEx.Text = "Example: 0123456789#*, (max 9 digits)";
			// 
			// lblLine1Prefix
			// 
			this.lblLine1Prefix.AutoEllipsis = true;
			this.lblLine1Prefix.AutoSize = true;
			this.lblLine1Prefix.Location = new System.Drawing.Point(25, 30);
			this.lblLine1Prefix.Margin = new System.Windows.Forms.Padding(0);
			this.lblLine1Prefix.Name = "lblLine1Prefix";
			this.lblLine1Prefix.Size = new System.Drawing.Size(56, 13);
			this.lblLine1Prefix.TabIndex = 2;
			this.lblLine1Prefix.Text = "Line Prefix";
			this.lblLine1Prefix.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbLine1Prefix
			// 
			this.tbLine1Prefix.Location = new System.Drawing.Point(114, 26);
			this.tbLine1Prefix.Margin = new System.Windows.Forms.Padding(0);
			this.tbLine1Prefix.MaxLength = 9;
			this.tbLine1Prefix.Name = "tbLine1Prefix";
			this.tbLine1Prefix.Size = new System.Drawing.Size(154, 20);
			this.tbLine1Prefix.TabIndex = 1;
			this.tbLine1Prefix.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.tbLine1Prefix_HelpRequested);
			this.tbLine1Prefix.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbIntValidation_KeyPress);
			// 
			// gbPhoneLine2Conf
			// 
			this.gbPhoneLine2Conf.Controls.Add(this.spnLine2Rings);
			this.gbPhoneLine2Conf.Controls.Add(this.cbLine2Disabled);
			this.gbPhoneLine2Conf.Controls.Add(this.cbLine2DialToneDisabled);
			this.gbPhoneLine2Conf.Controls.Add(this.gbLine2PulseDialingFormat);
			this.gbPhoneLine2Conf.Controls.Add(this.gbPulseDialingOption2);
			this.gbPhoneLine2Conf.Controls.Add(this.cbLine2AnsMacBypassMode);
			this.gbPhoneLine2Conf.Controls.Add(this.cbLine2PhoneLineMonitorEnabled);
			this.gbPhoneLine2Conf.Controls.Add(this.lblLinePrefixEx2);
			this.gbPhoneLine2Conf.Controls.Add(this.lblLine2Prefix);
			this.gbPhoneLine2Conf.Controls.Add(this.lblLine2NoOfRings);
			this.gbPhoneLine2Conf.Controls.Add(this.tbLine2Prefix);
			this.gbPhoneLine2Conf.Location = new System.Drawing.Point(315, 5);
			this.gbPhoneLine2Conf.Name = "gbPhoneLine2Conf";
			this.gbPhoneLine2Conf.Size = new System.Drawing.Size(300, 386);
			this.gbPhoneLine2Conf.TabIndex = 2;
			this.gbPhoneLine2Conf.TabStop = false;
			this.gbPhoneLine2Conf.Text = "Phone Line 2 Configuration";
			// 
			// spnLine2Rings
			// 
			this.spnLine2Rings.Enabled = false;
			this.spnLine2Rings.Location = new System.Drawing.Point(116, 74);
			this.spnLine2Rings.Margin = new System.Windows.Forms.Padding(0);
			this.spnLine2Rings.Name = "spnLine2Rings";
			this.spnLine2Rings.Size = new System.Drawing.Size(154, 20);
			this.spnLine2Rings.TabIndex = 2;
			this.spnLine2Rings.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.spnLine2Rings_HelpRequested);
			// 
			// cbLine2Disabled
			// 
			this.cbLine2Disabled.AutoSize = true;
			this.cbLine2Disabled.Location = new System.Drawing.Point(25, 316);
			this.cbLine2Disabled.Margin = new System.Windows.Forms.Padding(0);
			this.cbLine2Disabled.Name = "cbLine2Disabled";
			this.cbLine2Disabled.Size = new System.Drawing.Size(99, 17);
			this.cbLine2Disabled.TabIndex = 7;
			this.cbLine2Disabled.Text = "Line 2 Disabled";
			this.cbLine2Disabled.UseVisualStyleBackColor = true;
			this.cbLine2Disabled.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.cbLine2Disabled_HelpRequested);
			// 
			// cbLine2DialToneDisabled
			// 
			this.cbLine2DialToneDisabled.AutoSize = true;
			this.cbLine2DialToneDisabled.Location = new System.Drawing.Point(25, 344);
			this.cbLine2DialToneDisabled.Margin = new System.Windows.Forms.Padding(0);
			this.cbLine2DialToneDisabled.Name = "cbLine2DialToneDisabled";
			this.cbLine2DialToneDisabled.Size = new System.Drawing.Size(165, 17);
			this.cbLine2DialToneDisabled.TabIndex = 8;
			this.cbLine2DialToneDisabled.Text = "Dial Tone Detection Disabled";
			this.cbLine2DialToneDisabled.UseVisualStyleBackColor = true;
			this.cbLine2DialToneDisabled.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.cbLine2DialToneDisabled_HelpRequested);
			// 
			// gbLine2PulseDialingFormat
			// 
			this.gbLine2PulseDialingFormat.Controls.Add(this.rdbLine2European);
			this.gbLine2PulseDialingFormat.Controls.Add(this.rdbLine2US);
			this.gbLine2PulseDialingFormat.Location = new System.Drawing.Point(19, 237);
			this.gbLine2PulseDialingFormat.Name = "gbLine2PulseDialingFormat";
			this.gbLine2PulseDialingFormat.Size = new System.Drawing.Size(262, 68);
			this.gbLine2PulseDialingFormat.TabIndex = 6;
			this.gbLine2PulseDialingFormat.TabStop = false;
			this.gbLine2PulseDialingFormat.Text = "Pulse Dialing Format";
			this.gbLine2PulseDialingFormat.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.gbLine2PulseDialingFormat_HelpRequested);
			// 
			// rdbLine2European
			// 
			this.rdbLine2European.AutoSize = true;
			this.rdbLine2European.Location = new System.Drawing.Point(10, 44);
			this.rdbLine2European.Margin = new System.Windows.Forms.Padding(0);
			this.rdbLine2European.Name = "rdbLine2European";
			this.rdbLine2European.Size = new System.Drawing.Size(113, 17);
			this.rdbLine2European.TabIndex = 2;
			this.rdbLine2European.TabStop = true;
			this.rdbLine2European.Text = "European (66 - 34)";
			this.rdbLine2European.UseVisualStyleBackColor = true;
			// 
			// rdbLine2US
			// 
			this.rdbLine2US.AutoSize = true;
			this.rdbLine2US.Checked = true;
			this.rdbLine2US.Location = new System.Drawing.Point(10, 19);
			this.rdbLine2US.Margin = new System.Windows.Forms.Padding(0);
			this.rdbLine2US.Name = "rdbLine2US";
			this.rdbLine2US.Size = new System.Drawing.Size(131, 17);
			this.rdbLine2US.TabIndex = 1;
			this.rdbLine2US.TabStop = true;
			this.rdbLine2US.Text = "United States (60 - 40)";
			this.rdbLine2US.UseVisualStyleBackColor = true;
			// 
			// gbPulseDialingOption2
			// 
			this.gbPulseDialingOption2.Controls.Add(this.cboLine2TTOrPulseDialing);
			this.gbPulseDialingOption2.Location = new System.Drawing.Point(19, 158);
			this.gbPulseDialingOption2.Name = "gbPulseDialingOption2";
			this.gbPulseDialingOption2.Size = new System.Drawing.Size(262, 68);
			this.gbPulseDialingOption2.TabIndex = 5;
			this.gbPulseDialingOption2.TabStop = false;
			this.gbPulseDialingOption2.Text = "Dialing Option";
			this.gbPulseDialingOption2.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.gbPulseDialingOption2_HelpRequested);
			// 
			// cboLine2TTOrPulseDialing
			// 
			this.cboLine2TTOrPulseDialing.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.cboLine2TTOrPulseDialing.DisplayMember = "0, 8, 16";
			this.cboLine2TTOrPulseDialing.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboLine2TTOrPulseDialing.FormattingEnabled = true;
			this.cboLine2TTOrPulseDialing.Items.AddRange(new object[] {
			"Touch-tone only",
			"TT/Pulse",
			"Pulse Only"});
			this.cboLine2TTOrPulseDialing.Location = new System.Drawing.Point(15, 28);
			this.cboLine2TTOrPulseDialing.Margin = new System.Windows.Forms.Padding(0);
			this.cboLine2TTOrPulseDialing.Name = "cboLine2TTOrPulseDialing";
			this.cboLine2TTOrPulseDialing.Size = new System.Drawing.Size(233, 21);
			this.cboLine2TTOrPulseDialing.TabIndex = 1;
			this.cboLine2TTOrPulseDialing.Tag = "";
			// 
			// cbLine2AnsMacBypassMode
			// 
			this.cbLine2AnsMacBypassMode.AutoSize = true;
			this.cbLine2AnsMacBypassMode.Enabled = false;
			this.cbLine2AnsMacBypassMode.Location = new System.Drawing.Point(25, 102);
			this.cbLine2AnsMacBypassMode.Margin = new System.Windows.Forms.Padding(0);
			this.cbLine2AnsMacBypassMode.Name = "cbLine2AnsMacBypassMode";
			this.cbLine2AnsMacBypassMode.Size = new System.Drawing.Size(189, 17);
			this.cbLine2AnsMacBypassMode.TabIndex = 3;
			this.cbLine2AnsMacBypassMode.Tag = "";
			this.cbLine2AnsMacBypassMode.Text = "Answering  Machine Bypass Mode";
			this.cbLine2AnsMacBypassMode.UseVisualStyleBackColor = true;
			this.cbLine2AnsMacBypassMode.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.cbLine2AnsMacBypassMode_HelpRequested);
			// 
			// cbLine2PhoneLineMonitorEnabled
			// 
			this.cbLine2PhoneLineMonitorEnabled.AutoSize = true;
			this.cbLine2PhoneLineMonitorEnabled.Location = new System.Drawing.Point(25, 130);
			this.cbLine2PhoneLineMonitorEnabled.Margin = new System.Windows.Forms.Padding(0);
			this.cbLine2PhoneLineMonitorEnabled.Name = "cbLine2PhoneLineMonitorEnabled";
			this.cbLine2PhoneLineMonitorEnabled.Size = new System.Drawing.Size(160, 17);
			this.cbLine2PhoneLineMonitorEnabled.TabIndex = 4;
			this.cbLine2PhoneLineMonitorEnabled.Tag = "";
			this.cbLine2PhoneLineMonitorEnabled.Text = "Phone Line Monitor Enabled";
			this.cbLine2PhoneLineMonitorEnabled.UseVisualStyleBackColor = true;
			this.cbLine2PhoneLineMonitorEnabled.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.cbLine2PhoneLineMonitorEnabled_HelpRequested);
			// 
			// lblLinePrefixEx2
			// 
			this.lblLinePrefixEx2.AutoSize = true;
			this.lblLinePrefixEx2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLinePrefixEx2.Location = new System.Drawing.Point(76, 54);
			this.lblLinePrefixEx2.Margin = new System.Windows.Forms.Padding(0);
			this.lblLinePrefixEx2.Name = "lblLinePrefixEx2";
			this.lblLinePrefixEx2.Size = new System.Drawing.Size(191, 13);
			this.lblLinePrefixEx2.TabIndex = 7;
			this.lblLinePrefixEx2.Text = "Example: 0123456789#*, (max 9 digits)";
			// 
			// lblLine2Prefix
			// 
			this.lblLine2Prefix.AutoEllipsis = true;
			this.lblLine2Prefix.AutoSize = true;
			this.lblLine2Prefix.Location = new System.Drawing.Point(25, 30);
			this.lblLine2Prefix.Margin = new System.Windows.Forms.Padding(0);
			this.lblLine2Prefix.Name = "lblLine2Prefix";
			this.lblLine2Prefix.Size = new System.Drawing.Size(56, 13);
			this.lblLine2Prefix.TabIndex = 4;
			this.lblLine2Prefix.Text = "Line Prefix";
			// 
			// lblLine2NoOfRings
			// 
			this.lblLine2NoOfRings.AutoEllipsis = true;
			this.lblLine2NoOfRings.AutoSize = true;
			this.lblLine2NoOfRings.Location = new System.Drawing.Point(25, 78);
			this.lblLine2NoOfRings.Margin = new System.Windows.Forms.Padding(0);
			this.lblLine2NoOfRings.Name = "lblLine2NoOfRings";
			this.lblLine2NoOfRings.Size = new System.Drawing.Size(86, 13);
			this.lblLine2NoOfRings.TabIndex = 3;
			this.lblLine2NoOfRings.Text = "Number of Rings";
			// 
			// tbLine2Prefix
			// 
			this.tbLine2Prefix.Location = new System.Drawing.Point(114, 26);
			this.tbLine2Prefix.Margin = new System.Windows.Forms.Padding(0);
			this.tbLine2Prefix.MaxLength = 9;
			this.tbLine2Prefix.Name = "tbLine2Prefix";
			this.tbLine2Prefix.Size = new System.Drawing.Size(154, 20);
			this.tbLine2Prefix.TabIndex = 1;
			this.tbLine2Prefix.Tag = "";
			this.tbLine2Prefix.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.tbLine2Prefix_HelpRequested);
			this.tbLine2Prefix.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbIntValidation_KeyPress);
			// 
			// gbAlarmNetConfig
			// 
			this.gbAlarmNetConfig.Controls.Add(this.label2);
			this.gbAlarmNetConfig.Controls.Add(this.labelMinutes);
			this.gbAlarmNetConfig.Controls.Add(this.numericUpDownCellularFault);
			this.gbAlarmNetConfig.Controls.Add(this.numericUpDownEthernetFault);
			this.gbAlarmNetConfig.Controls.Add(this.labelCellularFault);
			this.gbAlarmNetConfig.Controls.Add(this.labelEthernetFaul);
			this.gbAlarmNetConfig.Controls.Add(this.cboOldAlarmSupervisionUnits);
			this.gbAlarmNetConfig.Controls.Add(this.lblEthernetSupervision);
			this.gbAlarmNetConfig.Controls.Add(this.lblOldAlarm);
			this.gbAlarmNetConfig.Controls.Add(this.cboSupervisionUnits);
			this.gbAlarmNetConfig.Location = new System.Drawing.Point(623, 170);
			this.gbAlarmNetConfig.Name = "gbAlarmNetConfig";
			this.gbAlarmNetConfig.Size = new System.Drawing.Size(300, 133);
			this.gbAlarmNetConfig.TabIndex = 3;
			this.gbAlarmNetConfig.TabStop = false;
			this.gbAlarmNetConfig.Text = "AlarmNet Timers";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(243, 75);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(44, 13);
			this.label2.TabIndex = 22;
			this.label2.Text = "Minutes";
			// 
			// labelMinutes
			// 
			this.labelMinutes.AutoSize = true;
			this.labelMinutes.Location = new System.Drawing.Point(243, 47);
			this.labelMinutes.Name = "labelMinutes";
			this.labelMinutes.Size = new System.Drawing.Size(44, 13);
			this.labelMinutes.TabIndex = 21;
			this.labelMinutes.Text = "Minutes";
			// 
			// numericUpDownCellularFault
			// 
			this.numericUpDownCellularFault.Location = new System.Drawing.Point(130, 71);
			this.numericUpDownCellularFault.Maximum = new decimal(new int[] {
			60,
			0,
			0,
			0});
			this.numericUpDownCellularFault.Name = "numericUpDownCellularFault";
			this.numericUpDownCellularFault.Size = new System.Drawing.Size(107, 20);
			this.numericUpDownCellularFault.TabIndex = 20;
			this.numericUpDownCellularFault.Value = new decimal(new int[] {
			60,
			0,
			0,
			0});
			// 
			// numericUpDownEthernetFault
			// 
			this.numericUpDownEthernetFault.Location = new System.Drawing.Point(130, 43);
			this.numericUpDownEthernetFault.Maximum = new decimal(new int[] {
			60,
			0,
			0,
			0});
			this.numericUpDownEthernetFault.Name = "numericUpDownEthernetFault";
			this.numericUpDownEthernetFault.Size = new System.Drawing.Size(107, 20);
			this.numericUpDownEthernetFault.TabIndex = 19;
			this.numericUpDownEthernetFault.Value = new decimal(new int[] {
			60,
			0,
			0,
			0});
			// 
			// labelCellularFault
			// 
			this.labelCellularFault.AutoSize = true;
			this.labelCellularFault.Location = new System.Drawing.Point(14, 75);
			this.labelCellularFault.Name = "labelCellularFault";
			this.labelCellularFault.Size = new System.Drawing.Size(67, 13);
			this.labelCellularFault.TabIndex = 18;
			this.labelCellularFault.Text = "Cellular Fault";
			// 
			// labelEthernetFaul
			// 
			this.labelEthernetFaul.AutoSize = true;
			this.labelEthernetFaul.Location = new System.Drawing.Point(15, 47);
			this.labelEthernetFaul.Name = "labelEthernetFaul";
			this.labelEthernetFaul.Size = new System.Drawing.Size(73, 13);
			this.labelEthernetFaul.TabIndex = 17;
			this.labelEthernetFaul.Text = "Ethernet Fault";
			// 
			// cboOldAlarmSupervisionUnits
			// 
			this.cboOldAlarmSupervisionUnits.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.cboOldAlarmSupervisionUnits.DisplayMember = "1,2";
			this.cboOldAlarmSupervisionUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboOldAlarmSupervisionUnits.FormattingEnabled = true;
			this.cboOldAlarmSupervisionUnits.Items.AddRange(new object[] {
			"Hours",
			"Minutes"});
			this.cboOldAlarmSupervisionUnits.Location = new System.Drawing.Point(130, 99);
			this.cboOldAlarmSupervisionUnits.Margin = new System.Windows.Forms.Padding(0);
			this.cboOldAlarmSupervisionUnits.Name = "cboOldAlarmSupervisionUnits";
			this.cboOldAlarmSupervisionUnits.Size = new System.Drawing.Size(157, 21);
			this.cboOldAlarmSupervisionUnits.TabIndex = 16;
			this.cboOldAlarmSupervisionUnits.Tag = "";
			this.cboOldAlarmSupervisionUnits.Visible = false;
			// 
			// lblEthernetSupervision
			// 
			this.lblEthernetSupervision.AutoSize = true;
			this.lblEthernetSupervision.Location = new System.Drawing.Point(15, 19);
			this.lblEthernetSupervision.Name = "lblEthernetSupervision";
			this.lblEthernetSupervision.Size = new System.Drawing.Size(106, 13);
			this.lblEthernetSupervision.TabIndex = 4;
			this.lblEthernetSupervision.Text = "Alarmnet Supervision";
			// 
			// lblOldAlarm
			// 
			this.lblOldAlarm.AutoSize = true;
			this.lblOldAlarm.Location = new System.Drawing.Point(14, 103);
			this.lblOldAlarm.Name = "lblOldAlarm";
			this.lblOldAlarm.Size = new System.Drawing.Size(52, 13);
			this.lblOldAlarm.TabIndex = 14;
			this.lblOldAlarm.Text = "Old Alarm";
			this.lblOldAlarm.Visible = false;
			// 
			// cboSupervisionUnits
			// 
			this.cboSupervisionUnits.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.cboSupervisionUnits.DisplayMember = "1,2";
			this.cboSupervisionUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboSupervisionUnits.FormattingEnabled = true;
			this.cboSupervisionUnits.Items.AddRange(new object[] {
			"Hours",
			"Minutes"});
			this.cboSupervisionUnits.Location = new System.Drawing.Point(130, 15);
			this.cboSupervisionUnits.Margin = new System.Windows.Forms.Padding(0);
			this.cboSupervisionUnits.Name = "cboSupervisionUnits";
			this.cboSupervisionUnits.Size = new System.Drawing.Size(157, 21);
			this.cboSupervisionUnits.TabIndex = 13;
			this.cboSupervisionUnits.Tag = "";
			// 
			// gbIPConfig
			// 
			this.gbIPConfig.Controls.Add(this.label1);
			this.gbIPConfig.Controls.Add(this.cbDHCPSupport);
			this.gbIPConfig.Controls.Add(this.lblSubnetMask);
			this.gbIPConfig.Controls.Add(this.lblIPAddress);
			this.gbIPConfig.Controls.Add(this.ucLocalIP);
			this.gbIPConfig.Controls.Add(this.ucDefaultGW);
			this.gbIPConfig.Controls.Add(this.ucSubnetMask);
			this.gbIPConfig.Location = new System.Drawing.Point(623, 5);
			this.gbIPConfig.Name = "gbIPConfig";
			this.gbIPConfig.Size = new System.Drawing.Size(300, 158);
			this.gbIPConfig.TabIndex = 18;
			this.gbIPConfig.TabStop = false;
			this.gbIPConfig.Text = "Ethernet Configuration:";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(10, 114);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(54, 26);
			this.label1.TabIndex = 6;
			this.label1.Text = "Default IP\r\nGateway";
			// 
			// cbDHCPSupport
			// 
			this.cbDHCPSupport.AutoSize = true;
			this.cbDHCPSupport.Location = new System.Drawing.Point(13, 21);
			this.cbDHCPSupport.Name = "cbDHCPSupport";
			this.cbDHCPSupport.Size = new System.Drawing.Size(98, 17);
			this.cbDHCPSupport.TabIndex = 17;
			this.cbDHCPSupport.Text = "DHCP Enabled";
			this.cbDHCPSupport.UseVisualStyleBackColor = true;
			this.cbDHCPSupport.CheckedChanged += new System.EventHandler(this.cbDHCPSupport_CheckedChanged);
			// 
			// lblSubnetMask
			// 
			this.lblSubnetMask.AutoSize = true;
			this.lblSubnetMask.Location = new System.Drawing.Point(10, 81);
			this.lblSubnetMask.Name = "lblSubnetMask";
			this.lblSubnetMask.Size = new System.Drawing.Size(41, 26);
			this.lblSubnetMask.TabIndex = 5;
			this.lblSubnetMask.Text = "Subnet\r\nMask";
			// 
			// lblIPAddress
			// 
			this.lblIPAddress.AutoSize = true;
			this.lblIPAddress.Location = new System.Drawing.Point(10, 55);
			this.lblIPAddress.Name = "lblIPAddress";
			this.lblIPAddress.Size = new System.Drawing.Size(58, 13);
			this.lblIPAddress.TabIndex = 4;
			this.lblIPAddress.Text = "IP Address";
			// 
			// ucLocalIP
			// 
			this.ucLocalIP.Location = new System.Drawing.Point(70, 48);
			this.ucLocalIP.Name = "ucLocalIP";
			this.ucLocalIP.Size = new System.Drawing.Size(221, 26);
			this.ucLocalIP.strText1_f = "0";
			this.ucLocalIP.strText2_f = "0";
			this.ucLocalIP.strText3_f = "0";
			this.ucLocalIP.strText4_f = "0";
			this.ucLocalIP.TabIndex = 1;
			// 
			// ucDefaultGW
			// 
			this.ucDefaultGW.Location = new System.Drawing.Point(70, 114);
			this.ucDefaultGW.Name = "ucDefaultGW";
			this.ucDefaultGW.Size = new System.Drawing.Size(221, 26);
			this.ucDefaultGW.strText1_f = "0";
			this.ucDefaultGW.strText2_f = "0";
			this.ucDefaultGW.strText3_f = "0";
			this.ucDefaultGW.strText4_f = "0";
			this.ucDefaultGW.TabIndex = 3;
			// 
			// ucSubnetMask
			// 
			this.ucSubnetMask.Location = new System.Drawing.Point(70, 81);
			this.ucSubnetMask.Name = "ucSubnetMask";
			this.ucSubnetMask.Size = new System.Drawing.Size(221, 26);
			this.ucSubnetMask.strText1_f = "0";
			this.ucSubnetMask.strText2_f = "0";
			this.ucSubnetMask.strText3_f = "0";
			this.ucSubnetMask.strText4_f = "0";
			this.ucSubnetMask.TabIndex = 2;
			// 
			// gbCommunications
			// 
			this.gbCommunications.Controls.Add(this.cboDialToneSensitivityGain);
			this.gbCommunications.Controls.Add(this.label3);
			this.gbCommunications.Controls.Add(this.cboReportingConfig);
			this.gbCommunications.Controls.Add(this.lblReporting);
			this.gbCommunications.Controls.Add(this.cboDialerConfig);
			this.gbCommunications.Controls.Add(this.lblDialer);
			this.gbCommunications.Location = new System.Drawing.Point(623, 309);
			this.gbCommunications.Name = "gbCommunications";
			this.gbCommunications.Size = new System.Drawing.Size(300, 82);
			this.gbCommunications.TabIndex = 20;
			this.gbCommunications.TabStop = false;
			this.gbCommunications.Text = "Communicator Gains";
			// 
			// cboDialToneSensitivityGain
			// 
			this.cboDialToneSensitivityGain.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.cboDialToneSensitivityGain.DisplayMember = "1,2";
			this.cboDialToneSensitivityGain.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboDialToneSensitivityGain.FormattingEnabled = true;
			this.cboDialToneSensitivityGain.Items.AddRange(new object[] {
			"Hours",
			"Minutes"});
			this.cboDialToneSensitivityGain.Location = new System.Drawing.Point(203, 49);
			this.cboDialToneSensitivityGain.Margin = new System.Windows.Forms.Padding(0);
			this.cboDialToneSensitivityGain.Name = "cboDialToneSensitivityGain";
			this.cboDialToneSensitivityGain.Size = new System.Drawing.Size(75, 21);
			this.cboDialToneSensitivityGain.TabIndex = 21;
			this.cboDialToneSensitivityGain.Tag = "";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(203, 26);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(54, 13);
			this.label3.TabIndex = 20;
			this.label3.Text = "Sensitivity";
			// 
			// cboReportingConfig
			// 
			this.cboReportingConfig.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.cboReportingConfig.DisplayMember = "1,2";
			this.cboReportingConfig.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboReportingConfig.FormattingEnabled = true;
			this.cboReportingConfig.Items.AddRange(new object[] {
			"Hours",
			"Minutes"});
			this.cboReportingConfig.Location = new System.Drawing.Point(109, 49);
			this.cboReportingConfig.Margin = new System.Windows.Forms.Padding(0);
			this.cboReportingConfig.Name = "cboReportingConfig";
			this.cboReportingConfig.Size = new System.Drawing.Size(75, 21);
			this.cboReportingConfig.TabIndex = 19;
			this.cboReportingConfig.Tag = "";
			// 
			// lblReporting
			// 
			this.lblReporting.AutoSize = true;
			this.lblReporting.Location = new System.Drawing.Point(109, 26);
			this.lblReporting.Name = "lblReporting";
			this.lblReporting.Size = new System.Drawing.Size(53, 13);
			this.lblReporting.TabIndex = 18;
			this.lblReporting.Text = "Reporting";
			// 
			// cboDialerConfig
			// 
			this.cboDialerConfig.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.cboDialerConfig.DisplayMember = "1,2";
			this.cboDialerConfig.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboDialerConfig.FormattingEnabled = true;
			this.cboDialerConfig.Items.AddRange(new object[] {
			"Hours",
			"Minutes"});
			this.cboDialerConfig.Location = new System.Drawing.Point(15, 49);
			this.cboDialerConfig.Margin = new System.Windows.Forms.Padding(0);
			this.cboDialerConfig.Name = "cboDialerConfig";
			this.cboDialerConfig.Size = new System.Drawing.Size(75, 21);
			this.cboDialerConfig.TabIndex = 17;
			this.cboDialerConfig.Tag = "";
			// 
			// lblDialer
			// 
			this.lblDialer.AutoSize = true;
			this.lblDialer.Location = new System.Drawing.Point(15, 26);
			this.lblDialer.Name = "lblDialer";
			this.lblDialer.Size = new System.Drawing.Size(39, 13);
			this.lblDialer.TabIndex = 0;
			this.lblDialer.Text = "Dialing";
			// 
			// pnlPhoneLine
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.Controls.Add(this.gbCommunications);
			this.Controls.Add(this.gbIPConfig);
			this.Controls.Add(this.gbAlarmNetConfig);
			this.Controls.Add(this.gbPhoneLine2Conf);
			this.Controls.Add(this.gbPhoneLine1Conf);
			this.Margin = new System.Windows.Forms.Padding(0);
			this.Name = "pnlPhoneLine";
			this.Size = new System.Drawing.Size(938, 415);
			this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.pnlPhoneLine_HelpRequested);
			this.gbPhoneLine1Conf.ResumeLayout(false);
			this.gbPhoneLine1Conf.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.spnLine1Rings)).EndInit();
			this.gbLine1PulseDialingFormat.ResumeLayout(false);
			this.gbLine1PulseDialingFormat.PerformLayout();
			this.gbPulseDialingOption1.ResumeLayout(false);
			this.gbPhoneLine2Conf.ResumeLayout(false);
			this.gbPhoneLine2Conf.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.spnLine2Rings)).EndInit();
			this.gbLine2PulseDialingFormat.ResumeLayout(false);
			this.gbLine2PulseDialingFormat.PerformLayout();
			this.gbPulseDialingOption2.ResumeLayout(false);
			this.gbAlarmNetConfig.ResumeLayout(false);
			this.gbAlarmNetConfig.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownCellularFault)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownEthernetFault)).EndInit();
			this.gbIPConfig.ResumeLayout(false);
			this.gbIPConfig.PerformLayout();
			this.gbCommunications.ResumeLayout(false);
			this.gbCommunications.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
		
		#region ADDED FOR APP-147
		#region PUBLIC METHODS

		/// <summary>
		/// sets dataset and parent control and fills the drop downs
		/// </summary>
		/// <param name="_dsDefaults"></param>
		/// <param name="_ucParent"></param>
		public void vSetConfigObject(dsConfigDefaults _dsDefaults, uc6820 _ucParent)
		{
			try
			{
				this.ucParent_p = _ucParent;
				this.objdsConfigDefaults_p = _dsDefaults;
				// Filling must come after the dataset is stored, because vFillDropDown reads
				// objdsConfigDefaults_p. A null dataset makes vFillDropDown throw internally,
				// which it only logs, and the flag below is still set.
				vFillDropDown();
				bIsInitialized_f = true;
			}
			catch(Exception ex)
			{
				clsLogger.LogMessageToFile(ex);
				return;
			}
		}

		public void vInitObject(dsConfigDefaults _objDefaults)
		{
			try
			{
				// Replaces only the defaults dataset. The drop-downs keep what the previous fill
				// put in them, and bIsInitialized_f is unchanged.
				this.objdsConfigDefaults_p = _objDefaults;
			}
			catch(Exception ex)
			{
				clsLogger.LogMessageToFile(ex);
				return;
			}
		}

		/// <summary>
		/// populates the UI with the phone line, ethernet and communication settings of the panel
		/// </summary>
		/// <param name="_bytePanelID"></param>
		public void vPopulateValues(byte _bytePanelID)
			{		
				
				try
				{

					byteSelPanelID_p = _bytePanelID;
					// Each row field is reset to a one-slot array holding null, so a panel without
					// a flashHeader row does not keep the previous panel's rows.
					adrPhone1_p = new DataRow[1];
					adrPhone2_p = new DataRow[1];
					string strWhereClause = string.Empty;

					List<BrasaNo.DsConfig.PanelType> extendedPanelTypes = new List<BrasaNo.DsConfig.PanelType>();
					extendedPanelTypes.Add(BrasaNo.DsConfig.PanelType._6160D);
					extendedPanelTypes.Add(BrasaNo.DsConfig.PanelType._6160ULTRA);

					// hide the alarmnet and communication configuration for extended panels
					gbCommunications.Visible = true;
					// Both groups are made visible first, so moving from a 6160D or 6160ULTRA
					// panel to another panel type shows them again.
					gbAlarmNetConfig.Visible = true;
					if (extendedPanelTypes.Contains(PanelManager.currentPanel.GetPanelTypeFromConfig(byteSelPanelID_p)))
                    {
						gbCommunications.Visible = false;
						gbAlarmNetConfig.Visible = false;
					}

					// Selects this panel's flashHeader row whose data type is phoneline. For
					// example, panel 3 gives "[fhdrPid] = 3 AND [fhdrDataType] = " followed by the
					// numeric value of flashDataType.phoneline. The row's SKId links to the
					// PhoneLine and Communications rows.
					strWhereClause = "[fhdrPid] = " + byteSelPanelID_p.ToString() + " AND [fhdrDataType] = " + Convert.ToUInt16(flashDataType.phoneline).ToString();

					DataRow [] drFlashHeader;
					drFlashHeader = PanelManager.currentPanel.OLDDSCONFIG.Tables["flashHeader"].Select(strWhereClause);

					// With no header row nothing below runs, so the controls keep the previous
					// panel's values.
					if (drFlashHeader.Length != 0)
					{
						Int32 i32RelativePanelDataIndex = Convert.ToInt32(drFlashHeader[0]["SKId"]);

						//fill up settings for line1
						try
						{
							strWhereClause = "[SKId] = " + i32RelativePanelDataIndex.ToString() + "AND [lineNumber] = 1";
							adrPhone1_p = PanelManager.currentPanel.OLDDSCONFIG.Tables["PhoneLine"].Select(strWhereClause);

							tbLine1Prefix.Text							= Convert.ToString(adrPhone1_p[0]["prefix"]);
							spnLine1Rings.Text							= Convert.ToString(adrPhone1_p[0]["answerRings"]);
							cbLine1AnsMacBypassMode.Checked				= Convert.ToBoolean(adrPhone1_p[0]["AMB"]);
							cbLine1PhoneLineMonitorEnabled.Checked		= Convert.ToBoolean(adrPhone1_p[0]["lineMonitor"]);
							// SelectedValue finds a match only after vFillDropDown has filled this
							// combo through vSetConfigObject.
							cboLine1TTOrPulseDialing.SelectedValue		= adrPhone1_p[0]["TT_Pulse"];
							rdbLine1European.Checked					= Convert.ToBoolean(adrPhone1_p[0]["dial_66_34"]);
							// The US button is set explicitly to the opposite value, so the radio
							// pair always reflects the stored flag.
							rdbLine1US.Checked							= !Convert.ToBoolean(adrPhone1_p[0]["dial_66_34"]);
							cbLine1Disabled.Checked						= Convert.ToBoolean(adrPhone1_p[0]["lineUnused"]);
							cbLine1DialToneDisabled.Checked				= Convert.ToBoolean(adrPhone1_p[0]["disableDialTone"]);
						}
						catch(Exception eX)
						{
							clsLogger.LogMessageToFile(eX);
						}
						


						//fill up settings for line2
						try
						{
							strWhereClause = "[SKId] = '" + i32RelativePanelDataIndex + "'" + "AND [lineNumber] = '2'";
							adrPhone2_p = PanelManager.currentPanel.OLDDSCONFIG.Tables["PhoneLine"].Select(strWhereClause);

							tbLine2Prefix.Text							= Convert.ToString(adrPhone2_p[0]["prefix"]);
							spnLine2Rings.Text							= Convert.ToString(this.adrPhone2_p[0]["answerRings"]);
							cbLine2AnsMacBypassMode.Checked				= Convert.ToBoolean(this.adrPhone2_p[0]["AMB"]);
							cbLine2PhoneLineMonitorEnabled.Checked		= Convert.ToBoolean(this.adrPhone2_p[0]["lineMonitor"]);
							cboLine2TTOrPulseDialing.SelectedValue		= this.adrPhone2_p[0]["TT_Pulse"];
							rdbLine2European.Checked					= Convert.ToBoolean(this.adrPhone2_p[0]["dial_66_34"]);
							rdbLine2US.Checked							= !Convert.ToBoolean(this.adrPhone2_p[0]["dial_66_34"]);
							cbLine2Disabled.Checked						= Convert.ToBoolean(this.adrPhone2_p[0]["lineUnused"]);
							cbLine2DialToneDisabled.Checked				= Convert.ToBoolean(this.adrPhone2_p[0]["disableDialTone"]);

							PopulateEthernetTab();
						}
						catch (Exception eX)
						{
							clsLogger.LogMessageToFile(eX);
						}



						try
						{
							strWhereClause = "[SKId] = '" + i32RelativePanelDataIndex + "'";
							adrCommunication_p = PanelManager.currentPanel.OLDDSCONFIG.Tables["Communications"].Select(strWhereClause);

							cboDialerConfig.SelectedValue = adrCommunication_p[0]["dialingGain"];
							cboReportingConfig.SelectedValue = adrCommunication_p[0]["reportingGain"];
							cboDialToneSensitivityGain.SelectedValue = adrCommunication_p[0]["dialingSensitivityGain"];

							// The supervision combos are set by index, not by value. The index is
							// the PrimaryKey of the defaults row that matches the stored time and
							// unit, or 0 when nothing matches.
							int index = getEthernetSupervisionIndex();
							cboSupervisionUnits.SelectedIndex = index;

							index = getOldAlarmSupervisionIndex();
							cboOldAlarmSupervisionUnits.SelectedIndex = index;

							// A stored fault time outside the spinner range 0–60 makes the Value
							// setter throw. Because cellular is loaded first, a bad cellular value
							// also leaves the Ethernet spinner unloaded.
							numericUpDownCellularFault.Value = Convert.ToByte(adrCommunication_p[0]["cellularFaultTime"]);
							numericUpDownEthernetFault.Value = Convert.ToByte(adrCommunication_p[0]["ethernetFaultTime"]);
						}
						catch(Exception eX)
						{
							clsLogger.LogMessageToFile(eX);
						}


					}
				}
				catch(Exception eX)
				{
					clsLogger.LogMessageToFile(eX);
				}
			}

        /// <summary>
        /// Looks up the OldAlarmSupervision defaults row whose ValueTime and ValueUnits equal the
        /// stored oldAlarmTime and oldAlarmUnit, compared as quoted strings, and returns its
        /// PrimaryKey as a combo index. No match makes results[0] throw, which is logged; a
        /// non-numeric key leaves TryParse at 0. Both cases return 0, the first entry.
        /// </summary>
        private int getOldAlarmSupervisionIndex()
        {
			int index = 0;
			try
			{
				var filter = "ValueTime = '" + adrCommunication_p[0]["oldAlarmTime"]?.ToString() + "' AND ValueUnits = '" + adrCommunication_p[0]["oldAlarmUnit"]?.ToString() + "'";
				var results = objdsConfigDefaults_p.Tables["OldAlarmSupervision"].Select(filter);
				int.TryParse(results[0]["PrimaryKey"].ToString(), out index);
			}
			catch (Exception ex)
			{
				clsLogger.LogMessageToFile(ex);
			}
			return index;
		}

        /// <summary>
        /// Performs the same lookup as the old-alarm index, but against the EthernetSupervision
        /// table with the alarmnetSupervision columns. The caller uses the key directly as
        /// cboSupervisionUnits.SelectedIndex, so it has to equal the item's position in that combo.
        /// </summary>
        private int getEthernetSupervisionIndex()
		{
			int index = 0;
			try
			{
				var filter = "ValueTime = '" + adrCommunication_p[0]["alarmnetSupervisionTime"]?.ToString() + "' AND ValueUnits = '" + adrCommunication_p[0]["alarmnetSupervisionUnit"]?.ToString() + "'";
				var results = objdsConfigDefaults_p.Tables["EthernetSupervision"].Select(filter);
				int.TryParse(results[0]["PrimaryKey"].ToString(), out index);
			}
			catch (Exception ex)
			{
				clsLogger.LogMessageToFile(ex);
			}
			return index;
		}

		#endregion

		#region PRIVATE FUNCTIONS
		/// <summary>
		/// All seven drop-downs are filled inside one try. If one fill throws, every later combo
		/// keeps its designer items, such as "Hours" and "Minutes" in the gain boxes.
		/// </summary>
		private void vFillDropDown()
		{
			try
			{
				objdsConfigDefaults_p.Fill_Phone1_DialingOption(cboLine1TTOrPulseDialing);
				objdsConfigDefaults_p.Fill_Phone2_DialingOption(cboLine2TTOrPulseDialing);
				objdsConfigDefaults_p.Fill_AlarmnetSupervisionUnit(cboSupervisionUnits);
				objdsConfigDefaults_p.Fill_OldAlarmSupervisionUnit(cboOldAlarmSupervisionUnits);
				objdsConfigDefaults_p.Fill_CommunicationsGainDialer(cboDialerConfig);
				objdsConfigDefaults_p.Fill_CommunicationsGainReporting(cboReportingConfig);
				objdsConfigDefaults_p.Fill_CommunicationsDialToneSensitivityGain(cboDialToneSensitivityGain);
			}
			catch(Exception ex)
			{
				clsLogger.LogMessageToFile(ex);
				return;
			}
		}

		private void vSetUITextValues()
		{
			try 
			{
				this.gbPhoneLine1Conf.Text = clsLang.strGetValue(clsLang.SKSS_PHLINE1CONFIG);
				this.lblLine1Prefix.Text = clsLang.strGetValue(clsLang.SKSS_LINEPREFIX);
				this.lblLinePrefixEx.Text = clsLang.strGetValue(clsLang.SKSS_LINE_PREFIXEX);
				this.lblLine1NoOfRings.Text = clsLang.strGetValue(clsLang.SKSS_NUMOFRINGS);
				this.cbLine1AnsMacBypassMode.Text = clsLang.strGetValue(clsLang.SKSS_ANSMAC);
				this.cbLine1PhoneLineMonitorEnabled.Text =  clsLang.strGetValue(clsLang.SKSS_PHLINEMON);
				this.gbPulseDialingOption1.Text = clsLang.strGetValue(clsLang.SKSS_TTPULSE);
				this.gbLine1PulseDialingFormat.Text = clsLang.strGetValue(clsLang.SKSS_PDFORMAT);
				this.rdbLine1US.Text = clsLang.strGetValue(clsLang.SKSS_USFORMAT);
				this.rdbLine1European.Text = clsLang.strGetValue(clsLang.SKSS_EUFORMAT);	
				this.cbLine1Disabled.Text = clsLang.strGetValue(clsLang.SKSS_LINE1DISABLED);
				this.cbLine1DialToneDisabled.Text = clsLang.strGetValue(clsLang.SKSS_DIALTONEDET);
			
				this.gbPhoneLine2Conf.Text = clsLang.strGetValue(clsLang.SKSS_PHLINE2CONFIG);
				this.lblLine2Prefix.Text = clsLang.strGetValue(clsLang.SKSS_LINEPREFIX); 
				this.lblLinePrefixEx2.Text = clsLang.strGetValue(clsLang.SKSS_LINE_PREFIXEX);
				this.lblLine2NoOfRings.Text = clsLang.strGetValue(clsLang.SKSS_NUMOFRINGS);
				this.cbLine2AnsMacBypassMode.Text = clsLang.strGetValue(clsLang.SKSS_ANSMAC);
				this.cbLine2PhoneLineMonitorEnabled.Text = clsLang.strGetValue(clsLang.SKSS_PHLINEMON);
				this.gbPulseDialingOption2.Text = clsLang.strGetValue(clsLang.SKSS_TTPULSE);
				this.gbLine2PulseDialingFormat.Text = clsLang.strGetValue(clsLang.SKSS_PDFORMAT);
				this.rdbLine2US.Text = clsLang.strGetValue(clsLang.SKSS_USFORMAT);
				this.rdbLine2European.Text = clsLang.strGetValue(clsLang.SKSS_EUFORMAT);	
				this.cbLine2Disabled.Text = clsLang.strGetValue(clsLang.SKSS_LINE2DISABLED);	
				this.cbLine2DialToneDisabled.Text = clsLang.strGetValue(clsLang.SKSS_DIALTONEDET);
				
			}
			catch(Exception ex)
			{
				clsLogger.LogMessageToFile(ex);
			}
		}

		#endregion

		#region EVENT HANDLERS

		/// <summary>
		/// The whole control maps to the general phone-line help topic. The handlers below map
		/// prefix and ring controls to MISC, the disable boxes to DISABLE, the dialing groups to
		/// PULSE_TONE, and the bypass and monitor boxes to OPTNS.
		/// </summary>
		private void pnlPhoneLine_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
		{
			ShowHelp(eSKSSHelpIds.CMD_HELP_ID_SS_PHONELINE_GEN_SETTING);
		}

		private void ShowHelp(eSKSSHelpIds id)
		{
		}

		private void tbLine1Prefix_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
		{
			ShowHelp(eSKSSHelpIds.CMD_HELP_ID_SS_PHONELINE_MISC);
		}

		private void spnLine1Rings_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
		{
			ShowHelp(eSKSSHelpIds.CMD_HELP_ID_SS_PHONELINE_MISC);
		}

		private void tbLine2Prefix_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
		{
			ShowHelp(eSKSSHelpIds.CMD_HELP_ID_SS_PHONELINE_MISC);
		}

		private void spnLine2Rings_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
		{
			ShowHelp(eSKSSHelpIds.CMD_HELP_ID_SS_PHONELINE_MISC);
		}

		private void cbLine1Disabled_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
		{
			ShowHelp(eSKSSHelpIds.CMD_HELP_ID_SS_PHONELINE_DISABLE);
		}

		private void cbLine1DialToneDisabled_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
		{
			ShowHelp(eSKSSHelpIds.CMD_HELP_ID_SS_PHONELINE_DISABLE);
		}

		private void cbLine2Disabled_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
		{
			ShowHelp(eSKSSHelpIds.CMD_HELP_ID_SS_PHONELINE_DISABLE);
		}

		private void cbLine2DialToneDisabled_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
		{
			ShowHelp(eSKSSHelpIds.CMD_HELP_ID_SS_PHONELINE_DISABLE);
		}

		private void gbPulseDialingOption1_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
		{
			ShowHelp(eSKSSHelpIds.CMD_HELP_ID_SS_PHONELINE_PULSE_TONE);
		}

		private void gbPulseDialingOption2_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
		{
			ShowHelp(eSKSSHelpIds.CMD_HELP_ID_SS_PHONELINE_PULSE_TONE);
		}

		private void gbLine1PulseDialingFormat_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
		{
			ShowHelp(eSKSSHelpIds.CMD_HELP_ID_SS_PHONELINE_PULSE_TONE);
		}

		private void gbLine2PulseDialingFormat_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
		{
			ShowHelp(eSKSSHelpIds.CMD_HELP_ID_SS_PHONELINE_PULSE_TONE);
		}

		private void cbLine1AnsMacBypassMode_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
		{
			ShowHelp(eSKSSHelpIds.CMD_HELP_ID_SS_PHONELINE_OPTNS);
		}

		private void cbLine1PhoneLineMonitorEnabled_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
		{
			ShowHelp(eSKSSHelpIds.CMD_HELP_ID_SS_PHONELINE_OPTNS);
		}

		private void cbLine2AnsMacBypassMode_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
		{
			ShowHelp(eSKSSHelpIds.CMD_HELP_ID_SS_PHONELINE_OPTNS);
		}

		private void cbLine2PhoneLineMonitorEnabled_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
		{
			ShowHelp(eSKSSHelpIds.CMD_HELP_ID_SS_PHONELINE_OPTNS);
		}
		#endregion

		private void label1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Turning DHCP on greys out the three address boxes. SaveEthernetDetails still reads and
        /// saves their contents whatever their enabled state.
        /// </summary>
        private void cbDHCPSupport_CheckedChanged(object sender, EventArgs e)
        {
			ucLocalIP.Enabled = !cbDHCPSupport.Checked;
			ucSubnetMask.Enabled =  !cbDHCPSupport.Checked;
			ucDefaultGW.Enabled = !cbDHCPSupport.Checked;
		}

        private void cboSupervisionUnits_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cboFaultUnits_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void spnLine1Rings_KeyUp(object sender, KeyEventArgs e)
        {
			
			if(spnLine1Rings.Value > spnLine1Rings.Maximum)
            {
				spnLine1Rings.Value = spnLine1Rings.Maximum;
			}
		}
	}

        #endregion
}
