/*
 * Provides a dialog that picks a customer, then a site, then a building from
 * PersistentVariables.Instance.CSBList. Each choice repopulates the next combo box and writes its
 * id and name into the parent control's AutoSyncCustomerDetails. Load calls InitializeSiteDetails,
 * which binds the customers. The customer handler rebinds sites, the site handler rebinds
 * buildings, and the building handler stores the building. The chosen values therefore live in the
 * parent's object, not in the form. OK only closes the form with DialogResult.OK.
 */
using Honeywell.Licensing.Common.Framework.Models;
using SyreLix.Ui.Auth_Management;
using SyreLix.Ui.UserControls;
using SyreLix.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace SyreLix.Ui.Forms
{
    public partial class frmAutoSyncCustomerSelection : Form
    {
        /// <summary>
        /// Holds the same list object as CSBList once InitializeSiteDetails has run, not a copy.
        /// </summary>
        List<Customer> _customers;
        List<Site> _sites;
        List<Building> _buildingDetails;
        /// <summary>
        /// Every handler writes into this object's AutoSyncCustomerDetails, so the control must not
        /// be null.
        /// </summary>
        uc6820 ucParent_p;
        public frmAutoSyncCustomerSelection(uc6820 uc6820)
        {
            InitializeComponent();
            _customers = new List<Customer>();
            _sites = new List<Site>();
            _buildingDetails = new List<Building>();
            BtnOK.Enabled = true;
            ucParent_p = uc6820;

        }

        /// <summary>
        /// Nothing is validated here; a site or building left empty stays stored as 0/null.
        /// </summary>
        private void BtnOK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void frmAutoSyncCustomerSelection_Load(object sender, EventArgs e)
        {
            InitializeSiteDetails();
        }

        /// <summary>
        /// The customer and site handlers are attached only after the data sources are nulled. The
        /// DataSource assignment and SelectedIndex = 0 then fire the customer handler, which
        /// cascades down to sites and buildings.
        /// </summary>
        public void InitializeSiteDetails()
        {
            try
            {
                CboCustomers.DataSource = null;
                CboSites.DataSource = null;
                CboBuildings.DataSource = null;

                CboCustomers.SelectedIndex = -1;
                CboSites.SelectedIndex = -1;
                _customers = PersistentVariables.Instance.CSBList;

                if (_customers != null)
                {
                    CboCustomers.SelectedValueChanged += CboCustomers_SelectedValueChanged;
                    CboSites.SelectedValueChanged += CboSites_SelectedValueChanged;
                    // With an empty list all three boxes stay empty and the parent's details are
                    // not touched.
                    if (_customers.Count > 0)
                    {
                        CboCustomers.DataSource = _customers;
                        CboCustomers.SelectedIndex = 0;
                        CboCustomers.DisplayMember = "Name";
                        CboCustomers.ValueMember = "Id";
                    }
                }
                else
                {
                    clsLogger.LogMessageToFile("frmAutoSyncCustomerSelection", "InitializeSiteDetails", "_customers is null");
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile("frmAutoSyncCustomerSelection", "InitializeSiteDetails", "Error: " + ex.StackTrace);
            }
        }

        private void CboCustomers_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                _sites.Clear();

                // When nothing is selected, the handler returns after clearing _sites but before
                // it rebinds CboSites or changes the stored customer.
                if (!(CboCustomers.SelectedItem is Customer selectedCustomer))
                {
                    return;
                }
                // Matching on the Id text finds the entry in _customers. If nothing matches,
                // _sites stays empty and the site box is cleared.
                Customer? customerDetails = _customers.FirstOrDefault(x => x.Id.ToString() == selectedCustomer.Id.ToString());

                ucParent_p.AutoSyncCustomerDetails.CustomerId = (int)selectedCustomer.Id;
                ucParent_p.AutoSyncCustomerDetails.Customer = selectedCustomer.Name;

                if (customerDetails is not null)
                {
                    if (customerDetails.Sites.Count() > 0)
                    {
                        foreach (Site site in customerDetails.Sites)
                        {
                            _sites.Add(site);
                        }
                    }
                }

                // The old binding is dropped before rebinding. Setting SelectedIndex to 0
                // afterwards fires the site handler for the first site.
                CboSites.DataSource = null;
                if (_sites.Count > 0)
                {
                    CboSites.DataSource = _sites;
                    CboSites.DisplayMember = "Name";
                    CboSites.ValueMember = "Id";
                    CboSites.SelectedIndex = 0;
                }
                else
                {
                    // With no sites the site handler clears the building list and the stored
                    // site and building.
                    CboSites.SelectedIndex = -1;
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile("frmAutoSyncCustomerSelection", "CboCustomer_SelectedValueChanged", "Error: " + ex.StackTrace);
            }
        }

        /// <summary>
        /// A null or non-Site selection resets the site and building fields to 0/null. It also
        /// unbinds the buildings, so no stale building remains stored.
        /// </summary>
        private void CboSites_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                _buildingDetails.Clear();

                if (!(CboSites.SelectedItem is Site selectedSite))
                {
                    ucParent_p.AutoSyncCustomerDetails.SiteId = 0;
                    ucParent_p.AutoSyncCustomerDetails.Site = null;
                    CboBuildings.DataSource = null;
                    ucParent_p.AutoSyncCustomerDetails.Building = null;
                    ucParent_p.AutoSyncCustomerDetails.BuildingId = 0;
                    return;
                }

                // The match uses the Id text, in the same way as the customer lookup.
                Site? siteDetails = _sites.FirstOrDefault(x => x.Id.ToString() == selectedSite.Id.ToString());

                ucParent_p.AutoSyncCustomerDetails.SiteId = (int)selectedSite.Id;
                ucParent_p.AutoSyncCustomerDetails.Site = selectedSite.Name;

                if (siteDetails is not null)
                {
                    if (siteDetails.Buildings.Count() > 0)
                    {
                        foreach (Building building in siteDetails.Buildings)
                        {
                            _buildingDetails.Add(building);
                        }
                    }
                }

                // After a rebind, SelectedIndex = 0 fires the building handler. With no buildings,
                // the index is set to -1 and the site-only selection stands.
                CboBuildings.DataSource = null;

                if (_buildingDetails.Count > 0)
                {
                    CboBuildings.DataSource = _buildingDetails;
                    CboBuildings.DisplayMember = "Name";
                    CboBuildings.ValueMember = "Id";
                    CboBuildings.SelectedIndex = 0;
                }
                else
                {
                    CboBuildings.SelectedIndex = -1;
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile("frmAutoSyncCustomerSelection", "CboSites_SelectedValueChanged", "Error: " + ex.StackTrace);
            }
        }

        /// <summary>
        /// This handler is wired in the designer, not in InitializeSiteDetails, so it fires on
        /// every rebind of CboBuildings. A null selection clears the stored building.
        /// </summary>
        private void CboBuildings_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (CboBuildings.SelectedItem != null)
                {
                    // An item that is not a Building leaves the stored building unchanged.
                    if (!(CboBuildings.SelectedItem is Building selectedBuilding))
                    {
                        return;
                    }
                    ucParent_p.AutoSyncCustomerDetails.BuildingId = (int)selectedBuilding.Id;
                    ucParent_p.AutoSyncCustomerDetails.Building = selectedBuilding.Name;
                }
                else
                {
                    ucParent_p.AutoSyncCustomerDetails.Building = null;
                    ucParent_p.AutoSyncCustomerDetails.BuildingId = 0;
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile("frmAutoSyncCustomerSelection", "CboBuildings_SelectedValueChanged", "Error: " + ex.StackTrace);
            }
        }
    }
}
