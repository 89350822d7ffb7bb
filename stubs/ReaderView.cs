// Stands in for the MetaVideoEditorEvolved host: the add-in view that its readers derive from.
using MetaVideoEditorEvolved.AddIn.Entity;

namespace MetaVideoEditorEvolved.AddIn.AddInViews
{
	/// <summary>
	/// The view of a reader add-in, as the host calls it.
	/// </summary>
	public abstract class ReaderView
	{
		#region Public methods
		/// <summary>
		/// Shows the option window of the reader.
		/// </summary>
		public abstract void ShowOption();

		/// <summary>
		/// Reads the movie in the media location.
		/// </summary>
		/// <returns>The movie, or null when there is no metadata.</returns>
		/// <param name="mediaLocation">Media location.</param>
		public abstract Movie ReadMovie(string mediaLocation);

		/// <summary>
		/// Reads the serie in the media location.
		/// </summary>
		/// <returns>The serie, or null when there is no metadata.</returns>
		/// <param name="mediaLocation">Media location.</param>
		public abstract Serie ReadSerie(string mediaLocation);

		/// <summary>
		/// Reads the episode of the media file.
		/// </summary>
		/// <returns>The episode, or null when there is no metadata.</returns>
		/// <param name="mediaLocation">Media location.</param>
		public abstract Episode ReadEpisode(string mediaLocation);

		/// <summary>
		/// Reads the season in the media location.
		/// </summary>
		/// <returns>The season.</returns>
		/// <param name="mediaLocation">Media location.</param>
		public abstract Season ReadSeason(string mediaLocation);

		/// <summary>
		/// Gets if the reader has an option window.
		/// </summary>
		/// <returns><c>true</c>, if the reader has an option window.</returns>
		public abstract bool HasOption();
		#endregion
	}
}
