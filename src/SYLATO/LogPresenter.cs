/*
 * Reads the device event log by building command lists and passing them to the shared
 * MainController, which replies through OperationResponse. That method filters the reply down to
 * event lines and shows them in the view. Controller property changes toggle the view's operation
 * controls. Cancel is enabled when a read starts and disabled when its reply arrives. SaveToFile
 * writes the shown text with CRLF line endings.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.IO;

namespace Obmelor.SYLATO
{
	public class LogPresenter :
		ConfigurationPresenter, IOperationRequester
	{
		private IOperationController _controller;
		private LogView _view;

		public LogPresenter( DeviceConfiguration model, LogView view ) :
			base( model, view )
		{
			_controller = MainController.Instance;
			_controller.PropertyChanged +=
				new System.ComponentModel.PropertyChangedEventHandler( controller_PropertyChanged );
			_view = view;
		}

		private void controller_PropertyChanged(
			object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			if ( e.PropertyName == "OperationsEnabled" )
			{
				_view.EnableOperations( _controller.OperationsEnabled );
			}
		}

		#region IOperationRequester Members
		public void OperationResponse( string response )
		{
			var builder = new System.Text.StringBuilder();
			if ( String.IsNullOrEmpty( response ) )
			{
				builder.Append( "EVENT LOG EMPTY" );
			}
			else
			{
				// Since "." stops at '\n', each match runs from ";EVN" to the end of its line;
				// text before ";EVN" is dropped, and a trailing '\r' stays in the match.
				var rx = new Regex(";EVN.*");
				foreach( var m in rx.Matches(response) )
				{
					builder.AppendLine( m.ToString() );
				}
				// A non-empty reply that has no event lines shows the same placeholder as an empty
				// one.
				if ( builder.Length == 0 )
				{
					builder.Append( "EVENT LOG EMPTY" );
				}
			}


			_view.EnableOperationCancel( false );

			_view.SetText( builder.ToString() );
		}
		#endregion

		#region public methods
		internal void ReadLogEntries()
		{
			var commands = new List<ConfigurationCommand>();

			// Runs the base edit-end handler before the LOGN command is built from LastEventsCfg.
			model_DataEndEdit( null, null );

			// The "as" cast gives null if the model view is not a LogModelView, and the call then
			// throws NullReferenceException.
			commands.Add( ( _modelView as LogModelView ).LastEventsCfg.GetCommand() );
			commands.Add( new ConfigurationCommand( "PLOG;", true ) );

			_view.EnableOperationCancel( true );

			_controller.ExecuteOperation( this, commands );
		}

		internal void ReadLogEntries( int from, int to )
		{
			var commands = new List<ConfigurationCommand>();

			// For example, from 5 and to 20 sends "PLOG=5,20;"; unlike the other overload, no LOGN
			// command is sent.
			commands.Add( new ConfigurationCommand( String.Format( "PLOG={0},{1};", from, to ), true ) );

			_view.EnableOperationCancel( true );

			_controller.ExecuteOperation( this, commands );
		}

		internal void CancelLogRead()
		{
			_controller.DeviceOperationCancel();
		}

		internal void SaveToFile( string fileName, string text )
		{
			if ( !String.IsNullOrEmpty( text ) )
			{
				// CRLF is first collapsed to LF so that the second replace does not produce
				// "\r\r\n"; "a\r\nb\n" becomes "a\nb\n" and then "a\r\nb\r\n".
				text = text.Replace( "\r\n", "\n" );
				text = text.Replace( "\n", "\r\n" );
			}

			// FileMode.Create replaces any existing file of that name.
			using ( FileStream fileStream =
				File.Open( fileName, FileMode.Create, FileAccess.Write ) )
			{
				using ( TextWriter tw = new StreamWriter( fileStream ) )
				{
					if ( fileStream.CanWrite )
					{
						tw.Write( text );
						tw.Flush();
					}
					else
					{
						MessageBox.Show(
							String.Format(
								Properties.Resources.WriteToFileFailed, fileName ) );
					}
				}
			}
		}
		#endregion
	}
}
