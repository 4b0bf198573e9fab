/*
 * Edits where a service is located. Region, city and district boxes narrow one another and the
 * building picker, and a building fills them in. UpdateEnabledState calls PopulateRelatedObject,
 * which fills the three boxes from the service's building and rebuilds the filters. Each change
 * handler updates the other boxes, then calls UpdateFilters. The shared _customChanges flag makes
 * the handlers ignore changes the form makes itself. Building and other value changes refresh the
 * dependent text boxes and raise Changed.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using GEst.UI;
using GEst.Expression;
using VCLib.Client;
using VCLib.Expressions;
using VCLib.Entities;
using VCLib.SDProcessing;
using IDES.Entities;
using App.Base;
using StreetLinks;
using LinkBox = global::GEst.UI.VCLibLinkBox;
using Service = global::AddressModel.AddressEntity;
using Building = global::AddressModel.AddressEntity;
using City = global::RenvifenCity.City;
using District = global::Geo.Districts.District;

namespace App.Services.Links
{
	public partial class ServiceLinkForm : DataFormBase
	{
        /// <summary>
        /// True while the form sets link box values in code; the change handlers return at once
        /// while it is set, so one assignment does not set off a chain of resets.
        /// </summary>
        private bool _customChanges;
        private IContainer components;
        private LinkBox _districtLinkBox;
        private LinkBox _cityLinkBox;
        private LinkBox _regionLinkBox;
        private Label _label1;
        private Label _label2;
        private Label _label3;
        private Label _label4;
        private Label _label5;
        private Label _label6;
        private Label _label7;
        private Label _label8;
        private DbcTextBox _textBox1;
        private DbcTextBox _textBox2;
        private DbcTextBox _textBox3;
        private StreetLinkBox _streetLinkBox;
        private VCLibLinkBox _buildingLinkBox;
        private DbcTextBox _textBox4;
        private Label _label9;
        private DbcTextBox _textBox5;
        private Label _label10;
        private DbcTextBox _textBox6;
        private DbcTextBox _textBox7;
        private Label _label11;
        private Label _label12;
        private DbcTextBox _dependentTextBox1;
        private DbcTextBox _dependentTextBox2;
        private DbcTextBox _dependentTextBox3;
        private VCLibDateBox _dateBox;
        private Label _label13;
        private DbcTextBox _textBox8;
        private Label _label14;

        /// <summary>
        /// Raised through OnChanged by OnBuildingChanged and OnValueChanged.
        /// </summary>
        public event EventHandler Changed;

        /// <summary>
        /// Reads and writes the setting on the street box, cast to LinkBox.
        /// </summary>
        public bool UseFrontPercent
        {
            get { return ((LinkBox)_streetLinkBox).UseFrontPercent; }
            set { ((LinkBox)_streetLinkBox).UseFrontPercent = value; }
        }

		public ServiceLinkForm() : base()
		{
            InitializePage();
		}

        private Service Service
		{
			get { return (Service) DataSource; }
		}

        /// <summary>
        /// When a service has no building yet, the city box starts on ServiceSDProcessing.LastCity,
        /// if one is set, before the base load runs.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            if ((Service != null)
                && (Service.Building == null)
                && (ServiceSDProcessing.LastCity != null))
            {
                _cityLinkBox.Value = ServiceSDProcessing.LastCity;
            }

            base.OnLoad(e);
        }

        /// <summary>
        /// The boxes are filled first and then enabled only when a service is loaded; with none,
        /// all three are cleared and disabled.
        /// </summary>
        public override void UpdateEnabledState()
		{
            base.UpdateEnabledState();
            PopulateRelatedObject();
            if (Service == null)
            {
                _regionLinkBox.Enabled = false;
                _cityLinkBox.Enabled = false;
                _districtLinkBox.Enabled = false;
                return;
            }
            _regionLinkBox.Enabled = true;
            _cityLinkBox.Enabled = true;
            _districtLinkBox.Enabled = true;
		}

        /// <summary>
        /// Adds five building paths to the base set: the region, city and district names, the
        /// street and the house number.
        /// </summary>
        public override AttributeSet GetRequiredAttributes(AttributeContext context)
        {
            AttributeSet requiredAttributes = base.GetRequiredAttributes(context);

            requiredAttributes.AddAttribute(ObjectExpression.Field(DataSourceType, true, new Path[] { new Path(Service.BuildingPath, Building.RegionPath, FormContext.NamePath) }));
            requiredAttributes.AddAttribute(ObjectExpression.Field(DataSourceType, true, new Path[] { new Path(Service.BuildingPath, Building.CityPath, FormContext.NamePath) }));
            requiredAttributes.AddAttribute(ObjectExpression.Field(DataSourceType, true, new Path[] { new Path(Service.BuildingPath, Building.DistrictPath, FormContext.NamePath) }));
            requiredAttributes.AddAttribute(ObjectExpression.Field(DataSourceType, true, new Path[] { new Path(Service.BuildingPath, Building.StreetPath) }));
            requiredAttributes.AddAttribute(ObjectExpression.Field(DataSourceType, true, new Path[] { new Path(Service.BuildingPath, Building.HouseNumberPath) }));

            return requiredAttributes;
        }

        protected void OnChanged(object sender, EventArgs e)
        {
            if (Changed != null) Changed(sender, e);
        }

        /// <summary>
        /// The guard is set for the whole fill so the assignments do not run the change handlers.
        /// With no building, city falls back to LastCity and region and district are cleared. The
        /// read-only state is then copied from the form to all three boxes.
        /// </summary>
        private void PopulateRelatedObject()
        {
            _customChanges = true;
            try
            {
                if (Service != null)
                {
                    Building building = Service.Building;
                    _regionLinkBox.Value = (building != null) ? building.Region : null;
                    _cityLinkBox.Value = (building != null) ? building.City : ServiceSDProcessing.LastCity;
                    _districtLinkBox.Value = (building != null) ? building.District : null;
                    UpdateFilters();
                }
                else
                {
                    _regionLinkBox.Value = null;
                    _cityLinkBox.Value = null;
                    _districtLinkBox.Value = null;
                }
            }
            finally
            {
                _customChanges = false;
            }

            _regionLinkBox.ReadOnly = ReadOnly;
            _cityLinkBox.ReadOnly = ReadOnly;
            _districtLinkBox.ReadOnly = ReadOnly;
        }

        /// <summary>
        /// Each box is filtered by the most specific parent chosen above it, or gets a null filter
        /// when none is. For example, with region R and no city, cities and districts are limited
        /// to region R and buildings to region R; once district D is set, buildings are filtered by
        /// D alone.
        /// </summary>
        private void UpdateFilters()
        {
            Lexem filter = null;
            if (_regionLinkBox.Value != null)
            {
                filter = MonoBinaryBooleanOperator.Equal(City.RegionPath, ObjectExpression.Constant(_regionLinkBox.Value, null));
            }
            _cityLinkBox.Filter = filter;

            filter = null;
            if (_cityLinkBox.Value != null)
            {
                filter = MonoBinaryBooleanOperator.Equal(District.CityPath, ObjectExpression.Constant(_cityLinkBox.Value, null));
            }
            else if (_regionLinkBox.Value != null)
            {
                filter = MonoBinaryBooleanOperator.Equal(new Path(District.CityPath, City.RegionPath), ObjectExpression.Constant(_regionLinkBox.Value, null));
            }
            _districtLinkBox.Filter = filter;

            filter = null;
            if (_districtLinkBox.Value != null)
            {
                filter = MonoBinaryBooleanOperator.Equal(Building.DistrictPath, ObjectExpression.Constant(_districtLinkBox.Value, null));
            }
            else if (_cityLinkBox.Value != null)
            {
                filter = MonoBinaryBooleanOperator.Equal(Building.CityPath, ObjectExpression.Constant(_cityLinkBox.Value, null));
            }
            else if (_regionLinkBox.Value != null)
            {
                filter = MonoBinaryBooleanOperator.Equal(Building.RegionPath, ObjectExpression.Constant(_regionLinkBox.Value, null));
            }
            _buildingLinkBox.Filter = filter;
        }

        /// <summary>
        /// A new region clears city and district, which may belong to another region; the guard
        /// keeps these clears from running their own handlers.
        /// </summary>
        private void OnRegionChanged(object sender, EventArgs e)
        {
            try
            {
                if (_customChanges)
                {
                    return;
                }
                _customChanges = true;
                try
                {
                    // Exceptions are passed to ExceptionHandler and do not leave the event
                    // handler.
                    _cityLinkBox.Value = null;
                    _districtLinkBox.Value = null;
                    UpdateFilters();
                }
                finally
                {
                    _customChanges = false;
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Handle(ex);
            }
        }

        /// <summary>
        /// A new city clears the district and sets the region to the city's region; clearing the
        /// city leaves the region as it is.
        /// </summary>
        private void OnCityChanged(object sender, EventArgs e)
        {
            try
            {
                if (_customChanges)
                {
                    return;
                }
                _customChanges = true;
                try
                {
                    _districtLinkBox.Value = null;
                    City city = _cityLinkBox.Value as City;
                    if (city != null)
                    {
                        _regionLinkBox.Value = city.Region;
                    }
                    UpdateFilters();
                }
                finally
                {
                    _customChanges = false;
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Handle(ex);
            }
        }

        /// <summary>
        /// A chosen district fills in its city and that city's region; clearing the district leaves
        /// city and region as they are.
        /// </summary>
        private void OnDistrictChanged(object sender, EventArgs e)
        {
            try
            {
                if (_customChanges)
                {
                    return;
                }
                _customChanges = true;
                try
                {
                    District district = _districtLinkBox.Value as District;
                    if (district != null)
                    {
                        _cityLinkBox.Value = district.City;
                        _regionLinkBox.Value = district.City.Region;
                    }
                    UpdateFilters();
                }
                finally
                {
                    _customChanges = false;
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Handle(ex);
            }
        }

        /// <summary>
        /// When the building changes, the dependent text boxes are refreshed and the three boxes
        /// are synced to the building's region, city and district. Changed is raised after the
        /// guard is reset, and it is not raised when the change came from the form itself.
        /// </summary>
        private void OnBuildingChanged(object sender, EventArgs e)
        {
            try
            {
                if (_customChanges)
                {
                    return;
                }
                _customChanges = true;
                try
                {
                    // The building is read from the data source, not from the box, so the value
                    // compared is the one now bound.
                    Building building = Service.Building;
                    _dependentTextBox1.RefreshValue();
                    _dependentTextBox2.RefreshValue();
                    _dependentTextBox3.RefreshValue();
                    if (building != null)
                    {
                        _regionLinkBox.Value = building.Region;
                        _cityLinkBox.Value = building.City;
                        _districtLinkBox.Value = building.District;
                        UpdateFilters();
                    }
                }
                finally
                {
                    _customChanges = false;
                }
                OnChanged(sender, e);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Handle(ex);
            }
        }

        /// <summary>
        /// This handler has no guard, so every value change refreshes the three dependent text
        /// boxes and raises Changed.
        /// </summary>
        private void OnValueChanged(object sender, EventArgs e)
        {
            try
            {
                _dependentTextBox1.RefreshValue();
                _dependentTextBox3.RefreshValue();
                _dependentTextBox2.RefreshValue();
                OnChanged(sender, e);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Handle(ex);
            }
        }

        /// <summary>
        /// Disposes the designer component container only when disposing, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
