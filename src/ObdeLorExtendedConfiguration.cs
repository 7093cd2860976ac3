/*
 * Defines a device configuration whose type name is SOLO_FR and which supplies seven editor views,
 * each built with this configuration as its owner. It differs from the standard configuration only
 * in the second argument passed to the intercom view.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Obmelor.SYLATO;
using Obmelor.SOLO;
using Obmelor.GBox;

namespace Obmelor
{
    public class ObdeLorExtendedConfiguration : DeviceConfiguration
  {
    public ObdeLorExtendedConfiguration()
    {
      this.TypeName = SOLO_FR;
    }

    protected override List<UserControl> CreateControls()
    {
      // The views are returned in this order; the intercom view gets false, false here, against
      // true, false in the standard configuration.
      return (new List<UserControl> { 
                                      new IntercomViewFarfisa(this,false,false),
                                      new UsersView(this,100),
                                      new AdministrationView (this,true,true),
                                      new InputsView(this,2),
                                      new SOLO.OutputsView(this,false),
                                      new MiscView(this),
                                      new LogView(this)});
    }
  }
}
