/*
 * Tests the MediaBrowser reader on throwaway folders under the temp directory. Each test writes
 * metadata XML and empty image or video files with Write, then saves a configuration and builds
 * the reader through Reader, calls one Read method and checks the returned entity field by field.
 * Reader saves before it constructs, and the tests expect the new reader to use the saved
 * ImagesByName folder. Dispose deletes the folder and restores the culture that the fr-FR tests
 * change.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using Xunit;

// The tests share one ReaderMediaBrowser.config: none of them runs beside another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ReaderMediaBrowser.Tests
{
	/// <summary>
	/// The reads of the MediaBrowser Reader, on folders that the tests make.
	/// </summary>
	public partial class MediaBrowserTests : IDisposable
	{
		/// <summary>
		/// The folder of the test, deleted after it.
		/// </summary>
		private readonly string root = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;

		/// <summary>
		/// The culture before the test, given back after it.
		/// </summary>
		private readonly CultureInfo culture = CultureInfo.CurrentCulture;

		/// <summary>
		/// xUnit makes a new instance for each test and calls Dispose after it, so each test has
		/// its own root folder. The culture is restored before the delete, so it is put back even
		/// if the delete throws.
		/// </summary>
		public void Dispose()
		{
			CultureInfo.CurrentCulture = this.culture;
			// The recursive delete also removes nested folders such as metadata, Trailers and
			// ibn/People.
			Directory.Delete(this.root, true);
		}

		/// <summary>
		/// Writes a file below the folder of the test and gives its full path.
		/// </summary>
		private string Write(string relativePath, string content = "")
		{
			string path = Path.Combine(this.root, relativePath);
			// Missing parent folders are created first, so one call can write a path such as
			// Season 1/metadata/S01E02.xml. The default empty content suits image and video files,
			// which only need to exist.
			Directory.CreateDirectory(Path.GetDirectoryName(path));
			File.WriteAllText(path, content);
			return path;
		}

		/// <summary>
		/// Saves the configuration, then makes the reader as its host does.
		/// </summary>
		private static MediaBrowser Reader(string pathImagesByName)
		{
			// The configuration is saved before the reader is constructed, and every test uses the
			// Error trace level.
			ConfigurationManager.Serialize(new ConfigurationAddIn { PathImagesByName = pathImagesByName, TraceLevel = "Error" });
			return new MediaBrowser();
		}

		[Fact]
		public void ReadMovie_ReadsMymoviesXmlImagesTrailersAndActorPictures()
		{
			string movie = Path.Combine(this.root, "Big");
			this.Write("Big/mymovies.xml", "<Title><LocalTitle>Big</LocalTitle><OriginalTitle>Big!</OriginalTitle><Description>A boy grows up.</Description>"
				+ "<IMDBrating>7.5</IMDBrating><ProductionYear>1988</ProductionYear><MPAARating>PG</MPAARating><RunningTime>104</RunningTime>"
				+ "<Persons><Person><Name>Tom Hanks</Name><Type>Actor</Type><Role>Josh</Role></Person><Person><Name>Penny Marshall</Name><Type>Director</Type></Person></Persons>"
				+ "<Genres><Genre>Comedy</Genre><Genre>Fantasy</Genre></Genres><Countries><Country>USA</Country></Countries><Studios><Studio>Fox</Studio></Studios></Title>");
			string poster = this.Write("Big/folder.jpg");
			string backdrop1 = this.Write("Big/backdrop1.jpg");
			// backdrop.jpg is written after backdrop1.jpg, yet the test expects it first in
			// Backdrops, so the order does not follow file creation.
			string backdrop = this.Write("Big/backdrop.jpg");
			string trailer = this.Write("Big/Trailers/trailer.mp4");
			// The actor picture sits at People/<full name>/folder.jpg under the configured
			// ImagesByName folder. Only the first person has one, so the second person's Picture
			// is expected to be null.
			string picture = this.Write("ibn/People/Tom Hanks/folder.jpg");

			// A comma-decimal culture reads the dot-decimal rating all the same.
			CultureInfo.CurrentCulture = new CultureInfo("fr-FR");
			var result = Reader(Path.Combine(this.root, "ibn")).ReadMovie(movie);

			Assert.Equal("Big", result.Title);
			Assert.Equal("Big!", result.OriginalTitle);
			Assert.Equal("A boy grows up.", result.Overview);
			Assert.Equal(7.5f, result.Rating);
			Assert.Equal(1988, result.Year);
			Assert.Equal("PG", result.MPAARating);
			Assert.Equal(104, result.Duration);
			Assert.Equal(new[] { "Comedy", "Fantasy" }, result.Genres);
			Assert.Equal(new[] { "USA" }, result.Countries);
			Assert.Equal(new[] { "Fox" }, result.Studios);
			// Each cast member is flattened to name|activity|role|picture path. The missing role
			// and the null picture both become empty fields, which is why the second entry ends
			// with two bars.
			Assert.Equal(new[] { "Tom Hanks|Actor|Josh|" + picture, "Penny Marshall|Director||" }, result.CastMembers.Select(c => c.FullName + "|" + c.Activity + "|" + c.Role + "|" + c.Picture?.LocalPath));
			Assert.Equal(new[] { poster }, result.Posters.Select(u => u.LocalPath));
			Assert.Equal(new[] { backdrop, backdrop1 }, result.Backdrops.Select(u => u.LocalPath));
			Assert.Equal(new[] { trailer }, result.Trailers.Select(t => t.DefaultPath.LocalPath));
		}

		[Fact]
		public void ReadSerie_ReadsSeriesXmlListsAndImages()
		{
			string serie = Path.Combine(this.root, "Lost");
			// Actors and Genre are wrapped in bars while Network has none. The expected lists show
			// that both forms split into the same items, with no empty entries.
			this.Write("Lost/series.xml", "<Series><id>73739</id><SeriesName>Lost</SeriesName><Overview>A plane crash.</Overview>"
				+ "<Actors>|Matthew Fox|Evangeline Lilly|</Actors><Genre>|Action|Drama|</Genre><Network>ABC|Touchstone</Network><Runtime>60</Runtime><Rating>8.3</Rating></Series>");
			string banner = this.Write("Lost/banner.jpg");
			string poster = this.Write("Lost/folder.jpg");
			string picture = this.Write("ibn/People/Matthew Fox/folder.jpg");

			var result = Reader(Path.Combine(this.root, "ibn")).ReadSerie(serie);

			Assert.Equal("73739", result.Id);
			Assert.Equal("Lost", result.Name);
			Assert.Equal("A plane crash.", result.Overview);
			Assert.Equal(8.3f, result.Rating);
			Assert.Equal(60, result.Duration);
			Assert.Equal(new[] { "Matthew Fox", "Evangeline Lilly" }, result.CastMembers.Select(c => c.FullName));
			Assert.All(result.CastMembers, c => Assert.Equal("Actor", c.Activity));
			// Only the first actor has a picture folder, so the second Picture is null.
			Assert.Equal(new[] { picture, null }, result.CastMembers.Select(c => c.Picture?.LocalPath));
			Assert.Equal(new[] { "Action", "Drama" }, result.Genres);
			Assert.Equal(new[] { "ABC", "Touchstone" }, result.Studios);
			Assert.Equal(new[] { banner }, result.Graphicals.Select(u => u.LocalPath));
			Assert.Equal(new[] { poster }, result.Posters.Select(u => u.LocalPath));
			// No backdrop file exists, so Backdrops is expected to be an empty list rather than
			// null.
			Assert.Empty(result.Backdrops);
		}

		[Fact]
		public void ReadEpisode_ReadsTheXmlAndPictureInItsMetadataFolder()
		{
			// The XML and the picture of an episode sit in a metadata folder beside the video and
			// share its name without the extension.
			string episode = this.Write("Season 1/S01E02.avi");
			this.Write("Season 1/metadata/S01E02.xml", "<Item><EpisodeName>Pilot (2)</EpisodeName><Overview>The transceiver.</Overview><Rating>8.1</Rating>"
				+ "<Directors>|J.J. Abrams|</Directors><GuestStars>|Greg Grunberg|Fredric Lehne|</GuestStars><Writer>Jeffrey Lieber|Damon Lindelof</Writer>"
				+ "<SeasonNumber>1</SeasonNumber><EpisodeNumber>2</EpisodeNumber></Item>");
			string picture = this.Write("Season 1/metadata/S01E02.jpg");

			CultureInfo.CurrentCulture = new CultureInfo("fr-FR");
			var result = Reader(string.Empty).ReadEpisode(episode);

			Assert.Equal("Pilot (2)", result.Name);
			Assert.Equal("The transceiver.", result.Overview);
			Assert.Equal(8.1f, result.Rating);
			Assert.Equal(new[] { "J.J. Abrams" }, result.Directors);
			Assert.Equal(new[] { "Greg Grunberg", "Fredric Lehne" }, result.GuestStars);
			Assert.Equal(new[] { "Jeffrey Lieber", "Damon Lindelof" }, result.Writers);
			Assert.Equal(1, result.SeasonNumber);
			Assert.Equal(2, result.Number);
			Assert.Equal(new[] { picture }, result.Images.Select(u => u.LocalPath));
		}

		[Fact]
		public void ReadSeason_GivesItsFolderJpgWhenThereIsOne()
		{
			string picture = this.Write("Season 1/folder.jpg");
			// Season 2 exists but has no folder.jpg, so its Images is expected to be empty rather
			// than null.
			Directory.CreateDirectory(Path.Combine(this.root, "Season 2"));
			var reader = Reader(string.Empty);

			Assert.Equal(new[] { picture }, reader.ReadSeason(Path.Combine(this.root, "Season 1")).Images.Select(u => u.LocalPath));
			Assert.Empty(reader.ReadSeason(Path.Combine(this.root, "Season 2")).Images);
		}

		[Fact]
		public void FirstStart_WritesTheDefaultConfiguration()
		{
			// The configuration file lives in the AddInConfiguration folder beside the test
			// binaries. Deleting it makes the constructor start without one.
			string config = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AddInConfiguration", "ReaderMediaBrowser.config");
			File.Delete(config);

			new MediaBrowser();

			Assert.True(File.Exists(config));
			var configuration = ConfigurationManager.Deserialize();
			Assert.Equal("Error", configuration.TraceLevel);
			Assert.Equal(string.Empty, configuration.PathImagesByName);
		}

		[Fact]
		public void NoMetadataFile_GivesNull()
		{
			// The root has a video and a metadata jpg but no mymovies.xml, series.xml or
			// S01E01.xml. All three reads give null, so the jpg alone does not make an episode.
			var reader = Reader(string.Empty);
			string episode = this.Write("S01E01.avi");
			this.Write("metadata/S01E01.jpg");

			Assert.Null(reader.ReadMovie(this.root));
			Assert.Null(reader.ReadSerie(this.root));
			Assert.Null(reader.ReadEpisode(episode));
		}

		[Fact]
		public void EmptyNumberFields_GiveZero_AndNoTrailersFolder_GivesNullTrailers()
		{
			// The number elements are present but empty, and they are expected to read as zero
			// instead of throwing.
			this.Write("mymovies.xml", "<Title><LocalTitle>Big</LocalTitle><IMDBrating /><ProductionYear /><RunningTime /></Title>");
			this.Write("series.xml", "<Series><SeriesName>Lost</SeriesName><Runtime /></Series>");
			string episode = this.Write("S01E01.avi");
			this.Write("metadata/S01E01.xml", "<Item><EpisodeName>Pilot</EpisodeName><Rating /><SeasonNumber /><EpisodeNumber /></Item>");
			var reader = Reader(string.Empty);

			var movie = reader.ReadMovie(this.root);
			// The float array widens the int Year and Duration, so all three values compare in one
			// assertion.
			Assert.Equal(new[] { 0f, 0f, 0f }, new[] { movie.Rating, movie.Year, movie.Duration });
			// With no Trailers folder, Trailers is null. With no Persons or Actors element, the
			// cast is an empty list.
			Assert.Null(movie.Trailers);
			Assert.Empty(movie.CastMembers);
			var serie = reader.ReadSerie(this.root);
			Assert.Equal(new[] { 0f, 0f }, new[] { serie.Rating, serie.Duration });
			Assert.Empty(serie.CastMembers);
			var result = reader.ReadEpisode(episode);
			Assert.Equal(new[] { 0f, 0f, 0f }, new[] { result.Rating, result.SeasonNumber, result.Number });
			Assert.Empty(result.Images);
		}

		[Fact]
		public void MymoviesXmlThatIsNotXml_Throws()
		{
			this.Write("mymovies.xml", "LocalTitle: Big");

			// Text that is not XML is expected to surface from ReadMovie as an
			// InvalidOperationException, not to give null.
			Assert.Throws<InvalidOperationException>(() => Reader(string.Empty).ReadMovie(this.root));
		}
	}
}
