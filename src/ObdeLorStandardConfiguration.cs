/*
 * Defines a device configuration whose type name is SOLO_FR and which supplies seven editor views,
 * each built with this configuration as its owner. It differs from the extended configuration only
 * in the second argument passed to the intercom view.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Obmelor.SYLATO;
using Obmelor.SOLO;
using Obmelor.GBox;

namespace Obmelor
{
  public class ObdeLorStandardConfiguration:DeviceConfiguration
  {
    public ObdeLorStandardConfiguration()
    {
      this.TypeName = SOLO_FR;
    }

    protected override List<UserControl> CreateControls()
    {
      // The intercom view gets true, false here; the other six views are created exactly as in the
      // extended configuration.
      return (new List<UserControl> { new IntercomViewFarfisa(this,true,false),
                                      new UsersView(this,100),
                                       new AdministrationView (this,true,true),
                                      new InputsView(this,2),
                                      new SOLO.OutputsView(this,false),
                                      new MiscView(this),
                                      new LogView(this),
                                       });

    }
  }
}
