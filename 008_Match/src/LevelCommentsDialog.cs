namespace Match
{
	using Lime;
	using System;

	public class LevelCommentsDialog : Dialog
	{

#region Properties
		/// <summary>
		/// Gets or sets the text displayed in the comments dialog
		/// </summary>
		/// <value>
		/// Text to display in the comments dialog
		/// </value>
		public string Text {get {return Root["txtText"].Text;} set {Root["txtText"].Text = value;} }

		/// <summary>
		/// Gets or sets the method where the closed action will result
		/// </summary>
		public Action Closed { get; set; }
#endregion

		public LevelCommentsDialog()
			: base("Shell/LevelComments", "Show", Layer.Dialog)
		{
		}

		/// <summary>
		/// Closed runs before the base close, so the callback sees the dialog still open.
		/// </summary>
		public override void Close()
		{
			if (Closed != null)
				Closed();
			base.Close();
		}
	}
}
