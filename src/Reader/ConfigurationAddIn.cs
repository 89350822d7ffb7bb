namespace ReaderMediaBrowser
{
	/// <summary>
	/// The class that matches the MediaBrowser Reader configuration
	/// </summary>
	public class ConfigurationAddIn
	{
		#region Properties
		/// <summary>
		/// Gets or sets the path images by name.
		/// </summary>
		/// <value>The path images by name.</value>
		public string PathImagesByName
		{
			// Root folder holding People\<name>\folder.jpg. An empty value disables actor
			// pictures.
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the trace level.
		/// </summary>
		/// <value>The trace level.</value>
		public string TraceLevel
		{
			// Name of a TracerLevel member. An empty value turns tracing off.
			get;
			set;
		}
		#endregion
	}
}
