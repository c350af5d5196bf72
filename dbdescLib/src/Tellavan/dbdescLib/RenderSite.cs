using System;
using System.Data.SqlClient;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using MySql.Data.MySqlClient;
using PerpetuumSoft.Reporting.DOM;
using PerpetuumSoft.Reporting.Rendering;


namespace Tellavan.dbdescLib
{
	/// <summary>
	/// Passes rendering progress to DbBase.Report. Every other callback does nothing.
	/// </summary>
	public class RenderSite : IRenderSite
	{
		/// <summary>
		/// Called when rendering has started
		/// </summary>
		public void ProgressStart()
		{
		}

		/// <summary>
		/// Updates progress status
		/// </summary>
		/// <param name="state">State description</param>
		/// <param name="subState">Sub-state state description</param>
		public void ShowProgress(string state, string subState)
		{
			// Joins the state and the sub-state as "state - subState", or sends just the state
			// when the sub-state is null or empty.
			if(subState!=null && subState.Length>0)
				DbBase.Report(state + " - " + subState);
			else
				DbBase.Report(state);
		}

		/// <summary>
		/// Processes a rendering exception
		/// </summary>
		/// <param name="e">Exception</param>
		public void HandleException(Exception e)
		{
		}

		/// <summary>
		/// Called when rendering has finished
		/// </summary>
		public void ProgressEnd()
		{
		}

		/// <summary>
		/// Occurs when specified document has been completed rendering
		/// </summary>
		/// <param name="document">Target document</param>
		public void DocumentCompleted(Document document)
		{
		}

		/// <summary>
		/// Occurs when rendering is cancelled
		/// </summary>
		public event EventHandler CancelRender;

		/// <summary>
		/// Shows an error
		/// </summary>
		/// <param name="e">Expression to show an error for</param>
		public void ShowError(Exception e)
		{
		}

		/// <summary>
		/// Call it to cancel rendering
		/// </summary>
		public void NotifyCancelRendering()
		{
		}

		/// <summary>
		/// Handles exception occurs while rendering
		/// </summary>
		/// <param name="e">Rendering exception</param>
		/// <returns>True if exception has been handled and rethrow,
		/// otherwise — False</returns>
		public bool HandleRenderingException(Exception e)
		{
			// Returning false marks the exception as not handled here.
			return false;			
		}
	}
}
