using System;
using BrasaNo;
namespace SyreLix.Ui.v5.Panels
{
	public partial class pnlMapping : System.Windows.Forms.UserControl
	{
		private void vPopulateEffectList(System.Collections.Generic.List<int> _lstiOpgId)
		{
			string strFilter = string.Empty;
			int i = 0;
			int j = 0;
			int k = 0;
			int l = 0;
			bool blnSys = false;
			bool blnECS = false;
			bool blnAdv = false;
			int iEvtNumber = 0;
			System.Collections.Generic.List<int> liEvtCat = new System.Collections.Generic.List<int>();
			System.Collections.Generic.List<int> liPanels = new System.Collections.Generic.List<int>();
			//to populate the effect list
			try
			{
				fpZoneEffect.RowCount = 0;
				fpSystemEffect.RowCount = 0;
				fpECSEffect.RowCount = 0;
				fpAdvisoryEffect.RowCount = 0;
				System.Data.DataRow[] adrSelRows;
				System.Data.DataRow[] adrSelEffRows;
				for (int iRow = 0; iRow < _lstiOpgId.Count; iRow++)
				{
					strFilter = "[opgId] = " + _lstiOpgId[iRow];
					adrSelEffRows = this.ucParent_p.dsConfiguration_f.OpgMapEffect.Select(strFilter, "group ASC");
					adrSelRows = this.ucParent_p.dsConfiguration_f.OpgMapCause.Select(strFilter);
					liEvtCat.Clear();
					liPanels.Clear();
					try
					{
						//List for Event Categories and Panels
						for (int iRowCount = 0; iRowCount < adrSelEffRows.Length; iRowCount++)
						{
							if (!liEvtCat.Contains(Convert.ToUInt16((adrSelEffRows[iRowCount]["group"]))))
							{
								liEvtCat.Add(Convert.ToUInt16((adrSelEffRows[iRowCount]["group"])));
							}
							if (!liPanels.Contains(Convert.ToUInt16((adrSelEffRows[iRowCount]["panelId"]))))
							{
								liPanels.Add(Convert.ToUInt16((adrSelEffRows[iRowCount]["panelId"])));
							}
						}
						for (int panelIndex = 0; panelIndex < liPanels.Count; panelIndex++)
						{
							for (int eventIndex = 0; eventIndex < liEvtCat.Count; eventIndex++)
							{
								blnSys = false;
								blnECS = false;
								blnAdv = false;
								strFilter = "[opgId] = " + _lstiOpgId[iRow] + " AND [group] = '" + liEvtCat[eventIndex]
											+ "' AND [panelId] = '" + liPanels[panelIndex] + "'";
								adrSelEffRows = this.ucParent_p.dsConfiguration_f.OpgMapEffect.Select(strFilter);
								if (adrSelEffRows.Length > 0)
								{
									strFilter = "P" + liPanels[panelIndex] + "-";
									//for custom event category
									if (liEvtCat[eventIndex] > Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.CUSTOM_STAT_START))
									{
										iEvtNumber = liEvtCat[eventIndex] - Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.CUSTOM_STAT_START);
										this.iSKId_p = this.ucParent_p.dsConfiguration_f.FindOpgTemplateSKID(liPanels[panelIndex]);
										this.adrSelRows_p = this.ucParent_p.dsConfiguration_f.OpgTemplate.Select("[SKId] = " + this.iSKId_p
																								+ " AND [number] = " + iEvtNumber);

										if (this.adrSelRows_p.Length > 0)
										{
											strFilter = strFilter + iEvtNumber.ToString().PadLeft(3, '0') + "-" + this.adrSelRows_p[0][this.ucParent_p.dsConfiguration_f.OpgTemplate.nameColumn.ColumnName].ToString();
										}
									}
									else
									{
										iEvtNumber = this.ucParent_p.dsConfiguration_f.FindGroupSKID(liPanels[panelIndex]);
										this.adrSelRows_p = this.ucParent_p.dsConfiguration_f.Group.Select("[SKId] = " + iEvtNumber
																								+ " AND [number] = " + liEvtCat[eventIndex]);

										if (this.adrSelRows_p.Length > 0)
										{
											strFilter = strFilter + liEvtCat[eventIndex].ToString().PadLeft(3, '0') + "-"
																	+ System.Convert.ToString(this.adrSelRows_p[0][this.ucParent_p.dsConfiguration_f.OpgTemplate.nameColumn.ColumnName]);
										}
									}

									if (System.Convert.ToInt32(adrSelRows[0][this.ucParent_p.dsConfiguration_f.OpgMapCause.zoneColumn.ColumnName]) == 0)
									{
										//for all zone 0
										if (this.chbViewAll.Visible && this.chbViewAll.Checked)
										{
											this.fpSystemEffect.AddRows(k, 1);
											this.fpSystemEffect.Cells[k, 0].Value = _lstiOpgId[iRow];
											this.fpSystemEffect.Cells[k, 1].Value = adrSelRows[0][this.ucParent_p.dsConfiguration_f.OpgMapCause.zoneColumn.ColumnName];

											this.fpECSEffect.AddRows(l, 1);
											this.fpECSEffect.Cells[l, 0].Value = _lstiOpgId[iRow];
											this.fpECSEffect.Cells[l, 1].Value = adrSelRows[0][this.ucParent_p.dsConfiguration_f.OpgMapCause.zoneColumn.ColumnName];
											this.fpAdvisoryEffect.AddRows(j, 1);
											this.fpAdvisoryEffect.Cells[j, 0].Value = _lstiOpgId[iRow];
											this.fpAdvisoryEffect.Cells[j, 1].Value = adrSelRows[0][this.ucParent_p.dsConfiguration_f.OpgMapCause.zoneColumn.ColumnName];
											if (this.radZone.Checked)
											{
												this.fpSystemEffect.Columns[2].Label="System Zone";
                                                this.fpSystemEffect.Cells[k, 2].Value = "P" + adrSelRows[0][this.ucParent_p.dsConfiguration_f.OpgMapCause.panelIdColumn.ColumnName] + "-" + "S" + adrSelRows[0][this.ucParent_p.dsConfiguration_f.OpgMapCause.zoneColumn.ColumnName];
												this.fpECSEffect.Columns[2].Label = "System Zone";
                                                this.fpECSEffect.Cells[l, 2].Value = "P" + adrSelRows[0][this.ucParent_p.dsConfiguration_f.OpgMapCause.panelIdColumn.ColumnName];
												this.fpAdvisoryEffect.Columns[2].Label = "System Zone";
                                                this.fpAdvisoryEffect.Cells[j, 2].Value = "P" + adrSelRows[0][this.ucParent_p.dsConfiguration_f.OpgMapCause.panelIdColumn.ColumnName] + "-" + "S" + adrSelRows[0][this.ucParent_p.dsConfiguration_f.OpgMapCause.zoneColumn.ColumnName];

											}
											else if (this.radPanel.Checked)
											{
                                                this.fpSystemEffect.Columns[2].Label = "Panel";
												this.fpSystemEffect.Cells[k, 2].Value = "P" + adrSelRows[0][this.ucParent_p.dsConfiguration_f.OpgMapCause.panelIdColumn.ColumnName];
                                                this.fpECSEffect.Columns[2].Label = "Panel";
                                                this.fpECSEffect.Cells[l, 2].Value = "P" + adrSelRows[0][this.ucParent_p.dsConfiguration_f.OpgMapCause.panelIdColumn.ColumnName];
                                                this.fpAdvisoryEffect.Columns[2].Label = "Panel";
                                                this.fpAdvisoryEffect.Cells[j, 2].Value = "P" + adrSelRows[0][this.ucParent_p.dsConfiguration_f.OpgMapCause.panelIdColumn.ColumnName];

											}
											else
											{
                                                this.fpSystemEffect.Columns[2].Label ="Site";
                                                this.fpSystemEffect.Cells[k, 2].Value = "S" + adrSelRows[0][this.ucParent_p.dsConfiguration_f.OpgMapCause.panelIdColumn.ColumnName];
                                                this.fpECSEffect.Columns[2].Label = "Site";
                                                this.fpECSEffect.Cells[l, 2].Value = "S" + adrSelRows[0][this.ucParent_p.dsConfiguration_f.OpgMapCause.panelIdColumn.ColumnName];
                                                this.fpAdvisoryEffect.Columns[2].Label="Site";
                                                this.fpAdvisoryEffect.Cells[j, 2].Value = "S" + adrSelRows[0][this.ucParent_p.dsConfiguration_f.OpgMapCause.panelIdColumn.ColumnName];

											}
											this.fpSystemEffect.Cells[k, 2].Tag = liPanels[panelIndex];


											this.fpSystemEffect.Cells[k, 3].Value = liEvtCat[eventIndex];
											this.fpSystemEffect.Cells[k, 4].Value = strFilter;
                                            this.fpSystemEffect.Cells[k, this.fpSystemEffect.Columns.Count - 1].Value = adrSelRows[0][this.ucParent_p.dsConfiguration_f.OpgMapCause.panelIdColumn.ColumnName];

											this.fpECSEffect.Cells[l, 2].Tag = liPanels[panelIndex];
											this.fpECSEffect.Cells[l, 3].Value = liEvtCat[eventIndex];
											this.fpECSEffect.Cells[l, 4].Value = strFilter;
                                            this.fpECSEffect.Cells[l, this.fpECSEffect.Columns.Count - 1].Value = adrSelRows[0][this.ucParent_p.dsConfiguration_f.OpgMapCause.panelIdColumn.ColumnName];

											this.fpAdvisoryEffect.Cells[j, 2].Tag = liPanels[panelIndex];
											this.fpAdvisoryEffect.Cells[j, 3].Value = liEvtCat[eventIndex];
											this.fpAdvisoryEffect.Cells[j, 4].Value = strFilter;
                                            this.fpAdvisoryEffect.Cells[j, this.fpAdvisoryEffect.Columns.Count - 1].Value = adrSelRows[0][this.ucParent_p.dsConfiguration_f.OpgMapCause.panelIdColumn.ColumnName];

											blnECS = true;
											blnAdv = true;
											blnSys = true; ;
										}

										for (int iEffRowCount = 0; iEffRowCount < adrSelEffRows.Length; iEffRowCount++)
										{
											//System
											string enumEventCaregory = Enum.GetName(typeof(DsConfig.eEventCategories),
																																		(Convert.ToByte(adrSelEffRows[iEffRowCount]["category"])));

											DsConfig.eEventCategories enEvtCategory = (DsConfig.eEventCategories)Enum.Parse(typeof(DsConfig.eEventCategories),
																																	enumEventCaregory, false);
											if (!blnSys)
											{
												if (bIsFireSysEvent(enEvtCategory))
												{
													this.fpSystemEffect.AddRows(k, 1);
													this.fpSystemEffect.Cells[k, 0].Value = _lstiOpgId[iRow];
													this.fpSystemEffect.Cells[k, 1].Value = adrSelRows[0][this.ucParent_p.dsConfiguration_f.OpgMapCause.zoneColumn.ColumnName];
													if (this.radZone.Checked)
													{
														this.fpSystemEffect.Columns[2].Label = "System Zone";
                                                        this.fpSystemEffect.Cells[k, 2].Value = "P" + adrSelRows[0][this.ucParent_p.dsConfiguration_f.OpgMapCause.panelIdColumn.ColumnName] + "-" + "S" + adrSelRows[0][this.ucParent_p.dsConfiguration_f.OpgMapCause.zoneColumn.ColumnName];
													}
													else if (this.radPanel.Checked)
													{
														this.fpSystemEffect.Columns[2].Label = "Panel";
                                                        this.fpSystemEffect.Cells[k, 2].Value = "P" + adrSelRows[0][this.ucParent_p.dsConfiguration_f.OpgMapCause.panelIdColumn.ColumnName];
													}
													else
													{
                                                        this.fpSystemEffect.Columns[2].Label = "Site";
                                                        this.fpSystemEffect.Cells[k, 2].Value = "S" + adrSelRows[0][this.ucParent_p.dsConfiguration_f.OpgMapCause.panelIdColumn.ColumnName];
													}

													this.fpSystemEffect.Cells[k, 2].Tag = liPanels[panelIndex];
													this.fpSystemEffect.Cells[k, 3].Value = liEvtCat[eventIndex];
													this.fpSystemEffect.Cells[k, 4].Value = strFilter;

                                                    this.fpSystemEffect.Cells[k, 13].Value = adrSelRows[0][this.ucParent_p.dsConfiguration_f.OpgMapCause.panelIdColumn.ColumnName];
													blnSys = true; ;
												}
											}
											if (!blnECS)
											{
												if (bIsECSEvent(enEvtCategory))
												{
													this.fpECSEffect.AddRows(l, 1);
													this.fpECSEffect.Cells[l, 0].Value = _lstiOpgId[iRow];
													this.fpECSEffect.Cells[l, 1].Value = adrSelRows[0][this.ucParent_p.dsConfiguration_f.OpgMapCause.zoneColumn.ColumnName];
													this.fpECSEffect.Columns[2].Label = "Site";
                                                    this.fpECSEffect.Cells[l, 2].Value = "S" + adrSelRows[0][this.ucParent_p.dsConfiguration_f.OpgMapCause.panelIdColumn.ColumnName];
													this.fpECSEffect.Cells[l, 2].Tag = liPanels[panelIndex];
													this.fpECSEffect.Cells[l, 3].Value = liEvtCat[eventIndex];
													this.fpECSEffect.Cells[l, 4].Value = strFilter;
                                                    this.fpECSEffect.Cells[l, this.fpECSEffect.Columns.Count - 1].Value = (adrSelRows[0][this.ucParent_p.dsConfiguration_f.OpgMapCause.panelIdColumn.ColumnName]);
													blnECS = true;
												}
											}

											//Advisory
											if (!blnAdv)
											{
												if (bIsAdvEvent(enEvtCategory))
												{
													this.fpAdvisoryEffect.AddRows(j, 1);
													this.fpAdvisoryEffect.Cells[j, 0].Value = _lstiOpgId[iRow];
													this.fpAdvisoryEffect.Cells[j, 1].Value = adrSelRows[0][this.ucParent_p.dsConfiguration_f.OpgMapCause.zoneColumn.ColumnName];
													if (this.radPanel.Checked)
													{
														this.fpAdvisoryEffect.Columns[2].Label ="Panel";
                                                        this.fpAdvisoryEffect.Cells[j, 2].Value = "P" + adrSelRows[0][this.ucParent_p.dsConfiguration_f.OpgMapCause.panelIdColumn.ColumnName];
													}
													else
													{
                                                        this.fpAdvisoryEffect.Columns[2].Label = "Site";
                                                        this.fpAdvisoryEffect.Cells[j, 2].Value = "S" + adrSelRows[0][this.ucParent_p.dsConfiguration_f.OpgMapCause.panelIdColumn.ColumnName];
													}
													this.fpAdvisoryEffect.Cells[j, 2].Tag = liPanels[panelIndex];
													this.fpAdvisoryEffect.Cells[j, 3].Value = liEvtCat[eventIndex];
													this.fpAdvisoryEffect.Cells[j, 4].Value = strFilter;
                                                    this.fpAdvisoryEffect.Cells[j, this.fpAdvisoryEffect.Columns.Count - 1].Value = adrSelRows[0][this.ucParent_p.dsConfiguration_f.OpgMapCause.panelIdColumn.ColumnName];
													blnAdv = true;
												}
											}

											object similar = adrSelEffRows[iEffRowCount]["sameAsDefault"];

											if (System.Convert.ToBoolean(adrSelEffRows[iEffRowCount]["alertOutputFlag"]))
											{
												similar = 100;
											}
											if (System.Convert.ToBoolean(adrSelEffRows[iEffRowCount]["alertOutputFlag"])
												&& (System.Convert.ToBoolean(adrSelEffRows[iEffRowCount][this.ucParent_p.dsConfiguration_f.OpgMapEffect.siteF1KeyDisableFlagColumn.ColumnName])
												|| System.Convert.ToBoolean(adrSelEffRows[iEffRowCount][this.ucParent_p.dsConfiguration_f.OpgMapEffect.siteF2KeyDisableFlagColumn.ColumnName])
												||
												System.Convert.ToBoolean(adrSelEffRows[iEffRowCount][this.ucParent_p.dsConfiguration_f.OpgMapEffect.siteF3KeyDisableFlagColumn.ColumnName])
												||
												System.Convert.ToBoolean(adrSelEffRows[iEffRowCount][this.ucParent_p.dsConfiguration_f.OpgMapEffect.siteF4KeyDisableFlagColumn.ColumnName])))
											{
												similar = 103;
											}
											else if (System.Convert.ToBoolean(adrSelEffRows[iEffRowCount][this.ucParent_p.dsConfiguration_f.OpgMapEffect.siteF1KeyDisableFlagColumn.ColumnName])
													|| System.Convert.ToBoolean(adrSelEffRows[iEffRowCount][this.ucParent_p.dsConfiguration_f.OpgMapEffect.siteF2KeyDisableFlagColumn.ColumnName])
													||
													System.Convert.ToBoolean(adrSelEffRows[iEffRowCount][this.ucParent_p.dsConfiguration_f.OpgMapEffect.siteF3KeyDisableFlagColumn.ColumnName])
													||
													System.Convert.ToBoolean(adrSelEffRows[iEffRowCount][this.ucParent_p.dsConfiguration_f.OpgMapEffect.siteF4KeyDisableFlagColumn.ColumnName]))
											{
												similar = 101;
											}

											switch (enEvtCategory)
											{
												//System
												case DsConfig.eEventCategories.SYSTEM_FIRE_FIRST_ATTACK:
													this.fpSystemEffect.Cells[k,
																												this.fpSystemEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.SYSTEM_FIRE_FIRST_ATTACK)
																																			.ToString()].Index].Value = similar;
													this.fpSystemEffect.Cells[k,
																												this.fpSystemEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.SYSTEM_FIRE_FIRST_ATTACK)
																																			.ToString()].Index].Tag = adrSelEffRows[iEffRowCount]["EffectId"];

													break;
												case DsConfig.eEventCategories.SYSTEM_FIRE_SECOND_ATTACK:
													this.fpSystemEffect.Cells[k,
																												this.fpSystemEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.SYSTEM_FIRE_SECOND_ATTACK)
																																			.ToString()].Index].Value = similar;
													this.fpSystemEffect.Cells[k,
																												this.fpSystemEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.SYSTEM_FIRE_SECOND_ATTACK)
																																			.ToString()].Index].Tag = adrSelEffRows[iEffRowCount]["EffectId"];

													break;
												case DsConfig.eEventCategories.SYSTEM_FIRE_DISCHARGING:
													this.fpSystemEffect.Cells[k,
																												this.fpSystemEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.SYSTEM_FIRE_DISCHARGING)
																																			.ToString()].Index].Value = similar;
													this.fpSystemEffect.Cells[k,
																												this.fpSystemEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.SYSTEM_FIRE_DISCHARGING)
																																			.ToString()].Index].Tag = adrSelEffRows[iEffRowCount]["EffectId"];

													break;
												case DsConfig.eEventCategories.SYSTEM_EXIT_SIGN_FAULT:
													this.fpSystemEffect.Cells[k,
																												this.fpSystemEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.SYSTEM_EXIT_SIGN_FAULT).ToString()].
																																			Index].Value = similar;
													this.fpSystemEffect.Cells[k,
																												this.fpSystemEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.SYSTEM_EXIT_SIGN_FAULT)
																																			.ToString()].Index].Tag = adrSelEffRows[iEffRowCount]["EffectId"];

													break;
												case DsConfig.eEventCategories.SYSTEM_NONWIRING_TROUBLE:
													this.fpSystemEffect.Cells[k,
																												this.fpSystemEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.SYSTEM_NONWIRING_TROUBLE)
																																			.ToString()].Index].Value = similar;
													this.fpSystemEffect.Cells[k,
																												this.fpSystemEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.SYSTEM_NONWIRING_TROUBLE)
																																			.ToString()].Index].Tag = adrSelEffRows[iEffRowCount]["EffectId"];

													break;
												case DsConfig.eEventCategories.SYSTEM_SELF_CHECK_ERROR:
													this.fpSystemEffect.Cells[k,
																												this.fpSystemEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.SYSTEM_SELF_CHECK_ERROR)
																																			.ToString()].Index].Value = similar;
													this.fpSystemEffect.Cells[k,
																												this.fpSystemEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.SYSTEM_SELF_CHECK_ERROR)
																																			.ToString()].Index].Tag = adrSelEffRows[iEffRowCount]["EffectId"];

													break;

												case DsConfig.eEventCategories.SYSTEM_REPEATER_PANEL_TROUBLE:
													this.fpSystemEffect.Cells[k,
																												this.fpSystemEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.SYSTEM_REPEATER_PANEL_TROUBLE)
																																			.ToString()].Index].Value = similar;
													this.fpSystemEffect.Cells[k,
																												this.fpSystemEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.SYSTEM_REPEATER_PANEL_TROUBLE)
																																			.ToString()].Index].Tag = adrSelEffRows[iEffRowCount]["EffectId"];

													break;
												case DsConfig.eEventCategories.SYSTEM_TESTING:
													this.fpSystemEffect.Cells[k,
																												this.fpSystemEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.SYSTEM_TESTING).ToString()].
																																			Index].Value = similar;
													this.fpSystemEffect.Cells[k,
																												this.fpSystemEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.SYSTEM_TESTING).ToString()].
																																			Index].Tag = adrSelEffRows[iEffRowCount]["EffectId"];

													break;
												//Advisory
												case DsConfig.eEventCategories.ADVISORY_FIRE_ALARM:
													this.fpAdvisoryEffect.Cells[j,
																													this.fpAdvisoryEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ADVISORY_FIRE_ALARM)
																																				.ToString()].Index].Value = similar;
													this.fpAdvisoryEffect.Cells[j,
																													this.fpAdvisoryEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ADVISORY_FIRE_ALARM)
																																				.ToString()].Index].Tag = adrSelEffRows[iEffRowCount]["EffectId"];

													break;
												case DsConfig.eEventCategories.ADVISORY_SUPERVISORY:
													this.fpAdvisoryEffect.Cells[j,
																													this.fpAdvisoryEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ADVISORY_SUPERVISORY)
																																				.ToString()].Index].Value = similar;
													this.fpAdvisoryEffect.Cells[j,
																													this.fpAdvisoryEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ADVISORY_SUPERVISORY)
																																				.ToString()].Index].Tag = adrSelEffRows[iEffRowCount]["EffectId"];

													break;
												case DsConfig.eEventCategories.ADVISORY_NONALARM:
													this.fpAdvisoryEffect.Cells[j,
																													this.fpAdvisoryEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ADVISORY_NONALARM)
																																				.ToString()].Index].Value = similar;
													this.fpAdvisoryEffect.Cells[j,
																													this.fpAdvisoryEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ADVISORY_NONALARM)
																																				.ToString()].Index].Tag = adrSelEffRows[iEffRowCount]["EffectId"];

													break;
												case DsConfig.eEventCategories.ADVISORY_GAS_ALARM:
													this.fpAdvisoryEffect.Cells[j,
																													this.fpAdvisoryEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ADVISORY_GAS_ALARM)
																																				.ToString()].Index].Value = similar;
													this.fpAdvisoryEffect.Cells[j,
																													this.fpAdvisoryEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ADVISORY_GAS_ALARM)
																																				.ToString()].Index].Tag = adrSelEffRows[iEffRowCount]["EffectId"];

													break;
												case DsConfig.eEventCategories.ADVISORY_GAS_PRE_ALARM:
													this.fpAdvisoryEffect.Cells[j,
																													this.fpAdvisoryEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ADVISORY_GAS_PRE_ALARM)
																																				.ToString()].Index].Value = similar;
													this.fpAdvisoryEffect.Cells[j,
																													this.fpAdvisoryEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ADVISORY_GAS_PRE_ALARM)
																																				.ToString()].Index].Tag = adrSelEffRows[iEffRowCount]["EffectId"];

													break;
												case DsConfig.eEventCategories.ADVISORY_GAS_TROUBLE:
													this.fpAdvisoryEffect.Cells[j,
																													this.fpAdvisoryEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ADVISORY_GAS_TROUBLE)
																																				.ToString()].Index].Value = similar;
													this.fpAdvisoryEffect.Cells[j,
																													this.fpAdvisoryEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ADVISORY_GAS_TROUBLE)
																																				.ToString()].Index].Tag = adrSelEffRows[iEffRowCount]["EffectId"];

													break;

												case DsConfig.eEventCategories.ADVISORY_FIRE_PRE_ALARM:
													this.fpAdvisoryEffect.Cells[j,
																													this.fpAdvisoryEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ADVISORY_FIRE_PRE_ALARM)
																																				.ToString()].Index].Value = similar;
													this.fpAdvisoryEffect.Cells[j,
																													this.fpAdvisoryEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ADVISORY_FIRE_PRE_ALARM)
																																				.ToString()].Index].Tag = adrSelEffRows[iEffRowCount]["EffectId"];

													break;
												case DsConfig.eEventCategories.ADVISORY_FIRE_TROUBLE:
													this.fpAdvisoryEffect.Cells[j,
																													this.fpAdvisoryEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ADVISORY_FIRE_TROUBLE)
																																				.ToString()].Index].Value = similar;
													this.fpAdvisoryEffect.Cells[j,
																													this.fpAdvisoryEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ADVISORY_FIRE_TROUBLE)
																																				.ToString()].Index].Tag = adrSelEffRows[iEffRowCount]["EffectId"];

													break;
												case DsConfig.eEventCategories.ADVISORY_SECURITY_ALARM:
													this.fpAdvisoryEffect.Cells[j,
																													this.fpAdvisoryEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ADVISORY_SECURITY_ALARM)
																																				.ToString()].Index].Value = similar;
													this.fpAdvisoryEffect.Cells[j,
																													this.fpAdvisoryEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ADVISORY_SECURITY_ALARM)
																																				.ToString()].Index].Tag = adrSelEffRows[iEffRowCount]["EffectId"];

													break;
												case DsConfig.eEventCategories.ADVISORY_SUPERVISORY_TROUBLE:
													this.fpAdvisoryEffect.Cells[j,
																													this.fpAdvisoryEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ADVISORY_SUPERVISORY_TROUBLE)
																																				.ToString()].Index].Value = similar;
													this.fpAdvisoryEffect.Cells[j,
																													this.fpAdvisoryEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ADVISORY_SUPERVISORY_TROUBLE)
																																				.ToString()].Index].Tag = adrSelEffRows[iEffRowCount]["EffectId"];

													break;
												case DsConfig.eEventCategories.ADVISORY_GAS_OSSERVE:
													this.fpAdvisoryEffect.Cells[j,
																													this.fpAdvisoryEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ADVISORY_GAS_OSSERVE)
																																				.ToString()].Index].Value = similar;
													this.fpAdvisoryEffect.Cells[j,
																													this.fpAdvisoryEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ADVISORY_GAS_OSSERVE)
																																				.ToString()].Index].Tag = adrSelEffRows[iEffRowCount]["EffectId"];

													break;
												case DsConfig.eEventCategories.ADVISORY_LOW_FIRE_ALARM:
													this.fpAdvisoryEffect.Cells[j,
																													this.fpAdvisoryEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ADVISORY_LOW_FIRE_ALARM)
																																				.ToString()].Index].Value = similar;
													this.fpAdvisoryEffect.Cells[j,
																													this.fpAdvisoryEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ADVISORY_LOW_FIRE_ALARM)
																																				.ToString()].Index].Tag = adrSelEffRows[iEffRowCount]["EffectId"];

													break;
												case DsConfig.eEventCategories.ADVISORY_CALL_POINT:
													this.fpAdvisoryEffect.Cells[j,
																													this.fpAdvisoryEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ADVISORY_CALL_POINT)
																																				.ToString()].Index].Value = similar;
													this.fpAdvisoryEffect.Cells[j,
																													this.fpAdvisoryEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ADVISORY_CALL_POINT)
																																				.ToString()].Index].Tag = adrSelEffRows[iEffRowCount]["EffectId"];

													break;
												case DsConfig.eEventCategories.ADVISORY_EXTINGUISHER_OPERATE:
													this.fpAdvisoryEffect.Cells[j,
																													this.fpAdvisoryEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ADVISORY_EXTINGUISHER_OPERATE)
																																				.ToString()].Index].Value = similar;
													this.fpAdvisoryEffect.Cells[j,
																													this.fpAdvisoryEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ADVISORY_EXTINGUISHER_OPERATE)
																																				.ToString()].Index].Tag = adrSelEffRows[iEffRowCount]["EffectId"];

													break;
												case DsConfig.eEventCategories.ADVISORY_FIRE_ALARM_CO:
													this.fpAdvisoryEffect.Cells[j,
																													this.fpAdvisoryEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ADVISORY_FIRE_ALARM_CO)
																																				.ToString()].Index].Value = similar;
													this.fpAdvisoryEffect.Cells[j,
																													this.fpAdvisoryEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ADVISORY_FIRE_ALARM_CO)
																																				.ToString()].Index].Tag = adrSelEffRows[iEffRowCount]["EffectId"];

													break;
												case DsConfig.eEventCategories.ADVISORY_EXIT_SIGN_FAULT:
													this.fpAdvisoryEffect.Cells[j,
																													this.fpAdvisoryEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ADVISORY_EXIT_SIGN_FAULT)
																																				.ToString()].Index].Value = similar;
													this.fpAdvisoryEffect.Cells[j,
																													this.fpAdvisoryEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ADVISORY_EXIT_SIGN_FAULT)
																																				.ToString()].Index].Tag = adrSelEffRows[iEffRowCount]["EffectId"];

													break;
												case DsConfig.eEventCategories.ADVISORY_NONWIRING_TROUBLE:
													this.fpAdvisoryEffect.Cells[j,
																													this.fpAdvisoryEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ADVISORY_NONWIRING_TROUBLE)
																																				.ToString()].Index].Value = similar;
													this.fpAdvisoryEffect.Cells[j,
																													this.fpAdvisoryEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ADVISORY_NONWIRING_TROUBLE)
																																				.ToString()].Index].Tag = adrSelEffRows[iEffRowCount]["EffectId"];

													break;
												case DsConfig.eEventCategories.ADVISORY_ALARM_TROUBLE:
													this.fpAdvisoryEffect.Cells[j,
																													this.fpAdvisoryEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ADVISORY_ALARM_TROUBLE)
																																				.ToString()].Index].Value = similar;
													this.fpAdvisoryEffect.Cells[j,
																													this.fpAdvisoryEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ADVISORY_ALARM_TROUBLE)
																																				.ToString()].Index].Tag = adrSelEffRows[iEffRowCount]["EffectId"];

													break;
												case DsConfig.eEventCategories.ADVISORY_SELF_CHECK_ERROR:
													this.fpAdvisoryEffect.Cells[j,
																													this.fpAdvisoryEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ADVISORY_SELF_CHECK_ERROR)
																																				.ToString()].Index].Value = similar;
													this.fpAdvisoryEffect.Cells[j,
																													this.fpAdvisoryEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ADVISORY_SELF_CHECK_ERROR)
																																				.ToString()].Index].Tag = adrSelEffRows[iEffRowCount]["EffectId"];

													break;
												case DsConfig.eEventCategories.ADVISORY_PANEL_FAULT_OR_ALARM:
													this.fpAdvisoryEffect.Cells[j,
																													this.fpAdvisoryEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ADVISORY_PANEL_FAULT_OR_ALARM)
																																				.ToString()].Index].Value = similar;
													this.fpAdvisoryEffect.Cells[j,
																													this.fpAdvisoryEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ADVISORY_PANEL_FAULT_OR_ALARM)
																																				.ToString()].Index].Tag = adrSelEffRows[iEffRowCount]["EffectId"];

													break;

												case DsConfig.eEventCategories.ADVISORY_REPEATER_PANEL_FAULT_OR_ALARM:
													this.fpAdvisoryEffect.Cells[j,
																													this.fpAdvisoryEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ADVISORY_REPEATER_PANEL_FAULT_OR_ALARM)
																																				.ToString()].Index].Value = similar;
													this.fpAdvisoryEffect.Cells[j,
																													this.fpAdvisoryEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ADVISORY_REPEATER_PANEL_FAULT_OR_ALARM)
																																				.ToString()].Index].Tag = adrSelEffRows[iEffRowCount]["EffectId"];

													break;
												case DsConfig.eEventCategories.ADVISORY_NETWORK_TROUBLE:
													this.fpAdvisoryEffect.Cells[j,
																													this.fpAdvisoryEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ADVISORY_NETWORK_TROUBLE)
																																				.ToString()].Index].Value = similar;
													this.fpAdvisoryEffect.Cells[j,
																													this.fpAdvisoryEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ADVISORY_NETWORK_TROUBLE)
																																				.ToString()].Index].Tag = adrSelEffRows[iEffRowCount]["EffectId"];

													break;
												case DsConfig.eEventCategories.ZONE_SUPERVISORY:
													this.fpAdvisoryEffect.Cells[j,
																													this.fpAdvisoryEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ZONE_SUPERVISORY)
																																				.ToString()].Index].Value = similar;
													this.fpAdvisoryEffect.Cells[j,
																													this.fpAdvisoryEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ZONE_SUPERVISORY)
																																				.ToString()].Index].Tag = adrSelEffRows[iEffRowCount]["EffectId"];

													break;
												case DsConfig.eEventCategories.ZONE_NONALARM:
													this.fpAdvisoryEffect.Cells[j,
																													this.fpAdvisoryEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ZONE_NONALARM)
																																				.ToString()].Index].Value = similar;
													this.fpAdvisoryEffect.Cells[j,
																													this.fpAdvisoryEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ZONE_NONALARM)
																																				.ToString()].Index].Tag = adrSelEffRows[iEffRowCount]["EffectId"];

													break;
												//ECS
												case DsConfig.eEventCategories.ECS_FIRE_ALARM_1:
													this.fpECSEffect.Cells[l,
																													this.fpECSEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ECS_FIRE_ALARM_1)
																																				.ToString()].Index].Value = similar;
													this.fpECSEffect.Cells[l,
																													this.fpECSEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ECS_FIRE_ALARM_1)
																																				.ToString()].Index].Tag = adrSelEffRows[iEffRowCount]["EffectId"];

													break;
												case DsConfig.eEventCategories.ECS_FIRE_ALARM_2:
													this.fpECSEffect.Cells[l,
																													this.fpECSEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ECS_FIRE_ALARM_2)
																																				.ToString()].Index].Value = similar;
													this.fpECSEffect.Cells[l,
																													this.fpECSEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ECS_FIRE_ALARM_2)
																																				.ToString()].Index].Tag = adrSelEffRows[iEffRowCount]["EffectId"];

													break;
												case DsConfig.eEventCategories.ECS_FIRE_ALARM_3:
													this.fpECSEffect.Cells[l,
																													this.fpECSEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ECS_FIRE_ALARM_3)
																																				.ToString()].Index].Value = similar;
													this.fpECSEffect.Cells[l,
																													this.fpECSEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ECS_FIRE_ALARM_3)
																																				.ToString()].Index].Tag = adrSelEffRows[iEffRowCount]["EffectId"];

													break;
												case DsConfig.eEventCategories.ECS_FIRE_ALARM_4:
													this.fpECSEffect.Cells[l,
																													this.fpECSEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ECS_FIRE_ALARM_4)
																																				.ToString()].Index].Value = similar;
													this.fpECSEffect.Cells[l,
																													this.fpECSEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ECS_FIRE_ALARM_4)
																																				.ToString()].Index].Tag = adrSelEffRows[iEffRowCount]["EffectId"];

													break;
												case DsConfig.eEventCategories.ECS_FIRE_ALARM_5:
													this.fpECSEffect.Cells[l,
																													this.fpECSEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ECS_FIRE_ALARM_5)
																																				.ToString()].Index].Value = similar;
													this.fpECSEffect.Cells[l,
																													this.fpECSEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ECS_FIRE_ALARM_5)
																																				.ToString()].Index].Tag = adrSelEffRows[iEffRowCount]["EffectId"];

													break;
												case DsConfig.eEventCategories.ECS_FIRE_ALARM_6:
													this.fpECSEffect.Cells[l,
																													this.fpECSEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ECS_FIRE_ALARM_6)
																																				.ToString()].Index].Value = similar;
													this.fpECSEffect.Cells[l,
																													this.fpECSEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ECS_FIRE_ALARM_6)
																																				.ToString()].Index].Tag = adrSelEffRows[iEffRowCount]["EffectId"];
													break;
												case DsConfig.eEventCategories.ECS_SECURITY_ALARM_1:
													this.fpECSEffect.Cells[l,
																													this.fpECSEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ECS_SECURITY_ALARM_1)
																																				.ToString()].Index].Value = similar;
													this.fpECSEffect.Cells[l,
																													this.fpECSEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ECS_SECURITY_ALARM_1)
																																				.ToString()].Index].Tag = adrSelEffRows[iEffRowCount]["EffectId"];

													break;
												case DsConfig.eEventCategories.ECS_SECURITY_ALARM_2:
													this.fpECSEffect.Cells[l,
																													this.fpECSEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ECS_SECURITY_ALARM_2)
																																				.ToString()].Index].Value = similar;
													this.fpECSEffect.Cells[l,
																													this.fpECSEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ECS_SECURITY_ALARM_2)
																																				.ToString()].Index].Tag = adrSelEffRows[iEffRowCount]["EffectId"];

													break;
												case DsConfig.eEventCategories.ECS_SECURITY_ALARM_3:
													this.fpECSEffect.Cells[l,
																													this.fpECSEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ECS_SECURITY_ALARM_3)
																																				.ToString()].Index].Value = similar;
													this.fpECSEffect.Cells[l,
																													this.fpECSEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ECS_SECURITY_ALARM_3)
																																				.ToString()].Index].Tag = adrSelEffRows[iEffRowCount]["EffectId"];
													break;
												case DsConfig.eEventCategories.ECS_SECURITY_ALARM_4:
													this.fpECSEffect.Cells[l,
																													this.fpECSEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ECS_SECURITY_ALARM_4)
																																				.ToString()].Index].Value = similar;
													this.fpECSEffect.Cells[l,
																													this.fpECSEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ECS_SECURITY_ALARM_4)
																																				.ToString()].Index].Tag = adrSelEffRows[iEffRowCount]["EffectId"];

													break;
												case DsConfig.eEventCategories.ECS_SECURITY_ALARM_5:
													this.fpECSEffect.Cells[l,
																													this.fpECSEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ECS_SECURITY_ALARM_5)
																																				.ToString()].Index].Value = similar;
													this.fpECSEffect.Cells[l,
																													this.fpECSEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ECS_SECURITY_ALARM_5)
																																				.ToString()].Index].Tag = adrSelEffRows[iEffRowCount]["EffectId"];

													break;
												case DsConfig.eEventCategories.ECS_SECURITY_ALARM_6:
													this.fpECSEffect.Cells[l,
																													this.fpECSEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ECS_SECURITY_ALARM_6)
																																				.ToString()].Index].Value = similar;
													this.fpECSEffect.Cells[l,
																													this.fpECSEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ECS_SECURITY_ALARM_6)
																																				.ToString()].Index].Tag = adrSelEffRows[iEffRowCount]["EffectId"];

													break;


												case DsConfig.eEventCategories.ECS_TEST_1:
													this.fpECSEffect.Cells[l,
																													this.fpECSEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ECS_TEST_1)
																																				.ToString()].Index].Value = similar;
													this.fpECSEffect.Cells[l,
																													this.fpECSEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ECS_TEST_1).ToString()].
																																				Index].Tag = adrSelEffRows[iEffRowCount]["EffectId"];

													break;
												case DsConfig.eEventCategories.ECS_TEST_2:
													this.fpECSEffect.Cells[l,
																													this.fpECSEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ECS_TEST_2)
																																				.ToString()].Index].Value = similar;
													this.fpECSEffect.Cells[l,
																													this.fpECSEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ECS_TEST_2)
																																				.ToString()].Index].Tag = adrSelEffRows[iEffRowCount]["EffectId"];

													break;
												case DsConfig.eEventCategories.ECS_TEST_3:
													this.fpECSEffect.Cells[l,
																													this.fpECSEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ECS_TEST_3)
																																				.ToString()].Index].Value = similar;
													this.fpECSEffect.Cells[l,
																													this.fpECSEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ECS_TEST_3)
																																				.ToString()].Index].Tag = adrSelEffRows[iEffRowCount]["EffectId"];

													break;
												case DsConfig.eEventCategories.ECS_TEST_4:
													this.fpECSEffect.Cells[l,
																													this.fpECSEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ECS_TEST_4)
																																				.ToString()].Index].Value = similar;
													this.fpECSEffect.Cells[l,
																													this.fpECSEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ECS_TEST_4)
																																				.ToString()].Index].Tag = adrSelEffRows[iEffRowCount]["EffectId"];

													break;
												case DsConfig.eEventCategories.ECS_TEST_5:
													this.fpECSEffect.Cells[l,
																													this.fpECSEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ECS_TEST_5)
																																				.ToString()].Index].Value = similar;
													this.fpECSEffect.Cells[l,
																													this.fpECSEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ECS_TEST_5)
																																				.ToString()].Index].Tag = adrSelEffRows[iEffRowCount]["EffectId"];

													break;
												case DsConfig.eEventCategories.ECS_TEST_6:
													this.fpECSEffect.Cells[l,
																													this.fpECSEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ECS_TEST_6)
																																				.ToString()].Index].Value = similar;
													this.fpECSEffect.Cells[l,
																													this.fpECSEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ECS_TEST_6)
																																				.ToString()].Index].Tag = adrSelEffRows[iEffRowCount]["EffectId"];

													break;

												case DsConfig.eEventCategories.ECS_FIRE_ALARM_EX_1:
													this.fpECSEffect.Cells[l,
																													this.fpECSEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ECS_FIRE_ALARM_EX_1)
																																				.ToString()].Index].Value = similar;
													this.fpECSEffect.Cells[l,
																													this.fpECSEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ECS_FIRE_ALARM_EX_1)
																																				.ToString()].Index].Tag = adrSelEffRows[iEffRowCount]["EffectId"];

													break;
												case DsConfig.eEventCategories.ECS_FIRE_ALARM_EX_2:
													this.fpECSEffect.Cells[l,
																													this.fpECSEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ECS_FIRE_ALARM_EX_2)
																																				.ToString()].Index].Value = similar;
													this.fpECSEffect.Cells[l,
																													this.fpECSEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ECS_FIRE_ALARM_EX_2)
																																				.ToString()].Index].Tag = adrSelEffRows[iEffRowCount]["EffectId"];

													break;
												case DsConfig.eEventCategories.ECS_FIRE_ALARM_EX_3:
													this.fpECSEffect.Cells[l,
																													this.fpECSEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ECS_FIRE_ALARM_EX_3)
																																				.ToString()].Index].Value = similar;
													this.fpECSEffect.Cells[l,
																													this.fpECSEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ECS_FIRE_ALARM_EX_3)
																																				.ToString()].Index].Tag = adrSelEffRows[iEffRowCount]["EffectId"];
													break;
												case DsConfig.eEventCategories.ECS_FIRE_ALARM_EX_4:
													this.fpECSEffect.Cells[l,
																													this.fpECSEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ECS_FIRE_ALARM_EX_4)
																																				.ToString()].Index].Value = similar;
													this.fpECSEffect.Cells[l,
																													this.fpECSEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ECS_FIRE_ALARM_EX_4)
																																				.ToString()].Index].Tag = adrSelEffRows[iEffRowCount]["EffectId"];

													break;
												case DsConfig.eEventCategories.ECS_FIRE_ALARM_EX_5:
													this.fpECSEffect.Cells[l,
																													this.fpECSEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ECS_FIRE_ALARM_EX_5)
																																				.ToString()].Index].Value = similar;
													this.fpECSEffect.Cells[l,
																													this.fpECSEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ECS_FIRE_ALARM_EX_5)
																																				.ToString()].Index].Tag = adrSelEffRows[iEffRowCount]["EffectId"];

													break;
											}
										}

										if (blnSys)
										{
											k++;
										}
										if (blnECS)
										{
											l++;
										}
										if (blnAdv)
										{
											j++;
										}
									}
									else if (System.Convert.ToInt32(adrSelRows[0][this.ucParent_p.dsConfiguration_f.OpgMapCause.zoneColumn.ColumnName]) != 0)
									{
										this.fpZoneEffect.AddRows(i, 1);
										this.fpZoneEffect.Cells[i, 0].Value = _lstiOpgId[iRow];
										this.fpZoneEffect.Cells[i, 1].Value = adrSelRows[0][this.ucParent_p.dsConfiguration_f.OpgMapCause.zoneColumn.ColumnName];
										this.fpZoneEffect.Cells[i, 2].Value = "P" + adrSelRows[0][this.ucParent_p.dsConfiguration_f.OpgMapCause.panelIdColumn.ColumnName]
																							+ "-" + "Z" + adrSelRows[0][this.ucParent_p.dsConfiguration_f.OpgMapCause.zoneColumn.ColumnName];

										this.fpZoneEffect.Cells[i, 2].Tag = liPanels[panelIndex];
										this.fpZoneEffect.Cells[i, 3].Value = liEvtCat[eventIndex];
										this.fpZoneEffect.Cells[i, 4].Value = strFilter;

										this.fpAdvisoryEffect.AddRows(i, 1);
										this.fpAdvisoryEffect.Cells[i, 0].Value = _lstiOpgId[iRow];
										this.fpAdvisoryEffect.Cells[i, 1].Value = adrSelRows[0][this.ucParent_p.dsConfiguration_f.OpgMapCause.zoneColumn.ColumnName];
										this.fpAdvisoryEffect.Cells[i, 2].Value = "P" + adrSelRows[0][this.ucParent_p.dsConfiguration_f.OpgMapCause.panelIdColumn.ColumnName]
																							+ "-" + "Z" + adrSelRows[0][this.ucParent_p.dsConfiguration_f.OpgMapCause.zoneColumn.ColumnName];

										this.fpAdvisoryEffect.Cells[i, 2].Tag = liPanels[panelIndex];
										this.fpAdvisoryEffect.Cells[i, 3].Value = liEvtCat[eventIndex];
										this.fpAdvisoryEffect.Cells[i, 4].Value = strFilter;


										for (int iEffRowCount = 0; iEffRowCount < adrSelEffRows.Length; iEffRowCount++)
										{
											string enumEventCaregory = Enum.GetName(typeof(DsConfig.eEventCategories),
																																		(Convert.ToByte(adrSelEffRows[iEffRowCount]["category"])));

											DsConfig.eEventCategories enEvtCategory = (DsConfig.eEventCategories)Enum.Parse(typeof(DsConfig.eEventCategories),
																																	enumEventCaregory, false);

											object similar = adrSelEffRows[iEffRowCount]["sameAsDefault"];

											if (this.ucParent_p.objSharedProp_f.iFlashVersion >= 3 && System.Convert.ToBoolean(adrSelEffRows[iEffRowCount]["alertOutputFlag"]))
											{
												similar = 100;
											}
											if (System.Convert.ToBoolean(adrSelEffRows[iEffRowCount]["alertOutputFlag"])
												&& (System.Convert.ToBoolean(adrSelEffRows[iEffRowCount]["siteF1KeyDisableFlag"]) || System.Convert.ToBoolean(adrSelEffRows[iEffRowCount]["siteF2KeyDisableFlag"]) || System.Convert.ToBoolean(adrSelEffRows[iEffRowCount]["siteF3KeyDisableFlag"]) || System.Convert.ToBoolean(adrSelEffRows[iEffRowCount]["siteF4KeyDisableFlag"])))
											{
												similar = 103;
											}
											else if (System.Convert.ToBoolean(adrSelEffRows[iEffRowCount]["siteF1KeyDisableFlag"]) || System.Convert.ToBoolean(adrSelEffRows[iEffRowCount]["siteF2KeyDisableFlag"]) || System.Convert.ToBoolean(adrSelEffRows[iEffRowCount]["siteF3KeyDisableFlag"])
												 || System.Convert.ToBoolean(adrSelEffRows[iEffRowCount]["siteF4KeyDisableFlag"]))
											{
												similar = 101;
											}
											switch (enEvtCategory)
											{
												//Zone
												case DsConfig.eEventCategories.ZONE_FIRE:
													this.fpZoneEffect.Cells[i,
																												this.fpZoneEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ZONE_FIRE).ToString()].Index].Value =
																																															similar;
													this.fpZoneEffect.Cells[i,
																												this.fpZoneEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ZONE_FIRE).ToString()].Index].Tag =
													adrSelEffRows[iEffRowCount]["EffectId"];
													break;
												case DsConfig.eEventCategories.ZONE_PRE_ALARM_FIRE:
													this.fpZoneEffect.Cells[i,
																												this.fpZoneEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ZONE_PRE_ALARM_FIRE).ToString()]
																																	.Index].Value = similar;
													this.fpZoneEffect.Cells[i,
																												this.fpZoneEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ZONE_PRE_ALARM_FIRE).ToString()]
																																	.Index].Tag = adrSelEffRows[iEffRowCount]["EffectId"];
													break;
												case DsConfig.eEventCategories.ZONE_GAS:
													this.fpZoneEffect.Cells[i,
																												this.fpZoneEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ZONE_GAS).ToString()].Index].Value =
																																															similar;
													this.fpZoneEffect.Cells[i,
																												this.fpZoneEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ZONE_GAS).ToString()].Index].Tag =
													adrSelEffRows[iEffRowCount]["EffectId"];

													break;

												case DsConfig.eEventCategories.ZONE_LOW_FIRE:
													this.fpZoneEffect.Cells[i,
																												this.fpZoneEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ZONE_LOW_FIRE).ToString()].Index].Value =
																																															similar;
													this.fpZoneEffect.Cells[i,
																												this.fpZoneEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ZONE_LOW_FIRE).ToString()].Index].Tag =
													adrSelEffRows[iEffRowCount]["EffectId"];

													break;
												case DsConfig.eEventCategories.ZONE_FORCE_EDIT:
													this.fpZoneEffect.Cells[i,
																												this.fpZoneEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ZONE_FORCE_EDIT).ToString()].Index].
																																															Value = similar;
													this.fpZoneEffect.Cells[i,
																												this.fpZoneEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ZONE_FORCE_EDIT).ToString()].Index].
																																															Tag = adrSelEffRows[iEffRowCount]["EffectId"];

													break;
												case DsConfig.eEventCategories.ZONE_DRILL:
													this.fpZoneEffect.Cells[i,
																												this.fpZoneEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ZONE_DRILL).ToString()].Index].Value =
																																															similar;
													this.fpZoneEffect.Cells[i,
																												this.fpZoneEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ZONE_DRILL).ToString()].Index].Tag =
													adrSelEffRows[iEffRowCount]["EffectId"];

													break;
												case DsConfig.eEventCategories.ZONE_FIRE_CO:
													this.fpZoneEffect.Cells[i,
																												this.fpZoneEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ZONE_FIRE_CO).ToString()].Index].Value =
																																															similar;
													this.fpZoneEffect.Cells[i,
																												this.fpZoneEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ZONE_FIRE_CO).ToString()].Index].Tag =
													adrSelEffRows[iEffRowCount]["EffectId"];

													break;
												case DsConfig.eEventCategories.ZONE_CALL_POINT:
													this.fpZoneEffect.Cells[i,
																												this.fpZoneEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ZONE_CALL_POINT).ToString()].Index].
																																															Value = similar;
													this.fpZoneEffect.Cells[i,
																												this.fpZoneEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ZONE_CALL_POINT).ToString()].Index].
																																															Tag = adrSelEffRows[iEffRowCount]["EffectId"];

													break;
												case DsConfig.eEventCategories.ZONE_MONITOR:
													this.fpZoneEffect.Cells[i,
																												this.fpZoneEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ZONE_MONITOR).ToString()].Index].
																																															Value = similar;
													this.fpZoneEffect.Cells[i,
																												this.fpZoneEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ZONE_MONITOR).ToString()].Index].
																																															Tag = adrSelEffRows[iEffRowCount]["EffectId"];

													break;
												case DsConfig.eEventCategories.ZONE_HVHR_PREPARATION:
													this.fpZoneEffect.Cells[i,
																												this.fpZoneEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ZONE_HVHR_PREPARATION)
																																	.ToString()].Index].Value = similar;
													this.fpZoneEffect.Cells[i,
																												this.fpZoneEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ZONE_HVHR_PREPARATION)
																																	.ToString()].Index].Tag = adrSelEffRows[iEffRowCount]["EffectId"];

													break;
												case DsConfig.eEventCategories.ZONE_HVHR_OPERATION:
													this.fpZoneEffect.Cells[i,
																												this.fpZoneEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ZONE_HVHR_OPERATION)
																																	.ToString()].Index].Value = similar;
													this.fpZoneEffect.Cells[i,
																												this.fpZoneEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ZONE_HVHR_OPERATION)
																																	.ToString()].Index].Tag = adrSelEffRows[iEffRowCount]["EffectId"];

													break;

												//Advisory
												case DsConfig.eEventCategories.ZONE_SUPERVISORY:
													this.fpAdvisoryEffect.Cells[i,
																													this.fpAdvisoryEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ZONE_SUPERVISORY)
																																				.ToString()].Index].Value = similar;
													this.fpAdvisoryEffect.Cells[i,
																													this.fpAdvisoryEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ZONE_SUPERVISORY)
																																				.ToString()].Index].Tag = adrSelEffRows[iEffRowCount]["EffectId"];

													break;
												case DsConfig.eEventCategories.ZONE_NONALARM:
													this.fpAdvisoryEffect.Cells[i,
																													this.fpAdvisoryEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ZONE_NONALARM)
																																				.ToString()].Index].Value = similar;
													this.fpAdvisoryEffect.Cells[i,
																													this.fpAdvisoryEffect.Columns[System.Convert.ToByte(DsConfig.eEventCategories.ZONE_NONALARM)
																																				.ToString()].Index].Tag = adrSelEffRows[iEffRowCount]["EffectId"];

													break;
											}
										}
										i++;
									}
								}
							}
						}
					}
					catch (Exception excp)
					{
                        SyreLix.Utility.clsLogger.LogMessageToFile(excp);
					}

				}
			}
			catch (Exception excp)
			{
				SyreLix.Utility.clsLogger.LogMessageToFile(excp);
			}
		}
	}
}
