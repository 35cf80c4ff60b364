/*
 * Drives one WPF MediaPlayer for the tracks of the device held by the MediaManager, and publishes
 * playback state through the [DP] properties. Play, PlaySuggested and Resume pick the current
 * track and the playable list, then call PrepareForPlaying. That method asks the MediaManager for
 * the current track and its neighbours and opens the file at once if it is already cached.
 * Otherwise it waits for the "MediaGetTrackReady" notification to open it. Progress and failure
 * notifications, filtered by device uid and track uid, drive the loading indicators, and a 500 ms
 * timer moves the progress slider while playing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;
using BetterDP;
using NORSANEX;
using Functional;

namespace CydaTra.Datasets.Medias
{
    public partial class MediaPlayerViewController : UserControl, IDisposable
    {
        static MediaPlayerViewController()
        {
            DP.InitializeProperties(typeof(MediaPlayerViewController));
        }
        private readonly MediaManager MediaManager;
        private readonly MediaPlayer Player = new MediaPlayer();
        private readonly DispatcherTimer ProgressTimer;
        /// <summary>
        /// Track that PlaySuggested, and Resume with no current track, will start; set only by
        /// SuggestToPlay.
        /// </summary>
        private MediaTrack SuggestedTrack;
        /// <summary>
        /// Playable list used for Next/Previous and prefetching; stays null until a play call
        /// assigns it, and Next/Previous return false while it is null.
        /// </summary>
        private List<MediaTrack> Tracks;
        /// <summary>
        /// Playable tracks from the last SuggestToPlay; PlaySuggested and Resume hand this same
        /// list reference over to Tracks.
        /// </summary>
        private List<MediaTrack> SuggestedTracks = new List<MediaTrack>();
        [DP] public MediaTrack CurrentTrack { get => this.Get<MediaTrack>(); set => this.Set(value); }
        [DP] public bool CanPlay { get => this.Get<bool>(); set => this.Set(value); }
        [DP] public bool IsPlaying { get => this.Get<bool>(); set => this.Set(value); }
        [DP] public bool IsLoading { get => this.Get<bool>(); set => this.Set(value); }
        [DP] public bool OperationFailed { get => this.Get<bool>(); set => this.Set(value); }
        [DP] public double LoadingProgressValue { get => this.Get<double>(); set => this.Set(value); }
        [DP] public bool LoadingProgressIsIndeterminate { get => this.Get<bool>(); set => this.Set(value); }
        /// <summary>
        /// Invoked when Play, PlaySuggested or Resume starts a new track, but not on Next/Previous;
        /// its bool result is ignored.
        /// </summary>
        private readonly Func<bool> PlayerStartedPlayingNewTrack;

        public MediaPlayerViewController(MediaManager mediaManager, Func<bool> playerStartedPlayingNewTrack)
        {
            this.InitializeComponent();
            this.MediaManager = mediaManager;
            this.PlayerStartedPlayingNewTrack = playerStartedPlayingNewTrack;
            // Runs on the UI dispatcher at Render priority; it is started only when media actually
            // plays and stopped by Pause and Stop.
            this.ProgressTimer = new DispatcherTimer(DispatcherPriority.Render)
            {
                Interval = TimeSpan.FromMilliseconds(500)
            };
            this.ProgressTimer.Tick += this.OnProgressTimer;
            this.Loaded += this.MediaPlayerViewController_Loaded;
        }

        ~MediaPlayerViewController() { this.Dispose(false); }
        public void Dispose() { this.Dispose(true); }
        private bool Disposed { get; set; } = false;
        /// <summary>
        /// The Disposed flag makes repeated calls do nothing; on the finalizer path (disposing
        /// false) only the flag is set. Stop runs before the handlers are detached, so the player
        /// is closed and the current track's flags are cleared.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (this.Disposed) return;
            this.Disposed = true;
            if (disposing)
            {
                this.Stop();
                UINotifications.Unregister("MediaGetTrackProgress", this);
                UINotifications.Unregister("MediaGetTrackReady", this);
                UINotifications.Unregister("MediaGetTrackFailed", this);
                this.Player.MediaOpened -= this.Player_MediaOpened;
                this.Player.MediaEnded -= this.Player_MediaEnded;
                this.Player.MediaFailed -= this.Player_MediaFailed;
            }
        }

        private void MediaPlayerViewController_Loaded(object sender, RoutedEventArgs e)
        {
            // Detaches itself so that a second Loaded does not register the player events and
            // notifications twice.
            this.Loaded -= MediaPlayerViewController_Loaded;
            this.Player.MediaOpened += this.Player_MediaOpened;
            this.Player.MediaEnded += this.Player_MediaEnded;
            this.Player.MediaFailed += this.Player_MediaFailed;
            // The setting is on a scale of ten while MediaPlayer.Volume runs from 0 to 1, so a
            // stored 7 gives 0.7; VolumeSlider_ValueChanged uses the same division.
            this.Player.Volume = Properties.Settings.Default.mediaPlayerVolume / 10.0;
            // The three handlers run on this control's dispatcher, and each first ignores
            // notifications for another device by comparing uids; the null-conditional chain means
            // that two null uids also match.
            UINotifications.Register("MediaGetTrackProgress", this, this.Dispatcher, (notification, deviceItem) =>
            {
                if (deviceItem?.Device?.uid() != this.MediaManager?.Device?.uid()) return;
                if (notification.UIInfo.TryGetValue("TrackUid", out var tUid) == false) return;
                if (this.CurrentTrack == null || this.CurrentTrack.UID != tUid.Int64Value) return;
                if (notification.UIInfo.TryGetValue("Progress", out var progress) == false) return;
                // A progress of 0 or less shows an indeterminate bar; for example, 0 is
                // indeterminate, while 40 gives a determinate bar at 40.
                this.LoadingProgressIsIndeterminate = progress.Int64Value <= 0;
                this.LoadingProgressValue = progress.Int64Value;
            });
            UINotifications.Register("MediaGetTrackReady", this, this.Dispatcher, (notification, deviceItem) =>
            {
                if (deviceItem?.Device?.uid() != this.MediaManager?.Device?.uid()) return;
                if (notification.UIInfo.TryGetValue("TrackUid", out var tUid) == false) return;
                // Any ready notification from this device clears IsLoading and refreshes that
                // track's cache path, including prefetched neighbours. The player is opened only
                // when the returned track is the current one.
                this.IsLoading = false;
                var track = this.MediaManager?.UpdateCachePath(tUid.Int64Value);
                if (track != null && this.CurrentTrack == track)
                {
                    track.IsLoading = false;
                    this.InitPlayer(this.CurrentTrack);
                }
            });
            UINotifications.Register("MediaGetTrackFailed", this, this.Dispatcher, (notification, deviceItem) =>
            {
                if (deviceItem?.Device?.uid() != this.MediaManager?.Device?.uid()) return;
                if (notification.UIInfo.TryGetValue("TrackUid", out var tUid) == false) return;
                if (this.CurrentTrack == null || this.CurrentTrack.UID != tUid.Int64Value) return;
                this.OperationFailed = true;
                this.LoadingProgressIsIndeterminate = true;
                this.Stop();
            });
        }

        /// <summary>
        /// Moves the slider to the player position in milliseconds. It skips the update while the
        /// left button is held so that a drag is not overwritten, and the drag is applied in
        /// ProgressSlider_PreviewMouseUp.
        /// </summary>
        private void OnProgressTimer(object sender, EventArgs e)
        {
            if (Mouse.LeftButton == MouseButtonState.Pressed) return;
            this.ProgressSlider.Value = this.Player.Position.TotalMilliseconds;
        }

        private void Player_MediaFailed(object sender, EventArgs e)
        {
            this.OperationFailed = true;
            this.LoadingProgressIsIndeterminate = true;
            this.Stop();
        }

        private enum Direction { Previous, Next }
        /// <summary>
        /// End of media advances with wraparound, so the list loops back to its first track.
        /// </summary>
        private void Player_MediaEnded(object sender, EventArgs e) => this.Next();
        private void Player_MediaOpened(object sender, EventArgs e)
        {
            this.ProgressSlider.Minimum = 0;
            // Media without a known duration sets Maximum to 0, which leaves the slider with no
            // range.
            if (!this.Player.NaturalDuration.HasTimeSpan)
            {
                this.ProgressSlider.Maximum = 0;
                return;
            }
            this.ProgressSlider.Maximum = this.Player.NaturalDuration.TimeSpan.TotalMilliseconds;
        }

        public void SuggestToPlay(MediaTrack track, List<MediaTrack> tracks, MediaBaseListViewController playingView)
        {
            // Only prepares a suggestion and changes no playback. CanPlay turns true if a track is
            // current or a suggestion exists.
            this.SuggestedTracks = tracks.CompactMap(o => o.IsPlayable ? o : null);
            // Falls back to the first playable track, or null when none of the tracks is playable.
            this.SuggestedTrack = track?.IsPlayable == true ? track : this.SuggestedTracks.ElementAtOrDefault(0);
            this.CanPlay = this.CurrentTrack != null || this.SuggestedTrack != null;
        }
        public void PlaySuggested()
        {
            if (this.SuggestedTrack == null) return;
            this.StopCurrentTrack();
            this.Tracks = this.SuggestedTracks;
            this.CurrentTrack = this.SuggestedTrack;
            this.CurrentTrack.IsPlaying = true;
            this.IsPlaying = true;
            this.OperationFailed = false;
            this.PlayerStartedPlayingNewTrack?.Invoke();
            this.PrepareForPlaying();
        }
        private void StopCurrentTrack()
        {
            if (this.CurrentTrack == null) return;
            this.CurrentTrack.IsLoading = false;
            this.CurrentTrack.IsPlaying = false;
            this.Player.Stop();
        }
        /// <summary>
        /// An empty cache path returns false without touching the player. Otherwise it opens the
        /// file from the start and plays only if IsPlaying is set, so a paused controller just
        /// loads the file.
        /// </summary>
        private bool InitPlayer(MediaTrack track)
        {
            if (track.CachePath.Length <= 0) return false;
            this.Player.Open(new Uri(track.CachePath));
            this.Player.Position = new TimeSpan(0, 0, 0, 0, 0);
            this.ProgressSlider.Value = 0;
            if (this.IsPlaying)
            {
                this.Player.Play();
                this.ProgressTimer.Start();
            }
            return true;
        }
        private void PrepareForPlaying()
        {
            if (this.CurrentTrack == null) return;
            // The fetch request is made on every preparation, even when the current track is
            // already cached.
            this.MediaManager.GetTracks(this.GetTracksToExtract());
            // An empty cache path means the file is not available yet. The loading flags stay set
            // until the ready notification opens it or the failed notification stops playback.
            if (this.CurrentTrack.CachePath != "")
            {
                this.IsLoading = false;
                this.CurrentTrack.IsLoading = false;
                this.InitPlayer(this.CurrentTrack);
            }
            else
            {
                this.IsLoading = true;
                this.CurrentTrack.IsLoading = true;
            }
        }

        /// <summary>
        /// Ignores null or unplayable tracks. Unlike PlaySuggested, it takes the list given here
        /// and keeps only its playable entries.
        /// </summary>
        public void Play(MediaTrack track, List<MediaTrack> tracks, MediaBaseListViewController playingView)
        {
            if (track == null) return;
            if (!track.IsPlayable) return;
            this.StopCurrentTrack();
            this.Tracks = tracks.CompactMap(o => o.IsPlayable ? o : null);
            this.CurrentTrack = track;
            this.CurrentTrack.IsPlaying = true;
            this.IsPlaying = true;
            this.OperationFailed = false;
            this.PlayerStartedPlayingNewTrack?.Invoke();
            this.PrepareForPlaying();
        }
        /// <summary>
        /// With no current track this starts the suggestion like PlaySuggested, but without
        /// stopping anything. If there is no suggestion, PrepareForPlaying returns at once, yet
        /// IsPlaying is still left true.
        /// </summary>
        public void Resume()
        {
            this.IsPlaying = true;
            this.OperationFailed = false;
            if (this.CurrentTrack == null)
            {
                this.Tracks = this.SuggestedTracks;
                this.CurrentTrack = this.SuggestedTrack;
                if (this.CurrentTrack != null) this.CurrentTrack.IsPlaying = true;
                this.PlayerStartedPlayingNewTrack?.Invoke();
                this.PrepareForPlaying();
                return;
            }
            // With a current track it continues the opened media from its present position.
            this.Player.Play();
            this.ProgressTimer.Start();
        }
        /// <summary>
        /// Also clears the loading flags, so a paused track no longer shows as loading.
        /// </summary>
        public void Pause()
        {
            this.Player.Pause();
            this.ProgressTimer.Stop();
            this.IsPlaying = false;
            this.IsLoading = false;
            if (this.CurrentTrack != null) this.CurrentTrack.IsLoading = false;
        }
        /// <summary>
        /// Pauses if playing, resumes if a track is current, and otherwise starts the suggestion.
        /// </summary>
        public void TogglePlayPause()
        {
            if (this.IsPlaying) { this.Pause(); return; }
            if (this.CurrentTrack != null) { this.Resume(); return; }
            this.PlaySuggested();
        }

        private void ResumeButton_Click(object sender, RoutedEventArgs e) => this.Resume();
        private void PauseButton_Click(object sender, RoutedEventArgs e) => this.Pause();
        private void PreviousButton_Click(object sender, RoutedEventArgs e) => this.Previous();
        private void NextButton_Click(object sender, RoutedEventArgs e) => this.Next();

        public bool Next()
        {
            return this.PlayNextTrack(Direction.Next);
        }
        public bool Previous()
        {
            // More than 3000 ms into the track restarts it instead: at 4.2 s the position returns
            // to 0, while at 2.5 s the previous track is chosen.
            if (this.Player.Position.TotalMilliseconds >= 3000)
            {
                this.Player.Position = new TimeSpan(0, 0, 0, 0, 0);
                this.ProgressSlider.Value = 0;
                return true;
            }
            return this.PlayNextTrack(Direction.Previous);
        }
        /// <summary>
        /// Clears CurrentTrack but keeps Tracks, so a later Resume or TogglePlayPause starts from
        /// the suggestion.
        /// </summary>
        public void Stop()
        {
            this.Player.Stop();
            this.Player.Close();
            this.ProgressTimer.Stop();
            this.IsPlaying = false;
            this.ProgressSlider.Value = 0;
            this.ProgressSlider.Minimum = 0;
            this.ProgressSlider.Maximum = 0;
            if (this.CurrentTrack != null)
            {
                this.CurrentTrack.IsPlaying = false;
                this.CurrentTrack.IsLoading = false;
            }
            this.CurrentTrack = null;
        }
        /// <summary>
        /// Returns the current track followed by its next and previous neighbours, wrapping around.
        /// With 3 tracks and the current one at index 2, next is 0 and previous is 1. With a single
        /// track the current track appears three times, and if it is not in the list only the
        /// current track is returned.
        /// </summary>
        private List<MediaTrack> GetTracksToExtract()
        {
            var toExtract = new List<MediaTrack>();
            if (this.CurrentTrack == null || this.Tracks == null) return toExtract;
            toExtract.Add(this.CurrentTrack);
            var index = this.Tracks.IndexOf(this.CurrentTrack);
            if (index < 0) return toExtract;
            var indexNext = index + 1 < this.Tracks.Count ? index + 1 : 0;
            if (this.Tracks.ElementAtOrDefault(indexNext) != null) toExtract.Add(this.Tracks[indexNext]);
            var indexPrevious = index - 1 >= 0 ? index - 1 : this.Tracks.Count - 1;
            if (this.Tracks.ElementAtOrDefault(indexPrevious) != null) toExtract.Add(this.Tracks[indexPrevious]);
            return toExtract;
        }

        /// <summary>
        /// Returns false without stopping anything if there is no current track or it is not in
        /// Tracks. The move wraps from last to first and from first to last. IsPlaying is not
        /// changed, so while paused the new track is loaded but not played.
        /// </summary>
        private bool PlayNextTrack(Direction direction)
        {
            if (this.CurrentTrack == null || this.Tracks == null) return false;
            var index = this.Tracks.IndexOf(this.CurrentTrack);
            if (index < 0) return false;
            this.StopCurrentTrack();
            if (direction == Direction.Previous) this.CurrentTrack = index > 0 ? this.Tracks[index - 1] : this.Tracks.LastOrDefault();
            else this.CurrentTrack = index + 1 < this.Tracks.Count ? this.Tracks[index + 1] : this.Tracks.FirstOrDefault();
            if (this.CurrentTrack == null) return false;
            this.CurrentTrack.IsPlaying = true;
            this.PrepareForPlaying();
            return true;
        }

        private void ProgressSlider_PreviewMouseUp(object sender, MouseButtonEventArgs e)
        {
            // The slider value is in milliseconds, so a value of 1500.4 seeks to 1500 ms;
            // Convert.ToInt32 rounds to the nearest integer.
            if (Mouse.LeftButton != MouseButtonState.Released) return;
            var sec = Convert.ToInt32(this.ProgressSlider.Value);
            this.Player.Position = new TimeSpan(0, 0, 0, 0, sec);
        }

        private void VolumeSlider_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            if (this.Player == null) return;
            // The slider runs 0–10, mapped onto the player's 0–1 volume.
            this.Player.Volume = e.NewValue / 10;
        }

        private void HidePlayerMenu_Click(object sender, RoutedEventArgs e)
        {
            // Hides the player by clearing the setting; the settings are not saved here.
            Properties.Settings.Default.mediaShowPlayer = false;
        }
    }
}
