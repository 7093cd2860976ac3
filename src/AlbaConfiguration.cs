/*
 * Declares the ALBA device configuration, whose type name matches the third entry of
 * DeviceConfiguration.ConfigurationTypes, and gives the base class its seven pages; the base
 * constructor wraps each one in a tab page in list order.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Obmelor.SYLATO;
using Obmelor.SOLO;
using Obmelor.GBox;

namespace Obmelor
{
    /// <summary>
    /// ALBA setup: the obdeLor pages with the ALBA flags.
    /// </summary>
    public class AlbaConfiguration : DeviceConfiguration
    {
        public AlbaConfiguration()
        {
            // Runs only after the base constructor has already built the pages.
            this.TypeName = "ALBA";
        }

        protected override List<UserControl> CreateControls()
        {
            return new List<UserControl> { new IntercomViewFarfisa(this, false, true),
                                           new UsersView(this, 100),
                                           new AdministrationView(this, true, true),
                                           new InputsView(this, 2),
                                           new SOLO.OutputsView(this, true),
                                           new MiscView(this),
                                           new LogView(this) };
        }
    }
}
