/*
 * Contract for a configuration tab: its tab name, binding sources, view refresh and a factory
 * building its model view.
 */
namespace Obmelor
{
    using System.Windows.Forms;
    using System.Collections.Generic;
    using Obmelor.SYLATO;

    public interface IConfigurationControl
    {
        string TabName { get; }
        IList<BindingSource> Bindings { get; }

        void RefreshView();

        ConfigurationModelView CreateModelView(IList<ConfigurationData> model);
    }
}
