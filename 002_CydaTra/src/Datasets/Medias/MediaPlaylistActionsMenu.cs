using System.Windows.Controls;

namespace CydaTra.Datasets.Medias
{
	/// <summary>
	/// The context menu of the playlists in the media source list: new, rename and delete, run by
	/// the application commands of the same names.
	/// </summary>
	public class MediaPlaylistActionsMenu : ContextMenu
	{
		public MediaPlaylistActionsMenu()
		{
			var commands = ApplicationCommands.Shared;
			Items.Add(new MenuItem { Header = L10N.Localize("NewPlaylist_UserAction"), Command = commands.Dispatcher[commands.PlaylistCreate.Name] });
			Items.Add(new MenuItem { Header = L10N.Localize("Rename_UserAction"), Command = commands.Dispatcher[commands.PlaylistRename.Name] });
			Items.Add(new MenuItem { Header = L10N.Localize("Delete_UserAction"), Command = commands.Dispatcher[commands.PlaylistDelete.Name] });
		}
	}
}
