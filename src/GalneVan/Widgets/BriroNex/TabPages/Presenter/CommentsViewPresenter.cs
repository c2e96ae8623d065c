/*
 * Supplies a view's text by invoking the OnGetComments event, and logs errors under the runtime
 * type name set in the constructor.
 */
using System;


namespace GalneVan.Widgets.BriroNex.TabPages.Presenter
{
	class CommentsViewPresenter : ViewPresenter
	{
		public delegate string GetComments();
		public event GetComments OnGetComments;

		private string CLASS_NAME = "CommentsViewPresenter";

		public CommentsViewPresenter()
		{
			try
			{
				CLASS_NAME = Convert.ToString(this.GetType().Name);
			}
			catch (Exception e)
			{
				MainUserControl.LogError(CLASS_NAME, "Constructor", e);
			}
		}

		/// <summary>
		/// The object passed in is not used; with no handler attached, or when the handler throws,
		/// the result is an empty string.
		/// </summary>
		internal override object InitViewDetails(object p_objectToView)
		{
			string strComments = string.Empty;
			try
			{
				if(null != OnGetComments)
					strComments = OnGetComments();
			}
			catch (Exception objException)
			{
				MainUserControl.LogError(CLASS_NAME, "InitViewDetails", objException);
			}
			finally
			{
				p_objectToView = null;
			}
			return strComments;
		}
	}//eof class
}//eof namespace
