/*
 * Places one IntercomButtonView on each supplied tab page, each with its own appendix letter and
 * 1-based index. After every model data change it also refreshes the derived clock flag.
 */
using System;
using Obmelor.SYLATO;
using System.Windows.Forms;
using Obmelor.Properties;

namespace Obmelor.SOLO {
	public class IntercomPresenter : ConfigurationPresenter {
		public new DeviceConfiguration Model { get { return _model; } }

		public new IntercomModelView ModelView { get { return _modelView as IntercomModelView; } }

		private static string[] _appendixes = "A,B,C,D,E,F,G,H".Split( ',' );

		public IntercomPresenter( DeviceConfiguration model, IntercomView view, params TabPage[] args )
			: base( model, view ) {

			// The eight letters A to H allow at most eight tab pages; a ninth throws before any
			// view is added.
			if( args.Length > _appendixes.Length ) {
				throw new ArgumentException( string.Format( Resources.IntercomPresenterDoesNotSupportInitialization, _appendixes.Length ) );
			}

			for( 
				int i = 0 ; i < args.Length ;
				++i ) {
				IntercomButtonView bView = new IntercomButtonView( this, _appendixes[i], i + 1 ) { Dock = DockStyle.Fill };
				args[i].Controls.Add( bView );
			}
		}

		protected override void model_DataChanged( object sender, EventArgs e ) {
			base.model_DataChanged( sender, e );
			ModelView.NotifyAfterConfigurationChange();
		}
	}
}
