/*
 * Asks the user whether to skip or keep both when a playlist whose name is already in use comes up
 * during a copy, and returns true for skip. Once the dialog's checkbox value is true, later calls
 * show nothing and return the previous answer. One instance must therefore be reused across a
 * whole copy for apply-to-all to take effect.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using NORSANEX;
using CydaTra.Properties;
using static NORSANEX.DialogBoxData;

namespace CydaTra.Datasets.Medias.MediaExport
{
    public class MediaCopyDuplicatedPlaylistsDialogBox : DialogBoxData
    {
        /// <summary>
        /// Persists between calls and starts false, so a null name with no earlier answer returns
        /// false, which means keep both.
        /// </summary>
        private bool ShouldSkip { get; set; } = false;

        public bool Show(bool showApplyToAll, String playlistName)
        {
            if (!checkBoxValue() && playlistName != null)
            {
                var title = L10N.Localize("DuplicatePlaylist_Title"); 
                var info = L10N.Localize("DuplicatePlaylistFound_Info", new Dictionary<string, string> { { "name", playlistName } }); 
                var buttons = new UInt32_String_Map
                {
                    { 1, L10N.Localize("Skip(Finder)_UserReply") },
                    { 2, L10N.Localize("KeepBoth(Finder)_UserReply") }
                };
                if (showApplyToAll)
                {
                    setAsButtonsBoxWithCheckbox(DialogBoxData.Style.StyleAlert, title, info, buttons, L10N.Localize("ApplyToAll(Finder)_Label"), false);
                }
                else
                {
                    setAsButtonsBox(DialogBoxData.Style.StyleAlert, title, info, buttons);
                }
                sendNotificationUserInteraction(this);
                // Only button 2, keep both, yields false; any other result counts as skip.
                ShouldSkip = clickedButton() != 2;
            }
            return ShouldSkip;
        }
    }
}
